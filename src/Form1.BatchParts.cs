/*
 * Generates pieces of a Windows batch script that starts a Java server jar, and keeps a recent-JAR
 * menu in step with a settings file. CheckJava writes the java launch line from the form's radio
 * buttons, check box and combo boxes, then hands it to BukkitExtras, which appends the configured
 * server options and writes the line. GetColor writes a COLOR command, and ServerProperties and
 * OpsFestlegen write labelled menu sections that always return to :choice. All writers append to
 * the same StreamWriter at its current position, so the caller's call order is the order of the
 * sections in the script. The drop-down handler reads JarHistory entries from Settings.xml in
 * DataLocation, creating that file when it is missing.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Text;


namespace BatMinecraftEdit
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Writes the launch line in two stages. First it picks a quoted java.exe path:
		/// radioButton11 selects jre6, radioButton12 selects jre7, and otherwise the version comes
		/// from whichever java7directory or java6directory file exists. The folder comes from
		/// radioButton1 (ProgramFiles%), radioButton2 (ProgramFiles(x86)%) or, with neither set,
		/// from whether C:\Program Files (x86) exists. Then it appends heap and -jar options.
		/// prozent is written directly in front of each ProgramFiles% text.
		/// </summary>
		private void CheckJava(StreamWriter writer, string prozent)
		{
			string Javastring = string.Empty;
			// fileNameOfDest is placed after -jar as stored, without added quotes.
			string Jarname = fileNameOfDest;
			
			// The launch line is written after a switch to code page 1252, and each branch below
			// switches back to 850 once the line is out.
			writer.WriteLine("chcp 1252>NUL");	
			
			if(radioButton11.Checked == true)
			{
				if(radioButton1.Checked == true)
				{
					// Java 6 für 32 bit
					Javastring = "\"" + prozent + "ProgramFiles%\\Java\\jre6\\bin\\java.exe"+"\"";	
				}
				else if(radioButton2.Checked == true)
				{
					// Java 6 für 64 bit
					Javastring = "\"" + prozent + "ProgramFiles(x86)%\\Java\\jre6\\bin\\java.exe"+"\"";	
				}
				else
				{
					// This folder test runs on the machine that generates the script, so it
					// reflects that machine rather than the one that later runs the batch file.
					if(!Directory.Exists(@"C:\Program Files (x86)"))
					{
						// not running on a 64bit OS
						Javastring = "\"" + prozent + "ProgramFiles%\\Java\\jre6\\bin\\java.exe"+"\"";	
					}
					else
					{
						Javastring = "\"" + prozent + "ProgramFiles(x86)%\\Java\\jre6\\bin\\java.exe"+"\"";	
					}
				}
			}
			else
			{
				if(radioButton12.Checked == true)
				{
					if(radioButton1.Checked == true)
					{
						// Java 7 für 32 bit
						Javastring = "\"" + prozent + "ProgramFiles%\\Java\\jre7\\bin\\java.exe"+"\"";	
					}
					else if(radioButton2.Checked == true)
					{
						// Java 7 für 64 bit
						Javastring = "\"" + prozent + "ProgramFiles(x86)%\\Java\\jre7\\bin\\java.exe"+"\"";	
					}
					else
					{
						if(!Directory.Exists(@"C:\Program Files (x86)"))
						{
							// not running on a 64bit OS
							Javastring = "\"" + prozent + "ProgramFiles%\\Java\\jre7\\bin\\java.exe"+"\"";	
						}
						else
						{
							Javastring = "\"" + prozent + "ProgramFiles(x86)%\\Java\\jre7\\bin\\java.exe"+"\"";	
						}
					}
				}
				else
				{
					// Auto version: jre7 wins when java7directory32Bit exists, then jre6. When
					// neither file exists the jre6 path is still written, so Javastring is never
					// left empty.
					if(radioButton1.Checked == true)
					{
						if(File.Exists(java7directory32Bit))
						{
							// Java 7 für 32 bit
							Javastring = "\"" + prozent + "ProgramFiles%\\Java\\jre7\\bin\\java.exe"+"\"";	
						}
						else
						{
							if(File.Exists(java6directory32Bit))
							{
								// Java 6 für 32 bit
								Javastring = "\"" + prozent + "ProgramFiles%\\Java\\jre6\\bin\\java.exe"+"\"";	
							}
							else
							{
								// Neue java version mit fehlendem/umbenanntem jre-Ordner
								Javastring = "\"" + prozent + "ProgramFiles%\\Java\\jre6\\bin\\java.exe"+"\"";	
							}
						}
					}
					else
					{
						if(radioButton2.Checked == true)
						{
							// Same order as the 32-bit case, but probing the 64-bit file fields
							// and writing the ProgramFiles(x86)% folder.
							if(File.Exists(java7directory64Bit))
							{
								// Java 7 für 64 bit
								Javastring = "\"" + prozent + "ProgramFiles(x86)%\\Java\\jre7\\bin\\java.exe"+"\"";	
							}
							else
							{
								if(File.Exists(java6directory64Bit))
								{
									// Java 6 für 64 bit
									Javastring = "\"" + prozent + "ProgramFiles(x86)%\\Java\\jre6\\bin\\java.exe"+"\"";		
								}
								else
								{
									// Neue java version mit fehlendem/umbenanntem jre-Ordner
									Javastring = "\"" + prozent + "ProgramFiles(x86)%\\Java\\jre6\\bin\\java.exe"+"\"";	
								}
							}
						}
						else
						{
							// With no version and no bitness chosen, the (x86) folder decides both
							// which pair of files is probed and which folder variable is written.
							if(!Directory.Exists(@"C:\Program Files (x86)"))
							{
								if(File.Exists(java7directory32Bit))
								{
									// Java 7 für 32 bit
									Javastring = "\"" + prozent + "ProgramFiles%\\Java\\jre7\\bin\\java.exe"+"\"";	
								}
								else
								{
									if(File.Exists(java6directory32Bit))
									{
										// Java 6 für 32 bit
										Javastring = "\"" + prozent + "ProgramFiles%\\Java\\jre6\\bin\\java.exe"+"\"";	
									}
									else
									{
										// Neue java version mit fehlendem/umbenanntem jre-Ordner
										Javastring = "\"" + prozent + "ProgramFiles%\\Java\\jre6\\bin\\java.exe"+"\"";	
									}
								}
							}
							else
							{
								if(File.Exists(java7directory64Bit))
								{
									// Java 7 für 64 bit
									Javastring = "\"" + prozent + "ProgramFiles(x86)%\\Java\\jre7\\bin\\java.exe"+"\"";	
								}
								else
								{
									if(File.Exists(java6directory64Bit))
									{
										// Java 6 für 64 bit
										Javastring = "\"" + prozent + "ProgramFiles(x86)%\\Java\\jre6\\bin\\java.exe"+"\"";	
									}
									else
									{
										// Neue java version mit fehlendem/umbenanntem jre-Ordner
										Javastring = "\"" + prozent + "ProgramFiles(x86)%\\Java\\jre6\\bin\\java.exe"+"\"";	
									}
								}
							}
						}
					}
				}
			}
			
			
			// With checkBox1 set, only a maximum heap (-Xmx from comboBox1) plus -Xincgc is given;
			// otherwise -Xms from comboBox2 is added as well. Example: comboBox2 "512", comboBox1
			// "1024" and checkBox1 off give " -Xms512M -Xmx1024M -jar " followed by the jar name.
			// The combo text is copied as typed.
			if(radioButton1.Checked == true)
			{
				if(checkBox1.Checked == true)
				{
					// Java 32 und Memory check ON
					Javastring = Javastring + " -Xincgc -Xmx" + comboBox1.Text + "M" + " -jar " + Jarname;
				}
				else
				{
					// Java 32 und Memory check OFF
					Javastring = Javastring + " -Xms" + comboBox2.Text + "M" + " -Xmx" + comboBox1.Text + "M" + " -jar " + Jarname;
				}
				// BukkitExtras appends the server options and writes the finished line, so nothing
				// here writes Javastring itself.
				BukkitExtras(Javastring, writer);
				
				writer.WriteLine("chcp 850>NUL");
				// Only the radioButton1 branch goes on to CheckCheckBoxes after restoring the code
				// page.
				CheckCheckBoxes(writer);
			}
			else if(radioButton2.Checked == true)
			{
				if(checkBox1.Checked == true)
				{
					// Java 64 und Memory check ON
					Javastring = Javastring + " -Xincgc -Xmx" + comboBox1.Text + "M" + " -jar " + Jarname;
				}
				else
				{
					// Java 64 und Memory check OFF
					Javastring = Javastring + " -Xms" + comboBox2.Text + "M" + " -Xmx" + comboBox1.Text + "M" + " -jar " + Jarname;
				}
				// The radioButton2 branch writes the same options but stops after the code page
				// switch.
				BukkitExtras(Javastring, writer);
				
				writer.WriteLine("chcp 850>NUL");
			}
			else
			{
				// With no bitness button set, the line only gets " -v " appended and is written
				// here directly, without the options BukkitExtras would add.
				if(!Directory.Exists(@"C:\Program Files (x86)"))
				{
					// not running on a 64bit OS
					if(checkBox1.Checked == true)
					{
						// Java 32 und Memory check ON
						Javastring = Javastring + " -Xincgc -Xmx" + comboBox1.Text + "M" + " -jar " + Jarname;
					}
					else
					{
						// Java 32 und Memory check OFF
						Javastring = Javastring + " -Xms" + comboBox2.Text + "M" + " -Xmx" + comboBox1.Text + "M" + " -jar " + Jarname;
					}
					// BUKKITJAR ADDITIONS
					Javastring = Javastring + " -v ";
					
					writer.WriteLine(Javastring);
					writer.WriteLine("chcp 850>NUL");
				}
				else
				{
					if(checkBox1.Checked == true)
					{
						// Java 64 und Memory check ON
						Javastring = Javastring + " -Xincgc -Xmx" + comboBox1.Text + "M" + " -jar " + Jarname;
					}
					else
					{
						// Java 64 und Memory check OFF
						Javastring = Javastring + " -Xms" + comboBox2.Text + "M" + " -Xmx" + comboBox1.Text + "M" + " -jar " + Jarname;
					}
					Javastring = Javastring + " -v ";
					
					writer.WriteLine(Javastring);
					writer.WriteLine("chcp 850>NUL");
				}
			}
		}
		
		/// <summary>
		/// Appends each configured server option to the launch line and writes the result as one
		/// line. TotalJarString is a local parameter, so the caller's string is not changed. Every
		/// option ends with a space, so the next one can follow directly. Most unset fields (empty
		/// string, false or -1) add nothing.
		/// </summary>
		private void BukkitExtras(string TotalJarString, StreamWriter writer)
		{
			TotalJarString = TotalJarString + " ";
			
			if(PluginordnerBukkit != string.Empty)
			{
				// Plugins directory user input
				TotalJarString = TotalJarString + "-P " + "\"" + PluginordnerBukkit + "\"" + " ";
			}
			
			// Example: WorldOrdnerBukkit C:\srv\world gives -w world "C:\srv\world", which is the
			// name without extension followed by the full quoted path.
			if(WorldOrdnerBukkit != string.Empty)
			{
				// World path
				TotalJarString = TotalJarString + "-w " + Path.GetFileNameWithoutExtension(WorldOrdnerBukkit) + " " + "\"" + WorldOrdnerBukkit + "\"" + " ";
			}
			
			if(EinstellungenBukkit != string.Empty)
			{
				// Bukkit Config directory
				TotalJarString = TotalJarString + "-b " + "\"" + EinstellungenBukkit + "\"" + " ";
			}
			
			if(PropertiesBukkit != string.Empty)
			{
				// Minecraft server properties
				TotalJarString = TotalJarString + "-c " + "\"" + PropertiesBukkit + "\"" + " ";
			}
			
			// The bool is concatenated, so this writes "-log-append True ".
			if(LoggingEnabledBukkit == true)
			{
				// Append to the log file
				TotalJarString = TotalJarString + "-log-append " + LoggingEnabledBukkit + " ";
			}
			
			// Three outcomes: when both values are set, the megabyte count is used (5 gives
			// -log-limit 5); UnlimitedLogSizeBukkit at -1 gives -log-limit 0; a megabyte value of
			// -1 with the unlimited value not -1 writes nothing.
			if(MegabyteSizeLoggingBukkit != -1 && UnlimitedLogSizeBukkit != -1)
			{
				// Log size limit
				TotalJarString = TotalJarString + "-log-limit " + MegabyteSizeLoggingBukkit + " ";
			}
			else
			{
				if(UnlimitedLogSizeBukkit == -1)
				{
					// Unlimited log size
					TotalJarString = TotalJarString + "-log-limit 0 ";
				}
				else
				{
					// Defaulted to 1 MB
				}
			}
			
			// The address is written as it was given, e.g. a dotted address.
			if(ServerIpCheckedBukkit == true && ServerIpStringBukkit != string.Empty)
			{
				// Bind IP to a network card
				TotalJarString = TotalJarString + "-h " + ServerIpStringBukkit + " ";
			}
			else
			{
				// A hostname is used only when the IP option is off. When the IP option is on but
				// its string is empty, no -h is written even if a hostname is set.
				if(ServerIpCheckedBukkit == false && HostnameStringBukkit != string.Empty)
				{
					// Bind IP to a hostname
					TotalJarString = TotalJarString + "-h " + HostnameStringBukkit + " ";
				}
				else
				{
					// Defaulted to all network cards
				}
			}
			
			// -o is written only when server.properties is not used for online mode, and it
			// carries the value of OnlinemodeBukkit.
			if(UsePropertiesForOnlinemodeBukkit == true)
			{
				// Nothing set... Default to server.properties (true)
			}
			else
			{
				if(OnlinemodeBukkit == true)
				{
					// Custom online mode setting (true)
					TotalJarString = TotalJarString + "-o true ";
				}
				else
				{
					// Custom online mode setting (false)
					TotalJarString = TotalJarString + "-o false ";
				}
			}
			
			if(ServerportBukkit != -1)
			{
				// Custom port setting
				TotalJarString = TotalJarString + "-p " + ServerportBukkit + " ";
			}
			else
			{
				// Default port setting (set in server.properties)
			}
			
			if(NoConsoleBukkit == true)
			{
				// Disable console setting
				TotalJarString = TotalJarString + "-noconsole ";
			}
			
			if(VanillaConsoleBukkit == true)
			{
				// Disable jline setting
				TotalJarString = TotalJarString + "-nojline ";
			}
			// This is the single write point, and the line ends with the trailing space of the
			// last option appended.
			writer.WriteLine(TotalJarString);
		}
		
		/// <summary>
		/// Each time the menu opens, fills the recent-JAR drop-down from the JarHistory elements of
		/// Settings.xml. When that file is missing, it instead creates it with one placeholder
		/// entry, Form1.leerString. Entries are inserted at index 0, so later XML elements end up
		/// above earlier ones: history A then B shows B on top.
		/// </summary>
		private void zuletztGeladeneJARDateienToolStripMenuItem_DropDownOpening(object sender, System.EventArgs e)
		{
			string firstEntry = string.Empty;
			
			if (File.Exists(Path.Combine(DataLocation, "Settings.xml")))
			{
				// Settings.xml exists 			
				XmlDocument doc = new XmlDocument();
				// With a null resolver, DTDs and external entities referenced by the settings file
				// are not fetched while loading.
				doc.XmlResolver = null;
				doc.Load(Path.Combine(DataLocation, "Settings.xml"));
	
				XmlNodeList elemList = doc.SelectNodes("/XmlSettings/JarHistory");
				// Enabled by default and turned off below if the placeholder entry is found.
				toolStripMenuItem1.Enabled = true;
				
				foreach(XmlElement entry in elemList)
				{
					// A placeholder entry stops the scan: toolStripMenuItem1 is disabled,
					// firstEntry records it for the check at the end, and any elements after it
					// are ignored.
					if(entry.InnerText == Form1.leerString)
					{	
						toolStripMenuItem1.Enabled = false;
						firstEntry = entry.InnerText;
						break;
					}

					// A history entry already in the menu is not added again; one not yet in the
					// menu (saved in this session) is inserted at the top.
					var inMenu = false;
					// Count - 3 limits the search to the items above the last three. With only
					// those three present the loop does not run and the entry is added.
					for (var i = 0; i < this.zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems.Count - 3; i++)
					{
						if (this.zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems[i].Text.Equals(entry.InnerText))
						{
							inMenu = true;
						}
					}
					if (!inMenu)
					{
						leerToolStripMenuItem.Visible = false;
						var newHistoryItem = new ToolStripMenuItem();
						// Items added on an earlier opening are matched by text and not recreated,
						// so their handlers are never attached twice.
						newHistoryItem.Click += newHistoryItem_Click;
						newHistoryItem.MouseDown += newHistoryItem_MouseDown;
						newHistoryItem.Text = entry.InnerText;
						this.zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems.Insert(0, newHistoryItem);
					}

					if (this.zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems.Count == 3)
					{
						if (!this.zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems[0].Text.Equals(entry.InnerText))
						{
						}
						else
						{
							leerToolStripMenuItem.Visible = false;
							var newHistoryItem = new ToolStripMenuItem();
							newHistoryItem.Click += newHistoryItem_Click;
							newHistoryItem.MouseDown += newHistoryItem_MouseDown;
							newHistoryItem.Text = entry.InnerText;
							this.zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems.Insert(0, newHistoryItem);
						}
					}
				}
			}
			else
			{
				// Settings.xml does not exist - create a new one
				XmlTextWriter textWriter = new XmlTextWriter(Path.Combine(DataLocation, "Settings.xml"), System.Text.Encoding.UTF8);
				// The new file holds only an XmlSettings root with one JarHistory placeholder. The
				// menu is not changed on this opening and firstEntry is not set in this branch.
				textWriter.WriteStartDocument();
				textWriter.WriteStartElement("XmlSettings"); // <XmlSettings>
				
				textWriter.WriteStartElement("JarHistory"); // <JarHistory>
					textWriter.WriteString(Form1.leerString);		
				textWriter.WriteEndElement(); // </JarHistory>
				
				textWriter.WriteEndDocument();	
				textWriter.Close();
			}
			
			// The empty-history item is shown only when the drop-down holds nothing beyond its
			// last three items and the scan stopped at the placeholder.
			if(this.zuletztGeladeneJARDateienToolStripMenuItem.DropDownItems.Count == 3 && firstEntry == Form1.leerString)
			{
				leerToolStripMenuItem.Visible = true;
			}
		}
		
		/// <summary>
		/// Writes a cmd COLOR line whose first hex digit is the background and whose second is the
		/// foreground. radioButton5 takes the background from comboBox3 and radioButton6 takes the
		/// foreground from comboBox4. When a button is off, 0 is used for the background or F for
		/// the foreground. Example: radioButton5 on with comboBox3 index 1 and radioButton6 off
		/// gives COLOR 1F.
		/// </summary>
		private void GetColor(StreamWriter writer)
		{
			string ColorCode = "";
			
			if(radioButton5.Checked == true)
			{
				// A selection index outside 0..14 (for example -1) leaves ColorCode empty, so
				// only one digit is written.
				if(comboBox3.SelectedIndex == 0)
				{
					// Background index 0 maps to F, not 0; indices 1 to 14 map to 1 to 9 and A to
					// E.
					ColorCode = "F";
				}
				if(comboBox3.SelectedIndex == 1)
				{		
					ColorCode = "1";
				}
				if(comboBox3.SelectedIndex == 2)
				{		
					ColorCode = "2";
				}
				if(comboBox3.SelectedIndex == 3)
				{		
					ColorCode = "3";
				}
				if(comboBox3.SelectedIndex == 4)
				{		
					ColorCode = "4";
				}
				if(comboBox3.SelectedIndex == 5)
				{		
					ColorCode = "5";
				}
				if(comboBox3.SelectedIndex == 6)
				{		
					ColorCode = "6";
				}
				if(comboBox3.SelectedIndex == 7)
				{	
					ColorCode = "7";
				}
				if(comboBox3.SelectedIndex == 8)
				{		
					ColorCode = "8";
				}
				if(comboBox3.SelectedIndex == 9)
				{		
					ColorCode = "9";
				}
				if(comboBox3.SelectedIndex == 10)
				{
					ColorCode = "A";
				}
				if(comboBox3.SelectedIndex == 11)
				{	
					ColorCode = "B";
				}
				if(comboBox3.SelectedIndex == 12)
				{		
					ColorCode = "C";
				}
				
				if(comboBox3.SelectedIndex == 13)
				{
					ColorCode = "D";
				}
				
				if(comboBox3.SelectedIndex == 14)
				{		
					ColorCode = "E";
				}
			}
			else
			{
				ColorCode = "0";
			}
			if(radioButton6.Checked == true)
			{
				// Foreground indices map straight to the hex digits 0 to E (index 10 gives A), and
				// an index outside 0..14 appends nothing.
				if(comboBox4.SelectedIndex == 0)
				{			
					ColorCode = ColorCode + "0";
				}
				if(comboBox4.SelectedIndex == 1)
				{	
					ColorCode = ColorCode + "1";
				}
				if(comboBox4.SelectedIndex == 2)
				{		
					ColorCode = ColorCode + "2";
				}
				if(comboBox4.SelectedIndex == 3)
				{		
					ColorCode = ColorCode + "3";
				}
				if(comboBox4.SelectedIndex == 4)
				{		
					ColorCode = ColorCode + "4";
				}
				if(comboBox4.SelectedIndex == 5)
				{		
					ColorCode = ColorCode + "5";
				}
				if(comboBox4.SelectedIndex == 6)
				{		
					ColorCode = ColorCode + "6";
				}
				if(comboBox4.SelectedIndex == 7)
				{	
					ColorCode = ColorCode + "7";
				}
				if(comboBox4.SelectedIndex == 8)
				{		
					ColorCode = ColorCode + "8";
				}
				if(comboBox4.SelectedIndex == 9)
				{		
					ColorCode = ColorCode + "9";
				}
				if(comboBox4.SelectedIndex == 10)
				{
					ColorCode = ColorCode + "A";
				}
				if(comboBox4.SelectedIndex == 11)
				{	
					ColorCode = ColorCode + "B";
				}
				if(comboBox4.SelectedIndex == 12)
				{		
					ColorCode = ColorCode + "C";
				}
				if(comboBox4.SelectedIndex == 13)
				{
					ColorCode = ColorCode + "D";
				}
				if(comboBox4.SelectedIndex == 14)
				{		
					ColorCode = ColorCode + "E";
				}
			}
			else
			{
				ColorCode = ColorCode + "F";
			}
			writer.WriteLine("COLOR " + ColorCode);
		}
		
		/// <summary>
		/// Writes the :properties section: it lists server.properties from %BINDIR%, counts its
		/// lines, asks for a line number and prints that line. Every path ends with GOTO :choice.
		/// %%f, %%A, %%i, %%j and %%a are the batch-file form of FOR loop variables.
		/// </summary>
		public void ServerProperties(StreamWriter writer)
		{
			writer.WriteLine(":properties");
			// ExtraCheckStates[1] == 1 clears the screen on entering the section, and OpsFestlegen
			// checks the same flag.
			if(ExtraCheckStates[1] == 1)
			{
				writer.WriteLine("CLS");
			}
			writer.WriteLine("ECHO ________________________________________________");
			writer.WriteLine("ECHO.");
			writer.WriteLine("ECHO" + McString + "Einstellungen des Servers");
			writer.WriteLine("ECHO.");
			writer.WriteLine("ECHO ________________________________________________");
			writer.WriteLine("ECHO.");
			writer.WriteLine("chcp 1252>NUL");
			
			// eol=# skips lines starting with #, and the backslash delimiter means each line is
			// shown only up to its first backslash.
			writer.WriteLine("FOR /f \"eol=# delims=\\\" %%f IN (%BINDIR%server.properties) DO ECHO" + McString + "%%f");
			
			// findstr /N prefixes every line with its number and a colon, and delims=: keeps only
			// the number. Counter is overwritten on each pass, so it ends as the last line's
			// number (40 for a 40-line file), comment lines included. Counter is not reset here,
			// so an empty file leaves any earlier value.
			writer.WriteLine("FOR /f \"delims=:\" %%A IN ('findstr /N .* %BINDIR%server.properties') DO SET Counter=%%A");
			writer.WriteLine("ECHO.");
			writer.WriteLine("ECHO" + McString + "Es wurden %Counter% Zeilen gefunden.");
			writer.WriteLine("chcp 850>NUL");
			if(ExtraCheckStates[3] == 1)
			{
				writer.WriteLine("ECHO [INFO] [%time:~0,8%] [%Date%] Plugins angezeigt.>>%BINDIR%log[MCBE].txt");
			}
			writer.WriteLine("ECHO.");
			writer.WriteLine("ECHO ________________________________________________");
			writer.WriteLine("ECHO.");
			writer.WriteLine("ECHO" + McString + "Geben Sie eine Zeile ein, um diese anzuzeigen.");
			
			
			writer.WriteLine("SET Zeile=");
			writer.WriteLine("SET /P Zeile= " + McString + "Zeilennummer: ");
			
			// Empty input skips to :uebersprungen, and the brackets keep the IF valid when Zeile
			// is empty.
			writer.WriteLine("IF [%Zeile%] EQU [] GOTO :uebersprungen");
			
			// SET /A turns the input into a number, and any input that does not read back
			// unchanged fails the test below. Example: "12" gives 12 and passes, while "abc" gives
			// 0 and is rejected.
			writer.WriteLine("SET /A ZAHL=%Zeile% + 0");
			
			
			
			writer.WriteLine("IF %ZAHL% NEQ %Zeile% (");
				writer.WriteLine("ECHO" + McString + "Es wurde keine gueltige Zahl eingegeben. Vorgang abgebrochen.");
				writer.WriteLine("GOTO :choice");
			writer.WriteLine(")");
			writer.WriteLine("ECHO ________________________________________________");
			writer.WriteLine("ECHO.");
			
			// Every line, comments included, is numbered again. The inner FOR /L runs once with
			// %%a equal to Zeile, so only the line with that number is printed, with %%j as its
			// text. The numbers therefore match the count shown above, not the filtered listing.
			writer.WriteLine("FOR /f \"tokens=1,* delims=:\" %%i IN ('FINDSTR /N $ %BINDIR%server.properties') DO @(");
				writer.WriteLine("        FOR /L %%a IN (%Zeile%,1,%Zeile%) DO @IF %%i==%%a @ECHO" + McString + "Zeile %Zeile%: %%j");
			writer.WriteLine(")");
			
			writer.WriteLine("GOTO :choice");
			writer.WriteLine("");
			
			writer.WriteLine(":uebersprungen");
			writer.WriteLine("ECHO" + McString + "Vorgang uebersprungen.");
			writer.WriteLine("GOTO :choice");
			writer.WriteLine("");			
		}
		
		/// <summary>
		/// Writes the :admin section, which lists ops.txt and then offers adding (:ophinzufuegen)
		/// or deleting (:oploeschen) an operator. :empty, :falsch and :falschzwei serve as message
		/// targets, and every path ends at :choice.
		/// </summary>
		public void OpsFestlegen(StreamWriter writer)
		{
			writer.WriteLine(":admin");
			if(ExtraCheckStates[1] == 1)
			{
				writer.WriteLine("CLS");
			}
			writer.WriteLine("ECHO ________________________________________________");
			writer.WriteLine("ECHO.");
			writer.WriteLine("ECHO" + McString + "OPs des Servers");
			writer.WriteLine("ECHO.");
			writer.WriteLine("ECHO ________________________________________________");
			writer.WriteLine("ECHO.");
			// Counter is reset first, so an empty ops.txt reports 0 OPs.
			writer.WriteLine("SET Counter=0");
			writer.WriteLine("chcp 1252>NUL");
			writer.WriteLine("FOR /f \"eol=# delims=\\\" %%f IN (%BINDIR%ops.txt) DO ECHO" + McString + " %%f");
			writer.WriteLine("FOR /f \"delims=:\" %%A IN ('findstr /N .* %BINDIR%ops.txt') DO SET Counter=%%A");
			writer.WriteLine("ECHO.");
			writer.WriteLine("ECHO" + McString + "Es wurden %Counter% OPs gefunden.");
			if(ExtraCheckStates[3] == 1)
			{
				writer.WriteLine("ECHO [INFO] [%time:~0,8%] [%Date%] Operatoren angezeigt.>>%BINDIR%log[MCBE].txt");
			}
			writer.WriteLine("chcp 850>NUL");
			writer.WriteLine("ECHO ________________________________________________");
			writer.WriteLine("ECHO.");
			writer.WriteLine("ECHO" + McString + "Druecke (L), um einen OP zu loeschen.");
			// CHOICE is used for radioButton15 or for any detected system but Vista and XP. The
			// ERRORLEVEL checks run from highest to lowest because "IF ERRORLEVEL n" is true for n
			// and above.
			if(radioButton15.Checked == true || (radioButton16.Checked == true && !(label13.Text.EndsWith("Windows Vista") || label13.Text.EndsWith("Windows XP"))))
			{
				// The CHOICE keys L, H and M give ERRORLEVEL 1, 2 and 3 in that order.
				writer.WriteLine("ECHO" + McString + "Druecke (M) fuer das Hauptmenue.");
				writer.WriteLine("CHOICE /N /C:LHM /M \" " + McString + "Druecke (H), um einen OP hinzuzufuegen...\"");
				writer.WriteLine("IF ERRORLEVEL 3 GOTO :choice");
				writer.WriteLine("IF ERRORLEVEL 2 GOTO :ophinzufuegen");
				writer.WriteLine("IF ERRORLEVEL 1 GOTO :oploeschen");
			}
			else if(radioButton14.Checked == true || (radioButton16.Checked == true && label13.Text.EndsWith("Windows Vista") == true) || (radioButton16.Checked == true && label13.Text.EndsWith("Windows XP") == true))
			{
				// This prompt covers radioButton14, and radioButton16 on Vista or XP. IF without
				// /I is case-sensitive, so only upper-case H or L branch, and anything else falls
				// through to the GOTO :choice below. When neither menu condition holds, no prompt
				// is written and the script goes straight to :choice.
				writer.WriteLine("SET EINGABE=");
				writer.WriteLine("ECHO" + McString + "Druecke (H), um einen OP hinzuzufuegen...");
				writer.WriteLine("ECHO" + McString + "Druecke ENTER, für das Hauptmenü.");
				writer.WriteLine("SET /P EINGABE= ");
				writer.WriteLine("IF [%EINGABE%] EQU [] GOTO :choice");
				writer.WriteLine("IF '%EINGABE%'=='H' GOTO :ophinzufuegen");
				writer.WriteLine("IF '%EINGABE%'=='L' GOTO :oploeschen");
			}		
			writer.WriteLine("GOTO :choice");
			writer.WriteLine("");
			
			writer.WriteLine(":ophinzufuegen");
			writer.WriteLine("ECHO ________________________________________________");
			writer.WriteLine("ECHO.");
			writer.WriteLine("ECHO" + McString + "Um einen OP hinzuzufuegen, koennen Sie jetzt einen beliebigen Namen eingeben.");
			writer.WriteLine("ECHO" + McString + "Bestaetigen Sie mit ENTER.");
			writer.WriteLine("ECHO" + McString + "Um den Vorgang zu ueberspringen, lassen Sie die Zeile leer.");
			writer.WriteLine("SET OP=");
			writer.WriteLine("SET /p OP= " + McString +  "Name des Operators: ");
			// An empty name skips to :falschzwei before findstr runs.
			writer.WriteLine("IF [%OP%] EQU [] GOTO :falschzwei");
			// OPSB holds the line that equals OP as a whole, case-insensitive, or stays empty. An
			// exact equality with OP means the name already exists.
			writer.WriteLine("SET OPSB=");
			writer.WriteLine("FOR /f %%i in ('findstr /I /X /C:\"%OP%\" %BINDIR%ops.txt') DO SET OPSB=%%i");
			writer.WriteLine("IF \"%OPSB%\" EQU \"%OP%\" GOTO :empty");
			// A new name is appended to ops.txt as its own line.
			writer.WriteLine("ECHO %OP%>> %BINDIR%ops.txt");
			writer.WriteLine("ECHO" + McString + "%OP% wurde erfolgreich als OP zum Server hinzugefuegt!");
			writer.WriteLine("GOTO :choice");
			writer.WriteLine("");
			writer.WriteLine(":empty");
			writer.WriteLine("ECHO" + McString + "Der OP ist bereits vorhanden.");
			writer.WriteLine("GOTO :choice");
			writer.WriteLine("");
			
			writer.WriteLine(":oploeschen");
			writer.WriteLine("ECHO ________________________________________________");
			writer.WriteLine("ECHO.");
			writer.WriteLine("ECHO" + McString + "Geben Sie nun den OP ein, den Sie loeschen moechten.");
			writer.WriteLine("SET OP=");
			writer.WriteLine("SET /p OP= " + McString +  "Name des Operators: ");
			writer.WriteLine("SET OPSB=");
			writer.WriteLine("FOR /f %%i in ('findstr /I /X /C:\"%OP%\" %BINDIR%ops.txt') DO SET OPSB=%%i");
			// The existence test runs before the empty test. With empty input OPSB and OP are both
			// empty, so this test passes and the next line sends the script to :falschzwei.
			writer.WriteLine("IF NOT \"%OPSB%\" EQU \"%OP%\" GOTO :falsch");
			writer.WriteLine("IF [%OP%] EQU [] GOTO :falschzwei");		
			// findstr /V /X removes only the line that equals the name as a whole. The result goes
			// through a temp file because ops.txt cannot be read and overwritten in one pipe.
			writer.WriteLine("type %BINDIR%ops.txt | findstr /V /X /C:\"%OP%\" >%BINDIR%opstemp.tmp");
			writer.WriteLine("type %BINDIR%opstemp.tmp >%BINDIR%ops.txt");
			writer.WriteLine("DEL %BINDIR%opstemp.tmp");
			if(ExtraCheckStates[3] == 1)
			{
				writer.WriteLine("ECHO [INFO] [%time:~0,8%] [%Date%] Operator %OP% hinzugefuegt.>>%BINDIR%log[MCBE].txt");
			}
			writer.WriteLine("ECHO" + McString + "Der OP %OP% wurde erfolgreich geloescht.");
			writer.WriteLine("GOTO :choice");
			writer.WriteLine("");
			// :falsch is reached only from the delete path, when the name is not a whole line of
			// ops.txt.
			writer.WriteLine(":falsch");
			writer.WriteLine("ECHO" + McString + "Dieser OP existiert nicht.");
			if(ExtraCheckStates[3] == 1)
			{
				writer.WriteLine("ECHO [ERROR] [%time:~0,8%] [%Date%] Operator nicht gefunden.>>%BINDIR%log[MCBE].txt");
			}
			writer.WriteLine("GOTO :choice");
			writer.WriteLine("");
			writer.WriteLine(":falschzwei");
			writer.WriteLine("ECHO" + McString + "Vorgang uebersprungen - Leere Variable angegeben.");
			writer.WriteLine("GOTO :choice");
			writer.WriteLine("");
		}
	}
}
