using System;
using System.Collections;
using System.Windows.Forms;

namespace GaldeRex
{
    static class Program
    {
        /// <summary>
        /// Asks for the files first; a cancelled dialog ends the program before the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ArrayList files = frmMain.GetFileList();
            if (!frmMain.Exiting)
                Application.Run(new frmMain(files));
        }
    }
}
