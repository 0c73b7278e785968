using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Legends_Banter_Plugin;
using MySql.Data.MySqlClient;
using NWN2Toolset;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Legends_Banter_Plugin.Tests
{
    /// <summary>
    /// The stand-in toolset with the plug-in loaded and its main window opened from the Plugins
    /// menu, as a user opens it. Message boxes are closed by a timer and their captions kept.
    /// </summary>
    sealed class Toolset : IDisposable
    {
        public static readonly string PluginDir = Path.GetDirectoryName(typeof(Main_Form).Assembly.Location);
        public readonly NWN2ToolsetMainForm Host;
        public readonly Form Main;
        public readonly List<string> Boxes = new List<string>();
        readonly Timer boxCloser = new Timer { Interval = 50 };

        public Toolset(params string[] args)
        {
            Db.Exec("DELETE FROM leg_convos; DELETE FROM leg_oneliners");
            Host = new NWN2ToolsetMainForm(new[] { typeof(Main_Form).Assembly.Location }.Concat(args).ToArray());
            Host.Show();
            ((ToolStripMenuItem)Host.MainMenuStrip.Items[0]).DropDownItems[0].PerformClick();
            Main = Application.OpenForms.OfType<Main_Form>().Last();
            boxCloser.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(IsBox).ToList())
                {
                    Boxes.Add(box.Text);
                    box.Close();
                }
            };
            boxCloser.Start();
        }

        static bool IsBox(Form form) => form.GetType().DeclaringType == typeof(MessageBox);

        /// <summary>
        /// Picks the menu item at the path (e.g. "File", "Banter") on the plug-in's main window and
        /// runs drive on the dialog it opens; drive must close the dialog.
        /// </summary>
        public void Menu(Action<Form> drive, params string[] path)
        {
            ToolStripItemCollection items = Main.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
                items = item.DropDownItems;
            }
            Exception error = null;
            var driver = new Timer { Interval = 50 };
            driver.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Main && f != Host && f.Visible && !IsBox(f));
                if (dialog == null)
                    return;
                driver.Stop();
                try { drive(dialog); }
                catch (Exception ex) { error = ex; dialog.Close(); }
            };
            driver.Start();
            item.PerformClick();
            driver.Stop();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public void Dispose()
        {
            boxCloser.Stop();
            Main.Close();
            Host.Close();
        }

        public static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        public static void Click(Form form, string name) => Find<Button>(form, name).PerformClick();

        /// <summary>A new folder holding empty resource files of these names, as a module or campaign folder.</summary>
        public static string Folder(params string[] files)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            foreach (string file in files)
                File.WriteAllText(Path.Combine(dir, file), "");
            return dir;
        }

        /// <summary>
        /// Runs body with one setting of a settings file beside the plug-in changed, then restores the file.
        /// </summary>
        public static void WithSetting(string file, string name, string value, Action body)
        {
            string path = Path.Combine(PluginDir, file);
            string saved = File.ReadAllText(path);
            File.WriteAllLines(path, saved.Split('\n').Select(l => l.StartsWith(name + "=") ? name + "=" + value : l));
            try { body(); }
            finally { File.WriteAllText(path, saved); }
        }
    }

    static class Db
    {
        static string ConString => new leg_common.SQLConnect().ConString;

        public static void Exec(string sql)
        {
            using (var conn = new MySqlConnection(ConString))
            {
                conn.Open();
                new MySqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        /// <summary>The rows of a query, each as its fields joined by "|".</summary>
        public static List<string> Rows(string sql)
        {
            var rows = new List<string>();
            using (var conn = new MySqlConnection(ConString))
            {
                conn.Open();
                using (MySqlDataReader reader = new MySqlCommand(sql, conn).ExecuteReader())
                    while (reader.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetValue(i))));
            }
            return rows;
        }
    }
}
