/*
 * Reads and writes the ExcelwerteEinfuegenParameter row of a terminal, picking the row with the
 * lowest ID when several share a TerminalNr. The write method loads that row, copies the five
 * window and paste settings from the passed object onto it and updates it through the same
 * GutachterDBV60DB. Both methods log errors and show them in a message box instead of throwing,
 * and the write method returns 0 in every case.
 */
using System;
using System.Linq;

using DataModels;
using static FendaRix.GlobalData;
using LinqToDB;
using LinqToDB.Data;
using System.Windows.Forms;

namespace DraroNia.DatabaseOperation.ExcelTabelleEinfuegen
{
    public class ExcelNameBereichEinfuegenParameter
    {
        public ExcelwerteEinfuegenParameter GetExcelEinfuegenParameter(int TerminalNr)
        {
            // Stays null when no row exists or the query fails.
            ExcelwerteEinfuegenParameter entry = null;

            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    var select = from c in theDB.ExcelwerteEinfuegenParameters
                                 orderby c.ID
                                 where (c.TerminalNr == TerminalNr)
                                 select c;

                    entry = select.FirstOrDefault();
                }
            }
            catch (Exception f)
            {
                string strErrorMsg = string.Format("Error in GetExcelEinfuegenParameter Grund = {0}", f.Message);
                Logger.Logger.Error(strErrorMsg);
                System.Windows.Forms.MessageBox.Show(strErrorMsg);

            }


            return entry;
        }

        public int WriteExceltabellenEinfuegenParameter(int TerminalNr, ExcelwerteEinfuegenParameter para)
        {
            try
            {
                LinqToDB.DataContext db = new LinqToDB.DataContext(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString);

                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                   var select = from c in theDB.ExcelwerteEinfuegenParameters
                                 orderby c.ID
                                 where (c.TerminalNr == TerminalNr)
                                 select c;

                   // With no row for TerminalNr, parameters is null, so the first assignment
                   // throws and the catch block reports it; no row is created.
                   ExcelwerteEinfuegenParameter parameters = select.FirstOrDefault();
                   parameters.FensterOnToppos = para.FensterOnToppos;
                   parameters.DialogMinimieren = para.DialogMinimieren;
                   parameters.DialogNachEinfuegenBeenden = para.DialogNachEinfuegenBeenden;
                   parameters.ExcelPasteFormat = para.ExcelPasteFormat;
                   parameters.TabelleVerschieben = para.TabelleVerschieben;

                   // The affected-row count of the update is discarded, so the caller learns of a
                   // failure only from the log and the message box.
                   theDB.Update(parameters);

                }
            }
            catch (Exception f)
            {
                string strErrorMsg = string.Format("Error in WriteExceltabellenEinfuegenParameter Grund = {0}", f.Message);
                Logger.Logger.Error(strErrorMsg);
                System.Windows.Forms.MessageBox.Show(strErrorMsg);
            }

            return 0;
        }
    }
}
