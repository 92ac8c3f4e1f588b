/*
 * Embeds an EDOffice ActiveX viewer with a save button and a button that toggles the Word
 * toolbars. LoadFile reads Filename, Caption and VorlageDateiname, so the host must set them
 * before calling it. It makes sure the case's Feststellungen folder exists, then opens the file if
 * it exists and is not in use. Otherwise it copies the Feststellungen template into that folder
 * first. CloseFile saves only when there are unsaved changes and then closes the document.
 * ControlEinblenden and ControlAusblenden do no work here.
 */
using System;
using System.IO;
using System.Windows.Forms;



namespace Gutachter
{
    public partial class WordControl : UserControlBase,IWordControl
    {
        public String Filename { get; set; }
        public String Caption { get; set; }
        // für die Bezeichnung der Datei/Gliederung
        public String Kommentar { get; set; }

        public String VorlageDateiname { get; set; }


        public WordControl()
        {
            InitializeComponent();
            // Sets a flag inherited from UserControlBase; its effect lies in the base class.
            m_bBeiProgEndeConrolAusblendenAufrufen = true;

        }

       
        private void WordControl_Load(object sender, EventArgs e)
        {
            // The DocumentOpened handler is attached when the control loads, so each document
            // opened afterwards gets the zoom setting applied.
            axEDOffice1.DocumentOpened += this.axEDOffice1_DocumentOpened;
        }
        private void axEDOffice1_DocumentOpened(Object sender, EventArgs e)
        {
            axEDOffice1.ViewZoomTo(2, (int)0);
           
        }


        /// <summary>
        /// Steuerelement einblenden
        /// </summary>
        /// <returns></returns>
        public override bool ControlEinblenden()
        {
            return true;



        }

        /// <summary>
        /// Steuerelement ausblenden
        /// </summary>
        public override void ControlAusblenden()
        {
        }


        public void LoadFile()
        {
            // vorher alles wieder unsichtbar machen
            axEDOffice1.Visible = false;
            // Processes pending window messages, so hiding the viewer takes effect before the
            // slower file work below.
            Application.DoEvents();

            // Es muss zuerst das Zielverzeichnis geprüft werden
            // ist das Zielverzeichnis vorhanden
            String strDir = String.Format("{0}\\{1}\\Feststellungen", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID));
            // The folder is created before any copy, because File.Copy throws when the target
            // directory does not exist.
            if (!Directory.Exists(strDir))
            {
                Directory.CreateDirectory(strDir);
            }


            try
            {

                if (File.Exists(Filename))
                {

                    // A file reported as already in use is not opened, and the user is only told
                    // that one user at a time can work with it.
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
                    string strVorlage = GlobalData.FeststellungenWord + VorlageDateiname + GlobalData.WordExtention;

                    // The target keeps only the file name part of Filename and places it in the
                    // case's Feststellungen folder.
                    String strZiel = String.Format("{0}\\{1}\\Feststellungen\\{2}", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID), strDatei);

                    // die Datei wird aus dem Ruhverzeichns in das Zielverzeichnis kopiert
                    File.Copy(strVorlage, strZiel);
                    String str3 = String.Format("OfficeViewer :  Kopiere Datei {0}  nach  {1}", strVorlage, strZiel);
                    FendaRix.GlobalData.Logger.Logger.Debug(str3);
                    axEDOffice1.Open(Filename);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the check, copy or open (for example File.Copy throwing because
                // the template is missing or the target already exists) is logged and shown. A new
                // blank Word document is then created in the viewer.
                String str = String.Format("Fehler  LoadFile()  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(str);
                MessageBox.Show(str);

                // in den Fehlerfall versuchen wir ein neus File zu erstellen
                axEDOffice1.NewWord();
            }


            // Runs after every branch, including the error path and the in-use message, so the
            // caption and the hidden toolbars are always reapplied.
            LbCaption.Text = Caption;
            axEDOffice1.Toolbars = false;
            axEDOffice1.Visible = true;
            axEDOffice1.SetAppFocus();

           
            Application.DoEvents();
            // Focus is requested again after the queued messages are processed, once the viewer
            // has become visible.
            axEDOffice1.SetAppFocus();




        }

        public void CloseFile()
        {
                // Saving happens only when the viewer reports unsaved changes; the document is
                // closed either way.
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
            // Toggles the toolbars and updates the button text to name what the next click will
            // do.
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
    }
}
