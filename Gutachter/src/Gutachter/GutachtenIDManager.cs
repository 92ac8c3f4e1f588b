/*
 * Determines the next expert report ID and creates, copies, updates and reads GutachtenIDs records
 * through the XPO default session. LoadDatas has to run first. It sets laufNr, jahr and
 * GutachtenID, and in manual mode also Ordner. SaveID and CopyID write these values into a new
 * record, and GetNextGutachterID and GetDokumentenOrdner return them. Each successful lookup by
 * ID, and each save or copy, passes the record to SetJahrUndQuartal, which overwrites the global
 * quarter and year of the current file. When GlobalData.DBCoseAfterUse is set, methods with a
 * finally block disconnect the session.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterDBV60;

namespace Gutachter {
    public class GutachtenIDManager {
        /// <summary>
        /// Running number of the new report within its year. It is stored as Nummer by SaveID and
        /// CopyID.
        /// </summary>
        private int laufNr;
        /// <summary>
        /// Year that belongs to laufNr. It is stored as Jahr.
        /// </summary>
        private int jahr;
        /// <summary>
        /// ID produced by LoadDatas, either formatted automatically or typed by the user.
        /// </summary>
        public string GutachtenID;
        /// <summary>
        /// Folder name entered in the manual dialog. The automatic branch never assigns it.
        /// </summary>
        public string Ordner;
        public GutachtenIDManager()
        {
        }
        /// <summary>
        /// Same lookup as the static GetGutachtenIDs. A found record also updates the global
        /// quarter and year. Null means either not found or an error that was logged and shown.
        /// </summary>
        public GutachtenIDs GetGutachtenDaten(string strGutachtenID)
        {
            try {
                GutachtenIDs data = (GutachtenIDs)Session.DefaultSession.FindObject(typeof(GutachtenIDs),
                        new BinaryOperator("GutachtenID", strGutachtenID));
                if (data != null) {
                    SetJahrUndQuartal(data);
                    return data;
                }
                return null;
            }
            catch (Exception ex) {
                string t = String.Format("Fehler beim suchen der GutachtenIDs  Grund = {0}", ex.Message);
                System.Windows.Forms.MessageBox.Show(t);
                FendaRix.GlobalData.Logger.Logger.Debug(t);
            }
            finally {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return null;
        }

        public static GutachtenIDs GetGutachtenIDs(string strGutachtenID) {
            try {
                GutachtenIDs data = (GutachtenIDs)Session.DefaultSession.FindObject(typeof(GutachtenIDs),
                        new BinaryOperator("GutachtenID", strGutachtenID));
                if (data != null) {
                    SetJahrUndQuartal(data);
                    return data;
                }
                return null;
            } catch (Exception ex) {
                string t = String.Format("Fehler beim suchen der GutachtenIDs  Grund = {0}", ex.Message);
                System.Windows.Forms.MessageBox.Show(t);
                FendaRix.GlobalData.Logger.Logger.Debug(t);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// Prepares the next ID and returns true when one has been set. It returns false when the
        /// query throws or when the user declines to re-enter a duplicate number.
        /// </summary>
        public bool LoadDatas()
        {
            try {
                DateTime nun;
                nun = new DateTime();
                nun = DateTime.Now;
                int jahrAktuell = nun.Year;

                // A group with a single condition, so it filters only on Jahr equal to the current
                // year.
                GroupOperator cri = new GroupOperator();
                cri.Operands.Add(new BinaryOperator("Jahr", jahrAktuell, BinaryOperatorType.Equal));

                XPCollection PB;
                PB = new XPCollection(Session.DefaultSession, typeof(GutachtenIDs), cri);

                // Jahr is the same for every row after the filter, so the Nummer sort decides the
                // order and index 0 holds the highest number of the year.
                PB.Sorting.AddRange(new SortProperty[]{
                                new SortProperty("Jahr", DevExpress.Xpo.DB.SortingDirection.Descending)});
                PB.Sorting.AddRange(new SortProperty[]{
                              new SortProperty("Nummer", DevExpress.Xpo.DB.SortingDirection.Descending)});

                // Automatic mode builds the ID itself. Manual mode asks the user in a loop.
                if (GlobalData.GutachtenNummerAutomatisch) {
                    if (PB.Count == 0) {
                        // Only the value "0" leads to a dialog for the start number. Any other
                        // value starts at 1, and the stored value is not used as the number.
                        string sz = GlobalData.Parameter.GetParameterFromDB((int)Gutachter.ParameterDB.StartGutachtenNr);
                        if (sz == "0") {
                            StartGutachtenID startGutachtenID = new StartGutachtenID();
                            // GutID is read after the dialog closes, whatever way it was closed.
                            startGutachtenID.ShowDialog();
                            laufNr = startGutachtenID.GutID;
                            jahr = jahrAktuell;
                            string zGutachtenID = GlobalData.Parameter.GetParameterFromDB((int)Gutachter.ParameterDB.GutachtenIDFormat);
                            if (zGutachtenID == "0") {
                                // With laufNr 7 and jahr - 2000 = 24, format "0" gives "00724" and
                                // any other format gives "24-007". D3 pads to at least three
                                // digits, so number 1000 produces four digits.
                                GutachtenID = string.Format("{0:D3}{1:D2}", laufNr, jahr - 2000);
                            } else {
                                GutachtenID = string.Format("{0:D2}-{1:D3}", jahr - 2000, laufNr);
                            }

                        } else {
                            laufNr = 1;
                            jahr = jahrAktuell;
                            string zGutachtenID = GlobalData.Parameter.GetParameterFromDB((int)Gutachter.ParameterDB.GutachtenIDFormat);
                            if (zGutachtenID == "0") {
                                GutachtenID = string.Format("{0:D3}{1:D2}", laufNr, jahr - 2000);
                            } else {
                                GutachtenID = string.Format("{0:D2}-{1:D3}", jahr - 2000, laufNr);
                            }
                        }
                    } else {
                        // The highest Nummer plus one: 41 becomes 42. Gaps below the highest
                        // number are not filled.
                        GutachtenIDs gut = PB.GetObjectByIndex(0) as GutachtenIDs;
                        laufNr = gut.Nummer + 1;
                        jahr = gut.Jahr;
                        string zGutachtenID = GlobalData.Parameter.GetParameterFromDB((int)Gutachter.ParameterDB.GutachtenIDFormat);
                        if (zGutachtenID == "0") {
                            GutachtenID = string.Format("{0:D3}{1:D2}", laufNr, jahr - 2000);
                        } else {
                            GutachtenID = string.Format("{0:D2}-{1:D3}", jahr - 2000, laufNr);
                        }
                    }
                } else {
                    // The loop repeats until the user enters a non-empty ID that does not exist
                    // yet, or chooses No after a duplicate.
                    while (true) {
                        if (PB.Count == 0) {
                            // laufNr and jahr are still taken from the database here, even though
                            // the ID itself comes from the user. SaveID stores them next to it.
                            laufNr = 1;
                            jahr = jahrAktuell;
                        } else {
                            GutachtenIDs gut = PB.GetObjectByIndex(0) as GutachtenIDs;
                            laufNr = gut.Nummer + 1;
                            jahr = gut.Jahr;
                        }
                        // PB.Count + 1 is the position of the new report among this year's
                        // records. For example, 3 existing records give "Das ist Ihr 4 Gutachten".
                        string s = "Das ist Ihr " + (PB.Count + 1) + " Gutachten im Jahr " + jahr;
                        DlgGutachtenNummer dlgGutachtenNummer = new DlgGutachtenNummer(s);
                        dlgGutachtenNummer.ShowDialog();
                        GutachtenID = dlgGutachtenNummer.tbGutachtenNummer.Text;
                        Ordner = dlgGutachtenNummer.tbOrdnerBezeichnung.Text;
                        // An empty entry only shows a hint. The break below needs a non-empty ID,
                        // so the dialog opens again.
                        if (GutachtenID.Length == 0)
                            System.Windows.Forms.MessageBox.Show("Bitte eine GutachtenNr eingeben");

                        // Yes returns to the dialog for a new entry. No leaves LoadDatas with
                        // false, and the finally block still runs.
                        if (GutachtenIDNummerVorhanden.IsGutachtenIDVorhanden(GutachtenID)) {
                            var Resul = System.Windows.Forms.MessageBox.Show("GutachtenNr bereits vorhanden. " +
                                "Gutachten Nr erneut eingeben ?", "Gutachten Manager",
                                                            System.Windows.Forms.MessageBoxButtons.YesNo);
                            if (Resul == System.Windows.Forms.DialogResult.No) {
                                return false;
                            }
                        }
                        // Existence is checked a second time here, so the loop leaves only with a
                        // non-empty ID that is not yet taken.
                        if (GutachtenID.Length > 0 && GutachtenIDNummerVorhanden.IsGutachtenIDVorhanden(GutachtenID) == false)
                            break;
                    }
                }

            }
            catch (Exception ex) {
                string t = String.Format("Fehler beim laden der Daten (GutachtenIDs)  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(t);
                System.Windows.Forms.MessageBox.Show(t);
                return false;
            }
            finally {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return true;
        }

        /// <summary>
        /// Maps the month of the record's Datum to a quarter label and publishes it, with the year,
        /// in GlobalData. A month is always between 1 and 12, so exactly one branch applies: May
        /// gives "2Quartal". The values are overwritten by the next call.
        /// </summary>
        public static void SetJahrUndQuartal(GutachtenIDs data)
        {
            DateTime d = data.Datum;
            int iMonat = d.Month;
            int iJahr = d.Year;
            if (iMonat >= 1 && iMonat <= 3) {
                GlobalData.AktuelleAkteQuartal = "1Quartal";
            }
            if (iMonat >= 4 && iMonat <= 6) {
                GlobalData.AktuelleAkteQuartal = "2Quartal";
            }
            if (iMonat >= 7 && iMonat <= 9) {
                GlobalData.AktuelleAkteQuartal = "3Quartal";
            }
            if (iMonat >= 10 && iMonat <= 12) {
                GlobalData.AktuelleAkteQuartal = "4Quartal";
            }
            GlobalData.AktuelleAkteJahr = iJahr.ToString();
        }

        /// <summary>
        /// Returns what LoadDatas last set, or null if it has not run.
        /// </summary>
        public string GetNextGutachterID()
        {
            return GutachtenID;
        }
        /// <summary>
        /// Null unless the manual branch of LoadDatas or a caller has set Ordner.
        /// </summary>
        public string GetDokumentenOrdner()
        {
            return Ordner;
        }
        /// <summary>
        /// Casts the stored integer to GutachtenTyp. It gives Unbekannt when no record matches or
        /// the query throws.
        /// </summary>
        public GutachtenTyp GetGutachtenTyp(string GutachtenID)
        {
            try
            {
                GutachtenIDs data = (GutachtenIDs)Session.DefaultSession.FindObject(typeof(GutachtenIDs),
                        new BinaryOperator("GutachtenID", GutachtenID));
                if (data != null)
                {
                    return (GutachtenTyp)data.GutachtenTyp;
                }
                else return GutachtenTyp.Unbekannt;
            }
            catch (Exception ex)
            {
                string t = String.Format("Fehler beim suchen der GutachtenIDs  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(t);
                System.Windows.Forms.MessageBox.Show(t);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return GutachtenTyp.Unbekannt;
        }
        /// <summary>
        /// Creates and saves a new, unfinished record from the state left by LoadDatas plus the
        /// arguments, and returns its ID. This method has no try block, so exceptions from Save go
        /// to the caller.
        /// </summary>
        public string SaveID(string aktenzeichen,
                             string sache, GutachtenTyp gutachtenTyp,
                             DateTime Fertigstellung,
                             KundeBasis kunden, string strKategorie, string BesichtObj,
                             string KostenIst = "", string KostenMax = "", String strDokumentenOrdnerBezeichnung = "")
        {
            GutachtenIDs dat = new GutachtenIDs();
            dat.abgeschlossen = "Nein";
            dat.Nummer = laufNr;
            dat.Jahr = jahr;
            dat.GutachtenID = GutachtenID;
            dat.Aktenzeichen = aktenzeichen;
            dat.Sache = sache;
            dat.GutachtenTyp = (int)gutachtenTyp;
            dat.Fertigstellung = Fertigstellung;
            dat.Kategorie = strKategorie;
            dat.Besichtigungsort = BesichtObj;
            dat.KostenStand = KostenIst;
            dat.KostenVorschuss = KostenMax;
            dat.DokumentenOrdnerBezeichnung = strDokumentenOrdnerBezeichnung;

            // SetValues runs before any kunden property is read. When kunden is given, its
            // KostenVorschuss and Kostenstand replace KostenMax and KostenIst.
            if (kunden != null)
            {
                kunden.SetValues();
                dat.Sachbearbeiter = kunden.Sachbearbeiter;
                dat.Niederlassung = kunden.Niederlassung;
                dat.Wegen = kunden.Wegen;
                dat.KS1 = kunden.KS1;
                dat.KS2 = kunden.KS2;
                dat.KS3 = kunden.KS3;
                dat.Sachverstaendiger = kunden.Sachverstaendiger;
                dat.KostenVorschuss = kunden.KostenVorschuss;
                dat.KostenStand = kunden.Kostenstand;
                dat.AktenNummer = kunden.AktenNummer;
                dat.DatumKunde1 = kunden.DatumKunde1;
                dat.StringKunde1 = kunden.StringKunde1;
            }

            // Types other than these four leave GutachtenArt unset.
            if (gutachtenTyp == GutachtenTyp.Gerichtlich) dat.GutachtenArt = "Gerichtlich";
            if (gutachtenTyp == GutachtenTyp.PrivatMuendlich) dat.GutachtenArt = "Mündlich Privat";
            if (gutachtenTyp == GutachtenTyp.PrivatSchriftlich) dat.GutachtenArt = "Schriftlich Privat";
            if (gutachtenTyp == GutachtenTyp.Versicherung) dat.GutachtenArt = "Versicherung";
            // One timestamp feeds both Datum and Geändert so that they match. SetJahrUndQuartal
            // then publishes its quarter.
            DateTime now = DateTime.Now;
            dat.Datum = now;
            dat.Geändert = now;

            SetJahrUndQuartal(dat);
            dat.Save();
            return GutachtenID;
        }

        /// <summary>
        /// Saves a copy of data under the ID prepared by LoadDatas and returns that ID. The copy
        /// starts again as unfinished, with Datum set to now. Geändert and
        /// DokumentenOrdnerBezeichnung are not carried over.
        /// </summary>
        public string CopyID(GutachtenIDs data)
        {
            GutachtenIDs dat = new GutachtenIDs();
            dat.abgeschlossen = "Nein";
            dat.Nummer = laufNr;
            dat.Jahr = jahr;
            dat.GutachtenID = GutachtenID;
            dat.Status = data.Status;
            dat.Aktenzeichen = data.Aktenzeichen;
            dat.Auftraggeber = data.Auftraggeber;
            dat.Sache = data.Sache;
            dat.GutachtenArt = data.GutachtenArt;
            dat.GutachtenTyp = data.GutachtenTyp;
            dat.Fertigstellung = data.Fertigstellung;

            dat.Sachbearbeiter = data.Sachbearbeiter;
            dat.Niederlassung = data.Niederlassung;
            dat.Wegen = data.Wegen;
            dat.KS1 = data.KS1;
            dat.KS2 = data.KS2;
            dat.KS3 = data.KS3;
            dat.Sachverstaendiger = data.Sachverstaendiger;
            dat.KostenVorschuss = data.KostenVorschuss;
            dat.KostenStand = data.KostenStand;
            dat.AktenNummer = data.AktenNummer;
            dat.Kategorie = data.Kategorie;
            dat.Besichtigungsort = data.Besichtigungsort;
            dat.DatumKunde1 = data.DatumKunde1;
            dat.StringKunde1 = data.StringKunde1;

            DateTime now = DateTime.Now;
            dat.Datum = now;
            SetJahrUndQuartal(dat);
            dat.Save();
            return GutachtenID;
        }

        /// <summary>
        /// Overwrites the fields of the stored record with the given ID. Nothing happens when no
        /// record matches, and exceptions pass on to the caller after the finally block has run.
        /// </summary>
        public void SacheAktenzeichenSpeichern(string strGutachtenID,
                                                string aktenzeichen,
                                                string sache,
                                                GutachtenTyp gutachtenTyp,
                                                DateTime Fertigstellung,
                                               KundeBasis kunden,
                                               string strKategorie, string Besichtigungort,
                                               string KostenIst = "", string KostenMax = "")
        {
            try
            {
                GutachtenIDs data = (GutachtenIDs)Session.DefaultSession.FindObject(typeof(GutachtenIDs),
                        new BinaryOperator("GutachtenID", strGutachtenID));
                if (data != null)
                {
                    data.Aktenzeichen = aktenzeichen;
                    data.Sache = sache;
                    data.GutachtenTyp = (int)gutachtenTyp;
                    // This uses the same type-to-text mapping as SaveID.
                    if (gutachtenTyp == GutachtenTyp.Gerichtlich) data.GutachtenArt = "Gerichtlich";
                    if (gutachtenTyp == GutachtenTyp.PrivatSchriftlich) data.GutachtenArt = "Schriftlich Privat";
                    if (gutachtenTyp == GutachtenTyp.PrivatMuendlich) data.GutachtenArt = "Mündlich Privat";
                    if (gutachtenTyp == GutachtenTyp.Versicherung) data.GutachtenArt = "Versicherung";
                    data.Fertigstellung = Fertigstellung;
                    data.Kategorie = strKategorie;
                    data.Besichtigungsort = Besichtigungort;
                    data.KostenStand = KostenIst;
                    data.KostenVorschuss = KostenMax;

                    if (kunden != null)
                    {
                        kunden.SetValues();
                        data.Sachbearbeiter = kunden.Sachbearbeiter;
                        data.Niederlassung = kunden.Niederlassung;
                        data.Wegen = kunden.Wegen;
                        data.KS1 = kunden.KS1;
                        data.KS2 = kunden.KS2;
                        data.KS3 = kunden.KS3;
                        data.Sachverstaendiger = kunden.Sachverstaendiger;
                        data.KostenVorschuss = kunden.KostenVorschuss;
                        data.KostenStand = kunden.Kostenstand;
                        data.AktenNummer = kunden.AktenNummer;
                        data.DatumKunde1 = kunden.DatumKunde1;
                        data.StringKunde1 = kunden.StringKunde1;
                    }
                    // In read-only mode the changes stay unsaved on the session object and a
                    // message is shown.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        data.Save();
                    }
                    else System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Counts the records of every year. It returns 0 on any exception, without showing a
        /// message.
        /// </summary>
        public int GetAnzahlGutachten()
        {
            try
            {
                XPCollection PB = new XPCollection(Session.DefaultSession, typeof(GutachtenIDs));
                return PB.Count;
            }
            catch
            {
                return 0;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Formats DatumKunde1 as a short date in the current culture. It returns "" when the
        /// record is missing or the query fails.
        /// </summary>
        public static string GetDatumKunde1(string GutachtenID)
        {
            try
            {
                GutachtenIDs data = (GutachtenIDs)Session.DefaultSession.FindObject(typeof(GutachtenIDs),
                        new BinaryOperator("GutachtenID", GutachtenID));
                if (data != null)
                {
                    return data.DatumKunde1.ToShortDateString();
                }
                else return "";
            }
            catch (Exception ex)
            {
                string t = String.Format("Fehler beim suchen der GetDatumKunde1  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(t);
                System.Windows.Forms.MessageBox.Show(t);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return "";
        }
        /// <summary>
        /// Returns the stored StringKunde1, or "" when the record is missing or the query fails.
        /// </summary>
        public static string GetStringKunde1(string GutachtenID)
        {
            try
            {
                GutachtenIDs data = (GutachtenIDs)Session.DefaultSession.FindObject(typeof(GutachtenIDs),
                        new BinaryOperator("GutachtenID", GutachtenID));
                if (data != null)
                {
                    return data.StringKunde1;
                }
                else return "";
            }
            catch (Exception ex)
            {
                string t = String.Format("Fehler beim suchen der GetDatumKunde1  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(t);
                System.Windows.Forms.MessageBox.Show(t);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return "";
        }
        /// <summary>
        /// Returns the stored Kategorie, or "" when the record is missing or the query fails.
        /// </summary>
        public static string GetKategorie(string GutachtenID)
        {
            try
            {
                GutachtenIDs data = (GutachtenIDs)Session.DefaultSession.FindObject(typeof(GutachtenIDs),
                        new BinaryOperator("GutachtenID", GutachtenID));
                if (data != null)
                {
                    return data.Kategorie;
                }
                else return "";
            }
            catch (Exception ex)
            {
                string t = String.Format("Fehler beim suchen der GetKategorie  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(t);
                System.Windows.Forms.MessageBox.Show(t);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return "";
        }

    }
}
