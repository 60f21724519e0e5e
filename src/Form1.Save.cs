/*
 * Saves the form's settings as a Windows batch script that starts a jar with java.exe, then
 * records that jar in a settings XML file. The click handler runs in stages, and one AbortSave
 * flag gates each stage. First it checks the characters in the jar path (textBox1) and the script
 * name (textBox2) and can strip bad ones. Then it probes the jar's folder, asks about an existing
 * script name or picks a numbered one, and checks the required fields. Only when all of these pass
 * does it write the script line by line; GetColor, CheckJava, BukkitExtras and CheckCheckBoxes
 * write into the same open writer at the point they are called. Afterwards it updates Settings.xml
 * under DataLocation and either reports success or starts the script.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Xml;

namespace BatMinecraftEdit
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles the save menu item. Besides the form controls it reads the fields filePathDest
        /// (the folder the script is written to), fileNameOfDest (the jar name placed after -jar)
        /// and speichernUnterPressed. It sets index, McString, lastCompiledFileName and
        /// lastCompiledJar. A failed check shows a message box and writes nothing.
        /// </summary>
        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each later stage runs only while this stays false; a dialog answered with No or
            // Cancel, or any failed check, sets it.
            bool AbortSave = false;
            if (!(AbortSave))
            {
                // The script name is checked against the file-name character set. The jar path is
                // checked against the smaller path set, because a path may contain separators such
                // as backslashes that a file name may not.
                char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
                char[] invalidPathChars = Path.GetInvalidPathChars();
                bool foundfilechars = false;
                bool foundpathchars = false;
                foreach (var item in invalidFileNameChars)
                {
                    if (textBox2.Text.Contains(item))
                    {
                        foundfilechars = true;
                        break;
                    }
                }
                foreach (var item in invalidPathChars)
                {
                    if (textBox1.Text.Contains(item))
                    {
                        foundpathchars = true;
                        break;
                    }
                }
                // The combined case comes first so that one dialog covers both boxes; because of
                // the else-if order, at most one of the three prompts is shown. Yes replaces the
                // text through KorrigierePfad and KorrigiereDatei; No and Cancel both end the
                // save.
                if (foundpathchars && foundfilechars)
                {
                    string text = "Weder ein Zeichen im Pfad, noch ein Zeichen in dem Dateinamen sind gültig. Möchten Sie alle ungültigen Dateizeichen entfernen?";
                    string caption = "Invalide Zeichen im Pfad und des Dateinamen - Programmerror (8)";
                    MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
                    MessageBoxIcon icon = MessageBoxIcon.Exclamation;
                    DialogResult result = MessageBox.Show(text, caption, buttons, icon);
                    if (result == DialogResult.Yes)
                    {
                        textBox1.Text = KorrigierePfad(textBox1.Text);
                        textBox2.Text = KorrigiereDatei(textBox2.Text);
                    }
                    else
                    {
                        AbortSave = true;
                    }
                }
                else if (foundfilechars)
                {
                    //Fehlerfenster "Datei ungültige Zeichen" anzeigen.
                    string text = "Es sind ungültige Zeichen als Dateiname verwendet worden. Möchten Sie nun versuchen, alle ungültigen Zeichen zu entfernen?";
                    string caption = "Invalide Zeichen des Dateinamen - Programmerror (7)";
                    MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
                    MessageBoxIcon icon = MessageBoxIcon.Exclamation;
                    DialogResult result = MessageBox.Show(text, caption, buttons, icon);
                    if (result == DialogResult.Yes)
                    {
                        textBox2.Text = KorrigiereDatei(textBox2.Text);
                    }
                    else
                    {
                        AbortSave = true;
                    }
                }
                else if (foundpathchars)
                {
                    //Fehlerfenster "Pfad ungültige Zeichen" anzeigen.
                    string text = "Es sind ungültige Zeichen als Pfad für die JAR-Datei verwendet worden. Möchten Sie nun versuchen, alle ungültigen Zeichen zu entfernen?";
                    string caption = "Invalide Zeichen im Pfad - Programmerror (7)";
                    MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
                    MessageBoxIcon icon = MessageBoxIcon.Exclamation;
                    DialogResult result = MessageBox.Show(text, caption, buttons, icon);
                    if (result == DialogResult.Yes)
                    {
                        textBox1.Text = KorrigierePfad(textBox1.Text);
                    }
                    else
                    {
                        AbortSave = true;
                    }
                }

                // Auf ungültige Zeichen prüfen
                foreach (var item in invalidFileNameChars)
                {
                    if (textBox2.Text.Contains(item))
                    {
                        // Fehlerfenster "Ungültige Zeichen" anzeigen.
                        string text = "Es konnten nicht alle ungültigen Zeichen des Dateinamen entfernt werden. Der Speichervorgang wird abgebrochen.";
                        string caption = "Invalide Zeichen im Pfad - Programmerror (9)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBoxIcon icon = MessageBoxIcon.Error;
                        MessageBox.Show(text, caption, buttons, icon);
                        AbortSave = true;
                        break;
                    }
                }
                // Same check for the jar path; the first bad character shows one error, sets
                // AbortSave and ends the loop.
                foreach (var item in invalidPathChars)
                {
                    if (textBox1.Text.Contains(item))
                    {
                        // Fehlerfenster "Ungültige Zeichen" anzeigen.
                        string text = "Es konnten nicht alle ungültigen Zeichen des Dateinamen entfernt werden. Der Speichervorgang wird abgebrochen.";
                        string caption = "Invalide Zeichen im Pfad - Programmerror (9)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBoxIcon icon = MessageBoxIcon.Error;
                        MessageBox.Show(text, caption, buttons, icon);
                        AbortSave = true;
                        break;
                    }
                }
            }

            // Ist der Pfad valide?
            if (!(AbortSave))
            {
                // Listing the files of the path turns a missing folder into an exception that the
                // catches below sort out. DirectoryNotFoundException shows an error and ends the
                // save. IOException is swallowed, so the save goes on. ArgumentException, for
                // example from an empty or malformed path, ends the save. Any other exception
                // leaves the handler.
                try
                {
                    // Laufwerk und Ordner der JAR-Datei erhalten
                    DirectoryInfo di = new DirectoryInfo(textBox1.Text);

                    // Ein Rohr werfen damit ein Fehler bei nichtvorhandensein der Datei abgerufen werden kann!
                    di.GetFiles();
                }
                catch (DirectoryNotFoundException)
                {
                    // Fehlerfenster "Verzeichnis nicht vorhanden" anzeigen.
                    string text = "Der angegebene Pfad existiert nicht.";
                    string caption = "Fehler bei dem Finden der Datei - Programmerror (2)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Error;
                    MessageBox.Show(text, caption, buttons, icon);
                    // Focus goes back to the path box so the user can correct it directly.
                    textBox1.Focus();
                    AbortSave = true;
                }
                catch (IOException)
                {
                }
                catch (ArgumentException)
                {
                    // Fehlerfenster "Dateiname ungültig" anzeigen.
                    string text = "Der Dateiname ist nicht valide!";
                    string caption = "Valide Datei - Programmerror (6)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Error;
                    MessageBox.Show(text, caption, buttons, icon);
                    textBox1.Focus();
                    AbortSave = true;
                }

                // Ist die Datei bereits vorhanden? Ein Dialog zum Bestätigen des Überschreibens wird geöffnet.
                if (File.Exists(Path.Combine(filePathDest, textBox2.Text)) && AbortSave != true && speichernUnterPressed)
                {
                    // This prompt appears only when the name already exists in filePathDest,
                    // nothing has ended the save, and speichernUnterPressed is set. Otherwise an
                    // existing file is replaced without asking, because the writing stage deletes
                    // it first.
                    string text = "Die Datei ist bereits vorhanden.\nSoll die vorhandene Datei überschrieben werden?";
                    string caption = "Datei bereits vorhanden";
                    MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
                    MessageBoxIcon icon = MessageBoxIcon.Exclamation;
                    // Yes keeps the name, so the writing stage replaces the file. No looks for a
                    // free numbered name. Cancel, or closing the box, ends the save.
                    DialogResult result = MessageBox.Show(text, caption, buttons, icon);

                    if (result == DialogResult.No)
                    {
                        // A number is put in front of ".bat" until the name is free, starting at
                        // 1 on each save. For example, "start.bat" with index 1 first loses its
                        // last 4 characters, then becomes "start1.bat". Each taken name raises
                        // index, and the next try replaces the previous number with it.
                        index = 1;
                        while (File.Exists(Path.Combine(filePathDest, textBox2.Text)))
                        {
                            if (index == 1)
                            {
                                textBox2.Text = textBox2.Text.Remove(textBox2.Text.Length - 4);
                            }
                            else if (index <= 10)
                            {
                                // From index 2 to 10 the previous try carried a one-digit number,
                                // so five characters (the digit plus ".bat") are cut; index 10
                                // turns "start9.bat" into "start10.bat".
                                textBox2.Text = textBox2.Text.Remove(textBox2.Text.Length - 5);
                            }
                            else if (index <= 100)
                            {
                                // From 11 to 100 the previous number had two digits: index 11 cuts
                                // "10.bat" from "start10.bat", giving "start11.bat".
                                textBox2.Text = textBox2.Text.Remove(textBox2.Text.Length - 6);
                            }
                            else
                            {
                                // Above 100 a three-digit number plus ".bat" is cut. Every branch
                                // assumes the name ends in ".bat" preceded by the number from the
                                // previous try.
                                textBox2.Text = textBox2.Text.Remove(textBox2.Text.Length - 7);
                            }
                            textBox2.Text = textBox2.Text + index + ".bat";
                            // The loop condition and this check test the same name, so the loop
                            // actually ends through break once the new name is free; the increased
                            // index is used only on the next pass.
                            if (File.Exists(Path.Combine(filePathDest, textBox2.Text)))
                                index++;
                            else
                                break;
                        }
                    }
                    else if (result != DialogResult.Yes)
                    {
                        AbortSave = true;
                    }
                }

                // The flag is cleared even when the prompt was skipped, so the overwrite prompt
                // needs it set again before a later save.
                speichernUnterPressed = false;
            }

            // Wird in dem Pfad des Speicherortes der JAR-Datei nicht die Dateiendung .jar verwendet dann können Minecraft/Bukkit nicht gestartet werden
            if (!(AbortSave))
            {
                // The extension is added here, after the overwrite check, so every path built from
                // here on includes ".bat". An empty name stays empty for the check below.
                if (!(textBox2.Text.EndsWith(".bat")) && textBox2.Text != "")
                {
                    textBox2.Text = textBox2.Text + ".bat";
                }

                // EndsWith is case-sensitive here, so a path ending in ".JAR" is rejected. The
                // checks below form one else-if chain: only the first failing check is reported.
                // The script is written only in the final else branch, without AbortSave being
                // involved.
                if (!(textBox1.Text.EndsWith(".jar")))
                {
                    string text = "Der angegebene Pfad hat nicht die Dateiendung .jar!";
                    string caption = "Falsche Dateiendung - Programmerror (3)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Error;
                    MessageBox.Show(text, caption, buttons, icon);
                }
                else if (textBox1.Text == "" || !(radioButton1.Checked || radioButton2.Checked || radioButton3.Checked) || comboBox1.Text == "" || comboBox2.Text == "" || textBox2.Text == "")
                {
                    // Fehlerfenster "Einige Argumente fehlen" anzeigen.
                    string text = "Füllen Sie alle notwendigen Punkte aus, um die Datei erstellen zu können.";
                    // Reached when a required field is empty: the script name, either memory box,
                    // or all three architecture radio buttons unchecked.
                    string caption = "Falsche Argumentation - Programmerror (4)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Error;
                    MessageBox.Show(text, caption, buttons, icon);
                }
                else if (comboBox5.SelectedIndex == 4 && (textBox3.Text == "" || textBox4.Text == string.Empty))
                {
                    // Fehlerfenster "Einige Argumente fehlen" anzeigen.
                    string text = "Füllen Sie alle notwendigen Punkte aus, um die Datei erstellen zu können.";
                    // Applies only to window mode 4, which writes textBox3 and textBox4 into a
                    // MODE CON COLS=… LINES=… line, so both must be filled.
                    string caption = "Falsche Argumentation - Programmerror (4)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Error;
                    MessageBox.Show(text, caption, buttons, icon);
                }
                else if (!(radioButton11.Checked || radioButton12.Checked || radioButton13.Checked) || (!radioButton1.Checked && !radioButton2.Checked && !radioButton3.Checked))
                {
                    // Fehlerfenster "Javaversion ungültig" anzeigen.
                    string text = "Es gibt Probleme bei der Ermittlung Ihrer gewünschten Java-Version. Bitte füllen Sie alle dazu geforderten Punkte bei Java-Version aus. Sollte es weiterhin Probleme geben, kann es sein das Java nicht korrekt installiert ist.";
                    // Needs one of the Java choice buttons (radioButton11, radioButton12 or
                    // radioButton13) and one of the architecture buttons (radioButton1,
                    // radioButton2 or radioButton3).
                    string caption = "Java-Version undefiniert - Programmerror (14)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    MessageBoxIcon icon = MessageBoxIcon.Error;
                    MessageBox.Show(text, caption, buttons, icon);
                }
                else
                {
                    // Existiert die Datei schon, so wird sie gelöscht, damit die aktuellsten Einstellungen geschrieben werden.
                    if (File.Exists(Path.Combine(filePathDest, textBox2.Text)))
                    {
                        // Deleting first means the new script never keeps lines from an older,
                        // longer file; the writer below then creates it afresh.
                        File.Delete(Path.Combine(filePathDest, textBox2.Text));
                    }

                    // The writer is opened before the try, so if the file cannot be created the
                    // handler exits before anything else runs. Once it is open, the finally block
                    // disposes it, which also flushes buffered lines to disk.
                    StreamWriter newFile = new StreamWriter(Path.Combine(filePathDest, textBox2.Text));
                    try
                    {
                        // McString is the prefix placed between ECHO and the two banner lines.
                        // With ExtraCheckStates[2] equal to 1 it is a single space. Otherwise it
                        // holds the batch expression %time:~0,8%, the first eight characters of
                        // the current time such as 14:05:09, followed by a tag.
                        if (ExtraCheckStates[2] == 1)
                        {
                            McString = " ";
                        }
                        else
                        {
                            McString = " %time:~0,8% [MCBE] ";
                        }
                        newFile.WriteLine("@ECHO OFF");
                        if (ExtraCheckStates[3] == 1)
                        {
                            // Writes a start entry into a log file in the folder named by BINDIR;
                            // the >> redirection appends, so earlier entries are kept.
                            newFile.WriteLine("ECHO [INFO] [%time:~0,8%] [%Date%] Logging gestartet.>>%BINDIR%log[MCBE].txt");
                        }
                        // comboBox5 picks the window mode: 4 custom size, 3 screen width, 2
                        // maximized, 0 minimized; any other index writes no relaunch block. Each
                        // block makes the script start itself again. The first run finds
                        // %minimized% empty, sets it, starts a new cmd on its own full path
                        // (%~dpnx0) with the chosen start options, and stops with goto :EOF. The
                        // second run inherits the variable, jumps to :minimized and goes on with
                        // the rest of the script.
                        if (comboBox5.SelectedIndex == 4)
                        {
                            newFile.WriteLine("if not \"%minimized%\"==\"\" goto :minimized");
                            newFile.WriteLine("set minimized=true");
                            // comboBox6 picks the process priority passed to start, from 0 for LOW
                            // through 5 for REALTIME. Any other index, including -1 when nothing
                            // is selected, writes start without a priority switch.
                            if (comboBox6.SelectedIndex == 0)
                            {
                                newFile.WriteLine("start /LOW cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 1)
                            {
                                newFile.WriteLine("start /BELOWNORMAL cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 2)
                            {
                                newFile.WriteLine("start /NORMAL cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 3)
                            {
                                newFile.WriteLine("start /ABOVENORMAL cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 4)
                            {
                                newFile.WriteLine("start /HIGH cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 5)
                            {
                                newFile.WriteLine("start /REALTIME cmd /C \"%~dpnx0\"");
                            }
                            else
                            {
                                newFile.WriteLine("start cmd /C \"%~dpnx0\"");
                            }
                            newFile.WriteLine("goto :EOF");
                            newFile.WriteLine(":minimized");
                            // Sets the console to textBox3 columns and textBox4 lines; both were
                            // only checked for being non-empty, and the text is written exactly as
                            // typed.
                            newFile.WriteLine("MODE CON COLS=" + textBox3.Text + " LINES=" + textBox4.Text);
                        }
                        else if (comboBox5.SelectedIndex == 3)
                        {
                            // This is the primary screen's width in pixels on the machine running
                            // the editor. It is written into the script as a fixed number, not
                            // measured when the script runs.
                            int screenWidth = Screen.PrimaryScreen.Bounds.Width;
                            newFile.WriteLine("if not \"%minimized%\"==\"\" goto :minimized");
                            newFile.WriteLine("set minimized=true");
                            if (comboBox6.SelectedIndex == 0)
                            {
                                newFile.WriteLine("start /LOW cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 1)
                            {
                                newFile.WriteLine("start /BELOWNORMAL cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 2)
                            {
                                newFile.WriteLine("start /NORMAL cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 3)
                            {
                                newFile.WriteLine("start /ABOVENORMAL cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 4)
                            {
                                newFile.WriteLine("start /HIGH cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 5)
                            {
                                newFile.WriteLine("start /REALTIME cmd /C \"%~dpnx0\"");
                            }
                            else
                            {
                                newFile.WriteLine("start cmd /C \"%~dpnx0\"");
                            }
                            newFile.WriteLine("goto :EOF");
                            newFile.WriteLine(":minimized");
                            newFile.WriteLine("mode " + screenWidth);
                        }
                        else if (comboBox5.SelectedIndex == 2)
                        {
                            newFile.WriteLine("if not \"%minimized%\"==\"\" goto :minimized");
                            newFile.WriteLine("set minimized=true");
                            if (comboBox6.SelectedIndex == 0)
                            {
                                // Mode 2 adds /MAX so the relaunched window opens maximized; this
                                // block writes no size line.
                                newFile.WriteLine("start /MAX /LOW cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 1)
                            {
                                newFile.WriteLine("start /max /BELOWNORMAL cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 2)
                            {
                                newFile.WriteLine("start /max /NORMAL cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 3)
                            {
                                newFile.WriteLine("start /max /ABOVENORMAL cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 4)
                            {
                                newFile.WriteLine("start /max /HIGH cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 5)
                            {
                                newFile.WriteLine("start /max /REALTIME cmd /C \"%~dpnx0\"");
                            }
                            else
                            {
                                newFile.WriteLine("start /max cmd /C \"%~dpnx0\"");
                            }
                            newFile.WriteLine("goto :EOF");
                            newFile.WriteLine(":minimized");
                        }
                        else if (comboBox5.SelectedIndex == 0)
                        {
                            newFile.WriteLine("if not \"%minimized%\"==\"\" goto :minimized");
                            newFile.WriteLine("set minimized=true");
                            if (comboBox6.SelectedIndex == 0)
                            {
                                // Mode 0 adds /MIN so the relaunched window starts minimized; like
                                // mode 2 it writes no size line.
                                newFile.WriteLine("start /MIN /LOW cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 1)
                            {
                                newFile.WriteLine("start /MIN /BELOWNORMAL cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 2)
                            {
                                newFile.WriteLine("start /MIN /NORMAL cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 3)
                            {
                                newFile.WriteLine("start /MIN /ABOVENORMAL cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 4)
                            {
                                newFile.WriteLine("start /MIN /HIGH cmd /C \"%~dpnx0\"");
                            }
                            else if (comboBox6.SelectedIndex == 5)
                            {
                                newFile.WriteLine("start /MIN /REALTIME cmd /C \"%~dpnx0\"");
                            }
                            else
                            {
                                newFile.WriteLine("start /min cmd /C \"%~dpnx0\"");
                            }
                            newFile.WriteLine("goto :EOF");
                            newFile.WriteLine(":minimized");
                        }
                        // Everything from the title onward is written for every window mode; in
                        // the relaunching modes it runs in the second instance after :minimized.
                        newFile.WriteLine("TITLE Minecraft-Runstart, Minecraft-Batch-Editor, (C) DRARENIX 2012");

                        if (checkBox2.Checked)
                        {
                            // The label is placed after the relaunch block and the title. A jump
                            // back to it repeats colour, banner and launch without opening a new
                            // window.
                            newFile.WriteLine(":Restart");
                        }

                        // GetColor writes into the same open writer, so its output lands between
                        // the restart label and the banner lines.
                        GetColor(newFile);

                        newFile.WriteLine("ECHO" + McString + "Diese Datei wurde mit dem Minecraft-Batch-Editor erstellt.");
                        newFile.WriteLine("ECHO" + McString + "(C) alviVex, 2012");
                        newFile.WriteLine("ECHO.");
                        // When ShowVersionBukkit is set, a version section is added: a heading
                        // line, the lines CheckJava writes, and a blank ECHO.
                        if (ShowVersionBukkit)
                        {
                            newFile.WriteLine("ECHO Ihre aktuelle Version von Bukkit ist...");
                            CheckJava(newFile, "%");
                            newFile.WriteLine("ECHO.");
                        }
                        // %~dp0 is the drive and folder of the script, with a trailing backslash.
                        // CD /D switches the drive as well as the folder, so the relative jar name
                        // written after -jar is found in the script's folder.
                        newFile.WriteLine("SET BINDIR=%~dp0");
                        newFile.WriteLine("CD /D \"%BINDIR%\""); //Variable for executables
                        //Erhalt des Pfades der zu ladenden Datei (also die Jar-Datei)
                        string fileName = fileNameOfDest;
                        // Cleared again here, on the path that actually writes the file.
                        speichernUnterPressed = false;
                        //Beginne Bearbeitung der *.bat
                        newFile.WriteLine("chcp 1252>NUL");
                        // The selection below yields a quoted java.exe path that the batch expands
                        // at run time. radioButton11 picks jre6 and radioButton12 picks jre7.
                        // radioButton1 uses %ProgramFiles% and radioButton2 uses
                        // %ProgramFiles(x86)%; the third choice tests whether C:\Program Files
                        // (x86) exists on the machine running the editor. The '"' characters at
                        // both ends quote the path, so spaces in the expanded folder do not split
                        // the command.
                        string javaPath = "";

                        //Wähle das zu benutzende Java
                        if (radioButton11.Checked) //Java 6
                        {
                            if (radioButton1.Checked)
                            {
                                javaPath = '"' + @"%ProgramFiles%\Java\jre6\bin\java.exe" + '"';
                            }
                            else if (radioButton2.Checked)
                            {
                                javaPath = '"' + @"%ProgramFiles(x86)%\Java\jre6\bin\java.exe" + '"';
                            }
                            else
                            {
                                if (!Directory.Exists(@"C:\Program Files (x86)"))
                                {
                                    javaPath = '"' + @"%ProgramFiles%\Java\jre6\bin\java.exe" + '"';
                                }
                                else
                                {
                                    javaPath = '"' + @"%ProgramFiles(x86)%\Java\jre6\bin\java.exe" + '"';
                                }
                            }
                        }
                        else if (radioButton12.Checked) //Java 7
                        {
                            if (radioButton1.Checked)
                            {
                                javaPath = '"' + @"%ProgramFiles%\Java\jre7\bin\java.exe" + '"';
                            }
                            else if (radioButton2.Checked)
                            {
                                javaPath = '"' + @"%ProgramFiles(x86)%\Java\jre7\bin\java.exe" + '"';
                            }
                            else
                            {
                                if (!Directory.Exists(@"C:\Program Files (x86)"))
                                {
                                    javaPath = '"' + @"%ProgramFiles%\Java\jre7\bin\java.exe" + '"';
                                }
                                else
                                {
                                    javaPath = '"' + @"%ProgramFiles(x86)%\Java\jre7\bin\java.exe" + '"';
                                }
                            }
                        }
                        else //Automatische Java-Erkennung
                        {
                            //32-Bit-System
                            if (radioButton1.Checked)
                            {
                                // Automatic detection tests java7directory32Bit first, then
                                // java6directory32Bit. Both tests run on the editor's machine.
                                // When neither file exists the jre6 path is still written, so this
                                // branch always assigns a java path.
                                if (File.Exists(java7directory32Bit))
                                {
                                    javaPath = '"' + @"%ProgramFiles%\Java\jre7\bin\java.exe" + '"';
                                }
                                else if (File.Exists(java6directory32Bit))
                                {
                                    javaPath = '"' + @"%ProgramFiles%\Java\jre6\bin\java.exe" + '"';
                                }
                                else
                                {
                                    javaPath = '"' + @"%ProgramFiles%\Java\jre6\bin\java.exe" + '"';
                                }
                            }
                            else if (radioButton2.Checked) //64-Bit-System
                            {
                                // Same order for the x86 folder, using the two 64-bit fields.
                                if (File.Exists(java7directory64Bit))
                                {
                                    javaPath = '"' + @"%ProgramFiles(x86)%\Java\jre7\bin\java.exe" + '"';
                                }
                                else if (File.Exists(java6directory64Bit))
                                {
                                    javaPath = '"' + @"%ProgramFiles(x86)%\Java\jre6\bin\java.exe" + '"';
                                }
                                else
                                {
                                    javaPath = '"' + @"%ProgramFiles(x86)%\Java\jre6\bin\java.exe" + '"';
                                }
                            }
                            else
                            {
                                // With no architecture choice, the editor machine's folder layout
                                // decides which pair of files is tested and which environment
                                // variable is written.
                                if (!Directory.Exists(@"C:\Program Files (x86)"))
                                {
                                    if (File.Exists(java7directory32Bit))
                                    {
                                        javaPath = '"' + @"%ProgramFiles%\Java\jre7\bin\java.exe" + '"';
                                    }
                                    else if (File.Exists(java6directory32Bit))
                                    {
                                        javaPath = '"' + @"%ProgramFiles%\Java\jre6\bin\java.exe" + '"';
                                    }
                                    else
                                    {
                                        javaPath = '"' + @"%ProgramFiles%\Java\jre6\bin\java.exe" + '"';
                                    }
                                }
                                else
                                {
                                    if (File.Exists(java7directory64Bit))
                                    {
                                        javaPath = '"' + @"%ProgramFiles(x86)%\Java\jre7\bin\java.exe" + '"';
                                    }
                                    else if (File.Exists(java6directory64Bit))
                                    {
                                        javaPath = '"' + @"%ProgramFiles(x86)%\Java\jre6\bin\java.exe" + '"';
                                    }
                                    else
                                    {
                                        javaPath = '"' + @"%ProgramFiles(x86)%\Java\jre6\bin\java.exe" + '"';
                                    }
                                }
                            }
                        }

                        // With checkBox1 set, the line gets -Xincgc and only a maximum heap from
                        // comboBox1. Otherwise comboBox2 gives the start heap and comboBox1 the
                        // maximum. For example, with comboBox2 "512", comboBox1 "1024" and
                        // fileName "server.jar", the line ends in -Xms512M -Xmx1024M -jar
                        // server.jar. The four branches build the same text; only the java path
                        // chosen above differs.
                        if (radioButton1.Checked)
                        {
                            if (checkBox1.Checked)
                            {
                                javaPath = javaPath + " -Xincgc" + " -Xmx" + comboBox1.Text + "M" + " -jar " + fileName;
                            }
                            else
                            {
                                javaPath = javaPath + " -Xms" + comboBox2.Text + "M" + " -Xmx" + comboBox1.Text + "M" + " -jar " + fileName;
                            }

                            // BukkitExtras receives the complete command line and the writer, so
                            // what it writes sits between the two chcp lines; CheckCheckBoxes
                            // writes after the switch back to 850.
                            BukkitExtras(javaPath, newFile);
                            newFile.WriteLine("chcp 850>NUL");
                            CheckCheckBoxes(newFile);
                        }
                        else if (radioButton2.Checked)
                        {
                            if (checkBox1.Checked)
                            {
                                javaPath = javaPath + " -Xincgc" + " -Xmx" + comboBox1.Text + "M" + " -jar " + fileName;
                            }
                            else
                            {
                                javaPath = javaPath + " -Xms" + comboBox2.Text + "M" + " -Xmx" + comboBox1.Text + "M" + " -jar " + fileName;
                            }

                            BukkitExtras(javaPath, newFile);
                            newFile.WriteLine("chcp 850>NUL");
                            CheckCheckBoxes(newFile);
                        }
                        else
                        {
                            if (!Directory.Exists(@"C:\Program Files (x86)"))
                            {
                                if (checkBox1.Checked)
                                {
                                    javaPath = javaPath + " -Xincgc" + " -Xmx" + comboBox1.Text + "M" + " -jar " + fileName;
                                }
                                else
                                {
                                    javaPath = javaPath + " -Xms" + comboBox2.Text + "M" + " -Xmx" + comboBox1.Text + "M" + " -jar " + fileName;
                                }

                                BukkitExtras(javaPath, newFile);
                                newFile.WriteLine("chcp 850>NUL");
                                CheckCheckBoxes(newFile);
                            }
                            else
                            {
                                if (checkBox1.Checked)
                                {
                                    javaPath = javaPath + " -Xincgc" + " -Xmx" + comboBox1.Text + "M" + " -jar " + fileName;
                                }
                                else
                                {
                                    javaPath = javaPath + " -Xms" + comboBox2.Text + "M" + " -Xmx" + comboBox1.Text + "M" + " -jar " + fileName;
                                }

                                BukkitExtras(javaPath, newFile);
                                newFile.WriteLine("chcp 850>NUL");
                                CheckCheckBoxes(newFile);
                            }
                        }
                    }
                    finally
                    {
                        // Disposing closes the file and flushes its buffer even if a helper
                        // throws. Such an exception still leaves the handler, skipping the
                        // settings update and the messages below.
                        if (newFile != null)
                            newFile.Dispose();
                    }

                    // The script path is what gets started below when checkBox9 is set, and what
                    // gets checked for existence otherwise.
                    lastCompiledFileName = Path.Combine(filePathDest, textBox2.Text);
                    // Path.Combine returns the second argument unchanged when it is a rooted path,
                    // so a full jar path from textBox1 is stored as typed; a relative one is
                    // joined to filePathDest.
                    lastCompiledJar = Path.Combine(filePathDest, textBox1.Text);

                    // Failures while loading, editing or saving Settings.xml are ignored by the
                    // empty catch. The script is already written, so the save still goes on to the
                    // success messages.
                    try
                    {
                        XmlDocument doc = new XmlDocument();
                        // With no resolver, loading does not fetch external DTDs or entities
                        // referenced by the file.
                        doc.XmlResolver = null;
                        doc.Load(Path.Combine(DataLocation, "Settings.xml"));

                        // These are all JarHistory elements directly under the XmlSettings root.
                        // node_JarHistory holds that root, and new entries are appended to it.
                        XmlNodeList nodelist_LastJar = doc.SelectNodes("/XmlSettings/JarHistory");
                        XmlNode node_JarHistory = doc.SelectSingleNode("/XmlSettings");

                        // Decided before any change, so a jar already in the list is neither
                        // written into a placeholder nor appended.
                        bool exists = nodelist_LastJar.Cast<XmlNode>().Any(entry => entry.InnerText == lastCompiledJar);

                        // Each of the five values, from PluginordnerBukkit to ServerportBukkit, is
                        // written into its element, and the whole document is saved after every
                        // step. If an element is missing, SelectSingleNode returns null. The
                        // exception that follows is swallowed by the outer catch, and the jar
                        // history update is skipped as well.
                        if (bukkitEinstellungenSpeichernToolStripMenuItem.Checked)
                        {
                            XmlNode node_PluginordnerBukkit = doc.SelectSingleNode("/XmlSettings/Bukkit/Pluginordner");
                            node_PluginordnerBukkit.InnerText = PluginordnerBukkit;
                            doc.Save(Path.Combine(DataLocation, "Settings.xml"));

                            XmlNode node_WorldOrdnerBukkit = doc.SelectSingleNode("/XmlSettings/Bukkit/Worldordner");
                            node_WorldOrdnerBukkit.InnerText = WorldOrdnerBukkit;
                            doc.Save(Path.Combine(DataLocation, "Settings.xml"));

                            XmlNode node_EinstellungenBukkit = doc.SelectSingleNode("/XmlSettings/Bukkit/EinstellungenBukkit");
                            node_EinstellungenBukkit.InnerText = EinstellungenBukkit;
                            doc.Save(Path.Combine(DataLocation, "Settings.xml"));

                            XmlNode node_PropertiesBukkit = doc.SelectSingleNode("/XmlSettings/Bukkit/Properties");
                            node_PropertiesBukkit.InnerText = PropertiesBukkit;
                            doc.Save(Path.Combine(DataLocation, "Settings.xml"));

                            XmlNode node_Serverport = doc.SelectSingleNode("/XmlSettings/Bukkit/Serverport");
                            node_Serverport.InnerText = ServerportBukkit.ToString();
                            doc.Save(Path.Combine(DataLocation, "Settings.xml"));
                        }

                        // A matching entry counts as already present, so the same jar is not added
                        // twice. Otherwise the first entry whose text equals leerString is reused
                        // for the new jar.
                        foreach (XmlNode item in nodelist_LastJar)
                        {
                            if (item.InnerText == leerString && !exists)
                            {
                                item.InnerText = lastCompiledJar;
                                // Saving right away and setting exists leaves later placeholders
                                // untouched, so only the first placeholder is used.
                                doc.Save(Path.Combine(DataLocation, "Settings.xml"));
                                exists = true;
                            }
                            if (item.InnerText == lastCompiledJar)
                            {
                                exists = true;
                            }
                        }

                        // With no match and no placeholder, a new JarHistory element goes in as
                        // the last child of the root, so the history grows by one entry for each
                        // new jar.
                        if (!exists)
                        {
                            // create a child element with text value
                            XmlElement child = doc.CreateElement("JarHistory");
                            child.InnerText = lastCompiledJar;

                            // add child to parent
                            node_JarHistory.AppendChild(child);
                            doc.Save(Path.Combine(DataLocation, "Settings.xml"));
                        }
                    }
                    catch
                    {
                    }

                    // With checkBox9 set, success is announced and the script started. In both
                    // success paths the three menu items that act on the last created file are
                    // enabled.
                    if (checkBox9.Checked)
                    {
                        // Fenster "Datei erstellt - wird gestartet" anzeigen.
                        string text = "Die Datei wurde erfolgreich gespeichert und wird nun gestartet!";
                        string caption = "Datei wurde gespeichert";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBoxIcon icon = MessageBoxIcon.Information;
                        MessageBox.Show(text, caption, buttons, icon);
                        compileToolStripMenuItem.Enabled = true;
                        erstellteDateiLöschenToolStripMenuItem.Enabled = true;
                        erstellteDateiInEditorÖffenToolStripMenuItem.Enabled = true;

                        // Die kompilierte *.bat Datei soll geöffnet werden und die Datei ausgeführt werden.
                        try
                        {
                            ProcessStartInfo startInfo = new ProcessStartInfo();
                            startInfo.FileName = lastCompiledFileName;
                            // The script is started by its full path. Any failure here, such as a
                            // missing file, is caught and reported instead of leaving the handler.
                            Process.Start(startInfo);
                        }
                        catch
                        {
                            // Fehlerfenster "Datei erstellt - Fehler beim Öffnen" anzeigen.
                            string text1 = "Bei dem Öffnen der Datei ist ein schwerwiegender Fehler aufgetreten.";
                            string caption1 = "Prozess konnte nicht gestartet werden - Programmerror (5)";
                            MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                            MessageBoxIcon icon1 = MessageBoxIcon.Error;
                            MessageBox.Show(text1, caption1, buttons1, icon1);
                        }
                    }
                    else
                    {
                        // Without auto start, success is confirmed by the file existing at
                        // lastCompiledFileName. If it does not, an error is shown and the three
                        // menu items keep their state.
                        if (File.Exists(lastCompiledFileName))
                        {
                            // Fenster "Datei erstellt" anzeigen.
                            string text1 = "Die Datei wurde erfolgreich gespeichert!";
                            string caption1 = "Datei wurde gespeichert";
                            MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                            MessageBoxIcon icon1 = MessageBoxIcon.Information;
                            MessageBox.Show(text1, caption1, buttons1, icon1);
                            compileToolStripMenuItem.Enabled = true;
                            erstellteDateiLöschenToolStripMenuItem.Enabled = true;
                            erstellteDateiInEditorÖffenToolStripMenuItem.Enabled = true;
                        }
                        else
                        {
                            // Fehlerfenster "Datei erstellt - Fehler beim Speichern" anzeigen.
                            string text1 = "Bei dem Erstellen der Datei ist ein schwerwiegender Fehler aufgetreten.\nDie Datei konnte nicht gespeichert oder gefunden werden.";
                            string caption1 = "Datei existiert nicht nach speichern - Programmerror (13)";
                            MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                            MessageBoxIcon icon1 = MessageBoxIcon.Error;
                            MessageBox.Show(text1, caption1, buttons1, icon1);
                        }
                    }
                }
            }
        }
    }
}
