/*
 * Presents a grid for editing the program's interface texts. Each row pairs a key's original text
 * from DictClass.langDictOrig with an editable translation, and a red or green image marks whether
 * the two still match. On load the rows are built, translations from the file at
 * LangClass.languageFileFullPath are laid over them, and the Shell.Application COM object is read
 * to fill two dictionaries of item names. Edits, pastes, imports and those shell names all change
 * the edit column and mark the change by enabling saveMenu, which FormClosing treats as the
 * unsaved-changes flag. Saving rewrites the language file in langDictOrig order after renaming the
 * old file to a timestamped backup, while the Base menu replaces the grid with an embedded
 * translation and saves at once.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace win10settings
{
    public partial class FormTranslate : Form
    {
        /// <summary>
        /// Column positions in both dataGridView1.Columns and every row's Cells. initDataGridView1
        /// and addData add the image, original and edit cells in exactly this order, so reordering
        /// these members without reordering those Add calls would point every index at the wrong
        /// column.
        /// </summary>
        private enum cellIndexEnum
        {
            Imnage,
            Original,
            Edit
        }
        /// <summary>
        /// Chooses which shell-derived dictionary pasteYourLanguage and saveYourLanguage use, and
        /// the default file name that saveYourLanguage offers.
        /// </summary>
        private enum SourceEnum
        {
            AdminTools,
            ControlPanel
        }
        /// <summary>
        /// Integer copies of the enum positions used throughout for cell indexing;
        /// saveCurrentToFile casts cellIndexEnum.Edit directly and gets the same value.
        /// </summary>
        private int imageIndex = (int)cellIndexEnum.Imnage;
        private int origIndex = (int)cellIndexEnum.Original;
        private int editIndex = (int)cellIndexEnum.Edit;
        /// <summary>
        /// Set only after FormTranslate_Load has created the columns. Resize events raised during
        /// loading, including the one from setting Size, therefore skip columnWidth.
        /// </summary>
        private bool initOk = false;
        /// <summary>
        /// Format of the timestamp added to backup file names: two digits each for year, month,
        /// day, hour, minute and second, twelve digits in all.
        /// </summary>
        public const string dateTimeToFileNameString = "yyMMddHHmmss";
        /// <summary>
        /// Text of the cell when editing began. CellBeginEdit writes it and CellEndEdit reads it,
        /// both to restore a blanked cell and to tell whether the value really changed.
        /// </summary>
        private string editStartValue = "";
        /// <summary>
        /// Raised around the clearing of the search box in showMenu so that TextChanged does not
        /// apply the text filter over the Show choice.
        /// </summary>
        private bool blockTextChangedEvent = false;
        /// <summary>
        /// The shared application settings: darkTheme picks the search box colours, and
        /// currentLanguage decides whether Save and Apply may be enabled.
        /// </summary>
        private static Properties.Settings savedSettings = Properties.Settings.Default;
        /// <summary>
        /// Keys are file names without extension of the items in the first shell namespace read by
        /// initInSystemLangDict, and values are the names the shell reports. Lookups against row
        /// keys are case-sensitive.
        /// </summary>
        private Dictionary<string, string> inSystemLangAtDict = new Dictionary<string, string>();
        /// <summary>
        /// Keys are lower-cased, brace-wrapped identifiers taken from item paths in the second
        /// shell namespace, and values are the shell's names. Row keys are lower-cased before
        /// lookup.
        /// </summary>
        private Dictionary<string, string> inSystemLangCpDict = new Dictionary<string, string>();

        public FormTranslate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. setTheme runs before generalInit, whose initDataGridView1 copies the
        /// form's BackColor and ForeColor into the grid. The fixed 850 by 600 size is set before
        /// centerParent, so the centring uses the final size. initOk turns on only once generalInit
        /// has created the columns.
        /// </summary>
        private void FormTranslate_Load(object sender, EventArgs e)
        {
            this.Text = Application.ProductName + " - Translate";
            this.Icon = Properties.Resources.iconmulti;
            this.Size = new Size(850, 600);
            fontSettings();
            setTheme();
            centerParent();
            generalInit();
            initOk = true;
            infoAndHelpMenu.Visible = false;
            toolStripSeparator4.Visible = false;
        }

        /// <summary>
        /// Centres this form over the open form named Form1. If no such form is open, the lookup
        /// yields null, the property access throws, and the form keeps its default location.
        /// </summary>
        private void centerParent()
        {
            try
            {
                Form settingsForm = Application.OpenForms["Form1"];
                this.Location = new Point(settingsForm.Location.X + (settingsForm.Width / 2) - (this.Width / 2), settingsForm.Location.Y + (settingsForm.Height / 2) - (this.Height / 2));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fixes the grid to three unheaded, non-resizable columns with single selection and no
        /// user-added or deleted rows, so the rows stay exactly those addData creates from the
        /// keys; only the original column is read-only.
        /// </summary>
        private void initDataGridView1()
        {
            dataGridView1.ShowCellToolTips = false;
            dataGridView1.MultiSelect = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.DefaultCellStyle.BackColor = this.BackColor;
            dataGridView1.DefaultCellStyle.ForeColor = this.ForeColor;
            dataGridView1.ColumnHeadersVisible = false;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.BackgroundColor = this.BackColor;
            dataGridView1.ForeColor = this.ForeColor;
            dataGridView1.GridColor = Color.Gray;
            dataGridView1.ScrollBars = ScrollBars.Vertical;
            dataGridView1.Columns.Add(new DataGridViewImageColumn());
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            dataGridView1.Columns[origIndex].ReadOnly = true;
            addData();
            columnWidth();
        }

        /// <summary>
        /// With langText null, the text comes from the language file, and if that file does not
        /// exist the method returns before clearing or adding anything (the grid stays empty on
        /// first load). Any non-null text, even empty, rebuilds one row per langDictOrig entry with
        /// the edit cell preset to the original, then lays the parsed translations over them.
        /// </summary>
        private void addData(string langText = null)
        {
            if (langText == null && !File.Exists(LangClass.languageFileFullPath))
            {
                return;
            }

            dataGridView1.Rows.Clear();
            foreach (KeyValuePair<string, string> orig in DictClass.langDictOrig)
            {
                try
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row.Height = 28;
                 
                    row.Cells.Add(new DataGridViewImageCell());
                    row.Cells.Add(new DataGridViewTextBoxCell());
                    row.Cells.Add(new DataGridViewTextBoxCell());
                    
                    row.Cells[imageIndex].Value = null;
                    // The image and original cells keep their normal colours when selected, so a
                    // selected row shows highlighting only in its edit cell.
                    row.Cells[imageIndex].Style.SelectionBackColor = this.BackColor;
                    row.Cells[imageIndex].Style.SelectionForeColor = this.ForeColor;
                    
                    row.Cells[origIndex].Value = orig.Value;
                    row.Cells[origIndex].Style.SelectionBackColor = this.BackColor;
                    row.Cells[origIndex].Style.SelectionForeColor = this.ForeColor;
                    // The key travels in the original cell's Tag. getGridIndex, the ID label, Copy
                    // ID, the shell-name paste and import all find rows through it.
                    row.Cells[origIndex].Tag = orig.Key;

                    // Presetting the edit cell to the original means a key with no translation
                    // line counts as untranslated (red) and is saved with its original text.
                    row.Cells[editIndex].Value = orig.Value;
                    dataGridView1.Rows.Add(row);
                }
                catch
                {
                }
            }

            try
            {
                if (langText == null)
                {
                    langText = File.ReadAllText(LangClass.languageFileFullPath);
                }
            }
            catch
            {
                langText = "";
            }

            if (string.IsNullOrWhiteSpace(langText))
            {
                langText = "";
            }

            // Splitting on each newline character separately leaves empty entries between CR and
            // LF; they contain no '=' and are dropped by the count check below.
            var lines = langText.Split(Environment.NewLine.ToCharArray());
            foreach (string line in lines)
            {
                try
                {
                    // A line must contain exactly one '='. Example: "gbColoredTitleBar = Some
                    // text" splits into "gbColoredTitleBar " and " Some text", and after trimming
                    // the row with that key gets "Some text". A value that itself contains '='
                    // yields three parts, so its line is skipped.
                    var parts = line.Split("=".ToCharArray());
                    if (parts.Count() != 2)
                    {
                        continue;
                    }

                    parts[0] = parts[0].Trim();
                    // Keys with no grid row are ignored. When a key appears on several lines, the
                    // last one wins, because each line overwrites the cell.
                    int index = getGridIndex(parts[0]);
                    if (index < 0)
                    {
                        continue;
                    }

                    // A blank value leaves the preset original in place rather than clearing the
                    // cell.
                    if (!string.IsNullOrWhiteSpace(parts[1]))
                    {
                        dataGridView1.Rows[index].Cells[editIndex].Value = parts[1].Trim();
                    }
                }
                catch
                {
                }
            }

            checkRows();
        }

        /// <summary>
        /// Recolours every row: red when the edit text equals the original, green when it differs.
        /// A row with a null cell value throws and keeps its previous image.
        /// </summary>
        private void checkRows()
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                try
                {
                    if (row.Cells[origIndex].Value.ToString() == row.Cells[editIndex].Value.ToString())
                    {
                        row.Cells[imageIndex].Value = Properties.Resources.redsignal;
                    }
                    else
                    {
                        row.Cells[imageIndex].Value = Properties.Resources.greensignal;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Linear scan that returns the first row whose Tag equals key exactly, or -1 if none does.
        /// addData and saveCurrentToFile call it once per line or key, so their cost grows with the
        /// square of the row count.
        /// </summary>
        private int getGridIndex(string key)
        {
            int ret = -1;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                try
                {
                    if (dataGridView1.Rows[i].Cells[origIndex].Tag.ToString() == key)
                    {
                        ret = i;
                        break;
                    }
                }
                catch
                {
                }
            }

            return ret;
        }

        private void columnWidth()
        {
            try
            {
                int imageWidth = 30;
                dataGridView1.Columns[imageIndex].Width = imageWidth;
                // The original column is narrowed by a further image-column width to leave room
                // for the vertical scroll bar. Example: client width 834 gives 372 for original
                // and 402 for edit, 30 for the image, 804 in all.
                dataGridView1.Columns[origIndex].Width = ((this.ClientSize.Width - imageWidth) / 2) - imageWidth;
                dataGridView1.Columns[editIndex].Width = (this.ClientSize.Width - imageWidth) / 2;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both save items start disabled. From here on, saveMenu.Enabled is the unsaved-changes
        /// flag that FormClosing tests.
        /// </summary>
        private void generalInit()
        {
            lbNumber.Text = "";
            saveMenu.Enabled = false;
            saveAndApplyMenu.Enabled = false;
            initDataGridView1();
            initInSystemLangDict();
        }

        private void initInSystemLangDict()
        {
            try
            {
                // Disabled first, so that a missing ProgID, a COM failure or an empty namespace
                // leaves the paste and save items for that source unavailable.
                saveAdminToolsMenu.Enabled = false;
                pasteAdminToolsMenu.Enabled = false;
                saveControlPanelMenu.Enabled = false;
                pasteControlPanelMenu.Enabled = false;
                // Late-bound COM through dynamic; each item's Path and Name are read as the shell
                // returns them.
                dynamic Shell = Activator.CreateInstance(Type.GetTypeFromProgID("Shell.Application"));
                dynamic col = Shell.NameSpace("shell:::{D20EA4E1-3957-11d2-A40B-0C5020524153}");
                foreach (dynamic item in col.Items())
                {
                    try
                    {
                        // Example: an item path ending in "Foo.lnk" gives the key "Foo". A second
                        // item with the same key makes Add throw, and the inner catch absorbs
                        // that, so the first item wins.
                        inSystemLangAtDict.Add(Path.GetFileNameWithoutExtension(item.Path), item.Name);
                    }
                    catch
                    {
                    }
                }
                saveAdminToolsMenu.Enabled = inSystemLangAtDict.Any();
                pasteAdminToolsMenu.Enabled = saveAdminToolsMenu.Enabled;
            }
            catch
            {
            }

            // Kept in its own try, so a failure while reading the first namespace does not stop
            // this one.
            try
            {
                dynamic Shell = Activator.CreateInstance(Type.GetTypeFromProgID("Shell.Application"));
                dynamic col = Shell.NameSpace("shell:::{21EC2020-3AEA-1069-A2DD-08002B30309D}");
                foreach (dynamic item in col.Items())
                {
                    try
                    {
                        string path = item.Path;
                        // Keeps only items whose path is this namespace's own identifier followed
                        // by "\::". Stripping that prefix and lower-casing turns
                        // "<prefix>\::{AB12}" into "{ab12}", which is kept because it starts and
                        // ends with braces.
                        if (path.StartsWith("::{21EC2020-3AEA-1069-A2DD-08002B30309D}\\::"))
                        {
                            path = path.Replace(@"::{21EC2020-3AEA-1069-A2DD-08002B30309D}\::", "").ToLower();
                            if (path.StartsWith("{") && path.EndsWith("}"))
                            {
                                inSystemLangCpDict.Add(path, item.Name);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                saveControlPanelMenu.Enabled = inSystemLangCpDict.Any();
                pasteControlPanelMenu.Enabled = saveControlPanelMenu.Enabled;
            }
            catch
            {
            }
        }

        private void fontSettings()
        {
            Theme.setFontSize(this);
            menuStrip1.Font = Theme.getFont(menuStrip1);
            contextMenuStrip1.Font = Theme.getFont(contextMenuStrip1);
        }

        private void setTheme()
        {
            Theme.setForm(this);
            Theme.setMenuTheme(menuStrip1);
            Theme.setMenuTheme(statusStrip1);
            Theme.setMenuTheme(contextMenuStrip1);

            // The search box gets its own shade from Theme.addGreyLevel: an offset of 50 from the
            // form's back colour with white text in the dark theme, and -30 with black text
            // otherwise.
            if (savedSettings.darkTheme)
            {
                toolStripTextBox1.BackColor = Theme.addGreyLevel(this.BackColor, 50);
                toolStripTextBox1.ForeColor = Color.White;
            }
            else
            {
                toolStripTextBox1.BackColor = Theme.addGreyLevel(this.BackColor, -30);
                toolStripTextBox1.ForeColor = Color.Black;
            }
        }

        private void FormTranslate_Resize(object sender, EventArgs e)
        {
            if (!initOk)
            {
                return;
            }
            columnWidth();
        }

        /// <summary>
        /// With nothing selected, SelectedCells[0] throws and the ID label keeps its last text.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                int rowIndex = dataGridView1.SelectedCells[0].RowIndex;
                lbId.Text = "ID: " + dataGridView1.Rows[rowIndex].Cells[origIndex].Tag.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Right-clicking selects the cell under the pointer, so the context menu acts on that row;
        /// with MultiSelect off this replaces the previous selection. Header clicks carry index -1,
        /// which throws and is ignored.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    dataGridView1[e.ColumnIndex, e.RowIndex].Selected = true;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Every item acts on the row of the first selected cell. Clipboard.SetText throws on an
        /// empty string, so copying an empty value changes nothing.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                int rowIndex = dataGridView1.SelectedCells[0].RowIndex;
                if (e.ClickedItem == copyIdMenu)
                {
                    Clipboard.SetText(dataGridView1.Rows[rowIndex].Cells[origIndex].Tag.ToString());
                }
                else if (e.ClickedItem == copyOriginalMenu)
                {
                    Clipboard.SetText(dataGridView1.Rows[rowIndex].Cells[origIndex].Value.ToString());
                }
                else if (e.ClickedItem == copyCustomMenu)
                {
                    Clipboard.SetText(dataGridView1.Rows[rowIndex].Cells[editIndex].Value.ToString());
                }
                else if (e.ClickedItem == pasteMenu)
                {
                    // Paste writes the cell directly and bypasses CellEndEdit, so it recolours the
                    // rows and marks the change itself, even when the pasted text equals the
                    // current value.
                    dataGridView1.Rows[rowIndex].Cells[editIndex].Value = Clipboard.GetText().Trim();
                    checkRows();
                    saveMenu.Enabled = true;
                    // Save and Apply is only offered when the current language is the language file;
                    // every place that marks the data changed repeats this check.
                    if (savedSettings.currentLanguage == Form1.languageFile)
                    {
                        saveAndApplyMenu.Enabled = true;
                    }
                }
            }
            catch
            {
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Paste is enabled only when the clipboard holds non-blank text, which keeps the
                // trimmed paste from blanking a translation.
                pasteMenu.Enabled = !string.IsNullOrWhiteSpace(Clipboard.GetText());
            }
            catch
            {
            }
        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // A null value throws and "???" is stored instead; CellEndEdit would write that
                // back if the cell is then left blank.
                editStartValue = dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString();
            }
            catch
            {
                editStartValue = "???";
            }
        }

        /// <summary>
        /// Blank input is rejected by restoring the start value, and no change is flagged.
        /// Otherwise the text is trimmed and compared with the start value. Example: starting from
        /// "Title", typing " Title " trims back to "Title", so Save stays as it was, while typing
        /// "Titel" enables it.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string newValue = "";
                if (dataGridView1[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    newValue = dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString();
                }

                if (string.IsNullOrWhiteSpace(newValue))
                {
                    dataGridView1[e.ColumnIndex, e.RowIndex].Value = editStartValue;
                    return;
                }

                dataGridView1[e.ColumnIndex, e.RowIndex].Value = newValue.Trim();
                if (editStartValue != (string)dataGridView1[e.ColumnIndex, e.RowIndex].Value)
                {
                    saveMenu.Enabled = true;
                    if (savedSettings.currentLanguage == Form1.languageFile)
                    {
                        saveAndApplyMenu.Enabled = true;
                    }
                }
                checkRows();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Writes one "key = value" line for every langDictOrig entry in that dictionary's order,
        /// which is the form addData reads back. A key with no grid row keeps its original text,
        /// and an entry whose edit cell is null throws and is left out. 10 * 1000 is only the
        /// builder's starting capacity.
        /// </summary>
        private bool saveCurrentToFile()
        {
            var sb = new System.Text.StringBuilder(10 * 1000);
            string key = "";
            string value = "";
            foreach (KeyValuePair<string, string> orig in DictClass.langDictOrig)
            {
                try
                {
                    key = orig.Key;
                    int index = getGridIndex(orig.Key);
                    if (index < 0)
                    {
                        value = orig.Value;
                    }
                    else
                    {
                        // Same column as editIndex.
                        value = dataGridView1[(int)cellIndexEnum.Edit, index].Value.ToString();
                    }
                    sb.Append(key + " = " + value + Environment.NewLine);
                }
                catch
                {
                }
            }
            return backupCurrentAndSaveToFile(sb.ToString());
        }

        /// <summary>
        /// If a language file exists, it is first renamed in its own folder to name-timestamp plus
        /// extension, using its last write time in dateTimeToFileNameString format; for example
        /// lang.txt becomes lang-&lt;12 digits&gt;.txt. The new text is then written as UTF-8. Any
        /// failure goes to FormMessage.ExceptionTextOut and is reported as false.
        /// </summary>
        private bool backupCurrentAndSaveToFile(string textToSave)
        {
            try
            {
                if (File.Exists(LangClass.languageFileFullPath))
                {
                    var fileInfo = new FileInfo(LangClass.languageFileFullPath);
                    string name = Path.GetFileNameWithoutExtension(LangClass.languageFileFullPath);
                    string strDateTime = fileInfo.LastWriteTime.ToString(dateTimeToFileNameString);
                    string newName = fileInfo.DirectoryName + @"\" + name + "-" + strDateTime + fileInfo.Extension;
                    // If a backup with the same timestamp already exists, Move throws and the new
                    // text is not written at all; the error is shown and false returned.
                    File.Move(LangClass.languageFileFullPath, newName);
                }
                File.WriteAllText(LangClass.languageFileFullPath, textToSave, System.Text.Encoding.UTF8);
                return true;
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
                return false;
            }
        }

        private void saveMenu_Click(object sender, EventArgs e)
        {
            // A failed save keeps Save enabled, so closing still asks about the edits.
            if (!saveCurrentToFile()) return;
            saveMenu.Enabled = false;
            saveAndApplyMenu.Enabled = false;
        }

        /// <summary>
        /// Case-insensitive substring filter over both text columns; an empty box matches every
        /// row, because every string contains the empty string. Only visibility changes, so hidden
        /// rows are still saved.
        /// </summary>
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (blockTextChangedEvent)
            {
                return;
            }

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                try
                {
                    if (row.Cells[origIndex].Value.ToString().ToLower().Contains(toolStripTextBox1.Text.ToLower()) ||
                       row.Cells[editIndex].Value.ToString().ToLower().Contains(toolStripTextBox1.Text.ToLower()))
                    {
                        row.Visible = true;
                    }
                    else
                    {
                        row.Visible = false;
                    }
                }
                catch
                {
                }
            }
            showItemNumbers();
        }

        private void showMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Clears the search text with the TextChanged handler suppressed, so the Show choice
            // below is the only filter in force.
            blockTextChangedEvent = true;
            toolStripTextBox1.Text = "";
            blockTextChangedEvent = false;

            if (e.ClickedItem == allMenu)
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    row.Visible = true;
                }
            }
            else if (e.ClickedItem == editedMenu)
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    try
                    {
                        // "Edited" means the text differs from the original, the same test that
                        // gives checkRows its green image; Original shows the red rows.
                        if (row.Cells[origIndex].Value.ToString() != row.Cells[editIndex].Value.ToString())
                        {
                            row.Visible = true;
                        }
                        else
                        {
                            row.Visible = false;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else if (e.ClickedItem == originalMenu)
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    try
                    {
                        if (row.Cells[origIndex].Value.ToString() == row.Cells[editIndex].Value.ToString())
                        {
                            row.Visible = true;
                        }
                        else
                        {
                            row.Visible = false;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            showItemNumbers();
        }

        /// <summary>
        /// Shows "total/visible" only while some rows are hidden; for example, 250 rows with 40
        /// shown gives "250/40". With every row visible, or no rows at all, the label is cleared.
        /// </summary>
        private void showItemNumbers()
        {
            int iVisible = 0;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Visible) iVisible++;
            }
            if (dataGridView1.Rows.Count > iVisible)
            {
                lbNumber.Text = dataGridView1.Rows.Count.ToString() + "/" + iVisible.ToString();
            }
            else
            {
                lbNumber.Text = "";
            }
        }

        /// <summary>
        /// Sets DialogResult to OK only after a successful save. FormClosing lets an OK result
        /// through without the save prompt, and every other way of closing ends with Cancel.
        /// </summary>
        private void saveAndApplyMenu_Click(object sender, EventArgs e)
        {
            if (saveCurrentToFile()) this.DialogResult = DialogResult.OK;
        }

        private void closeMenu_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// saveMenu.Enabled is the dirty flag: when it is off, the form closes with Cancel and no
        /// prompt. Otherwise the user is asked: Yes saves and closes with Cancel, No discards and
        /// closes with Cancel, and any other answer keeps the form open.
        /// </summary>
        private void FormTranslate_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                return;
            }
            else if (!saveMenu.Enabled)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            FormMessage fm = new FormMessage("Do you want to save changes?", "", true, this);
            fm.ShowDialog();
            DialogResult dr = fm.DialogResult;
            if (dr == DialogResult.Yes)
            {
                // A failed save keeps the form open with the edits.
                if (!saveCurrentToFile())
                {
                    e.Cancel = true;
                    return;
                }
                this.DialogResult = DialogResult.Cancel;
            }
            else if (dr == DialogResult.No)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Loads the embedded translation for the clicked language into a freshly rebuilt grid and
        /// writes it to the language file at once, backing up the previous file. The save result is
        /// ignored and the Save items are left unchanged. englishMenu has no branch, so for it
        /// content stays empty and every edit cell is reset to its original text before saving.
        /// </summary>
        private void baseMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string content = "";
            if (e.ClickedItem == hungarianMenu)
            {
                content = Properties.Resources.win10settings_lang_hu;
            }
            else if (e.ClickedItem == dutchMenu)
            {
                content = Properties.Resources.win10settings_lang_nl;
            }
            else if (e.ClickedItem == koreanMenu)
            {
                content = Properties.Resources.win10settings_lang_ko;
            }
            else if (e.ClickedItem == frenchMenu)
            {
                content = Properties.Resources.win10settings_lang_fr;
            }
            else if (e.ClickedItem == turkishMenu)
            {
                content = Properties.Resources.win10settings_lang_tr;
            }
            else if (e.ClickedItem == hebrewMenu)
            {
                content = Properties.Resources.win10settings_lang_he;
            }
            else if (e.ClickedItem == japaneseMenu)
            {
                content = Properties.Resources.win10settings_lang_ja;
            }
            else if (e.ClickedItem == slovenianMenu)
            {
                content = Properties.Resources.win10settings_lang_sl;
            }
            else if (e.ClickedItem == polishMenu)
            {
                content = Properties.Resources.win10settings_lang_pl;
            }
            else if (e.ClickedItem == spanishMenu)
            {
                content = Properties.Resources.win10settings_lang_es;
            }
            else if (e.ClickedItem == brazilianMenu)
            {
                content = Properties.Resources.win10settings_lang_ptbr;
            }
            else if (e.ClickedItem == germanMenu)
            {
                content = Properties.Resources.win10settings_lang_de;
            }
            else if (e.ClickedItem == italianMenu)
            {
                content = Properties.Resources.win10settings_lang_it;
            }
            else if (e.ClickedItem == russianMenu)
            {
                content = Properties.Resources.win10settings_lang_ru;
            }
            else if (e.ClickedItem == traditionalChineseMenu)
            {
                content = Properties.Resources.win10settings_lang_zhtw;
            }
            else if (e.ClickedItem == simplifiedChineseMenu)
            {
                content = Properties.Resources.win10settings_lang_zhcn;
            }
            else if (e.ClickedItem == greekMenu)
            {
                content = Properties.Resources.win10settings_lang_el;
            }
            else if (e.ClickedItem == czechMenu)
            {
                content = Properties.Resources.win10settings_lang_cs;
            }
            else if (e.ClickedItem == romanianMenu)
            {
                content = Properties.Resources.win10settings_lang_ro;
            }

            addData(content);
            saveCurrentToFile();
        }

        /// <summary>
        /// Starts the guide address through Process.Start; failures go to
        /// FormMessage.ExceptionTextOut.
        /// </summary>
        private void helpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.toolsite.example/index.php/translate-guide");
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        private void inYourLanguageMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The drop-down is closed first, so it does not stay open over the save dialog or
                // the process started below.
                inYourLanguageMenu.HideDropDown();
                if (e.ClickedItem == pasteAdminToolsMenu)
                {
                    pasteYourLanguage(SourceEnum.AdminTools);
                }
                else if (e.ClickedItem == pasteControlPanelMenu)
                {
                    pasteYourLanguage(SourceEnum.ControlPanel);
                }
                else if (e.ClickedItem == saveAdminToolsMenu)
                {
                    saveYourLanguage(SourceEnum.AdminTools);
                }
                else if (e.ClickedItem == saveControlPanelMenu)
                {
                    saveYourLanguage(SourceEnum.ControlPanel);
                }
                else if (e.ClickedItem == infoAndHelpMenu)
                {
                    System.Diagnostics.Process.Start("https://www.toolsite.example/index.php/language-guide");
                }
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Copies the shell's names into the edit column for every row whose key is in the chosen
        /// dictionary and whose text differs, overwriting existing translations too. Blank names
        /// are skipped, and the change flag and colours are updated only if some row changed.
        /// </summary>
        private void pasteYourLanguage(SourceEnum source)
        {
            Dictionary<string, string> dic = inSystemLangAtDict;
            if (source == SourceEnum.ControlPanel)
            {
                 dic = inSystemLangCpDict;
            }
            
            bool change = false;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                try
                {
                    string tag = row.Cells[origIndex].Tag.ToString();
                    // Control panel keys were lower-cased when collected, so the row key is
                    // lower-cased to match; admin tools keys are compared as they are.
                    if (source == SourceEnum.ControlPanel)
                    {
                        tag = tag.ToLower();
                    }
                    if (dic.ContainsKey(tag) &&
                        row.Cells[editIndex].Value.ToString() != dic[tag])
                    {
                        if (string.IsNullOrWhiteSpace(dic[tag]))
                        {
                            continue;
                        }
                        row.Cells[editIndex].Value = dic[tag].Trim();
                        change = true;
                    }
                }
                catch
                {
                }
            }

            if (change)
            {
                saveMenu.Enabled = true;
                if (savedSettings.currentLanguage == Form1.languageFile)
                {
                    saveAndApplyMenu.Enabled = true;
                }
                checkRows();
            }
        }

        /// <summary>
        /// For each row whose key the chosen dictionary holds, writes the original text, the
        /// shell's name for it and a blank line. "Empty" is written when nothing matched. A write
        /// failure propagates to the handler in inYourLanguageMenu_DropDownItemClicked.
        /// </summary>
        private void saveYourLanguage(SourceEnum source)
        {
            string fileName = "AdminTools.txt";
            Dictionary<string, string> dic = inSystemLangAtDict;
            if (source == SourceEnum.ControlPanel)
            {
                fileName = "ControlPanel.txt";
                dic = inSystemLangCpDict;
            }

            var sfd = new SaveFileDialog();
            sfd.FileName = fileName;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                var sb = new System.Text.StringBuilder();
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    try
                    {
                        string tag = row.Cells[origIndex].Tag.ToString();
                        if (source == SourceEnum.ControlPanel)
                        {
                            tag = tag.ToLower();
                        }
                        if (dic.ContainsKey(tag))
                        {
                            sb.Append(row.Cells[origIndex].Value.ToString());
                            sb.Append(Environment.NewLine);
                            sb.Append(dic[tag]);
                            sb.Append(Environment.NewLine);
                            sb.Append(Environment.NewLine);
                        }
                    }
                    catch
                    {
                    }
                }

                var text = sb.ToString();
                if (string.IsNullOrWhiteSpace(text))
                {
                    text = "Empty";
                }
                // File.WriteAllText without an encoding argument writes UTF-8.
                File.WriteAllText(sfd.FileName, text);
            }
            sfd.Dispose();
        }

        /// <summary>
        /// Accepts a file only when its text contains both "gbColoredTitleBar" and
        /// "rbClassicPersonalisation" somewhere. Otherwise the ID label shows "Not recognized" and
        /// nothing changes.
        /// </summary>
        private void importMenu_Click(object sender, EventArgs e)
        {
            try
            {
                var ofd = new OpenFileDialog();
                ofd.Filter = "Text File|*.txt|All Files|*.*";
                ofd.FileName = "";
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var lines = File.ReadAllLines(ofd.FileName);
                var txt = string.Join("", lines);
                if (!txt.Contains("gbColoredTitleBar") ||
                    !txt.Contains("rbClassicPersonalisation"))
                {
                    lbId.Text = "Not recognized";
                    return;
                }

                // Builds key-to-value pairs from lines with exactly one '=' and non-blank sides.
                // The duplicate check uses the untrimmed key while Add uses the trimmed one, so a
                // repeated key is either skipped or makes Add throw; either way the first
                // occurrence wins.
                var dic = new Dictionary<string, string>();
                foreach (var item in lines)
                {
                    try
                    {
                        var parts = item.Split("=".ToCharArray());
                        if (parts.Count() != 2)
                        {
                            continue;
                        }
                        if (string.IsNullOrWhiteSpace(parts[0]) || string.IsNullOrWhiteSpace(parts[1]))
                        {
                            continue;
                        }
                        if (dic.ContainsKey(parts[0]))
                        {
                            continue;
                        }
                        dic.Add(parts[0].Trim(), parts[1].Trim());
                    }
                    catch
                    {
                    }
                }

                // Only rows still untranslated (edit equal to original) are filled, so
                // translations already in the grid survive an import. Example: an untranslated row
                // with key gbColoredTitleBar and a file line "gbColoredTitleBar = Some text"
                // becomes "Some text", and count rises to 1.
                int count = 0;
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    try
                    {
                        if (row.Cells[origIndex].Value.ToString() != row.Cells[editIndex].Value.ToString())
                        {
                            continue;
                        }
                        string tag = row.Cells[origIndex].Tag.ToString();
                        if (dic.ContainsKey(tag) &&
                            row.Cells[editIndex].Value.ToString() != dic[tag])
                        {
                            row.Cells[editIndex].Value = dic[tag];
                            count++;
                        }
                    }
                    catch
                    {
                    }
                }

                if (count > 0)
                {
                    saveMenu.Enabled = true;
                    if (savedSettings.currentLanguage == Form1.languageFile)
                    {
                        saveAndApplyMenu.Enabled = true;
                    }
                }
                checkRows();
                // The count is shown in the ID label, which the next selection change overwrites.
                lbId.Text = "Imported: " + count.ToString();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }
    }
}
