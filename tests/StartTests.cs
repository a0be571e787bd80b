/*
 * Checks that the shown Form1 has its title and that its radio button opens a visible Classic
 * Personalisation panel sharing Form1's context menu.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace win10settings.Tests
{
    [TestFixture]
    public class StartTests : TestBase
    {
        [Test]
        public void form1ShowsAndOpensClassicPersonalisation()
        {
            Assert.AreEqual("win10settings", form1.Text);
            FormPersonalise panel = openPersonalise();
            Assert.IsNotNull(panel);
            Assert.IsTrue(panel.Visible);
            Assert.AreEqual("Classic Personalisation", panel.Text);
            Assert.AreSame(form1.ContextMenuStrip, panel.ContextMenuStrip);
        }
    }
}
