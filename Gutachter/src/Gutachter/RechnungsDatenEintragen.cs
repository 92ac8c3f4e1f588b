/*
 * Computes the payment and remaining-amount fields of an invoice from an advance payment, and then
 * stores the invoice. The steps run in this order: parse the advance, fill the Zahlungseingang
 * fields, derive the net/VAT/gross remainder, and optionally overwrite the invoice totals with
 * that remainder. After that it optionally truncates the gross remainder for court reports and
 * saves the invoice unless the database is read-only. Parameters 2214 and 2086 from
 * GlobalData.Parameter switch these branches. Any parse failure shows a message and returns before
 * anything is saved.
 */
using System;
using System.Windows.Forms;
using GutachterDBV60;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using FendaRix;
using static FendaRix.GlobalData;

namespace Gutachter
{
    public class RechnungsDatenEintragen
  {   
      public static void SaveRechnungsDaten(RechnungsDaten rech, string strVorschuss)
      {          
          double dVorschuss = 0;

          try
          {
              // An empty advance counts as none; any other unparsable advance is reported and
              // nothing is stored.
              dVorschuss = Convert.ToDouble(strVorschuss);
              rech.Vorschuss = strVorschuss;
          }
          catch
          {
              if (strVorschuss.Trim().Length > 0)
              {
                  MessageBox.Show("Der Vorschuss ist keine gültige Zahl");
                  return;
              }
          }
          
          // Read once and used twice: it decides whether the advance counts as a received payment,
          // and whether the invoice totals are replaced by the remainder.
          string strParam = GlobalData.Parameter.GetParameter(2214);

          double dNetto = 0;
          double dBrutto = 0;
          double.TryParse(rech.Nettobetrag,out dNetto);
          double.TryParse(rech.Bruttobetrag, out dBrutto);
          
          // A zero or negative advance zeroes the payment fields. With 2214 = "1", an advance of
          // 200 at MwSt 19 gives a net of 200.00, VAT of 38 and a gross of 238.00.
          if (dVorschuss > 0)
          {
              if (strParam != "1")
              {
                  rech.ZahlungseingangBetragNetto = "0,00";
                  rech.ZahlungseingangBetragMwst = "0,00";
                  rech.ZahlungseingangBetragBrutto = "0,00";
              }
              else
              {
                  rech.ZahlungseingangBetragNetto = dVorschuss.ToString("F");
                  rech.ZahlungseingangBetragMwst = (dVorschuss * GlobalData.MwSt / 100).ToString();
                  rech.ZahlungseingangBetragBrutto = (dVorschuss + (dVorschuss * GlobalData.MwSt / 100)).ToString("F");
              }
          }             
          else
          {
              rech.ZahlungseingangBetragNetto = "0,00";
              rech.ZahlungseingangBetragMwst = "0,00";
              rech.ZahlungseingangBetragBrutto = "0,00";
          }

          double  dRestBetragNetto = 0;
          double  dRestBetragMWSt = 0;
          double  dRestBetragBrutto = 0;    

          try
          {
              // Any conversion failure here is reported and the invoice is not saved.
              dRestBetragNetto = Convert.ToDouble(rech.Nettobetrag) - Convert.ToDouble(rech.Vorschuss);              
              
              // The stored invoice VAT only decides whether VAT applies; the rate itself comes
              // from GlobalData.MwSt. For example, a net of 1000 with an advance of 200 at 19
              // gives 800, 152 and 952.
              if (Convert.ToDouble(rech.MwSt) > 0)
              {
                  dRestBetragMWSt = dRestBetragNetto * ((double)GlobalData.MwSt / 100);
                  dRestBetragBrutto = dRestBetragNetto + dRestBetragMWSt;
              }             
              else
              {
                  dRestBetragMWSt = 0;
                  dRestBetragBrutto = dRestBetragNetto;
              }
          }
          catch
          {
              MessageBox.Show("Netto, Vorschuss oder MwSt der Rechnung ist keine gültige Zahl");
              return;
          }

          rech.RestbetragNetto = dRestBetragNetto.ToString("F");
          rech.RestbetragMwst = dRestBetragMWSt.ToString("F");
          rech.RestbetragBrutto = dRestBetragBrutto.ToString("F");

		  // This must follow the Restbetrag assignments because it copies them; the invoice totals
		  // then equal the remainder.
		  if (strParam != "1")
		  {
              rech.Nettobetrag = rech.RestbetragNetto;
              rech.MwSt = rech.RestbetragMwst;
              rech.Bruttobetrag = rech.RestbetragBrutto;
		  }

          if (GlobalData.Parameter.GetParameter(2086) == "1")
		  {
            GutachtenIDManager manager = new GutachtenIDManager();
            GutachtenTyp gt = manager.GetGutachtenTyp(GlobalData.GutachtenID);

            if (gt == GutachtenTyp.Gerichtlich)
            {
                decimal dAbgerundeterBetrag = 0;
                decimal.TryParse(rech.RestbetragBrutto,out dAbgerundeterBetrag);
                int intAbgerundet = (int) dAbgerundeterBetrag;
                rech.RestbetragBrutto = intAbgerundet.ToString("F");                
            }

          }          


          // In read-only mode the fields of rech have already been changed in memory but are not
          // persisted.
          if (FendaRix.GlobalData.DBReadOnlyModus == false)
          {
              rech.Save();
          }
          else
          {
              System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
          }
      }
    }
}
