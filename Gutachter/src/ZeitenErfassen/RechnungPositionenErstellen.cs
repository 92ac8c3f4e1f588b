/*
 * Turns the current Gutachten's billable time entries and unbilled expenses into invoice lines and
 * totals. Create loads the entries and all master collections, then fills RechnungPositionsListe
 * with hour lines, either one per billing group when parameter 2211 is "1" or one per activity and
 * rate otherwise. It then appends expense lines group by group, sums PreisGesamt into the net,
 * applies Gutachter.GlobalData.MwSt as a percentage and sets the gross. Expense lines with the
 * same text, unit and price are merged, and AuslagenIDListe stops any expense from being counted
 * twice. _bPositionFehler is reset before the build and lets the line builders report a failure
 * back to Create.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using System.Windows.Forms;
using static FendaRix.GlobalData;
using DevExpress.Data.Filtering;
using GutachterDBV60;

namespace ZeitenErfassen
{
    public class RechnungPositionenErstellen
    {
        private XPCollection<ZeitenAppointments> _colZeitenErfassenDaten = null;  //Holt sich alle Arbeitszeiten die Berechnet werden sollen
        private XPCollection<Auslagen> _ColAuslagen = null;                  //Holt sich alle Auslagen die gerechnet werden sollen
        private XPCollection<Taetigkeiten> _ColTaetigkeiten = null;            //Holt sich alle Taetigkeiten aus der DB
        private XPCollection<AuslagenStammdaten> _ColAuslagenStammdaten = null;  //Holt sich alle Auslagen aus der DB
        private XPCollection<TaetigkeitenRechnungsGruppe> _ColRechnungsGruppe = null; //Holt sich die Abrechnungsgruppen der RechnungsAnsicht
        private XPCollection<AuslagenRechnungsGruppe> _ColAuslagenGruppe = null;     //Holt sich die AuslagenGruppen

        /// <summary>
        /// IDs of the expenses already turned into lines during the current Create; cleared before
        /// the build so that a rerun starts empty.
        /// </summary>
        private List<int> AuslagenIDListe = new List<int>();

        /// <summary>
        /// Set when building a line failed during the current Create.
        /// </summary>
        private bool _bPositionFehler = false;

        /// <summary>
        /// Results of the last successful Create; a failed run leaves the earlier values in place.
        /// </summary>
        public double GesamtNetto = 00.0;
        public double GesamtMwst = 00.0;
        public double GesamtBrutto = 00.0;

        /// <summary>
        /// Create assigns a new list once loading has succeeded; until then it is null.
        /// </summary>
        public List<RechnungNachPositionenDaten> RechnungPositionsListe { get; set; }
        public RechnungPositionenErstellen()
        {
        }

        /// <summary>
        /// Berechnet die Rechnungspositionen
        /// </summary>
        /// <returns></returns>
        public bool Create()
        {
            //Zeiten
            try
            {
                _colZeitenErfassenDaten = new XPCollection<ZeitenAppointments>(CriteriaOperator.Parse("[GutachtenID] = (?) AND [Status] = (?)", Gutachter.GlobalData.GutachtenID, AbrechnungsStatus.Abrechnen.ToString()));
                foreach (var item in _colZeitenErfassenDaten)
                {
                    string s = string.Format("TotalStunden = {0}  Tätigkeit = {1}", item.TotalStunden, item.Taetigkeit);
                    Console.WriteLine(s);
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                string str = string.Format("Fehler in Create ZeitenErfassenDaten Grund = {0}", ex.Message);
                Logger.Logger.Error(str);
                // Every loading failure here ends Create with false at once, before any list is
                // built.
                return false;
            }

            // Auslagen 
            try
            {
                _ColAuslagen = new XPCollection<Auslagen>(CriteriaOperator.Parse("[GutachtenID] = (?) AND [Abgerechnet] = False", Gutachter.GlobalData.GutachtenID));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                string str = string.Format("Fehler in Create AuslagenDaten Grund = {0}", ex.Message);
                Logger.Logger.Error(str);
                return false;
            }

            // Returns false only when both sides are empty.
            if (_colZeitenErfassenDaten.Count == 0 && _ColAuslagen.Count == 0)
            {
                MessageBox.Show("Keine abrechenbare Tätigkeiten und Auslagen vorhanden, Funktion wird beendet !");
                return false;
            }


            //Daten holen
            try
            {
                _ColRechnungsGruppe = new XPCollection<TaetigkeitenRechnungsGruppe>();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                string str = string.Format("Fehler in Create TaetigkeitRechnungsGruppe Grund = {0}", ex.Message);
                Logger.Logger.Error(str);
                return false;
            }

            try
            {
                _ColTaetigkeiten = new XPCollection<Taetigkeiten>();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                string str = string.Format("Fehler in Create Taetigkeiten Grund = {0}", ex.Message);
                Logger.Logger.Error(str);
                return false;
            }

            try
            {
                _ColAuslagenStammdaten = new XPCollection<AuslagenStammdaten>();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                string str = string.Format("Fehler in Create AuslagenStammdaten Grund = {0}", ex.Message);
                Logger.Logger.Error(str);
                return false;
            }

            try
            {
                _ColAuslagenGruppe = new XPCollection<AuslagenRechnungsGruppe>();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                string str = string.Format("Fehler in Create AuslagenRechnungsGruppe Grund = {0}", ex.Message);
                Logger.Logger.Error(str);
                return false;
            }

            RechnungPositionsListe = new List<RechnungNachPositionenDaten>();
            AuslagenIDListe.Clear();
            // Reset before the builders run, because they only ever set it to true.
            _bPositionFehler = false;

            // The setting is read as text. Only the exact value "1" picks the grouped build; any
            // other value picks the per-activity build.
            string strGlGruppeWeise = Gutachter.GlobalData.Parameter.GetParameter(2211);
            if (strGlGruppeWeise == "1")
                /// entscheidung
                BerechneAufwendungMitGruppenBisV64();
            else
                //Ab 6.5 Berechnung der Tätigkeiten wird ohne Gruppe berechnet
                BuildAufwendungOhneGruppenAbV65();

            // Expense lines are appended after the hour lines, so they follow them in the list.
            BerechneAuslagen();
            // A failure in a line builder sets the flag, so Create returns false and leaves the
            // totals as they were.
            if (_bPositionFehler) return false;


            //Gesamten Netto ermitteln
            double dbNetto = 0.0;
            double dbMwst = 0.0;
            double dbBrutto = 0.0;

            foreach (var item in RechnungPositionsListe)
            {
                dbNetto = dbNetto + item.PreisGesamt;
            }
            // MwSt is a percentage: a net of 500 with MwSt 19 gives 95 tax and 595 gross. Tax is
            // computed once on the net sum, not line by line.
            dbMwst = dbNetto * (Gutachter.GlobalData.MwSt / 100.0);
            dbBrutto = dbNetto + dbMwst;

            GesamtNetto = dbNetto;
            GesamtMwst = dbMwst;
            GesamtBrutto = dbBrutto;
            return true;
        }

        /// <summary>
        /// Seit 6.5 Rechnung ohen Gruppe bauen
        /// </summary>
        private void BuildAufwendungOhneGruppenAbV65()
        {
            try
            {
                // The count from Create only serves as a shortcut; the entries are queried again
                // below with the same criteria.
                if (_colZeitenErfassenDaten.Count == 0) return;


                XPCollection<ZeitenAppointments> _collZeit = new XPCollection<ZeitenAppointments>();
                _collZeit.Criteria = CriteriaOperator.Parse("[GutachtenID] = (?) AND [Status] = (?)", Gutachter.GlobalData.GutachtenID, AbrechnungsStatus.Abrechnen.ToString());
                if (_collZeit.Count == 0) return;

                foreach (var item in _collZeit)
                {
                    // AddOrCreateRechnungsPosition returns a new line only for the first entry of
                    // an activity and rate pair. Later entries are added into that line and return
                    // null, so each pair appears once. For example, 2 h and 3 h of one activity at
                    // 80 give one line of 5 h, and 1 h at 90 gives a second line.
                    RechnungNachPositionenDaten pos = AddOrCreateRechnungsPosition(item);
                    if (pos != null)
                    {
                        // A new line with zero or negative hours is not listed, and later entries
                        // of that pair then start a line of their own.
                        if (pos.Menge > 0) RechnungPositionsListe.Add(pos);
                    }
                }

                // Copies the lines aside, then rebuilds the list grouped by activity, in the order
                // in which _ColTaetigkeiten enumerates, keeping the order of lines within each
                // activity.
                List<RechnungNachPositionenDaten> helpZeitenList = new List<RechnungNachPositionenDaten>();
                foreach (RechnungNachPositionenDaten item in RechnungPositionsListe)
                {
                    helpZeitenList.Add(item);
                }
                RechnungPositionsListe.Clear();


                foreach (Taetigkeiten item in _ColTaetigkeiten)
                {
                    List<RechnungNachPositionenDaten> dataList = IsTaetigkeitInRechnungPositionsListe(item, helpZeitenList);
                    if (dataList.Count > 0)
                    {
                        foreach (RechnungNachPositionenDaten daten in dataList)
                            RechnungPositionsListe.Add(daten);
                    }
                }


                // If lines were lost because their activity is missing from the master list, or
                // gained because an activity name appears twice there, the reordering is dropped
                // and the original order restored.
                if (!(helpZeitenList.Count == RechnungPositionsListe.Count))
                {
                    RechnungPositionsListe.Clear();
                    foreach (RechnungNachPositionenDaten item in helpZeitenList)
                    {
                        RechnungPositionsListe.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // Lets Create return false for this build.
                _bPositionFehler = true;
                MessageBox.Show(ex.Message);
                string str = string.Format("Fehler in BuildAufwendung Grund = {0}", ex.Message);
                Logger.Logger.Error(str);
            }
        }

        /// <summary>
        /// Looks up an existing line by activity and rate. On a hit it adds the hours and cost to
        /// that line and returns null; on a miss it returns a new line that is not yet in the list.
        /// PreisGesamt sums the stored Gesamtkosten rather than multiplying hours by rate.
        /// </summary>
        private RechnungNachPositionenDaten AddOrCreateRechnungsPosition(ZeitenAppointments daten)
        {
            RechnungNachPositionenDaten pos = GetRechnungPositionsDaten(daten);

            if (pos != null)
            {
                pos.Menge += daten.TotalStunden;
                pos.PreisGesamt += daten.Gesamtkosten;
                return null;
            }
            else
            {
                RechnungNachPositionenDaten posDaten = new RechnungNachPositionenDaten();
                posDaten.PositionsNummer = "1";
                posDaten.Beschreibung = daten.Taetigkeit;
                posDaten.Menge += daten.TotalStunden;
                posDaten.MengenEinheit = "Std.";
                posDaten.Preis = daten.Stundensatz;
                posDaten.PreisGesamt += daten.Gesamtkosten;
                posDaten.Taetigkeit = daten.Taetigkeit;
                return posDaten;
            }

        }

        private RechnungNachPositionenDaten GetRechnungPositionsDaten(ZeitenAppointments daten)
        {
            foreach (RechnungNachPositionenDaten pos in RechnungPositionsListe)
            {
                // Rates are compared as exact doubles, so two rates that differ only slightly make
                // separate lines.
                if (pos.Taetigkeit == daten.Taetigkeit && pos.Preis == daten.Stundensatz)
                {
                    return pos;
                }
            }
            return null;
        }

        /// <summary>
        /// Auslagen werden ermittelt.
        /// </summary>
        private void BerechneAuslagen()
        {
            // Handles one expense group at a time, in the order of _ColAuslagenGruppe.
            try
            {
                // Auslagen
                foreach (AuslagenRechnungsGruppe item in _ColAuslagenGruppe)
                {
                    BuildAuslagen(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                string str = string.Format("Fehler in BerechneAuslagen Grund = {0}", ex.Message);
                Logger.Logger.Error(str);
            }
        }


        /// <summary>
        /// Returns the lines whose Taetigkeit equals the activity's name, in list order, or an
        /// empty list.
        /// </summary>
        private List<RechnungNachPositionenDaten> IsTaetigkeitInRechnungPositionsListe(Taetigkeiten taet, List<RechnungNachPositionenDaten> hlpList)
        {
            List<RechnungNachPositionenDaten> list = new List<RechnungNachPositionenDaten>();
            foreach (RechnungNachPositionenDaten pos in hlpList)
            {
                if (pos.Taetigkeit == taet.Taetigkeit)
                    list.Add(pos);
            }

            return list;
        }

        /// <summary>
        /// Sucht nach Ausalgen Knoten durch
        /// </summary>
        /// <param name="da"></param>
        private void BuildAuslagen(AuslagenRechnungsGruppe da)
        {
            try
            {
                XPCollection<Auslagen> _coll = new XPCollection<Auslagen>();
                // One query per group, for the unbilled expenses of this Gutachten whose
                // Kurzbezeichnung equals the group's name.
                _coll.Criteria = CriteriaOperator.Parse("[GutachtenID] = (?) AND [Abgerechnet] = False AND [Kurzbezeichnung] = (?)", Gutachter.GlobalData.GutachtenID, da.AuslagenRechnungsGruppe_);
                if (_coll.Count == 0) return;

                foreach (var item in _coll)
                {
                    // Skips expenses already added, for example when two groups share a name and
                    // the query returns the same rows again.
                    bool bExistID = IDinListe(item.IDD);
                    if (bExistID == false)
                    {

                        // Expenses with the same text, unit and two-decimal price share one line.
                        // Quantities and costs are added up, while description, unit and price are
                        // simply set again to the same values.
                        RechnungNachPositionenDaten hlp = DatenBereitsInListe(item);
                        RechnungNachPositionenDaten pos = null;
                        if (hlp == null)
                            pos = new RechnungNachPositionenDaten();
                        else
                            pos = hlp;

                        pos.PositionsNummer = "1";
                        pos.Beschreibung = item.Text;
                        double dbHelp = 0.0;
                        // dbHelp is reused for all three parses. A failed parse sets it to 0, so a
                        // bad Menge, PreisME or Kosten counts as 0 rather than as the previous
                        // value.
                        double.TryParse(item.Menge, out dbHelp);
                        pos.Menge += dbHelp;
                        pos.MengenEinheit = item.MengenEinheit;
                        double.TryParse(item.PreisME, out dbHelp);
                        pos.Preis = dbHelp;
                        double.TryParse(item.Kosten, out dbHelp);
                        pos.PreisGesamt += dbHelp;
                        AuslagenIDListe.Add(item.IDD);

                        // Only a new line is appended; a merged line is already in the list.
                        if (hlp == null)
                            RechnungPositionsListe.Add(pos);
                    }

                }
            }
            catch (Exception ex)
            {
                _bPositionFehler = true;
                MessageBox.Show(ex.Message);
                string str = string.Format("Fehler in BuildAufwendung Grund = {0}", ex.Message);
                Logger.Logger.Error(str);
            }
        }

        private RechnungNachPositionenDaten DatenBereitsInListe(Auslagen da)
        {
            // Prices are compared after formatting with "F" in the current culture, so 1.004 and
            // 1.0 both match a line priced at 1.00.
            foreach (RechnungNachPositionenDaten pos in RechnungPositionsListe)
            {
                double hlp = 0.0;
                double.TryParse(da.PreisME, out hlp);
                if (da.Text == pos.Beschreibung && da.MengenEinheit == pos.MengenEinheit && hlp.ToString("F") == pos.Preis.ToString("F"))
                    return pos;
            }

            return null;
        }

        /// <summary>
        /// Linear scan; returns true if the ID was added earlier in this Create.
        /// </summary>
        private bool IDinListe(int id)
        {
            foreach (int iD in AuslagenIDListe)
            {
                if (iD == id) return true;
            }

            return false;
        }

        #region Ab Version 6.4 - danach entfällt die Gruppierung
        /// <summary>
        /// Builds one hour line per billing group, in the order of _ColRechnungsGruppe.
        /// </summary>
        private void BerechneAufwendungMitGruppenBisV64()
        {
            //Aufwendungen zusammzählen
            try
            {
                foreach (TaetigkeitenRechnungsGruppe item in _ColRechnungsGruppe)
                {
                    BuildAufwendungV64Alt(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                string str = string.Format("Fehler in BerechneAufwendung() Grund = {0}", ex.Message);
                Logger.Logger.Error(str);
            }
        }

        /// <summary>
        /// Sums every entry whose activity maps to this group into one line. Preis is overwritten
        /// by each matching entry, so the line shows the rate of the last one, while PreisGesamt
        /// adds up each entry's Gesamtkosten. For example, 2 h at 80 and 1 h at 90 give Menge 3 and
        /// Preis 90.
        /// </summary>
        private void BuildAufwendungV64Alt(TaetigkeitenRechnungsGruppe rechGruppe)
        {
            try
            {
                if (_colZeitenErfassenDaten.Count == 0) return;


                // Queried again for every group, so the entries are read once per group.
                XPCollection<ZeitenAppointments> _collZeit = new XPCollection<ZeitenAppointments>();
                _collZeit.Criteria = CriteriaOperator.Parse("[GutachtenID] = (?) AND [Status] = (?)", Gutachter.GlobalData.GutachtenID, AbrechnungsStatus.Abrechnen.ToString());
                if (_collZeit.Count == 0) return;

                RechnungNachPositionenDaten pos = new RechnungNachPositionenDaten();
                foreach (var item in _collZeit)
                {
                    string strGruppe = GetRechnungsGruppe(item.Taetigkeit);
                    if (strGruppe == rechGruppe.RechnungGruppe)
                    {
                        pos.PositionsNummer = "1";
                        pos.Beschreibung = rechGruppe.RechnungsText;
                        pos.Menge += item.TotalStunden;
                        pos.MengenEinheit = "Std.";
                        pos.Preis = item.Stundensatz;
                        pos.PreisGesamt += item.Gesamtkosten;
                    }
                }

                // A group without hours gets no line.
                if (pos.Menge > 0) RechnungPositionsListe.Add(pos);
            }
            catch (Exception ex)
            {
                _bPositionFehler = true;
                MessageBox.Show(ex.Message);
                string str = string.Format("Fehler in BuildAufwendung Grund = {0}", ex.Message);
                Logger.Logger.Error(str);
            }
        }

        /// <summary>
        /// Exact-name lookup in the master activities; an unknown activity returns an empty string.
        /// </summary>
        private string GetRechnungsGruppe(string strTaetigkeit)
        {
            foreach (Taetigkeiten item in _ColTaetigkeiten)
            {
                if (item.Taetigkeit == strTaetigkeit)
                    return item.RechnungGruppe;
            }
            return "";
        } 
        #endregion
    }

    /// <summary>
    /// Data for one invoice line. Only the per-activity build sets Taetigkeit, and uses it to merge
    /// and order those lines.
    /// </summary>
    public class RechnungNachPositionenDaten
    {
        public RechnungNachPositionenDaten()
        {
        }

        public string PositionsNummer { get; set; }
        public string Beschreibung { get; set; }
        /// <summary>
        /// Menge and PreisGesamt grow as entries are merged into the line, and Preis is its unit
        /// price.
        /// </summary>
        public double Menge { get; set; }
        public string MengenEinheit { get; set; }
        public double Preis { get; set; }
        public double PreisGesamt { get; set; }
        public string Taetigkeit { get; set; }
    }
}
