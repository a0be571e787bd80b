using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace win10settings
{
    /// <summary>
    /// Main window: opens the panels and holds the program's menu, which is also its right-click
    /// menu and the one handed to the panels.
    /// </summary>
    public partial class Form1 : Form
    {
        static Properties.Settings savedSettings = Properties.Settings.Default;
        const int languageCount = 20;
        public const int languageFile = 1000;

        /// <summary>
        /// Windows release from ReleaseId, e.g. 1809 or 2009; 0 when it can't be read.
        /// </summary>
        public static int version = 0;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try { version = Convert.ToInt32(Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ReleaseId", 0)); }
            catch { version = 0; }
            checkAutoMode();

            this.Text = Application.ProductName;
            this.Icon = Properties.Resources.iconmulti;
            // The language items are the first DictClass keys, numbered in that order.
            for (int i = 0; i < languageCount; i++)
            {
                var language = DictClass.langDictOrig.ElementAt(i);
                var item = new ToolStripMenuItem(language.Value);
                item.Name = language.Key;
                item.Tag = i;
                languageMenu.DropDownItems.Insert(i, item);
            }
            languageFileMenu.Tag = languageFile;
            setLanguage();

            Theme.setFontSize(this);
            Theme.setForm(this);
            // contextMenuStrip1 is the menu bar item's drop-down, so this themes it too.
            Theme.setMenuTheme(menuStrip1);
            try { autostartMenu.Checked = ClassAutostart.getAutostartInit(); }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// With autoTheme on, darkTheme follows the apps' light/dark mode of Windows.
        /// </summary>
        public static void checkAutoMode()
        {
            if (!savedSettings.autoTheme) return;
            savedSettings.darkTheme = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\" + FormPersonalise.keyNamePersonalize, "AppsUseLightTheme", 1)) == "0";
            savedSettings.Save();
        }

        /// <summary>
        /// Starts the program named by the item's Tag when it lies beside this one.
        /// </summary>
        public static bool startMenuExeTag(ToolStripItem item)
        {
            if (item.Tag == null) return false;
            string path = Path.Combine(Application.StartupPath, item.Tag.ToString());
            if (!File.Exists(path)) return false;
            try { Process.Start(path); }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
            return true;
        }

        public static void markMenuExeTag(object sender)
        {
            foreach (ToolStripItem item in ((ToolStripMenuItem)sender).DropDownItems)
            {
                if (item is ToolStripMenuItem && item.Tag != null)
                    ((ToolStripMenuItem)item).Checked = File.Exists(Path.Combine(Application.StartupPath, item.Tag.ToString()));
            }
        }

        /// <summary>
        /// Loads the texts of currentLanguage and puts them on every open form.
        /// </summary>
        void setLanguage()
        {
            LangClass.loadLanguage();
            foreach (Form form in Application.OpenForms) LangClass.applyLangDict(form);
            foreach (ToolStripMenuItem item in languageMenu.DropDownItems) item.Checked = (int)item.Tag == savedSettings.currentLanguage;
        }

        private void rbClassicPersonalisation_Click(object sender, EventArgs e)
        {
            try
            {
                Form form = Application.OpenForms["FormPersonalise"] ?? new FormPersonalise(contextMenuStrip1);
                form.Show();
                form.Activate();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ClassNetworkInfo.initNetworkInfoMenu(networkInfoMenu);
        }

        private void networkInfoMenu_DropDownOpening(object sender, EventArgs e)
        {
            ClassNetworkInfo.networkInfoMenu_DropDownOpening(networkInfoMenu);
        }

        private void languageMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            savedSettings.currentLanguage = (int)e.ClickedItem.Tag;
            savedSettings.Save();
            setLanguage();
        }

        private void translateMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (new FormTranslate().ShowDialog() == DialogResult.OK) setLanguage();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        private void autostartMenu_Click(object sender, EventArgs e)
        {
            try
            {
                ClassAutostart.setAutostartRegistry(!autostartMenu.Checked);
                autostartMenu.Checked = ClassAutostart.getAutostartInit();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        private void closeMenu_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
