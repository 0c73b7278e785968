using System.Collections.Generic;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Instances;

namespace leg_common
{
    /// <summary>
    /// Local variables on a creature blueprint (kind "NPC") or a trigger instance (kind "Trigger").
    /// Type is "String" or "Integer".
    /// </summary>
    public static class BlueprintVars
    {
        /// <summary>
        /// The named variable's value as text, "" where there is none.
        /// </summary>
        public static string GetBluePrintVariable(object oBlueprint, string sName, string sType, string sKind)
        {
            NWN2ScriptVariable oVariable = GetVariables(oBlueprint, sKind).Find(v => v.Name == sName);
            return oVariable == null ? "" : oVariable.Value.ToString();
        }

        /// <summary>
        /// Sets the named variable, adding it where missing; an empty value removes it.
        /// </summary>
        public static void UpdateBluePrintVariable(object oBlueprint, string sName, string sType, string sValue, string sKind)
        {
            List<NWN2ScriptVariable> oVariables = GetVariables(oBlueprint, sKind);
            NWN2ScriptVariable oVariable = oVariables.Find(v => v.Name == sName);
            if (sValue == "")
            {
                oVariables.Remove(oVariable);
                return;
            }
            if (oVariable == null)
            {
                oVariable = new NWN2ScriptVariable { Name = sName };
                oVariables.Add(oVariable);
            }
            if (sType == "Integer")
            {
                oVariable.VariableType = NWN2ScriptVariableType.Int;
                oVariable.Value = int.Parse(sValue);
            }
            else
            {
                oVariable.VariableType = NWN2ScriptVariableType.String;
                oVariable.Value = sValue;
            }
        }

        private static List<NWN2ScriptVariable> GetVariables(object oBlueprint, string sKind)
        {
            if (sKind == "Trigger")
                return ((NWN2TriggerInstance)oBlueprint).Variables;
            return ((NWN2CreatureBlueprint)oBlueprint).Variables;
        }
    }
}
