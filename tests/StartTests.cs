/*
 * Checks that the Plugins menu holds the plug-in entry, that the Toolset constructor's click on it
 * shows the main form titled with name and version, and that Quit disposes the form and removes it
 * from Application.OpenForms.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Legends_Banter_Plugin.Tests
{
    public class StartTests
    {
        [Fact]
        public void PluginMenuItemOpensMainFormTitledWithNameAndVersion_QuitClosesIt()
        {
            using (var toolset = new Toolset())
            {
                Assert.Equal("Plugins > Legends Banter Plugin", toolset.Host.MainMenuStrip.Items[0].Text + " > " + ((ToolStripMenuItem)toolset.Host.MainMenuStrip.Items[0]).DropDownItems[0].Text);
                Assert.True(toolset.Main.Visible);
                Assert.Equal("Legends Banter Plugin v1.5", toolset.Main.Text);

                Toolset.Click(toolset.Main, "buttonQuit");
                Assert.True(toolset.Main.IsDisposed);
                // Disposal alone is not enough; the form must also be gone from the open list.
                Assert.DoesNotContain(toolset.Main, Application.OpenForms.Cast<Form>());
            }
        }
    }
}
