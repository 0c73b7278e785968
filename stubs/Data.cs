// Stand-in for the toolset: the module, campaign, blueprint and instance data the plug-in edits.
using System.Collections.Generic;
using OEIShared.IO;

namespace NWN2Toolset.NWN2.Data
{
    public enum NWN2ScriptVariableType { Int, String }

    /// <summary>A local variable on a blueprint or instance; Value is an int or a string, as VariableType says.</summary>
    public class NWN2ScriptVariable
    {
        public string Name { get; set; }
        public NWN2ScriptVariableType VariableType { get; set; }
        public object Value { get; set; }
    }

    public class NWN2GameModule
    {
        public DirectoryResourceRepository Repository { get; set; } = new DirectoryResourceRepository(null);
    }
}

namespace NWN2Toolset.NWN2.Data.Campaign
{
    public class NWN2Campaign
    {
        public DirectoryResourceRepository Repository { get; set; } = new DirectoryResourceRepository(null);
    }

    public class NWN2CampaignManager
    {
        public static NWN2CampaignManager Instance { get; } = new NWN2CampaignManager();

        public NWN2Campaign ActiveCampaign { get; set; }
    }
}

namespace NWN2Toolset.NWN2.Data.Blueprints
{
    public class NWN2CreatureBlueprint
    {
        public string Tag { get; set; }
        public List<NWN2ScriptVariable> Variables { get; } = new List<NWN2ScriptVariable>();
        public IResourceEntry Conversation { get; set; }
        public IResourceEntry OnPerception { get; set; }
        public IResourceEntry OnHeartbeat { get; set; }
        public IResourceEntry OnDeath { get; set; }
        public IResourceEntry OnEndCombatRound { get; set; }

        public override string ToString() { return Tag; }
    }
}

namespace NWN2Toolset.NWN2.Data.Instances
{
    public class NWN2TriggerInstance
    {
        public string Tag { get; set; }
        public List<NWN2ScriptVariable> Variables { get; } = new List<NWN2ScriptVariable>();
        public IResourceEntry OnEnter { get; set; }

        public override string ToString() { return Tag; }
    }
}
