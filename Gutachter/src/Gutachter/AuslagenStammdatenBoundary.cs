/*
 * Reads, writes, lists and deletes expense master records through the default persistence session,
 * finding a record by its Sortierung value. Each method catches its own exceptions, logs the
 * message at debug level and shows it in a message box, then returns null, false or 0 instead of
 * rethrowing. Every method except NewDatas disconnects the default session in a finally block when
 * GlobalData.DBCoseAfterUse is set. Saving and deleting are skipped with a message while
 * FendaRix.GlobalData.DBReadOnlyModus is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterDBV60;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Gutachter
{
    public class AuslagenStammdatenBoundary
    {
        public AuslagenStammdatenBoundary()
        {
        }

        /// <summary>
        /// Returns the first record whose Sortierung equals the argument, or null when none matches
        /// or the query throws.
        /// </summary>
        public AuslagenStammdaten LoadDatas(int Sortierung)
        {
            AuslagenStammdaten data = null;
            try
            {
                data = (AuslagenStammdaten)Session.DefaultSession.FindObject(typeof(AuslagenStammdaten), new BinaryOperator("Sortierung", Sortierung));
            }
            catch (Exception e)
            {
                var strLogErrorText = string.Format("Fehler LoadDatas Grund={0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strLogErrorText);
                MessageBox.Show(strLogErrorText);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return data;
        }
        /// <summary>
        /// Both conditions must hold, since a GroupOperator without an explicit type combines its
        /// operands with And. The first argument is matched against the RechnungGruppe column, so
        /// ("Fahrt", "Kilometer") finds the record with group "Fahrt" and text "Kilometer". Returns
        /// null when none matches or on error.
        /// </summary>
        public AuslagenStammdaten LoadDataKurzbezeichnung(string strKurzbezeichnung,string strRechnungsText)
        {
            AuslagenStammdaten data = null;
            try
            {
                var ka = new GroupOperator();
                ka.Operands.Add(new BinaryOperator("RechnungGruppe", strKurzbezeichnung));
                ka.Operands.Add(new BinaryOperator("RechnungsText", strRechnungsText));
                data = (AuslagenStammdaten)Session.DefaultSession.FindObject(typeof(AuslagenStammdaten), ka);
            }
            catch (Exception e)
            {
                var strLogErrorText = string.Format("Fehler beim speichern der Daten Grund={0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strLogErrorText);
                MessageBox.Show(strLogErrorText);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return data;
        }
        /// <summary>
        /// Looks up by RechnungsText alone; the one-operand group acts like the plain
        /// BinaryOperator. When several records share the text, FindObject returns just one of
        /// them.
        /// </summary>
        public AuslagenStammdaten LoadDataRechnungsText(string strRechnungsText)
        {
            AuslagenStammdaten data = null;
            try
            {
                var ka = new GroupOperator();
                ka.Operands.Add(new BinaryOperator("RechnungsText", strRechnungsText));
                data = (AuslagenStammdaten)Session.DefaultSession.FindObject(typeof(AuslagenStammdaten), ka);
            }
            catch (Exception e)
            {
                var strLogErrorText = string.Format("Fehler beim speichern der Daten Grund={0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strLogErrorText);
                MessageBox.Show(strLogErrorText);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return data;
        }


        /// <summary>
        /// Updates the stored record that has data.Sortierung, copying group, unit, price and text.
        /// Sortierung is only the lookup key and is not changed here. If no record has that
        /// Sortierung, FindObject yields null, the first assignment throws, and the catch turns
        /// this into false.
        /// </summary>
        public bool SaveDatas(AuslagenStammdaten data)
        {
            AuslagenStammdaten doc = null;
            try
            {
                doc = (AuslagenStammdaten)Session.DefaultSession.FindObject(typeof(AuslagenStammdaten), new BinaryOperator("Sortierung", data.Sortierung));
                doc.RechnungGruppe = data.RechnungGruppe;
                doc.Einheit = data.Einheit;
                doc.PreisProEinheit = data.PreisProEinheit;
                doc.RechnungsText = data.RechnungsText;
                // In read-only mode nothing is saved, but after the message the method still
                // returns true.
                if (!FendaRix.GlobalData.DBReadOnlyModus) {
                    doc.Save();
                } else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
            }
            catch (Exception e)
            {
                var strLogErrorText = string.Format("Fehler beim speichern der Daten Grund={0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strLogErrorText);
                MessageBox.Show(strLogErrorText);
                return false;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return true;
        }

        /// <summary>
        /// Creates a new record from all five fields of data, including Sortierung. No uniqueness
        /// check is made here, so the caller has to supply a number not yet in use; otherwise
        /// lookups by Sortierung can hit either record. Unlike the other methods, this one has no
        /// finally block, so the session is left connected.
        /// </summary>
        public bool NewDatas(AuslagenStammdaten data)
        {
            try
            {
                var doc = new AuslagenStammdaten();
                doc.Sortierung = data.Sortierung;
                doc.RechnungGruppe = data.RechnungGruppe;
                doc.Einheit = data.Einheit;
                doc.PreisProEinheit = data.PreisProEinheit;
                doc.RechnungsText = data.RechnungsText;
                if (!FendaRix.GlobalData.DBReadOnlyModus)
                {
                    doc.Save();
                }
                else
                {
                    MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (Exception e)
            {
                var strLogErrorText = string.Format("Fehler beim speichern der Daten Grund={0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strLogErrorText);
                MessageBox.Show(strLogErrorText);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears the list first, so repeated calls do not duplicate entries. It then adds only the
        /// RechnungsText values, in ascending Sortierung order. On an error the box stays empty or
        /// partly filled.
        /// </summary>
        public void FillCombo(ComboBox box)
        {
            box.Items.Clear();
            try
            {
                var doc = new XPCollection(Session.DefaultSession, typeof(AuslagenStammdaten));
                doc.Sorting.AddRange(new SortProperty[] { new SortProperty("Sortierung", DevExpress.Xpo.DB.SortingDirection.Ascending) });
                foreach (AuslagenStammdaten mydata in doc)
                {
                    box.Items.Add(mydata.RechnungsText);
                }
            }
            catch (Exception e)
            {
                var strLogErrorText = string.Format("Fehler beim speichern der Daten Grund={0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strLogErrorText);
                MessageBox.Show(strLogErrorText);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Binds the combo to a table built from a raw SQL query with the two columns
        /// RechnungGruppe and RechnungsText, in Sortierung order. A new DataSource replaces the
        /// earlier binding; if the query throws, the old binding stays.
        /// </summary>
        public void FillCombo(UltraCombo box)
        {
            try
            {
                var dt = DatabaseUtilities.GetDataTable("select RechnungGruppe,RechnungsText from AuslagenStammdaten order by Sortierung");
                box.DataSource = dt;
            }
            catch (Exception e)
            {
                var strLogErrorText = string.Format("Fehler beim speichern der Daten Grund={0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strLogErrorText);
                MessageBox.Show(strLogErrorText);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Sorts descending by Sortierung and returns the first record's value, which is the
        /// maximum. For stored values 1, 3 and 7 the loop returns 7 on its first pass. An empty
        /// table or an error gives 0.
        /// </summary>
        public int FindHoechsteNummer()
        {
            try
            {
                var doc = new XPCollection(Session.DefaultSession, typeof(AuslagenStammdaten));
                doc.Sorting.AddRange(new SortProperty[] { new SortProperty("Sortierung", DevExpress.Xpo.DB.SortingDirection.Descending) });
                foreach (AuslagenStammdaten mydata in doc)
                {
                    return mydata.Sortierung;
                }
            }
            catch (Exception e)
            {
                var strLogErrorText = string.Format("Fehler beim speichern der Daten Grund={0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strLogErrorText);
                MessageBox.Show(strLogErrorText);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Checks read-only mode before any database access. A Sortierung with no record is ignored
        /// without a message.
        /// </summary>
        public void Loeschen(int Sortierung)
        {
            if (FendaRix.GlobalData.DBReadOnlyModus)
            {
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
                return ;
            }
            AuslagenStammdaten data = null;
            try
            {
                data = (AuslagenStammdaten)Session.DefaultSession.FindObject(typeof(AuslagenStammdaten), new BinaryOperator("Sortierung", Sortierung));
                if (data != null)
                {
                    data.Delete();

                }
            }
            catch (Exception e)
            {
                var strLogErrorText = string.Format("Fehler beim loeschen der Daten Grund={0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strLogErrorText);
                MessageBox.Show(strLogErrorText);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }
    }
}
