/*
 * Assigns invoice numbers (Rechnungsnummern) to appraisals identified by GutachtenID and looks
 * them up again, storing them as RechnungsNr records through the XPO default session. Creation
 * runs CreateNextRechnungsNummer, which finds the highest running number of the current year,
 * derives the next laufNr and jahr, and takes the number text either from NextRechnungsNrUtil or
 * from a manual-entry dialog, depending on a parameter. SaveDaten then persists these values. The
 * three fields carry state between those two steps, so SaveDaten must only follow a successful
 * creation call on the same instance. Errors are logged and shown in a message box rather than
 * thrown, and the session is disconnected afterwards when GlobalData.DBCoseAfterUse is set.
 */
using System;
using System.Collections.Generic;
using GutachterDBV60;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Windows.Forms;

namespace Gutachter
{
    /// <summary>
    /// Die Klasse ist für die Erzeugung der Rechnungsnummer zuständig
    /// </summary>
    public class RechnungsNummernManager
    {

        /// <summary>
        /// laufende Nummer
        /// </summary>
        private int laufNr;
        
        /// <summary>
        /// Jahr der Rechnungsnummer
        /// </summary>
        private int jahr;

        /// <summary>
        /// Rechnungsnummer
        /// </summary>
        private string RechnungsNr;


        /// <summary>
        /// Der Konstruktor
        /// </summary>
        public RechnungsNummernManager()
        {        
        }

        /// <summary>
        /// Erzeugt eine Rechnungsnummer für die GutachtenID
        /// </summary>
        /// <param name="GutachtenID"></param>
        /// <returns></returns>
        public string CreateRechnungsNummer(string GutachtenID)
        {
            // Saving depends on creation succeeding, because SaveDaten reads the laufNr, jahr and
            // RechnungsNr values that the creation step has just set.
            if (this.CreateNextRechnungsNummer())
            {
                this.SaveDaten(GutachtenID);
            }
             
            // SaveDaten may have replaced RechnungsNr with the GutachtenID. If creation failed,
            // nothing is saved and the field is returned as it stands, which is null on a new
            // instance.
            return RechnungsNr;
        }

        /// <summary>
        /// Liefert die Rechnungsnummer zur GutachtenID
        /// </summary>
        /// <param name="GutachtenID"></param>
        /// <returns></returns>
        public string GetRechnungsNummer(string GutachtenID)
        {
            // Stays empty when no record matches the ID or when the lookup throws.
            string ret = "";
            try
            {
                RechnungsNr dtaRechnungsNr;

                // Takes one record whose GutachtenID equals the argument; here RechnungsNr names
                // the persistent type, not the string field of the same name.
                dtaRechnungsNr = DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(RechnungsNr),
                                                            new BinaryOperator("GutachtenID", GutachtenID)) as RechnungsNr;
                if (dtaRechnungsNr != null)
                {
                    ret = dtaRechnungsNr.RechnungsNummer;
                }
            }
            catch (Exception ex)
            {
                string info = string.Format(@"Fehler beim Erzeugen der Rechnungsnummer Grund = {0}",ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(info);
                MessageBox.Show(info);
            }
            finally
            {
                // Runs after success and failure alike, so the session is closed even when the
                // lookup threw.
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }


            return ret;
        }

        /// <summary>
        /// Erzeugt die Rechnungsnummer
        /// </summary>
        /// <returns>true bei Erfolg</returns>
        private bool CreateNextRechnungsNummer()
        {
            try
            {
                DateTime heute;
                heute = new DateTime();
                heute = DateTime.Now;
                // Only the year of the current local date is used, both for filtering and for
                // starting a new sequence.
                int jahrHeute = heute.Year;

                // Hole die Letzte Rechnungsnummer im laufenden Jahr
                DevExpress.Data.Filtering.GroupOperator gp = new DevExpress.Data.Filtering.GroupOperator();
                // Only records of the current year are considered, so the running number restarts
                // at 1 in each new year.
                gp.Operands.Add(new BinaryOperator("Jahr", jahrHeute, BinaryOperatorType.Equal));

                XPCollection<RechnungsNr> dtaRechnungsNr = new XPCollection<RechnungsNr>(DevExpress.Xpo.Session.DefaultSession, gp);
                 // Sorting by Jahr and then by Nummer, both descending, puts the highest running
                 // number of the year at index 0.
                 dtaRechnungsNr.Sorting.AddRange(new SortProperty[] { new SortProperty("Jahr", DevExpress.Xpo.DB.SortingDirection.Descending) });
                 dtaRechnungsNr.Sorting.AddRange(new SortProperty[] { new SortProperty("Nummer", DevExpress.Xpo.DB.SortingDirection.Descending) });

                // A missing or non-numeric parameter leaves this at 0, which chooses the automatic
                // branch.
                int iAutomatischeNummernbildung = 0;
                try
                {
                    string auto = GlobalData.Parameter.GetParameter((int)valParameter.cAutomatischeNummernbildung);
                    iAutomatischeNummernbildung = Convert.ToInt32(auto);
                }
                catch
                {
                }

                if (iAutomatischeNummernbildung == 0)
                {

                    // es wurde in der Datenbank keine Rechnungsnummer gefunden
                    if (dtaRechnungsNr.Count == 0)
                    {
                        // The setup dialog only appears for the first number of a year, and not
                        // when invoice numbers copy the appraisal number.
                        if (!GlobalData.RechnungsNummerGleichGutachtenNummer)
                        {
                            DlgRechnungsNummern DlgRechnungsNumern = new DlgRechnungsNummern();
                            DlgRechnungsNumern.ShowDialog();
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(1000);
                            Application.DoEvents();
                        }

                        // With no record in the current year, the sequence starts at 1.
                        laufNr = 1;
                        jahr = jahrHeute;
                        // The invoice number text comes from NextRechnungsNrUtil, not from laufNr;
                        // GetNextRechnungsNr is called only after the text has been read.
                        RechnungsNr = NextRechnungsNrUtil.GetRechnungsNr();
                        NextRechnungsNrUtil.GetNextRechnungsNr();
                    }
                    else
                    {
                        // die letzte Rechnungsnummer holen
                        RechnungsNr item = dtaRechnungsNr[0] as RechnungsNr;

                        // die Letzte Nummer + 1
                        laufNr = item.Nummer + 1;
                        // Example: if the highest record has Nummer 41, laufNr becomes 42, and
                        // jahr equals the current year because of the filter.
                        jahr = item.Jahr;

                        RechnungsNr = NextRechnungsNrUtil.GetRechnungsNr();
                        NextRechnungsNrUtil.GetNextRechnungsNr();

                    }
                }
                else
                {
                    // A non-zero parameter means the user types the number, and the text box
                    // content is taken as entered after the dialog closes.
                    DlgRechnungsNummerManual dlgManual = new DlgRechnungsNummerManual();
                    dlgManual.ShowDialog();
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1000);

                    RechnungsNr = dlgManual.tbRechnungsNr.Text;

                    if (dtaRechnungsNr.Count == 0)
                    {
                        laufNr = 1;
                        jahr = jahrHeute;
                    }
                    else
                    {
                        RechnungsNr item = dtaRechnungsNr[0] as RechnungsNr;
                        // die Letzte Nummer + 1
                        laufNr = item.Nummer + 1;
                        jahr = item.Jahr;
                    }
                    
                    // The running number is still derived as in the automatic branch, so laufNr
                    // keeps counting even for manually entered numbers.
                    NextRechnungsNrUtil.GetNextRechnungsNr();
                }
            }
            catch (Exception ex)
            {
                string info = string.Format(@"Fehler beim Erzeugen der Rechnungsnummer Grund = {0}",ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(info);
                MessageBox.Show(info);
                // Returning false stops CreateRechnungsNummer from saving.
                return false;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

            return true;
        }

        /// <summary>
        /// Sichert die Daten in der Datenbank
        /// </summary>
        /// <param name="GutachtenID"></param>
        /// <returns></returns>
        private bool SaveDaten(string GutachtenID)
        {

            try
            {
                RechnungsNr dtaRechnung= new RechnungsNr();
                dtaRechnung.Nummer = laufNr;
                dtaRechnung.Jahr = jahr;
                dtaRechnung.GutachtenID = GutachtenID;
                // When invoice numbers equal appraisal numbers, the ID overrides whatever was
                // generated or entered, and the caller returns it too.
                if (GlobalData.RechnungsNummerGleichGutachtenNummer) RechnungsNr = GutachtenID;
                dtaRechnung.RechnungsNummer = RechnungsNr;
                // In read-only mode nothing is stored, but the method still returns true.
                if (FendaRix.GlobalData.DBReadOnlyModus == false)
                {
                    dtaRechnung.Save();
                }
                else
                {
                    MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (Exception ex)
            {
                string info = string.Format(@"Fehler beim speichern der RechnungsNummer Grund = {0}",ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(info);
                MessageBox.Show(info);
                // CreateRechnungsNummer ignores this result, so a failed save still returns the
                // number.
                return false;
            }

            return true;
        }

    }
}
