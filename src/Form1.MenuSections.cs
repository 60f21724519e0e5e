/*
 * Writes interactive sections of a Windows batch script into a shared StreamWriter: the player and
 * IP ban lists, the whitelist, a plugin folder listing, and a jar backup. Each method writes a
 * labelled block that prints a list and offers a menu, and its branches return to the main menu
 * with GOTO :choice. The script these lines go into must therefore define :choice, and the CHOICE
 * menus also jump to :fail. Form state steers the output: ExtraCheckStates[1] adds CLS,
 * ExtraCheckStates[3] adds log lines, and McString follows ECHO in the message lines.
 * radioButton14/15/16, together with the OS name in label13, pick the menu style. No method jumps
 * to a label another method writes, and each method's last block ends in a GOTO, so the methods
 * can be called in any order.
 */
namespace BatMinecraftEdit
{
    using System;
    using System.IO;

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes two menu sections in one call: :Spielerbannen for player names in
        /// %BINDIR%banned-players.txt and :Ipbannen for addresses in banned-ips.txt. Both list the
        /// file and count its lines, then offer ban and unban. They change the file by appending a
        /// line or by filtering it through a temp file. The IP prompts jump to :Banfalschzwei,
        /// which is written earlier in this method, so both sections must stay in the same output.
        /// </summary>
        public void SpielerBannen(StreamWriter writer)
        {
            writer.WriteLine(":Spielerbannen");

            // Flag 1 of ExtraCheckStates controls whether each section clears the console; flag
            // 3 controls the optional log lines.
            if (ExtraCheckStates[1] == 1)
            {
                writer.WriteLine("CLS");
            }
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + " Gebannte Spieler");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            // Code page 1252 is set only while the file contents and the count are printed; 850 is
            // set again before the menu text.
            writer.WriteLine("chcp 1252>NUL");
            // Counter starts at 0 so that an empty file, where the counting loop never runs, still
            // prints 0.
            writer.WriteLine("SET Counter=0");
            // eol=# skips lines that start with #, and delims=\ keeps only the text before the
            // first backslash; %%f is doubled because the line runs inside a batch file.
            writer.WriteLine("FOR /f \"eol=# delims=\\\" %%f IN (%BINDIR%banned-players.txt) DO ECHO" + McString + "%%f");
            // findstr /N .* prefixes every line with its number and a colon, and delims=: keeps
            // that number. Each pass overwrites Counter, so it ends as the last line number: a
            // three-line file gives 3, including lines starting with # that the listing above
            // hides.
            writer.WriteLine("FOR /f \"delims=:\" %%A IN ('findstr /N .* %BINDIR%banned-players.txt') DO SET Counter=%%A");
            writer.WriteLine("ECHO.");
            // %Counter% is expanded when this line is read, after the FOR line has finished, so
            // plain percent expansion sees the final count here.
            writer.WriteLine("ECHO" + McString + "Es wurden %Counter% gebannte Spielernamen gefunden.");

            if (ExtraCheckStates[3] == 1)
            {
                // %time:~0,8% keeps the first eight characters of the time (hours, minutes,
                // seconds). The log file name carries %Date%, so entries go to one file per date.
                writer.WriteLine("ECHO [INFO] [%time:~0,8%] [%Date%] Gebannte Spieler angezeigt.>>%BINDIR%log[MCBE]%Date%.txt");
            }
            writer.WriteLine("chcp 850>NUL");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Druecke (D), um einen Spieler zu debannen.");

            // On any system but Vista and XP, or when picked by radio button 15, a single-key
            // CHOICE menu is written. The other branch uses SET /P, for radio button 14 or on
            // Vista and XP.
            if (radioButton15.Checked || (radioButton16.Checked && !(label13.Text.EndsWith("Windows Vista") || label13.Text.EndsWith("Windows XP"))))
            {
                writer.WriteLine("ECHO" + McString + "Druecke (M) fuer das Hauptmenue.");
                // CHOICE /C:DBM returns errorlevel 1 for D, 2 for B and 3 for M. IF ERRORLEVEL n
                // is true for any level of n or more, so the tests run from highest down. Pressing
                // B gives 2, fails the 255 and 3 tests, and jumps to :Bannunghinzufuegen.
                writer.WriteLine("CHOICE /N /C:DBM /M \" " + McString + "Druecke (B), um einen Spieler zu bannen...\"");
                // 255 is the level CHOICE returns on an error; it jumps to :fail, which this
                // method does not write.
                writer.WriteLine("IF ERRORLEVEL 255 GOTO :fail");
                writer.WriteLine("IF ERRORLEVEL 3 GOTO :choice");
                writer.WriteLine("IF ERRORLEVEL 2 GOTO :Bannunghinzufuegen");
                writer.WriteLine("IF ERRORLEVEL 1 GOTO :Bannungentfernen");
            }
            else if (radioButton14.Checked || (radioButton16.Checked && label13.Text.EndsWith("Windows Vista")) || (radioButton16.Checked && label13.Text.EndsWith("Windows XP")))
            {
                // SET /P leaves a variable unchanged when the user only presses ENTER, so EINGABE
                // is cleared first. Otherwise an earlier answer would be reused and the empty test
                // could not fire.
                writer.WriteLine("SET EINGABE=");
                writer.WriteLine("ECHO" + McString + "Druecke (B), um einen Spieler zu bannen...");
                writer.WriteLine("ECHO" + McString + "Druecke ENTER, für das Hauptmenü.");
                writer.WriteLine("SET /P EINGABE= ");
                writer.WriteLine("IF [%EINGABE%] EQU [] GOTO :choice");
                // The quoted comparisons are case-sensitive, so only an uppercase B or D matches;
                // any other input reaches the GOTO :choice after the branch.
                writer.WriteLine("IF '%EINGABE%'=='B' GOTO :Bannunghinzufuegen");
                writer.WriteLine("IF '%EINGABE%'=='D' GOTO :Bannungentfernen");
            }
            // Input that no test matched returns to the menu here, which also keeps control from
            // running on into the :Bannunghinzufuegen block below.
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            writer.WriteLine(":Bannunghinzufuegen");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Um einen Spieler zu bannen, koennen Sie jetzt einen beliebigen Namen eingeben.");
            writer.WriteLine("ECHO" + McString + "Bestaetigen Sie mit ENTER.");
            writer.WriteLine("ECHO" + McString + "Um den Vorgang zu ueberspringen, lassen Sie die Zeile leer.");
            // Clearing BANNAME before SET /p makes an empty answer reach :Banfalschzwei instead of
            // reusing a name from an earlier pass.
            writer.WriteLine("SET BANNAME=");
            writer.WriteLine("SET /p BANNAME= " + McString + "Name des Spielers: ");
            writer.WriteLine("IF [%BANNAME%] EQU [] GOTO :Banfalschzwei");
            // BANNAMEB is cleared, then gets the line that equals the typed name as a whole,
            // case-insensitive. The duplicate check compares it case-sensitively with the name.
            writer.WriteLine("SET BANNAMEB=");
            // FOR /f with the default delimiters keeps only the first word of the matching line.
            writer.WriteLine("FOR /f %%i in ('findstr /I /X /C:\"%BANNAME%\" %BINDIR%banned-players.txt') DO SET BANNAMEB=%%i");
            writer.WriteLine("IF \"%BANNAMEB%\" EQU \"%BANNAME%\" GOTO :Banempty");
            // ECHO with >> appends the name as a new line at the end of the list file.
            writer.WriteLine("ECHO %BANNAME%>> %BINDIR%banned-players.txt");

            if (ExtraCheckStates[3] == 1)
            {
                writer.WriteLine("ECHO [INFO] [%time:~0,8%] [%Date%] %BANNAME% vom Server gebannt.>>%BINDIR%log[MCBE]%Date%.txt");
            }
            writer.WriteLine("ECHO" + McString + "%BANNAME% wurde erfolgreich vom Server gebannt!");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            // :Banfalsch, :Banempty and :Banfalschzwei are reached only by GOTO, because every
            // block before them ends with GOTO :choice.
            writer.WriteLine(":Banfalsch");
            writer.WriteLine("ECHO" + McString + "Dieser Spieler ist nicht gebannt.");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            writer.WriteLine(":Banempty");
            writer.WriteLine("ECHO" + McString + "Dieser Spieler ist bereits gebannt.");

            if (ExtraCheckStates[3] == 1)
            {
                writer.WriteLine("ECHO [ERROR] [%time:~0,8%] [%Date%] Spieler bereits vom Server gebannt.>>%BINDIR%log[MCBE]%Date%.txt");
            }
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            // This is a shared skip message for empty input; the IP ban and unban prompts jump
            // here as well.
            writer.WriteLine(":Banfalschzwei");
            writer.WriteLine("ECHO" + McString + "Vorgang uebersprungen - Leere Variable angegeben.");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            writer.WriteLine(":Bannungentfernen");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Geben Sie nun den Spieler ein, den Sie debannen moechten.");
            writer.WriteLine("ECHO" + McString + "Bestaetigen Sie mit ENTER.");
            writer.WriteLine("ECHO" + McString + "Um den Vorgang zu ueberspringen, lassen Sie die Zeile leer.");
            writer.WriteLine("SET BANNAME=");
            writer.WriteLine("SET /p BANNAME= " + McString + "Name des Spielers: ");
            writer.WriteLine("SET BANNAMEB=");
            writer.WriteLine("FOR /f %%i in ('findstr /I /X /C:\"%BANNAME%\" %BINDIR%banned-players.txt') DO SET BANNAMEB=%%i");
            // Unbanning goes ahead only when the case-insensitive match equals the typed name
            // exactly. Otherwise the player is reported as not banned and the file is left
            // untouched.
            writer.WriteLine("IF NOT \"%BANNAMEB%\" EQU \"%BANNAME%\" GOTO :Banfalsch");
            writer.WriteLine("IF [%BANNAME%] EQU [] GOTO :Banfalschzwei");
            // findstr /V /X without /I drops only the line that equals the name, case-sensitively,
            // so "Bob" keeps "Bobby". The result goes to a temp file first, because a file cannot
            // be both read and overwritten in the same pipe.
            writer.WriteLine("type %BINDIR%banned-players.txt | findstr /V /X /C:\"%BANNAME%\" >%BINDIR%bannedplayerstmp.tmp");
            // The redirect with > overwrites the list with the filtered copy, and the temp file is
            // then deleted.
            writer.WriteLine("type %BINDIR%bannedplayerstmp.tmp >%BINDIR%banned-players.txt");
            writer.WriteLine("DEL %BINDIR%bannedplayerstmp.tmp");
            writer.WriteLine("ECHO" + McString + "Der Spieler %BANNAME% wurde erfolgreich begnadigt.");

            if (ExtraCheckStates[3] == 1)
            {
                writer.WriteLine("ECHO [INFO] [%time:~0,8%] [%Date%] %BANNAME% wurde begnadigt.>>%BINDIR%log[MCBE]%Date%.txt");
            }
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");

            // The IP section follows directly in the same output. It is entered only through its
            // label, because the block above ends with GOTO :choice.
            writer.WriteLine(":Ipbannen");

            if (ExtraCheckStates[1] == 1)
            {
                writer.WriteLine("CLS");
            }
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + " Gebannte IP-Adressen");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("chcp 1252>NUL");
            writer.WriteLine("SET Counter=0");
            writer.WriteLine("FOR /f \"eol=# delims=\\\" %%f IN (%BINDIR%banned-ips.txt) DO ECHO" + McString + "%%f");
            // Counting works as for players: Counter ends as the last line number of
            // banned-ips.txt, or stays 0 for an empty file.
            writer.WriteLine("FOR /f \"delims=:\" %%A IN ('findstr /N .* %BINDIR%banned-ips.txt') DO SET Counter=%%A");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Es wurden %Counter% gebannte Spielernamen gefunden.");
            writer.WriteLine("chcp 850>NUL");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            // Delayed expansion lets !EIPZ! and !EIP! inside the FOR loops below read the value
            // set on the previous pass; plain %...% would be expanded once, before the loop runs.
            writer.WriteLine("setlocal enableextensions enabledelayedexpansion");
            writer.WriteLine("ECHO" + McString + "Druecke (D), um eine IP zu debannen.");
            if (radioButton15.Checked || (radioButton16.Checked && !(label13.Text.EndsWith("Windows Vista") || label13.Text.EndsWith("Windows XP"))))
            {
                writer.WriteLine("ECHO" + McString + "Druecke (M) fuer das Hauptmenue.");
                // The errorlevel order matches the player menu: D gives 1 and goes to
                // :Ipbannungentf, B gives 2 and goes to :Ipbannungbest, M gives 3 and goes to the
                // main menu.
                writer.WriteLine("CHOICE /N /C:DBM /M \" " + McString + "Druecke (B), um eine IP zu bannen...\"");
                writer.WriteLine("IF ERRORLEVEL 255 GOTO :fail");
                writer.WriteLine("IF ERRORLEVEL 3 GOTO :choice");
                writer.WriteLine("IF ERRORLEVEL 2 GOTO :Ipbannungbest");
                writer.WriteLine("IF ERRORLEVEL 1 GOTO :Ipbannungentf");
            }
            else if (radioButton14.Checked || (radioButton16.Checked && label13.Text.EndsWith("Windows Vista")) || (radioButton16.Checked && label13.Text.EndsWith("Windows XP")))
            {
                writer.WriteLine("SET EINGABE=");
                writer.WriteLine("ECHO" + McString + "Druecke (B), um eine IP zu bannen...");
                writer.WriteLine("ECHO" + McString + "Druecke ENTER, für das Hauptmenü.");
                writer.WriteLine("SET /P EINGABE= ");
                writer.WriteLine("IF [%EINGABE%] EQU [] GOTO :choice");
                writer.WriteLine("IF '%EINGABE%'=='B' GOTO :Ipbannungbest");
                writer.WriteLine("IF '%EINGABE%'=='D' GOTO :Ipbannungentf");
            }
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            writer.WriteLine(":Ipbannungbest");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Um eine IP zu bannen, geben Sie nun eine gueltige");
            writer.WriteLine("ECHO" + McString + "IP-Adresse ein.");
            writer.WriteLine("ECHO" + McString + "Um den Vorgang zu ueberspringen, lassen Sie die Zeile leer.");
            writer.WriteLine("setlocal enableextensions enabledelayedexpansion");
            writer.WriteLine("set patternIP=\"^[0-9]*\\.[0-9]*\\.[0-9]*\"");
            writer.WriteLine("SET EIN=");
            writer.WriteLine("SET /P EIN= " + McString + "IP-Adresse: ");
            // EIPZ is cleared so that IF DEFINED below is true only when a token of this input
            // matched.
            writer.WriteLine("SET EIPZ=");
            writer.WriteLine("IF [%EIN%] EQU [] GOTO :Banfalschzwei");
            writer.WriteLine("FOR %%i IN (%EIN%) DO ECHO %%i|findstr /R %patternIP% >nul && set \"EIPZ=!EIPZ!%%i \"");
            writer.WriteLine("IF DEFINED EIPZ GOTO :IPsucessBan");
            // This line is reached only when no token matched the pattern.
            writer.WriteLine("ECHO" + McString + "Die IP-Adresse %EIN% ist ungueltig.");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            writer.WriteLine(":IPsucessBan");
            writer.WriteLine("SET \"EIPZ=%EIPZ:~,-1%");
            writer.WriteLine("ECHO %EIPZ%>> %BINDIR%banned-ips.txt");
            writer.WriteLine("ECHO" + McString + "Die IP-Adresse %EIPZ% wurde gesperrt.");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            writer.WriteLine(":Ipbannungentf");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Geben Sie nun die IP an, die Sie debannen möchten.");
            writer.WriteLine("setlocal enableextensions enabledelayedexpansion");
            writer.WriteLine("set patternIP=\"^[0-9]*\\.[0-9]*\\.[0-9]*\"");
            writer.WriteLine("SET EINZ=");
            writer.WriteLine("SET /P EINZ=" + McString + "IP-Adresse: ");
            writer.WriteLine("SET EIP=");
            writer.WriteLine("IF [%EINZ%] EQU [] GOTO :Banfalschzwei");
            // The same token filter as for banning collects the matching tokens of EINZ into EIP.
            writer.WriteLine("FOR %%i IN (%EINZ%) DO ECHO %%i|findstr /R %patternIP% >NUL && SET \"EIP=!EIP!%%i \"");
            writer.WriteLine("IF DEFINED EIP GOTO :IPsucessDebann");
            writer.WriteLine("ECHO" + McString + "Die IP-Adresse %EINZ% ist ungueltig.");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            writer.WriteLine(":IPsucessDebann");
            writer.WriteLine("SET \"EIP=%EIP:~,-1%");
            // Lines equal to the cleaned address are dropped, case-sensitively, through a temp
            // file, as for players.
            writer.WriteLine("type %BINDIR%banned-ips.txt | findstr /V /X /C:\"%EIP%\" >%BINDIR%bannedipstmp.tmp");
            writer.WriteLine("type %BINDIR%bannedipstmp.tmp >%BINDIR%banned-ips.txt");
            writer.WriteLine("DEL %BINDIR%bannedipstmp.tmp");
            writer.WriteLine("ECHO" + McString + "Die IP-Adresse %EIP% ist nun nicht mehr gebannt.");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
        }

        /// <summary>
        /// Writes the :Whitelist section for %BINDIR%white-list.txt with the same listing, count
        /// and menu layout as the ban section, but with L to remove and H to add. Unlike the ban
        /// section, it writes no log lines.
        /// </summary>
        public void WhiteListVerwalten(StreamWriter writer)
        {
            writer.WriteLine(":Whitelist");
            if (ExtraCheckStates[1] == 1)
            {
                writer.WriteLine("CLS");
            }
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Personen auf der Whitelist");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("chcp 1252>NUL");
            writer.WriteLine("SET Counter=0");
            writer.WriteLine("FOR /f \"eol=# delims=\\\" %%f IN (%BINDIR%white-list.txt) DO ECHO" + McString + "%%f");
            writer.WriteLine("FOR /f \"delims=:\" %%A IN ('findstr /N .* %BINDIR%white-list.txt') DO SET Counter=%%A");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Es wurden %Counter% Spielernamen auf der Whitelist gefunden.");
            writer.WriteLine("chcp 850>NUL");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Druecke (L), um einen Spieler von der Whitelist zu entfernen.");

            if (radioButton15.Checked || (radioButton16.Checked && !(label13.Text.EndsWith("Windows Vista") || label13.Text.EndsWith("Windows XP"))))
            {
                writer.WriteLine("ECHO" + McString + "Druecke (M) fuer das Hauptmenue.");
                // CHOICE /C:LHM maps L to 1, H to 2 and M to 3, and the tests run from highest
                // down as in the ban menu.
                writer.WriteLine("CHOICE /N /C:LHM /M \" " + McString + "Druecke (H), um einen Spieler zur Whitelist hinzuzufuegen...\"");
                writer.WriteLine("IF ERRORLEVEL 255 GOTO :fail");
                writer.WriteLine("IF ERRORLEVEL 3 GOTO :choice");
                writer.WriteLine("IF ERRORLEVEL 2 GOTO :Whitehinzufuegen");
                writer.WriteLine("IF ERRORLEVEL 1 GOTO :Whiteentfernen");
            }
            else if (radioButton14.Checked || (radioButton16.Checked && label13.Text.EndsWith("Windows Vista")) || (radioButton16.Checked && label13.Text.EndsWith("Windows XP")))
            {
                writer.WriteLine("SET EINGABE=");
                writer.WriteLine("ECHO" + McString + "Druecke (H), um einen Spieler zur Whitelist hinzuzufuegen...");
                writer.WriteLine("ECHO" + McString + "Druecke ENTER, für das Hauptmenü.");
                writer.WriteLine("SET /P EINGABE= ");
                writer.WriteLine("IF [%EINGABE%] EQU [] GOTO :choice");
                writer.WriteLine("IF '%EINGABE%'=='H' GOTO :Whitehinzufuegen");
                writer.WriteLine("IF '%EINGABE%'=='L' GOTO :Whiteentfernen");
            }
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            // The message labels come before the add block and are reached only by GOTO, since the
            // menu ends with GOTO :choice.
            writer.WriteLine(":Whitefalsch");
            writer.WriteLine("ECHO" + McString + "Dieser Spieler ist nicht auf der Whitelist.");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            writer.WriteLine(":Whiteempty");
            writer.WriteLine("ECHO" + McString + "Dieser Spieler ist bereits Whitelisted.");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            writer.WriteLine(":Whitefalschzwei");
            writer.WriteLine("ECHO" + McString + "Vorgang uebersprungen - Leere Variable angegeben.");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            writer.WriteLine(":Whitehinzufuegen");
            writer.WriteLine("ECHO" + McString + "Um einen Spieler zu Whitelisten, koennen Sie jetzt einen beliebigen Namen eingeben.");
            writer.WriteLine("ECHO" + McString + "Bestaetigen Sie mit ENTER.");
            writer.WriteLine("ECHO" + McString + "Um den Vorgang zu ueberspringen, lassen Sie die Zeile leer.");
            // WHITENAME is cleared so that an empty answer reaches :Whitefalschzwei rather than
            // reusing an earlier name.
            writer.WriteLine("SET WHITENAME=");
            writer.WriteLine("SET /p WHITENAME=" + McString + "Name des Spielers: ");
            writer.WriteLine("IF [%WHITENAME%] EQU [] GOTO :Whitefalschzwei");
            // The duplicate check works as for bans: WHITENAMEB is cleared, then gets the line that
            // equals the name as a whole.
            writer.WriteLine("SET WHITENAMEB=");
            writer.WriteLine("FOR /f %%i in ('findstr /I /X /C:\"%WHITENAME%\" %BINDIR%white-list.txt') DO SET WHITENAMEB=%%i");
            writer.WriteLine("IF \"%WHITENAMEB%\" EQU \"%WHITENAME%\" GOTO :Whiteempty");
            // The name is appended as a new line at the end of the whitelist.
            writer.WriteLine("ECHO %WHITENAME%>> %BINDIR%white-list.txt");
            writer.WriteLine("ECHO" + McString + "%WHITENAME% wurde erfolgreich zur Whitelist hinzugefuegt!");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            writer.WriteLine(":Whiteentfernen");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Geben Sie nun den Spieler ein, den Sie von der Whitelist");
            writer.WriteLine("ECHO" + McString + "entfernen moechten.");
            writer.WriteLine("ECHO" + McString + "Bestaetigen Sie mit ENTER.");
            writer.WriteLine("ECHO" + McString + "Um den Vorgang zu ueberspringen, lassen Sie die Zeile leer.");
            writer.WriteLine("SET WHITENAME=");
            writer.WriteLine("SET /p WHITENAME=" + McString + "Name des Spielers: ");
            writer.WriteLine("SET WHITENAMEB=");
            writer.WriteLine("FOR /f %%i in ('findstr /I /X /C:\"%WHITENAME%\" %BINDIR%white-list.txt') DO SET WHITENAMEB=%%i");
            // Removal goes ahead only when the found line equals the typed name exactly; otherwise
            // :Whitefalsch reports the player as absent.
            writer.WriteLine("IF NOT \"%WHITENAMEB%\" EQU \"%WHITENAME%\" GOTO :Whitefalsch");
            writer.WriteLine("IF [%WHITENAME%] EQU [] GOTO :Whitefalschzwei");
            // findstr /V /X removes only the line that equals the name, case-sensitively, via a
            // temp file.
            writer.WriteLine("type %BINDIR%white-list.txt | findstr /V /X /C:\"%WHITENAME%\" >%BINDIR%white-listtmp.tmp");
            // The whitelist is overwritten with the filtered copy, and the temp file is then
            // removed.
            writer.WriteLine("type %BINDIR%white-listtmp.tmp >%BINDIR%white-list.txt");
            writer.WriteLine("DEL %BINDIR%white-listtmp.tmp");
            writer.WriteLine("ECHO" + McString + "Der Spieler %WHITENAME% wurde erfolgreich von der Whitelist entfernt.");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
        }

        /// <summary>
        /// Writes the plugin listing.
        /// </summary>
        public void PluginsAnzeigen(StreamWriter writer)
        {
            writer.WriteLine(":Pluginsfunktion");
            if (ExtraCheckStates[1] == 1)
            {
                writer.WriteLine("CLS");
            }
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Plugins des Servers");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("SET PLUGIN=");
            writer.WriteLine("setlocal enableextensions enabledelayedexpansion");
            writer.WriteLine("ECHO" + McString + "Momentan werden .jar-Dateien und Ordner doppelt angezeigt.");
            // dir /b prints the bare name of every file and folder in %BINDIR%\plugins. delims=
            // with nothing after it keeps each whole line, so names with spaces stay intact.
            writer.WriteLine("FOR /f \"tokens=1 delims=\" %%a IN ('dir /b %BINDIR%\\plugins\\*.*') DO (");
            writer.WriteLine("IF EXIST %%~dpnxa GOTO :jump");
            // %%~na%%~xa rebuilds name plus extension. Non-jar entries are printed here and jar
            // entries after :jump. The on-screen hint notes that some entries appear twice.
            writer.WriteLine("IF NOT '%%~na%%~xa'=='%%~na.jar' ECHO" + McString + "%%~na%%~xa");
            writer.WriteLine(":jump");
            // %%~na.jar builds the entry's name with a .jar extension, so the test holds only when
            // the extension is exactly .jar, case-sensitively.
            writer.WriteLine("IF '%%~na%%~xa'=='%%~na.jar' ECHO" + McString + "%%~na%%~xa");
            writer.WriteLine(")");

            if (ExtraCheckStates[3] == 1)
            {
                // This log line goes to log[MCBE].txt, without %Date% in the file name, unlike the
                // ban section's entries.
                writer.WriteLine("ECHO [INFO] [%time:~0,8%] [%Date%] Plugins angezeigt.>>%BINDIR%log[MCBE].txt");
            }
            writer.WriteLine("ECHO.");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
        }

        /// <summary>
        /// Writes :Backup, which lists the Backups folder under a fixed Program Files (x86) path.
        /// It then copies a jar from %APPDATA%\.minecraft\bin into that folder under a name the
        /// user types. This menu uses SET /P whatever radio button is checked.
        /// </summary>
        public void BackUpOfJar(StreamWriter writer)
        {
            writer.WriteLine(":Backup");
            if (ExtraCheckStates[1] == 1)
            {
                writer.WriteLine("CLS");
            }
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Erstellte Backups");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("setlocal enableextensions enabledelayedexpansion");
            writer.WriteLine("chcp 1252>NUL");
            // The path is quoted because it contains spaces and parentheses.
            writer.WriteLine("FOR /f \"tokens=1 delims=\" %%a IN ('dir /b \"C:\\Program Files (x86)\\Minecraft Batch Editor\\Backups\\*.*\"') DO (");
            writer.WriteLine("IF EXIST %%~dpnxa GOTO :jumpBackup");
            // Entries without a .jar extension print a fixed notice instead of their name.
            writer.WriteLine("IF NOT '%%~na%%~xa'=='%%~na.jar' ECHO" + McString + "Ungueltiges Dateiformat.");
            writer.WriteLine(":jumpBackup");
            writer.WriteLine("IF '%%~na%%~xa'=='%%~na.jar' ECHO" + McString + "%%~na%%~xa");
            writer.WriteLine(")");
            writer.WriteLine("ECHO.");
            writer.WriteLine("chcp 850>NUL");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Moechten Sie nun ein Backup der Minecraft.jar");
            writer.WriteLine("ECHO" + McString + "im Backupordner des MCBE erstellen?");
            writer.WriteLine("ECHO.");
            writer.WriteLine("SET EINGABE=");
            writer.WriteLine("ECHO" + McString + "Druecke (J) und ENTER fuer Ja.");
            writer.WriteLine("ECHO" + McString + "Druecke ENTER oder (N) Nein, fuer das Hauptmenue.");
            writer.WriteLine("ECHO" + McString + "Druecke (T), um eine Jar zu tauschen.");
            writer.WriteLine("SET /P EINGABE= ");
            // Empty input and N return to the menu. The tests are case-sensitive, and any other
            // input continues into :CreateBackup below, since no GOTO follows them.
            writer.WriteLine("IF [%EINGABE%] EQU [] GOTO :choice");
            writer.WriteLine("IF '%EINGABE%'=='N' GOTO :choice");
            writer.WriteLine("IF '%EINGABE%'=='J' GOTO :CreateBackup");
            writer.WriteLine("IF '%EINGABE%'=='T' GOTO :JarTauschen");
            writer.WriteLine("");
            writer.WriteLine(":CreateBackup");
            writer.WriteLine(":BackupDataName");
            writer.WriteLine("ECHO ________________________________________________");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Geben Sie nun einen aussagekraeftigen");
            writer.WriteLine("ECHO" + McString + "Dateinamen fuer das Backup ein.");
            writer.WriteLine("ECHO.");
            writer.WriteLine("SET DATANAME=");
            // DATANAME becomes the backup file name; .jar is added at the copy.
            writer.WriteLine("SET /P DATANAME=");
            writer.WriteLine("ECHO.");
            // An empty name jumps back to :BackupDataName to ask again, so this prompt repeats
            // until a name is given.
            writer.WriteLine("IF [%DATANAME%] EQU [] GOTO :BackupDataName");
            writer.WriteLine("ECHO.");
            writer.WriteLine("ECHO" + McString + "Geben Sie nun den zu Suchenden Namen der originalen");
            writer.WriteLine("ECHO" + McString + "Jar-Datei ein, aber ohne die Dateiendung.");
            writer.WriteLine("ECHO.");
            writer.WriteLine("SET MCNAME=");
            writer.WriteLine("SET /P MCNAME=");
            writer.WriteLine("ECHO.");
            // An empty jar name goes to :ErrorBackupeins, which sets minecraft and rejoins at
            // :CreateBackupZwei. The copy then looks for %APPDATA%\.minecraft\bin\minecraft.jar.
            writer.WriteLine("IF [%MCNAME%] EQU [] GOTO :ErrorBackupeins");
            writer.WriteLine(":CreateBackupZwei");
            writer.WriteLine("ECHO ________________________________________________");
            // A missing source jar ends at :FailBackup before any folder is created.
            writer.WriteLine("IF NOT EXIST \"%APPDATA%\\.minecraft\\bin\\%MCNAME%.jar\" GOTO :FailBackup");
            // If the Backups folder is missing, :CreateBackupFolder creates it with MD and jumps
            // back to :CreateBackupDrei, so the copy runs after the folder is made.
            writer.WriteLine("IF NOT EXIST \"C:\\Program Files (x86)\\Minecraft Batch Editor\\Backups\" GOTO :CreateBackupFolder");
            writer.WriteLine(":CreateBackupDrei");
            // /-Y makes COPY ask before it overwrites an existing backup with the same name.
            writer.WriteLine("COPY /-Y \"%APPDATA%\\.minecraft\\bin\\%MCNAME%.jar\" \"C:\\Program Files (x86)\\Minecraft Batch Editor\\Backups\\%DATANAME%.jar\"");
            writer.WriteLine("ECHO" + McString + "Das Backup wurde erfolgreich um %time% erstellt.");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            writer.WriteLine(":ErrorBackupeins");
            writer.WriteLine("SET MCNAME=minecraft");
            writer.WriteLine("GOTO :CreateBackupZwei");
            writer.WriteLine("");
            writer.WriteLine(":JarTauschen");
            writer.WriteLine("ECHO" + McString + "Funktion nicht verfuegbar.");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            writer.WriteLine(":FailBackup");
            writer.WriteLine("ECHO" + McString + "Die Jar-Datei konnte nicht gefunden werden.");
            writer.WriteLine("GOTO :choice");
            writer.WriteLine("");
            writer.WriteLine(":CreateBackupFolder");
            writer.WriteLine("MD \"C:\\Program Files (x86)\\Minecraft Batch Editor\\Backups\"");
            writer.WriteLine("GOTO :CreateBackupDrei");
            writer.WriteLine("");
        }
    }
}
