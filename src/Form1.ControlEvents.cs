/*
 * Handles the main form's control events: input checks, enabling of dependent controls, colour
 * previews, help windows and menu actions on the chosen archive and the written batch file. The
 * archive path reaches textBox1 either by typing or by dropping a .jar file. From there
 * filePathDest and fileNameOfDest are filled, and Save as rebuilds both before handing over to the
 * save menu item. lastCompiledFileName drives the open, delete and Notepad items, which the File
 * menu disables once that file no longer exists. The recently loaded JAR submenu and the Bukkit
 * save tick are kept in sync with Settings.xml under DataLocation, which is loaded, edited and
 * saved again on each change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;

namespace BatMinecraftEdit
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs its check only when checkBox5 becomes unchecked. Each of comboBox1 and comboBox2
        /// that holds text is then capped at the installed physical memory in megabytes, and one
        /// warning covers both boxes.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox5.Checked == false)
            {
                #region MemReadCode
                bool lowered = false;
                Microsoft.VisualBasic.Devices.ComputerInfo computerInfo = new Microsoft.VisualBasic.Devices.ComputerInfo();
                // TotalPhysicalMemory is in bytes, so two integer divisions by 1024 give whole
                // megabytes; for example 17179869184 bytes become 16384.
                UInt64 MemRAM = computerInfo.TotalPhysicalMemory / 1024 / 1024;
                #endregion
                if (this.comboBox1.Text != null && this.comboBox1.Text != string.Empty)
                {
                    // MegaByteSizeTotal is overwritten by each box in turn, so afterwards it holds
                    // the last non-empty box's entered value before any capping. Convert.ToInt32
                    // throws if the text is not a whole number within int range; the KeyPress
                    // handlers at the end limit typing to digits.
                    MegaByteSizeTotal = Convert.ToInt32(this.comboBox1.Text);
                    // The test is strictly greater: with 8192 MB installed, 12000 is replaced by
                    // "8192", while 8192 itself is kept.
                    if (MegaByteSizeTotal > Convert.ToInt32(MemRAM))
                    {
                        // A value above installed RAM is replaced by the RAM size in megabytes,
                        // and lowered records that at least one box was changed.
                        this.comboBox1.Text = MemRAM.ToString();
                        lowered = true;
                    }
                }
                if (this.comboBox2.Text != null && this.comboBox2.Text != string.Empty)
                {
                    MegaByteSizeTotal = Convert.ToInt32(this.comboBox2.Text);
                    if (MegaByteSizeTotal > Convert.ToInt32(MemRAM))
                    {
                        this.comboBox2.Text = MemRAM.ToString();
                        lowered = true;
                    }
                }
                // The warning appears once even when both boxes were lowered, and never while
                // checkBox5 is checked.
                if (lowered == true)
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Warning;
                    MessageBox.Show("Der Computer hat nicht genügend RAM für diese Option zur verfügung. Es wurde entsprechend herunterreduziert auf den maximalen RAM-Speicher.", "Nicht genügend RAM", buttons, icon);
                }
            }
        }

        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Each extra keeps its check state under its list index, e.g. 4 for the backup item.
            ExtraCheckStates[e.Index] = (int)e.NewValue;
        }

        /// <summary>
        /// domainUpDown1 can be used only while radioButton10 is checked; unchecking disables the
        /// box but leaves timeoutSeconds at the last chosen value.
        /// </summary>
        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton10.Checked == true)
            {
                domainUpDown1.Enabled = true;
            }
            else
            {
                domainUpDown1.Enabled = false;
            }
        }

        /// <summary>
        /// The chosen seconds become the own time-out that CheckCheckBoxes writes for radioButton10.
        /// </summary>
        private void domainUpDown1_SelectedItemChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws if the item text isn't a whole number, so every item in
            // domainUpDown1 must be plain digits.
            timeoutSeconds = Convert.ToInt32(domainUpDown1.Text);
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two labels and textBox3/textBox4 are enabled only for the entry at index 4;
            // every other index, including -1 with no selection, disables all four.
            if (comboBox5.SelectedIndex != 4)
            {
                label10.Enabled = false;
                label11.Enabled = false;
                textBox3.Enabled = false;
                textBox4.Enabled = false;
            }
            else
            {
                label10.Enabled = true;
                label11.Enabled = true;
                textBox3.Enabled = true;
                textBox4.Enabled = true;
            }
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A disabled box shows black in the preview; for comboBox4 the disabled colour is
            // white instead.
            if (comboBox3.Enabled == false)
            {
                pictureBox1.BackColor = Color.Black;
            }
            else if (comboBox3.Enabled == true)
            {
                // Indexes 0 to 14 map to 15 colours; an index outside that range, such as -1,
                // leaves the current colour. This table must match comboBox3_EnabledChanged, which
                // repeats it.
                if (comboBox3.SelectedIndex == 0)
                {
                    this.pictureBox1.BackColor = Color.White;
                }
                if (comboBox3.SelectedIndex == 1)
                {
                    this.pictureBox1.BackColor = Color.DarkBlue;
                }
                if (comboBox3.SelectedIndex == 2)
                {
                    this.pictureBox1.BackColor = Color.DarkGreen;
                }
                if (comboBox3.SelectedIndex == 3)
                {
                    this.pictureBox1.BackColor = Color.DarkCyan;
                }
                if (comboBox3.SelectedIndex == 4)
                {
                    this.pictureBox1.BackColor = Color.DarkRed;
                }
                if (comboBox3.SelectedIndex == 5)
                {
                    this.pictureBox1.BackColor = Color.Purple;
                }
                if (comboBox3.SelectedIndex == 6)
                {
                    this.pictureBox1.BackColor = Color.YellowGreen;
                }

                if (comboBox3.SelectedIndex == 7)
                {
                    this.pictureBox1.BackColor = Color.LightGray;
                }
                if (comboBox3.SelectedIndex == 8)
                {
                    this.pictureBox1.BackColor = Color.DarkGray;
                }
                if (comboBox3.SelectedIndex == 9)
                {
                    this.pictureBox1.BackColor = Color.Blue;
                }
                if (comboBox3.SelectedIndex == 10)
                {
                    this.pictureBox1.BackColor = Color.Green;
                }
                if (comboBox3.SelectedIndex == 11)
                {
                    this.pictureBox1.BackColor = Color.Cyan;
                }
                if (comboBox3.SelectedIndex == 12)
                {
                    this.pictureBox1.BackColor = Color.Red;
                }
                if (comboBox3.SelectedIndex == 13)
                {
                    this.pictureBox1.BackColor = Color.Magenta;
                }
                if (comboBox3.SelectedIndex == 14)
                {
                    this.pictureBox1.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Mirrors comboBox3 for pictureBox2 with black and white swapped: index 0 is black and a
        /// disabled box shows white, while indexes 1 to 14 give the same colours as comboBox3.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox4.Enabled == false)
            {
                pictureBox2.BackColor = Color.White;
            }
            else
            {
                if (comboBox4.SelectedIndex == 0)
                {
                    this.pictureBox2.BackColor = Color.Black;
                }
                if (comboBox4.SelectedIndex == 1)
                {
                    this.pictureBox2.BackColor = Color.DarkBlue;
                }
                if (comboBox4.SelectedIndex == 2)
                {
                    this.pictureBox2.BackColor = Color.DarkGreen;
                }
                if (comboBox4.SelectedIndex == 3)
                {
                    this.pictureBox2.BackColor = Color.DarkCyan;
                }
                if (comboBox4.SelectedIndex == 4)
                {
                    this.pictureBox2.BackColor = Color.DarkRed;
                }
                if (comboBox4.SelectedIndex == 5)
                {
                    this.pictureBox2.BackColor = Color.Purple;
                }
                if (comboBox4.SelectedIndex == 6)
                {
                    this.pictureBox2.BackColor = Color.YellowGreen;
                }

                if (comboBox4.SelectedIndex == 7)
                {
                    this.pictureBox2.BackColor = Color.LightGray;
                }
                if (comboBox4.SelectedIndex == 8)
                {
                    this.pictureBox2.BackColor = Color.DarkGray;
                }
                if (comboBox4.SelectedIndex == 9)
                {
                    this.pictureBox2.BackColor = Color.Blue;
                }
                if (comboBox4.SelectedIndex == 10)
                {
                    this.pictureBox2.BackColor = Color.Green;
                }
                if (comboBox4.SelectedIndex == 11)
                {
                    this.pictureBox2.BackColor = Color.Cyan;
                }
                if (comboBox4.SelectedIndex == 12)
                {
                    this.pictureBox2.BackColor = Color.Red;
                }
                if (comboBox4.SelectedIndex == 13)
                {
                    this.pictureBox2.BackColor = Color.Magenta;
                }
                if (comboBox4.SelectedIndex == 14)
                {
                    this.pictureBox2.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Reapplies the selected colour when comboBox3 becomes enabled. On disabling nothing
        /// happens here, so pictureBox1 keeps its colour and turns black only when
        /// comboBox3_SelectedIndexChanged runs while the box is disabled.
        /// </summary>
        private void comboBox3_EnabledChanged(object sender, EventArgs e)
        {
            if (comboBox3.Enabled == true)
            {
                if (comboBox3.SelectedIndex == 0)
                {
                    this.pictureBox1.BackColor = Color.White;
                }
                if (comboBox3.SelectedIndex == 1)
                {
                    this.pictureBox1.BackColor = Color.DarkBlue;
                }
                if (comboBox3.SelectedIndex == 2)
                {
                    this.pictureBox1.BackColor = Color.DarkGreen;
                }
                if (comboBox3.SelectedIndex == 3)
                {
                    this.pictureBox1.BackColor = Color.DarkCyan;
                }
                if (comboBox3.SelectedIndex == 4)
                {
                    this.pictureBox1.BackColor = Color.DarkRed;
                }
                if (comboBox3.SelectedIndex == 5)
                {
                    this.pictureBox1.BackColor = Color.Purple;
                }
                if (comboBox3.SelectedIndex == 6)
                {
                    this.pictureBox1.BackColor = Color.YellowGreen;
                }

                if (comboBox3.SelectedIndex == 7)
                {
                    this.pictureBox1.BackColor = Color.LightGray;
                }
                if (comboBox3.SelectedIndex == 8)
                {
                    this.pictureBox1.BackColor = Color.DarkGray;
                }
                if (comboBox3.SelectedIndex == 9)
                {
                    this.pictureBox1.BackColor = Color.Blue;
                }
                if (comboBox3.SelectedIndex == 10)
                {
                    this.pictureBox1.BackColor = Color.Green;
                }
                if (comboBox3.SelectedIndex == 11)
                {
                    this.pictureBox1.BackColor = Color.Cyan;
                }
                if (comboBox3.SelectedIndex == 12)
                {
                    this.pictureBox1.BackColor = Color.Red;
                }
                if (comboBox3.SelectedIndex == 13)
                {
                    this.pictureBox1.BackColor = Color.Magenta;
                }
                if (comboBox3.SelectedIndex == 14)
                {
                    this.pictureBox1.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Same as comboBox3_EnabledChanged for comboBox4 and pictureBox2, with black at index 0;
        /// its table must stay equal to the one in comboBox4_SelectedIndexChanged.
        /// </summary>
        private void comboBox4_EnabledChanged(object sender, EventArgs e)
        {
            if (comboBox4.Enabled == true)
            {
                if (comboBox4.SelectedIndex == 0)
                {
                    this.pictureBox2.BackColor = Color.Black;
                }
                if (comboBox4.SelectedIndex == 1)
                {
                    this.pictureBox2.BackColor = Color.DarkBlue;
                }
                if (comboBox4.SelectedIndex == 2)
                {
                    this.pictureBox2.BackColor = Color.DarkGreen;
                }
                if (comboBox4.SelectedIndex == 3)
                {
                    this.pictureBox2.BackColor = Color.DarkCyan;
                }
                if (comboBox4.SelectedIndex == 4)
                {
                    this.pictureBox2.BackColor = Color.DarkRed;
                }
                if (comboBox4.SelectedIndex == 5)
                {
                    this.pictureBox2.BackColor = Color.Purple;
                }
                if (comboBox4.SelectedIndex == 6)
                {
                    this.pictureBox2.BackColor = Color.YellowGreen;
                }

                if (comboBox4.SelectedIndex == 7)
                {
                    this.pictureBox2.BackColor = Color.LightGray;
                }
                if (comboBox4.SelectedIndex == 8)
                {
                    this.pictureBox2.BackColor = Color.DarkGray;
                }
                if (comboBox4.SelectedIndex == 9)
                {
                    this.pictureBox2.BackColor = Color.Blue;
                }
                if (comboBox4.SelectedIndex == 10)
                {
                    this.pictureBox2.BackColor = Color.Green;
                }
                if (comboBox4.SelectedIndex == 11)
                {
                    this.pictureBox2.BackColor = Color.Cyan;
                }
                if (comboBox4.SelectedIndex == 12)
                {
                    this.pictureBox2.BackColor = Color.Red;
                }
                if (comboBox4.SelectedIndex == 13)
                {
                    this.pictureBox2.BackColor = Color.Magenta;
                }
                if (comboBox4.SelectedIndex == 14)
                {
                    this.pictureBox2.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// When the context menu closes, automatic closing is switched back on for the drop-down of
        /// the recently loaded JAR submenu, and that drop-down is closed with it.
        /// </summary>
        private void contextMenuStrip1_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            zuletztGeladeneJARDateienToolStripMenuItem.DropDown.AutoClose = true;
            zuletztGeladeneJARDateienToolStripMenuItem.DropDown.Close();
        }
        /// <summary>
        /// Loading from the menu goes through button1's Click handling, so both entry points share
        /// one path.
        /// </summary>
        private void jarDateiLadenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button1.PerformClick();
        }

        private void textBox1_DragDrop(object sender, DragEventArgs e)
        {
            // Only file drops are handled; dropped text or other data is ignored.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] DroppedFile = (string[])e.Data.GetData(DataFormats.FileDrop);
                // The loop runs once, so only the first dropped path is looked at and any further
                // files are ignored.
                for (int i = 0; i < 1; i++)
                {
                    // Path methods throw on malformed paths; the empty catch makes such a drop do
                    // nothing.
                    try
                    {
                        // GetExtension keeps the dot and the comparison is exact and
                        // case-sensitive, so "mc.jar" is taken while a folder or another extension
                        // is not.
                        if (Path.GetExtension(DroppedFile[i]) == ".jar")
                        {
                            // The archive path, its folder and its file name are stored together;
                            // e.g. C:\Games\mc.jar gives folder C:\Games and name mc.jar.
                            this.textBox1.Text = Path.GetFullPath(DroppedFile[i]);
                            lastCompiledJar = Path.GetFullPath(DroppedFile[i]);
                            filePathDest = Path.GetDirectoryName(DroppedFile[i]);
                            fileNameOfDest = Path.GetFileName(DroppedFile[i]);
                        }
                    }
                    catch
                    { }
                }
            }
        }

        private void textBox1_DragEnter(object sender, DragEventArgs e)
        {
            // Any file drop shows the link cursor; the .jar test happens only in
            // textBox1_DragDrop, so other files can be dropped but change nothing.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Removes every history item from the submenu, from the last one up; the three fixed
        /// items at the end stay.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // With 7 items, i runs 6, 5, 4, 3 and removes indexes 3, 2, 1, 0 in that order, so the
            // four history entries go and the three fixed items, then at indexes 0 to 2, remain.
            // With 3 or fewer items the loop does not run.
            for (int i = zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems.Count - 1; i >= 3; i--)
            {
                zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems.RemoveAt(i - 3);
            }
            #region XmlWrite
            XmlDocument document = new XmlDocument();
            // Settings.xml in DataLocation must exist and be well-formed XML; Load throws
            // otherwise, and nothing here catches it.
            document.Load(Path.Combine(DataLocation, "Settings.xml"));
            // historyNodes holds every JarHistory element directly under the XmlSettings root.
            XmlNodeList historyNodes = document.SelectNodes("/XmlSettings/JarHistory");
            foreach (XmlNode historyNode in historyNodes)
            {
                // The first JarHistory element is kept and only its text is cleared, so Load
                // still finds one. Every other one is removed from its parent.
                if (historyNode == historyNodes.Item(0))
                {
                    historyNode.InnerText = leerString;
                }
                else
                {
                    historyNode.ParentNode.RemoveChild(historyNode);
                }
            }
            // Saving overwrites Settings.xml, so the file afterwards keeps only the single emptied
            // JarHistory element.
            document.Save(Path.Combine(DataLocation, "Settings.xml"));
            #endregion
        }

        private void bukkitEinstellungenSpeichernToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // The tick is kept in Settings.xml, where Form1_Load reads it at the next start.
            XmlDocument document = new XmlDocument();
            document.Load(Path.Combine(DataLocation, "Settings.xml"));
            // The element must exist: SelectSingleNode gives null when it is missing, and setting
            // InnerText on null throws. The value is written as the lowercase text "true" or
            // "false".
            document.SelectSingleNode("/XmlSettings/Bukkit/Saveing").InnerText = bukkitEinstellungenSpeichernToolStripMenuItem.Checked ? "true" : "false";
            document.Save(Path.Combine(DataLocation, "Settings.xml"));
        }

        private void compileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                // lastCompiledFileName is only read in this file. Process.Start throws when it is
                // empty or the file can't be started, and every such failure ends in the same
                // error box (5).
                startInfo.FileName = lastCompiledFileName;
                Process.Start(startInfo);
            }
            catch
            {
                string Message = "Bei dem Öffnen der Datei ist ein schwerwiegender Fehler aufgetreten.";
                string Caption = "Prozess konnte nicht gestartet werden - Programmerror (5)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Error;
                MessageBox.Show(Message, Caption, buttons, icon);
            }
        }

        private void erstellteDateiLöschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // File.Delete does nothing when the file is already gone, so the error box appears
                // for errors such as an empty or invalid path, denied access or a file in use. The
                // menu items stay enabled until the File menu is opened again.
                File.Delete(lastCompiledFileName);
            }
            catch
            {
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Error;
                MessageBox.Show("Ein Fehler ist aufgetreten. Die Datei konnte nicht gelöscht werden!", "Löschen fehlgeschlagen", buttons, icon);
            }
        }

        private void erstellteDateiInEditorÖffenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                // Notepad is started with the path as its command-line argument; a start failure
                // shows error box (5) as well.
                startInfo.FileName = "notepad.exe";
                startInfo.Arguments = lastCompiledFileName;
                Process.Start(startInfo);
            }
            catch
            {
                string Message = "Bei dem Öffnen der Datei ist ein schwerwiegender Fehler aufgetreten.";
                string Caption = "Prozess konnte nicht gestartet werden - Programmerror (5)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Error;
                MessageBox.Show(Message, Caption, buttons, icon);
            }
        }

        private void textBox1_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // FormAlreadyopen is a field shared by all four help handlers, so each resets it
            // before searching.
            FormAlreadyopen = false;
            // Any open Helpform is brought forward instead of a second one being opened; a new one
            // is created only when none is open.
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Helpform)
                {
                    FormAlreadyopen = true;
                    openForm.Select();
                }
            }
            if (FormAlreadyopen == false)
            {
                Helpform helpform = new Helpform();
                // Help asked for from textBox1 opens on the second tab, index 1. An already open
                // Helpform is only selected and keeps its current tab.
                helpform.tabControl1.SelectedIndex = 1;
                helpform.Show();
            }
        }

        private void Form1_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            FormAlreadyopen = false;
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Helpform)
                {
                    FormAlreadyopen = true;
                    openForm.Select();
                }
            }
            if (FormAlreadyopen == false)
            {
                Helpform helpform = new Helpform();
                helpform.Show();
            }
        }

        private void Form1_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // The form's cursor is set back to the default arrow before the help window is shown.
            this.Cursor = Cursors.Default;
            FormAlreadyopen = false;
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Helpform)
                {
                    FormAlreadyopen = true;
                    openForm.Select();
                }
            }
            if (FormAlreadyopen == false)
            {
                Helpform helpform = new Helpform();
                helpform.Show();
            }
        }

        private void hilfeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAlreadyopen = false;
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Helpform)
                {
                    FormAlreadyopen = true;
                    openForm.Select();
                }
            }
            if (FormAlreadyopen == false)
            {
                Helpform helpform = new Helpform();
                helpform.Show();
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the channel address with the system's handler for web links; a failure
                // shows error box (11).
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = "http://www.youtube.com/user/samplechannel";
                Process.Start(startInfo);
            }
            catch
            {
                string Message = "Bei dem Öffnen des Browsers ist ein Fehler aufgetreten.";
                string Caption = "Prozess konnte nicht gestartet werden - Programmerror (11)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Error;
                MessageBox.Show(Message, Caption, buttons, icon);
            }
        }

        private void dateiToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // Save as is offered only while textBox1 names an existing file, which
            // speichernUnterToolStripMenuItem_Click needs for GetFullPath.
            if (File.Exists(this.textBox1.Text) && this.textBox1.Text != string.Empty)
            {
                speichernUnterToolStripMenuItem.Enabled = true;
            }
            else
            {
                speichernUnterToolStripMenuItem.Enabled = false;
            }
            // The nested check runs only while all three items are enabled. If the last written
            // file no longer exists, for example after
            // erstellteDateiLöschenToolStripMenuItem_Click deleted it, all three are disabled, and
            // nothing here enables them again.
            if(compileToolStripMenuItem.Enabled && erstellteDateiLöschenToolStripMenuItem.Enabled && erstellteDateiInEditorÖffenToolStripMenuItem.Enabled)
            if (File.Exists(lastCompiledFileName) == false)
            {
                compileToolStripMenuItem.Enabled = false;
                erstellteDateiLöschenToolStripMenuItem.Enabled = false;
                erstellteDateiInEditorÖffenToolStripMenuItem.Enabled = false;
            }
        }

        private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is set before the dialog opens and stays set even when the dialog is
            // cancelled.
            speichernUnterPressed = true;
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = ".bat Dateien|*.bat";
            // The dialog starts with textBox2's batch name.
            save.FileName = textBox2.Text;
            save.Title = "Speichern unter...";
            DialogResult result = save.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                // Paths over 255 characters are refused, and no field is changed.
                if (save.FileName.Length > 255)
                {
                    string Message = "Die Pfadlänge ist für eine bat.-Datei zu lang. Der Vorgang wird abgebrochen.";
                    string Caption = "Pfad zu lang - Programmerror (12)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Error;
                    MessageBox.Show(Message, Caption, buttons, icon);
                }
                else
                {
                    string batchName = Path.GetFileName(save.FileName);

                    // A name without the .bat ending gets it appended, so "start" becomes
                    // "start.bat"; the test is case-sensitive.
                    if (batchName.EndsWith(".bat") == false)
                    {
                        batchName = batchName + ".bat";
                    }


                    // textBox2 gets only the file name; the chosen folder goes to filePathDest.
                    textBox2.Text = batchName;

                    filePathDest = Path.GetDirectoryName(save.FileName);

                    // GetFullPath throws on an empty path; the menu item is enabled only while
                    // textBox1 names an existing file.
                    string jarFolder = Path.GetDirectoryName(Path.GetFullPath(this.textBox1.Text)); 
                    // Builds the full path of the selected archive, wrapped in quotes so spaces
                    // survive in the batch file. For example, saving to C:\Games with D:\x\mc.jar
                    // selected gives "D:\x\mc.jar" with the quotes.
                    fileNameOfDest = "\"" + jarFolder +  "\\" + Path.GetFileName(this.textBox1.Text) + "\"";

                    MessageBox.Show(fileNameOfDest);
                    speichernUnterPressed = true;
                    // The save itself runs through speichernToolStripMenuItem's Click, with
                    // speichernUnterPressed, textBox2, filePathDest and fileNameOfDest already set
                    // for it.
                    speichernToolStripMenuItem.PerformClick();
                }
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The button follows the archive field: it is enabled only while the text is a path to
            // an existing file. That file's folder and name are then kept for the batch, as the
            // dialog does.
            if (File.Exists(this.textBox1.Text) && this.textBox1.Text != string.Empty)
            {
                button5.Enabled = true;
                filePathDest = Path.GetDirectoryName(this.textBox1.Text);
                // Here fileNameOfDest is the bare name, e.g. mc.jar, while
                // speichernUnterToolStripMenuItem_Click replaces it with the quoted full path.
                fileNameOfDest = Path.GetFileName(this.textBox1.Text);
            }
            else
            {
                button5.Enabled = false;
            }
        }

        /// <summary>
        /// Drops every typed character that is neither a digit nor a control key, so Backspace
        /// still works; this keeps comboBox1's typed text convertible in checkBox5_CheckedChanged.
        /// </summary>
        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter for comboBox2, the second box capped in checkBox5_CheckedChanged.
        /// </summary>
        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// textBox3 and textBox4 are the boxes that comboBox5_SelectedIndexChanged enables at index
        /// 4; both take the same digit filter.
        /// </summary>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
