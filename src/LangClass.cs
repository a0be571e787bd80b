/*
 * Translates the program's UI texts. loadLanguage fills DictClass.langDict from an embedded
 * resource or from the language file beside the executable, chosen by
 * savedSettings.currentLanguage. applyLangDict then walks a form's controls and menu items,
 * records each named text's first-seen value in langDictOrig as the English original, and replaces
 * the text with getTextFromDict's result. Lookups go to langDict, then langDictOrig, then the key
 * itself. loadLanguage has to run before applyLangDict, as Form1.setLanguage calls them, or forms
 * receive the previous language.
 */
using System.IO;
using System.Windows.Forms;

namespace win10settings
{
    /// <summary>
    /// Loads the texts of the chosen language into DictClass.langDict and puts them on the forms,
    /// keyed by control Name.
    /// </summary>
    internal class LangClass
    {
        static Properties.Settings savedSettings = Properties.Settings.Default;
        /// <summary>
        /// The language file sits in the executable's folder and is read only when currentLanguage
        /// is 1000.
        /// </summary>
        public static string languageFileFullPath = Path.Combine(Application.StartupPath, "win10settings_lang.txt");

        public static string getTextFromDict(string key)
        {
            // Three-step fallback: with langDict empty, a known key such as "DeleteSearch" returns
            // its English original, and an unknown key returns itself.
            if (DictClass.langDict.ContainsKey(key)) return DictClass.langDict[key];
            if (DictClass.langDictOrig.ContainsKey(key)) return DictClass.langDictOrig[key];
            return key;
        }

        /// <summary>
        /// Fills langDict for currentLanguage: 0 is English and leaves it empty, 1 to 19 follow the
        /// language keys of DictClass, 1000 is the language file.
        /// </summary>
        public static void loadLanguage()
        {
            // Clearing first keeps keys of the previous language from surviving a switch; English
            // (0) ends with an empty dictionary, so every lookup falls back to the originals.
            DictClass.langDict.Clear();
            // Starting empty means 0, an unmatched number or a missing language file all yield no
            // entries.
            string langText = "";
            switch (savedSettings.currentLanguage)
            {
                case 1: langText = Properties.Resources.win10settings_lang_hu; break;
                case 2: langText = Properties.Resources.win10settings_lang_nl; break;
                case 3: langText = Properties.Resources.win10settings_lang_ko; break;
                case 4: langText = Properties.Resources.win10settings_lang_fr; break;
                case 5: langText = Properties.Resources.win10settings_lang_tr; break;
                case 6: langText = Properties.Resources.win10settings_lang_he; break;
                case 7: langText = Properties.Resources.win10settings_lang_ja; break;
                case 8: langText = Properties.Resources.win10settings_lang_sl; break;
                case 9: langText = Properties.Resources.win10settings_lang_pl; break;
                case 10: langText = Properties.Resources.win10settings_lang_es; break;
                case 11: langText = Properties.Resources.win10settings_lang_ptbr; break;
                case 12: langText = Properties.Resources.win10settings_lang_de; break;
                case 13: langText = Properties.Resources.win10settings_lang_it; break;
                case 14: langText = Properties.Resources.win10settings_lang_ru; break;
                case 15: langText = Properties.Resources.win10settings_lang_ro; break;
                case 16: langText = Properties.Resources.win10settings_lang_zhtw; break;
                case 17: langText = Properties.Resources.win10settings_lang_zhcn; break;
                case 18: langText = Properties.Resources.win10settings_lang_el; break;
                case 19: langText = Properties.Resources.win10settings_lang_cs; break;
                // When the file is missing, langText stays empty and the dictionary stays cleared,
                // so texts show in English.
                case Form1.languageFile:
                    if (File.Exists(languageFileFullPath)) langText = File.ReadAllText(languageFileFullPath);
                    break;
            }

            // Read as FormTranslate.addData reads it: "key = value" lines, a line with a second
            // '=' or a blank value is skipped.
            foreach (string line in langText.Split(System.Environment.NewLine.ToCharArray()))
            {
                // Each newline character splits on its own, so CRLF text leaves empty strings
                // between lines; those strings, and lines without '=', give one part and are
                // skipped. "gbAppMode = Own mode" yields key "gbAppMode" and value "Own mode"
                // after trimming.
                string[] parts = line.Split('=');
                if (parts.Length != 2 || string.IsNullOrWhiteSpace(parts[1])) continue;
                // Assigning through the indexer lets a later duplicate key overwrite an earlier
                // one instead of throwing.
                DictClass.langDict[parts[0].Trim()] = parts[1].Trim();
            }
        }

        /// <summary>
        /// Each named text of the form is first kept in langDictOrig as its English original, then
        /// replaced by the current language's text.
        /// </summary>
        public static void applyLangDict(Form form)
        {
            // The form's caption is keyed by the form's Name.
            form.Text = translate(form.Name, form.Text);
            applyControls(form.Controls);
            // A context menu is not in Controls and is walked separately. On Form1 the same items
            // are also reached through menuStrip1's drop-down, and translating them twice gives
            // the same text.
            if (form.ContextMenuStrip != null) applyItems(form.ContextMenuStrip.Items);
        }

        static void applyControls(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                // Only group boxes and ButtonBase controls, including radio buttons and check
                // boxes, get new text; labels and other controls keep theirs, but the children of
                // every control are still walked.
                if (control is GroupBox || control is ButtonBase) control.Text = translate(control.Name, control.Text);
                // Menu bars placed as controls, such as Form1's menuStrip1, have their items
                // translated here.
                if (control is ToolStrip) applyItems(((ToolStrip)control).Items);
                applyControls(control.Controls);
            }
        }

        static void applyItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                item.Text = translate(item.Name, item.Text);
                // The walk descends only into items that actually hold sub-items.
                if (item is ToolStripDropDownItem && ((ToolStripDropDownItem)item).HasDropDownItems) applyItems(((ToolStripDropDownItem)item).DropDownItems);
            }
        }

        static string translate(string name, string text)
        {
            // Unnamed controls and items are neither recorded nor changed.
            if (string.IsNullOrEmpty(name)) return text;
            // Only the first text seen under a name is kept, so reapplying English after a
            // translation restores the original and not the translated text.
            if (!DictClass.langDictOrig.ContainsKey(name)) DictClass.langDictOrig.Add(name, text);
            return getTextFromDict(name);
        }
    }
}
