using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace BatMinecraftEdit.Tests
{
    /// <summary>
    /// Drives the real Form1 as a user would: fields are found by name, buttons and menu items
    /// clicked, and every dialog the program opens is answered from a WinForms timer.
    /// </summary>
    [TestFixture]
    public class Form1Tests
    {
        string dir, data, jar;
        Form1 form;
        List<string> captions;
        Queue<object> answers;

        [SetUp]
        public void SetUp()
        {
            dir = Path.Combine(Path.GetTempPath(), "mcbe-" + Guid.NewGuid().ToString("N"));
            data = Path.Combine(dir, "data");
            Directory.CreateDirectory(data);
            jar = Path.Combine(dir, "server.jar");
            File.WriteAllText(jar, "");
        }

        [TearDown]
        public void TearDown()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Directory.Delete(dir, true);
        }

        Form1 Open()
        {
            form = new Form1();
            form.DataLocation = data;
            form.Show();
            Application.DoEvents();
            return form;
        }

        T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        ToolStripMenuItem Menu(string name)
        {
            return Menu(Find<MenuStrip>("menuStrip1").Items, name);
        }

        static ToolStripMenuItem Menu(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>().ToList())
            {
                ToolStripMenuItem found = item.Name == name ? item : Menu(item.DropDownItems, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Runs the action while a timer answers each dialog: a file dialog gets the next queued
        /// path (or is cancelled), a message box the next queued DialogResult (or OK). Returns the
        /// captions of the message boxes in the order they came.
        /// </summary>
        List<string> Run(Action action, params object[] replies)
        {
            captions = new List<string>();
            answers = new Queue<object>(replies);
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += Answer;
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return captions;
        }

        void Answer(object sender, EventArgs e)
        {
            Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !f.IsDisposed);
            if (box == null)
                return;
            object reply = answers.Count > 0 ? answers.Dequeue() : null;
            if (box.GetType().Name == "MessageBoxForm")
            {
                captions.Add(box.Text);
                box.DialogResult = reply is DialogResult ? (DialogResult)reply : DialogResult.OK;
            }
            else if (reply is string)
            {
                // Mono's file dialog: the name goes into its editable ComboBox, then Open/Save is
                // clicked after this tick, so that a box it opens gets answered too.
                box.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = (string)reply;
                Button ok = box.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save");
                box.BeginInvoke((Action)ok.PerformClick);
            }
            else
            {
                box.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Chooses the jar with "Durchsuchen...", names the batch file and picks the automatic Java
        /// version that every save needs.
        /// </summary>
        void Choose(string jarPath, string batName)
        {
            Run(() => Find<Button>("button1").PerformClick(), jarPath);
            Find<TextBox>("textBox2").Text = batName;
            Find<RadioButton>("radioButton13").Checked = true;
        }

        /// <summary>Ticks the CHOICE menu with the given time-out choice.</summary>
        void ChoiceMenu(string timeout)
        {
            Find<RadioButton>("radioButton15").Checked = true;
            Find<RadioButton>(timeout).Checked = true;
        }

        List<string> Save()
        {
            return Run(() => Find<Button>("button3").PerformClick());
        }

        string[] Batch(string name)
        {
            return File.ReadAllLines(Path.Combine(dir, name));
        }

        string Line(string[] lines, string start)
        {
            return lines.First(l => l.StartsWith(start));
        }

        XmlDocument Settings()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(data, "Settings.xml"));
            return doc;
        }

        string[] History()
        {
            return Settings().SelectNodes("/XmlSettings/JarHistory").Cast<XmlNode>().Select(n => n.InnerText).ToArray();
        }

        void SetHistory(params string[] jars)
        {
            XmlDocument doc = Settings();
            doc.SelectSingleNode("/XmlSettings/JarHistory").InnerText = jars[0];
            foreach (string path in jars.Skip(1))
            {
                XmlElement entry = doc.CreateElement("JarHistory");
                entry.InnerText = path;
                doc.DocumentElement.AppendChild(entry);
            }
            doc.Save(Path.Combine(data, "Settings.xml"));
        }

        string[] RecentJars()
        {
            ToolStripMenuItem menu = Menu("zuletztGeladeneJARDateienToolStripMenuItem");
            menu.ShowDropDown();
            Application.DoEvents();
            menu.HideDropDown();
            return menu.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>Right-clicks the history entry and clicks the item of the right-click menu.</summary>
        void RightClick(string entry, string item)
        {
            ToolStripItem history = Menu("zuletztGeladeneJARDateienToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == entry);
            typeof(ToolStripItem).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(history, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0) });
            ContextMenuStrip menu = (ContextMenuStrip)typeof(Form1).GetField("contextMenuStrip1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            menu.Items[item].PerformClick();
            menu.Close();
        }

        void Restart()
        {
            form.Dispose();
            Open();
        }

        // First start, a second start with an empty history, a start with a history.
        [Test]
        public void StartWritesSettingsThenLoadsTheHistory()
        {
            Open();
            XmlDocument doc = Settings();
            Assert.AreEqual(new[] { "" }, History());
            Assert.AreEqual("true", doc.SelectSingleNode("/XmlSettings/Bukkit/Saveing").InnerText);
            Assert.IsNotNull(doc.SelectSingleNode("/XmlSettings/Bukkit/Serverport"));

            Restart();
            Assert.AreEqual("", Find<TextBox>("textBox1").Text);

            string other = Path.Combine(dir, "other.jar");
            SetHistory(jar, other);
            Restart();
            Assert.AreEqual(jar, Find<TextBox>("textBox1").Text);
            ToolStripItemCollection items = Menu("zuletztGeladeneJARDateienToolStripMenuItem").DropDownItems;
            Assert.AreEqual(new[] { other, jar, "(leer)", "", "Liste leeren" }, items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            Assert.IsFalse(Menu("leerToolStripMenuItem").Visible);
        }

        // The dialog refuses a name that does not end in .jar and takes a .jar.
        [Test]
        public void BrowseRefusesOtherFilesAndKeepsTheJar()
        {
            Open();
            string zip = Path.Combine(dir, "server.zip");
            File.WriteAllText(zip, "");
            List<string> boxes = Run(() => Find<Button>("button1").PerformClick(), zip, DialogResult.OK, jar);
            Assert.AreEqual(new[] { "Falsche Dateiendung - Programmerror (3)" }, boxes);
            Assert.AreEqual(jar, Find<TextBox>("textBox1").Text);
            Assert.IsTrue(Find<Button>("button5").Enabled);
        }

        // The start field follows the maximum, values above the RAM are lowered.
        [Test]
        public void MemoryFollowsAndIsLoweredToTheInstalledRam()
        {
            Open();
            ComboBox max = Find<ComboBox>("comboBox1"), start = Find<ComboBox>("comboBox2");
            Find<CheckBox>("checkBox1").Checked = true;
            max.Text = "2048";
            Assert.AreEqual("2048", start.Text);
            Assert.IsFalse(start.Enabled);

            CheckBox skip = Find<CheckBox>("checkBox5");
            skip.Checked = true;
            max.Text = "99999999";
            List<string> boxes = Run(() => skip.Checked = false);
            Assert.AreEqual(new[] { "Nicht genügend RAM" }, boxes);
            ulong ram = new Microsoft.VisualBasic.Devices.ComputerInfo().TotalPhysicalMemory / 1024 / 1024;
            Assert.AreEqual(ram.ToString(), max.Text);
            Assert.AreEqual(ram.ToString(), start.Text);
        }

        // Previews follow the colour choice.
        [Test]
        public void ColourPreviewsFollowTheChoice()
        {
            Open();
            Find<RadioButton>("radioButton5").Checked = true;
            Assert.IsTrue(Find<ComboBox>("comboBox3").Enabled);
            Assert.AreEqual(System.Drawing.Color.White, Find<PictureBox>("pictureBox1").BackColor);
            Find<ComboBox>("comboBox3").SelectedIndex = 12;
            Assert.AreEqual(System.Drawing.Color.Red, Find<PictureBox>("pictureBox1").BackColor);
            Find<RadioButton>("radioButton4").Checked = true;
            Assert.AreEqual(System.Drawing.Color.Black, Find<PictureBox>("pictureBox1").BackColor);
        }

        // Leaving the fields: own size below 14 is raised, 32 bit is capped at 1500 MB, the two
        // colours are kept apart.
        [Test]
        public void ValidationRaisesCapsAndSeparates()
        {
            Open();
            Find<ComboBox>("comboBox5").SelectedIndex = 4;
            Find<TextBox>("textBox3").Text = "5";
            Find<RadioButton>("radioButton1").Checked = true;
            Find<ComboBox>("comboBox1").Text = "2048";
            Find<RadioButton>("radioButton5").Checked = true;
            Find<RadioButton>("radioButton6").Checked = true;
            Find<ComboBox>("comboBox3").SelectedIndex = 2;
            Find<ComboBox>("comboBox4").SelectedIndex = 2;
            form.ValidateChildren();
            Assert.AreEqual("14", Find<TextBox>("textBox3").Text);
            Assert.AreEqual("1500", Find<ComboBox>("comboBox1").Text);
            Assert.AreNotEqual(Find<ComboBox>("comboBox3").SelectedIndex, Find<ComboBox>("comboBox4").SelectedIndex);
        }

        // The batch beside the jar, the jar in the history, the success box.
        [Test]
        public void SaveWritesTheBatchAndTheHistory()
        {
            Open();
            Choose(jar, "start");
            ChoiceMenu("radioButton9");
            Find<CheckBox>("checkBox2").Checked = true;
            Find<CheckBox>("checkBox3").Checked = true;
            Assert.AreEqual(new[] { "Datei wurde gespeichert" }, Save());

            string[] lines = Batch("start.bat");
            StringAssert.Contains(" -Xms1024M -Xmx1024M -jar server.jar ", Line(lines, "\"%ProgramFiles"));
            CollectionAssert.Contains(lines, "COLOR 0F");
            CollectionAssert.Contains(lines, "TITLE Minecraft-Runstart, Minecraft-Batch-Editor, (C) DRARENIX 2012");
            StringAssert.StartsWith("CHOICE /N /C:ROAE /M", Line(lines, "CHOICE /N /C:R"));
            CollectionAssert.IsSubsetOf(new[] { "IF ERRORLEVEL 4 GOTO :end", "IF ERRORLEVEL 3 GOTO :endabrupt", "IF ERRORLEVEL 2 GOTO :Admin", "IF ERRORLEVEL 1 GOTO :Restart", ":admin", ":Restart" }, lines);
            Assert.AreEqual(new[] { jar }, History());
            Assert.IsTrue(Menu("erstellteDateiLöschenToolStripMenuItem").Enabled);
        }

        // The menu controls start on "automatisch" and 10 s. At the first start on a system that
        // is neither Vista nor XP, automatic writes CHOICE in the menu and its sections, as CHOICE
        // alone does; both get the time-out.
        [Test]
        public void ChoiceStartsWithTenSeconds()
        {
            Open();
            Assert.IsTrue(Find<RadioButton>("radioButton16").Checked);
            Choose(jar, "start");
            Find<CheckBox>("checkBox3").Checked = true;
            Save();
            string[] lines = Batch("start.bat");
            StringAssert.StartsWith("CHOICE /N /T 10 /C:OAE /D A", Line(lines, "CHOICE /N /T"));
            StringAssert.StartsWith("CHOICE /N /C:LHM /M", Line(lines, "CHOICE /N /C:L"));
            Find<CheckBox>("checkBox3").Checked = false;
            Find<RadioButton>("radioButton15").Checked = true;
            Save();
            StringAssert.StartsWith("CHOICE /N /T 10 /C:AE /D A", Line(Batch("start.bat"), "CHOICE"));
        }

        // Extras list: the backup item and the log file reach the batch.
        [Test]
        public void ExtrasWriteBackupAndLog()
        {
            Open();
            Choose(jar, "start");
            ChoiceMenu("radioButton9");
            Find<CheckedListBox>("checkedListBox1").SetItemChecked(4, true);
            Find<CheckedListBox>("checkedListBox1").SetItemChecked(3, true);
            Save();
            string[] lines = Batch("start.bat");
            StringAssert.StartsWith("CHOICE /N /C:MAE /M", Line(lines, "CHOICE"));
            CollectionAssert.IsSubsetOf(new[] { "IF ERRORLEVEL 1 GOTO :Backup", ":Backup", "ECHO [INFO] [%time:~0,8%] [%Date%] Logging gestartet.>>%BINDIR%log[MCBE].txt" }, lines);
            // The backup prompts start empty, the listing quotes its folder, the jar is looked
            // for in the user's own application data.
            CollectionAssert.IsSubsetOf(new[] { "SET EINGABE=", "SET DATANAME=", "SET MCNAME=",
                "FOR /f \"tokens=1 delims=\" %%a IN ('dir /b \"C:\\Program Files (x86)\\Minecraft Batch Editor\\Backups\\*.*\"') DO (",
                "IF NOT EXIST \"%APPDATA%\\.minecraft\\bin\\%MCNAME%.jar\" GOTO :FailBackup" }, lines);
        }

        // Console menu sections: an empty name is skipped before the lookup, and a name is looked
        // up and removed only as a whole line, so "Bob" leaves "Bobby".
        [Test]
        public void MenuSectionsMatchWholeNames()
        {
            Open();
            Choose(jar, "start");
            foreach (string box in new[] { "checkBox3", "checkBox6", "checkBox7" })
                Find<CheckBox>(box).Checked = true;
            Save();
            string batch = string.Join("\n", Batch("start.bat"));
            StringAssert.Contains(string.Join("\n", "IF [%BANNAME%] EQU [] GOTO :Banfalschzwei", "SET BANNAMEB=",
                "FOR /f %%i in ('findstr /I /X /C:\"%BANNAME%\" %BINDIR%banned-players.txt') DO SET BANNAMEB=%%i",
                "IF \"%BANNAMEB%\" EQU \"%BANNAME%\" GOTO :Banempty"), batch);
            foreach (string removal in new[] { "ops.txt | findstr /V /X /C:\"%OP%\" >", "banned-players.txt | findstr /V /X /C:\"%BANNAME%\" >",
                "banned-ips.txt | findstr /V /X /C:\"%EIP%\" >", "white-list.txt | findstr /V /X /C:\"%WHITENAME%\" >" })
                StringAssert.Contains("type %BINDIR%" + removal, batch);
            StringAssert.DoesNotContain("find /", batch);
        }

        // Own time-out: the chosen seconds reach the CHOICE line.
        [Test]
        public void OwnTimeoutIsWritten()
        {
            Open();
            Choose(jar, "start");
            ChoiceMenu("radioButton10");
            Find<DomainUpDown>("domainUpDown1").SelectedIndex = 3;
            Save();
            StringAssert.StartsWith("CHOICE /N /T 30 /C:AE /D A", Line(Batch("start.bat"), "CHOICE"));
        }

        // The Bukkit tick is remembered at the next start.
        [Test]
        public void BukkitTickIsRemembered()
        {
            Open();
            Menu("bukkitEinstellungenSpeichernToolStripMenuItem").PerformClick();
            Assert.IsFalse(Menu("bukkitEinstellungenSpeichernToolStripMenuItem").Checked);
            Restart();
            Assert.IsFalse(Menu("bukkitEinstellungenSpeichernToolStripMenuItem").Checked);
        }

        // Opening the recent-jar menu lists each entry once and returns at once.
        [Test, Timeout(20000)]
        public void RecentJarsListEachEntryOnce()
        {
            Open();
            string other = Path.Combine(dir, "other.jar");
            File.WriteAllText(other, "");
            SetHistory(jar);
            Restart();
            Assert.AreEqual(new[] { jar, "(leer)", "", "Liste leeren" }, RecentJars());
            Assert.AreEqual(new[] { jar, "(leer)", "", "Liste leeren" }, RecentJars());
            Choose(other, "start");
            Save();
            Assert.AreEqual(new[] { other, jar, "(leer)", "", "Liste leeren" }, RecentJars());
        }

        // "Liste leeren" empties menu and history to one empty entry; a save then adds
        // the jar once, and a restart lists it once.
        [Test]
        public void ClearListEmptiesMenuAndHistory()
        {
            Open();
            SetHistory(jar, Path.Combine(dir, "other.jar"));
            Restart();
            Menu("toolStripMenuItem1").PerformClick();
            Assert.AreEqual(new[] { "(leer)", "", "Liste leeren" }, RecentJars());
            Assert.AreEqual(new[] { "" }, History());
            Choose(jar, "start");
            Save();
            Assert.AreEqual(new[] { jar }, History());
            Assert.AreEqual(new[] { jar, "(leer)", "", "Liste leeren" }, RecentJars());
            Restart();
            Assert.AreEqual(new[] { jar, "(leer)", "", "Liste leeren" }, RecentJars());
        }

        // "Löschen" removes the entry, and "Liste leeren" stays for the other one.
        [Test]
        public void DeleteRemovesOneEntry()
        {
            Open();
            string other = Path.Combine(dir, "other.jar");
            SetHistory(jar, other);
            Restart();
            RightClick(other, "löschenToolStripMenuItem");
            Assert.AreEqual(new[] { jar }, History());
            Assert.AreEqual(new[] { jar, "(leer)", "", "Liste leeren" }, RecentJars());
            Assert.IsTrue(Menu("toolStripMenuItem1").Enabled);
        }

        // A second save in one session writes only the keys ticked for it.
        [Test]
        public void SecondSaveWritesOnlyItsOwnKeys()
        {
            Open();
            Choose(jar, "start");
            ChoiceMenu("radioButton9");
            Find<CheckBox>("checkBox2").Checked = true;
            Find<CheckBox>("checkBox3").Checked = true;
            Save();
            Find<CheckBox>("checkBox2").Checked = false;
            Save();
            string[] lines = Batch("start.bat");
            StringAssert.StartsWith("CHOICE /N /C:OAE /M", Line(lines, "CHOICE"));
            CollectionAssert.IsSubsetOf(new[] { "IF ERRORLEVEL 3 GOTO :end", "IF ERRORLEVEL 2 GOTO :endabrupt", "IF ERRORLEVEL 1 GOTO :Admin" }, lines);
            CollectionAssert.DoesNotContain(lines, ":Restart");
        }

        // Error (7): "Ja" cleans an invalid batch name and the save goes on.
        [Test]
        public void InvalidNameIsCleanedAndSaved()
        {
            Open();
            Choose(jar, "my/start");
            List<string> boxes = Run(() => Find<Button>("button3").PerformClick(), DialogResult.Yes);
            Assert.AreEqual(new[] { "Invalide Zeichen des Dateinamen - Programmerror (7)", "Datei wurde gespeichert" }, boxes);
            Assert.IsTrue(File.Exists(Path.Combine(dir, "mystart.bat")));
        }

        // "No" to the overwrite question numbers the name, from 1 on each save.
        [Test]
        public void SaveAsNumbersTakenNames()
        {
            Open();
            Choose(jar, "start");
            foreach (string name in new[] { "start.bat", "start1.bat", "other.bat" })
                File.WriteAllText(Path.Combine(dir, name), "");
            List<string> boxes = Run(() => Find<Button>("button5").PerformClick(), Path.Combine(dir, "start.bat"), DialogResult.Yes, DialogResult.OK, DialogResult.No);
            CollectionAssert.IsSubsetOf(new[] { "Datei bereits vorhanden", "Datei wurde gespeichert" }, boxes);
            StringAssert.Contains(" -jar \"" + dir + "\\server.jar\" ", Line(Batch("start2.bat"), "\"%ProgramFiles"));
            Run(() => Find<Button>("button5").PerformClick(), Path.Combine(dir, "other.bat"), DialogResult.Yes, DialogResult.OK, DialogResult.No);
            Assert.IsTrue(File.Exists(Path.Combine(dir, "other1.bat")));
            // Saved in another folder, the batch still names the jar where it is.
            string elsewhere = Directory.CreateDirectory(Path.Combine(dir, "elsewhere")).FullName;
            Run(() => Find<Button>("button5").PerformClick(), Path.Combine(elsewhere, "start.bat"));
            StringAssert.Contains(" -jar \"" + dir + "\\server.jar\" ", Line(File.ReadAllLines(Path.Combine(elsewhere, "start.bat")), "\"%ProgramFiles"));
        }

        // Error paths: a missing folder (2), a path not ending in .jar (3), a missing field (4).
        [Test]
        public void SaveRefusesMissingFolderWrongEndingAndEmptyFields()
        {
            Open();
            TextBox path = Find<TextBox>("textBox1");
            Find<TextBox>("textBox2").Text = "start";
            path.Text = Path.Combine(dir, "missing", "server.jar");
            Assert.AreEqual(new[] { "Fehler bei dem Finden der Datei - Programmerror (2)" }, Save());

            path.Text = Path.Combine(dir, "server.zip");
            File.WriteAllText(path.Text, "");
            Assert.AreEqual(new[] { "Falsche Dateiendung - Programmerror (3)" }, Save());

            path.Text = jar;
            Find<ComboBox>("comboBox1").Text = "";
            Assert.AreEqual(new[] { "Falsche Argumentation - Programmerror (4)" }, Save());
            Assert.IsFalse(File.Exists(Path.Combine(dir, "start.bat")));

            Find<ComboBox>("comboBox1").Text = "1024";
            Find<RadioButton>("radioButton13").Checked = true;
            Find<TextBox>("textBox2").Text = "";
            Assert.AreEqual(new[] { "Falsche Argumentation - Programmerror (4)" }, Save());
            Assert.IsFalse(File.Exists(Path.Combine(dir, ".bat")));
        }

        // A typed jar path gives the folder and the jar name of the batch.
        [Test]
        public void TypedJarPathIsUsed()
        {
            Open();
            Find<TextBox>("textBox1").Text = jar;
            Find<TextBox>("textBox2").Text = "start";
            Find<RadioButton>("radioButton13").Checked = true;
            Assert.AreEqual(new[] { "Datei wurde gespeichert" }, Save());
            StringAssert.Contains(" -jar server.jar ", Line(Batch("start.bat"), "\"%ProgramFiles"));
        }

        // The last saved batch is deleted.
        [Test]
        public void DeleteRemovesTheSavedBatch()
        {
            Open();
            Choose(jar, "start");
            Save();
            Assert.IsTrue(File.Exists(Path.Combine(dir, "start.bat")));
            Menu("erstellteDateiLöschenToolStripMenuItem").PerformClick();
            Assert.IsFalse(File.Exists(Path.Combine(dir, "start.bat")));
        }

        // "Verwenden" loads the jar; the last saved batch, not the jar, is deleted.
        [Test]
        public void UseKeepsTheSavedBatch()
        {
            Open();
            Choose(jar, "start");
            Save();
            RecentJars();
            RightClick(jar, "verwendenToolStripMenuItem");
            Assert.AreEqual(jar, Find<TextBox>("textBox1").Text);
            Menu("erstellteDateiLöschenToolStripMenuItem").PerformClick();
            Assert.IsFalse(File.Exists(Path.Combine(dir, "start.bat")));
            Assert.IsTrue(File.Exists(jar));
        }

        // F1 in the jar field opens the help on "Jar-Datei"; one help window at a time.
        [Test]
        public void HelpOpensOneWindow()
        {
            Open();
            typeof(Control).GetMethod("OnHelpRequested", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Find<TextBox>("textBox1"), new object[] { new HelpEventArgs(Control.MousePosition) });
            Assert.AreEqual("Jar-Datei", Application.OpenForms.OfType<Helpform>().Single().tabControl1.SelectedTab.Text);
            Menu("hilfeToolStripMenuItem").PerformClick();
            Assert.AreEqual(1, Application.OpenForms.OfType<Helpform>().Count());
        }

        // The about box, the channel link (no browser here) and quitting.
        [Test]
        public void AboutLinkAndQuit()
        {
            Open();
            Assert.AreEqual(new[] { "Über dieses Produkt" }, Run(() => Menu("aboutToolStripMenuItem").PerformClick()));
            LinkLabel link = Find<LinkLabel>("linkLabel1");
            List<string> boxes = Run(() => typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }));
            Assert.AreEqual(new[] { "Prozess konnte nicht gestartet werden - Programmerror (11)" }, boxes);
            Menu("programmBeendenToolStripMenuItem").PerformClick();
            Application.DoEvents();
            Assert.IsFalse(form.Visible);
        }
    }
}
