/*
 * Fills a Word template with the data of one expert report and writes the result to a target file.
 * A caller builds the object with a report id and calls Create, which runs the loading and
 * assignment steps that overwrite the placeholder values held in the fields. ReplaceFieldDatas
 * then picks one of two paths: one drives a Word process through NetOffice and keeps oWordApp and
 * vk_my_doc between calls, and the other edits the .docx file directly with Independentsoft and
 * finishes with a Syncfusion mail merge. Both paths hand the instance itself to a replacement
 * helper and report their progress as text written to a memory-mapped file.
 */
using DataModels;
using DraroNia;
using DraroNia.DatabaseOperation.DatInterface;
using LormeTia;
using LormeTia.Mapfiles;
using LormeTia.Utilities.DateiOperation;
using FendaRix;
using static FendaRix.GlobalData;
using GMWord;
using GMWord.Document;
using GutachterDBV60;
using Infragistics.Win;
using Infragistics.Win.Print;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using MimeKit;
using NetOffice.WordApi.Enums;


using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Gutachter
{
    public partial class ReplaceTextPlatzhalter
    {
        /// <summary>
        /// Report id passed to the constructor; Create builds the address boundary from
        /// GlobalData.GutachtenID, not from this value.
        /// </summary>
        private string m_strGutachtenID;
        private GutachterDBV60.GerichtsAdressDaten m_GerichtsAdressDaten;

        /// <summary>
        /// Used together with FindWindowByCaption in the interop path to get the process id that
        /// owns the Word window.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        /// <summary>
        /// Calls FindWindow with a zero class pointer, so the window is matched by its caption
        /// alone.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        private static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);

        //Aufruf für Textersetzungen für Word- Serienbrief
        private string SerienBriefQuelleTextfile = "";

        /// <summary>
        /// Word instance for the interop path; when it is already set, that path skips starting
        /// Word, and it is cleared only after a successful run that closes the document.
        /// </summary>
        public NetOffice.WordApi.Application oWordApp = null;
        /// <summary>
        /// Document open in oWordApp; while it is set, the interop path works on it instead of
        /// opening the template again.
        /// </summary>
        public NetOffice.WordApi.Document vk_my_doc = null;

        /// <summary>
        /// Created at the end of Create from the global report id and _RollenNr.
        /// </summary>
        AdressenBoundary m_AdressenBoundary = null;

        /// <summary>
        /// Role number passed to AdressenBoundary.Create; it starts at 0.
        /// </summary>
        private int _RollenNr = 0;
        private int _AnzahlDrucken = 1;
        /// <summary>
        /// Taken from the RTF flag of the constructor.
        /// </summary>
        private bool m_bWandelnNachRtf = false;

        private bool m_bGerichtlich = false;
        private bool m_bPrivat = false;
        private bool m_bVersicherung = false;

        //Einladungs-Variablen
        public int _EinladungsNr = 1;
        /// <summary>
        /// List of report addresses, created with room for 10 entries before it has to grow.
        /// </summary>
        ArrayList m_GutachtenAdressListe = new ArrayList(10);

        //Adressen-Spezialfunktion  (Anrede,Vorname,Name,Strasse,PLZ,Ort)
        ArrayList m_AnschriftListe = new ArrayList();

        //Gerichtliches Gutachten     
        private string m_strGerichtsAkteSeiten = "";
        private string m_strRichter = "";
        private string m_strKostenRahmen = "";
        private string m_strFertigstellung = "";
        /// <summary>
        /// Like most placeholder values in this class, these start as "????", and that text stays
        /// until a loading step or a setter overwrites it.
        /// </summary>
        private string m_strGrAktenzeichen = "????";
        private string m_strGrSache = "????";
        private string m_strGrGutachterAuftragVom = "????";
        private string m_strGrAktenEingang = "????";
        private string m_strGrBeweissBeschluss = "????";
        private string m_strGrBesichtigungsObjekt = "????";
        private string m_strGrBemerkungZurAkte = "????";
        private string m_strGrBesichtigungsDatum = "????";
        private string m_strGrBesichtigungsZeit = "????";
        private string m_strGrGericht = "????";

        //Privatgutachten 
        private string m_strPrKundenzeichen = "????";
        private string m_strPrGutachtenAuftragDatum = "????";
        private string m_strPrBesichtigungsDatum = "????";
        private string m_strPrBesichtigungsZeit = "????";
        private string m_strPrSache = "????";
        private string m_strPrBesichtigungsObjekt = "????";
        private string m_strPrBemerkungZurAkte = "????";
        private string m_strPrZweckDesGutachtens = "????";

        //Defaultwerte    
        string _strSachgebiet = "????";
        string _strHonorarGruppe = "????";
        string _strKostenProStunde = "????";
        string _strGutachterName = "????";
        string _strAktenzeichen = "????";
        string _strSache = "????";
        string _strGutachterAuftragVom = "????";
        string _strAktenEingang = "????";
        string _strBeweissBeschluss = "????";
        string _strBesichtigungsObjekt = "????";
        string _strBemerkungZurAkte = "????";
        string _strZweckDesGutachtens = "????";
        string _strBesichtigungsDatum = "????";
        string _strBesichtigungsZeit = "????";
        string _strBesichtigungsText = "????";
        string _strDatumHeute = "????";
        string _strPrivatGutachtenForm = "????";
        string _strPrivatGutachtenKosten = "????";
        string _strPrivatGutachtenKostenStunde = "????";
        string _strPrivatGutachtenKMGeld = "????";
        string _strGutachterAuftrag = "????";
        string _Verteiler = "????";

        //für Mahnung
        string _strVorschuss = "????";
        string _strMahnungRechnungVom = "????";
        string _strMahnungOffenerBetrag = "????";
        string _strMahnungGezahlterBetrag = "????";
        string _strMahnungMahnungsstufe = "????";
        string _strMahnungZahlbarBis = "????";

        //fuer Kostenvorschuss 
        string _strKostenVorschussGericht = "????";
        string _strMehrKosten = "????";
        string _strBegruendung = "????";

        string _strKostenvorschussEuro = "????";
        string _strKostenvorschussGrund = "????";

        //Spezialplatzhalter
        private string _AuftraggeberAnschrift = "????";
        private string _strAdresse = "????";
        private string _strTelAdresse = "????";
        private string _strFaxAdresse = "????";
        /// <summary>
        /// Unlike the other values, the salutation starts with a usable default instead of "????".
        /// </summary>
        private string _strAnredeAdresse = "Sehr geehrte Damen und Herren";
        /// <summary>
        /// Thirty-two numbered address slots, _strAnschrift1 through _strAnschrift32, each starting
        /// as "????".
        /// </summary>
        private string _strAnschrift1 = "????";
        private string _strAnschrift2 = "????";
        private string _strAnschrift3 = "????";
        private string _strAnschrift4 = "????";
        private string _strAnschrift5 = "????";
        private string _strAnschrift6 = "????";
        private string _strAnschrift7 = "????";
        private string _strAnschrift8 = "????";
        private string _strAnschrift9 = "????";
        private string _strAnschrift10 = "????";
        private string _strAnschrift11 = "????";
        private string _strAnschrift12 = "????";
        private string _strAnschrift13 = "????";
        private string _strAnschrift14 = "????";
        private string _strAnschrift15 = "????";
        private string _strAnschrift16 = "????";
        private string _strAnschrift17 = "????";
        private string _strAnschrift18 = "????";
        private string _strAnschrift19 = "????";
        private string _strAnschrift20 = "????";
        private string _strAnschrift21 = "????";
        private string _strAnschrift22 = "????";
        private string _strAnschrift23 = "????";
        private string _strAnschrift24 = "????";
        private string _strAnschrift25 = "????";
        private string _strAnschrift26 = "????";
        private string _strAnschrift27 = "????";
        private string _strAnschrift28 = "????";
        private string _strAnschrift29 = "????";
        private string _strAnschrift30 = "????";
        private string _strAnschrift31 = "????";
        private string _strAnschrift32 = "????";

        //Ortstermin - Personen (Name, Partei...)
        private string _strOrtsterminPerson1 = "????";
        private string _strOrtsterminPerson2 = "????";
        private string _strOrtsterminPerson3 = "????";
        private string _strOrtsterminPerson4 = "????";
        private string _strOrtsterminPerson5 = "????";
        private string _strOrtsterminPerson6 = "????";
        private string _strOrtsterminPerson7 = "????";
        private string _strOrtsterminPerson8 = "????";
        private string _strOrtsterminPerson9 = "????";
        private string _strOrtsterminPerson10 = "????";
        private string _strOrtsterminPerson11 = "????";
        private string _strOrtsterminPerson12 = "????";

        //GerichtsDatenvalog
        private string _Auftraggeber = "????";
        private string _strGerichtNameKurz = "????";
        private string _strGerichtNameLang = "????";
        private string _strGerichtOrt = "????";
        private string _strGerichtStrasse = "????";
        private string _strGerichtPlzOrt = "????";

        //-------------------------------------------------------------
        public ReplaceTextPlatzhalter(string strGutachtenID, bool RTF, string strSerienBriefQuelle = "")
        {
            // An empty serial-letter source is allowed; the interop path then finds no such file
            // and attaches no data source.
            SerienBriefQuelleTextfile = strSerienBriefQuelle;
            EinladungNrGA = 1;
            m_bWandelnNachRtf = RTF;
            m_strGutachtenID = strGutachtenID;

            // The expert's name is read once, from the global parameter store under key 2016.
            _strGutachterName = GlobalData.Parameter.GetParameter(2016);
        }
        //-------------------------------------------------------------
        public void Create()
        {
            // The steps run in this fixed order, and the address boundary is built last from the
            // global report id and the current _RollenNr.
            LoadGutachtenDatas();

            WerteZuordnen();

            SetAuftraggeberAnschrift();
     
            AdressenZuordnen();
          
            SetAllAnschriften();
      
            SetOrtsterminPersonen();

            LoadKostenvorschuss();

            LoadKostenvorschussBeantragen();

            LoadRechnungsDaten();

            m_AdressenBoundary = new AdressenBoundary();
            m_AdressenBoundary.Create(GlobalData.GutachtenID, _RollenNr);

        }
        //-------------------------------------------------------------
        public void Close()
        {
            // Quits and disposes the Word instance of the interop path; when oWordApp is null or
            // Word fails, the exception reaches the caller, and the field keeps its reference.
            try
            {
                oWordApp.Quit();
                oWordApp.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //-------------------------------------------------------------
        public void SetAdresse(string Adresse)
        {
            // Replaces the address text used for the address placeholder.
            _strAdresse = Adresse;
        }
        //-------------------------------------------------------------
        public void SetContextEinladung(string Ad, int Einladungsnr)
        {
            // Sets the address text and the invitation number together for one invitation letter.
            _strAdresse = Ad;
            _EinladungsNr = Einladungsnr;
        }
        //Sachgebietsspezifisch
        //-------------------------------------------------------------
        public void SetKostenvorschussErhoehen(string strVorschussGericht, string MehrKosten, string Begruendung)
        {
            // double.TryParse reads with the current culture and sets d to 0 when it fails, so
            // input it cannot read becomes a zero amount; under German settings "1500,5" gives
            // 1500.5 and is written as "1.500,50 €".
            double d = 0.0;

            double.TryParse(strVorschussGericht, out d);
            _strKostenVorschussGericht = string.Format("{0:C}", d);

            // d is reused here; the second parse overwrites the first value, which was already
            // formatted into its field.
            double.TryParse(MehrKosten, out d);
            _strMehrKosten = string.Format("{0:C}", d);

            _strBegruendung = Begruendung;
        }
       
        public bool ReplaceFieldDatas(string strQuellDokument, string strZielDokument, bool bOpenDokument = true, bool bOTDateiErstellen = false, bool bFeststellungenKopieren = true, bool bBriefkopfEinfuegen = true)
        {

            // Returns the result of whichever path runs; both return false for a missing template
            // or blocked target, and both rethrow exceptions from the main work.
            bool bRet = false;

            bool InteropBtn = false;

            // The interop path is used only when the global interop option is on and no one-off
            // request for the file-based path is pending.
            if ((GlobalData.WordDokumentMitWordInteropErstellen == true) &&
                (GlobalData.WordNetTemporaerNutzen == false))
            {
                InteropBtn = true;
            }
            // The one-off request is reset on every call, so it affects only this single call.
            GlobalData.WordNetTemporaerNutzen = false;

            // The interop path ignores the options for the on-site file, copying the findings and
            // the letterhead; only the file-based path receives them.
            if (InteropBtn)
                bRet = ReplacePlatzhalterWordInterop(strQuellDokument, strZielDokument, bOpenDokument);
            else
                bRet = ReplacePlatzhalterWordNet(strQuellDokument, strZielDokument, bOpenDokument, bOTDateiErstellen, bFeststellungenKopieren, bBriefkopfEinfuegen);
          
            return bRet;
        }
        //------------------------------------------------------------- 
        private bool ReplacePlatzhalterWordInterop(string strQuellDokument, string strZielDokument, bool bOpenDokument = true, bool bDokSchliessen = true)
        {
            string strMsg;

            // When the template or target check fails, the method returns before any dialog or
            // Word is started.
            bool b = CheckVorlagenFiles(strQuellDokument, strZielDokument);
            if (!b)
                return false;

            ShowWaitDialogBildDokumentation waitDialog = new ShowWaitDialogBildDokumentation();

            LormeTia.Mapfiles.MemoryMapfileInterface mmap = new LormeTia.Mapfiles.MemoryMapfileInterface();
            // Progress text for this path goes to a mapped file with a fixed name, unlike the
            // file-based path, which gets the name from GlobalFunction.
            mmap.Open("BILDDOKUMENTATION_TRACE", 128, 5000);

            string strBufStatus = "1. Platzhalter einlesen";
            mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

            waitDialog.Show();

            Stopwatch sw = new Stopwatch();
            sw.Start();

            strBufStatus = "2. Dokument oeffnen";
            mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

            // The target is checked only when it differs from the source; a failed check closes
            // the dialog and returns false.
            if (strQuellDokument != strZielDokument)
            {
                if (!CheckFile.CheckDestinationFile(strZielDokument))
                {
                    waitDialog.Close();
                    return false;
                }
            }

            // Word's COM methods take their arguments as objects; False and True are passed to
            // OpenDataSource below.
            object Unknown = false;
            object Visible = true;
            object False = false;
            object True = true;
            object Paragraph = 2;
            object Version = Missing.Value;
            // Der Speicherort der Vorlagendatei wird angegeben.
            object Vorlage = strQuellDokument;

            // The template's existence is checked only here, when a new Word instance is about to
            // be started.
            if (oWordApp == null)
            {
                if (!System.IO.File.Exists(Vorlage.ToString()))
                {
                    waitDialog.Close();

                    GMMessageBox dlg = new GMMessageBox();
                    dlg.ShowMsg("Quelldatei nicht gefunden");
                    return false;
                }

                oWordApp = new NetOffice.WordApi.Application();
                oWordApp.DisplayAlerts = NetOffice.WordApi.Enums.WdAlertLevel.wdAlertsNone;

                string tmp = oWordApp.Caption;
                // The caption is set to a fixed marker so that FindWindow can locate this Word
                // window and, from it, the process id.
                oWordApp.Caption = "12345";

                try
                {
                    IntPtr zeroOnly = IntPtr.Zero;
                    IntPtr hWnd = FindWindowByCaption(zeroOnly, oWordApp.Caption);
                    uint ProcessID = 0;
                    uint threadid = GetWindowThreadProcessId(hWnd, out ProcessID);

                    // The process id is handed to WatchProcessID, which runs on its own thread.
                    System.Threading.Thread th1 = new System.Threading.Thread(() => WatchProcessID(ProcessID));
                    th1.Start();
                }
                // user32.dll is Windows only; elsewhere Word's process is not watched.
                catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException) { }
            }

            if (oWordApp== null)
            {
                waitDialog.Close();

                GMMessageBox dlg = new GMMessageBox();
                dlg.ShowMsg("Keine Verbindung zu Word herstellbar!");
                return false;
                
            }

          
            try
            {
                // The template is opened only once per instance; later calls reuse the open
                // document.
                if (vk_my_doc == null)
                {
                    strBufStatus = "3. Wordvorlage oeffnen";
                    mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

                    //1 strQuellDokument oeffnen 
                    vk_my_doc = oWordApp.Documents.Open(Vorlage);
                }



                // The letterhead is copied into the template's headers and footers before the
                // first save when a letterhead template is configured.
                if (GlobalData.BriefkopfVorlage.Length > 0)
                {
                    CopyBriefkopfInsDokument(mmap);
                }


                // The target name is rebuilt with the configured Word extension; with ".docx"
                // configured, C:\A\Brief.doc becomes C:\A\Brief.docx.
                string dir_file = System.IO.Path.GetDirectoryName(strZielDokument) + @"\";
                string strFileNameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(strZielDokument);
                strZielDokument = $@"{dir_file}{strFileNameWithoutExtension}{GlobalData.WordExtention}";
                

                object FileName = strZielDokument;
                object FileFormat = Version;
  

                strBufStatus = "6. Erstelltes Dokument speichern..";
                mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

                // Saving under the target name first makes the open document the target file, so
                // the steps that follow change the target and leave the template as it was.
                vk_my_doc.SaveAs(FileName);

                // A data source is attached only when the serial-letter option is above 0 and the
                // text file exists.
                if (GlobalData.WordSerienbriefFunktion > 0)
                {
                    if (System.IO.File.Exists(SerienBriefQuelleTextfile))
                    {
                        if (SerienBriefQuelleTextfile.Length > 0)
                        {
                            vk_my_doc.MailMerge.OpenDataSource(SerienBriefQuelleTextfile, False, False, True);
                        }
                    }
                }

                // Set when any story range, such as the main text, a header or a footer, contains
                // a "#"; it decides whether findings are inserted and their markers removed.
                bool Fund = false;

                foreach (NetOffice.WordApi.Range rng in vk_my_doc.StoryRanges)
                {

                    // The search stops at the first story range with a hit; no replacement is made
                    // here.
                    bool bFoundFeststellung = rng.Find.Execute("#", true, true, true, false, false, true, NetOffice.WordApi.Enums.WdFindWrap.wdFindContinue, false, "", NetOffice.WordApi.Enums.WdReplace.wdReplaceNone, false, false, false, false);


                    if (bFoundFeststellung == true)
                    {
                        Fund = true;
                        break;
                    }
                }


                if (Fund == true)
                {
                    strBufStatus = "7. Feststellungen einfuegen";
                    mmap.WriteMapfile(strBufStatus, strBufStatus.Length);
                    // Findings go in before the values are replaced.
                    DateiInWordEinfuegen.FeststellungenInsGutachtenEinfuegen(vk_my_doc);
                }

                //4 Werteüberschreiben
                ReplaceTextInWordWordInterop WordInterop = new ReplaceTextInWordWordInterop(mmap);

                // The helper receives the map for its progress text and this instance for the
                // values.
                WordInterop.ReplaceText(this);


                object objUnit = WdUnits.wdStory;
                object objCount = WdMovementType.wdMove;

                //5 gefundene Feststellungen durch Feststellungsinhalte ersetzen
                if (Fund == true)
                {
                    strBufStatus = "11. Feststellungsplatzhalter entfernen";
                    mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

                    // Markers are removed only after the values have been replaced.
                    FeststellungenPlatzhalterEntfernen();
                }


                //6 Dokument speichern
                vk_my_doc.SaveAs(FileName);

                // Polls every 30 ms with no time limit, so the call blocks until Word reports the
                // document as saved.
                do
                {
                    System.Threading.Thread.Sleep(30);
                } while (!vk_my_doc.Saved);


                // Quitting here ends the Word instance, and the references to it are cleared.
                if (bDokSchliessen == true)
                {
                    strBufStatus = "12. Dokument wird geschlossen !";
                    mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

                    //7 Dokument schliessen
                    oWordApp.Quit();
                    oWordApp.Dispose();
                    oWordApp = null;
                    vk_my_doc = null;
                }

                // The document opened afterwards uses the rebuilt target name with the configured
                // extension.
                if (bOpenDokument == true)
                    SerienBriefHlp.OeffneWordDokumentSerienbrief((string)FileName);

                sw.Stop();

                strMsg = string.Format("Dokument erstellen dauert : {0}", sw.Elapsed);
                // The run time is written through the error logger, as all messages of this class
                // are.
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);


            }
            catch (Exception ex)
            {
                // On any error Word is quit with failures ignored; the message is logged and the
                // exception is passed on.
                try
                {
                    oWordApp.Quit();
                    oWordApp.Dispose();
                }
                catch { }
               

                strMsg = string.Format("Exception in ReplaceFieldDatas Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);
                throw ex;
            }

            waitDialog.Close();

            return true;

        }
        //-------------------------------------------------------------        
        private void FeststellungenPlatzhalterEntfernen()
        {

            List<string> FeststellungenText = new List<string>();

            // Counts hits on the markers that are kept; it is shared by all story ranges and never
            // reset, which bounds the loop below.
            int loopCounter = 0;

            foreach (NetOffice.WordApi.Range rng in vk_my_doc.StoryRanges)
            {
                bool AnFeststellungFeststellung = false;

                // A kept marker is found again by every later search because the search wraps
                // around, so after 10 such hits in total each further story range runs only a
                // single search.
                do
                {
                    rng.Find.ClearFormatting();
                    // With wildcards on, "#*>" matches a "#" followed by text up to the next word
                    // end.
                    AnFeststellungFeststellung = rng.Find.Execute("#*>", true, true, true, false, false, true, NetOffice.WordApi.Enums.WdFindWrap.wdFindContinue, false, "", NetOffice.WordApi.Enums.WdReplace.wdReplaceNone, false, false, false, false);

                    if (AnFeststellungFeststellung == true)
                    {
                        rng.Select();

                        string strTextBuffer = rng.Text;

                        // "#Bilder" and "#Kalkulation" stay in the document; every other match,
                        // such as "#Dach", is deleted.
                        if ((strTextBuffer != "#Bilder") &&
                            (strTextBuffer != "#Kalkulation"))
                            rng.Delete();

                        if ((strTextBuffer == "#Bilder") ||
                            (strTextBuffer == "#Kalkulation"))
                        {
                            loopCounter++;
                        }


                    }
                } while (AnFeststellungFeststellung == true && loopCounter < 10);
            }

        }


        //-------------------------------------------------------------
        private bool ReplacePlatzhalterWordNet(string strQuellDokument, string strZielDokument, bool bOpenDokument = true, bool bOTDateiErstellen = false, bool bFeststellungenKopieren = true, bool bBriefkopfEinfuegen = true)
        {

            // Unlike the interop path, this one works on a file: it copies the template to a
            // working file, edits that file, and finally merges the address groups into the
            // target.
            string strMsg;
            bool b = CheckVorlagenFiles(strQuellDokument, strZielDokument);
            if (!b)
                return false;

            Stopwatch sw = new Stopwatch();

            ShowWaitDialogBildDokumentation waitDialog = new ShowWaitDialogBildDokumentation();

            LormeTia.Mapfiles.MemoryMapfileInterface mmap = new LormeTia.Mapfiles.MemoryMapfileInterface();
            // The map name comes from GlobalFunction instead of the fixed name the interop path
            // uses.
            mmap.Open(GlobalFunction.GetMapfileName(), 128, 5000);

            string strBufStatus = "Start Dokument erstellen....";
            mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

            // The AppDomain value "WordDialogAbschalten" must be set to an int before this call,
            // because unboxing a missing value throws; the value 1 suppresses the wait dialog.
            if (1 == (int)AppDomain.CurrentDomain.GetData("WordDialogAbschalten"))
                waitDialog = null;
            else
                waitDialog.Show();


            sw.Start();

          
            // Copy of the template with "_" placed before the file name, for example _Brief.docx
            // beside Brief.docx; the finally block deletes it whichever branch ran.
            string strPath = GlobalFunction.GetPath(strQuellDokument);
            string strQuellDokNameT = "_" + GlobalFunction.GetFilename(strQuellDokument);
            string strSaveFileName = strPath + strQuellDokNameT;

            bool strLokalKopie = GlobalData.ZieldokumentLokalErstellenUndDannKopieren;

            string strSaveFileName2 = "";

            // Working file: the target itself, or Temp.docx in the application data folder when
            // the local-copy option is on and source and target differ.
            string strSaveFileName3 = strZielDokument;
            string strTempDir = "";
            if (strLokalKopie == true)
            {
                strTempDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GutachtenManager\tempDoc\";

                if (!Directory.Exists(strTempDir))
                    System.IO.Directory.CreateDirectory(strTempDir);

                if (strQuellDokument != strZielDokument)
                    strSaveFileName3 = strTempDir + "Temp.docx";
            }


            try
            {
                if (GlobalData.BriefkopfVorlage.Length > 0)
                {
                    Stopwatch swBK = new Stopwatch();
                    swBK.Start();

                    System.IO.File.Copy(strQuellDokument, strSaveFileName, true);

                    //Briefkopf Standart einfener allgemeine Korrespondez kann man auswählen
                    if ((GlobalData.BriefkopfKopierOption >= 0) && (bBriefkopfEinfuegen == true))
                    {
                        strBufStatus = "Briefkopf Inhalt wird ins Dokument kopiert";
                        if (strQuellDokument != strZielDokument)
                            System.IO.File.Copy(strQuellDokument, strSaveFileName3, true);

                        mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

                        KopfUndFusszeileEinfuegenWordNet.DoWork(GlobalData.BriefkopfVorlage, strSaveFileName3);
                    }
                    else
                    {
                        // Without a letterhead, the template is copied only when the working file
                        // is not already the template itself.
                        if (strLokalKopie == false)
                        {
                            if (strQuellDokument != strZielDokument)
                                System.IO.File.Copy(strQuellDokument, strSaveFileName3, true);
                        }
                        else
                        {
                            System.IO.File.Copy(strQuellDokument, strSaveFileName3, true);
                        }

                    }


                    swBK.Stop();

                    strMsg = string.Format("Briefkopf EINFÜGEN dauert : {0}", swBK.Elapsed);
                    FendaRix.GlobalData.Logger.Logger.Error(strMsg);
                }
                else
                {
                    strBufStatus = "Kein Briefkopf Quelldatei -> Zieldatei kopieren";
                    mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

                    if (strLokalKopie == false)
                    {
                        if (strQuellDokument != strZielDokument)
                            System.IO.File.Copy(strQuellDokument, strSaveFileName3, true);
                    }
                    else
                    {
                        System.IO.File.Copy(strQuellDokument, strSaveFileName3, true);
                    }

                }
            }
            catch (Exception ex)
            {
                // A letterhead failure is logged, shown and written to the map, but processing
                // goes on with whatever working file exists.
                strMsg = string.Format("Exception in Briefkopf Logik Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);


                System.Windows.Forms.MessageBox.Show($"Fehler in Briefkopflogik = {strMsg}");
                
                mmap.WriteMapfile(strMsg, strMsg.Length);
            }
            finally
            {
                if (System.IO.File.Exists(strSaveFileName))
                    System.IO.File.Delete(strSaveFileName);
            }

            try
            {


                // DateiNichtImZugriff returns false when the file is in use; the method then shows
                // a message and returns false, and the finally block closes the dialog.
                bool blReadOnly1 = CheckDatei.DateiNichtImZugriff(strSaveFileName3);
                

        
                if (blReadOnly1 == false)
                {
                    string file1 = Path.GetFileName(strSaveFileName3);
                    System.Windows.Forms.MessageBox.Show($"Die Datei {file1} ist im Zugriff");
                    return false;
                }

                //Platzhalter Wordinhalte ersetzen
                Independentsoft.Office.Word.WordDocument document = new Independentsoft.Office.Word.WordDocument(strSaveFileName3);

         

                strBufStatus = "Dokument wird geoeffnet / Platzhalter werden uebersetzt";
                mmap.WriteMapfile(strBufStatus, strBufStatus.Length);



                FendaRix.GlobalData.Logger.Logger.Error("1"); 

                ReplaceTextInWordWordNet WordNet = new ReplaceTextInWordWordNet();
                // First replacement pass over the working file loaded in memory.
                WordNet.ReplaceText(document, this);

                FendaRix.GlobalData.Logger.Logger.Error("2"); 

                strBufStatus = "Verteiler wird generiert";
                mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

                // The distribution list is filled only when FindVerteilerTable returns a table.
                Independentsoft.Office.Word.Tables.Table tableVerteiler = FindVerteilerTable(document);
                if (tableVerteiler != null)
                {
                    SetVerteilerInTable(tableVerteiler);
                }

            



                // The report's addresses become five tables built with the argument "1"; they are
                // kept for the mail-merge groups run on the target at the end.
                AdressenAnschriftManager anschrifttages = new AdressenAnschriftManager();
                List<GutachterDBV60.GutachtenAdressen> adressenListe = anschrifttages.GetAllGutachtenAdressen(GlobalData.GutachtenID);

                var dtGM = CreateDataSetMergeGroup.CreateTable_GM(adressenListe, "1");
                var dtVER = CreateDataSetMergeGroup.CreateTable_VER(adressenListe, "1");
                var dtRAE = CreateDataSetMergeGroup.CreateTable_RAE(adressenListe, "1");
                var dtPARTEI_A = CreateDataSetMergeGroup.CreateTable_PARTEI_A(adressenListe, "1");
                var dtPARTEI_B = CreateDataSetMergeGroup.CreateTable_PARTEI_B(adressenListe, "1");

               

       

                var myDoc = new GMWordDocument(document);


                // Looks for words starting with "#", such as "#Dach"; when none are found, the
                // findings step is skipped even if the caller asked for it.
                var regex1 = new System.Text.RegularExpressions.Regex(@"\#\w+\b");
                List<string> foundPlatzhalter = myDoc.FindAllPattern(regex1);
                if (foundPlatzhalter.Count == 0)
                    bFeststellungenKopieren = false;


                FendaRix.GlobalData.Logger.Logger.Error("3");

                strBufStatus = "Dokument wird gespeichert";
                mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

                FendaRix.GlobalData.Logger.Logger.Error("4");

                // Saved before the next steps, because those open the working file by its path.
                document.Save(strSaveFileName3,true);

                FendaRix.GlobalData.Logger.Logger.Error("5");

            

                if (bFeststellungenKopieren == true)
                {
                    strBufStatus = "Feststellungen werden eingefuegt";
                    mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

                    // Findings are inserted into the saved file, then the placeholders that are
                    // not needed are deleted, both working on the file path.
                    WordNetFunction.FeststellungenInsGutachtenEinfuegenWordNet(strSaveFileName3, bOTDateiErstellen);
                    WordNetFunction.NichtBenoetigtePlatzhalterLoeschen(strSaveFileName3);

                    string platzhalterLoeschKZ = GlobalData.Parameter.GetParameter(2198);
                    // When parameter 2198 is "1", the file is reloaded and the replacement runs
                    // again over the content now holding the inserted findings.
                    if (platzhalterLoeschKZ == "1")
                    {
                        Independentsoft.Office.Word.WordDocument documnet2 = new Independentsoft.Office.Word.WordDocument(strSaveFileName3);



  
                        ReplaceTextInWordWordNet WordNet2 = new ReplaceTextInWordWordNet();
                        WordNet.ReplaceText(documnet2, this);

                        documnet2.Save(strSaveFileName3,true);
                    }
                }


                strMsg = string.Format("ReplaceFieldDatas Dokument gespeichert unter File = {0}", strSaveFileName3.ToString());
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);

                // With the local-copy option on, the finished working file overwrites the target.
                if (strLokalKopie == true)
                {
                    System.IO.File.Copy(strSaveFileName3, strZielDokument,true);
                }



                // Work with Document model
                using (Syncfusion.DocIO.DLS.WordDocument document2 = new Syncfusion.DocIO.DLS.WordDocument(strZielDokument, Syncfusion.DocIO.FormatType.Docx))
                {


                    // Each address group is merged in turn, then the fields are updated before the
                    // target is saved.
                    document2.MailMerge.ExecuteGroup(dtGM);
                    document2.MailMerge.ExecuteGroup(dtVER);
                    document2.MailMerge.ExecuteGroup(dtRAE);
                    document2.MailMerge.ExecuteGroup(dtPARTEI_A);
                    document2.MailMerge.ExecuteGroup(dtPARTEI_B);

                    document2.UpdateDocumentFields();


                    document2.Save(strZielDokument);
                    document2.Close();
                    document2.Dispose();
                }

                

                if (bOpenDokument == true)
                {

                    // Waits WarteZeitWordDokumentOeffnen times 100 ms while handling UI messages;
                    // a value of 20 gives about 2 seconds before the document is opened.
                    int i = 0;
                    while (i < GlobalData.WarteZeitWordDokumentOeffnen)
                    {
                        System.Threading.Thread.Sleep(100);
                        System.Windows.Forms.Application.DoEvents();
                        i++;
                    }

                    strBufStatus = "Dokument wird geoeffnet";
                    mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

                    SerienBriefHlp.OeffneWordDokumentSerienbrief(strZielDokument);

                }

                System.Threading.Thread.Sleep(100);

                try
                {
                    // The dialog is closed with failures ignored and the reference set to null, so
                    // the finally block does not close it a second time.
                    if (waitDialog != null)
                        waitDialog.Close();
                }
                catch { }

                if (waitDialog != null)
                    waitDialog = null;

                sw.Stop();

                strMsg = string.Format("Dokument erstellen dauert : {0}", sw.Elapsed);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);

            }
            catch (Exception ex)
            {
                // Errors are logged, shown to the user and passed on; the finally block still
                // closes a dialog that is open.
                strMsg = string.Format("Exception in ReplaceFieldDatas Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);

                System.Windows.Forms.MessageBox.Show($"{strMsg}");

                throw ex;
            }
            finally
            {
                if (waitDialog != null)
                    waitDialog.Close();
            }


            return true;


        }






        //-------------------------------------------------------------        
        private void CopyBriefkopfInsDokument(LormeTia.Mapfiles.MemoryMapfileInterface mmap)
        {

            string strBufStatus = "4. Briefkopf Dokument oeffnen";
            mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

            // The letterhead is opened in a second, separate Word instance, so oWordApp and its
            // document stay untouched.
            NetOffice.WordApi.Application vk_oWordApp = new NetOffice.WordApi.Application();

            NetOffice.WordApi.Document vk_my_doc_BK = null;
            vk_my_doc_BK = vk_oWordApp.Documents.Open(GlobalData.BriefkopfVorlage);
  
            strBufStatus = "5. Briefkopf in die Vorlage einfuegen";
            mmap.WriteMapfile(strBufStatus, strBufStatus.Length);

            NetOffice.WordApi.Range rngSource;
            NetOffice.WordApi.Range rngTarget;

            //1. Kopftext Erste Seite
            rngSource = vk_my_doc_BK.Sections[1].Headers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterFirstPage].Range;
            rngSource.Select();
            rngSource.Copy();
            rngTarget = vk_my_doc.Sections[1].Headers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterFirstPage].Range;
            rngTarget.Paste();

            //2. Kopftext Primär
            rngSource = vk_my_doc_BK.Sections[1].Headers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;
            rngSource.Select();
            rngSource.Copy();
            rngTarget = vk_my_doc.Sections[1].Headers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;
            rngTarget.Paste();

            //3. Kopftext Sekundär
            rngSource = vk_my_doc_BK.Sections[1].Headers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterEvenPages].Range;
            rngSource.Select();
            rngSource.Copy();
            rngTarget = vk_my_doc.Sections[1].Headers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterEvenPages].Range;
            rngTarget.Paste();

            //4. Fuszeilentext Erste Seite
            rngSource = vk_my_doc_BK.Sections[1].Footers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterFirstPage].Range;
            rngSource.Select();
            rngSource.Copy();
            rngTarget = vk_my_doc.Sections[1].Footers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterFirstPage].Range;
            rngTarget.Paste();

            //5. Fuszeilentext Primär
            rngSource = vk_my_doc_BK.Sections[1].Footers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;
            rngSource.Select();
            rngSource.Copy();
            rngTarget = vk_my_doc.Sections[1].Footers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;
            rngTarget.Paste();

            //6. Fuszeilentext Sekundär
            rngSource = vk_my_doc_BK.Sections[1].Footers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterEvenPages].Range;
            rngSource.Select();
            rngSource.Copy();
            rngTarget = vk_my_doc.Sections[1].Footers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterEvenPages].Range;
            rngTarget.Paste();

            // Quit(false) closes the letterhead Word without saving changes to the letterhead
            // template.
            vk_oWordApp.Quit(false);
            vk_oWordApp.Dispose();


        }
    }
}
