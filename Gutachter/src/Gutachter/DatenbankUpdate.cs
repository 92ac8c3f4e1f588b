/*
 * Applies bulk data updates through the XPO default session. UpdateBilddokumentationParameter sets
 * the FelderAktualisieren flag on the picture-documentation parameter row where TerminaID is 1.
 * SetBesichtigungInGutachtenIDs walks every report record and copies an inspection object from the
 * detail record for that report type into Besichtigungsort. Both methods show errors in a message
 * box rather than throwing, and they skip Save in read-only mode. Both disconnect the session at
 * the end when the close-after-use flag is set.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Gutachter
{
    public class DatenbankUpdate
    {
        public static void UpdateBilddokumentationParameter()
        {
            try
            {
                GutachterDBV60.BildDokumentationsParameter DatenPfade = (GutachterDBV60.BildDokumentationsParameter)Session.DefaultSession.FindObject(
                    typeof(GutachterDBV60.BildDokumentationsParameter),
                    new BinaryOperator("TerminaID", 1));

                // If no row has TerminaID 1, nothing changes and no message is shown.
                if (DatenPfade != null)
                {
                    DatenPfade.FelderAktualisieren = true;
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        DatenPfade.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Error UpdateBilddokumentationsParameter Grund = {0}", ex.Message));
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }

        public static void SetBesichtigungInGutachtenIDs()
        {
            try
            {
                // Loads all GutachtenIDs records. Each one then gets its own detail lookup and its
                // own Save, so the cost grows with the number of reports.
                XPCollection GutachtenCollection = new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.GutachtenIDs));

                foreach (GutachterDBV60.GutachtenIDs Gd in GutachtenCollection)
                {
                    // Type 1 takes Besichtigungsobjekt from the court data record.
                    if (Gd.GutachtenTyp == 1)  // Gericht
                    {
                        GutachterDBV60.GutachtenGerichtsDaten GerichtsDaten = (GutachterDBV60.GutachtenGerichtsDaten)Session.DefaultSession.FindObject(
                          typeof(GutachterDBV60.GutachtenGerichtsDaten),
                          new BinaryOperator("GutachtenID", Gd.GutachtenID));
                        // A missing detail record leaves the current Besichtigungsort as it is.
                        if (GerichtsDaten != null)
                        {
                            Gd.Besichtigungsort = GerichtsDaten.Besichtigungsobjekt;
                        }
                    }
                    // Types 2 and 3 both read the private data record. The local variable keeps
                    // the name GerichtsDaten even though it holds a different type here.
                    if ((Gd.GutachtenTyp == 3) || (Gd.GutachtenTyp == 2)) // Privat und versicherung
                    {
                        GutachterDBV60.GutachtenPrivatDaten GerichtsDaten = (GutachterDBV60.GutachtenPrivatDaten)Session.DefaultSession.FindObject(
                          typeof(GutachterDBV60.GutachtenPrivatDaten),
                          new BinaryOperator("GutachtenID", Gd.GutachtenID));
                        if (GerichtsDaten != null)
                        {
                            Gd.Besichtigungsort = GerichtsDaten.BesichtigungsObjekt;
                        }
                    }

                    // Type 4 uses SchadensObjekt from the insurance data. Any other type leaves
                    // Besichtigungsort unchanged, but the record still reaches the save step
                    // below.
                    if (Gd.GutachtenTyp == 4) // Versicherung
                    {
                        GutachterDBV60.GutachtenVersicherungDaten GerichtsDaten = (GutachterDBV60.GutachtenVersicherungDaten)Session.DefaultSession.FindObject(
                          typeof(GutachterDBV60.GutachtenVersicherungDaten),
                          new BinaryOperator("GutachtenID", Gd.GutachtenID));
                        if (GerichtsDaten != null)
                        {
                            Gd.Besichtigungsort = GerichtsDaten.SchadensObjekt;
                        }
                    }


                    // The check sits inside the loop, so in read-only mode the message box appears
                    // once for each record.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        Gd.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception ends the whole loop, and records saved before it are not rolled
                // back by this code.
                MessageBox.Show(string.Format("Error SetBesichtigungInGutachtenIDs Grund = {0}", ex.Message));
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }
    }
}
