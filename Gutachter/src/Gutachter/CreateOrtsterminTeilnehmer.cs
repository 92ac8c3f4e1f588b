/*
 * Builds the plain-text participant list for an on-site appointment of the report identified by
 * GlobalData.GutachtenID. Create loads that report's address records, formats each into one name
 * line and stores it in one of twelve slots chosen by its StatusNr. CreateTeilnehmerListe then
 * picks court or non-court layout, and TeilnehmerListe joins the slots with carriage returns and
 * appends the signing expert. The slots are filled only in Create and are never reset, so a second
 * Create on the same instance keeps lines for numbers missing from the new data.
 */
using System;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;

using GutachterDBV60;
using FendaRix;
using static FendaRix.GlobalData;
using static FendaRix.GlobalData;

namespace Gutachter
{
    public class CreateOrtsterminTeilnehmer
    {
        /// <summary>
        /// Slot n holds the line of the address whose StatusNr is n, or null if none was read;
        /// slots 1–2 form the first group, 3–4 the second and 5–12 the remainder.
        /// </summary>
        string _strOrtsterminPerson1 = null;
        string _strOrtsterminPerson2 = null;
        string _strOrtsterminPerson3 = null;
        string _strOrtsterminPerson4 = null;
        string _strOrtsterminPerson5 = null;
        string _strOrtsterminPerson6 = null;
        string _strOrtsterminPerson7 = null;
        string _strOrtsterminPerson8 = null;
        string _strOrtsterminPerson9 = null;
        string _strOrtsterminPerson10 = null;
        string _strOrtsterminPerson11 = null;
        string _strOrtsterminPerson12 = null;

        public CreateOrtsterminTeilnehmer()
        {
        }

        public string Create()
        {
            try
            {
                GroupOperator group = new GroupOperator();
                group.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));

                XPCollection<GutachtenAdressen> gutachtenAdressen = new XPCollection<GutachtenAdressen>(Session.DefaultSession, group);
                // Records sharing a StatusNr land in the same slot, so the one read last
                // overwrites the earlier ones.
                gutachtenAdressen.Sorting.AddRange(
                    new SortProperty("StatusNr", DevExpress.Xpo.DB.SortingDirection.Descending)
                    );

                foreach(GutachtenAdressen gutachtenAdresse in gutachtenAdressen)
                {
                    string strPerson = "";
                    // Optional parts are added only when non-empty, each with a trailing space,
                    // while Name is always added; e.g. An "Herr", Titel "", Vorname "Max", Name
                    // "Muster", Zusatz "GmbH" gives "Herr Max Muster , GmbH ". A null part throws
                    // here, which ends the loop, but slots already filled are still used.
                    if (gutachtenAdresse.An.Length > 0)
                        strPerson += gutachtenAdresse.An + " ";

                    if (gutachtenAdresse.Titel.Length > 0)
                        strPerson += gutachtenAdresse.Titel + " ";

                    if (gutachtenAdresse.Vorname.Length > 0)
                        strPerson += gutachtenAdresse.Vorname + " ";

                    strPerson += gutachtenAdresse.Name + " ";

                    if (gutachtenAdresse.Zusatz.Length > 0)
                        strPerson += ", " + gutachtenAdresse.Zusatz + " ";

                    if (GlobalData.OfficeViewerAktiv)
                    {
                        // Only with OfficeViewerAktiv is the trailing space removed; otherwise
                        // every line keeps it.
                        strPerson = strPerson.TrimEnd(' ');
                    }


                    // A StatusNr that cannot be converted leaves 0, which, like any value outside
                    // 1–12, matches no case, so that address is left out of the list.
                    int iStatusNr = 0;
                    try
                    {
                        iStatusNr = Convert.ToInt32(gutachtenAdresse.StatusNr);
                    }
                    catch { }

                    switch (iStatusNr)
                    {
                        case 1:
                            _strOrtsterminPerson1 = RichTextConvert.ConvertCr(strPerson, false);
                            break;
                        case 2:
                            _strOrtsterminPerson2 = RichTextConvert.ConvertCr(strPerson, false);
                            break;
                        case 3:
                            _strOrtsterminPerson3 = RichTextConvert.ConvertCr(strPerson, false);
                            break;
                        case 4:
                            _strOrtsterminPerson4 = RichTextConvert.ConvertCr(strPerson, false);
                            break;
                        case 5:
                            _strOrtsterminPerson5 = RichTextConvert.ConvertCr(strPerson, false);
                            break;
                        case 6:
                            _strOrtsterminPerson6 = RichTextConvert.ConvertCr(strPerson, false);
                            break;
                        case 7:
                            _strOrtsterminPerson7 = RichTextConvert.ConvertCr(strPerson, false);
                            break;
                        case 8:
                            _strOrtsterminPerson8 = RichTextConvert.ConvertCr(strPerson, false);
                            break;
                        case 9:
                            _strOrtsterminPerson9 = RichTextConvert.ConvertCr(strPerson, false);
                            break;
                        case 10:
                            _strOrtsterminPerson10 = RichTextConvert.ConvertCr(strPerson, false);
                            break;
                        case 11:
                            _strOrtsterminPerson11 = RichTextConvert.ConvertCr(strPerson, false);
                            break;
                        case 12:
                            _strOrtsterminPerson12 = RichTextConvert.ConvertCr(strPerson, false);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // After the error is logged and shown, the finally block still runs and the list
                // is still built from whatever slots were filled.
                string message = string.Format("Fehler in CreateOrtsterminTeilnehmer::Create Grund = {0}", ex.Message);
                Logger.Error(message);
                MessageBox.Show(message);
            }
            finally
            {
                // Runs on both success and failure, so the connection is dropped whenever the
                // setting asks for it.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }

            // Called outside the try, so even after a load failure a list is returned; with all
            // slots null it holds only headings, blank separators and the signer.
            return CreateTeilnehmerListe();
        }

        private string CreateTeilnehmerListe()
        {
            try
            {
                GutachtenIDManager gutachtenIDManager = new GutachtenIDManager();
                GutachtenTyp gutachtenTyp = gutachtenIDManager.GetGutachtenTyp(GlobalData.GutachtenID);
                if (gutachtenTyp == GutachtenTyp.Gerichtlich)
                    return TeilnehmerListe(true);
                else
                    return TeilnehmerListe(false);
            }
            catch (Exception ex)
            {
                string message = string.Format("Fehler in CreateOrtsterminTeilnehmer::CreateTeilnehmerListe Grund = {0}", ex.Message);
                Logger.Error(message);
                MessageBox.Show(message);
            }
            // Reached only when determining the report type or building the list threw.
            return "";
        }

        string TeilnehmerListe(bool bGericht)
        {
            string strTeilnehmer = "";
            // For non-court reports id stays "0", which matches neither heading test below.
            string id = "0";
            if(bGericht)
            {
                GutachtenGerichtsDaten g = GutachtenGerichtsDatenUtil.GetGutachtenIDs(GlobalData.GutachtenID);
                // The procedure type text is mapped to a number; "1" selects the
                // applicant/respondent headings, "2" the plaintiff/defendant ones, and any other
                // value gives no headings.
                id = VerfahrensTypBoundary.GetTypNrFromText(g.VerfahrensTyp);
            }

            if (bGericht)
            {
                if(id == "1")
                    strTeilnehmer += "Für den Antragsteller\r";

                if(id == "2")
                    strTeilnehmer += "Für den Kläger\r";
            }

            // Null or empty slots are skipped, so absent persons leave no empty line.
            if (_strOrtsterminPerson1 != null && _strOrtsterminPerson1.Length > 0 )
                strTeilnehmer += _strOrtsterminPerson1 + "\r";

            if (_strOrtsterminPerson2 != null && _strOrtsterminPerson2.Length > 0)
                strTeilnehmer += _strOrtsterminPerson2 + "\r";

            // This blank line separating the first group from the second is added for every report
            // type.
            strTeilnehmer += "\r";

            if (bGericht)
            {
                if (id == "1")
                    strTeilnehmer += "Für den Antragsgegner\r";

                if (id == "2")
                    strTeilnehmer += "Für den Beklagten\r";
            }

            if (_strOrtsterminPerson3 != null && _strOrtsterminPerson3.Length > 0)
                strTeilnehmer += _strOrtsterminPerson3 + "\r";

            if (_strOrtsterminPerson4 != null && _strOrtsterminPerson4.Length > 0)
                strTeilnehmer +=  _strOrtsterminPerson4 + "\r";

            // Only court reports get a blank line before slots 5–12; otherwise they follow slots
            // 3–4 directly.
            if (bGericht)
                strTeilnehmer += "\r";

            if (_strOrtsterminPerson5 != null && _strOrtsterminPerson5.Length > 0)
                strTeilnehmer += _strOrtsterminPerson5 + "\r";

            if (_strOrtsterminPerson6 != null && _strOrtsterminPerson6.Length > 0)
                strTeilnehmer += _strOrtsterminPerson6 + "\r";

            if (_strOrtsterminPerson7 != null && _strOrtsterminPerson7.Length > 0)
                strTeilnehmer += _strOrtsterminPerson7 + "\r";

            if (_strOrtsterminPerson8 != null && _strOrtsterminPerson8.Length > 0)
                strTeilnehmer += _strOrtsterminPerson8 + "\r";

            if (_strOrtsterminPerson9 != null && _strOrtsterminPerson9.Length > 0)
                strTeilnehmer += _strOrtsterminPerson9 + "\r";

            if (_strOrtsterminPerson10 != null && _strOrtsterminPerson10.Length > 0)
                strTeilnehmer += _strOrtsterminPerson10 + "\r";

            if (_strOrtsterminPerson11 != null && _strOrtsterminPerson11.Length > 0)
                strTeilnehmer += _strOrtsterminPerson11 + "\r";

            if (_strOrtsterminPerson12 != null && _strOrtsterminPerson12.Length > 0)
                strTeilnehmer += _strOrtsterminPerson12 + "\r";

            // The signer ends the text without a trailing carriage return; e.g. court type "2"
            // with only slots 1 and 3 set to A and B gives "Für den Kläger\rA\r\rFür den
            // Beklagten\rB\r\r" followed by the signer.
            strTeilnehmer += string.Format("{0}", GlobalData.UnterzeichnendeExperte);

            return strTeilnehmer;
        }

    }
}
