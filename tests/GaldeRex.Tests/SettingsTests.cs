/*
 * Exercises the settings dialog and the persisted Settings. Tests open frmSettings from the main
 * window's menu or directly and script it through a queued answer that acts on the form. They then
 * check how the main window parses its files again and what a fresh Settings reads back.
 * settings.xml in the work folder is the state shared between steps, since each new Settings reads
 * what an earlier one wrote. One test runs a loopback HTTP listener on a background thread to
 * drive the key download against a key file, a page with no keys, a 404 and a closed port.
 */
using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GaldeRex.Tests
{
    public class SettingsTests : InWorkFolder
    {
        /// <summary>
        /// Chooses Filter in the tree, which shows the filter panel.
        /// </summary>
        private static void ShowFilter(Form settings)
        {
            TreeView tree = Get<TreeView>(settings, "tvList");
            // Index 1 is the second root node of the tree.
            tree.SelectedNode = tree.Nodes[1];
        }

        private static void AddKey(Form settings, string key)
        {
            // Keys are added through the text box and button, the same path a user takes, so the
            // form's own handling applies.
            Get<TextBox>(settings, "tbKeyWord").Text = key;
            Click(settings, "btnAddFilterKeyWord");
        }

        private static string[] Keys(Form settings)
        {
            return Get<ListBox>(settings, "lbKeyWords").Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Builds a script for one key-edit dialog that sets the new value and confirms; each call
        /// is queued as a separate later answer.
        /// </summary>
        private static Action<Form> ChangeKeyTo(string value)
        {
            return form =>
            {
                Get<TextBox>(form, "tbKeyValue").Text = value;
                Click(form, "btnOk");
            };
        }

        [Fact]
        public void FilterKeys_AddUpdateDeleteAndOk_ParseTheFilesAgain()
        {
            frmMain main = Open("Lost.S02E05.Orientation.720p.HDTV.avi");
            // The first answer drives the settings dialog. The two ChangeKeyTo answers are used in
            // order by the edit dialogs that Update and the double-click open.
            Dialogs.Answer(settings =>
            {
                ShowFilter(settings);
                // An empty key is accepted and kept, as the final list shows.
                AddKey(settings, "");
                AddKey(settings, "720p");
                AddKey(settings, "Foo");
                // New keys go to the top and become the selection, so Update edits 'Foo' into
                // 'Bar'. The double-click on index 0 then edits 'Bar' into 'HDTV'.
                Click(settings, "btnUpdate");
                Get<ListBox>(settings, "lbKeyWords").SelectedIndex = 0;
                Raise(Get<ListBox>(settings, "lbKeyWords"), "OnDoubleClick", EventArgs.Empty);
                AddKey(settings, "Gone");
                Click(settings, "btnDelete");
                // Deleting the top key leaves nothing selected to update.
                Click(settings, "btnUpdate");
                // With no selection the double-click opens no editor either, which is why only two
                // edit answers were queued.
                Raise(Get<ListBox>(settings, "lbKeyWords"), "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(new[] { "HDTV", "720p", "" }, Keys(settings));
                Click(settings, "btnOk");
            }, ChangeKeyTo("Bar"), ChangeKeyTo("HDTV"));
            // OK saves the keys and the main window parses its files again, so '720p' and 'HDTV'
            // are dropped from the title.
            Click(main, "settingsToolStripMenuItem");

            Assert.Equal("02x05 - Orientation.avi", Get<TextBox>(main, "tbOldName").Text);
            // A File made afterwards uses the saved keys too: '720p' is stripped, leaving the
            // title 'Abandoned'.
            Assert.Equal("02x06 - Abandoned.avi", new File(Video("Lost.S02E06.Abandoned.720p.avi")).FileName.ToString());

            Dialogs.Answer(settings =>
            {
                ShowFilter(settings);
                AddKey(settings, "Abandoned");
                // Cancel discards the added key, so the saved list is unchanged.
                Click(settings, "btnCancel");
            });
            Click(main, "settingsToolStripMenuItem");
            Assert.Equal(new[] { "HDTV", "720p", "" }, new Settings().FilterKeys.Cast<string>());
        }

        [Fact]
        public void DownloadDefaultKeys_MergesTheListOrSaysWhatFailed()
        {
            // Starting from one saved key lets the merge be seen: existing keys stay, new ones are
            // added, and a duplicate is not repeated.
            new Settings().FilterKeys = new ArrayList { "HDTV" };
            string server = "http://127.0.0.1:" + FreePort() + "/";
            // The second free port has nothing listening on it, so requests to it are refused.
            string closed = "http://127.0.0.1:" + FreePort() + "/filterKeys.xml";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(server);
            listener.Start();
            // The loop serves in the background while the dialog script requests on the UI thread.
            // IsBackground keeps it from holding the process open.
            new Thread(() => Serve(listener)) { IsBackground = true }.Start();

            // Slot 0 is filled last, by the successful download, and the failure messages fill
            // slots 1 to 4 in the order they are tried.
            string[] said = new string[5];
            string[] keys = null;
            Dialogs.Answer(settings =>
            {
                ShowFilter(settings);
                // Each download sets the address box, clicks the button and returns the status
                // label text.
                Func<string, string> download = address =>
                {
                    Get<TextBox>(settings, "tbFilterKeyUrl").Text = address;
                    Click(settings, "btnDefaultKeys");
                    return Get<Label>(settings, "lblDefaultKeys").Text;
                };
                said[1] = download(server + "missing.xml");
                said[2] = download(closed);
                said[3] = download(server + "page.html");
                // An address without a scheme gets the same message as a missing file.
                said[4] = download("filterkeys.example/filterKeys.xml");
                // x264 is added just before the good download to show the merge keeps keys already
                // listed, in front of the downloaded ones.
                AddKey(settings, "x264");
                said[0] = download(server + "filterKeys.xml");
                keys = Keys(settings);
                Click(settings, "btnOk");
            });
            // The dialog is opened directly rather than from the main window.
            new frmSettings().ShowDialog();
            listener.Close();

            Assert.Equal(new[] { "Downloaded succeeded, updating list", "Download failed. Could not find the filter key file.", "Connection Failure, check your internet connection.",
                "Download failed. The filter key file could not be read.", "Download failed. Could not find the filter key file." }, said);
            Assert.Equal(new[] { "x264", "HDTV", "720p" }, keys);
            // The address of the last download is saved as the new default.
            Assert.Equal(server + "filterKeys.xml", new Settings().DefaultFilterKeyUrl);
        }

        private static int FreePort()
        {
            // Binding to port 0 lets the system pick a free port, which is released at once for
            // the caller to use.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Answers requests until Close makes GetContext throw. The key path gets a two-key XML
        /// body, the page path an HTML body with no keys, and anything else a 404.
        /// </summary>
        private static void Serve(HttpListener listener)
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    if (context.Request.Url.AbsolutePath == "/filterKeys.xml")
                    {
                        byte[] body = Encoding.UTF8.GetBytes("<filterkeys><key>720p</key><key>HDTV</key></filterkeys>");
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    else if (context.Request.Url.AbsolutePath == "/page.html")
                    {
                        byte[] body = Encoding.UTF8.GetBytes("<html><body><p>No keys here</body></html>");
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    else
                        context.Response.StatusCode = 404;
                    // Closing the response sends it, so the waiting request in the dialog can
                    // finish.
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
                // The listener was closed.
            }
        }

        [Fact]
        public void AutoIncrement_WithoutFilterKeys_NumbersTheNextFileOn()
        {
            // The second file has no episode code, so with auto increment its code follows on from
            // the file before it.
            frmMain main = Open("Lost.S02E05.Orientation.avi", "Bonus.avi");
            Dialogs.Answer(settings =>
            {
                Get<CheckBox>(settings, "cbAutoIncrement").Checked = true;
                Click(settings, "btnOk");
            });
            Click(main, "settingsToolStripMenuItem");

            Dialogs.Answer(Dialogs.Press("OK"));
            PressEnter(main);
            // 'Bonus.avi' gets 02x06: the season is kept and episode 5 goes up by one.
            Assert.Equal("02x06 - Bonus.avi", Get<TextBox>(main, "tbOldName").Text);
        }

        [Fact]
        public void Settings_ReadBackWhatWasWritten_WithAndWithoutKeys()
        {
            // Runs once with no keys and once with two, so an empty key list is also read back.
            foreach (ArrayList keys in new[] { new ArrayList(), new ArrayList { "720p", "HDTV" } })
            {
                Settings written = new Settings();
                written.FilterKeys = keys;
                written.AutoIncrement = true;
                written.DefaultFilterKeyUrl = "http://127.0.0.1/keys.xml";
                written.LastSeasonLookedUp = "Lost";

                // A new instance reads the file, so each setter must have written through already.
                Settings read = new Settings();
                Assert.Equal(keys, read.FilterKeys);
                Assert.True(read.AutoIncrement);
                Assert.Equal("http://127.0.0.1/keys.xml", read.DefaultFilterKeyUrl);
                Assert.Equal("Lost", read.LastSeasonLookedUp);
            }
        }

        [Fact]
        public void Settings_WithoutAFile_WriteTheDefaults()
        {
            // With no settings.xml present, the first instance writes one holding the defaults,
            // and the second reads them back.
            new Settings();
            Settings read = new Settings();
            Assert.True(System.IO.File.Exists("settings.xml"));
            Assert.Empty(read.FilterKeys);
            Assert.False(read.AutoIncrement);
            Assert.Equal("http://filterkeys.example/files/filterKeys.xml", read.DefaultFilterKeyUrl);
        }
    }
}
