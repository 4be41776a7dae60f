/*
 * Appends timestamped lines to logs/log.txt, a path relative to the working folder, and reads or
 * empties that file for the log viewer; each call opens and closes the file itself.
 */
using System;
using System.IO;

namespace GaldeRex.classes
{
    static class Log
    {
        private static string _filename = "logs/" + "log.txt";

        public static void WriteLine(string className, string message)
        {

            // Loops until the append succeeds: a missing logs folder is created along with an
            // empty log file and the write is tried again, while any other exception leaves the
            // method.
            while (true)
            {
                try
                {
                    StreamWriter writer = new StreamWriter(_filename, true);
                    writer.WriteLine("{0} - c:{1} - m:{2}", DateTime.Now, className, message);
                    writer.Close();
                    break;
                }
                catch (DirectoryNotFoundException)
                {
                    Directory.CreateDirectory("logs");
                    System.IO.File.WriteAllText(_filename, "");
                }
            }
        }

        public static string Read()
        {
            // A log that was never written reads as empty text.
            if (!System.IO.File.Exists(_filename))
                return "";

            StreamReader reader = new StreamReader(_filename);
            string text = reader.ReadToEnd();
            reader.Close();

            return text;
        }

        public static void Clear()
        {
            try
            {
                System.IO.File.WriteAllText(_filename, "");
            }
            catch (DirectoryNotFoundException)
            {
                Directory.CreateDirectory("logs");
                System.IO.File.WriteAllText(_filename, "");
            }
        }
    }
}
