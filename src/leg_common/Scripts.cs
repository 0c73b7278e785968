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
            oCreature.OnPerception = FindResource("leg_banter_onpercep", "nss", myMasterConfig);
            oCreature.OnHeartbeat = FindResource("leg_banter_onhb", "nss", myMasterConfig);
            oCreature.OnDeath = FindResource("leg_banter_ondeath", "nss", myMasterConfig);
            oCreature.OnEndCombatRound = FindResource("leg_banter_oncombat", "nss", myMasterConfig);
        }

        public static void UpdateTriggerScripts(NWN2TriggerInstance oTrigger)
        {
            oTrigger.OnEnter = FindResource("leg_banter_convo", "nss", new MasterConfig());
        }

        /// <summary>
        /// Looks a resource up by name and extension, for the banter scripts and Edit_Creature's
        /// dialog: the active campaign first when CampaignLevel is "TRUE" and a campaign is open,
        /// then the module. Null when neither holds it.
        /// </summary>
        internal static IResourceEntry FindResource(string sResRef, string sExtension, MasterConfig myMasterConfig)
        {
            ushort myResourceType = BWResourceTypes.GetResourceType(sExtension);
            OEIResRef myResRef = new OEIResRef(sResRef);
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
