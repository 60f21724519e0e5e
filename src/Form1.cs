/*
 * A Windows Forms window that holds server and launch settings as public fields and lets the user
 * pick a .jar file and link two combo boxes. button1 sets up the shared file dialog and opens it.
 * dialogfile_FileOk then checks each chosen name before the dialog closes, and only an accepted
 * name is copied into textBox1 and the destination path fields. While checkBox1 is ticked,
 * comboBox1_TextChanged copies every edit of comboBox1 into the disabled comboBox2.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
namespace BatMinecraftEdit {
    public partial class Form1 : Form {
        public string PluginordnerBukkit = String.Empty;
        public string WorldOrdnerBukkit = String.Empty;
        public string EinstellungenBukkit = String.Empty;
        public string PropertiesBukkit = String.Empty;
        public bool LoggingEnabledBukkit = true;
        public int MegabyteSizeLoggingBukkit = -1;
        public int UnlimitedLogSizeBukkit = -1;
        public bool ServerIpCheckedBukkit = true;
        public string ServerIpStringBukkit = String.Empty;
        public string HostnameStringBukkit = String.Empty;
        public bool OnlinemodeBukkit = true;
        public bool UsePropertiesForOnlinemodeBukkit = false;
        public int MaxPlayerCountBukkit = -1;
        public int ServerportBukkit = -1;
        public bool ShowVersionBukkit = false;
        public bool NoConsoleBukkit = false;
        public bool VanillaConsoleBukkit = false;
        public bool FormAlreadyopen = false;
        public bool speichernUnterPressed = false;
        public int index = 1;
        public int MegaByteSizeTotal = 0;
        public int timeoutSeconds = 0;
        public int HistoryItemIndex = 0;
        /// <summary>
        /// These arrays have a fixed length of 20, so valid indexes run from 0 to 19, and any
        /// higher index throws IndexOutOfRangeException.
        /// </summary>
        public int[] MinecraftErrorlevel = new int[20];
        public int[] ExtraCheckStates = new int[20];
        public int JavaVersionnumber = 6;
        public string McString = " %time:~0,8% [MCBE] ";
        public string fileNameOfDest = "";
        public string filePathDest = "";
        public string[] ChoiceString = new string[20];
        public string lastCompiledFileName = "";
        public string lastCompiledJar = "";
        public string java7directory64Bit = @"C:\Program Files (x86)\Java\jre7\bin\java.exe";
        public string java7directory32Bit = @"C:\Program Files\Java\jre7\bin\java.exe";
        public string java6directory64Bit = @"C:\Program Files (x86)\Java\jre6\bin\java.exe";
        public string java6directory32Bit = @"C:\Program Files\Java\jre6\bin\java.exe";
        public string DataLocation = @"C:\Program Files (x86)\Minecraft Batch Editor";
        public const string leerString = "";
        public Form1() {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {


            dialogfile.DefaultExt = ".jar";
            dialogfile.Title = "Öffne díe .jar Datei, die für Minecraft benötigt wird";
            dialogfile.Filter = "Java Jar-Files (*.jar)|*.jar";
            dialogfile.FileName = "";
            // Removing the handler before adding it keeps exactly one subscription on the shared
            // dialog. Without the removal, each click would attach another copy, and the check and
            // its message box would run once per earlier click.
            dialogfile.FileOk -= new CancelEventHandler (dialogfile_FileOk);
            dialogfile.FileOk += new CancelEventHandler (dialogfile_FileOk);
           
            DialogResult result = dialogfile.ShowDialog(this);


            if(result == DialogResult.OK)
                {               
                  textBox1.Text = dialogfile.FileName;
                  // The directory and the bare file name are stored apart, so C:\srv\server.jar
                  // gives filePathDest C:\srv and fileNameOfDest server.jar.
                  filePathDest = Path.GetDirectoryName(dialogfile.FileName);
                  fileNameOfDest = dialogfile.SafeFileName;               
                }
        }

        private void dialogfile_FileOk(object sender, CancelEventArgs e)
         {
            // EndsWith here is case-sensitive, so server.JAR is rejected. The filter only limits
            // what is listed, so a typed name still reaches this check.
            if (!dialogfile.SafeFileName.EndsWith(".jar"))
            {
                // Cancelling keeps the dialog open for another choice, so ShowDialog returns OK
                // only with a name ending in .jar.
                e.Cancel = true;
                string message = "Der angegebene Pfad hat nicht die Dateiendung .jar!";
                string title = "Falsche Dateiendung - Programmerror (3)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Error;
                MessageBox.Show(message, title, buttons, icon);
             }
            
        }

        private void programmBeendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                comboBox2.Enabled = false;

                // comboBox1 wins unless it is empty and comboBox2 has text, in which case
                // comboBox2's text is copied back into comboBox1.
                if (comboBox1.Text == "")
                {
                    if (comboBox2.Text != "")
                    {
                        // Setting this text raises comboBox1_TextChanged, which writes the same
                        // value back into comboBox2. The loop stops there because the value does
                        // not change.
                        comboBox1.Text = comboBox2.Text;
                    }
                    else
                    {
                        comboBox2.Text = comboBox1.Text;
                    }
                }
                else
                {
                    comboBox2.Text = comboBox1.Text;
                }
            }
            else
               comboBox2.Enabled = true;
        }

        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                comboBox2.Text = comboBox1.Text;
            }
        }
       
    }
}
