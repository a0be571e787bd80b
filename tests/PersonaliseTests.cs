/*
 * Checks that the Classic Personalisation panel shows the current user's Personalize and DWM
 * registry values in its radio buttons and writes clicks straight back to them. It also checks how
 * the panel handles a deleted value, an out-of-range value, a deleted key and the Form1.version
 * setting, and checks its dark theming and saved menu settings. Each test starts from TestBase's
 * setup: apps light, transparency on, accent colour off in both keys, default settings. The panel
 * is opened through Form1's radio button.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace win10settings.Tests
{
    [TestFixture]
    public class PersonaliseTests : TestBase
    {
        /// <summary>
        /// Full HKEY_CURRENT_USER paths let Registry.SetValue and GetValue reach the same key that
        /// TestBase fills through Registry.CurrentUser.
        /// </summary>
        const string personalize = @"HKEY_CURRENT_USER\" + FormPersonalise.keyNamePersonalize;
        const string dwm = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\DWM";

        [Test]
        public void panelShowsTheRegistryAndWritesClicksBack()
        {
            // These writes overwrite the setup values before the panel opens, so the asserts below
            // test what the panel reads when it opens; SystemUsesLightTheme stays 1 from setup.
            Registry.SetValue(personalize, "AppsUseLightTheme", 0, RegistryValueKind.DWord);
            Registry.SetValue(personalize, "EnableTransparency", 0, RegistryValueKind.DWord);
            Registry.SetValue(personalize, "ColorPrevalence", 1, RegistryValueKind.DWord);
            Registry.SetValue(dwm, "ColorPrevalence", 1, RegistryValueKind.DWord);
            FormPersonalise panel = openPersonalise();

            Assert.IsTrue(find<RadioButton>(panel, "rbAppDark").Checked);
            Assert.IsTrue(find<RadioButton>(panel, "rbTransOff").Checked);
            Assert.IsTrue(find<RadioButton>(panel, "rbLightOn").Checked);
            Assert.IsTrue(find<RadioButton>(panel, "rbStartOn").Checked);
            Assert.IsTrue(find<RadioButton>(panel, "rbWindowOn").Checked);

            // A click writes at once, with no save step; GetValue returns a DWORD as a boxed int,
            // so it compares equal to the int 1.
            find<RadioButton>(panel, "rbAppLight").PerformClick();
            Assert.AreEqual(1, Registry.GetValue(personalize, "AppsUseLightTheme", null));
            find<RadioButton>(panel, "rbWindowOff").PerformClick();
            Assert.AreEqual(0, Registry.GetValue(dwm, "ColorPrevalence", null));
        }

        [Test]
        public void missingOrWrongValuesAndOldWindows()
        {
            // With EnableTransparency deleted, opening the panel must recreate it as 1 and check
            // rbTransOn; a ColorPrevalence of 5, neither 0 nor 1, must leave gbColorStart
            // disabled.
            Registry.CurrentUser.OpenSubKey(FormPersonalise.keyNamePersonalize, true).DeleteValue("EnableTransparency");
            Registry.SetValue(personalize, "ColorPrevalence", 5, RegistryValueKind.DWord);
            // With version 1809 gbLightTheme is disabled, and with 1903 (below) it is enabled,
            // while gbAppMode is unaffected.
            Form1.version = 1809;
            FormPersonalise panel = openPersonalise();
            Assert.AreEqual(1, Registry.GetValue(personalize, "EnableTransparency", null));
            Assert.IsTrue(find<RadioButton>(panel, "rbTransOn").Checked);
            Assert.IsFalse(find<GroupBox>(panel, "gbColorStart").Enabled);
            Assert.IsTrue(find<GroupBox>(panel, "gbAppMode").Enabled);
            Assert.IsFalse(find<GroupBox>(panel, "gbLightTheme").Enabled);
            // The panel is closed so that openPersonalise's lookup by form name finds the newly
            // opened panel rather than this one.
            panel.Close();

            Form1.version = 1903;
            panel = openPersonalise();
            Assert.IsTrue(find<GroupBox>(panel, "gbLightTheme").Enabled);
            panel.Close();

            // Deleting the whole Personalize key disables the groups whose values it held.
            Registry.CurrentUser.DeleteSubKeyTree(FormPersonalise.keyNamePersonalize);
            panel = openPersonalise();
            Assert.IsFalse(find<GroupBox>(panel, "gbAppMode").Enabled);
            Assert.IsFalse(find<GroupBox>(panel, "gbTransparency").Enabled);
        }

        [Test]
        public void darkAppModeThemesThePanel()
        {
            FormPersonalise panel = openPersonalise();
            // ToArgb compares only the colour values, because Color equality also compares whether
            // a colour is named, and Color.White would not equal an unnamed colour with the same
            // value.
            Assert.AreEqual(Color.White.ToArgb(), panel.BackColor.ToArgb());
            find<RadioButton>(panel, "rbAppDark").PerformClick();
            Assert.AreEqual(0, Registry.GetValue(personalize, "AppsUseLightTheme", null));
            // Choosing dark apps also sets the darkTheme setting and repaints the panel and its
            // groups to (32, 32, 32).
            Assert.IsTrue(savedSettings.darkTheme);
            Assert.AreEqual(Color.FromArgb(32, 32, 32).ToArgb(), panel.BackColor.ToArgb());
            Assert.AreEqual(panel.BackColor, find<GroupBox>(panel, "gbAppMode").BackColor);
        }

        [Test]
        public void topAndSizeAreSaved()
        {
            // The top and save items live in the panel's own main menu, not in Form1's context
            // menu.
            FormPersonalise panel = openPersonalise();
            ToolStripItemCollection items = panel.MainMenuStrip.Items;
            menuItem(items, "topMenu").PerformClick();
            Assert.IsTrue(panel.TopMost);
            Assert.IsTrue(savedSettings.formPersTop);

            panel.Size = new Size(900, 400);
            menuItem(items, "saveMenu").PerformClick();
            Assert.AreEqual(new Size(900, 400), savedSettings.formPersSize);
            // Default puts back 680×360 in both the window and the saved setting, replacing the
            // 900×400 saved just before.
            menuItem(items, "defaultMenu").PerformClick();
            Assert.AreEqual(new Size(680, 360), panel.Size);
            Assert.AreEqual(new Size(680, 360), savedSettings.formPersSize);
        }
    }
}
