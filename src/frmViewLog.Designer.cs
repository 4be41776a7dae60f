namespace GaldeRex
{
    partial class frmViewLog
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
            this.tbViewLog = new System.Windows.Forms.TextBox();
            this.btnSaveLog = new System.Windows.Forms.Button();
            this.btnClearLog = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbViewLog
            // 
            this.tbViewLog.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbViewLog.Location = new System.Drawing.Point(12, 12);
            this.tbViewLog.Multiline = true;
            this.tbViewLog.Name = "tbViewLog";
            this.tbViewLog.ReadOnly = true;
            this.tbViewLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbViewLog.Size = new System.Drawing.Size(467, 222);
            this.tbViewLog.TabIndex = 1;
            // 
            // btnSaveLog
            // 
            this.btnSaveLog.Location = new System.Drawing.Point(13, 241);
            this.btnSaveLog.Name = "btnSaveLog";
            this.btnSaveLog.Size = new System.Drawing.Size(75, 23);
            this.btnSaveLog.TabIndex = 0;
            this.btnSaveLog.Text = "Save Log";
            this.btnSaveLog.UseVisualStyleBackColor = true;
            this.btnSaveLog.Click += new System.EventHandler(this.btnSaveLog_Click);
            // 
            // btnClearLog
            // 
            this.btnClearLog.Location = new System.Drawing.Point(404, 241);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(75, 23);
            this.btnClearLog.TabIndex = 2;
            this.btnClearLog.Text = "Clear Log";
            this.btnClearLog.UseVisualStyleBackColor = true;
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            // 
            // frmViewLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 272);
            this.Controls.Add(this.btnClearLog);
            this.Controls.Add(this.btnSaveLog);
            this.Controls.Add(this.tbViewLog);
            this.MaximizeBox = false;
            this.Name = "frmViewLog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "View Log";
            this.Load += new System.EventHandler(this.frmViewLog_Load);
            this.Resize += new System.EventHandler(this.frmViewLog_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbViewLog;
        private System.Windows.Forms.Button btnSaveLog;
        private System.Windows.Forms.Button btnClearLog;
    }
}
