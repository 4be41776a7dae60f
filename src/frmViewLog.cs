/*
 * Log viewer that loads the text from Log into a read-only box, clears or saves it on request, and
 * lays the controls out again on resize.
 */
using System;
using System.Windows.Forms;
using System.IO;
using GaldeRex.classes;

namespace GaldeRex
{
    public partial class frmViewLog : Form
    {
        public frmViewLog()
        {
            InitializeComponent();
        }

        private void frmViewLog_Load(object sender, EventArgs e)
        {
            tbViewLog.Text = Log.Read();
        }

        private void btnClearLog_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to clear the log?", "Confirm - Clear the log", MessageBoxButtons.OKCancel)== DialogResult.OK)
            {
                Log.Clear();
                tbViewLog.Clear();
            }
        }

        private void btnSaveLog_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Text files (*.txt)|*.txt";

            // The file is read again from disk, so entries written since the form opened are saved
            // too.
            if (dialog.ShowDialog() == DialogResult.OK)
                System.IO.File.WriteAllText(dialog.FileName, Log.Read());
        }

        private void frmViewLog_Resize(object sender, EventArgs e)
        {
            // The box keeps its left offset as a margin on both sides: a client width of 491 gives
            // 491 - 2*12 = 467, and Clear Log sits at 491 - 12 - 75 = 404, matching the designer
            // layout.
            tbViewLog.Width = this.DisplayRectangle.Width - (tbViewLog.Left * 2);
            tbViewLog.Height = this.DisplayRectangle.Height - (tbViewLog.Left * 2) - (btnSaveLog.Height + 7);
            btnSaveLog.Top = btnClearLog.Top = tbViewLog.Bottom + 7;
            btnClearLog.Left = this.DisplayRectangle.Width - tbViewLog.Left - btnClearLog.Width;
        }
    }
}
