/*
 * Reads and writes a single line of text at one path, which is fixed when the object is built.
 * Each call opens, uses and closes its own stream, so no handle stays open between calls. Failures
 * are shown in a message box and returned as false or null instead of being thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PowerPointCtrl2
{
    class FileAccess
    {
        private string filepath;

        public FileAccess()
        {
            filepath = @"\discoveryServiceUrl.txt";
        }

        public FileAccess(string filepath)
        {
            this.filepath = filepath;
        }

        public bool WriteLineAndClose(string txt)
        {
            try
            {
                // This constructor overwrites any existing file, so afterwards the file holds only
                // txt plus a line terminator.
                StreamWriter sw = new StreamWriter(filepath);
                sw.WriteLine(txt);
                sw.Close();
                return true;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Exception in FileAccess write: " + exc.Message);
                return false;
            }
        }

        public string ReadLineAndClose()
        {
            try
            {
                StreamReader sr = new StreamReader(filepath);
                // ReadLine gives null for an empty file, so a null result does not always mean a
                // failure.
                string txt = sr.ReadLine();
                sr.Close();
                return txt;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Exception in FileAccess read: " + exc.Message);
                return null;
            }
        }
    }
}
