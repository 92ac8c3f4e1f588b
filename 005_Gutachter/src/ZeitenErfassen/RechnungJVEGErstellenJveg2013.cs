using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using static FendaRix.GlobalData;
using GutachterDBV60;

namespace ZeitenErfassen
{
	/// <summary>
	/// Sammelt für die JVEG-2013-Rechnung des aktuellen Gutachtens die abzurechnenden Zeiten je
	/// Rechnungsgruppe (_AufwandListe, in der Sortierung der TaetigkeitenRechnungsGruppe) und die
	/// nicht abgerechneten Auslagen (_JvegDataHolder, zugeordnet über die Kurzbezeichnung).
	/// Nachfolger von RechnungJVEGErstellen, das nur fünf feste Gruppen kennt.
	/// </summary>
	public class RechnungJVEGErstellenJveg2013
	{
		public List<AufwandClass> _AufwandListe = new List<AufwandClass>();
		public JvegDataHolder2013 _JvegDataHolder = new JvegDataHolder2013();

		public RechnungJVEGErstellenJveg2013()
		{
		}

		/// <summary>
		/// Baut beide Listen neu auf. false, wenn es weder abzurechnende Zeiten noch Auslagen gibt
		/// oder das Laden scheitert.
		/// </summary>
		public bool Create()
		{
			_AufwandListe = new List<AufwandClass>();
			_JvegDataHolder = new JvegDataHolder2013();
			try
			{
				XPCollection<ZeitenAppointments> zeiten = new XPCollection<ZeitenAppointments>(CriteriaOperator.Parse("[GutachtenID] = (?) AND [Status] = (?)", Gutachter.GlobalData.GutachtenID, AbrechnungsStatus.Abrechnen.ToString()));
				XPCollection<Auslagen> auslagen = new XPCollection<Auslagen>(CriteriaOperator.Parse("[GutachtenID] = (?) AND [Abgerechnet] = False", Gutachter.GlobalData.GutachtenID));
				CreateAufwandListe(zeiten);
				CreateAuslagen(auslagen);
				return zeiten.Count > 0 || auslagen.Count > 0;
			}
			catch (Exception ex)
			{
				string str = string.Format("Fehler in RechnungJVEGErstellenJveg2013.Create Grund = {0}", ex.Message);
				Logger.Logger.Error(str);
				System.Windows.Forms.MessageBox.Show(str);
				return false;
			}
			finally
			{
				if (Gutachter.GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
			}
		}

		/// <summary>
		/// Eine Tätigkeit ohne Stammdaten oder ohne Gruppe zählt zur Gruppe "Sonstiges".
		/// </summary>
		private void CreateAufwandListe(XPCollection<ZeitenAppointments> zeiten)
		{
			Dictionary<string, string> gruppeJeTaetigkeit = new Dictionary<string, string>();
			foreach (Taetigkeiten t in new XPCollection<Taetigkeiten>())
				if (!gruppeJeTaetigkeit.ContainsKey(t.Taetigkeit ?? ""))
					gruppeJeTaetigkeit.Add(t.Taetigkeit ?? "", t.RechnungGruppe);

			Dictionary<string, AufwandClass> gruppen = new Dictionary<string, AufwandClass>();
			foreach (ZeitenAppointments item in zeiten)
			{
				string strGruppe;
				if (!gruppeJeTaetigkeit.TryGetValue(item.Taetigkeit ?? "", out strGruppe) || string.IsNullOrEmpty(strGruppe))
					strGruppe = "Sonstiges";
				AufwandClass auf;
				if (!gruppen.TryGetValue(strGruppe, out auf))
				{
					auf = new AufwandClass();
					auf.RechnungsGruppe = strGruppe;
					auf.RechnungsText = strGruppe;
					gruppen.Add(strGruppe, auf);
				}
				auf.ZeitAufwand += item.TotalStunden;
			}

			// Zuerst die Gruppen in der Reihenfolge der Stammdaten, dann die übrigen
			XPCollection<TaetigkeitenRechnungsGruppe> stamm = new XPCollection<TaetigkeitenRechnungsGruppe>();
			stamm.Sorting.Add(new SortProperty("Sortierung", DevExpress.Xpo.DB.SortingDirection.Ascending));
			foreach (TaetigkeitenRechnungsGruppe g in stamm)
			{
				AufwandClass auf;
				if (g.RechnungGruppe != null && gruppen.TryGetValue(g.RechnungGruppe, out auf))
				{
					if (!string.IsNullOrEmpty(g.RechnungsText)) auf.RechnungsText = g.RechnungsText;
					_AufwandListe.Add(auf);
					gruppen.Remove(g.RechnungGruppe);
				}
			}
			_AufwandListe.AddRange(gruppen.Values);
		}

		private void CreateAuslagen(XPCollection<Auslagen> auslagen)
		{
			JvegDataHolder2013 d = _JvegDataHolder;
			double kosten1424 = 0, kosten24 = 0, kostenOriginal = 0, kostenAbzug = 0;
			foreach (Auslagen item in auslagen)
			{
				double menge = GetDouble(item.Menge);
				double kosten = GetDouble(item.Kosten);
				switch (item.Kurzbezeichnung)
				{
					case "Hilfskräfte": d.HilfskraefteStunden += menge; break;
					case "Sonstige Hilfaufwendungen":
						d.SonstigeHilfaufwendungen += kosten;
						d.SonstigeHilfsaufwendungText += item.Text + Environment.NewLine;
						break;
					case "Fahrt Ortstermin": d.FahrtOrtsterminKm += menge; break;
					case "Tagegeld 8-14 h":
					case "Tagegeld 14-24 h": d.Tagegeld14_24 += menge; kosten1424 += kosten; break;
					case "Tagegeld 24 h": d.Tagegeld24 += menge; kosten24 += kosten; break;
					case "Digitalaufnahmen Original": d.FotoOriginal += menge; kostenOriginal += kosten; break;
					case "Digitalaufnahmen Abzüge": d.FotoAbzug += menge; kostenAbzug += kosten; break;
					case "Fotokopien bis 50 Stück": d.KopienBisDIN3Bis50SW += (int)menge; d.KostenBisDIN3bis50SW += kosten; break;
					case "Fotokopien ab 50 Stück": d.KopienBisDIN3Ab51SW += (int)menge; d.KostenBisDIN3Ab51SW += kosten; break;
					case "Farb Fotokopien": d.KopienBisDIN3Bis50Farbe += (int)menge; d.KostenBisDIN3bis50Farbe += kosten; break;
					case "Porto": d.Porto += kosten; break;
					case "Sonstiges":
						d.AuslagenSonstiges += kosten;
						d.AuslagenSonstigesText += item.Text + Environment.NewLine;
						break;
				}
			}
			d.Tagegeld14_24Kosten = Satz(kosten1424, d.Tagegeld14_24);
			d.Tagegeld24Kosten = Satz(kosten24, d.Tagegeld24);
			d.TagegeldGesamt = kosten1424 + kosten24;
			d.FotoOriginalKosten = Satz(kostenOriginal, d.FotoOriginal);
			d.FotoAbzugKosten = Satz(kostenAbzug, d.FotoAbzug);
			d.FotoAbzugGesamt = kostenOriginal + kostenAbzug;
			d.GesamtKostenKopien = d.KostenBisDIN3bis50SW + d.KostenBisDIN3Ab51SW + d.KostenAbDIN3SW +
								   d.KostenBisDIN3bis50Farbe + d.KostenBisDIN3Ab51Farbe + d.KostenAbDIN3Farbe;
		}

		/// <summary>
		/// Betrag je Stück; ohne Anzahl 0.
		/// </summary>
		private static double Satz(double kosten, double anzahl)
		{
			return anzahl > 0 ? kosten / anzahl : 0.0;
		}

		private static double GetDouble(string str)
		{
			double d = 0;
			double.TryParse(str, out d);
			return d;
		}
	}
}
