using System;
using System.Windows.Forms;
using GaldeRex.classes;

namespace GaldeRex
{
    public partial class frmWeb : Form
    {
        private const string SEARCHURL = "https://thetvdb.com/search?query=";

        public frmWeb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows TheTVDB's series search for the name. Once the user has closed the form, Show
        /// throws ObjectDisposedException.
        /// </summary>
        public void FetchShow(string showName)
        {
            string url = SEARCHURL + Uri.EscapeDataString(showName);

            Text = showName;
            Log.WriteLine("frmWeb.cs", String.Format("Looking up '{0}' at '{1}'", showName, url));
            wbBrowser.Navigate(url);
            Show();
        }
    }
}
