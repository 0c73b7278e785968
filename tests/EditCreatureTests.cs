/*
 * Tests drive the plug-in's creature blueprint editor end to end. Each test starts a Toolset with
 * a creature and resource folders, seeds leg_oneliners, selects the first blueprint, then opens
 * File > Edit > Creature Blueprint and works the dialog inside the Menu callback. After Finish, it
 * checks the blueprint's variables and script and conversation file names, and one test reopens
 * the dialog to see the saved values read back. The expected file paths show which folder, module
 * or campaign, the plug-in chose under each leg_master.ini setting.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data.Blueprints;
using Xunit;

namespace Legends_Banter_Plugin.Tests
{
    public class EditCreatureTests
    {
        /// <summary>
        /// Each name becomes an empty file in every folder, so module and campaign both hold all
        /// the resources and only the asserted path tells them apart.
        /// </summary>
        static readonly string[] Resources = { "leg_banter_speak.dlg", "leg_banter_onpercep.nss", "leg_banter_onhb.nss", "leg_banter_ondeath.nss", "leg_banter_oncombat.nss" };

        /// <summary>
        /// Renders the variables in blueprint order as "Name=Value Type" joined by ", ", so one
        /// comparison checks names, values, types and order, e.g. "LEG_BANTER_ID=greet String".
        /// </summary>
        static string Variables(NWN2CreatureBlueprint creature) =>
            string.Join(", ", creature.Variables.Select(v => v.Name + "=" + v.Value + " " + v.VariableType));

        [Fact]
        public void FinishWritesVariablesScriptsAndCampaignDialog_ReopeningShowsThem()
        {
            // Two separate random temp folders with identical contents.
            string module = Toolset.Folder(Resources), campaign = Toolset.Folder(Resources);
            using (var toolset = new Toolset("--creature", "town_guard", "--module", module, "--campaign", campaign))
            {
                Db.Exec("INSERT INTO leg_oneliners VALUES ('greet', 'Hello'), ('greet', 'Hi'), ('death', 'Argh')");
                // Without a selection the dialog only reports "No Creature", as the last test
                // shows.
                toolset.Host.BlueprintView.SelectedIndex = 0;
                toolset.Menu(form =>
                {
                    Assert.Equal(new[] { "death", "greet" }, Toolset.Find<ComboBox>(form, "comboBoxOnWake").Items.Cast<string>());
                    Assert.True(Toolset.Find<ComboBox>(form, "comboBoxAIRange").Enabled);
                    Assert.True(Toolset.Find<ComboBox>(form, "comboBoxOnWake").Enabled);
                    Toolset.Find<ComboBox>(form, "comboBoxOnConversation").SelectedItem = "greet";
                    Toolset.Find<ComboBox>(form, "comboBoxOnWake").SelectedItem = "death";
                    // Typed as text here but expected back as an Int variable.
                    Toolset.Find<MaskedTextBox>(form, "textBoxOnWakeChance").Text = "50";
                    Toolset.Click(form, "buttonFinish");
                }, "File", "Edit", "Creature Blueprint");

                // The list item is the blueprint the dialog edited in place, read after Finish has
                // closed it.
                var creature = (NWN2CreatureBlueprint)toolset.Host.BlueprintView.Items[0];
                // Only the three fields that were set appear; untouched combo boxes add no
                // variable.
                Assert.Equal("LEG_BANTER_ID=greet String, LEG_BANTER_OnWake=death String, LEG_BANTER_OnWakeChance=50 Int", Variables(creature));
                // With the default settings both resources are expected from the campaign folder.
                Assert.Equal(Path.Combine(campaign, "leg_banter_speak.dlg"), creature.Conversation.FileName);
                Assert.Equal(Path.Combine(campaign, "leg_banter_oncombat.nss"), creature.OnEndCombatRound.FileName);

                toolset.Menu(form =>
                {
                    Assert.Equal("greet", Toolset.Find<ComboBox>(form, "comboBoxOnConversation").SelectedItem);
                    Assert.Equal("death", Toolset.Find<ComboBox>(form, "comboBoxOnWake").Text);
                    Assert.Equal("50", Toolset.Find<MaskedTextBox>(form, "textBoxOnWakeChance").Text);
                    // Never set, so the reopened dialog shows it empty.
                    Assert.Equal("", Toolset.Find<ComboBox>(form, "comboBoxOnDeath").Text);
                    Toolset.Click(form, "buttonCancel");
                }, "File", "Edit", "Creature Blueprint");
            }
        }

        [Fact]
        public void FlagsNotTrue_ControlsStayDisabledAndTheDialogComesFromTheModule()
        {
            string module = Toolset.Folder(Resources), campaign = Toolset.Folder(Resources);
            // Nested calls rewrite three lines of the settings file and restore them afterwards;
            // despite CampaignLevel being true and a campaign folder given, the module folder is
            // expected.
            Toolset.WithSetting("leg_master.ini", "CampaignLevel", "true", () =>
            Toolset.WithSetting("leg_master.ini", "AIActive", "FALSE", () =>
            Toolset.WithSetting("leg_master.ini", "SpawnActive", "FALSE", () =>
            {
                using (var toolset = new Toolset("--creature", "town_guard", "--module", module, "--campaign", campaign))
                {
                    Db.Exec("INSERT INTO leg_oneliners VALUES ('greet', 'Hello')");
                    toolset.Host.BlueprintView.SelectedIndex = 0;
                    toolset.Menu(form =>
                    {
                        Assert.False(Toolset.Find<ComboBox>(form, "comboBoxAIRange").Enabled);
                        Assert.False(Toolset.Find<ComboBox>(form, "comboBoxOnDespawn").Enabled);
                        Toolset.Find<ComboBox>(form, "comboBoxOnConversation").SelectedItem = "greet";
                        Toolset.Click(form, "buttonFinish");
                    }, "File", "Edit", "Creature Blueprint");

                    var creature = (NWN2CreatureBlueprint)toolset.Host.BlueprintView.Items[0];
                    Assert.Equal(Path.Combine(module, "leg_banter_speak.dlg"), creature.Conversation.FileName);
                    Assert.Equal(Path.Combine(module, "leg_banter_onpercep.nss"), creature.OnPerception.FileName);
                }
            })));
        }

        [Fact]
        public void NoCampaignOpen_TheDialogAndScriptsComeFromTheModule()
        {
            string module = Toolset.Folder(Resources);
            // No campaign argument, so the module is the only folder offered.
            using (var toolset = new Toolset("--creature", "town_guard", "--module", module))
            {
                Db.Exec("INSERT INTO leg_oneliners VALUES ('greet', 'Hello')");
                toolset.Host.BlueprintView.SelectedIndex = 0;
                toolset.Menu(form =>
                {
                    Toolset.Find<ComboBox>(form, "comboBoxOnConversation").SelectedItem = "greet";
                    Toolset.Click(form, "buttonFinish");
                }, "File", "Edit", "Creature Blueprint");

                var creature = (NWN2CreatureBlueprint)toolset.Host.BlueprintView.Items[0];
                Assert.Equal(Path.Combine(module, "leg_banter_speak.dlg"), creature.Conversation.FileName);
                Assert.Equal(Path.Combine(module, "leg_banter_onhb.nss"), creature.OnHeartbeat.FileName);
            }
        }

        [Fact]
        public void NoCreatureSelected_SaysSoAndCloses()
        {
            using (var toolset = new Toolset("--creature", "town_guard"))
            {
                // The drive callback does nothing; the dialog is expected to close itself after
                // its message box.
                toolset.Menu(form => { }, "File", "Edit", "Creature Blueprint");
                // The timer in Toolset closed exactly one message box and kept its caption.
                Assert.Equal(new[] { "No Creature" }, toolset.Boxes);
                // The blueprint is left without any variables.
                Assert.Empty(((NWN2CreatureBlueprint)toolset.Host.BlueprintView.Items[0]).Variables);
            }
        }
    }
}
