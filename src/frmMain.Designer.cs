namespace GaldeRex
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbFileList = new System.Windows.Forms.ListBox();
            this.lblOldName = new System.Windows.Forms.Label();
            this.lblNewName = new System.Windows.Forms.Label();
            this.tbNewName = new System.Windows.Forms.TextBox();
            this.tbOldName = new System.Windows.Forms.TextBox();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verifyEpisodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.determineEpisodeNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuSeason = new System.Windows.Forms.NumericUpDown();
            this.lblSeason = new System.Windows.Forms.Label();
            this.lblEpisode = new System.Windows.Forms.Label();
            this.nuEpisode = new System.Windows.Forms.NumericUpDown();
            this.msMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuSeason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuEpisode)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFileList
            // 
            this.lbFileList.FormattingEnabled = true;
            this.lbFileList.Location = new System.Drawing.Point(9, 27);
            this.lbFileList.Name = "lbFileList";
            this.lbFileList.Size = new System.Drawing.Size(366, 186);
            this.lbFileList.TabIndex = 0;
            this.lbFileList.SelectedIndexChanged += new System.EventHandler(this.lbFileList_SelectedIndexChanged);
            // 
            // lblOldName
            // 
            this.lblOldName.AutoSize = true;
            this.lblOldName.Location = new System.Drawing.Point(6, 222);
            this.lblOldName.Name = "lblOldName";
            this.lblOldName.Size = new System.Drawing.Size(57, 13);
            this.lblOldName.TabIndex = 1;
            this.lblOldName.Text = "Old Name:";
            // 
            // lblNewName
            // 
            this.lblNewName.AutoSize = true;
            this.lblNewName.Location = new System.Drawing.Point(6, 248);
            this.lblNewName.Name = "lblNewName";
            this.lblNewName.Size = new System.Drawing.Size(63, 13);
            this.lblNewName.TabIndex = 4;
            this.lblNewName.Text = "New Name:";
            // 
            // tbNewName
            // 
            this.tbNewName.Location = new System.Drawing.Point(75, 245);
            this.tbNewName.Name = "tbNewName";
            this.tbNewName.Size = new System.Drawing.Size(300, 20);
            this.tbNewName.TabIndex = 1;
            this.tbNewName.TextChanged += new System.EventHandler(this.tbNewName_TextChanged);
            this.tbNewName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNewName_KeyPress);
            // 
            // tbOldName
            // 
            this.tbOldName.Enabled = false;
            this.tbOldName.Location = new System.Drawing.Point(75, 219);
            this.tbOldName.Name = "tbOldName";
            this.tbOldName.Size = new System.Drawing.Size(300, 20);
            this.tbOldName.TabIndex = 6;
            // 
            // msMenu
            // 
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(384, 24);
            this.msMenu.TabIndex = 7;
            this.msMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectFilesToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // selectFilesToolStripMenuItem
            // 
            this.selectFilesToolStripMenuItem.Name = "selectFilesToolStripMenuItem";
            this.selectFilesToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.selectFilesToolStripMenuItem.Text = "Select Files";
            this.selectFilesToolStripMenuItem.Click += new System.EventHandler(this.selectFilesToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.addToolStripMenuItem.Text = "Add Files";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.deleteToolStripMenuItem.Text = "Remove Selected File";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verifyEpisodeToolStripMenuItem,
            this.determineEpisodeNameToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // verifyEpisodeToolStripMenuItem
            // 
            this.verifyEpisodeToolStripMenuItem.Name = "verifyEpisodeToolStripMenuItem";
            this.verifyEpisodeToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.verifyEpisodeToolStripMenuItem.Text = "Verify Episode";
            this.verifyEpisodeToolStripMenuItem.Click += new System.EventHandler(this.verifyEpisodeToolStripMenuItem_Click);
            // 
            // determineEpisodeNameToolStripMenuItem
            // 
            this.determineEpisodeNameToolStripMenuItem.Name = "determineEpisodeNameToolStripMenuItem";
            this.determineEpisodeNameToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.determineEpisodeNameToolStripMenuItem.Text = "Determine Episode Name";
            this.determineEpisodeNameToolStripMenuItem.Click += new System.EventHandler(this.determineEpisodeNameToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.viewLogToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // viewLogToolStripMenuItem
            // 
            this.viewLogToolStripMenuItem.Name = "viewLogToolStripMenuItem";
            this.viewLogToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.viewLogToolStripMenuItem.Text = "View Log";
            this.viewLogToolStripMenuItem.Click += new System.EventHandler(this.viewLogToolStripMenuItem_Click);
            // 
            // nuSeason
            // 
            this.nuSeason.Location = new System.Drawing.Point(75, 271);
            this.nuSeason.Name = "nuSeason";
            this.nuSeason.Size = new System.Drawing.Size(107, 20);
            this.nuSeason.TabIndex = 2;
            this.nuSeason.ValueChanged += new System.EventHandler(this.nuSeason_ValueChanged);
            // 
            // lblSeason
            // 
            this.lblSeason.AutoSize = true;
            this.lblSeason.Location = new System.Drawing.Point(6, 273);
            this.lblSeason.Name = "lblSeason";
            this.lblSeason.Size = new System.Drawing.Size(46, 13);
            this.lblSeason.TabIndex = 9;
            this.lblSeason.Text = "Season:";
            // 
            // lblEpisode
            // 
            this.lblEpisode.AutoSize = true;
            this.lblEpisode.Location = new System.Drawing.Point(214, 273);
            this.lblEpisode.Name = "lblEpisode";
            this.lblEpisode.Size = new System.Drawing.Size(48, 13);
            this.lblEpisode.TabIndex = 10;
            this.lblEpisode.Text = "Episode:";
            // 
            // nuEpisode
            // 
            this.nuEpisode.Location = new System.Drawing.Point(268, 271);
            this.nuEpisode.Name = "nuEpisode";
            this.nuEpisode.Size = new System.Drawing.Size(107, 20);
            this.nuEpisode.TabIndex = 3;
            this.nuEpisode.ValueChanged += new System.EventHandler(this.nuEpisode_ValueChanged);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 300);
            this.Controls.Add(this.nuEpisode);
            this.Controls.Add(this.lblEpisode);
            this.Controls.Add(this.lblSeason);
            this.Controls.Add(this.nuSeason);
            this.Controls.Add(this.tbOldName);
            this.Controls.Add(this.tbNewName);
            this.Controls.Add(this.lblNewName);
            this.Controls.Add(this.lblOldName);
            this.Controls.Add(this.lbFileList);
            this.Controls.Add(this.msMenu);
            this.MainMenuStrip = this.msMenu;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "frmMain";
            this.ShowIcon = false;
            this.Text = "JalsaRix 3";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuSeason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuEpisode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lbFileList;
        private System.Windows.Forms.Label lblOldName;
        private System.Windows.Forms.Label lblNewName;
        private System.Windows.Forms.TextBox tbNewName;
        private System.Windows.Forms.TextBox tbOldName;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verifyEpisodeToolStripMenuItem;
        private System.Windows.Forms.NumericUpDown nuSeason;
        private System.Windows.Forms.Label lblSeason;
        private System.Windows.Forms.Label lblEpisode;
        private System.Windows.Forms.NumericUpDown nuEpisode;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem determineEpisodeNameToolStripMenuItem;
    }
}
