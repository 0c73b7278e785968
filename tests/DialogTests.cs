/*
 * Runs the About, Configure, Banter and Trigger Instance dialogs from the toolset's menus and
 * checks their controls. It also checks the leg_oneliners table, the leg_banter.ini file and the
 * variables and script of a trigger. Banter grid rows read as ID and line. The configuration test
 * changes the table prefix and then opens the Banter dialog, which shows that the next dialog
 * reads the prefixed table.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using leg_common;
using NWN2Toolset.NWN2.Data.Instances;
using Xunit;

namespace Legends_Banter_Plugin.Tests
{
    public class DialogTests
    {
        static string[] Grid(Form form) =>
            Toolset.Find<DataGridView>(form, "dataGridViewBanterLines").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value).ToArray();

        static void Add(Form form, string id, string line)
        {
            Toolset.Find<TextBox>(form, "textBoxBanterID").Text = id;
            Toolset.Find<TextBox>(form, "textBoxBanterLine").Text = line;
            Toolset.Click(form, "buttonAdd");
        }

        [Fact]
        public void About_ShowsNameAndVersion()
        {
            using (var toolset = new Toolset())
            {
                toolset.Menu(form =>
                {
                    Assert.Equal("Legends Banter Plugin", Toolset.Find<Label>(form, "labelAppTitle").Text);
                    // PluginInfo builds this as "v" plus the major and minor assembly version, so
                    // the test expects an assembly whose version begins 1.5.
                    Assert.Equal("v1.5", Toolset.Find<Label>(form, "labelVersion").Text);
                    Toolset.Click(form, "buttonOK");
                }, "Help", "About");
            }
        }

        [Fact]
        public void Configuration_RefusesAnEmptyPrefix_SavesOneThatTheNextDialogUses()
        {
            Toolset.WithSetting("leg_banter.ini", "BanterDBPrefix", "leg", () =>
            {
                using (var toolset = new Toolset())
                {
                    // The alt_oneliners table has the same columns as leg_oneliners and holds only
                    // one line. Once the prefix is "alt", the Banter grid can show only that line,
                    // because the table name is the prefix plus "_oneliners".
                    Db.Exec("CREATE TABLE IF NOT EXISTS alt_oneliners LIKE leg_oneliners; DELETE FROM alt_oneliners; INSERT INTO alt_oneliners VALUES ('alt', 'Other table')");
                    // The file's text is kept here so that the test can show the refused empty
                    // prefix left leg_banter.ini unchanged.
                    string saved = File.ReadAllText(Path.Combine(Toolset.PluginDir, "leg_banter.ini"));
                    toolset.Menu(form =>
                    {
                        Assert.Equal("leg", Toolset.Find<TextBox>(form, "textBoxBanterDBPrefix").Text);
                        Toolset.Find<TextBox>(form, "textBoxBanterDBPrefix").Text = "";
                        Toolset.Click(form, "buttonSave");
                        Assert.Equal(new[] { "No Table Prefix" }, toolset.Boxes);
                        Assert.Equal(saved, File.ReadAllText(Path.Combine(Toolset.PluginDir, "leg_banter.ini")));
                        Toolset.Find<TextBox>(form, "textBoxBanterDBPrefix").Text = "alt";
                        Toolset.Click(form, "buttonSave");
                    }, "File", "Configure");

                    // A new BanterConfig reads leg_banter.ini again, so "alt" here proves that
                    // Save wrote the new prefix to the file.
                    Assert.Equal("alt", new BanterConfig().BanterDBPrefix);
                    toolset.Menu(form =>
                    {
                        Assert.Equal(new[] { "alt|Other table" }, Grid(form));
                        Toolset.Click(form, "buttonBanterFinish");
                    }, "File", "Banter");
                }
            });
        }

        [Fact]
        public void Banter_AddsLinesByID_RefusesAnEmptyLine_RemovesTheSelectedLine()
        {
            using (var toolset = new Toolset())
            {
                toolset.Menu(form =>
                {
                    Toolset.Click(form, "buttonRemove");
                    Add(form, "greet", "");
                    // Only this one box appears, so the Remove click on the empty grid above
                    // showed none.
                    Assert.Equal(new[] { "No Banter Line" }, toolset.Boxes);
                    Assert.Empty(Db.Rows("SELECT * FROM leg_oneliners"));

                    Add(form, "greet", "Hello there");
                    Add(form, "greet", "Well met");
                    Assert.Equal(new[] { "greet|Hello there", "greet|Well met" }, Grid(form));
                    // After each add, the line box is cleared and the ID box keeps "greet".
                    Assert.Equal("", Toolset.Find<TextBox>(form, "textBoxBanterLine").Text);
                    Add(form, "fare well!", "Safe travels");
                    // The ID "fare well!" is stored as "farewell", with its space and "!" dropped,
                    // and the grid switches to that ID, showing only its line.
                    Assert.Equal(new[] { "farewell|Safe travels" }, Grid(form));
                    var ids = Toolset.Find<ComboBox>(form, "comboBoxBanterIDs");
                    Assert.Equal(new[] { "farewell", "greet" }, ids.Items.Cast<string>());

                    // Choosing "greet" in the combo box reloads the grid with that ID's two lines.
                    ids.SelectedItem = "greet";
                    Assert.Equal(new[] { "greet|Hello there", "greet|Well met" }, Grid(form));
                    var grid = Toolset.Find<DataGridView>(form, "dataGridViewBanterLines");
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    Toolset.Click(form, "buttonRemove");
                    // Row 1, "Well met", is deleted from both the grid and the table, and the
                    // other ID's line stays in the table.
                    Assert.Equal(new[] { "greet|Hello there" }, Grid(form));
                    Assert.Equal(new[] { "farewell|Safe travels", "greet|Hello there" }, Db.Rows("SELECT * FROM leg_oneliners ORDER BY BanterID"));
                    Toolset.Click(form, "buttonBanterFinish");
                }, "File", "Banter");
            }
        }

        [Fact]
        public void ConversationTrigger_GivesTheSelectedTriggerTheConvoIDAndItsScript()
        {
            string module = Toolset.Folder("leg_banter_convo.nss");
            // No --campaign is given, so no campaign is open and FindResource takes
            // leg_banter_convo.nss from the module folder.
            using (var toolset = new Toolset("--trigger", "market_square", "--module", module))
            {
                Db.Exec("INSERT INTO leg_convos VALUES ('inn', '5', 'keeper', 'Welcome'), ('gate', '2', 'guard', 'Halt!')");
                // This selects the one trigger in the area list, which is the trigger the dialog
                // edits.
                toolset.Host.GetActiveViewer().SelectedIndex = 0;
                toolset.Menu(form =>
                {
                    var convos = Toolset.Find<ComboBox>(form, "comboBoxConvoID");
                    // The combo box lists each ConvoID once, in sorted order, although "inn" was
                    // inserted first.
                    Assert.Equal(new[] { "gate", "inn" }, convos.Items.Cast<string>());
                    convos.SelectedItem = "inn";
                    Toolset.Click(form, "buttonFinish");
                }, "File", "Edit", "Trigger Instance");

                var trigger = (NWN2TriggerInstance)toolset.Host.GetActiveViewer().Items[0];
                Assert.Equal("inn", BlueprintVars.GetBluePrintVariable(trigger, "LEG_BANTER_ConvoID", "String", "Trigger"));
                Assert.Equal(Path.Combine(module, "leg_banter_convo.nss"), trigger.OnEnter.FileName);
                // When the dialog opens again, it shows the LEG_BANTER_ConvoID that the first
                // visit stored on the trigger.
                toolset.Menu(form =>
                {
                    Assert.Equal("inn", Toolset.Find<ComboBox>(form, "comboBoxConvoID").Text);
                    Toolset.Click(form, "buttonCancel");
                }, "File", "Edit", "Trigger Instance");
            }
        }

        [Fact]
        public void ConversationTrigger_WithNoTriggerSelectedSaysSoAndCloses()
        {
            using (var toolset = new Toolset("--trigger", "market_square"))
            {
                // The callback does nothing; the test only checks that, with no trigger selected,
                // the dialog shows the "No Trigger" box.
                toolset.Menu(form => { }, "File", "Edit", "Trigger Instance");
                Assert.Equal(new[] { "No Trigger" }, toolset.Boxes);
            }
        }
    }
}
