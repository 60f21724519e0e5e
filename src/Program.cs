using System;
using System.IO;
using System.Windows.Forms;

namespace BatMinecraftEdit
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form = new Form1();
            // Off Windows the path becomes folders under the current folder, given as a full path
            // so that XmlDocument.Load does not read "C:" as a drive. On Windows nothing changes.
            form.DataLocation = Path.GetFullPath(form.DataLocation.Replace('\\', Path.DirectorySeparatorChar));
            // Form1_Load writes Settings.xml into this folder on the first start.
            Directory.CreateDirectory(form.DataLocation);
            Application.Run(form);
        }
    }
}
