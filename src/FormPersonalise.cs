/*
 * Shows a small window of Windows personalisation switches and writes each choice straight into
 * the current user's registry. Each switch is a pair of radio buttons in a group box. Four groups
 * map to DWORD values under the Themes\Personalize key: the group's Tag names the value, and each
 * radio button's Tag holds the value it stands for. The title-bar group reads and writes
 * ColorPrevalence under the DWM key instead. Load lays out and themes the controls, reads the
 * current values to preselect buttons, and only then attaches the Personalize change handlers.
 * Menus open shell pages, a colour picker for the inactive title bar or related tools, and window
 * size, position and topmost state persist in application settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Text;
using System.Diagnostics;

namespace win10settings
{
   public class FormPersonalise : Form
    {
        /// <summary>
        /// Alias for Properties.Settings.Default, the same object the class also uses by its full
        /// name, so saves through either name persist together.
        /// </summary>
        static win10settings.Properties.Settings savedSettings = win10settings.Properties.Settings.Default;

        /// <summary>
        /// Static, so one list is shared by every instance of this form; load stores it in Tag and
        /// hands it to Theme.groupboxInit.
        /// </summary>
        static List<GroupBox> groupboxList = new List<GroupBox>();
        /// <summary>
        /// Relative to HKEY_CURRENT_USER, because it is passed to Registry.CurrentUser.OpenSubKey.
        /// </summary>
        public const string keyNamePersonalize = @"Software\Microsoft\Windows\CurrentVersion\Themes\Personalize";
        /// <summary>
        /// Includes the hive name because it goes to the static Registry.GetValue and SetValue,
        /// which need a full path.
        /// </summary>
        const string keyNameDWM = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\DWM";
        /// <summary>
        /// Never added to Controls; load makes it the CancelButton and routes its Click to
        /// closeMenu_Click.
        /// </summary>
        Button btnCancel = new Button();

        private System.ComponentModel.IContainer components = null;
        private GroupBox gbAppMode;
        private RadioButton rbAppDark;
        private RadioButton rbAppLight;
        private GroupBox gbTransparency;
        private RadioButton rbTransOn;
        private RadioButton rbTransOff;
        private GroupBox gbLightTheme;
        private RadioButton rbLightOn;
        private RadioButton rbLightOff;
        private GroupBox gbColorStart;
        private RadioButton rbStartOn;
        private RadioButton rbStartOff;
        private GroupBox gbColoredTitleBar;
        private RadioButton rbWindowOn;
        private RadioButton rbWindowOff;
        private ColorDialog colorDialog1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem colorsMenu;
        private ToolStripMenuItem desktopBackgroundMenu;
        private ToolStripMenuItem colourAndMenu;
        private ToolStripMenuItem inactiveTitleBarMenu;
        private ToolStripMenuItem otherMenu;
        private ToolStripMenuItem topMenu;
        private ToolStripMenuItem closeMenu;
        private ToolStripMenuItem easyDarkModeMenu;
        private ToolStripMenuItem easyInvertMenu;
        private ToolStripMenuItem classicColorPanelMenu;
        private ToolStripMenuItem advancedSystemFontMenu;
        private ToolStripMenuItem systemFontBoldMenu;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolStripMenuItem sizeMenu;
        private ToolStripMenuItem saveMenu;
        private ToolStripMenuItem defaultMenu;

        public FormPersonalise(ContextMenuStrip contextMenuStrip)
        {
            InitializeComponent();
            this.ContextMenuStrip = contextMenuStrip;
        }

        private void FormPersonalise_Load(object sender, EventArgs e)
        {
            this.Text = "Classic Personalisation";
            this.Icon = Properties.Resources.iconmulti;
            // Size is set before the limits, so assigning MinimumSize and MaximumSize pulls a
            // saved size into range; for example, a saved 1200 x 500 ends up 1000 x 420.
            this.Size = savedSettings.formPersSize;
            MinimumSize = new System.Drawing.Size(680, 360);
            MaximumSize = new System.Drawing.Size(1000, 420);
            CancelButton = btnCancel;
            btnCancel.Click += new System.EventHandler(closeMenu_Click);
            topMenu.Checked = Properties.Settings.Default.formPersTop;
            TopMost = topMenu.Checked;

            tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(20, 10, 0, 0);
            // Each cell holds a group box whose first-added child goes 80 pixels above its bottom
            // and whose second goes 50 above; a 139-pixel box puts them at y 59 and 89. The
            // bottom-left anchor keeps that gap when rows grow, and indexing Controls[0] and [1]
            // needs every cell to have at least two children.
            foreach (Control item in tableLayoutPanel1.Controls)
            {
                item.Margin = new System.Windows.Forms.Padding(0, 0, 20, 20);
                foreach(Control item2 in item.Controls)
                {
                    item2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
                }
                    
                
                item.Controls[0].Location = new System.Drawing.Point(25, item.Height - 80);
                item.Controls[1].Location = new System.Drawing.Point(25, item.Height - 50);
            }

            fontSettings();
            setTheme();
            LangClass.applyLangDict(this);
            Tag = groupboxList;
            Theme.groupboxInit(tableLayoutPanel1, groupboxList);
            
            // Any failure restoring the saved position is swallowed and the default position
            // stays.
            try
            {
                Location = new System.Drawing.Point(Properties.Settings.Default.formPersPosX, Properties.Settings.Default.formPersPosY);
                FormOptions.checkFormVisible(this);
            }
            catch { }

            // Only these four groups use the Personalize key; the title-bar value lives under DWM
            // and is read by setColorPrevalence.
            setPersonalizeKey(gbAppMode);
            setPersonalizeKey(gbTransparency);
            setPersonalizeKey(gbLightTheme);
            setPersonalizeKey(gbColorStart);

            setColorPrevalence();
            // Runs after setPersonalizeKey, so the light-theme group is disabled when
            // Form1.version is 1809 or lower even though its value was read.
            setVersionDepend();

            // These Tags hold executable names; the Other menu passes its items to
            // Form1.startMenuExeTag when they are clicked.
            classicColorPanelMenu.Tag = "colorclassic.exe";
            easyDarkModeMenu.Tag = "easydark.exe";
            easyInvertMenu.Tag = "easyinvert.exe";
            advancedSystemFontMenu.Tag = "advchange.exe";
            systemFontBoldMenu.Tag = "sysfontbold.exe";
        }

       /// <summary>
       /// Re-applies colours to the form and menu strip, then recolours the Top item, whose
       /// highlight is derived from the form's BackColor.
       /// </summary>
       public void setTheme()
        {
            Theme.setForm(this);
            Theme.setMenuTheme(menuStrip1);
            topmenuColors();
        }

        public void fontSettings()
        {
            Theme.setFontSize(this);
            menuStrip1.Font = Theme.getFont(menuStrip1);
        }

        void setVersionDepend()
        {
            if (Form1.version <= 1809) gbLightTheme.Enabled = false;
        }

        /// <summary>
        /// When checked, the Top item is shifted off the form background through
        /// Theme.addGreyLevel, by +60 in dark theme and -40 otherwise; when unchecked it matches
        /// the background.
        /// </summary>
        void topmenuColors()
        {
            if (topMenu.Checked)
            {
                if (Properties.Settings.Default.darkTheme) topMenu.BackColor = Theme.addGreyLevel(this.BackColor, 60);
                else topMenu.BackColor = Theme.addGreyLevel(this.BackColor, -40);
            }
            else topMenu.BackColor = this.BackColor;
        }

        /// <summary>
        /// Registry.GetValue returns "0" when the value is missing, so Off is selected; if the DWM
        /// key is missing it returns null, ToString throws, and the group is disabled. Because the
        /// handler is wired in InitializeComponent, these Select calls can also run it and write
        /// the shown state back.
        /// </summary>
        void setColorPrevalence()
        {
            try
            {
                if (Registry.GetValue(keyNameDWM, "ColorPrevalence", "0").ToString() == "0") rbWindowOff.Select();
                else rbWindowOn.Select();
            }
            catch { gbColoredTitleBar.Enabled = false; }
        }
        
        /// <summary>
        /// Pairs the buttons by Tag: the one tagged "0" becomes rbOn and any other becomes rbOff. A
        /// missing value is created as DWORD 1, so the button tagged "1" is selected. A missing
        /// key, a button without a Tag or a non-0/1 value throws and disables the whole group.
        /// Handlers are attached only after the initial Select, so loading does not write.
        /// </summary>
        void setPersonalizeKey(GroupBox group)
        {
            try
            {
                RadioButton rbOn = null;
                RadioButton rbOff = null;
                foreach(var item in group.Controls)
                {
                    if (item is RadioButton)
                    {
                        RadioButton rb = (RadioButton)item;
                        if (rb.Tag.ToString() == "0") rbOn = rb;
                        else rbOff = rb;
                    }
                }

                string value = group.Tag.ToString();
                string result;
                using (var reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyNamePersonalize, true))
                {
                    if (reg.GetValue(value) == null)
                    {
                        reg.SetValue(value, 1, Microsoft.Win32.RegistryValueKind.DWord);
                    }
                    result = reg.GetValue(value).ToString();
                }

                // "0" and "1" are the string forms of a DWORD; a DWORD 2 or a string value ends
                // here.
                if (result != "0" && result != "1") throw new Exception();//value not DWORD

                if (result == "0") rbOn.Select();
                else rbOff.Select();

                rbOn.CheckedChanged += new System.EventHandler(rbPersonalize_CheckedChanged);
                rbOff.CheckedChanged += new System.EventHandler(rbPersonalize_CheckedChanged);

            }
            catch { group.Enabled = false; }
        }

        /// <summary>
        /// Wired to both buttons of a group, so it runs on each checked change of either. It writes
        /// the sender's Tag, converted to DWORD, under the value named by the parent group's Tag.
        /// Failures are shown through FormMessage.ExceptionTextOut instead of disabling the group.
        /// </summary>
        private void rbPersonalize_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton rb = (RadioButton)sender;
                string index = rb.Tag.ToString();
                string value = ((GroupBox)rb.Parent).Tag.ToString();

                using (var reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyNamePersonalize, true))
                {
                    reg.SetValue(value, index, Microsoft.Win32.RegistryValueKind.DWord);
                }
                // With autoTheme set, an app-mode change goes through Form1.checkAutoMode and then
                // the form re-themes itself.
                if((rb == rbAppDark || rb == rbAppLight) && savedSettings.autoTheme)
                {
                    Form1.checkAutoMode();
                    setTheme();
                }
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// Shared by both title-bar buttons; it tells them apart by comparing Text with
        /// rbWindowOff's, so the two texts must still differ after LangClass translation. Off
        /// writes 0, anything else writes 1.
        /// </summary>
        private void rbWindowOn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string resultValue = "0";
                if (((RadioButton)sender).Text != rbWindowOff.Text) resultValue = "1";
                Microsoft.Win32.Registry.SetValue(keyNameDWM, "ColorPrevalence", resultValue, Microsoft.Win32.RegistryValueKind.DWord);
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        private void inactiveTitleBarMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // The DWORD is a Win32 COLORREF, and the default 0xFFFFFF gives white when the
                // value is missing. OK writes the picked colour back in the same format; Cancel
                // writes nothing.
                Color color = ColorTranslator.FromWin32(Convert.ToInt32(Registry.GetValue(keyNameDWM, "AccentColorInactive", 0xFFFFFF)));
                colorDialog1.Color = color;
                colorDialog1.FullOpen = true;
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                    Registry.SetValue(keyNameDWM, "AccentColorInactive", ColorTranslator.ToWin32(colorDialog1.Color), RegistryValueKind.DWord);
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        private void desktopBackgroundMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts explorer on a shell path ending in pageWallpaper; Close runs only if
                // Process.Start did not throw.
                Process.Start(Environment.GetEnvironmentVariable("windir") + @"\explorer.exe","shell:::{26EE0668-A00A-44D7-9371-BEB064C98683}\\1\\::{ED834ED6-4B5A-4bfe-8F11-A626DCB6A921}\\pageWallpaper");
                Close();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        private void colourAndMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the background item, ending in pageColorization; on failure the
                // form stays open and shows the error.
                Process.Start(Environment.GetEnvironmentVariable("windir") + @"\explorer.exe", "shell:::{26EE0668-A00A-44D7-9371-BEB064C98683}\\1\\::{ED834ED6-4B5A-4bfe-8F11-A626DCB6A921}\\pageColorization");
                Close();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// Form.ResizeEnd also fires when the user finishes moving the window, which is why only
        /// the position is saved here; size is saved only through the Size menu.
        /// </summary>
        private void FormPersonalise_ResizeEnd(object sender, EventArgs e)
        {
            win10settings.Properties.Settings.Default.formPersPosX = this.Location.X;
            win10settings.Properties.Settings.Default.formPersPosY = this.Location.Y;
            win10settings.Properties.Settings.Default.Save();
        }
        
        private void closeMenu_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Toggles topmost, recolours the item to show the state and saves it so the next load
        /// restores it.
        /// </summary>
        private void topMenu_Click(object sender, EventArgs e)
        {
            topMenu.Checked = !topMenu.Checked;
            TopMost = topMenu.Checked;
            topmenuColors();
            Properties.Settings.Default.formPersTop = topMenu.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Form1.startMenuExeTag sees the item first, and a true result ends the handler. Otherwise
        /// the clicked item's Text picks a web page, falling back to the site root when no item
        /// matches, and the shell opens it.
        /// </summary>
        private void otherMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (Form1.startMenuExeTag(e.ClickedItem)) return;
            string url = "https://www.sample-vendor.example/";
            if (e.ClickedItem.Text == easyDarkModeMenu.Text) url = "https://www.sample-vendor.example/index.php/easy-dark-mode";
            else if (e.ClickedItem.Text == easyInvertMenu.Text) url = "https://www.sample-vendor.example/index.php/easy-invert";
            else if (e.ClickedItem.Text == classicColorPanelMenu.Text) url = "https://www.sample-vendor.example/index.php/classic-color-panel";
            else if (e.ClickedItem.Text == advancedSystemFontMenu.Text) url = "https://www.sample-vendor.example/index.php/advanced-system-font-changer";
            else if (e.ClickedItem.Text == systemFontBoldMenu.Text) url = "https://www.sample-vendor.example/index.php/system-font-bold";
            try
            { Process.Start(url); }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// Stores the current size in formPersSize, which load reads back; failures are ignored.
        /// </summary>
        private void saveMenu_Click(object sender, EventArgs e)
        {
            try
            {
                savedSettings.formPersSize = this.Size;
                savedSettings.Save();
            }
            catch { }
        }

        /// <summary>
        /// Default means the minimum size, 680 x 360, which is applied and saved at once.
        /// </summary>
        private void defaultMenu_Click(object sender, EventArgs e)
        {
            try
            {
                this.Size = MinimumSize;
                savedSettings.formPersSize = this.Size;
                savedSettings.Save();
            }
            catch { }
        }

        /// <summary>
        /// Hands the Other menu to Form1.markMenuExeTag each time its drop-down opens.
        /// </summary>
        private void otherMenu_DropDownOpening(object sender, EventArgs e)
        {
            Form1.markMenuExeTag(sender);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Group box Tags name registry values and radio button Tags hold the DWORD each one
        /// writes. The title-bar group has empty Tags because code names its DWM value directly,
        /// and only its buttons get CheckedChanged here. The order controls are added fixes which
        /// child is Controls[0] in load.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbAppMode = new GroupBox();
            this.rbAppDark = new RadioButton();
            this.rbAppLight = new RadioButton();
            this.gbTransparency = new GroupBox();
            this.rbTransOn = new RadioButton();
            this.rbTransOff = new RadioButton();
            this.gbLightTheme = new GroupBox();
            this.rbLightOn = new RadioButton();
            this.rbLightOff = new RadioButton();
            this.gbColorStart = new GroupBox();
            this.rbStartOn = new RadioButton();
            this.rbStartOff = new RadioButton();
            this.gbColoredTitleBar = new GroupBox();
            this.rbWindowOn = new RadioButton();
            this.rbWindowOff = new RadioButton();
            this.colorDialog1 = new ColorDialog();
            this.menuStrip1 = new MenuStrip();
            this.colorsMenu = new ToolStripMenuItem();
            this.desktopBackgroundMenu = new ToolStripMenuItem();
            this.colourAndMenu = new ToolStripMenuItem();
            this.inactiveTitleBarMenu = new ToolStripMenuItem();
            this.otherMenu = new ToolStripMenuItem();
            this.classicColorPanelMenu = new ToolStripMenuItem();
            this.easyDarkModeMenu = new ToolStripMenuItem();
            this.easyInvertMenu = new ToolStripMenuItem();
            this.advancedSystemFontMenu = new ToolStripMenuItem();
            this.systemFontBoldMenu = new ToolStripMenuItem();
            this.topMenu = new ToolStripMenuItem();
            this.closeMenu = new ToolStripMenuItem();
            this.sizeMenu = new ToolStripMenuItem();
            this.saveMenu = new ToolStripMenuItem();
            this.defaultMenu = new ToolStripMenuItem();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.gbAppMode.SuspendLayout();
            this.gbTransparency.SuspendLayout();
            this.gbLightTheme.SuspendLayout();
            this.gbColorStart.SuspendLayout();
            this.gbColoredTitleBar.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbAppMode
            // 
            this.gbAppMode.Controls.Add(this.rbAppDark);
            this.gbAppMode.Controls.Add(this.rbAppLight);
            this.gbAppMode.Dock = DockStyle.Fill;
            this.gbAppMode.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.gbAppMode.Location = new Point(3, 3);
            this.gbAppMode.Name = "gbAppMode";
            this.gbAppMode.Size = new Size(215, 139);
            this.gbAppMode.TabIndex = 2;
            this.gbAppMode.TabStop = false;
            this.gbAppMode.Tag = "AppsUseLightTheme";
            this.gbAppMode.Text = "App Mode";
            // 
            // rbAppDark
            // 
            this.rbAppDark.AutoSize = true;
            this.rbAppDark.Location = new Point(22, 58);
            this.rbAppDark.Name = "rbAppDark";
            this.rbAppDark.Size = new Size(55, 21);
            this.rbAppDark.TabIndex = 1;
            this.rbAppDark.TabStop = true;
            this.rbAppDark.Tag = "0";
            this.rbAppDark.Text = "Dark";
            this.rbAppDark.UseVisualStyleBackColor = true;
            // 
            // rbAppLight
            // 
            this.rbAppLight.AutoSize = true;
            this.rbAppLight.Location = new Point(22, 33);
            this.rbAppLight.Name = "rbAppLight";
            this.rbAppLight.Size = new Size(58, 21);
            this.rbAppLight.TabIndex = 0;
            this.rbAppLight.TabStop = true;
            this.rbAppLight.Tag = "1";
            this.rbAppLight.Text = "Light";
            this.rbAppLight.UseVisualStyleBackColor = true;
            // 
            // gbTransparency
            // 
            this.gbTransparency.Controls.Add(this.rbTransOn);
            this.gbTransparency.Controls.Add(this.rbTransOff);
            this.gbTransparency.Dock = DockStyle.Fill;
            this.gbTransparency.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.gbTransparency.Location = new Point(224, 3);
            this.gbTransparency.Name = "gbTransparency";
            this.gbTransparency.Size = new Size(215, 139);
            this.gbTransparency.TabIndex = 3;
            this.gbTransparency.TabStop = false;
            this.gbTransparency.Tag = "EnableTransparency";
            this.gbTransparency.Text = "Transparency";
            // 
            // rbTransOn
            // 
            this.rbTransOn.AutoSize = true;
            this.rbTransOn.Location = new Point(22, 33);
            this.rbTransOn.Name = "rbTransOn";
            this.rbTransOn.Size = new Size(44, 21);
            this.rbTransOn.TabIndex = 1;
            this.rbTransOn.TabStop = true;
            this.rbTransOn.Tag = "1";
            this.rbTransOn.Text = "On";
            this.rbTransOn.UseVisualStyleBackColor = true;
            // 
            // rbTransOff
            // 
            this.rbTransOff.AutoSize = true;
            this.rbTransOff.Location = new Point(22, 58);
            this.rbTransOff.Name = "rbTransOff";
            this.rbTransOff.Size = new Size(46, 21);
            this.rbTransOff.TabIndex = 0;
            this.rbTransOff.TabStop = true;
            this.rbTransOff.Tag = "0";
            this.rbTransOff.Text = "Off";
            this.rbTransOff.UseVisualStyleBackColor = true;
            // 
            // gbLightTheme
            // 
            this.gbLightTheme.Controls.Add(this.rbLightOn);
            this.gbLightTheme.Controls.Add(this.rbLightOff);
            this.gbLightTheme.Dock = DockStyle.Fill;
            this.gbLightTheme.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.gbLightTheme.Location = new Point(3, 148);
            this.gbLightTheme.Name = "gbLightTheme";
            this.gbLightTheme.Size = new Size(215, 140);
            this.gbLightTheme.TabIndex = 3;
            this.gbLightTheme.TabStop = false;
            this.gbLightTheme.Tag = "SystemUsesLightTheme";
            this.gbLightTheme.Text = "Light Theme";
            // 
            // rbLightOn
            // 
            this.rbLightOn.AutoSize = true;
            this.rbLightOn.Location = new Point(22, 33);
            this.rbLightOn.Name = "rbLightOn";
            this.rbLightOn.Size = new Size(44, 21);
            this.rbLightOn.TabIndex = 1;
            this.rbLightOn.TabStop = true;
            this.rbLightOn.Tag = "1";
            this.rbLightOn.Text = "On";
            this.rbLightOn.UseVisualStyleBackColor = true;
            // 
            // rbLightOff
            // 
            this.rbLightOff.AutoSize = true;
            this.rbLightOff.Location = new Point(22, 58);
            this.rbLightOff.Name = "rbLightOff";
            this.rbLightOff.Size = new Size(46, 21);
            this.rbLightOff.TabIndex = 0;
            this.rbLightOff.TabStop = true;
            this.rbLightOff.Tag = "0";
            this.rbLightOff.Text = "Off";
            this.rbLightOff.UseVisualStyleBackColor = true;
            // 
            // gbColorStart
            // 
            this.gbColorStart.Controls.Add(this.rbStartOn);
            this.gbColorStart.Controls.Add(this.rbStartOff);
            this.gbColorStart.Dock = DockStyle.Fill;
            this.gbColorStart.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.gbColorStart.Location = new Point(224, 148);
            this.gbColorStart.Name = "gbColorStart";
            this.gbColorStart.Size = new Size(215, 140);
            this.gbColorStart.TabIndex = 3;
            this.gbColorStart.TabStop = false;
            this.gbColorStart.Tag = "ColorPrevalence";
            this.gbColorStart.Text = "Color Start Menu";
            // 
            // rbStartOn
            // 
            this.rbStartOn.AutoSize = true;
            this.rbStartOn.Location = new Point(22, 33);
            this.rbStartOn.Name = "rbStartOn";
            this.rbStartOn.Size = new Size(44, 21);
            this.rbStartOn.TabIndex = 1;
            this.rbStartOn.TabStop = true;
            this.rbStartOn.Tag = "1";
            this.rbStartOn.Text = "On";
            this.rbStartOn.UseVisualStyleBackColor = true;
            // 
            // rbStartOff
            // 
            this.rbStartOff.AutoSize = true;
            this.rbStartOff.Location = new Point(22, 58);
            this.rbStartOff.Name = "rbStartOff";
            this.rbStartOff.Size = new Size(46, 21);
            this.rbStartOff.TabIndex = 0;
            this.rbStartOff.TabStop = true;
            this.rbStartOff.Tag = "0";
            this.rbStartOff.Text = "Off";
            this.rbStartOff.UseVisualStyleBackColor = true;
            // 
            // gbColoredTitleBar
            // 
            this.gbColoredTitleBar.Controls.Add(this.rbWindowOn);
            this.gbColoredTitleBar.Controls.Add(this.rbWindowOff);
            this.gbColoredTitleBar.Dock = DockStyle.Fill;
            this.gbColoredTitleBar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.gbColoredTitleBar.Location = new Point(445, 3);
            this.gbColoredTitleBar.Name = "gbColoredTitleBar";
            this.gbColoredTitleBar.Size = new Size(216, 139);
            this.gbColoredTitleBar.TabIndex = 3;
            this.gbColoredTitleBar.TabStop = false;
            this.gbColoredTitleBar.Tag = "";
            this.gbColoredTitleBar.Text = "Colored Title Bar";
            // 
            // rbWindowOn
            // 
            this.rbWindowOn.AutoSize = true;
            this.rbWindowOn.Location = new Point(22, 33);
            this.rbWindowOn.Name = "rbWindowOn";
            this.rbWindowOn.Size = new Size(44, 21);
            this.rbWindowOn.TabIndex = 1;
            this.rbWindowOn.TabStop = true;
            this.rbWindowOn.Tag = "";
            this.rbWindowOn.Text = "On";
            this.rbWindowOn.UseVisualStyleBackColor = true;
            this.rbWindowOn.CheckedChanged += new System.EventHandler(this.rbWindowOn_CheckedChanged);
            // 
            // rbWindowOff
            // 
            this.rbWindowOff.AutoSize = true;
            this.rbWindowOff.Location = new Point(22, 58);
            this.rbWindowOff.Name = "rbWindowOff";
            this.rbWindowOff.Size = new Size(46, 21);
            this.rbWindowOff.TabIndex = 0;
            this.rbWindowOff.TabStop = true;
            this.rbWindowOff.Tag = "";
            this.rbWindowOff.Text = "Off";
            this.rbWindowOff.UseVisualStyleBackColor = true;
            this.rbWindowOff.CheckedChanged += new System.EventHandler(this.rbWindowOn_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.colorsMenu,
            this.otherMenu,
            this.topMenu,
            this.closeMenu,
            this.sizeMenu});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(664, 29);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // colorsMenu
            // 
            this.colorsMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.desktopBackgroundMenu,
            this.colourAndMenu,
            this.inactiveTitleBarMenu});
            this.colorsMenu.Name = "colorsMenu";
            this.colorsMenu.Size = new Size(70, 25);
            this.colorsMenu.Text = "Colors";
            // 
            // desktopBackgroundMenu
            // 
            this.desktopBackgroundMenu.Image = Properties.Resources.backgroun;
            this.desktopBackgroundMenu.Name = "desktopBackgroundMenu";
            this.desktopBackgroundMenu.Size = new Size(249, 26);
            this.desktopBackgroundMenu.Text = "Desktop Background";
            this.desktopBackgroundMenu.Click += new System.EventHandler(this.desktopBackgroundMenu_Click);
            // 
            // colourAndMenu
            // 
            this.colourAndMenu.Image = Properties.Resources.color;
            this.colourAndMenu.Name = "colourAndMenu";
            this.colourAndMenu.Size = new Size(249, 26);
            this.colourAndMenu.Text = "Color and Appearance";
            this.colourAndMenu.Click += new System.EventHandler(this.colourAndMenu_Click);
            // 
            // inactiveTitleBarMenu
            // 
            this.inactiveTitleBarMenu.Image = Properties.Resources.inactive;
            this.inactiveTitleBarMenu.Name = "inactiveTitleBarMenu";
            this.inactiveTitleBarMenu.Size = new Size(249, 26);
            this.inactiveTitleBarMenu.Text = "Inactive Title Bar";
            this.inactiveTitleBarMenu.Click += new System.EventHandler(this.inactiveTitleBarMenu_Click);
            // 
            // otherMenu
            // 
            this.otherMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.classicColorPanelMenu,
            this.easyDarkModeMenu,
            this.easyInvertMenu,
            this.advancedSystemFontMenu,
            this.systemFontBoldMenu});
            this.otherMenu.Name = "otherMenu";
            this.otherMenu.Size = new Size(188, 25);
            this.otherMenu.Text = "Other Personalization";
            this.otherMenu.DropDownOpening += new System.EventHandler(this.otherMenu_DropDownOpening);
            this.otherMenu.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.otherMenu_DropDownItemClicked);
            // 
            // classicColorPanelMenu
            // 
            this.classicColorPanelMenu.Image = Properties.Resources.colorclassic;
            this.classicColorPanelMenu.Name = "classicColorPanelMenu";
            this.classicColorPanelMenu.Size = new Size(321, 26);
            this.classicColorPanelMenu.Text = "Classic Color Panel";
            // 
            // easyDarkModeMenu
            // 
            this.easyDarkModeMenu.Image = Properties.Resources.easydark;
            this.easyDarkModeMenu.Name = "easyDarkModeMenu";
            this.easyDarkModeMenu.Size = new Size(321, 26);
            this.easyDarkModeMenu.Text = "Easy Dark Mode";
            // 
            // easyInvertMenu
            // 
            this.easyInvertMenu.Image = Properties.Resources.easyinvert;
            this.easyInvertMenu.Name = "easyInvertMenu";
            this.easyInvertMenu.Size = new Size(321, 26);
            this.easyInvertMenu.Text = "Easy Invert";
            // 
            // advancedSystemFontMenu
            // 
            this.advancedSystemFontMenu.Image = Properties.Resources.advchange;
            this.advancedSystemFontMenu.Name = "advancedSystemFontMenu";
            this.advancedSystemFontMenu.Size = new Size(321, 26);
            this.advancedSystemFontMenu.Text = "Advanced System Font Changer";
            // 
            // systemFontBoldMenu
            // 
            this.systemFontBoldMenu.Image = Properties.Resources.sysfontbold;
            this.systemFontBoldMenu.Name = "systemFontBoldMenu";
            this.systemFontBoldMenu.Size = new Size(321, 26);
            this.systemFontBoldMenu.Text = "System Font Bold";
            // 
            // topMenu
            // 
            this.topMenu.Name = "topMenu";
            this.topMenu.Size = new Size(50, 25);
            this.topMenu.Text = "Top";
            this.topMenu.Click += new System.EventHandler(this.topMenu_Click);
            // 
            // closeMenu
            // 
            this.closeMenu.Name = "closeMenu";
            this.closeMenu.Size = new Size(63, 25);
            this.closeMenu.Text = "Close";
            this.closeMenu.Click += new System.EventHandler(this.closeMenu_Click);
            // 
            // sizeMenu
            // 
            this.sizeMenu.Alignment = ToolStripItemAlignment.Right;
            this.sizeMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.saveMenu,
            this.defaultMenu});
            this.sizeMenu.Name = "sizeMenu";
            this.sizeMenu.Size = new Size(53, 25);
            this.sizeMenu.Text = "Size";
            // 
            // saveMenu
            // 
            this.saveMenu.Name = "saveMenu";
            this.saveMenu.Size = new Size(137, 26);
            this.saveMenu.Text = "Save";
            this.saveMenu.Click += new System.EventHandler(this.saveMenu_Click);
            // 
            // defaultMenu
            // 
            this.defaultMenu.Name = "defaultMenu";
            this.defaultMenu.Size = new Size(137, 26);
            this.defaultMenu.Text = "Default";
            this.defaultMenu.Click += new System.EventHandler(this.defaultMenu_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.gbColoredTitleBar, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbColorStart, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.gbTransparency, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbLightTheme, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gbAppMode, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 29);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(664, 291);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // FormPersonalise
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(664, 320);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPersonalise";
            this.Text = "FormPersonalise";
            this.Load += new System.EventHandler(this.FormPersonalise_Load);
            this.ResizeEnd += new System.EventHandler(this.FormPersonalise_ResizeEnd);
            this.gbAppMode.ResumeLayout(false);
            this.gbAppMode.PerformLayout();
            this.gbTransparency.ResumeLayout(false);
            this.gbTransparency.PerformLayout();
            this.gbLightTheme.ResumeLayout(false);
            this.gbLightTheme.PerformLayout();
            this.gbColorStart.ResumeLayout(false);
            this.gbColorStart.PerformLayout();
            this.gbColoredTitleBar.ResumeLayout(false);
            this.gbColoredTitleBar.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
