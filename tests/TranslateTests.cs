/*
 * Tests the translation editor, a grid where each row holds a status bitmap in cell 0, its key in
 * cell 1's Tag and the translation in cell 2. The status colour is green (0, 160, 0) for
 * translated rows and red for untranslated ones. Tests write the language file in the run's temp
 * folder before opening the editor, so it loads that content. Editing, saving, base-language
 * filling, import, filtering, clipboard use and the close prompt are then checked through the grid
 * and menus. Modal windows are answered through TestBase.modal.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace win10settings.Tests
{
    [TestFixture]
    public class TranslateTests : TestBase
    {
        /// <summary>
        /// These fields are set either by openEditor or inside a modal answer, so the helpers below
        /// act on whichever editor is on screen.
        /// </summary>
        FormTranslate editor;
        DataGridView grid;

        void openEditor()
        {
            // Show rather than ShowDialog, so the test carries on while the editor stays open.
            editor = new FormTranslate();
            editor.Show();
            grid = find<DataGridView>(editor, "dataGridView1");
        }

        DataGridViewRow row(string key)
        {
            // Rows are matched by the key in cell 1's Tag, not by displayed text; Single fails
            // when the key is missing or repeated.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Tag == key);
        }

        ToolStripMenuItem editorMenu(string name)
        {
            // The name is looked up in the main menu first and then in the grid's right-click
            // menu, since menuItem returns null when nothing matches.
            return menuItem(editor.MainMenuStrip.Items, name) ?? menuItem(grid.ContextMenuStrip.Items, name);
        }

        /// <summary>
        /// Opens the grid's right-click menu and clicks the item as the mouse would: Mono's
        /// PerformClick does not raise the strip's ItemClicked.
        /// </summary>
        void rightClick(string name)
        {
            // The menu is shown first, as a right click would, and Enabled is checked before
            // clicking.
            grid.ContextMenuStrip.Show(grid, 10, 10);
            Assert.IsTrue(editorMenu(name).Enabled);
            // The protected OnItemClicked is called through reflection to raise ItemClicked with
            // the chosen item.
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid.ContextMenuStrip, new object[] { new ToolStripItemClickedEventArgs(editorMenu(name)) });
        }

        static Color signal(DataGridViewRow row)
        {
            // The pixel at (8, 8) of cell 0's bitmap is taken as the row's status colour.
            return ((Bitmap)row.Cells[0].Value).GetPixel(8, 8);
        }

        void edit(string key, string text)
        {
            // Editing goes through BeginEdit, the editing control and EndEdit, so the grid's own
            // commit path handles the text as if it were typed.
            grid.CurrentCell = row(key).Cells[2];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Test]
        public void editorShowsEditsAndSavesTheLanguageFile()
        {
            // The editor opens modally from translateMenu, so it is inspected and closed inside
            // the answer; Search equal to its own key counts as untranslated (red).
            File.WriteAllText(LangClass.languageFileFullPath, "Version = Verzió\nSearch = Search\n");
            modal(() => menuItem("translateMenu").PerformClick(), shown =>
            {
                editor = (FormTranslate)shown;
                grid = find<DataGridView>(editor, "dataGridView1");
                // The editor is centred on Form1, with a tolerance of 1 for integer halving.
                Assert.AreEqual(form1.Left + form1.Width / 2, editor.Left + editor.Width / 2, 1);
                Assert.AreEqual(form1.Top + form1.Height / 2, editor.Top + editor.Height / 2, 1);
                Assert.AreEqual("Verzió", row("Version").Cells[2].Value);
                Assert.AreEqual(Color.FromArgb(0, 160, 0), signal(row("Version")));
                Assert.AreEqual(Color.FromArgb(255, 0, 0), signal(row("Search")));

                edit("Search", "Keresés");
                Assert.AreEqual(Color.FromArgb(0, 160, 0), signal(row("Search")));
                Assert.IsTrue(editorMenu("saveMenu").Enabled);
                editorMenu("saveMenu").PerformClick();
                editorMenu("closeMenu").PerformClick();
            });
            string[] lines = File.ReadAllLines(LangClass.languageFileFullPath);
            CollectionAssert.Contains(lines, "Version = Verzió");
            CollectionAssert.Contains(lines, "Search = Keresés");
            // Saving writes keys the file lacked too, such as Empty with its own text.
            CollectionAssert.Contains(lines, "Empty = Empty");
            // Saving leaves exactly one backup, win10settings_lang-*.txt, holding the file as it
            // was before the save.
            string backup = Directory.GetFiles(tempDir, "win10settings_lang-*.txt").Single();
            Assert.AreEqual("Version = Verzió\nSearch = Search\n", File.ReadAllText(backup));
        }

        [Test]
        public void emptiedCellAndSaveAndApply()
        {
            File.WriteAllText(LangClass.languageFileFullPath, "Version = Verzió\n");
            openEditor();
            // A blank edit is rejected: the old text stays and save stays disabled.
            edit("Version", " ");
            Assert.AreEqual("Verzió", row("Version").Cells[2].Value);
            Assert.IsFalse(editorMenu("saveMenu").Enabled);
            edit("Version", "Változat");
            Assert.IsTrue(editorMenu("saveMenu").Enabled);
            Assert.IsFalse(editorMenu("saveAndApplyMenu").Enabled);
            editor.Dispose();

            // With currentLanguage at its reset value, save and apply is disabled; set to 1000, it
            // is enabled and closes the editor with OK.
            savedSettings.currentLanguage = 1000;
            openEditor();
            edit("rbClassicPersonalisation", "Klasszikus");
            Assert.IsTrue(editorMenu("saveAndApplyMenu").Enabled);
            editorMenu("saveAndApplyMenu").PerformClick();
            Assert.AreEqual(DialogResult.OK, editor.DialogResult);
            CollectionAssert.Contains(File.ReadAllLines(LangClass.languageFileFullPath), "rbClassicPersonalisation = Klasszikus");
        }

        [Test]
        public void baseLanguageFillsAndSaves()
        {
            openEditor();
            // Without a language file the grid starts empty; the Hungarian item fills it and
            // writes the file with no separate save.
            Assert.AreEqual(0, grid.Rows.Count);
            editorMenu("hungarianMenu").PerformClick();
            Assert.AreEqual("Verzió", row("Version").Cells[2].Value);
            Assert.AreEqual(Color.FromArgb(0, 160, 0), signal(row("Version")));
            CollectionAssert.Contains(File.ReadAllLines(LangClass.languageFileFullPath), "Version = Verzió");
        }

        [Test]
        public void importFillsOnlyUntranslatedRows()
        {
            openPersonalise();
            File.WriteAllText(LangClass.languageFileFullPath, "Search = Keresés\n");
            string wrongFile = Path.Combine(tempDir, "wrong.txt");
            File.WriteAllText(wrongFile, "Version = Versie\n");
            string importFile = Path.Combine(tempDir, "import.txt");
            // Of the four imported lines, Search is skipped because it is already translated,
            // hence "Imported: 3"; the single-line file before it must be refused as "Not
            // recognized" and change nothing.
            File.WriteAllText(importFile, "gbColoredTitleBar = Titelbalk\nrbClassicPersonalisation = Klassiek\nVersion = Versie\nSearch = Zoeken\n");
            openEditor();
            ToolStripStatusLabel lbId = (ToolStripStatusLabel)find<StatusStrip>(editor, "statusStrip1").Items["lbId"];

            modal(() => editorMenu("importMenu").PerformClick(), dialog => chooseFile(dialog, wrongFile, "Open"));
            Assert.AreEqual("Not recognized", lbId.Text);
            Assert.AreEqual("Version", row("Version").Cells[2].Value);

            modal(() => editorMenu("importMenu").PerformClick(), dialog => chooseFile(dialog, importFile, "Open"));
            Assert.AreEqual("Imported: 3", lbId.Text);
            Assert.AreEqual("Versie", row("Version").Cells[2].Value);
            Assert.AreEqual("Keresés", row("Search").Cells[2].Value);
            Assert.IsTrue(editorMenu("saveMenu").Enabled);
        }

        [Test]
        public void searchAndShowFilterRows()
        {
            File.WriteAllText(LangClass.languageFileFullPath, "Version = Verzió\nSearch = Keresés\n");
            openEditor();
            ToolStripStatusLabel lbNumber = (ToolStripStatusLabel)find<StatusStrip>(editor, "statusStrip1").Items["lbNumber"];
            int all = grid.Rows.Count;
            Func<int> visible = () => grid.Rows.Cast<DataGridViewRow>().Count(r => r.Visible);

            // KERES matches the translation Keresés regardless of case, leaving one row; lbNumber
            // shows all rows over visible ones.
            editor.MainMenuStrip.Items["toolStripTextBox1"].Text = "KERES";
            Assert.AreEqual(1, visible());
            Assert.AreEqual(all + "/1", lbNumber.Text);

            // Choosing a view clears the search box; edited shows the 2 translated rows, original
            // shows the rest, and all clears lbNumber.
            editorMenu("editedMenu").PerformClick();
            Assert.AreEqual("", editor.MainMenuStrip.Items["toolStripTextBox1"].Text);
            Assert.AreEqual(2, visible());
            Assert.IsTrue(row("Version").Visible);
            editorMenu("originalMenu").PerformClick();
            Assert.AreEqual(all - 2, visible());
            Assert.IsFalse(row("Version").Visible);
            editorMenu("allMenu").PerformClick();
            Assert.AreEqual(all, visible());
            Assert.AreEqual("", lbNumber.Text);
        }

        [Test]
        public void copyIdAndPasteFromTheRightClickMenu()
        {
            File.WriteAllText(LangClass.languageFileFullPath, "Version = Verzió\n");
            openEditor();
            grid.CurrentCell = row("Search").Cells[2];
            rightClick("copyIdMenu");
            Assert.AreEqual("Search", Clipboard.GetText());

            // Pasted text is trimmed before it goes into the current cell, and the paste enables
            // save.
            Clipboard.SetText(" Keresés ");
            rightClick("pasteMenu");
            Assert.AreEqual("Keresés", row("Search").Cells[2].Value);
            Assert.IsTrue(editorMenu("saveMenu").Enabled);
        }

        [Test]
        public void closingWithUnsavedChangesAsksAndSaves()
        {
            File.WriteAllText(LangClass.languageFileFullPath, "Version = Verzió\n");
            openEditor();
            edit("Search", "Keresés");
            // Closing with an unsaved edit brings up a modal FormMessage; answering Yes saves the
            // file and lets the editor close.
            modal(() => editor.Close(), message =>
            {
                Assert.IsInstanceOf<FormMessage>(message);
                clickButton(message, "Yes");
            });
            Assert.IsFalse(editor.Visible);
            CollectionAssert.Contains(File.ReadAllLines(LangClass.languageFileFullPath), "Search = Keresés");
        }
    }
}
