/*
 * Settings dialog that edits the filter keys and the auto-increment flag through one Settings
 * object read when the form is built. The list box holds the working copy of the keys: adding,
 * editing, deleting and downloading change only the list, and Ok copies it back together with the
 * key file address. The tree on the left picks which of the two panels is shown.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Net;
using GaldeRex.classes;

namespace GaldeRex
{
    public partial class frmSettings : Form
    {
        Settings settings;

        public frmSettings()
        {
            InitializeComponent();

            settings = new Settings();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            foreach (string keyWord in settings.FilterKeys)
                lbKeyWords.Items.Add(keyWord);

            cbAutoIncrement.Checked = settings.AutoIncrement;

            // Selecting the first key raises SelectedIndexChanged, which enables Update and
            // Delete.
            if (lbKeyWords.Items.Count > 0)
                lbKeyWords.SelectedIndex = 0;

            tbFilterKeyUrl.Text = settings.DefaultFilterKeyUrl;
        }

        private void btnAddFilterKeyWord_Click(object sender, EventArgs e)
        {
            // New keys go to the top and become selected; empty text is inserted too, and
            // filterName in FileName skips empty keys when it filters names.
            lbKeyWords.Items.Insert(0, tbKeyWord.Text);
            lbKeyWords.SetSelected(0, true);
            tbKeyWord.Clear();
            tbKeyWord.Focus();
        }

        private void lbKeyWords_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The buttons are only ever enabled here; the click handlers guard against having no
            // selection instead.
            if (lbKeyWords.Items.Count > 0)
            {
                btnDelete.Enabled = true;
                btnUpdate.Enabled = true;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int position = lbKeyWords.SelectedIndex;
            if (position < 0)
                return;

            lbKeyWords.Items.RemoveAt(position);

            if (lbKeyWords.Items.Count > 0)
            {
                // Selection moves to the item above the deleted one; deleting the first item gives
                // -1, which leaves nothing selected.
                lbKeyWords.SelectedIndex = position - 1;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (lbKeyWords.SelectedIndex < 0)
                return;
            // Opens frmChangeKeyValue with the selected key and, on OK, puts its NewValue in that
            // slot; the double-click handler below does the same.
            frmChangeKeyValue form = new frmChangeKeyValue(lbKeyWords.Items[lbKeyWords.SelectedIndex].ToString());

            if (form.ShowDialog() == DialogResult.OK)
            {
                lbKeyWords.Items[lbKeyWords.SelectedIndex] = form.NewValue;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ArrayList newFilterKeys = new ArrayList();

            // The foreach casts every list item to string, so the list must hold only strings.
            foreach (string filterItem in lbKeyWords.Items)
                newFilterKeys.Add(filterItem);

            settings.FilterKeys = newFilterKeys;
            settings.DefaultFilterKeyUrl = tbFilterKeyUrl.Text;

            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
            // The flag goes to the Settings object as soon as the box changes, so Cancel, which
            // only closes the form, does not undo it.
            settings.AutoIncrement = cbAutoIncrement.Checked;
        }

        private void btnDefaultKeys_Click(object sender, EventArgs e)
        {
            string keyFileUrl = tbFilterKeyUrl.Text;
            // Counting the keys before the download marks where the downloaded keys start.
            int knownKeys = settings.FilterKeys.Count;

            try
            {
                lblDefaultKeys.Text = "Downloading";
                settings.AddToFilterKeys(keyFileUrl);
                // The bar jumps to 100 only after the call returns; there is no progress in
                // between.
                pbDefaultKeys.Value = 100;
                lblDefaultKeys.Text = "Downloaded succeeded, updating list";

                // The keys that the download added join the list, which keeps the edits that Ok
                // has not saved yet.
                for (int i = knownKeys; i < settings.FilterKeys.Count; i++)
                    if (!lbKeyWords.Items.Contains(settings.FilterKeys[i]))
                        lbKeyWords.Items.Add(settings.FilterKeys[i]);

                if (lbKeyWords.Items.Count > 0)
                    lbKeyWords.SelectedIndex = 0;
            }
            catch (WebException ex)
            {
                // A response means the server answered, with 404 when the file is missing.
                if (ex.Response != null)
                {
                    HttpStatusCode code = ((HttpWebResponse)ex.Response).StatusCode;
                    // Not found and other status codes differ only in wording; both are logged
                    // with the address.
                    if (code == System.Net.HttpStatusCode.NotFound)
                    {
                        Log.WriteLine("settings.cs", string.Format("Filter key {0} throwing WebException NotFound", keyFileUrl));
                        lblDefaultKeys.Text = "Download failed. Could not find the filter key file.";
                        pbDefaultKeys.Value = 0;
                    }
                    else
                    {
                        Log.WriteLine("settings.cs", string.Format("Filter key {0} throwing WebException {1}", keyFileUrl, code));
                        lblDefaultKeys.Text = string.Format("Download failed. The server answered {0}.", code);
                        pbDefaultKeys.Value = 0;
                    }
                }
                else
                {
                    // Without a response no server answered, so the WebExceptionStatus is logged
                    // instead of a status code.
                    Log.WriteLine("settings.cs", string.Format("Web connection could not be established: throwing {0} : {1}", ex.GetType().ToString(), ex.Status.ToString()));
                    lblDefaultKeys.Text = "Connection Failure, check your internet connection.";
                }
            }
            catch (System.IO.IOException ex)
            {
                // An address without a scheme is read as a path in the working folder.
                Log.WriteLine("settings.cs", string.Format("Filter key {0} throwing {1}", keyFileUrl, ex.GetType()));
                lblDefaultKeys.Text = "Download failed. Could not find the filter key file.";
                pbDefaultKeys.Value = 0;
            }
            catch (System.Xml.XmlException ex)
            {
                // A file that is reached but cannot be parsed as XML lands here; the parser's
                // message is logged.
                Log.WriteLine("settings.cs", string.Format("Filter key {0} is not a key list: {1}", keyFileUrl, ex.Message));
                lblDefaultKeys.Text = "Download failed. The filter key file could not be read.";
                pbDefaultKeys.Value = 0;
            }
        }

        private void tvList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            AllPannelsInvisible();

            // Panels are chosen by node text, so the cases must match the node texts set in
            // InitializeComponent; any other text leaves both panels hidden.
            switch (tvList.SelectedNode.Text)
            {
                case "General":
                    pnlGeneral.Visible = true;
                    break;
                case "Filter":
                    pnlFilter.Visible = true;
                    break;
            }
        }

        private void AllPannelsInvisible()
        {
            pnlFilter.Visible = false;
            pnlGeneral.Visible = false;
        }

        private void lbKeyWords_DoubleClick(object sender, EventArgs e)
        {
            // Same edit as btnUpdate_Click; with nothing selected a double click does nothing.
            if (lbKeyWords.SelectedIndex < 0)
                return;
            frmChangeKeyValue form = new frmChangeKeyValue(lbKeyWords.Items[lbKeyWords.SelectedIndex].ToString());

            if (form.ShowDialog() == DialogResult.OK)
            {
                lbKeyWords.Items[lbKeyWords.SelectedIndex] = form.NewValue;
            }
        }
    }
}
