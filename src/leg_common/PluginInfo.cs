using System;
using System.Reflection;

namespace leg_common
{
    /// <summary>
    /// The plug-in's name and version, as the build sets them on the plug-in assembly.
    /// </summary>
    public static class PluginInfo
    {
        public static string GetPluginName()
        {
            return ((AssemblyProductAttribute)Attribute.GetCustomAttribute(typeof(PluginInfo).Assembly, typeof(AssemblyProductAttribute))).Product;
        }

        /// <summary>
        /// The major and minor version, as "v1.5".
        /// </summary>
        public static string GetPluginVersionMajMin()
        {
            Version oVersion = typeof(PluginInfo).Assembly.GetName().Version;
            return "v" + oVersion.Major + "." + oVersion.Minor;
        }
    }
}
