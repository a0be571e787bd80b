/*
 * Checks that choosing a language in Form1's menu re-translates every open form, the menu itself
 * and getTextFromDict, that English restores the originals, and that the language file (Tag 1000)
 * is read. A second test checks the lookup fallbacks and that an original text is recorded only
 * once.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace win10settings.Tests
{
    [TestFixture]
    public class LanguageTests : TestBase
    {
        [Test]
        public void languageMenuSwitchesTheOpenForms()
        {
            FormPersonalise panel = openPersonalise();
            RadioButton rbClassic = find<RadioButton>(form1, "rbClassicPersonalisation");
            GroupBox gbAppMode = find<GroupBox>(panel, "gbAppMode");

            // "Hungarian" is an item Name taken from the DictClass keys; its Tag 1 becomes
            // currentLanguage.
            menuItem("Hungarian").PerformClick();
            Assert.AreEqual(1, savedSettings.currentLanguage);
            Assert.IsTrue(menuItem("Hungarian").Checked);
            Assert.AreEqual("Klasszikus személyre szabás", rbClassic.Text);
            Assert.AreEqual("Alkalmazás mód", gbAppMode.Text);
            Assert.AreEqual("Nyelv", menuItem("languageMenu").Text);
            Assert.AreEqual("bájt", LangClass.getTextFromDict("bytes"));

            // Switching back to English clears langDict, so the texts come from langDictOrig
            // again.
            menuItem("English").PerformClick();
            Assert.AreEqual("Classic Personalisation", rbClassic.Text);
            Assert.AreEqual("App Mode", gbAppMode.Text);
            Assert.AreEqual("bytes", LangClass.getTextFromDict("bytes"));

            // Lines separated only by "\n" still parse, because loadLanguage splits on each
            // newline character.
            File.WriteAllText(LangClass.languageFileFullPath, "rbClassicPersonalisation = Own text\ngbAppMode = Own mode\n");
            menuItem("languageFileMenu").PerformClick();
            Assert.AreEqual(1000, savedSettings.currentLanguage);
            Assert.AreEqual("Own text", rbClassic.Text);
            Assert.AreEqual("Own mode", gbAppMode.Text);
        }

        [Test]
        public void textFallsBackAndOriginalIsKeptOnce()
        {
            DictClass.langDict["Search"] = "Keresés";
            Assert.AreEqual("Keresés", LangClass.getTextFromDict("Search"));
            // "DeleteSearch" has no langDict entry, so its English original from langDictOrig is
            // returned.
            Assert.AreEqual("Delete Search", LangClass.getTextFromDict("DeleteSearch"));
            Assert.AreEqual("noSuchKey", LangClass.getTextFromDict("noSuchKey"));

            Form form = new Form();
            Button button = new Button();
            button.Name = "testOnceButton";
            button.Text = "First";
            form.Controls.Add(button);
            LangClass.applyLangDict(form);
            Assert.AreEqual("First", DictClass.langDictOrig["testOnceButton"]);
            // After the text is changed by hand, a second apply keeps "First" as the original and,
            // with no langDict entry for this name, writes "First" back onto the button.
            button.Text = "Second";
            LangClass.applyLangDict(form);
            Assert.AreEqual("First", DictClass.langDictOrig["testOnceButton"]);
            Assert.AreEqual("First", button.Text);
            form.Dispose();
        }
    }
}
