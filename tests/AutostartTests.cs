/*
 * Tests ClassAutostart against the current user's Run key and its "win10settings" value. The first
 * test expects a click on Form1's autostart item to write the executable path and check the item.
 * The second expects a value pointing to another path to count as off and to be deleted by
 * getAutostartInit, and expects on followed by off to leave no value.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace win10settings.Tests
{
    [TestFixture]
    public class AutostartTests : TestBase
    {
        const string run = @"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        [Test]
        public void autostartItemWritesTheRunEntry()
        {
            ToolStripMenuItem autostartMenu = menuItem("autostartMenu");
            Assert.IsFalse(autostartMenu.Checked);
            autostartMenu.PerformClick();
            Assert.AreEqual(Application.ExecutablePath, Registry.GetValue(run, "win10settings", null));
            Assert.IsTrue(autostartMenu.Checked);
            Assert.IsTrue(ClassAutostart.getAutostartInit());
        }

        [Test]
        public void otherPathIsRemovedAndOffDeletes()
        {
            Registry.SetValue(run, "win10settings", "/elsewhere/win10settings.exe");
            Assert.IsFalse(ClassAutostart.getAutostartInit());
            Assert.IsNull(Registry.GetValue(run, "win10settings", null));

            ClassAutostart.setAutostartRegistry(true);
            ClassAutostart.setAutostartRegistry(false);
            Assert.IsNull(Registry.GetValue(run, "win10settings", null));
            Assert.IsFalse(ClassAutostart.getAutostartInit());
        }
    }
}
