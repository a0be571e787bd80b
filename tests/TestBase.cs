using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace win10settings.Tests
{
    /// <summary>
    /// Each test starts from the registry values Windows has, default settings, no language file
    /// and a shown Form1; HOME of the run (set by the test command) keeps all of it apart.
    /// </summary>
    public class TestBase
    {
        protected Form1 form1;
        protected string tempDir;
        internal static Properties.Settings savedSettings = Properties.Settings.Default;

        [SetUp]
        public void baseSetUp()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            tempDir = Path.Combine(Path.GetTempPath(), "win10settings-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(tempDir);
            LangClass.languageFileFullPath = Path.Combine(tempDir, "win10settings_lang.txt");
            RegistryKey personalize = Registry.CurrentUser.CreateSubKey(FormPersonalise.keyNamePersonalize);
            personalize.SetValue("AppsUseLightTheme", 1, RegistryValueKind.DWord);
            personalize.SetValue("EnableTransparency", 1, RegistryValueKind.DWord);
            personalize.SetValue("SystemUsesLightTheme", 1, RegistryValueKind.DWord);
            personalize.SetValue("ColorPrevalence", 0, RegistryValueKind.DWord);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\DWM", "ColorPrevalence", 0, RegistryValueKind.DWord);
            Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").DeleteValue("win10settings", false);
            savedSettings.Reset();
            form1 = new Form1();
            form1.Show();
            Application.DoEvents();
        }

        [TearDown]
        public void baseTearDown()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            // libgdiplus can free a font twice when the finalizer thread deletes fonts while this
            // thread draws; the test's leftover fonts are finalized here, while nothing draws.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            DictClass.langDict.Clear();
            Directory.Delete(tempDir, true);
        }

        protected static T find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected ToolStripMenuItem menuItem(string name)
        {
            return menuItem(form1.ContextMenuStrip.Items, name);
        }

        protected static ToolStripMenuItem menuItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == name) return (ToolStripMenuItem)item;
                ToolStripMenuItem found = item is ToolStripMenuItem ? menuItem(((ToolStripMenuItem)item).DropDownItems, name) : null;
                if (found != null) return found;
            }
            return null;
        }

        protected FormPersonalise openPersonalise()
        {
            find<RadioButton>(form1, "rbClassicPersonalisation").PerformClick();
            Application.DoEvents();
            return (FormPersonalise)Application.OpenForms["FormPersonalise"];
        }

        /// <summary>
        /// Runs open, which shows a modal window, and answers that window with answer once it is
        /// shown, as a user would; a failure inside answer is thrown here.
        /// </summary>
        protected static void modal(Action open, Action<Form> answer)
        {
            var known = Application.OpenForms.Cast<Form>().ToList();
            Exception error = null;
            bool answered = false;
            var timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !known.Contains(f));
                if (shown == null) return;
                timer.Stop();
                answered = true;
                try { answer(shown); }
                catch (Exception ex) { error = ex; shown.Dispose(); }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (error != null) throw error;
            Assert.IsTrue(answered, "no window was shown");
        }

        protected static bool clickButton(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Button && control.Text == text)
                {
                    ((Button)control).PerformClick();
                    return true;
                }
                if (clickButton(control, text)) return true;
            }
            return false;
        }

        /// <summary>
        /// Answers a file dialog with a path typed into its file name box.
        /// </summary>
        protected static void chooseFile(Form dialog, string path, string button)
        {
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            clickButton(dialog, button);
        }
    }
}
