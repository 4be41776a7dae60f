using System;
using System.Windows.Forms;

namespace GaldeRex
{
    public partial class frmSelectSeasonName : Form
    {
        /// <summary>
        /// The series name to look up, read after the dialog closes with OK.
        /// </summary>
        public string SeasonName
        {
            get { return tbSeasonName.Text; }
        }

        public frmSelectSeasonName(string seasonName)
        {
            InitializeComponent();
            // Without a series name from the file, the name looked up last is offered.
            if (seasonName != "")
                tbSeasonName.Text = seasonName;
            else
                tbSeasonName.Text = new Settings().LastSeasonLookedUp;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            new Settings().LastSeasonLookedUp = tbSeasonName.Text;
        }
    }
}
