namespace win10settings
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.networkInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.languageMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.languageFileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.translateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.autostartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.closeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.rbClassicPersonalisation = new System.Windows.Forms.RadioButton();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(384, 29);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainMenu
            // 
            this.mainMenu.DropDown = this.contextMenuStrip1;
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(58, 25);
            this.mainMenu.Text = "Menu";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.networkInfoMenu,
            this.languageMenu,
            this.translateMenu,
            this.autostartMenu,
            this.closeMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 136);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // networkInfoMenu
            // 
            this.networkInfoMenu.Image = global::win10settings.Properties.Resources.network_adapter;
            this.networkInfoMenu.Name = "networkInfoMenu";
            this.networkInfoMenu.Size = new System.Drawing.Size(180, 26);
            this.networkInfoMenu.Text = "Network Info";
            this.networkInfoMenu.DropDownOpening += new System.EventHandler(this.networkInfoMenu_DropDownOpening);
            // 
            // languageMenu
            // 
            this.languageMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageFileMenu});
            this.languageMenu.Name = "languageMenu";
            this.languageMenu.Size = new System.Drawing.Size(180, 26);
            this.languageMenu.Text = "Language";
            this.languageMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.languageMenu_DropDownItemClicked);
            // 
            // languageFileMenu
            // 
            this.languageFileMenu.Name = "languageFileMenu";
            this.languageFileMenu.Size = new System.Drawing.Size(180, 26);
            this.languageFileMenu.Text = "Language File";
            // 
            // translateMenu
            // 
            this.translateMenu.Name = "translateMenu";
            this.translateMenu.Size = new System.Drawing.Size(180, 26);
            this.translateMenu.Text = "Translate";
            this.translateMenu.Click += new System.EventHandler(this.translateMenu_Click);
            // 
            // autostartMenu
            // 
            this.autostartMenu.Name = "autostartMenu";
            this.autostartMenu.Size = new System.Drawing.Size(180, 26);
            this.autostartMenu.Text = "Autostart";
            this.autostartMenu.Click += new System.EventHandler(this.autostartMenu_Click);
            // 
            // closeMenu
            // 
            this.closeMenu.Name = "closeMenu";
            this.closeMenu.Size = new System.Drawing.Size(180, 26);
            this.closeMenu.Text = "Close";
            this.closeMenu.Click += new System.EventHandler(this.closeMenu_Click);
            // 
            // rbClassicPersonalisation
            // 
            this.rbClassicPersonalisation.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbClassicPersonalisation.Location = new System.Drawing.Point(20, 50);
            this.rbClassicPersonalisation.Name = "rbClassicPersonalisation";
            this.rbClassicPersonalisation.Size = new System.Drawing.Size(344, 40);
            this.rbClassicPersonalisation.TabIndex = 1;
            this.rbClassicPersonalisation.Text = "Classic Personalisation";
            this.rbClassicPersonalisation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbClassicPersonalisation.UseVisualStyleBackColor = true;
            this.rbClassicPersonalisation.Click += new System.EventHandler(this.rbClassicPersonalisation_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 121);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.rbClassicPersonalisation);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainMenu;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem networkInfoMenu;
        private System.Windows.Forms.ToolStripMenuItem languageMenu;
        private System.Windows.Forms.ToolStripMenuItem languageFileMenu;
        private System.Windows.Forms.ToolStripMenuItem translateMenu;
        private System.Windows.Forms.ToolStripMenuItem autostartMenu;
        private System.Windows.Forms.ToolStripMenuItem closeMenu;
        private System.Windows.Forms.RadioButton rbClassicPersonalisation;
    }
}
