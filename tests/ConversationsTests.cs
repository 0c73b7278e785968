/*
 * Drives the Conversations dialog, opened from File > Conversations, through its text boxes,
 * buttons and message grid. The tests then compare the grid and the leg_convos table. Grid rows
 * read as group, message, tag and delay, while table rows read as ConvoID, TimingID, tag and
 * message. The tests show that lines are listed in numeric delay order, that an empty delay is
 * refused, that Remove deletes the selected line and that a double-click moves a line back into
 * the boxes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Legends_Banter_Plugin.Tests
{
    public class ConversationsTests
    {
        /// <summary>
        /// Each row becomes its cell values joined with "|", in column order.
        /// </summary>
        static List<string> Grid(Form form) =>
            Toolset.Find<DataGridView>(form, "dataGridViewConvoMessages").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();

        static void Add(Form form, string group, string message, string tag, string delay)
        {
            Toolset.Find<TextBox>(form, "textBoxConvoGroup").Text = group;
            Toolset.Find<TextBox>(form, "textBoxConvoMessage").Text = message;
            Toolset.Find<TextBox>(form, "textBoxObjectTag").Text = tag;
            Toolset.Find<TextBox>(form, "textBoxDelay").Text = delay;
            Toolset.Click(form, "buttonAdd");
        }

        /// <summary>
        /// The protected OnCellDoubleClick is called by reflection, so that the grid raises
        /// CellDoubleClick and the form's handler runs as it would after a real double-click.
        /// </summary>
        static void DoubleClick(Form form, int column, int row) =>
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Toolset.Find<DataGridView>(form, "dataGridViewConvoMessages"), new object[] { new DataGridViewCellEventArgs(column, row) });

        /// <summary>
        /// The four boxes joined with "|"; a result of "|||" means that every box is empty.
        /// </summary>
        static string Boxes(Form form) =>
            string.Join("|", new[] { "textBoxConvoGroup", "textBoxConvoMessage", "textBoxObjectTag", "textBoxDelay" }.Select(n => Toolset.Find<TextBox>(form, n).Text));

        static void Select(Form form, int row)
        {
            var grid = Toolset.Find<DataGridView>(form, "dataGridViewConvoMessages");
            grid.CurrentCell = grid.Rows[row].Cells[0];
        }

        [Fact]
        public void AddListsTheGroupInNumericDelayOrder_EmptyFieldIsRefused_RemoveDeletesTheLine()
        {
            using (var toolset = new Toolset())
            {
                toolset.Menu(form =>
                {
                    // The boxes later hold only "No Time Delay", so clicking Remove on an empty
                    // grid shows no box.
                    Toolset.Click(form, "buttonRemove");
                    Add(form, "market", "Fresh fish!", "merchant", "");
                    Assert.Equal(new[] { "No Time Delay" }, toolset.Boxes);
                    Assert.Empty(Db.Rows("SELECT * FROM leg_convos"));

                    // The delays are added as 10 and then 2, but the grid lists 2 first, so the
                    // sort is numeric: compared as text, "10" would come before "2". The combo box
                    // lists the group once even though it was added twice.
                    Add(form, "market", "Anything else?", "merchant", "10");
                    Add(form, "market", "It's a fine day", "guard", "2");
                    Assert.Equal(new[] { "market" }, Toolset.Find<ComboBox>(form, "comboBoxConvoGroups").Items.Cast<string>());
                    Assert.Equal(new[] { "market|It's a fine day|guard|2", "market|Anything else?|merchant|10" }, Grid(form));

                    // Row 1 is the "Anything else?" line. Removing it deletes it from both the
                    // grid and the table.
                    Select(form, 1);
                    Toolset.Click(form, "buttonRemove");
                    Assert.Equal(new[] { "market|It's a fine day|guard|2" }, Grid(form));
                    Assert.Equal(new[] { "market|2|guard|It's a fine day" }, Db.Rows("SELECT * FROM leg_convos"));
                    Toolset.Click(form, "buttonBanterFinish");
                }, "File", "Conversations");
            }
        }

        [Fact]
        public void DoubleClickWithNoGroupChosenMovesThatLineIntoTheBoxes()
        {
            using (var toolset = new Toolset())
            {
                Db.Exec("INSERT INTO leg_convos VALUES ('gate', '10', 'guard', 'Halt!'), ('gate', '2', 'guard', 'Who goes there?'), ('inn', '5', 'keeper', 'Welcome')");
                toolset.Menu(form =>
                {
                    // With no group chosen, the grid lists every group, ordered by group and then
                    // by numeric delay: gate 2, gate 10, inn 5.
                    Assert.Equal(new[] { "gate|Who goes there?|guard|2", "gate|Halt!|guard|10", "inn|Welcome|keeper|5" }, Grid(form));
                    Select(form, 1);
                    // a double-click on a column header, which .NET raises with row -1 (Mono's grid raises none)
                    typeof(Conversations).GetMethod("dataGridViewConvoMessages_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, new DataGridViewCellEventArgs(0, -1) });
                    // A double-click with row -1 leaves the boxes empty and the table at three
                    // rows, so the handler does not fall back on the selected row 1.
                    Assert.Equal("|||", Boxes(form));
                    Assert.Equal(3, Db.Rows("SELECT * FROM leg_convos").Count);

                    // Double-clicking row 1 puts the "Halt!" line into the boxes and deletes it
                    // from the grid and from the table.
                    DoubleClick(form, 0, 1);
                    Assert.Equal("gate|Halt!|guard|10", Boxes(form));
                    Assert.Equal(new[] { "gate|Who goes there?|guard|2", "inn|Welcome|keeper|5" }, Grid(form));
                    Assert.Equal(new[] { "gate|2|guard|Who goes there?", "inn|5|keeper|Welcome" }, Db.Rows("SELECT * FROM leg_convos ORDER BY ConvoID, TimingID"));

                    // a grid sorted by its Message header, and a line of another group than the box holds
                    var grid = Toolset.Find<DataGridView>(form, "dataGridViewConvoMessages");
                    // Sorted by message, "Welcome" comes before "Who goes there?", so row 0 is now
                    // the inn line. Moving that line shows that the handler takes the row as it is
                    // shown after the sort, even though the boxes held the gate group.
                    grid.Sort(grid.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                    Select(form, 0);
                    DoubleClick(form, 0, 0);
                    Assert.Equal("inn|Welcome|keeper|5", Boxes(form));
                    Assert.Equal(new[] { "gate|Who goes there?|guard|2" }, Grid(form));
                    Assert.Equal(new[] { "gate|2|guard|Who goes there?" }, Db.Rows("SELECT * FROM leg_convos"));
                    Toolset.Click(form, "buttonBanterFinish");
                }, "File", "Conversations");
            }
        }
    }
}
