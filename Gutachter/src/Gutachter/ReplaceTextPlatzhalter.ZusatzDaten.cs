/*
 * Loads case data for one Gutachten from the XPO default session into private fields of
 * ReplaceTextPlatzhalter, and fills the distribution table of a Word template. The value set
 * through SetRollenNr selects which address role (StatusNr) supplies telephone, fax, salutation
 * and IhrZeichen. SetOrtsterminPersonen and SetAuftraggeberAnschrift both write _strTelAdresse and
 * _strFaxAdresse, so whichever is called later decides their values. Most queries use
 * m_strGutachtenID, while GetIhrZeichen and SetVerteilerInTable use GlobalData.GutachtenID.
 * Methods with a finally block disconnect the default session when GlobalData.DBCoseAfterUse is
 * set, and the methods that catch errors log them or show them in a message box.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using GutachterDBV60;
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using Independentsoft.Office.Word.Fields;
using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Tables;

namespace Gutachter
{
    public partial class ReplaceTextPlatzhalter
    {
        /// <summary>
        /// Reads all addresses of the Gutachten and stores each one as a single-line address in the
        /// _strOrtsterminPersonN field whose number equals its StatusNr. The address whose role
        /// equals _RollenNr also supplies telephone, fax and salutation.
        /// </summary>
        private void SetOrtsterminPersonen()
        {
            try
            {
                GroupOperator filter = new GroupOperator();
                filter.Operands.Add(new BinaryOperator("GutachtenID", m_strGutachtenID, BinaryOperatorType.Equal));
                XPCollection collectionGutachtenID = new XPCollection(Session.DefaultSession, typeof(GutachtenAdressen), filter);
                collectionGutachtenID.Sorting.AddRange(new SortProperty[] { new SortProperty("StatusNr", DevExpress.Xpo.DB.SortingDirection.Ascending) });

                GutachtenIDManager gMng = new GutachtenIDManager();
                GutachtenTyp gt = gMng.GetGutachtenTyp(m_strGutachtenID);
                // For court cases outside mail-merge mode, the role number is lowered by one
                // before matching, so a SetRollenNr value of 3 selects the address with StatusNr
                // 2. The field itself is changed, so each further call of this method lowers it
                // again, and a later GetIhrZeichen call queries with the lowered number.
                if (gt == GutachtenTyp.Gerichtlich)
                {
                    if (GlobalData.WordSerienbriefFunktion != SerienbriefSteuerung.Seriendruck)
                        _RollenNr--;
                }

                foreach (GutachtenAdressen item in collectionGutachtenID)
                {
                    // Each present part is followed by a space and Zusatz is preceded by a comma.
                    // For example, An "Herrn", Name "Beispiel" and Zusatz "Architekt" give "Herrn
                    // Beispiel , Architekt ", keeping the space before the comma and the trailing
                    // space.
                    string strAnschrift = "";
                    if (!String.IsNullOrEmpty(item.An)) strAnschrift += item.An + " ";
                    if (!String.IsNullOrEmpty(item.Titel)) strAnschrift += item.Titel + " ";
                    if (!String.IsNullOrEmpty(item.Vorname)) strAnschrift += item.Vorname + " ";
                    if (!String.IsNullOrEmpty(item.Name)) strAnschrift += item.Name + " ";
                    if (!String.IsNullOrEmpty(item.Zusatz)) strAnschrift += ", " + item.Zusatz + " ";

                    string strTel = "";
                    if (!String.IsNullOrEmpty(item.Telefon1)) strTel = item.Telefon1;

                    string strFax = "";
                    if (!String.IsNullOrEmpty(item.Fax)) strFax = item.Fax;

                    string strAnrede = "";
                    if (!String.IsNullOrEmpty(item.Anrede)) strAnrede = item.Anrede;

                    int iRolle = 0;
                    try
                    {
                        // If StatusNr cannot be converted, iRolle stays 0. That value fills no
                        // person field and matches _RollenNr only when _RollenNr is also 0.
                        iRolle = Convert.ToInt32(item.StatusNr); // die Persons-Liste beginnt mit Person 1
                    }
                    catch
                    {
                    }

                    // Every matching address overwrites telephone, fax and salutation, so with
                    // several addresses for the same role the last one read wins. Without any
                    // match, the previous values stay.
                    if (_RollenNr == iRolle)
                    {
                        _strTelAdresse = strTel;
                        _strFaxAdresse = strFax;
                        // An empty salutation, or one beginning with "?", is replaced by the
                        // general salutation.
                        if (strAnrede == null || strAnrede.Length == 0 || strAnrede.Substring(0, 1) == "?")
                            _strAnredeAdresse = "Sehr geehrte Damen und Herren";
                        else
                            _strAnredeAdresse = strAnrede;
                    }

                    // Only roles 1 to 12 have a field; addresses with other numbers can still
                    // match _RollenNr above but are not stored as persons. ConvertCr joins the
                    // lines with RTF paragraph marks and drops empty lines when m_bWandelnNachRtf
                    // is set, and otherwise turns each line break into a single "\r".
                    switch (iRolle)
                    {
                        case 1:
                            _strOrtsterminPerson1 = RichTextConvert.ConvertCr(strAnschrift, m_bWandelnNachRtf);
                            break;
                        case 2:
                            _strOrtsterminPerson2 = RichTextConvert.ConvertCr(strAnschrift, m_bWandelnNachRtf);
                            break;
                        case 3:
                            _strOrtsterminPerson3 = RichTextConvert.ConvertCr(strAnschrift, m_bWandelnNachRtf);
                            break;
                        case 4:
                            _strOrtsterminPerson4 = RichTextConvert.ConvertCr(strAnschrift, m_bWandelnNachRtf);
                            break;
                        case 5:
                            _strOrtsterminPerson5 = RichTextConvert.ConvertCr(strAnschrift, m_bWandelnNachRtf);
                            break;
                        case 6:
                            _strOrtsterminPerson6 = RichTextConvert.ConvertCr(strAnschrift, m_bWandelnNachRtf);
                            break;
                        case 7:
                            _strOrtsterminPerson7 = RichTextConvert.ConvertCr(strAnschrift, m_bWandelnNachRtf);
                            break;
                        case 8:
                            _strOrtsterminPerson8 = RichTextConvert.ConvertCr(strAnschrift, m_bWandelnNachRtf);
                            break;
                        case 9:
                            _strOrtsterminPerson9 = RichTextConvert.ConvertCr(strAnschrift, m_bWandelnNachRtf);
                            break;
                        case 10:
                            _strOrtsterminPerson10 = RichTextConvert.ConvertCr(strAnschrift, m_bWandelnNachRtf);
                            break;
                        case 11:
                            _strOrtsterminPerson11 = RichTextConvert.ConvertCr(strAnschrift, m_bWandelnNachRtf);
                            break;
                        case 12:
                            _strOrtsterminPerson12 = RichTextConvert.ConvertCr(strAnschrift, m_bWandelnNachRtf);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged and shown in a message box; person fields already filled
                // before the failure keep their new values.
                string strErrMsg = string.Format("Fehler in SetOrtsterminPersonen Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strErrMsg);
                GMMessageBox gmmsgbox = new GMMessageBox();
                gmmsgbox.ShowMsg(strErrMsg);
            }
            finally
            {
                // Runs after success and failure alike, so with GlobalData.DBCoseAfterUse the
                // default session is disconnected at the end of every call.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Takes the client's address, fax and telephone from AdressenAnschriftManager. The address
        /// is fetched twice and stored in both _AuftraggeberAnschrift and _strAdresse. There is no
        /// exception handling here, so errors reach the caller.
        /// </summary>
        private void SetAuftraggeberAnschrift()
        {
            AdressenAnschriftManager gaMng = new AdressenAnschriftManager();
            _AuftraggeberAnschrift = gaMng.GetAnschrift(m_strGutachtenID);
            _strAdresse = gaMng.GetAnschrift(m_strGutachtenID);
            _strFaxAdresse = gaMng.GetAuftraggeberFax(m_strGutachtenID);
            _strTelAdresse = gaMng.GetAuftraggeberTel(m_strGutachtenID);
        }

        /// <summary>
        /// The role number set here is read by SetOrtsterminPersonen and GetIhrZeichen.
        /// </summary>
        public int SetRollenNr { set { _RollenNr = value; } }
        public int AnzahlDrucken { set { _AnzahlDrucken = value; } }

        /// <summary>
        /// Returns the IhrZeichen of the address of GlobalData.GutachtenID whose StatusNr equals
        /// _RollenNr. Without a match, or after an error, it returns the two-space default.
        /// </summary>
        private string GetIhrZeichen()
        {
            string strIhrZeichen = "  ";
            try
            {
                DevExpress.Data.Filtering.GroupOperator Filter1 = new DevExpress.Data.Filtering.GroupOperator();
                Filter1.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));
                // StatusNr is compared with the string form of _RollenNr.
                Filter1.Operands.Add(new BinaryOperator("StatusNr", _RollenNr.ToString(), BinaryOperatorType.Equal));
                GutachtenAdressen objGutachtenAdressen2 = (GutachtenAdressen)Session.DefaultSession.FindObject(typeof(GutachtenAdressen), Filter1);
                if (objGutachtenAdressen2 != null)
                {
                    strIhrZeichen = objGutachtenAdressen2.IhrZeichen;
                }
            }
            catch (Exception e)
            {
                // Failures are only logged at debug level, and the caller receives the default
                // value.
                string strMsg = string.Format("Fehler beim laden der Auftraggeberdaten Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }

            return strIhrZeichen;
        }

        /// <summary>
        /// Copies KostenVorschuss from the first AuftragsbestaetigungDaten found for the Gutachten;
        /// the two-argument BinaryOperator tests equality. Without a record, _strVorschuss keeps
        /// its previous value.
        /// </summary>
        private void LoadKostenvorschuss()
        {
            try
            {
                AuftragsbestaetigungDaten objAuftragsbestaetigungDaten = (AuftragsbestaetigungDaten)Session.DefaultSession.FindObject(typeof(AuftragsbestaetigungDaten), new BinaryOperator("GutachtenID", m_strGutachtenID));
                if (objAuftragsbestaetigungDaten != null)
                {
                    _strVorschuss = objAuftragsbestaetigungDaten.KostenVorschuss;
                }
            }
            catch (Exception e)
            {
                // The error is shown in a message box but not logged.
                string strMsg = string.Format("AuftragsbestaetigungDaten = {0}", e.Message);
                GMMessageBox gmmsgbox = new GMMessageBox();
                gmmsgbox.ShowMsg(strMsg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Reads the advance request of the Gutachten and stores its amount as currency text and
        /// its reason; without a record, both fields keep their values.
        /// </summary>
        private void LoadKostenvorschussBeantragen()
        {
            try
            {
                KostenVorschussBeantragen objKVB = (KostenVorschussBeantragen)Session.DefaultSession.FindObject(typeof(KostenVorschussBeantragen), new BinaryOperator("GutachtenID", m_strGutachtenID));
                if (objKVB != null)
                {
                    double dWert = 0.0;
                    // An empty or non-numeric amount leaves dWert at 0. The {0:C} format follows
                    // the current culture, so "1500" becomes "1.500,00 €" under German settings.
                    double.TryParse(objKVB.KostenVorschussEuro, out dWert);
                    _strKostenvorschussEuro = string.Format("{0:C}", dWert);
                    _strKostenvorschussGrund = objKVB.KostenVorschussGrund;
                }
            }
            catch (Exception e)
            {
                string strMsg = string.Format("LoadKostenvorschussBeantragen = {0}", e.Message);
                GMMessageBox gmmsgbox = new GMMessageBox();
                gmmsgbox.ShowMsg(strMsg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Fills the dunning placeholders from the invoice matching both the Gutachten and
        /// GlobalData.RechnungsNr: invoice date, open amount, paid amount and pay-by date.
        /// </summary>
        private void LoadRechnungsDaten()
        {
            try
            {
                GroupOperator filter = new GroupOperator();
                filter.Operands.Add(new BinaryOperator("GutachtenID", m_strGutachtenID, BinaryOperatorType.Equal));
                filter.Operands.Add(new BinaryOperator("RechnungsNr", GlobalData.RechnungsNr, BinaryOperatorType.Equal));
                RechnungsDaten objRechnungsDaten = (RechnungsDaten)Session.DefaultSession.FindObject(typeof(RechnungsDaten), filter);
                if (objRechnungsDaten != null)
                {
                    double dOffen = 0;
                    double dBezahlt = 0;
                    try
                    {
                        // The open amount is gross minus received, so 1190 and 500 give 690,
                        // written by the "F" format as "690,00" or "690.00" plus the currency.
                        // Both conversions sit in the first statement, so if either value fails to
                        // convert, both amounts stay 0.
                        dOffen = Convert.ToDouble(objRechnungsDaten.Bruttobetrag) - Convert.ToDouble(objRechnungsDaten.ZahlungseingangBetragBrutto);
                        dBezahlt = Convert.ToDouble(objRechnungsDaten.ZahlungseingangBetragBrutto);
                    }
                    catch
                    {
                    }
                    DateTime vDatum = objRechnungsDaten.RechnungsDatum;
                    // Day and month are padded to two digits and the year to four, so day 5 of
                    // month 3 gives "05.03." followed by the year.
                    string strDatum = string.Format("{0:D2}.{1:D2}.{2:D4}", vDatum.Day, vDatum.Month, vDatum.Year);
                    _strMahnungRechnungVom = strDatum;
                    _strMahnungOffenerBetrag = dOffen.ToString("F") + " " + GlobalData.Waehrung;
                    _strMahnungGezahlterBetrag = dBezahlt.ToString("F") + " " + GlobalData.Waehrung;
                    // Parameter 2028 is read as a number of days added to today. A non-numeric
                    // value makes int.Parse throw, and the outer catch reports it. By then the
                    // invoice date and amounts are already set, while _strMahnungZahlbarBis keeps
                    // its old value.
                    int inPeriode = int.Parse(GlobalData.Parameter.GetParameter(2028));
                    var date = DateTime.Now + TimeSpan.FromDays(inPeriode);
                    string dateValue = string.Format("{0:D2}.{1:D2}.{2:D4}", date.Day, date.Month, date.Year);
                    _strMahnungZahlbarBis = dateValue;
                }
            }
            catch (Exception e)
            {
                string strMsg = string.Format("RechnungsDaten = {0}", e.Message);
                GMMessageBox gmmsgbox = new GMMessageBox();
                gmmsgbox.ShowMsg(strMsg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Fills the distribution table: row 2 is copied once per recipient, each recipient goes
        /// into column 1 of its own row with its status in column 2, and court cases get a final
        /// row naming the court.
        /// </summary>
        private void SetVerteilerInTable(Table tbl)
        {
            ArrayList alGAD = new ArrayList();
            AdressenAnschriftManager adMng = new AdressenAnschriftManager();
            adMng.GetGutachtenAdressenInListe(GlobalData.GutachtenID, ref alGAD);
            string strEingabeVerteilerFormat = GlobalData.Parameter.GetParameter(2154);
            // The format string holds one "1"/"0" flag per field. Characters 0 to 5 control An,
            // Titel, Zusatz, street, postcode and city, and fax; character 6 controls the status
            // column. A value shorter than 6 falls back to all flags set; a 6-character value
            // gets the status flag appended as "1".
            if (strEingabeVerteilerFormat.Length < 6) strEingabeVerteilerFormat = "11111111";
            // For example, "101110" becomes "1011101", which hides Titel and fax but keeps the
            // status column.
            if (strEingabeVerteilerFormat.Length < 7) strEingabeVerteilerFormat += "1";



            // Tabelle in Word enthaelt 2 Zeilen und 2 Spalten
            int writeCellRow = 2;
            try
            {
                int rows = WordNetTableFunction.GetRowCount(tbl);
                int cells = WordNetTableFunction.GetCellCount(tbl);

                // The method stops only when both the row count and the cell count are below 2.
                if (rows < 2 && cells < 2)
                {
                    string strError = string.Format("SetVerteilerInTable ACHTUNG: Die Tabelle beinhaltet nicht 2 Zeilen und 2 Spalten");
                    FendaRix.GlobalData.Logger.Logger.Error(strError);
                    return;
                }

                // Anzahl EmpfÃ¤nger bestimmen
                int inEmpfaenger = 0;
                foreach (GutachtenAdressen gad in alGAD)
                {
                    // The same recipient test selects the rows written below, so the count matches
                    // the number of rows filled for addresses.
                    if (adMng.IsAlsEmpaengerEingetragen(gad.StatusNr))
                    {
                        inEmpfaenger++;
                    }
                }

                // Bei allen Gerichtlichen einen zusaetzlichen Empfaenger in die Tabelle mit aufnehmen.
                GutachtenIDManager gMng = new GutachtenIDManager();
                GutachtenTyp gt = gMng.GetGutachtenTyp(GlobalData.GutachtenID);
                string strVerteilerSG = "";
                // Die Richtertabellenzeile wird als letzte Zeile hinzugefuegt
                if (gt == GutachtenTyp.Gerichtlich)
                {
                    // For court cases, the court name followed by " zur Sachstandsinformation"
                    // becomes one more recipient. It is counted here so that a row is reserved for
                    // it.
                    strVerteilerSG = adMng.GetAuftraggeberGerichtsName(GlobalData.GutachtenID);
                    strVerteilerSG += " zur Sachstandsinformation";
                    inEmpfaenger++;
                }

                string strNoRechnungEmpf = WordNetTableFunction.ReadCell(tbl, 2, 1);

                // Soviel Zeilen aus zweiter Zeile ans Ende der Tabelle kopieren,
                // wie Verteiler vorhanden sind, da jeder Empfaenger eine eigene Tabellenzeile
                // bekommen soll
                for (int j = 0; j < inEmpfaenger - 1; j++)
                {
                    // Row 2 itself serves the first recipient, so with 3 recipients and a court
                    // row, 3 copies are appended and rows 2 to 5 are filled. All copies are taken
                    // before any cell is written, so each holds the template text of row 2. With
                    // no recipients, no row is added.
                    Row clone = WordNetTableFunction.GetRowFromTable(tbl, 2).Clone();
                    tbl.Add(clone);
                }

                // Schreiben der Verteilerdaten in die Zeilen des Tempaltes
                // Alle in Frage kommenden Adress-Rollen durchgehen, um dann zu filtern ob und wohin der
                // Empfaenger eingetragen werden soll
                foreach (GutachtenAdressen gad in alGAD)
                {
                    if (adMng.IsAlsEmpaengerEingetragen(gad.StatusNr))
                    {
                        // Namen
                        string strEmpf = "";
                        // The name is always written, as Vorname and Name or as Name alone. The
                        // flags decide only An, Titel and the parts after the name.
                        if (strEingabeVerteilerFormat.Substring(0, 1) == "1")
                            if (gad.An != null && gad.An.Length > 0) strEmpf += gad.An + " ";

                        if (strEingabeVerteilerFormat.Substring(1, 1) == "1")
                            if (gad.Titel != null && gad.Titel.Length > 0) strEmpf += gad.Titel + " ";
                        if (gad.Vorname != null && gad.Vorname.Length > 0)
                            strEmpf += gad.Vorname + " " + gad.Name;
                        else
                            strEmpf += gad.Name;

                        if (strEingabeVerteilerFormat.Substring(2, 1) == "1")
                            if (gad.Zusatz != null && gad.Zusatz.Length > 0) strEmpf += ", " + gad.Zusatz;

                        if (strEingabeVerteilerFormat.Substring(3, 1) == "1")
                            if (gad.Strasse != null && gad.Strasse.Length > 0) strEmpf += ", " + gad.Strasse;

                        // Postcode and city are added only when both are present.
                        if (strEingabeVerteilerFormat.Substring(4, 1) == "1")
                            if (gad.Plz != null && gad.Plz.Length > 0 && gad.Stadt != null && gad.Stadt.Length > 0)
                                strEmpf += ", " + gad.Plz + " " + gad.Stadt;

                        if (strEingabeVerteilerFormat.Substring(5, 1) == "1")
                            if (gad.Fax != null && gad.Fax.Length > 0)
                                strEmpf += ", per Fax " + gad.Fax;

                        // The row counter advances only for recipients, so rows follow the order
                        // of alGAD.
                        WordNetTableFunction.WriteCell(tbl, writeCellRow, 1, strEmpf);

                        // Machen wir erstmal Rechnungsempfaenger
                        // In dieser Spalte soll der Parameter (Status in class Adresse) hin
                        if (strEingabeVerteilerFormat.Substring(6, 1) == "1")
                        {
                            // An empty status leaves column 2 with the text of the copied template
                            // row.
                            if (gad.Status != null && gad.Status.Length > 0)
                            {
                                WordNetTableFunction.WriteCell(tbl, writeCellRow, 2, gad.Status);
                            }
                        }
                        writeCellRow++;
                    }
                }

                // Wenn gerichtliches Gutachten, dann noch die Richter-Tabelle (Sachstandsinformationen) hinzufuegen
                if (strVerteilerSG.Length > 0)
                {
                    // The court row is written only when role 0 is marked as recipient; otherwise
                    // the reserved last row keeps the template text of row 2.
                    if (adMng.IsAlsEmpaengerEingetragen(0))
                    {
                        WordNetTableFunction.WriteCell(tbl, writeCellRow, 1, strVerteilerSG);
                    }
                }

            }
            catch (Exception e)
            {
                // The error is only logged; rows already cloned or written stay in the table.
                string strErrMsg = string.Format("Fehler in SetVerteilerInTable Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strErrMsg);
            }
        }

        /// <summary>
        ///  Wieder die auf der Seite positiv aufgefallenen Tabellen wiederfinden. die Tabelle wird erkannt an "Verteiler" am Anfang
        /// </summary>
        private Table FindVerteilerTable(WordDocument doc)
        {
            // Checks the tables in document order and returns the first one with at least 2 rows
            // whose cell in row 1, column 1 starts with "Verteiler" (case-sensitive). Returns null
            // when no table qualifies.
            IList<Table> colTable = doc.GetTables();
            foreach (Table tbl in colTable)
            {
                try
                {
                    int rows = WordNetTableFunction.GetRowCount(tbl);
                    int cells = WordNetTableFunction.GetCellCount(tbl);
                    if (!(rows < 2 || cells < 1))
                    {
                        string strInhalt = WordNetTableFunction.ReadCell(tbl, 1, 1);
                        if (strInhalt.StartsWith("Verteiler"))
                        {
                            return tbl;
                        }
                    }
                }
                catch (Exception e)
                {
                    // A table that fails to read is logged and skipped, and the search continues
                    // with the next one.
                    string strMsg = string.Format("Fehler in FindVerteilerTable Grund = {0}", e.Message);
                    FendaRix.GlobalData.Logger.Logger.Error(strMsg);
                }
            }
            return null;
        }

        public string Auftraggeber
        {
            get { return _Auftraggeber; }
        }
        public int EinladungNrGA { get; set; }
    }
}
