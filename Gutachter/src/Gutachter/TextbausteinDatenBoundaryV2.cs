/*
 * Reads and writes text snippets stored as TextbausteinV2 rows, each identified by four key parts:
 * Hauptgruppe, Gruppe, Untergruppe and Textbaustein. The list methods run plain SQL over OleDb
 * through GlobalData.ConnectionStringDBv2OleDb and return a filled DataSet, either of all key
 * columns in ID order or of the distinct values of one key column in sorted order. GetText,
 * SaveText and LoescheTextbaustein instead use the XPO default session. Each of these builds an
 * AND group of equality conditions and works on the one object FindObject returns. Errors are
 * logged and shown in a message box, and the session methods disconnect the default session
 * afterwards whenever GlobalData.DBCoseAfterUse is set.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using System;
using GutachterDBV60;
using System.IO;using System.Windows.Forms;using System.Data.OleDb;using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace Gutachter
{
    /// <summary>
    /// Holds no fields, so instances carry no state; every list call builds its own connection and
    /// adapter, and the session methods share only Session.DefaultSession.
    /// </summary>
    public class TextbausteinDatenBoundaryV2
    {
        public TextbausteinDatenBoundaryV2()
        {

        }

        /// <summary>
        /// Returns the four key columns of every row, without the Text column, ordered by ID; on
        /// any exception it returns null, so callers must check for null before reading Tables[0].
        /// </summary>
        public DataSet GetDataset()
        {
            try
            {
                DataSet dsSetting = new DataSet();
                // The connection is never opened here; DataAdapter.Fill opens a closed connection
                // itself and closes it again once the table is filled.
                OleDbConnection DBConnectionSetting = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                string SqlSetting;

                SqlSetting = @"Select Hauptgruppe,Gruppe,Untergruppe,Textbaustein from TextbausteinV2 order by ID";

                OleDbDataAdapter daSetting = new OleDbDataAdapter(SqlSetting, DBConnectionSetting);
                // Fill writes the rows into a single new table in dsSetting, which becomes
                // Tables[0].
                daSetting.Fill(dsSetting);

                return dsSetting;
            }
            catch (Exception ex)
            {
                String strMsg = String.Format("Fehler beim Laden der Textbausteine (GetHauptgruppe) Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
                return null;
            }
        }


        /// <summary>
        /// Lists each distinct Hauptgruppe once, sorted ascending, through GROUP BY; returns null
        /// on error.
        /// </summary>
        public DataSet GetHauptgruppe()
        {
            try
            {
                DataSet dsSetting = new DataSet();
                OleDbConnection DBConnectionSetting = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                string SqlSetting;

                SqlSetting = @"Select Hauptgruppe from TextbausteinV2 Group by Hauptgruppe order by Hauptgruppe";

                OleDbDataAdapter daSetting = new OleDbDataAdapter(SqlSetting, DBConnectionSetting);
                daSetting.Fill(dsSetting);

                return dsSetting;
            }
            catch (Exception ex)
            {
                String strMsg = String.Format("Fehler beim Laden der Textbausteine (GetHauptgruppe) Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
                return null;
            }
        }

        /// <summary>
        /// Collects distinct Gruppe values across the whole table, not only those under one
        /// Hauptgruppe, so a Gruppe used under two Hauptgruppen appears once.
        /// </summary>
        public DataSet GetGruppe()
        {
            try
            {
                DataSet dsSetting = new DataSet();
                OleDbConnection DBConnectionSetting = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                string SqlSetting;

                SqlSetting = @"Select Gruppe from TextbausteinV2 Group by Gruppe order by Gruppe";

                OleDbDataAdapter daSetting = new OleDbDataAdapter(SqlSetting, DBConnectionSetting);
                daSetting.Fill(dsSetting);

                return dsSetting;
            }
            catch (Exception ex)
            {
                String strMsg = String.Format("Fehler beim Laden der Textbausteine (GetGruppe) Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
                return null;
            }
        }


        /// <summary>
        /// Collects distinct Untergruppe values from the whole table in the same way, independent
        /// of the other key parts; returns null on error.
        /// </summary>
        public DataSet GetUntergruppe()
        {
            try
            {
                DataSet dsSetting = new DataSet();
                OleDbConnection DBConnectionSetting = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                string SqlSetting;

                SqlSetting = @"Select Untergruppe from TextbausteinV2 Group by Untergruppe order by Untergruppe";

                OleDbDataAdapter daSetting = new OleDbDataAdapter(SqlSetting, DBConnectionSetting);
                daSetting.Fill(dsSetting);

                return dsSetting;
            }
            catch (Exception ex)
            {
                String strMsg = String.Format("Fehler beim Laden der Textbausteine (GetUntergruppe) Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
                return null;
            }
        }


        /// <summary>
        /// Lists distinct Textbaustein names over all groups; for example, two rows named "A" under
        /// different Hauptgruppen yield a single row "A".
        /// </summary>
        public DataSet GetTextbaustein()
        {
            try
            {
                DataSet dsSetting = new DataSet();
                OleDbConnection DBConnectionSetting = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                string SqlSetting;

                SqlSetting = @"Select Textbaustein from TextbausteinV2 Group by Textbaustein order by Textbaustein";

                OleDbDataAdapter daSetting = new OleDbDataAdapter(SqlSetting, DBConnectionSetting);
                daSetting.Fill(dsSetting);

                return dsSetting;
            }
            catch (Exception ex)
            {
                String strMsg = String.Format("Fehler beim Laden der Textbausteine (GetUntergruppe) Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
                return null;
            }

        }


        /// <summary>
        /// Looks up the Text of a snippet, treating every empty key part as a wildcard. For
        /// example, ("X", "", "", "Y") filters on Hauptgruppe = X AND Textbaustein = Y only.
        /// Returns "" when nothing matches or an error occurs. A null argument throws on .Length;
        /// the catch block handles it, and the method still returns "".
        /// </summary>
        public String GetText(String strHauptgruppe, String strGruppe, String strUntergruppe, String strTextbaustein)
        {
            String strText = "";
            try
            {
                // The parameterless GroupOperator combines its operands with AND, so each added
                // condition narrows the search.
                DevExpress.Data.Filtering.GroupOperator go = new DevExpress.Data.Filtering.GroupOperator();
                if (strHauptgruppe.Length > 0) go.Operands.Add(new BinaryOperator("Hauptgruppe", strHauptgruppe, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                if (strGruppe.Length > 0) go.Operands.Add(new BinaryOperator("Gruppe", strGruppe, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                if (strUntergruppe.Length > 0) go.Operands.Add(new BinaryOperator("Untergruppe", strUntergruppe, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                if (strTextbaustein.Length > 0) go.Operands.Add(new BinaryOperator("Textbaustein", strTextbaustein, DevExpress.Data.Filtering.BinaryOperatorType.Equal));

                // FindObject yields one object even if several rows match the partial key, so with
                // wildcards the result may be any one of them.
                TextbausteinV2 tbsuche = (TextbausteinV2)Session.DefaultSession.FindObject(typeof(TextbausteinV2), go);

                if (tbsuche != null)
                {
                    strText = tbsuche.Text;
                }

            }
            catch (Exception ex)
            {
                String strMsg = String.Format("Fehler beim Laden der Textbausteine (GetComboValues) Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
            }
            finally
            {
                // Runs on success and on error alike, so the session is released before strText is
                // returned.
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return strText;
        }



        /// <summary>
        /// Updates the snippet with exactly this four-part key if one exists, otherwise creates it.
        /// Returns false only when an exception occurs; in read-only mode nothing is written, a
        /// message is shown, and the method still returns true.
        /// </summary>
        public Boolean SaveText(String strHauptgruppe, String strGruppe, String strUntergruppe, String strTextbaustein, String Text)
        {
            try
            {
                DevExpress.Data.Filtering.GroupOperator go = new DevExpress.Data.Filtering.GroupOperator();
                // Unlike GetText, every key part must match exactly, empty parts included, so only
                // the snippet with exactly this key is overwritten.
                go.Operands.Add(new BinaryOperator("Hauptgruppe", strHauptgruppe, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                go.Operands.Add(new BinaryOperator("Gruppe", strGruppe, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                go.Operands.Add(new BinaryOperator("Untergruppe", strUntergruppe, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                go.Operands.Add(new BinaryOperator("Textbaustein", strTextbaustein, DevExpress.Data.Filtering.BinaryOperatorType.Equal));

                TextbausteinV2 tbsuche = (TextbausteinV2)Session.DefaultSession.FindObject(typeof(TextbausteinV2), go);

                if (tbsuche != null)
                {
                    // The key fields already equal the search values because of the exact match,
                    // so in practice only Text changes.
                    tbsuche.Hauptgruppe = strHauptgruppe;
                    tbsuche.Gruppe = strGruppe;
                    tbsuche.Untergruppe = strUntergruppe;
                    tbsuche.Textbaustein = strTextbaustein;
                    tbsuche.Text = Text;

                    // In read-only mode the new Text stays only on the in-memory object and is not
                    // written to the database.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        tbsuche.Save();
                    }
                    else
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
                else
                {
                    // No object carries this exact key, so a new one is built from all four key
                    // parts and the text.
                    TextbausteinV2 tb = new TextbausteinV2();
                    tb.Hauptgruppe = strHauptgruppe;
                    tb.Gruppe = strGruppe;
                    tb.Untergruppe = strUntergruppe;
                    tb.Textbaustein = strTextbaustein;
                    tb.Text = Text;

                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        tb.Save();
                    }
                    else
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }

            }
            catch (Exception ex)
            {
                String strMsg = String.Format("Fehler beim Saven des Textbausteines (SaveText) Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
                return false;
            }
            finally
            {
                // Disconnects after both the save path and the error path when DBCoseAfterUse is
                // set.
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }

            return true;
        }

        /// <summary>
        /// Deletes the single snippet whose four key parts all match exactly, empty strings
        /// included. Returns true when nothing matched or read-only mode blocked the delete; it
        /// returns false only after an exception.
        /// </summary>
        public Boolean LoescheTextbaustein(String strHauptgruppe, String strGruppe, String strUntergruppe, String strTextbaustein)
        {
            try
            {
                DevExpress.Data.Filtering.GroupOperator go = new DevExpress.Data.Filtering.GroupOperator();
                // Every key part must match exactly, empty parts included; only one object is
                // ever removed per call.
                go.Operands.Add(new BinaryOperator("Hauptgruppe", strHauptgruppe, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                go.Operands.Add(new BinaryOperator("Gruppe", strGruppe, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                go.Operands.Add(new BinaryOperator("Untergruppe", strUntergruppe, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                go.Operands.Add(new BinaryOperator("Textbaustein", strTextbaustein, DevExpress.Data.Filtering.BinaryOperatorType.Equal));

                TextbausteinV2 tbsuche = (TextbausteinV2)Session.DefaultSession.FindObject(typeof(TextbausteinV2), go);

                // A missing snippet is not an error; the method returns true without showing any
                // message.
                if (tbsuche != null)
                {
                    // Deletion happens only outside read-only mode; otherwise the user is told the
                    // database is read-only and the object stays.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                        tbsuche.Delete();
                    else
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }

            }
            catch (Exception ex)
            {
                String strMsg = String.Format("Fehler beim Loeschen des Textbausteines (Loeschen) Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
                return false;
            }
            finally
            {
                // Releases the default session after the delete attempt whenever DBCoseAfterUse is
                // set, matching GetText and SaveText.
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }

            return true;
        }


    }

}
