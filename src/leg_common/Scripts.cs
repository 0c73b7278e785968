using NWN2Toolset;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Instances;
using OEIShared.IO;
using OEIShared.Utils;

namespace leg_common
{
    /// <summary>
    /// Points the event scripts of creatures and triggers at the banter scripts.
    /// </summary>
    public static class Scripts
    {
        public static void UpdateCreatureScripts(NWN2CreatureBlueprint oCreature)
        {
            MasterConfig myMasterConfig = new MasterConfig();
            oCreature.OnPerception = FindScript("leg_banter_onpercep", myMasterConfig);
            oCreature.OnHeartbeat = FindScript("leg_banter_onhb", myMasterConfig);
            oCreature.OnDeath = FindScript("leg_banter_ondeath", myMasterConfig);
            oCreature.OnEndCombatRound = FindScript("leg_banter_oncombat", myMasterConfig);
        }

        public static void UpdateTriggerScripts(NWN2TriggerInstance oTrigger)
        {
            oTrigger.OnEnter = FindScript("leg_banter_convo", new MasterConfig());
        }

        /// <summary>
        /// Looks the script up as Edit_Creature looks up the dialog: the active campaign first when
        /// CampaignLevel is "TRUE" and a campaign is open, then the module. Null when neither holds it.
        /// </summary>
        private static IResourceEntry FindScript(string sScript, MasterConfig myMasterConfig)
        {
            ushort myResourceType = BWResourceTypes.GetResourceType("nss");
            OEIResRef myResRef = new OEIResRef(sScript);
            IResourceEntry myReferenceEntity = null;
            if (myMasterConfig.CampaignLevel == "TRUE" && NWN2CampaignManager.Instance.ActiveCampaign != null)
            {
                myReferenceEntity = NWN2CampaignManager.Instance.ActiveCampaign.Repository.FindResource(myResRef, myResourceType);
            }
            if (myReferenceEntity == null)
            {
                myReferenceEntity = NWN2ToolsetMainForm.App.Module.Repository.FindResource(myResRef, myResourceType);
            }
            return myReferenceEntity;
        }
    }
}
