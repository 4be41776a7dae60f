using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GaldeRex;
using Xunit;

// Settings, Log and EpisodeData use the working folder, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GaldeRex.Tests
{
    /// <summary>
    /// Runs each test in a working folder of its own, as the program runs in the folder it starts
    /// in, and closes the forms that the test left open.
    /// </summary>
    public abstract class InWorkFolder : IDisposable
    {
        private readonly string _previous = Environment.CurrentDirectory;
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "galderex-" + Guid.NewGuid().ToString("N"));

        protected InWorkFolder()
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            // Mono's file dialog opens in the folder it showed last, which an earlier test deleted.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", Folder });
            frmMain.Exiting = false;
            Dialogs.Failure = null;
        }

        public void Dispose()
        {
            Dialogs.Forget();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Environment.CurrentDirectory = _previous;
            Directory.Delete(Folder, true);
            Assert.Null(Dialogs.Failure);
        }

        protected string Video(string name)
        {
            string path = Path.Combine(Folder, name);
            System.IO.File.WriteAllText(path, "");
            return path;
        }

        /// <summary>
        /// The main window as Program starts it, with these files chosen.
        /// </summary>
        protected frmMain Open(params string[] names)
        {
            frmMain main = new frmMain(GaldeRex.File.GetFileList(names.Select(Video).ToArray()));
            main.Show();
            return main;
        }

        protected void WriteTvdb(string series)
        {
            Directory.CreateDirectory("tvdb");
            System.IO.File.WriteAllText(Path.Combine("tvdb", "series.xml"), "<tvdb>" + series + "</tvdb>");
        }

        protected const string Lost =
            "<series id='1' name='Lost'>" +
            "<episode season='1' number='1' name='Pilot (1)'/><episode season='1' number='2' name='Pilot (2)'/>" +
            "<episode season='2' number='1' name='Man of Science'/><episode season='2' number='2' name='Adrift'/>" +
            "<episode season='2' number='3' name='Orientation'/><episode season='2' number='4' name='Everybody Hates Hugo'/>" +
            "<episode season='2' number='5' name='And Found'/><episode season='2' number='6' name='Abandoned'/>" +
            "</series>";
        protected const string LostGirl =
            "<series id='2' name='Lost Girl'><episode season='1' number='1' name='It&apos;s a Fae World'/></series>";

        protected static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Click(object owner, string field)
        {
            object item = Get<object>(owner, field);
            if (item is ToolStripMenuItem)
                ((ToolStripMenuItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        /// <summary>
        /// Raises a control's event through its protected On method, so that the designer's wiring
        /// is used.
        /// </summary>
        protected static void Raise(Control control, string onMethod, EventArgs e)
        {
            typeof(Control).GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        protected static void PressEnter(frmMain main)
        {
            Raise(Get<TextBox>(main, "tbNewName"), "OnKeyPress", new KeyPressEventArgs((char)13));
        }
    }

    /// <summary>
    /// Answers the modal dialogs that the program opens, one step a dialog in the order they open,
    /// as a user would. A step's exception closes its dialog and fails the test.
    /// </summary>
    public static class Dialogs
    {
        public static Exception Failure;
        private static readonly HashSet<Form> _answered = new HashSet<Form>();
        private static readonly List<Timer> _waiting = new List<Timer>();

        /// <summary>
        /// Drops the steps that no dialog came for, so that they answer no later test.
        /// </summary>
        public static void Forget()
        {
            foreach (Timer timer in _waiting)
                timer.Dispose();
            _waiting.Clear();
        }

        public static void Answer(params Action<Form>[] steps)
        {
            if (steps.Length == 0)
                return;
            Timer timer = new Timer { Interval = 50 };
            _waiting.Add(timer);
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !_answered.Contains(f));
                if (dialog == null)
                    return;
                timer.Dispose();
                _waiting.Remove(timer);
                _answered.Add(dialog);
                // The next dialog may open from inside this step.
                Answer(steps.Skip(1).ToArray());
                try
                {
                    steps[0](dialog);
                }
                catch (Exception ex)
                {
                    Failure = ex;
                    dialog.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
        }

        public static Action<Form> Press(string buttonText)
        {
            return dialog => Find<Button>(dialog, b => b.Text == buttonText).PerformClick();
        }

        /// <summary>
        /// Types the paths into a file dialog's name box and presses Open or Save.
        /// </summary>
        public static Action<Form> Choose(params string[] paths)
        {
            return dialog =>
            {
                Find<ComboBox>(dialog, c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text =
                    paths.Length == 1 ? paths[0] : string.Join(" ", paths.Select(p => "\"" + p + "\""));
                Find<Button>(dialog, b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T != null && match((T)child) ? (T)child : Find(child, match);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
