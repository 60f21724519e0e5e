/*
 * Writes the main menu section of a batch script and handles the form's start-up and input checks.
 * CheckCheckBoxes builds a menu whose keys and jump lines follow the ticked options. It uses
 * CHOICE with ERRORLEVEL tests, or typed input on the Vista/XP path, and then calls a section
 * writer for each ticked feature. Form1_Load shrinks the layout and fills the OS and Java labels,
 * and CheckCheckBoxes later reads the OS label. It also loads or creates Settings.xml and builds
 * the recent-jar menu from its JarHistory elements, and the history handlers share
 * HistoryItemIndex and edit that same file. The Validating handlers limit the RAM values, keep two
 * combo boxes apart, enforce a minimum of 14 and clear text that is not a number.
 */
namespace BatMinecraftEdit
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using Microsoft.VisualBasic.Devices;
    using System.Text.RegularExpressions;
	using Microsoft.Win32;
    
    /// <summary>
    /// Dies ist die Anwendungshauptklasse.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Form1_Load uses only its Height here: each layout shift is a group box's height minus
        /// this height.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel3;

        #region Verwalten der Checkboxen in der Datei


        /// <summary>
        /// Writes, in this order, the :choice menu, the dispatch on the chosen key, the :end,
        /// :endabrupt and :fail labels, and then the feature sections. MinecraftErrorlevel[0] is a
        /// running counter. Each ticked option takes the counter's current value as its CHOICE
        /// position and then increments it, so positions follow R, O, S, B, I, W, P, M, then A and
        /// E.
        /// </summary>
        public void CheckCheckBoxes(StreamWriter writer)
        {
            // CHOICE sets ERRORLEVEL to the 1-based position of the pressed key in the /C list.
            // The key letters are appended after this prefix in the same order as the counter
            // below hands out positions, so the two must stay in step. The keys of an earlier
            // save are cleared, so only the options ticked now are written.
            ChoiceString[0] = "/C:";
            Array.Clear(ChoiceString, 1, 9);
            #region Löschkommando
            // CLS is written before the :choice label, so it runs once. Every later GOTO :choice
            // jumps past it and leaves the screen as it is.
            if (ExtraCheckStates[0] == 1)
            {
                writer.WriteLine("CLS");
            }
            #endregion
            
            writer.WriteLine(":choice");
            writer.WriteLine("ECHO.");
			writer.WriteLine("ECHO ________________________________________________");
			writer.WriteLine("ECHO" + McString + "Hauptmenue");
			writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            // The counter starts at 1 because CHOICE numbers its keys from 1.
            MinecraftErrorlevel[0] = 1;

            // The timed CHOICE menu is used when radioButton15 is chosen, or when radioButton16 is
            // chosen and the detected system is neither Vista nor XP. The Vista/XP branch further
            // down reads typed input instead.
            if (radioButton15.Checked == true || (radioButton16.Checked == true && !(label13.Text.EndsWith("Windows Vista") || label13.Text.EndsWith("Windows XP"))))
            {   
                // Only the two timed settings announce a timeout. With radioButton9 no notice is
                // written, matching the untimed CHOICE line below.
                if (radioButton8.Checked == true)
                {
                    writer.WriteLine("ECHO" + McString + "In 10 Sekunden wird das Programm automatisch beendet.");
                }
                else if (radioButton10.Checked == true)
                {
                    writer.WriteLine("ECHO" + McString + "In " + timeoutSeconds + " Sekunden wird das Programm automatisch beendet.");
                }
            }
            else if (radioButton14.Checked == true
                || (radioButton16.Checked == true && label13.Text.EndsWith("Windows Vista")
                 || (radioButton16.Checked == true && label13.Text.EndsWith("Windows XP"))))
            {
                // On the typed-input path, an empty line ends the program, which is why the prompt
                // mentions ENTER.
                writer.WriteLine("ECHO" + McString + "Um das Programm zu sofort zu beenden, druecken Sie ENTER.");
            }
            
            // This line is echoed on both paths. On the CHOICE path, E is the last key of the
            // trailing "AE".
            writer.WriteLine("ECHO" + McString + "Druecke (E), um den Server zu beenden, aber auf eine Eingabe zu warten.");

            #region Restart festlegen

            if (checkBox2.Checked == true)
            {
                writer.WriteLine("ECHO" + McString + "Druecke (R), um den Server zu restarten.");
                // R takes the counter's current value. When R is ticked it is always first, so R =
                // 1 and the counter moves to 2.
                ChoiceString[1] = "R";
                MinecraftErrorlevel[1] = MinecraftErrorlevel[0];
                MinecraftErrorlevel[0] = MinecraftErrorlevel[0] + 1;
            }
            #endregion

            #region OPs festlegen

            if (checkBox3.Checked == true)
            {
                writer.WriteLine("ECHO" + McString + "Druecke (O), um die OPs anzuzeigen oder zu aendern.");
                ChoiceString[2] = "O";
                MinecraftErrorlevel[2] = MinecraftErrorlevel[0];
                MinecraftErrorlevel[0] = MinecraftErrorlevel[0] + 1;
            }
            #endregion

            #region ServerProperties

            if (checkBox4.Checked == true)
            {
                writer.WriteLine("ECHO" + McString + "Druecke (S), um die Server-PROPERTIES anzuzeigen.");
                ChoiceString[3] = "S";
                MinecraftErrorlevel[3] = MinecraftErrorlevel[0];
                MinecraftErrorlevel[0] = MinecraftErrorlevel[0] + 1;
            }
            #endregion
            
            #region Spieler/Ip sperren teil1

            if (checkBox6.Checked == true)
            {
                writer.WriteLine("ECHO" + McString + "Druecke (B), um einen Spieler zu (de-)bannen.");
                writer.WriteLine("ECHO" + McString + "Druecke (I), um eine IP-Adresse zu (de-)bannen.");
                ChoiceString[4] = "B";
                ChoiceString[5] = "I";
                
                MinecraftErrorlevel[4] = MinecraftErrorlevel[0];
                MinecraftErrorlevel[0] = MinecraftErrorlevel[0] + 1;
                MinecraftErrorlevel[5] = MinecraftErrorlevel[0];
                MinecraftErrorlevel[0] = MinecraftErrorlevel[0] + 1;
            }
            #endregion
            #region Whitelist aktiv schalten

            if (checkBox7.Checked == true)
            {
                writer.WriteLine("ECHO" + McString + "Druecke (W), um auf der Whistelist Personen hinzuzufuegen oder");
                writer.WriteLine("ECHO" + McString + "zu entfernen.");
                ChoiceString[6] = "W";
                MinecraftErrorlevel[6] = MinecraftErrorlevel[0];
                MinecraftErrorlevel[0] = MinecraftErrorlevel[0] + 1;
            }
            #endregion

            #region Pluginsfunktionalität festlegen

            if (checkBox8.Checked == true)
            {
                writer.WriteLine("ECHO" + McString + "Druecke (P), um Plugins zu verwalten, anzuzeigen oder zu loeschen.");
                ChoiceString[7] = "P";
                MinecraftErrorlevel[7] = MinecraftErrorlevel[0];
                MinecraftErrorlevel[0] = MinecraftErrorlevel[0] + 1;
            }
            #endregion

            #region Backupfunktionalität festlegen

            if (ExtraCheckStates[4] == 1)
            {
                writer.WriteLine("ECHO" + McString + "Druecke (M), um ein Backup der Minecraft.jar zu erstellen.");
                // M is kept in ChoiceString[9] but its position goes to MinecraftErrorlevel[11],
                // because indexes 8 and 9 of that array hold A and E. The CHOICE line joins [9]
                // before [8], so M still appears in the list in the order the counter gave it.
                ChoiceString[9] = "M";
                MinecraftErrorlevel[11] = MinecraftErrorlevel[0];
                MinecraftErrorlevel[0] = MinecraftErrorlevel[0] + 1;
            }
            #endregion
            #region Zuletzt definierte Anzeigeninhalte

            // A takes the next position here and E the one after it. Example: with only checkBox2
            // and checkBox4 ticked, R=1, S=2, A=3, E=4 and the list becomes /C:RSAE.
            ChoiceString[8] = "AE";
            MinecraftErrorlevel[8] = MinecraftErrorlevel[0];
            MinecraftErrorlevel[0] = MinecraftErrorlevel[0] + 1;
            #endregion
            #region Winlose festlegen

            MinecraftErrorlevel[9] = MinecraftErrorlevel[0];
            MinecraftErrorlevel[0] = MinecraftErrorlevel[0] + 1;

            #region Errorlevel - Winlose festlegen

            // This uses the same condition as the notice above, so the timeout the notice
            // announces and the command written here agree.
            if (radioButton15.Checked == true || (radioButton16.Checked == true && !(label13.Text.EndsWith("Windows Vista") || label13.Text.EndsWith("Windows XP"))))
            {   
                if (radioButton8.Checked == true)
                {
                    // /N hides the key list. /T 10 with /D A picks A after ten seconds, which
                    // leads to :endabrupt. /M sets the prompt text.
                    writer.WriteLine("CHOICE /N /T 10 " + ChoiceString[0] + ChoiceString[1] + ChoiceString[2] + ChoiceString[3] +
                               ChoiceString[4] + ChoiceString[5] + ChoiceString[6] + ChoiceString[7] + ChoiceString[9] + ChoiceString[8] +
                               " /D A /M \" " + McString + "Druecke (A), um das Programm direkt zu beenden...\"");
                }
                else if (radioButton10.Checked == true)
                {
                    writer.WriteLine("CHOICE /N /T " + timeoutSeconds + " " + ChoiceString[0] + ChoiceString[1] + ChoiceString[2] + ChoiceString[3] +
                               ChoiceString[4] + ChoiceString[5] + ChoiceString[6] + ChoiceString[7] + ChoiceString[9] + ChoiceString[8] +
                               " /D A /M \" " + McString + "Druecke (A), um das Programm direkt zu beenden...\"");
                }
                else if (radioButton9.Checked == true)
                {
                    // With no /T and no /D, CHOICE waits until a listed key is pressed.
                    writer.WriteLine("CHOICE /N " + ChoiceString[0] + ChoiceString[1] + ChoiceString[2] + ChoiceString[3] +
                               ChoiceString[4] + ChoiceString[5] + ChoiceString[6] + ChoiceString[7] + ChoiceString[9] + ChoiceString[8] +
                               " /M \" " + McString + "Druecke (A), um das Programm direkt zu beenden...\"");
                }
                #region Reaktion der Menu-Wahl
                // IF ERRORLEVEL n is true for n or any higher value, so the tests run from the
                // highest position down and the first match wins. 255 is CHOICE's error code and
                // is tested first. Example with /C:RSAE: pressing S returns 2, fails the tests for
                // 4 and 3, and the test for 2 jumps to :Properties.
                writer.WriteLine("IF ERRORLEVEL 255 GOTO :fail");
                writer.WriteLine("IF ERRORLEVEL " + MinecraftErrorlevel[9] + " GOTO :end");
                writer.WriteLine("IF ERRORLEVEL " + MinecraftErrorlevel[8] + " GOTO :endabrupt");
                
                #region Backup
                if (ExtraCheckStates[4] == 1)
                {
                    // M has the highest position of the optional keys, so its test comes right
                    // after A and E.
                    writer.WriteLine("IF ERRORLEVEL " + MinecraftErrorlevel[11] + " GOTO :Backup");
                }
                #endregion
                #region Plugins

                if (checkBox8.Checked == true)
                {
                    writer.WriteLine("IF ERRORLEVEL " + MinecraftErrorlevel[7] + " GOTO :Pluginsfunktion");
                }
                #endregion
                #region Whitelist

                if (checkBox7.Checked == true)
                {
                    writer.WriteLine("IF ERRORLEVEL " + MinecraftErrorlevel[6] + " GOTO :Whitelist");
                }
                #endregion
                #region Spieler/Ip sperren teil2

                if (checkBox6.Checked == true)
                {
                    writer.WriteLine("IF ERRORLEVEL " + MinecraftErrorlevel[5] + " GOTO :Ipbannen");
                    writer.WriteLine("IF ERRORLEVEL " + MinecraftErrorlevel[4] + " GOTO :Spielerbannen");
                }
                #endregion

                #region ServerProperties

                if (checkBox4.Checked == true)
                {
                    writer.WriteLine("IF ERRORLEVEL " + MinecraftErrorlevel[3] + " GOTO :Properties");
                }
                #endregion

                #region OPs

                if (checkBox3.Checked == true)
                {
                    writer.WriteLine("IF ERRORLEVEL " + MinecraftErrorlevel[2] + " GOTO :Admin");
                }
                #endregion

                #region Restart

                if (checkBox2.Checked == true)
                {
                    writer.WriteLine("IF ERRORLEVEL " + MinecraftErrorlevel[1] + " GOTO :Restart");
                }
                #endregion
                #endregion
            }
            else if (radioButton14.Checked == true
                || (radioButton16.Checked == true && label13.Text.EndsWith("Windows Vista")
                 || (radioButton16.Checked == true && label13.Text.EndsWith("Windows XP"))))
            {
                // The variable is cleared first because SET /P leaves it unchanged when only ENTER
                // is pressed. The empty test below then sends ENTER to :endabrupt.
                writer.WriteLine("SET EINGABE=");
                writer.WriteLine("SET /P EINGABE= ");
                writer.WriteLine("IF [%EINGABE%] EQU [] GOTO :endabrupt");
                
                #region Backup
                if (ExtraCheckStates[4] == 1)
                {
                    // The typed text is compared with the same letter kept in ChoiceString, so
                    // both paths get their keys from one place. The order of these exact tests
                    // does not matter.
                    writer.WriteLine("IF '%EINGABE%'=='" + ChoiceString[9] + "' GOTO :Backup");
                }
                #endregion

                #region Plugins

                if (checkBox8.Checked == true)
                {
                    writer.WriteLine("IF '%EINGABE%'=='" + ChoiceString[7] + "' GOTO :Pluginsfunktion");
                }
                #endregion

                #region Whitelist

                if (checkBox7.Checked == true)
                {
                    writer.WriteLine("IF '%EINGABE%'=='" + ChoiceString[6] + "' GOTO :Whitelist");
                }
                #endregion
                #region Spieler/Ip sperren teil2

                if (checkBox6.Checked == true)
                {
                    writer.WriteLine("IF '%EINGABE%'=='" + ChoiceString[5] + "' GOTO :Ipbannen");
                    writer.WriteLine("IF '%EINGABE%'=='" + ChoiceString[4] + "' GOTO :Spielerbannen");
                }
                #endregion

                #region ServerProperties
                if (checkBox4.Checked == true)
                {
                    writer.WriteLine("IF '%EINGABE%'=='" + ChoiceString[3] + "' GOTO :Properties");
                }
                #endregion

                #region OPs

                if (checkBox3.Checked == true)
                {
                    writer.WriteLine("IF '%EINGABE%'=='" + ChoiceString[2] + "' GOTO :Admin");
                }
                #endregion

                #region Restart

                if (checkBox2.Checked == true)
                {
                    writer.WriteLine("IF '%EINGABE%'=='" + ChoiceString[1] + "' GOTO :Restart");
                }
                #endregion

                #region Abbruch und Start

                // E and A are written as literals because ChoiceString holds them only together,
                // as "AE".
                writer.WriteLine("IF '%EINGABE%'=='E' GOTO :end");
                writer.WriteLine("IF '%EINGABE%'=='A' GOTO :endabrupt");
                // Any other input prints a notice and loops back to :choice without clearing the
                // screen again.
                writer.WriteLine("ECHO" + McString + "Die Eingabe traf auf keiner der Punkte zu.");
                writer.WriteLine("ECHO.");
                writer.WriteLine("GOTO :choice");
                #endregion
            }
            #endregion
            #endregion
            #region Anzeige von End und Fail

            #region end
            // After PAUSE the script falls through into :endabrupt, so :end waits for a key and
            // then exits as well.
            writer.WriteLine("");    
            writer.WriteLine(":end");
            writer.WriteLine("PAUSE");
            writer.WriteLine("");
            #endregion
            #region endabrupt

            writer.WriteLine(":endabrupt");
            writer.WriteLine("EXIT");
            writer.WriteLine("");
            #endregion

            #region Fail

            // :fail is reached only through ERRORLEVEL 255. It shows a notice and returns to the
            // menu.
            writer.WriteLine(":fail");
            writer.WriteLine("ECHO" + McString + "Ein Fehler ist aufgetreten. Zuerueck zum Hauptmenue.");
            writer.WriteLine("GOTO :choice");
            #endregion
            #endregion
            writer.WriteLine("");
            #region Funktionsmöglichkeit festlegen
            
            // Each section writer runs under the same test that wrote its menu line and GOTO line.
            // The sections come after :fail's GOTO, so control reaches them only through those
            // jumps.
            if (checkBox3.Checked == true)
            {
                OpsFestlegen(writer);
            }
            
            if (checkBox4.Checked == true)
            {
                ServerProperties(writer);
            }
            
            if (checkBox6.Checked == true)
            {
                SpielerBannen(writer);
            }
            
            if (checkBox7.Checked == true)
            {
                WhiteListVerwalten(writer);
            }
            
            if (checkBox8.Checked == true)
            {
                PluginsAnzeigen(writer);
            }
            if (ExtraCheckStates[4] == 1)
            {
                BackUpOfJar(writer);
            }
            #endregion
        }
        #endregion
        #region Regex für Datei- und Pfadnamen
        /// <summary>
        /// Removes every \, /, :, *, ?, ", &lt;, &gt; and | from the name. Example: "welt:1?"
        /// becomes "welt1". Input made only of these characters gives an empty string.
        /// </summary>
        private string KorrigiereDatei(string Input)
        {
            return Regex.Replace(Input, @"[\\/:*?""<>|]", string.Empty);
        }
        /// <summary>
        /// Keeps \, / and : so drive letters and folder separators survive, and removes tab,
        /// backspace (\b inside a character class), *, ?, ", &lt;, &gt; and |. Example:
        /// "C:\srv\a*.jar" becomes "C:\srv\a.jar".
        /// </summary>
        private string KorrigierePfad(string Input)
        {
            return Regex.Replace(Input, @"[\t\b*?""<>|]", string.Empty);
        }
        #endregion
        #region Über dieses Programm
        /// <summary>
        /// Shows a fixed text in an information box that has only an OK button.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string nachricht = "Minecraft Batch-Editor [MCBE]" + "\n" +
            "Version: Final\n" +
            "Erstelldatum: 08.04.2012\n" +
            "Fertigstellung: 02.07.2012\n" +
            "Author: " +
            "alviVex\n" + 
            "Alpha 0.1-Releasedatum: 09.04.2012\n" +
            "Alpha 0.1.1-Releasedatum: 11.04.2012\n" +
            "Beta 1.0.0-Releasedatum: 08.05.2012\n" +
            "Release Candidate 1-Releasedatum: 05.06.2012\n" +
            "Final-Release: XX.06.2012";
            string titel = "Über dieses Produkt";

            MessageBoxButtons schalter = MessageBoxButtons.OK;
            MessageBoxIcon symbol = MessageBoxIcon.Information;
            MessageBox.Show(nachricht, titel, schalter, symbol);
        }
        #endregion
        #region Was beim starten passiert
		
		/// <summary>
		/// Runs when the form loads. In order, it shifts the layout, sets the OS label, loads or
		/// creates Settings.xml, picks default selections and fills the Java label.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
        {   
            // Each control below groupBox4 moves up by groupBox4.Height minus linkLabel3.Height,
            // and the form shrinks by the same amount. Example: heights of 150 and 13 move them up
            // 137 pixels.
            linkLabel2.Location = new System.Drawing.Point(
                linkLabel2.Location.X,
                linkLabel2.Location.Y - groupBox4.Height + linkLabel3.Height);

            groupBox9.Location = new System.Drawing.Point(
                groupBox9.Location.X,
                groupBox9.Location.Y - groupBox4.Height + linkLabel3.Height);

            button3.Location = new System.Drawing.Point(
                button3.Location.X,
                button3.Location.Y - groupBox4.Height + linkLabel3.Height);

            button5.Location = new System.Drawing.Point(
                button5.Location.X,
                button5.Location.Y - groupBox4.Height + linkLabel3.Height);

            this.Height = this.Height - groupBox4.Height + linkLabel3.Height;
            
            // The second shift uses groupBox7's height. linkLabel2 is not moved this time, only
            // groupBox9, button3, button5 and the form height.
            groupBox9.Location = new System.Drawing.Point(
                groupBox9.Location.X,
                groupBox9.Location.Y - groupBox7.Height + linkLabel3.Height);

            button3.Location = new System.Drawing.Point(
                button3.Location.X,
                button3.Location.Y - groupBox7.Height + linkLabel3.Height);

            button5.Location = new System.Drawing.Point(
                button5.Location.X,
                button5.Location.Y - groupBox7.Height + linkLabel3.Height);

            this.Height = this.Height - groupBox7.Height + linkLabel3.Height;
            
            // The operating system label is filled on every start, the first one included, for
            // the Vista/XP tests in CheckCheckBoxes.
            OperatingSystem osInfo = Environment.OSVersion;

            // Version 5.1 becomes XP, 6.0 Vista and 6.1 Windows 7. Any other major version gets
            // "unbekanntes Windows". Another minor of 5 or 6 appends nothing, and the label keeps
            // its designer text.
            if (osInfo.Version.Major == 5)
            {
                if (osInfo.Version.Minor == 1)
                {
                    label13.Text = label13.Text + "Windows XP";
                }
            }
            else if (osInfo.Version.Major == 6)
            {
                if (osInfo.Version.Minor == 0)
                {
                    label13.Text = label13.Text + "Windows Vista";
                }
                else if (osInfo.Version.Minor == 1)
                {
                    label13.Text = label13.Text + "Windows 7";
                }
            }
            else
            {
                label13.Text = label13.Text + "unbekanntes Windows";
            }

            if (File.Exists(Path.Combine(DataLocation, "Settings.xml")) == true)
            {
                XmlDocument document = new XmlDocument();
                document.Load(Path.Combine(DataLocation, "Settings.xml"));

                XmlNodeList jarHistory = document.SelectNodes("/XmlSettings/JarHistory");

                XmlNode PluginSaveStatus = document.SelectSingleNode("XmlSettings/Bukkit/Saveing");

                // Only the exact text "false" unchecks the menu item. Any other text checks it.
                if (PluginSaveStatus.InnerText == "false")
                {
                    bukkitEinstellungenSpeichernToolStripMenuItem.Checked = false;   
                }
                else
                {
                    bukkitEinstellungenSpeichernToolStripMenuItem.Checked = true;
                }

                // Each non-empty JarHistory element becomes one menu item inserted at index 0, so
                // the last element in the file ends up at the top of the dropdown.
                foreach (XmlElement node in jarHistory)
                {

                    // Every pass reads the first element again, so textBox1 and dialogfile always
                    // get that first path. If it holds leerString, textBox1 keeps its text, but
                    // the two fields below are still taken from dialogfile.
                    if (jarHistory.Item(0).InnerText != leerString)
                    {
                        textBox1.Text = jarHistory.Item(0).InnerText;
                        dialogfile.FileName = textBox1.Text;
                    }

                    filePathDest = Path.GetDirectoryName(dialogfile.FileName);
                    fileNameOfDest = dialogfile.SafeFileName;

                    if (node.InnerText != leerString)
                    {
                        // The placeholder item is hidden as soon as one history entry is added.
                        leerToolStripMenuItem.Visible = false;
                        ToolStripMenuItem newHistoryItem = new ToolStripMenuItem();
                        newHistoryItem.Click += new EventHandler(newHistoryItem_Click);
                        newHistoryItem.MouseDown += new MouseEventHandler(newHistoryItem_MouseDown);
                        newHistoryItem.Text = node.InnerText;
                        zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems.Insert(0, newHistoryItem); 
                    }
                }
            }
            else
            {
                // Writes the element tree that the load branch reads: an XmlSettings root holding
                // JarHistory and Bukkit. Bukkit holds Pluginordner, Worldordner,
                // EinstellungenBukkit, Properties, Serverport and Saveing, and Saveing starts as
                // "true".
                XmlTextWriter writer = new XmlTextWriter(Path.Combine(DataLocation, "Settings.xml"), System.Text.Encoding.UTF8);
                writer.WriteStartDocument();
                writer.WriteStartElement("XmlSettings");
                #region Jar
                writer.WriteStartElement("JarHistory");
                writer.WriteString(leerString);
                writer.WriteEndElement();
                #endregion

                #region Bukkit

                writer.WriteStartElement("Bukkit");

                #region Pluginordner

                writer.WriteStartElement("Pluginordner");
                writer.WriteString(leerString);
                writer.WriteFullEndElement();
                #endregion

                #region Worldordner

                writer.WriteStartElement("Worldordner");
                writer.WriteString(leerString);
                writer.WriteEndElement();
                #endregion

                #region EinstellungenBukkit
                writer.WriteStartElement("EinstellungenBukkit");
                writer.WriteString(leerString);
                writer.WriteEndElement();
                #endregion
                #region Properties

                writer.WriteStartElement("Properties");
                writer.WriteString(leerString);
                writer.WriteEndElement();
                #endregion

                #region Serverport

                writer.WriteStartElement("Serverport");
                writer.WriteString(leerString);
                writer.WriteEndElement();
                #endregion

                #region ObPlugindatenspeichernsollennichtBeendet
                writer.WriteStartElement("Saveing");
                writer.WriteString("true");
                writer.WriteEndElement();
                #endregion

                // This closes Bukkit and the next call closes XmlSettings. The end calls must
                // match the start calls in reverse order.
                writer.WriteEndElement();
                #endregion

                writer.WriteEndElement();
                writer.WriteEndDocument();

                // Close flushes the UTF-8 output and releases the file, so later handlers can load
                // and save it.
                writer.Close();
            }


            // Default selections. comboBox3 and comboBox4 both start at index 0, and radioButton3
            // starts checked.
            comboBox1.SelectedIndex = 1;
            comboBox2.SelectedIndex = 1;
            comboBox3.SelectedIndex = 0;
            comboBox4.SelectedIndex = 0;
            comboBox5.SelectedIndex = 1;
            comboBox6.SelectedIndex = 2;
			radioButton3.Checked = true;
            try
            {
				// OpenSubKey returns null when the key is missing, and GetValue returns null when
				// the value is missing. The exception from either case, or from denied access,
				// goes to the catch, which appends "unbekannt".
				RegistryKey javaKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\JavaSoft\\Java Runtime Environment");

				label12.Text = label12.Text + javaKey.GetValue("CurrentVersion").ToString(); 
				javaKey.Close();
            }
            catch
            {
                label12.Text = label12.Text + "unbekannt";
            }
        }

        private void newHistoryItem_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click keeps the dropdown open while the context menu is shown. It also
            // stores the item's index in HistoryItemIndex, which the delete and use handlers read.
            ToolStripItem item = (ToolStripItem)sender;
            // Left clicks are ignored here and handled by newHistoryItem_Click.
            if (e.Button == MouseButtons.Right)
            {
                zuletztGeladeneJARDateienToolStripMenuItem.DropDown.AutoClose = false;
                HistoryItemIndex = zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems.IndexOf(item);
                contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

         /// <summary>
         /// Splits the stored path. Example: "C:\srv\server.jar" gives fileNameOfDest "server.jar"
         /// and filePathDest "C:\srv".
         /// </summary>
         private void newHistoryItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mi = (ToolStripMenuItem)sender;
            textBox1.Text = mi.Text;
            fileNameOfDest = Path.GetFileName(mi.Text);
            filePathDest = Path.GetDirectoryName(mi.Text);
        }
        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The text is read before RemoveAt because afterwards the index refers to another
            // item.
            string text = zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems[HistoryItemIndex].Text;
            zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems.RemoveAt(HistoryItemIndex);
            XmlDocument document = new XmlDocument();
            document.Load(Path.Combine(DataLocation, "Settings.xml"));

            XmlNode entry = null;
            // Only the first element with equal text is taken, so a duplicate path keeps its other
            // entries in the file.
            foreach (XmlNode historyNode in document.SelectNodes("/XmlSettings/JarHistory"))
            {
                if (historyNode.InnerText == text)
                {
                    entry = historyNode;
                    break;
                }
            }

            // The last JarHistory element is only emptied instead of removed. The Load code
            // always selects JarHistory elements, and this keeps one in place.
            if (document.SelectNodes("/XmlSettings/JarHistory").Count == 1)
            {
                entry.InnerText = leerString;
            }
            else
            {
                //löscht die History
                entry.ParentNode.RemoveChild(entry);
            }

            // Saving writes the whole document back over Settings.xml.
            document.Save(Path.Combine(DataLocation, "Settings.xml"));
        }

        private void verwendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This takes the same path the history item holds and also keeps it as the last
            // jar, as a drop does, which a plain left click does not do.
            textBox1.Text = zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems[HistoryItemIndex].Text;
            // Uses the same path split as newHistoryItem_Click.
            fileNameOfDest = Path.GetFileName(zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems[HistoryItemIndex].Text);
            filePathDest = Path.GetDirectoryName(zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems[HistoryItemIndex].Text);
            lastCompiledJar = zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems[HistoryItemIndex].Text;
        }

        #endregion

        /// <summary>
        /// PerformClick runs the save menu item's handler, so the button and the menu share one
        /// save path.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            speichernToolStripMenuItem.PerformClick();
        }

        #region Validierung
        private void textBox1_Validating(object sender, CancelEventArgs e)
        {
            // button5 is enabled only when the text names an existing file.
            if (File.Exists(textBox1.Text) == true && textBox1.Text != string.Empty)
            {
                button5.Enabled = true;
            }
            else
            {
                button5.Enabled = false;
            }
            try
            {
                if (this.textBox1.Text != "")
                {

                    try
                    {
                        // If the text names a folder, GetFiles succeeds and nothing happens. An
                        // ArgumentException, for example from illegal path characters, is ignored.
                        DirectoryInfo info = new DirectoryInfo(this.textBox1.Text);
                        info.GetFiles();
                    }
                    catch (ArgumentException)
                    {
                    }
                }
            }
            catch (DirectoryNotFoundException)
            {
                // DirectoryNotFoundException is caught before IOException because it derives from
                // it. e.Cancel is never set, so this message and the Focus call do not stop the
                // user from leaving the box.
                string Message = "Der angegebene Pfad existiert nicht.";
                string Caption = "Fehler bei dem Finden der Datei - Programmerror (2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Error;
                MessageBox.Show(Message, Caption, buttons, icon);

                // Set the Focus back to the TextBox.
                this.textBox1.Focus();
            }
            catch (IOException)
            {
            }
        }

        private void comboBox1_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // computerram stays 0 when checkBox5 is checked, and then the RAM test is skipped.
                ulong computerram = 0;

                if (checkBox5.Checked == false)
                {
                    ComputerInfo info = new ComputerInfo();
                    // Converts bytes to megabytes. Example: 8589934592 / 1024 / 1024 = 8192.
                    computerram = info.TotalPhysicalMemory / 1024 / 1024;
                    // Convert.ToInt32 throws FormatException for empty or non-numeric text. The
                    // catch below then clears the box.
                    MegaByteSizeTotal = Convert.ToInt32(comboBox1.Text);
                    if (MegaByteSizeTotal > Convert.ToInt32(computerram))
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBoxIcon symbol = MessageBoxIcon.Exclamation;
                        MessageBox.Show("Der Computer hat nicht genügend RAM für diese Option zur verfügung. Es wurde entsprechend herunterreduziert auf den maximalen RAM-Speicher.", "Nicht genügend RAM", buttons, symbol);
                        // Example: typing 10000 on a machine with 8192 MB shows the message and
                        // sets the text to "8192".
                        comboBox1.Text = computerram.ToString();
                        MegaByteSizeTotal = Convert.ToInt32(comboBox1.Text);
                    }
                }
                // When radioButton1 is selected, the value is capped at 1500, tested on the value
                // after a possible reduction. The check runs even when checkBox5 skips the RAM
                // test, using the last stored MegaByteSizeTotal.
                if (MegaByteSizeTotal > 1500)
                {
                    if (radioButton1.Checked == true)
                    {
                        comboBox1.Text = "1500";
                    }
                }
            }
            catch (FormatException)
            {
                comboBox1.Text = "";
            }
        }

        private void comboBox2_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Unlike comboBox1, empty text skips the RAM test here, so an empty box is left as
                // it is instead of being cleared.
                if (checkBox5.Checked == false && comboBox2.Text != string.Empty)
                {
                    ComputerInfo info = new ComputerInfo();
                    ulong computerram = info.TotalPhysicalMemory / 1024 / 1024;
                    MegaByteSizeTotal = Convert.ToInt32(comboBox2.Text);
                    if (MegaByteSizeTotal > Convert.ToInt32(computerram))
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBoxIcon symbol = MessageBoxIcon.Exclamation;
                        MessageBox.Show("Der Computer hat nicht genügend RAM für diese Option zur verfügung. Es wurde entsprechend herunterreduziert auf den maximalen RAM-Speicher.", "Nicht genügend RAM", buttons, symbol);
                        comboBox2.Text = computerram.ToString();
                    }
                    // The value is stored after any reduction, so the 1500 test below sees the
                    // reduced number.
                    MegaByteSizeTotal = Convert.ToInt32(comboBox2.Text);
                }
                // When checkBox5 is checked or the box is empty, this test uses whatever
                // MegaByteSizeTotal last held, and comboBox1_Validating writes that field too.
                if (MegaByteSizeTotal > 1500)
                {
                    if (radioButton1.Checked == true)
                    {
                        comboBox2.Text = "1500";
                    }
                }
            }
            catch (FormatException)
            {
                comboBox2.Text = "";
            }
        }

        private void comboBox3_Validating(object sender, CancelEventArgs e)
        {
            // Keeps comboBox4 off comboBox3's index. Example: both at 3 moves comboBox4 to 2. When
            // comboBox4 is at 0, it moves to 1 only if radioButton4 is checked, whatever comboBox3
            // holds.
            if (comboBox4.SelectedIndex != 0)
            {
                if (comboBox4.SelectedIndex == comboBox3.SelectedIndex)
                {
                    comboBox4.SelectedIndex = comboBox4.SelectedIndex - 1;
                }
            }
            else
            {
                if (radioButton4.Checked == true)
                {
                    comboBox4.SelectedIndex = comboBox4.SelectedIndex + 1;
                }
            }
        }

        private void comboBox4_Validating(object sender, CancelEventArgs e)
        {
            // Mirror of comboBox3_Validating with the roles swapped. On a match comboBox3 steps
            // down one, and radioButton7 decides the move from 0 to 1.
            if (comboBox3.SelectedIndex != 0)
            {
                if (comboBox3.SelectedIndex == comboBox4.SelectedIndex)
                {
                    comboBox3.SelectedIndex = comboBox3.SelectedIndex - 1;
                }
            }
            else
            {
                if (radioButton7.Checked == true)
                {
                    comboBox3.SelectedIndex = comboBox3.SelectedIndex + 1;
                }
            }
        }


        private void textBox3_Validating(object sender, CancelEventArgs e)
        {
            // An empty box is allowed and left unchanged.
            if (textBox3.Text != string.Empty)
            {
                try
                {
                    int Zahl = Convert.ToInt32(textBox3.Text);
                    // Values below 14 are raised to 14. Example: "9" becomes "14" and "20" stays.
                    // Non-numeric text is cleared by the catch.
                    if (!(Zahl >= 14))
                    {
                        textBox3.Text = "14";
                    }
                }
                catch (FormatException)
                {
                    textBox3.Text = "";
                }
            }
        }

        private void textBox4_Validating(object sender, CancelEventArgs e)
        {
            if (textBox4.Text != string.Empty)
            {
                try
                {
                    // Same rule as textBox3: values below 14 become 14 and non-numeric text is
                    // cleared.
                    int Zahl = Convert.ToInt32(textBox4.Text);
                    if (!(Zahl >= 14))
                    {
                        textBox4.Text = "14";
                    }
                }
                catch (FormatException)
                {
                    textBox4.Text = "";
                }
            }
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when the button is checked and when it is unchecked, so
            // comboBox3 is usable only while radioButton5 is selected.
            if (radioButton5.Checked == true)
            {
                comboBox3.Enabled = true;
            }
            if (radioButton5.Checked == false)
            {
                comboBox3.Enabled = false;
                // On deselection the preview box returns to black.
                pictureBox1.BackColor = Color.Black;
            }

        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton6.Checked == true)
            {
                comboBox4.Enabled = true;
            }
            if (radioButton6.Checked == false)
            {
                comboBox4.Enabled = false;
                // On deselection the preview box returns to white, while comboBox4 is disabled.
                pictureBox2.BackColor = Color.White;
            }
        }
        #endregion
    }
}
