using System;
using System.Collections;

namespace GaldeRex
{
    /// <summary>
    /// A file chosen for renaming, with its name parsed into a FileName.
    /// </summary>
    class File
    {
        private string _path;
        private string _origName;
        private FileName _fileName;

        public File(string path)
        {
            _path = path;
            _origName = System.IO.Path.GetFileName(path);
            _fileName = new FileName(_origName);
        }

        public FileName FileName
        {
            get { return _fileName; }
        }

        public string OrigName
        {
            get { return _origName; }
        }

        /// <summary>
        /// The full path, the new one after a rename.
        /// </summary>
        public string Path
        {
            get { return _path; }
        }

        /// <summary>
        /// One File per path, in the same order.
        /// </summary>
        public static ArrayList GetFileList(string[] paths)
        {
            ArrayList files = new ArrayList();
            foreach (string path in paths)
                files.Add(new File(path));
            return files;
        }

        /// <summary>
        /// Moves the file to newName in its folder. A name holding an invalid file name character
        /// throws ArgumentException; an IOException from the move reaches the caller.
        /// </summary>
        public void Rename(string newName)
        {
            if (newName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) != -1)
                throw new ArgumentException(String.Format("'{0}' is not a valid file name", newName));

            string newPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(_path), newName);
            System.IO.File.Move(_path, newPath);
            _path = newPath;
        }
    }
}
