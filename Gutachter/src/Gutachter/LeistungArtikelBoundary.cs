/*
 * Reads, updates, creates and deletes LeistungArtikel records through XPO, looks them up by Nummer
 * or Kurzbezeichnung, and fills a ComboBox with them. Most methods work on Session.DefaultSession
 * and, in finally, disconnect it when GlobalData.DBCoseAfterUse is set; NewDatas instead opens its
 * own Session on the same connection string and always disconnects that one. Saves and deletes are
 * skipped with a message box while DBReadOnlyModus is set. Exceptions are not rethrown: each is
 * logged with Logger.Debug, shown in a message box, and turned into a null, false or 0 result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static FendaRix.GlobalData;
using GutachterDBV60;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Gutachter
{
    public class LeistungArtikelBoundary
    {
        public LeistungArtikelBoundary()
        {

        }
        /// <summary>
        /// Returns the record whose Nummer equals the argument, or null when none matches or the
        /// lookup throws.
        /// </summary>
        public LeistungArtikel LoadDatas(int Nummer)
        {
            LeistungArtikel data = null;
            try
            {
                data =(LeistungArtikel) Session.DefaultSession.FindObject(typeof(LeistungArtikel), new BinaryOperator("Nummer", Nummer));
            }
            catch (Exception ex)
            {
                string txt = String.Format("Fehler beim speichern der Daten Grund={0}", ex.Message);
                Logger.Debug(txt);
                MessageBox.Show(txt);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return data;
        }

        /// <summary>
        /// Same lookup as LoadDatas but matching Kurzbezeichnung; FindObject returns a single
        /// object even if several records share that text.
        /// </summary>
        public LeistungArtikel LoadDataKurzbezeichnung(string strKurzbezeichnung)
        {
            LeistungArtikel data = null;
            try
            {
                data =(LeistungArtikel) Session.DefaultSession.FindObject(typeof(LeistungArtikel), new BinaryOperator("Kurzbezeichnung", strKurzbezeichnung));
            }
            catch (Exception ex)
            {
                string txt = String.Format("Fehler beim speichern der Daten Grund={0}", ex.Message);
                Logger.Debug(txt);
                MessageBox.Show(txt);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return data;
        }

        /// <summary>
        /// Updates an existing record: the stored object with data.Nummer is fetched, and its
        /// Kurzbezeichnung, Einheit, PreisProEinheit and RechnungsText are overwritten from data.
        /// If no record has that Nummer, gData is null, the first assignment throws and the method
        /// returns false. In read-only mode it returns true although nothing was saved.
        /// </summary>
        public bool SaveDatas(LeistungArtikel data)
        {
            LeistungArtikel gData = null;
            try
            {
                gData =(LeistungArtikel) Session.DefaultSession.FindObject(
                                                         typeof(LeistungArtikel),
                                                         new BinaryOperator("Nummer", data.Nummer));
                gData.Kurzbezeichnung = data.Kurzbezeichnung;
                gData.Einheit = data.Einheit;
                gData.PreisProEinheit = data.PreisProEinheit;                
                gData.RechnungsText = data.RechnungsText;
                if (!FendaRix.GlobalData.DBReadOnlyModus)
                {
                    gData.Save();
                }
                else
                {
                    MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (Exception ex)
            {
                string txt=String.Format("Fehler beim speichern der Daten Grund={0}",ex.Message);
                Logger.Debug(txt);
                MessageBox.Show(txt);
                return false;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
    
            return true;
        }

        /// <summary>
        /// Inserts a new record built from data in a separate Session. Nummer is copied as given,
        /// without checking whether a record with that number already exists.
        /// </summary>
        public bool NewDatas(LeistungArtikel data)
        {
            Session uow = new Session();
            uow.ConnectionString = Session.DefaultSession.ConnectionString;
            try
            {
                LeistungArtikel gData = new LeistungArtikel(uow);
                gData.Nummer = data.Nummer;
                gData.Kurzbezeichnung = data.Kurzbezeichnung;
                gData.Einheit = data.Einheit;
                gData.PreisProEinheit = data.PreisProEinheit;
                gData.RechnungsText = data.RechnungsText;                
                if (!FendaRix.GlobalData.DBReadOnlyModus)
                {
                    gData.Save();
                }
                else
                {
                    MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (Exception ex)
            {
                string txt = String.Format("Fehler beim speichern der Daten Grund={0}", ex.Message);
                Logger.Debug(txt);
                MessageBox.Show(txt);
                return false;
            }
            finally
            {
                // This private session is disconnected on every path, independent of
                // DBCoseAfterUse.
                uow.Disconnect();
            }
            return true;

        }

        public void FillCombo(ComboBox box)
        {
            // The box is cleared before the query runs, so after an error it holds only the
            // entries added before the failure.
            box.Items.Clear();
            try
            {
                XPCollection coll = new
                    XPCollection(Session.DefaultSession, typeof(LeistungArtikel));
                coll.Sorting.AddRange(new SortProperty[]
                   {
                    new SortProperty("Nummer", DevExpress.Xpo.DB.SortingDirection.Ascending)
                   });                
                // Items follow ascending Nummer; for example, records 2 "B" and 1 "A" appear as A,
                // B. Only Kurzbezeichnung is added to the box.
                foreach(LeistungArtikel data in coll)
                {
                    box.Items.Add(data.Kurzbezeichnung);
                }
            }
            catch (Exception ex)
            {
                string txt = String.Format("Fehler beim speichern der Daten Grund={0}", ex.Message);
                Logger.Debug(txt);
                MessageBox.Show(txt);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Finds the largest Nummer by sorting descending and returning the first element: numbers
        /// 3, 7, 5 sort to 7, 5, 3, giving 7. An empty table or an error yields 0.
        /// </summary>
        public int FindHoechsteNummer()
        {
            try
            {
                XPCollection coll = new
                   XPCollection(Session.DefaultSession, typeof(LeistungArtikel));

                coll.Sorting.AddRange(new SortProperty[]
                   {
                    new SortProperty("Nummer", DevExpress.Xpo.DB.SortingDirection.Descending)
                   });

                foreach (LeistungArtikel data in coll)
                {
                    return data.Nummer;
                }
            }
            catch (Exception ex)
            {
                string txt = String.Format("Fehler FindHoeschsteNummer Grund={0}", ex.Message);
                Logger.Debug(txt);
                MessageBox.Show(txt);
            }
            finally
            {
                // Also runs when the loop returns early, because finally executes before the
                // method exits.
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return 0;

        }

        /// <summary>
        /// Deletes the record with this Nummer; a missing record does nothing, and read-only mode
        /// only shows a message.
        /// </summary>
        public void Loeschen(int Nummer)
        {
            LeistungArtikel data = null;
            try
            {
                data =(LeistungArtikel) Session.DefaultSession.FindObject(typeof(LeistungArtikel), new BinaryOperator("Nummer", Nummer));
                if (data != null)
                {
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                        data.Delete();
                    else
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (Exception ex)
            {
                string txt = String.Format("Fehler beim loeschen der Daten Grund={0}", ex.Message);
                Logger.Debug(txt);
                MessageBox.Show(txt);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }
    }
}
