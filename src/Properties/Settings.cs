using System.CodeDom.Compiler;
using System.Configuration;

namespace Legends_Banter_Plugin.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default => defaultInstance;
        private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
    } // End of Settings class
} // End of Legends_Banter_Plugin.Properties namespace
