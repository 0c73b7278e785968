/*
 * Calls the leg_common helpers directly, some inside a Toolset that each test disposes when done.
 * Values go through SQLExecDirect and are read back with Db.Rows, which joins a row's columns with
 * "|". The variable test works only on blueprint and trigger objects in memory. The script test
 * builds module and campaign folders to show which one FindResource takes a script from.
 */
using System.IO;
using leg_common;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Instances;
using Xunit;

namespace Legends_Banter_Plugin.Tests
{
    public class CommonTests
    {
        [Fact]
        public void CleanStrings_KeepTagCharactersAndQuoteValuesForMySql()
        {
            // Only letters, digits and underscores are kept, so the space, both quotes, the
            // backslash, the dash and the exclamation mark all drop out.
            Assert.Equal("Guard_01x", Utility.GetCleanTagString("Guard_01 'x'\\-!"));
            using (var toolset = new Toolset())
            {
                // GetCleanString doubles backslashes before it escapes quotes, so It's a \ fine
                // 'day' is sent as It\'s a \\ fine \'day\'. With the steps the other way round,
                // the backslash put before each quote would be doubled and the literal would end
                // early. MySQL undoes both escapes, so the stored row equals the line.
                string line = "It's a \\ fine 'day'";
                Assert.True(SQLConnect.SQLExecDirect("INSERT INTO leg_oneliners VALUES ('greet', '" + Utility.GetCleanString(line) + "')"));
                Assert.Equal(new[] { "greet|" + line }, Db.Rows("SELECT * FROM leg_oneliners"));
                Assert.Empty(toolset.Boxes);
            }
        }

        [Fact]
        public void SQLExecDirect_BadStatementShowsTheErrorAndGivesFalse()
        {
            using (var toolset = new Toolset())
            {
                // MySQL rejects this statement, so SQLExecDirect catches the MySqlException, shows
                // one box captioned Error and returns false instead of throwing.
                Assert.False(SQLConnect.SQLExecDirect("INSERT INTO leg_missing VALUES (1)"));
                Assert.Equal(new[] { "Error" }, toolset.Boxes);
            }
        }

        [Fact]
        public void BlueprintVariables_ReadBackAsWritten_MissingIsEmpty_EmptyValueRemoves()
        {
            var creature = new NWN2CreatureBlueprint();
            var trigger = new NWN2TriggerInstance();
            BlueprintVars.UpdateBluePrintVariable(creature, "LEG_BANTER_ID", "String", "greet", "NPC");
            BlueprintVars.UpdateBluePrintVariable(creature, "LEG_BANTER_DayChance", "Integer", "75", "NPC");
            // The second write finds the existing entry and overwrites it. The creature keeps two
            // variables, with LEG_BANTER_ID first, which is why the check below reads index 1.
            BlueprintVars.UpdateBluePrintVariable(creature, "LEG_BANTER_DayChance", "Integer", "40", "NPC");
            BlueprintVars.UpdateBluePrintVariable(trigger, "LEG_BANTER_ConvoID", "String", "gate", "Trigger");

            Assert.Equal("greet", BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_ID", "String", "NPC"));
            Assert.Equal("40", BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_DayChance", "Integer", "NPC"));
            // The stored value is the int 40 from int.Parse, and GetBluePrintVariable returns its
            // ToString text, "40".
            Assert.Equal(40, creature.Variables[1].Value);
            Assert.Equal("gate", BlueprintVars.GetBluePrintVariable(trigger, "LEG_BANTER_ConvoID", "String", "Trigger"));
            Assert.Equal("", BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_Night", "String", "NPC"));

            BlueprintVars.UpdateBluePrintVariable(creature, "LEG_BANTER_ID", "String", "", "NPC");
            Assert.Equal("", BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_ID", "String", "NPC"));
            Assert.Single(creature.Variables);
        }

        [Fact]
        public void CreatureScripts_TakenFromTheCampaignWhereItHoldsThem_ElseFromTheModule()
        {
            string module = Toolset.Folder("leg_banter_onpercep.nss", "leg_banter_onhb.nss", "leg_banter_ondeath.nss", "leg_banter_oncombat.nss");
            // The .dlg file has resource type 2029, not the 2009 of nss, so the heartbeat lookup
            // skips it. The test expects the campaign's heartbeat, which holds only where
            // leg_master.ini sets CampaignLevel to TRUE.
            string campaign = Toolset.Folder("leg_banter_onhb.nss", "leg_banter_onhb.dlg");
            using (new Toolset("--module", module, "--campaign", campaign))
            {
                var creature = new NWN2CreatureBlueprint();
                Scripts.UpdateCreatureScripts(creature);
                Assert.Equal(Path.Combine(campaign, "leg_banter_onhb.nss"), creature.OnHeartbeat.FileName);
                // The campaign folder has no perception, death or combat script, so each of these
                // falls back to the module folder.
                Assert.Equal(Path.Combine(module, "leg_banter_onpercep.nss"), creature.OnPerception.FileName);
                Assert.Equal(Path.Combine(module, "leg_banter_ondeath.nss"), creature.OnDeath.FileName);
                Assert.Equal(Path.Combine(module, "leg_banter_oncombat.nss"), creature.OnEndCombatRound.FileName);
            }
        }
    }
}
