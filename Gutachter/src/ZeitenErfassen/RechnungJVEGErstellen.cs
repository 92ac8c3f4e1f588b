/*
 * Builds the totals for a JVEG-style invoice of the current Gutachten. Create loads the time
 * entries with status Abrechnen and the unbilled expenses for Gutachter.GlobalData.GutachtenID,
 * plus the complete Taetigkeiten and AuslagenStammdaten master lists. It then checks that every
 * master row carries one of the fixed group names. Only if both checks pass does it sum hours per
 * group into a fresh JvegDataHolder, turn those sums into _AufwandListe, and add up the expenses
 * by their Kurzbezeichnung. CreateAufwandListe reads the hours that CreateAufwandStunden has just
 * written, so these two must run in that order. Callers read _JvegDataHolder and _AufwandListe
 * once Create has returned true.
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
    /// <summary>
    /// Keeps the loaded collections between the steps of Create; each call loads them again, and
    /// the results are left in the two public fields.
    /// </summary>
    public class RechnungJVEGErstellen
    {
        /// <summary>
        /// Create fills this with the entries of the current GutachtenID whose Status text equals
        /// the name of AbrechnungsStatus.Abrechnen; CreateAufwandStunden tests the same status
        /// again for each entry.
        /// </summary>
        private XPCollection<ZeitenAppointments> _colZeitenErfassenDaten = null;  //Holt sich alle Arbeitszeiten die Berechnet werden sollen
        /// <summary>
        /// Filtered on Abgerechnet = False; CreateAuslagenStunden tests that flag again for each
        /// item.
        /// </summary>
        private XPCollection<Auslagen> _ColAuslagen = null;                  //Holt sich alle Auslagen die gerechnet werden sollen
        /// <summary>
        /// Unfiltered master list, used both for the group check and by GetRechnungsGruppe to map
        /// an activity name to its group.
        /// </summary>
        private XPCollection<Taetigkeiten> _ColTaetigkeiten = null;            //Holt sich alle Taetigkeiten aus der DB
        /// <summary>
        /// Read only by CheckAuslagenJVEGKonform; the expense sums match on each Auslagen row's own
        /// Kurzbezeichnung, not on these master rows.
        /// </summary>
        private XPCollection<AuslagenStammdaten> _ColAuslagenStammdaten = null;  //Holt sich alle Auslagen aus der DB
        /// <summary>
        /// Create replaces this with a new instance after the checks, so totals never carry over
        /// between calls; it is created even when a check fails, and then stays at its zero values.
        /// </summary>
        public JvegDataHolder _JvegDataHolder = null;

        /// <summary>
        /// The hours of each of the five JVEG groups that has any, in that order, with the text of
        /// its TaetigkeitenRechnungsGruppe; the JVEG invoice takes one line per entry.
        /// </summary>
        public List<AufwandClass> _AufwandListe = new List<AufwandClass>();

        public RechnungJVEGErstellen()
        {
        }

        /// <summary>
        /// Baut die Zeiten und Auslagen Daten im Jveg Takt auf
        /// </summary>
        /// <returns></returns>
        public bool Create()
        {
            bool result, resultAuslagen;

            //Zeiten in Jveg takt
            try
            {
                // Status is stored as text, so the enum is compared by its name string;
                // GutachtenID and that string are passed as the two query parameters.
                _colZeitenErfassenDaten = new XPCollection<ZeitenAppointments>(CriteriaOperator.Parse("[GutachtenID] = (?) AND [Status] = (?)", Gutachter.GlobalData.GutachtenID, AbrechnungsStatus.Abrechnen.ToString()));
            }
            catch (Exception ex)
            {
                // Loading errors are shown and logged but Create carries on, and the field keeps
                // whatever value it had before.
                MessageBox.Show(ex.Message);
                string str = string.Format("Fehler in Create ZeitenAppointments Grund = {0}", ex.Message);
                Logger.Logger.Error(str);
            }

            //Auslagen 
            try
            {
                // Abgerechnet is matched against the literal False inside the criteria string;
                // only GutachtenID is a parameter.
                _ColAuslagen = new XPCollection<Auslagen>(CriteriaOperator.Parse("[GutachtenID] = (?) AND [Abgerechnet] = False", Gutachter.GlobalData.GutachtenID));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                string str = string.Format("Fehler in Create AuslagenDaten Grund = {0}", ex.Message);
                Logger.Logger.Error(str);
            }

            // Create stops only when both lists are empty. With hours but no expenses, or the
            // reverse, the empty side simply adds nothing to the totals.
            if (_colZeitenErfassenDaten.Count == 0 && _ColAuslagen.Count == 0)
            {
                MessageBox.Show("Keine abrechenbare Tätigkeiten und Auslagen vorhanden, Funktion wird beendet !");
                return false;
            }

            //Daten holen
            try
            {
                // No criteria, so the check below covers every activity in the master data, not
                // just the activities used by this Gutachten's entries.
                _ColTaetigkeiten = new XPCollection<Taetigkeiten>();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                string str = string.Format("Fehler in Create Taetigkeiten Grund = {0}", ex.Message);
                Logger.Logger.Error(str);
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
            }

            // Both checks run before any summing. A single master row whose group lies outside the
            // fixed names makes Create return false without building any totals.
            result = CheckTaetigkeitJVEGKonform();
            Console.Write(result);
            resultAuslagen = CheckAuslagenJVEGKonform();
            Console.Write(resultAuslagen);

            _JvegDataHolder = new JvegDataHolder();

            // On a false result _AufwandListe keeps the list from an earlier run, while
            // _JvegDataHolder is already the new, empty instance.
            if (result && resultAuslagen)
            {
                CreateAufwandStunden();
                CreateAufwandListe();
                CreateAuslagenStunden();
               
                return true;
            }
            else
            {
                return (false);
            }


        }

       

        /// <summary>
        /// Compares each master activity's RechnungGruppe exactly, so case and spacing count,
        /// against the five allowed names. The loop does not stop early, but once a mismatch sets
        /// false it can never turn back to true. An empty master list yields true.
        /// </summary>
        private bool CheckTaetigkeitJVEGKonform()
        {
            bool result = true;
            foreach (var item in _ColTaetigkeiten)
            {
                if (item.RechnungGruppe != "Aktenstudium" &&
                    item.RechnungGruppe != "Ladung Ortstermin" &&
                    item.RechnungGruppe != "Durchführung Ortstermin" &&
                    item.RechnungGruppe != "Gutachten erstellen" &&
                    item.RechnungGruppe != "Sonstiges")
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Adds each time entry's TotalStunden to the holder field of its group, which
        /// GetRechnungsGruppe finds from the entry's Taetigkeit name. For example, entries of 2.0 h
        /// Aktenstudium and 1.5 h of an activity missing from the master list give Aktenstudium 2.0
        /// and AufwandSonstiges 1.5, and the two warnings are then shown once after the loop.
        /// </summary>
        private void CreateAufwandStunden()
        {
            bool bAufaddiert = false;
            foreach (var item in _colZeitenErfassenDaten)
            {
                if (item.Status == AbrechnungsStatus.Abrechnen.ToString())
                {
                    string strGruppe = GetRechnungsGruppe(item.Taetigkeit);
                    if (strGruppe == "Aktenstudium") _JvegDataHolder.Aktenstudium += item.TotalStunden;
                    if (strGruppe == "Ladung Ortstermin") _JvegDataHolder.LadungOrtstermin += item.TotalStunden;
                    if (strGruppe == "Durchführung Ortstermin") _JvegDataHolder.DurchfuehrungOrtstermin += item.TotalStunden;
                    if (strGruppe == "Gutachten erstellen") _JvegDataHolder.GutachtenErstellen += item.TotalStunden;
                    if (strGruppe == "Sonstiges") _JvegDataHolder.AufwandSonstiges += item.TotalStunden;

                    // Any other group, including the empty string GetRechnungsGruppe returns for
                    // an unknown activity, was skipped by the five exact tests above and is folded
                    // into AufwandSonstiges here.
                    if (strGruppe != "Aktenstudium" &&
                        strGruppe != "Ladung Ortstermin" &&
                        strGruppe != "Durchführung Ortstermin" &&
                        strGruppe != "Gutachten erstellen" &&
                        strGruppe != "Sonstiges")
                    {
                        _JvegDataHolder.AufwandSonstiges += item.TotalStunden;
                        bAufaddiert = true;
                    }

                }
            }

            // Shown once per Create, however many entries were folded into Sonstiges.
            if (bAufaddiert)
            {
                MessageBox.Show("Unbekannte Rechnungsgruppe wurde auf der RechnungsGruppe SONSTIGES aufaddiert.");
                MessageBox.Show("Bitte die ermittelten Stunden mit dem Leistungsnachweis vergleichen.");
            }
        }

        /// <summary>
        /// Applies the same all-or-nothing test as for activities, here over every expense master
        /// row and the fourteen allowed group names. Sonstiges is accepted in both lists.
        /// </summary>
        private bool CheckAuslagenJVEGKonform()
        {
            bool result = true;
            foreach (var item in _ColAuslagenStammdaten)
            {
                if (item.RechnungGruppe != "Hilfskräfte" &&
                    item.RechnungGruppe != "Sonstige Hilfaufwendungen" &&
                    item.RechnungGruppe != "Fahrt Ortstermin" &&
                    item.RechnungGruppe != "Tagegeld 8-14 h" &&
                    item.RechnungGruppe != "Tagegeld 14-24 h" &&
                    item.RechnungGruppe != "Tagegeld 24 h" &&
                    item.RechnungGruppe != "Digitalaufnahmen Original" &&
                    item.RechnungGruppe != "Digitalaufnahmen Abzüge" &&
                    item.RechnungGruppe != "Fotokopien bis 50 Stück" &&
                    item.RechnungGruppe != "Farb Fotokopien" &&
                    item.RechnungGruppe != "Fotokopien ab 50 Stück" &&
                    item.RechnungGruppe != "Schreibkosten" &&
                    item.RechnungGruppe != "Porto" &&
                    item.RechnungGruppe != "Sonstiges")
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Walks the unbilled expenses and adds each one to the holder fields chosen by its exact
        /// Kurzbezeichnung. Menge, PreisME and Kosten are text and go through GetDouble, so
        /// unparsable values count as 0. An item whose Kurzbezeichnung matches none of the tested
        /// names adds nothing, and no warning is shown, unlike with hours.
        /// </summary>
        private void CreateAuslagenStunden()
        {
            
            foreach (var item in _ColAuslagen)
            {
                // Repeats the query's Abgerechnet filter, so an item already billed adds nothing.
                if (!item.Abgerechnet)
                {
                    // The rate is updated before the quantity because GewichteterSatz needs the
                    // old quantity. With 3 h at 20 already summed and a new 1 h at 40, the rate
                    // becomes (3*20 + 1*40) / 4 = 25 and the hours become 4.
                    if (item.Kurzbezeichnung == "Hilfskräfte")
                    {
                        // Quantities are summed over the entries. Rate fields hold the
                        // quantity-weighted average rate, so quantity times rate gives the total.
                        _JvegDataHolder.HilfskraefteStundenSatz = GewichteterSatz(_JvegDataHolder.HilfskraefteStunden, _JvegDataHolder.HilfskraefteStundenSatz, GetDouble(item.Menge), GetDouble(item.PreisME));
                        _JvegDataHolder.HilfskraefteStunden += GetDouble(item.Menge);
                    }

                    // Only the cost amount is summed. Each entry's Text is appended with a line
                    // break, so the collected text ends with a trailing newline.
                    if (item.Kurzbezeichnung == "Sonstige Hilfaufwendungen")
                    {
                        _JvegDataHolder.SonstigeHilfaufwendungen += GetDouble(item.Kosten);
                        _JvegDataHolder.SonstigeHilfsaufwendungText = _JvegDataHolder.SonstigeHilfsaufwendungText + item.Text + Environment.NewLine;
                    }

                    // Same update order as for Hilfskräfte, here for kilometres and the weighted
                    // price per kilometre.
                    if (item.Kurzbezeichnung == "Fahrt Ortstermin")
                    {
                        _JvegDataHolder.FahrtOrtsterminKostenProKm = GewichteterSatz(_JvegDataHolder.FahrtOrtsterminKm, _JvegDataHolder.FahrtOrtsterminKostenProKm, GetDouble(item.Menge), GetDouble(item.PreisME));
                        _JvegDataHolder.FahrtOrtsterminKm += GetDouble(item.Menge);
                    }

                    // JVEG 2013 (§ 6) pays per diem at two rates, 8 to 24 hours and 24 hours:
                    // Tagegeld14_24 and Tagegeld24 count the days, the ...Kosten fields hold the
                    // amount per day and TagegeldGesamt the sum, as the invoice prints them.
                    if (item.Kurzbezeichnung == "Tagegeld 8-14 h")
                    {
                        // An 8-14 h entry adds its cost to Tagegeld8_14, and its count goes into
                        // the same day counter that 14-24 h entries use.
                        _JvegDataHolder.Tagegeld8_14 += GetDouble(item.Kosten);
                        _JvegDataHolder.Tagegeld14_24 += GetDouble(item.Menge);
                        _JvegDataHolder.TagegeldGesamt += GetDouble(item.Kosten);
                    }

                    if (item.Kurzbezeichnung == "Tagegeld 14-24 h")
                    {
                        _JvegDataHolder.Tagegeld14_24 += GetDouble(item.Menge);
                        _JvegDataHolder.TagegeldGesamt += GetDouble(item.Kosten);
                    }

                    if (item.Kurzbezeichnung == "Tagegeld 24 h")
                    {
                        _JvegDataHolder.Tagegeld24 += GetDouble(item.Menge);
                        // Overwritten rather than averaged, so the unit price of the last matching
                        // entry wins.
                        _JvegDataHolder.Tagegeld24Kosten = GetDouble(item.PreisME);
                        _JvegDataHolder.TagegeldGesamt += GetDouble(item.Kosten);
                    }
                    // Runs after both branches above, so either kind of entry sets
                    // Tagegeld14_24Kosten; again the last entry seen wins.
                    if (item.Kurzbezeichnung == "Tagegeld 8-14 h" || item.Kurzbezeichnung == "Tagegeld 14-24 h")
                        _JvegDataHolder.Tagegeld14_24Kosten = GetDouble(item.PreisME);

                    // Keeps two views of the same entries: the _1/_2 pair with the weighted price,
                    // and FotoOriginal with the last unit price. The cost goes into
                    // FotoAbzugGesamt, which therefore sums originals and prints together.
                    if (item.Kurzbezeichnung == "Digitalaufnahmen Original")
                    {
                        _JvegDataHolder.DigitalaufnahmenOriginal_2 = GewichteterSatz(_JvegDataHolder.DigitalaufnahmenOriginal_1, _JvegDataHolder.DigitalaufnahmenOriginal_2, GetDouble(item.Menge), GetDouble(item.PreisME));
                        _JvegDataHolder.DigitalaufnahmenOriginal_1 += GetDouble(item.Menge);
                        _JvegDataHolder.FotoOriginal += GetDouble(item.Menge);
                        _JvegDataHolder.FotoOriginalKosten = GetDouble(item.PreisME);
                        _JvegDataHolder.FotoAbzugGesamt += GetDouble(item.Kosten);
                    }

                    if (item.Kurzbezeichnung == "Digitalaufnahmen Abzüge")
                    {
                        _JvegDataHolder.DigitalaufnahmenAbzuege_2 = GewichteterSatz(_JvegDataHolder.DigitalaufnahmenAbzuege_1, _JvegDataHolder.DigitalaufnahmenAbzuege_2, GetDouble(item.Menge), GetDouble(item.PreisME));
                        _JvegDataHolder.DigitalaufnahmenAbzuege_1 += GetDouble(item.Menge);
                        _JvegDataHolder.FotoAbzug += GetDouble(item.Menge);
                        _JvegDataHolder.FotoAbzugKosten = GetDouble(item.PreisME);
                        _JvegDataHolder.FotoAbzugGesamt += GetDouble(item.Kosten);
                    }

                    // The cast truncates toward zero for the whole-number copy counters. For
                    // example, a Menge of 12.7 counts as 12 there, while FotokopienBis50_1 keeps
                    // 12.7.
                    if (item.Kurzbezeichnung == "Fotokopien bis 50 Stück")
                    {
                        _JvegDataHolder.FotokopienBis50_2 = GewichteterSatz(_JvegDataHolder.FotokopienBis50_1, _JvegDataHolder.FotokopienBis50_2, GetDouble(item.Menge), GetDouble(item.PreisME));
                        _JvegDataHolder.FotokopienBis50_1 += GetDouble(item.Menge);
                        _JvegDataHolder.KopienBisDIN3Bis50SW += (int)GetDouble(item.Menge);
                        _JvegDataHolder.KostenBisDIN3bis50SW += GetDouble(item.Kosten);
                        _JvegDataHolder.GesamtKostenKopien += GetDouble(item.Kosten);
                    }

                    if (item.Kurzbezeichnung == "Fotokopien ab 50 Stück")
                    {
                        _JvegDataHolder.FotokopienAb50_2 = GewichteterSatz(_JvegDataHolder.FotokopienAb50_1, _JvegDataHolder.FotokopienAb50_2, GetDouble(item.Menge), GetDouble(item.PreisME));
                        _JvegDataHolder.FotokopienAb50_1 += GetDouble(item.Menge);
                        _JvegDataHolder.KopienBisDIN3Ab51SW += (int)GetDouble(item.Menge);
                        _JvegDataHolder.KostenBisDIN3Ab51SW += GetDouble(item.Kosten);
                        _JvegDataHolder.GesamtKostenKopien += GetDouble(item.Kosten);
                    }

                    if (item.Kurzbezeichnung == "Farb Fotokopien")
                    {
                        // Every colour copy goes into the up-to-50 colour counters; this method
                        // never writes the from-51 or from-DIN-A3 colour fields.
                        _JvegDataHolder.FarbFotokopie_2 = GewichteterSatz(_JvegDataHolder.FarbFotokopie_1, _JvegDataHolder.FarbFotokopie_2, GetDouble(item.Menge), GetDouble(item.PreisME));
                        _JvegDataHolder.FarbFotokopie_1 += GetDouble(item.Menge);
                        _JvegDataHolder.KopienBisDIN3Bis50Farbe += (int)GetDouble(item.Menge);
                        _JvegDataHolder.KostenBisDIN3bis50Farbe += GetDouble(item.Kosten);
                        _JvegDataHolder.GesamtKostenKopien += GetDouble(item.Kosten);
                    }

                    // Unlike the other groups, this sums Menge scaled by 1000 and ignores Kosten
                    // and PreisME.
                    if (item.Kurzbezeichnung == "Schreibkosten")
                        _JvegDataHolder.Schreibkosten += GetDouble(item.Menge) * 1000;

                    // Porto takes only the cost amount.
                    if (item.Kurzbezeichnung == "Porto")
                        _JvegDataHolder.Porto += GetDouble(item.Kosten);

                    // Sums the cost and appends the text, the same way as for Sonstige
                    // Hilfaufwendungen.
                    if (item.Kurzbezeichnung == "Sonstiges")
                    {
                        _JvegDataHolder.AuslagenSonstiges += GetDouble(item.Kosten);
                        _JvegDataHolder.AuslagenSonstigesText = _JvegDataHolder.AuslagenSonstigesText + item.Text + Environment.NewLine;
                    }
                   
                }
            }
        }

        /// <summary>
        /// One entry per group with hours, its text taken from the group's master data.
        /// </summary>
        private void CreateAufwandListe()
        {
            // A new list on each call, so entries never pile up across Create runs.
            _AufwandListe = new List<AufwandClass>();
            // The two arrays are parallel: index i pairs a group name with its hour total from the
            // holder.
            string[] gruppen = { "Aktenstudium", "Ladung Ortstermin", "Durchführung Ortstermin", "Gutachten erstellen", "Sonstiges" };
            double[] stunden = { _JvegDataHolder.Aktenstudium, _JvegDataHolder.LadungOrtstermin, _JvegDataHolder.DurchfuehrungOrtstermin, _JvegDataHolder.GutachtenErstellen, _JvegDataHolder.AufwandSonstiges };
            for (int i = 0; i < gruppen.Length; i++)
            {
                // A group with zero or negative hours gets no entry. For example, hours 2, 0, 0,
                // 5, 0 give two entries, Aktenstudium and Gutachten erstellen.
                if (stunden[i] <= 0) continue;
                AufwandClass auf = new AufwandClass();
                auf.RechnungsGruppe = gruppen[i];
                auf.ZeitAufwand = stunden[i];
                // One database lookup per group with hours, matching RechnungGruppe exactly
                // through Session.DefaultSession. If no row is found or its text is empty, the
                // group name itself becomes the line text.
                TaetigkeitenRechnungsGruppe gruppe = Session.DefaultSession.FindObject<TaetigkeitenRechnungsGruppe>(new BinaryOperator("RechnungGruppe", gruppen[i]));
                auf.RechnungsText = gruppe != null && !string.IsNullOrEmpty(gruppe.RechnungsText) ? gruppe.RechnungsText : gruppen[i];
                _AufwandListe.Add(auf);
            }
        }

        /// <summary>
        /// Linear search of the master activities. The first row with the exact name wins; an
        /// unknown name or an empty master list returns an empty string, which CreateAufwandStunden
        /// counts as Sonstiges.
        /// </summary>
        string GetRechnungsGruppe(string strTaetigkeit)
        {
            foreach (Taetigkeiten item in _ColTaetigkeiten)
            {
                if (strTaetigkeit == item.Taetigkeit)
                    return item.RechnungGruppe;
            }
            return "";
        }

      

        /// <summary>
        /// Parses with the current culture and returns 0 for null or unparsable text, so a bad
        /// value drops out of the sums without notice.
        /// </summary>
        private double GetDouble(string str)
        {
            double d = 0;
            double.TryParse(str, out d);
            return d;
        }

        /// <summary>
        /// Merges a new quantity and unit price into a running average weighted by quantity. When
        /// the summed quantity is 0, the new price is returned as is, which avoids dividing by
        /// zero: (0, 0, 0, 0.5) gives 0.5, and (10, 0.5, 30, 0.3) gives (5 + 9) / 40 = 0.35.
        /// </summary>
        private double GewichteterSatz(double mengeBisher, double satzBisher, double menge, double satz)
        {
            double summe = mengeBisher + menge;
            if (summe == 0)
                return satz;
            return (mengeBisher * satzBisher + menge * satz) / summe;
        }
    }

    /// <summary>
    /// Plain totals container. The _1 fields sum quantities and the _2 fields hold the
    /// quantity-weighted average unit price.
    /// </summary>
    public class JvegDataHolder
    {
        /// <summary>
        /// Hours per group as summed by CreateAufwandStunden; AufwandSonstiges also takes the hours
        /// of activities outside the five groups.
        /// </summary>
        public double Aktenstudium = 00.0;
        public double LadungOrtstermin = 00.0;
        public double DurchfuehrungOrtstermin = 00.0;
        public double GutachtenErstellen = 00.0;
        public double AufwandSonstiges = 00.0;

        /// <summary>
        /// The hourly rate is a weighted average, so it is meaningful only together with
        /// HilfskraefteStunden.
        /// </summary>
        public double HilfskraefteStunden = 00.0;
        public double HilfskraefteStundenSatz = 00.0;
        public double SonstigeHilfaufwendungen = 00.0;
        public string SonstigeHilfsaufwendungText = "";

        public double FahrtOrtsterminKm = 00.0;
        public double FahrtOrtsterminKostenProKm = 00.0;
        /// <summary>
        /// Tagegeld8_14 is the one field in this block that sums money.
        /// </summary>
        public double Tagegeld8_14 = 00.0;
        public double Tagegeld14_24 = 00.0;
        public double Tagegeld24 = 00.0;

        public double DigitalaufnahmenOriginal_1 = 00.0;
        public double DigitalaufnahmenOriginal_2 = 00.0;
        public double DigitalaufnahmenAbzuege_1 = 00.0;
        public double DigitalaufnahmenAbzuege_2 = 00.0;
        public double FotokopienBis50_1 = 00.0;
        public double FotokopienBis50_2 = 00.0;
        public double FotokopienAb50_1 = 00.0;
        public double FotokopienAb50_2 = 00.0;
        public double FarbFotokopie_1 = 00.0;
        public double FarbFotokopie_2 = 00.0;
        /// <summary>
        /// Schreibkosten holds the scaled quantity, while Porto and AuslagenSonstiges hold cost
        /// sums.
        /// </summary>
        public double Schreibkosten = 00.0;
        public double Porto = 00.0;
        public double AuslagenSonstiges = 00.0;
        public string AuslagenSonstigesText = "";

        /// <summary>
        /// The expenses as the JVEG 2013 invoice takes them: counts, amounts per piece or day, and
        /// sums. Copies come from the groups up to 50, from 50 and colour (up to DIN A3).
        /// </summary>
        public double Tagegeld14_24Kosten = 00.0;
        public double Tagegeld24Kosten = 00.0;
        public double TagegeldGesamt = 00.0;
        public double FotoOriginal = 00.0;
        public double FotoOriginalKosten = 00.0;
        public double FotoAbzug = 00.0;
        public double FotoAbzugKosten = 00.0;
        public double FotoAbzugGesamt = 00.0;
        /// <summary>
        /// Whole-number counts filled by truncating Menge. RechnungJVEGErstellen never writes the
        /// Ab51Farbe and AbDIN3 counters or their costs.
        /// </summary>
        public int KopienBisDIN3Bis50SW = 0;
        public int KopienBisDIN3Ab51SW = 0;
        public int KopienAbDIN3SW = 0;
        public int KopienBisDIN3Bis50Farbe = 0;
        public int KopienBisDIN3Ab51Farbe = 0;
        public int KopienAbDIN3Farbe = 0;
        public double KostenBisDIN3bis50SW = 00.0;
        public double KostenBisDIN3Ab51SW = 00.0;
        public double KostenAbDIN3SW = 00.0;
        public double KostenBisDIN3bis50Farbe = 00.0;
        public double KostenBisDIN3Ab51Farbe = 00.0;
        public double KostenAbDIN3Farbe = 00.0;
        public double GesamtKostenKopien = 00.0;
    }
}
