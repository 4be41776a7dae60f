namespace GaldeRex
{
    partial class frmSettings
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("General");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Filter");
            this.tvList = new System.Windows.Forms.TreeView();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbKeyWord = new System.Windows.Forms.TextBox();
            this.btnAddFilterKeyWord = new System.Windows.Forms.Button();
            this.lbKeyWords = new System.Windows.Forms.ListBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbMiscSettings = new System.Windows.Forms.GroupBox();
            this.cbAutoIncrement = new System.Windows.Forms.CheckBox();
            this.btnDefaultKeys = new System.Windows.Forms.Button();
            this.pbDefaultKeys = new System.Windows.Forms.ProgressBar();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.tbFilterKeyUrl = new System.Windows.Forms.TextBox();
            this.lblFilterKeyUrl = new System.Windows.Forms.Label();
            this.lblDefaultKeys = new System.Windows.Forms.Label();
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.gbMiscSettings.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            this.pnlGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvList
            // 
            this.tvList.Location = new System.Drawing.Point(12, 12);
            this.tvList.Name = "tvList";
            treeNode1.Name = "tvnGeneral";
            treeNode1.Text = "General";
            treeNode2.Name = "tvnFilter";
            treeNode2.Text = "Filter";
            this.tvList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.tvList.Size = new System.Drawing.Size(83, 329);
            this.tvList.TabIndex = 0;
            this.tvList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvList_AfterSelect);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(101, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(268, 15);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "General";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbKeyWord
            // 
            this.tbKeyWord.Location = new System.Drawing.Point(0, 37);
            this.tbKeyWord.Name = "tbKeyWord";
            this.tbKeyWord.Size = new System.Drawing.Size(239, 20);
            this.tbKeyWord.TabIndex = 2;
            // 
            // btnAddFilterKeyWord
            // 
            this.btnAddFilterKeyWord.Location = new System.Drawing.Point(243, 37);
            this.btnAddFilterKeyWord.Name = "btnAddFilterKeyWord";
            this.btnAddFilterKeyWord.Size = new System.Drawing.Size(23, 20);
            this.btnAddFilterKeyWord.TabIndex = 3;
            this.btnAddFilterKeyWord.Text = "+";
            this.btnAddFilterKeyWord.UseVisualStyleBackColor = true;
            this.btnAddFilterKeyWord.Click += new System.EventHandler(this.btnAddFilterKeyWord_Click);
            // 
            // lbKeyWords
            // 
            this.lbKeyWords.FormattingEnabled = true;
            this.lbKeyWords.Location = new System.Drawing.Point(0, 63);
            this.lbKeyWords.Name = "lbKeyWords";
            this.lbKeyWords.Size = new System.Drawing.Size(268, 95);
            this.lbKeyWords.TabIndex = 5;
            this.lbKeyWords.SelectedIndexChanged += new System.EventHandler(this.lbKeyWords_SelectedIndexChanged);
            this.lbKeyWords.DoubleClick += new System.EventHandler(this.lbKeyWords_DoubleClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Location = new System.Drawing.Point(0, 164);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(62, 23);
            this.btnUpdate.TabIndex = 6;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(204, 164);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(62, 23);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(266, 34);
            this.label2.TabIndex = 8;
            this.label2.Text = "Use this tool to add filter keywords that the application will extract from all f" +
                "ile Names";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(213, 318);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(294, 318);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbMiscSettings
            // 
            this.gbMiscSettings.Controls.Add(this.cbAutoIncrement);
            this.gbMiscSettings.Location = new System.Drawing.Point(3, 7);
            this.gbMiscSettings.Name = "gbMiscSettings";
            this.gbMiscSettings.Size = new System.Drawing.Size(262, 51);
            this.gbMiscSettings.TabIndex = 11;
            this.gbMiscSettings.TabStop = false;
            this.gbMiscSettings.Text = "Misc Settings";
            // 
            // cbAutoIncrement
            // 
            this.cbAutoIncrement.AutoSize = true;
            this.cbAutoIncrement.Location = new System.Drawing.Point(7, 20);
            this.cbAutoIncrement.Name = "cbAutoIncrement";
            this.cbAutoIncrement.Size = new System.Drawing.Size(200, 17);
            this.cbAutoIncrement.TabIndex = 0;
            this.cbAutoIncrement.Text = "Auto Increment codes after renaming";
            this.cbAutoIncrement.UseVisualStyleBackColor = true;
            this.cbAutoIncrement.CheckedChanged += new System.EventHandler(this.cbAutoIncrement_CheckedChanged);
            // 
            // btnDefaultKeys
            // 
            this.btnDefaultKeys.Location = new System.Drawing.Point(0, 193);
            this.btnDefaultKeys.Name = "btnDefaultKeys";
            this.btnDefaultKeys.Size = new System.Drawing.Size(136, 23);
            this.btnDefaultKeys.TabIndex = 12;
            this.btnDefaultKeys.Text = "Download Default Keys";
            this.btnDefaultKeys.UseVisualStyleBackColor = true;
            this.btnDefaultKeys.Click += new System.EventHandler(this.btnDefaultKeys_Click);
            // 
            // pbDefaultKeys
            // 
            this.pbDefaultKeys.Location = new System.Drawing.Point(143, 193);
            this.pbDefaultKeys.Name = "pbDefaultKeys";
            this.pbDefaultKeys.Size = new System.Drawing.Size(123, 23);
            this.pbDefaultKeys.TabIndex = 13;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.tbFilterKeyUrl);
            this.pnlFilter.Controls.Add(this.lblFilterKeyUrl);
            this.pnlFilter.Controls.Add(this.lblDefaultKeys);
            this.pnlFilter.Controls.Add(this.btnDefaultKeys);
            this.pnlFilter.Controls.Add(this.pbDefaultKeys);
            this.pnlFilter.Controls.Add(this.label2);
            this.pnlFilter.Controls.Add(this.tbKeyWord);
            this.pnlFilter.Controls.Add(this.btnAddFilterKeyWord);
            this.pnlFilter.Controls.Add(this.lbKeyWords);
            this.pnlFilter.Controls.Add(this.btnUpdate);
            this.pnlFilter.Controls.Add(this.btnDelete);
            this.pnlFilter.Location = new System.Drawing.Point(101, 32);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(268, 281);
            this.pnlFilter.TabIndex = 14;
            this.pnlFilter.Visible = false;
            // 
            // tbFilterKeyUrl
            // 
            this.tbFilterKeyUrl.Location = new System.Drawing.Point(73, 241);
            this.tbFilterKeyUrl.Name = "tbFilterKeyUrl";
            this.tbFilterKeyUrl.Size = new System.Drawing.Size(195, 20);
            this.tbFilterKeyUrl.TabIndex = 16;
            // 
            // lblFilterKeyUrl
            // 
            this.lblFilterKeyUrl.AutoSize = true;
            this.lblFilterKeyUrl.Location = new System.Drawing.Point(1, 244);
            this.lblFilterKeyUrl.Name = "lblFilterKeyUrl";
            this.lblFilterKeyUrl.Size = new System.Drawing.Size(66, 13);
            this.lblFilterKeyUrl.TabIndex = 15;
            this.lblFilterKeyUrl.Text = "Filter Key Url";
            // 
            // lblDefaultKeys
            // 
            this.lblDefaultKeys.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblDefaultKeys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDefaultKeys.Location = new System.Drawing.Point(0, 219);
            this.lblDefaultKeys.Name = "lblDefaultKeys";
            this.lblDefaultKeys.Size = new System.Drawing.Size(268, 16);
            this.lblDefaultKeys.TabIndex = 14;
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.Controls.Add(this.gbMiscSettings);
            this.pnlGeneral.Location = new System.Drawing.Point(101, 30);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new System.Drawing.Size(268, 282);
            this.pnlGeneral.TabIndex = 14;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(381, 352);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.pnlGeneral);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tvList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.gbMiscSettings.ResumeLayout(false);
            this.gbMiscSettings.PerformLayout();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.pnlGeneral.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tvList;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox tbKeyWord;
        private System.Windows.Forms.Button btnAddFilterKeyWord;
        private System.Windows.Forms.ListBox lbKeyWords;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox gbMiscSettings;
        private System.Windows.Forms.CheckBox cbAutoIncrement;
        private System.Windows.Forms.Button btnDefaultKeys;
        private System.Windows.Forms.ProgressBar pbDefaultKeys;
        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.Panel pnlGeneral;
        private System.Windows.Forms.Label lblDefaultKeys;
        private System.Windows.Forms.TextBox tbFilterKeyUrl;
        private System.Windows.Forms.Label lblFilterKeyUrl;
        private System.Windows.Forms.PrintDialog printDialog1;
    }
}
