/*
 * Builds the help window: a TabControl filling the form holds one page per topic, and each page is
 * made by Seite as a read-only multiline text box that fills it. The constructor creates all pages
 * once, in a fixed order, first "Allgemein", then "Jar-Datei".
 */
using System.Windows.Forms;

namespace BatMinecraftEdit
{
    /// <summary>
    /// Das Hilfefenster. Form1 öffnet es über das Hilfe-Menü, F1 oder das "?" der Titelleiste.
    /// </summary>
    public class Helpform : Form
    {
        /// <summary>
        /// Public so that code outside the window can pick or read the shown page; the tests check
        /// its selected tab by its title.
        /// </summary>
        public TabControl tabControl1;

        public Helpform()
        {
            tabControl1 = new TabControl();
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.TabPages.Add(Seite("Allgemein",
                "Wählen Sie zuerst die Jar-Datei des Servers und geben Sie den Namen der Batch-Datei ein. " +
                "Legen Sie dann den Arbeitsspeicher in MB, das System (32 oder 64 Bit) und die Java-Version fest. " +
                "Unter Konsole bestimmen Sie Farben, Fenster und Priorität, unter Menüpunkte und Menüsteuerung das Menü der Serverkonsole. " +
                "Mit \"Speichern\" (Strg+S) wird die Batch-Datei neben die Jar-Datei geschrieben, mit \"Speichern unter...\" in einen Ordner Ihrer Wahl."));
            // The order of the Add calls sets the tab indexes: "Allgemein" is 0 and "Jar-Datei" is
            // 1.
            tabControl1.TabPages.Add(Seite("Jar-Datei",
                "Mit \"Durchsuchen...\" oder Datei > Jar-Datei laden wählen Sie die Jar-Datei des Servers aus. " +
                "Sie können eine .jar-Datei auch direkt auf das Feld ziehen. " +
                "Jede gespeicherte Jar-Datei kommt in die Liste \"Zuletzt geladene JAR-Dateien\"; ein Klick lädt sie wieder, " +
                "ein Rechtsklick bietet Löschen und Verwenden an."));
            Controls.Add(tabControl1);
            ClientSize = new System.Drawing.Size(420, 220);
            Text = "Hilfe";
        }

        private static TabPage Seite(string titel, string text)
        {
            TabPage seite = new TabPage(titel);
            TextBox inhalt = new TextBox();
            inhalt.Multiline = true;
            inhalt.ReadOnly = true;
            inhalt.Dock = DockStyle.Fill;
            inhalt.Text = text;
            seite.Controls.Add(inhalt);
            return seite;
        }
    }
}
