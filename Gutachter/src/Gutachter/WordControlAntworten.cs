/*
 * Shows the case's questions-and-answers Word document in an EDOffice ActiveX viewer.
 * ControlEinblenden resets the numbering box to 1, builds the document paths from the case folder
 * and calls LoadFile. If the answers document does not exist yet, LoadFile creates it by copying
 * the questions-only document, but only after the user confirms that all questions are entered.
 * ControlAusblenden and CloseFile save unsaved changes and close the document. One button inserts
 * a numbered intro line at the cursor and advances the number; the others save or toggle the Word
 * toolbars.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.IO;


namespace Gutachter
{
    public partial class WordControlAntworten : UserControlBase,IWordControl
    {
        /// <summary>
        /// Declares the Win32 SetFocus function from user32.dll, which takes a window handle and
        /// returns the handle that had focus before.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetFocus")]
        public static extern IntPtr SetFocus(IntPtr hwnd);

        public String Filename { get; set; }
        public String Caption { get; set; }
        // für die Bezeichnung der Datei/Gliederung
        public String Kommentar { get; set; }

        public String VorlageDateiname { get; set; }

        /// <summary>
        /// Full path of the questions-only document, or null when ControlEinblenden does not find
        /// that file. LoadFile uses it as the copy source when it creates the answers document.
        /// </summary>
        public String FragenOhneAntworten { get; set; }




        public WordControlAntworten()
        {
            InitializeComponent();
            // Sets a flag inherited from UserControlBase; its effect lies in the base class.
            m_bBeiProgEndeConrolAusblendenAufrufen = true;

        }

       
        private void WordControl_Load(object sender, EventArgs e)
        {
            // Attached when the control loads, so every later DocumentOpened event applies the
            // zoom setting.
            axEDOffice1.DocumentOpened += this.axEDOffice1_DocumentOpened;
        }
        private void axEDOffice1_DocumentOpened(Object sender, EventArgs e)
        {
            axEDOffice1.ViewZoomTo((int)2, (int)0);
           
        }


        /// <summary>
        /// Steuerelement einblenden
        /// </summary>
        /// <returns></returns>
        public override bool ControlEinblenden()
        {
            // Each showing restarts the intro numbering at 1 and resets the template name to
            // "Feststellungen".
            tbEinleitungNr.Text = "1";
            VorlageDateiname = "Feststellungen";
            // die generelle feststellung prüfen bzw. vorführen
            String strFragenOhneAntworten = DokumentenAblagePathUtility.GetDokumentenPath() + DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID) + String.Format("\\Feststellungen\\FragenOhneAntworten{0}", GlobalData.WordExtention);
            // Leaving this null makes LoadFile warn that no questions exist yet instead of
            // creating the answers document.
            if (File.Exists(strFragenOhneAntworten))
                FragenOhneAntworten = strFragenOhneAntworten;
            else
                FragenOhneAntworten = null;


            // The case's folder, as LoadFile copies into it (GetOrdnerBezeichnung).
            String strDir = DokumentenAblagePathUtility.GetDokumentenPath() + DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID) + String.Format("\\Feststellungen\\", new object[0]);
            string archivName = String.Format("FragenUndAntworten{0}", GlobalData.WordExtention);
             // LoadFile reads Filename, so it has to be set before the call below.
             Filename = strDir + archivName;

            LoadFile();
            return true;



        }

        /// <summary>
        /// Steuerelement ausblenden
        /// </summary>
        public override void ControlAusblenden()
        {
            // Hiding saves only when the viewer reports unsaved changes, and then closes the
            // document so the next showing can open it again.
            if (axEDOffice1.IsDirty())
                axEDOffice1.Save();

            axEDOffice1.CloseDoc();

        }


        public void LoadFile()
        {
            // vorher alles wieder unsichtbar machen
            axEDOffice1.Visible = false;
            // Processes pending window messages, so hiding the viewer takes effect before the
            // folder and file work.
            Application.DoEvents();

            // Es muss zuerst das Zielverzeichnis geprüft werden
            // ist das Zielverzeichnis vorhanden
            String strDir = String.Format("{0}\\{1}\\Feststellungen", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID));
            // The folder is created first, because the copy below throws when its target directory
            // does not exist.
            if (!Directory.Exists(strDir))
            {
                Directory.CreateDirectory(strDir);
            }


            try
            {

                if (File.Exists(Filename))
                {

                    // A file reported as already in use is not opened, and only a message is
                    // shown.
                    Boolean bInBearbeitung = GlobalFunction.CheckDateiBereitsImZugriff(Filename, false);

                    if (!bInBearbeitung)
                    {
                        axEDOffice1.Open(Filename);
                        axEDOffice1.Toolbars = false;
                        axEDOffice1.SetAppFocus();

                    }
                    else
                    {
                        MessageBox.Show(String.Format("Es kann nur ein Benutzer mit der Datei {0} arbeiten. Versuchen sie es später nochmals", Path.GetFileName(Filename)));
                    }
                }
                else
                {
                    // es muss die Vorlage geprüft werden
                    String strDatei = Path.GetFileName(Filename);
                    // die Vorlage muss auch berücksichtigt werden 
                    string strVorlage =  GlobalData.FeststellungenWord + VorlageDateiname + GlobalData.WordExtention;

                    //  bei diesem Arbeitsgang den generellen Text  laden, falls vorhanden
                    if (FragenOhneAntworten == null)
                    {
                        // With no questions file, the user is only warned; no document is opened
                        // here, and the viewer is still made visible below.
                        MessageBox.Show("Es sind noch keine Fragen eingegeben worden, bitte zuerst die Fragen erfassen !", "GM", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    if (FragenOhneAntworten != null && FragenOhneAntworten.Length > 0)
                    {

                       
                        // The copy happens only on Yes. Answering No leaves the answers file
                        // missing, so the next showing asks again.
                        DialogResult dr = MessageBox.Show("Sind alle Fragen erfasst worden ?", "GM", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            // The questions-only document replaces the template as the copy
                            // source, so the answers document starts from the questions already
                            // entered.
                            strVorlage = FragenOhneAntworten;


                            // The target keeps only the file name part of Filename and places it
                            // in the case's Feststellungen folder.
                            String strZiel = String.Format("{0}\\{1}\\Feststellungen\\{2}", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID), strDatei);

                            // die Datei wird aus dem Ruhverzeichns in das Zielverzeichnis kopiert
                            File.Copy(strVorlage, strZiel);
                            String str3 = String.Format("OfficeViewer :  Kopiere Datei {0}  nach  {1}", strVorlage, strZiel);
                            FendaRix.GlobalData.Logger.Logger.Debug(str3);
                            axEDOffice1.Open(Filename);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in the check, copy or open (File.Copy throws when the source is missing
                // or the target already exists) are logged and shown, and a blank Word document is
                // created in the viewer.
                String str = String.Format("Fehler  LoadFile()  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(str);
                MessageBox.Show(str);

                // in den Fehlerfall versuchen wir ein neus File zu erstellen
                axEDOffice1.NewWord();
            }


            // Runs after every branch, including the No answer and the error path, so the toolbars
            // are hidden and the viewer shown again.
            axEDOffice1.Toolbars = false;
            axEDOffice1.Visible = true;
            
           
            Application.DoEvents();




        }

        public void CloseFile()
        {
            if (axEDOffice1.IsDirty())
                axEDOffice1.Save();

            axEDOffice1.CloseDoc();
        }


        private void btSpeichern_Click(object sender, EventArgs e)
        {
            axEDOffice1.Save();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            if (!axEDOffice1.Toolbars)
            {
                axEDOffice1.Toolbars = true;
                ultraButton1.Text = "Word Menu ausblenden";

            }
            else
            {
                axEDOffice1.Toolbars = false;
                ultraButton1.Text = "Word Menu einblenden";
            }
        }


        /// <summary>
        /// einen Hinweistext in das Word einfügen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ubFrageEinfuegen_Click(object sender, EventArgs e)
        {
            try
            {
                // With the parameter text T and the box showing "1", this inserts "T 1 :" followed
                // by "\r", which Word treats as a paragraph break, so the next line starts a new
                // paragraph.
                string strZeile = String.Format("{0} {1} :", GlobalData.Parameter.GetParameter(2096), tbEinleitungNr.Text);
                strZeile += "\r";

                axEDOffice1.WordInsertText(strZeile);
                axEDOffice1.SetAppFocus();

                int iEinleitungNr = 0;
                // If the box does not hold a number, TryParse leaves 0, so the box restarts at 1;
                // a valid "3" becomes "4".
                Int32.TryParse(tbEinleitungNr.Text, out iEinleitungNr);
                iEinleitungNr++;
                tbEinleitungNr.Text = iEinleitungNr.ToString();
                Application.DoEvents();
            }
            catch(Exception ex)
            {
                // Errors from the parameter lookup or the insert are shown and logged. The number
                // is not advanced in that case, because the increment comes after the insert.
                String str = String.Format("Fehler beim ubFrageEinfuegen_Click   Grund={0}", ex.Message);
                MessageBox.Show(str);
                FendaRix.GlobalData.Logger.Logger.Debug(str);
            }




        }
    }
}
