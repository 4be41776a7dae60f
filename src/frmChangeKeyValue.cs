using System;
using System.Windows.Forms;

namespace GaldeRex
{
    public partial class frmChangeKeyValue : Form
    {
        /// <summary>
        /// The edited key, read after the dialog closes with OK.
        /// </summary>
        public string NewValue
        {
            get { return tbKeyValue.Text; }
        }

        public frmChangeKeyValue(string key)
        {
            InitializeComponent();
            tbKeyValue.Text = key;
        }
    }
}
