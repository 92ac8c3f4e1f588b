/*
 * Stores and loads a list of document-filing folder paths, and builds address tables for
 * mail-merge groups. DokumentanAblageBoundary keeps the paths in the DokumentenAblagePath table:
 * OleDb clears the table and reads it into an array, while XPO sessions insert records and read
 * them back sorted by Numbers. DokumentanAblageBoundaryV2 keeps the same list in AblagePath.txt
 * under GlobalData.AblagePath, and WriteDBtoTextdatei copies the table into that file.
 * CreateDataSetMergeGroup fills one DataTable per group from GutachtenAdressen lists, using a
 * shared column schema and row filler. The path methods log errors, show them in a message box and
 * swallow them, whereas the table builders log errors and rethrow them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Data;
using System.Data.OleDb;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterDBV60;
using System.IO;

namespace Gutachter
{
    /// <summary>
    /// Database-backed storage of the filing paths; all working members are static, so the empty
    /// constructor is never needed to use them.
    /// </summary>
    public class DokumentanAblageBoundary
    {
        public DokumentanAblageBoundary()
        {
        }

        /// <summary>
        /// Replaces the table contents in two phases: one OleDb command deletes all rows, then each
        /// non-empty entry is inserted as a new record. Numbers start at 1000 and grow by 10 per
        /// saved entry. Example: {"C:\A", "", "C:\B"} gives A = 1000 and B = 1010, because the
        /// empty entry is skipped without using a number. A null entry makes str.Length throw,
        /// which jumps to the second catch, so later entries are not inserted.
        /// </summary>
        public static void SaveAblagenData(string[] strData)
        {
            try
            {
                // The using block is the body of this if, so in read-only mode no connection is
                // opened and nothing is deleted.
                if (FendaRix.GlobalData.DBReadOnlyModus == false)
                using (OleDbConnection conn = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb))
                {
                    conn.Open();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // No WHERE clause is used, so every stored path is removed before the new list
                    // is written.
                    cmd.CommandText = string.Format("Delete from DokumentenAblagePath");
                    int result = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // A failed delete is only reported; the insert phase below still runs, so new
                // records can end up next to the old ones.
                string msg = string.Format("Fehler beim loeschen der DokumentenAblageDaten Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            try
            {
                int nr = 1000;
                foreach (string str in strData)
                {
                    if (str.Length > 0)
                    {
                        // Each record gets its own Session on the default session's connection
                        // string. That session is disconnected after the record is handled.
                        Session sess = new Session();
                        sess.ConnectionString = Session.DefaultSession.ConnectionString;

                        DokumentenAblagePath dok = new DokumentenAblagePath(sess);
                        dok.Numbers = nr;
                        dok.VerzeichnissText = str;

                        string tstr = string.Format("Start : Add Numbers ={0} Verzeichniss = {1}", dok.Numbers, dok.VerzeichnissText);
                        FendaRix.GlobalData.Logger.Logger.Debug(tstr);
                        // In read-only mode every non-empty entry shows its own message box and is
                        // not saved. Numbering still advances, and the success message below still
                        // appears.
                        if (FendaRix.GlobalData.DBReadOnlyModus == false)
                            dok.Save();
                        else
                            MessageBox.Show("Datenbank ist im Nur-Lesemode");

                        //**** Debug
                        tstr = string.Format("End : Add Numbers ={0} Verzeichniss = {1}", dok.Numbers, dok.VerzeichnissText);
                        FendaRix.GlobalData.Logger.Logger.Debug(tstr);

                        nr += 10;
                        sess.Disconnect();
                    }
                }
                // Reached whenever the loop finishes without an exception, including in read-only
                // mode when nothing was stored.
                MessageBox.Show("Speichern ok");

            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim laden der DokumentenAblagePath Daten Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                // Runs after the insert phase whether it succeeded or failed. It closes the shared
                // default session only when the close-after-use flag is set.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Returns every stored path followed by CRLF, read through XPO with Numbers &gt;= 1 in
        /// ascending order. Example: rows 1000 "A" and 1010 "B" give "A\r\nB\r\n". Rows with
        /// Numbers below 1 are left out. On an error the text built so far is returned, which may
        /// be empty.
        /// </summary>
        public static string GetAblagenDatenString()
        {
            string result = "";

            try
            {

                Session sess = new Session();
                sess.ConnectionString = Session.DefaultSession.ConnectionString;

                // The group holds a single condition, Numbers >= 1, which keeps out records with
                // zero or negative numbers.
                GroupOperator operands = new GroupOperator();
                operands.Operands.Add(new BinaryOperator("Numbers", 1, BinaryOperatorType.GreaterOrEqual));

                XPCollection<DokumentenAblagePath> ablageDatenCollection = new XPCollection<DokumentenAblagePath>(sess, operands);
                // The sort is set before the foreach, so the enumerated paths come in ascending
                // Numbers order.
                ablageDatenCollection.Sorting.AddRange(new SortProperty[] { new SortProperty("Numbers", DevExpress.Xpo.DB.SortingDirection.Ascending) });

                foreach (DokumentenAblagePath ablagePath in ablageDatenCollection)
                {
                    string tstr = string.Format(">>>>> GetAblagenDatenString    Read Numbers ={0} Verzeichniss = {1}", ablagePath.Numbers, ablagePath.VerzeichnissText);
                    FendaRix.GlobalData.Logger.Logger.Debug(tstr);

                    result += ablagePath.VerzeichnissText;
                    result += "\r\n";
                }
                // Skipped when enumeration throws, so this private session is then left to the
                // catch and finally blocks.
                sess.Disconnect();
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim laden der DokumentenAblagePath Daten Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }

            return result;
        }

        /// <summary>
        /// Reads all rows through OleDb ordered by Numbers, with no Numbers &gt;= 1 filter. The
        /// array is sized by the row count that Fill reports, so it has one slot per row. Returns
        /// null if the error happens before the array is allocated.
        /// </summary>
        public static string[] GetAblagenDatenStringArray()
        {
            string[] strRessult = null;

            try
            {
                OleDbConnection conn = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                conn.Open();

                DataSet dsErvorderungen = new DataSet();

                OleDbDataAdapter sqlAdapte = new OleDbDataAdapter(string.Format("Select * from DokumentenAblagePath Order by Numbers"), conn);

                int sizeDataSet;
                // Fill returns the number of rows added, which is exactly how many slots the loop
                // below fills.
                sizeDataSet = sqlAdapte.Fill(dsErvorderungen, "DokumentenAblagePath");
                strRessult = new string[sizeDataSet];

                int nr = 0;
                foreach (DataRow logZeile in dsErvorderungen.Tables[0].Rows)
                {
                    // Takes the second column by position, so this depends on the physical column
                    // order of DokumentenAblagePath rather than on a column name.
                    strRessult[nr++] = logZeile[1].ToString();
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim laden der DokumentenAblagePath Daten Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }

            return strRessult;
        }
    }

    /// <summary>
    /// File-backed counterpart with the same method names. Paths are kept one per line in
    /// GlobalData.AblagePath + "AblagePath.txt". The folder is joined without a separator, so
    /// AblagePath must already end with one.
    /// </summary>
    public class DokumentanAblageBoundaryV2
    {
        public DokumentanAblageBoundaryV2()
        {
        }

        /// <summary>
        /// Writes each non-null, non-empty entry as one line and overwrites any existing file.
        /// Example: {"A", null, "", "B"} writes "A" and "B" on two lines. No empty lines are
        /// written, which matters because the readers stop at the first empty line.
        /// </summary>
        public static void SaveAblagenData(string[] strData)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                foreach (string text in strData)
                {
                    if (text != null && text.Length > 0)
                        sb.AppendLine(text);

                }
                string filePath = GlobalData.AblagePath + "AblagePath.txt";
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    sw.Write(sb.ToString());
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim DokumentanAblageBoundaryV2 in ein Textfile Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Reads lines until end of file or the first empty line, appending each with CRLF. If a
        /// blank line appears mid-file, everything after it is ignored. A missing or unreadable
        /// file is reported, and "" is returned. The result is logged in every case.
        /// </summary>
        public static string GetAblagenDatenString()
        {
            string ret = "";

            try
            {
                string filePath = GlobalData.AblagePath + "AblagePath.txt";
                using (StreamReader sr = new StreamReader(filePath))
                {
                    string line = "";
                    // The loop condition matches the if below, so the first null or empty line
                    // both skips appending and ends the loop.
                    do
                    {
                        line = sr.ReadLine();
                        if (line != null && line.Length > 0)
                        {
                            ret += line;
                            ret += "\r\n";
                        }
                    } while (line != null && line.Length > 0);
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim laden der DokumentenAblagePath Daten Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            string tstr = string.Format(">>>>> GetAblagenDatenString    Text = {0}", ret);
            FendaRix.GlobalData.Logger.Logger.Debug(tstr);

            return ret;
        }

        /// <summary>
        /// Reads the file by the same rule as GetAblagenDatenString, but always puts "Bilder" and
        /// "Dokumente" in front. Example: a file with lines "A" and "B" gives ["Bilder",
        /// "Dokumente", "A", "B"]. If the file cannot be opened, null is returned instead of the
        /// two fixed entries.
        /// </summary>
        public static string[] GetAblagenDatenStringArray()
        {
            string[] strRessult = null;

            try
            {
                string filePath = GlobalData.AblagePath + "AblagePath.txt";
                using (StreamReader sr = new StreamReader(filePath))
                {
                    string line = "";
                    List<string> lst = new List<string>();
                    do
                    {
                        line = sr.ReadLine();
                        if (line != null && line.Length > 0)
                        {
                            if (line.Length > 0)
                                lst.Add(line);
                        }
                    } while (line != null && line.Length > 0);

                    // Two extra slots are reserved for the fixed entries, so the length is the
                    // line count + 2.
                    strRessult = new string[(lst.Count + 2)];
                    strRessult[0] = "Bilder";
                    strRessult[1] = "Dokumente";
                    // Stored lines start at index 2, after the two fixed entries.
                    int nr = 2;
                    foreach (string str in lst)
                    {
                        strRessult[nr++] = str;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim laden der DokumentenAblagePath Daten Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }

            return strRessult;
        }

        /// <summary>
        /// Copies the database list into AblagePath.txt, overwriting the file. Rows are selected
        /// and sorted like GetAblagenDatenString (Numbers &gt;= 1, ascending). The return value is
        /// the last line written, including its newline, or "" if no rows matched; after an error
        /// it is whatever str held at that point.
        /// </summary>
        public static string WriteDBtoTextdatei()
        {
            string str = "";
            try
            {
                Session sess = new Session();
                sess.ConnectionString = Session.DefaultSession.ConnectionString;

                GroupOperator operands = new GroupOperator();
                operands.Operands.Add(new BinaryOperator("Numbers", 1, BinaryOperatorType.GreaterOrEqual));

                XPCollection<DokumentenAblagePath> ablageDatenCollection = new XPCollection<DokumentenAblagePath>(sess, operands);
                ablageDatenCollection.Sorting.AddRange(new SortProperty[] { new SortProperty("Numbers", DevExpress.Xpo.DB.SortingDirection.Ascending) });
                List<string> lst = new List<string>();
                foreach (DokumentenAblagePath ablagePath in ablageDatenCollection)
                {
                    // An empty VerzeichnissText becomes an empty line in the file, and the V2
                    // readers treat that as the end of the list.
                    str = ablagePath.VerzeichnissText + Environment.NewLine;
                    lst.Add(str);   
                }
                // All rows are already copied into lst, so the session can be closed before the
                // file is written.
                sess.Disconnect();

                string filePath = GlobalData.AblagePath + "AblagePath.txt";
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    // Each entry already carries Environment.NewLine, so Write is used rather than
                    // WriteLine to avoid blank lines.
                    foreach (string stHin in lst)
                        sw.Write(stHin);
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim laden der DokumentenAblagePath Daten Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }

            return str;
        }
    }

    /// <summary>
    /// Builds one DataTable per merge group. Every public method takes its schema from CreateTable,
    /// fills rows with CreateRow, and names the table at the end. On an error it logs with
    /// vorgangsID and rethrows, so callers see the failure.
    /// </summary>
    public class CreateDataSetMergeGroup
    {
        public CreateDataSetMergeGroup()
        {
        
        }

        /// <summary>
        /// The GM group takes every address in the list unfiltered. A null list throws inside the
        /// try, and that exception is logged and rethrown.
        /// </summary>
        public static DataTable CreateTable_GM(List<GutachtenAdressen> _listOfGutachtenAdressen, string vorgangsID)
        {
            DataTable dtGM = new DataTable("GM");
            try
            {
                // Replaces the table created above with the unnamed schema table. This is why the
                // name is assigned again before returning.
                dtGM = CreateTable();
                foreach (GutachtenAdressen gutAdd in _listOfGutachtenAdressen)
                {
                    DataRow row = CreateRow(dtGM.NewRow(), gutAdd);
                    dtGM.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                string exMsg = ex.Message;
                if (ex.InnerException != null)
                    exMsg += string.Format("Inner Exception {0}", ex.InnerException);

                string msglog = vorgangsID + " :Fehler in --"
                    + "CreateDataSetMergeGroup::CreateTable_GM erzeugen"
                    + "-- Grund = " + exMsg;
                FendaRix.GlobalData.Logger.Logger.Error(msglog);
                throw ex;
            }
            dtGM.TableName = "GM";
            return dtGM;
        }

        /// <summary>
        /// The VER group takes only addresses whose OrtsterminEinladungErstellen flag is true. For
        /// a court case it may add one extra row naming the court, followed by " zur
        /// Sachstandsinformation".
        /// </summary>
        public static DataTable CreateTable_VER(List<GutachtenAdressen> _listOfGutachtenAdressen, string vorgangsID)
        {
            DataTable dtVER = new DataTable("VER");
            try
            {
                dtVER = CreateTable();
                foreach (GutachtenAdressen gutAdd in _listOfGutachtenAdressen)
                {
                    if (gutAdd.OrtsterminEinladungErstellen)
                    {
                        DataRow row = CreateRow(dtVER.NewRow(), gutAdd);
                        dtVER.Rows.Add(row);
                    }
                }
                GutachtenIDManager gutidManager = new GutachtenIDManager();
                // The case type comes from GlobalData.GutachtenID, not from vorgangsID or the
                // addresses' own GutachtenID.
                GutachtenTyp gutTyp = gutidManager.GetGutachtenTyp(GlobalData.GutachtenID);
                if (gutTyp == GutachtenTyp.Gerichtlich)
                {
                    GutachterDBV60.GerichtsAdressDaten ksDat = GerichtsdatenBoundary.GetGerichtsDaten_FromGutachtenID(GlobalData.GutachtenID);
                    if (ksDat != null)
                    {
                        AdressenAnschriftManager anManager = new AdressenAnschriftManager();
                        // The court row is added only when court data exists and this check
                        // returns true for the argument 0.
                        bool bret = anManager.IsAlsEmpaengerEingetragen(0);
                        if (bret == true)
                        {
                            // Only Name is filled in this row; all other columns keep their
                            // defaults because CreateRow is not used.
                            DataRow row = dtVER.NewRow();
                            row["Name"] = ksDat.GerichtAnschrift1 + " zur Sachstandsinformation";
                            dtVER.Rows.Add(row);
                        }
                    }


                }

            }
            catch (Exception ex)
            {
                string exMsg = ex.Message;
                if (ex.InnerException != null)
                    exMsg += string.Format("Inner Exception {0}", ex.InnerException);

                string msglog = vorgangsID + " :Fehler in --"
                    + "CreateDataSetMergeGroup::CreateTable_VER erzeugen"
                    + "-- Grund = " + exMsg;
                FendaRix.GlobalData.Logger.Logger.Error(msglog);
                throw ex;
            }
            dtVER.TableName = "VER";
            return dtVER;
        }


        

        /// <summary>
        /// The RAE group takes an address when Status contains "Anwalt" or An contains "Rechtsan".
        /// IndexOf is case-sensitive, so a Status of "Rechtsanwalt" does not match "Anwalt", while
        /// an An of "Rechtsanwalt" does match "Rechtsan". Because &amp;&amp; binds tighter than ||,
        /// each null check guards only its own IndexOf.
        /// </summary>
        public static DataTable CreateTable_RAE(List<GutachtenAdressen> _listOfGutachtenAdressen, string vorgangsID)
        {
            DataTable dtRAE = new DataTable("RAE");
            try
            {
                dtRAE = CreateTable();
                foreach (GutachtenAdressen gutAdd in _listOfGutachtenAdressen)
                {
                    if ((gutAdd.Status != null && gutAdd.Status.IndexOf("Anwalt") != -1)
                        || gutAdd.An != null && gutAdd.An.IndexOf("Rechtsan") != -1)
                    {
                        DataRow row = CreateRow(dtRAE.NewRow(), gutAdd);
                        dtRAE.Rows.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                string exMsg = ex.Message;
                if (ex.InnerException != null)
                    exMsg += string.Format("Inner Exception {0}", ex.InnerException);

                string msglog = vorgangsID + " :Fehler in --"
                    + "CreateDataSetMergeGroup::CreateTable_RAE erzeugen"
                    + "-- Grund = " + exMsg;
                FendaRix.GlobalData.Logger.Logger.Error(msglog);
                throw ex;
            }
            dtRAE.TableName = "RAE";
            return dtRAE;
        }

        /// <summary>
        /// The PARTEI_A group takes every address unfiltered. It differs from GM only by name and
        /// log text, so the caller chooses the parties through the list it passes.
        /// </summary>
        public static DataTable CreateTable_PARTEI_A(List<GutachtenAdressen> _listOfGutachtenAdressen, string vorgangsID)
        {
            DataTable dtPARTEI_A = new DataTable("PARTEI_A");
            try
            {
                dtPARTEI_A = CreateTable();
                foreach (GutachtenAdressen gutAdd in _listOfGutachtenAdressen)
                {
                    DataRow row = CreateRow(dtPARTEI_A.NewRow(), gutAdd);
                    dtPARTEI_A.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                string exMsg = ex.Message;
                if (ex.InnerException != null)
                    exMsg += string.Format("Inner Exception {0}", ex.InnerException);

                string msglog = vorgangsID + " :Fehler in --"
                    + "CreateDataSetMergeGroup::CreateTable_PARTEI_A erzeugen"
                    + "-- Grund = " + exMsg;
                FendaRix.GlobalData.Logger.Logger.Error(msglog);
                throw ex;
            }
            dtPARTEI_A.TableName = "PARTEI_A";
            return dtPARTEI_A;
        }

        /// <summary>
        /// The PARTEI_B group takes every address unfiltered, like PARTEI_A. The caller decides
        /// which addresses belong to this party.
        /// </summary>
        public static DataTable CreateTable_PARTEI_B(List<GutachtenAdressen> _listOfGutachtenAdressen, string vorgangsID)
        {
            DataTable dtPARTEI_B = new DataTable("PARTEI_B");
            try
            {
                dtPARTEI_B = CreateTable();
                foreach (GutachtenAdressen gutAdd in _listOfGutachtenAdressen)
                {
                    DataRow row = CreateRow(dtPARTEI_B.NewRow(), gutAdd);
                    dtPARTEI_B.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                string exMsg = ex.Message;
                if (ex.InnerException != null)
                    exMsg += string.Format("Inner Exception {0}", ex.InnerException);

                string msglog = vorgangsID + " :Fehler in --"
                    + "CreateDataSetMergeGroup::CreateTable_PARTEI_B erzeugen"
                    + "-- Grund = " + exMsg;
                FendaRix.GlobalData.Logger.Logger.Error(msglog);
                throw ex;
            }
            dtPARTEI_B.TableName = "PARTEI_B";
            return dtPARTEI_B;
        }

        /// <summary>
        /// The shared schema has 23 columns in a fixed order, ending with the invitation flag.
        /// CreateRow and the extra VER row address these columns by name.
        /// </summary>
        private static DataTable CreateTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(System.Int64));
            dt.Columns.Add("GutachtenID", typeof(System.String));
            dt.Columns.Add("GutachtenTyp", typeof(System.String));
            dt.Columns.Add("StatusNr", typeof(System.Int32));
            dt.Columns.Add("Status", typeof(System.String));
            dt.Columns.Add("An", typeof(System.String));
            dt.Columns.Add("Titel", typeof(System.String));
            dt.Columns.Add("Vorname", typeof(System.String));
            dt.Columns.Add("Name", typeof(System.String));
            dt.Columns.Add("Zusatz", typeof(System.String));
            dt.Columns.Add("Strasse", typeof(System.String));
            dt.Columns.Add("Plz", typeof(System.String));
            dt.Columns.Add("Stadt", typeof(System.String));
            dt.Columns.Add("Telefon1", typeof(System.String));
            dt.Columns.Add("Telefon2", typeof(System.String));
            dt.Columns.Add("Fax", typeof(System.String));
            dt.Columns.Add("EMail", typeof(System.String));
            dt.Columns.Add("Handy", typeof(System.String));
            dt.Columns.Add("Anrede", typeof(System.String));
            dt.Columns.Add("IhrZeichen", typeof(System.String));
            dt.Columns.Add("Bemerkung", typeof(System.String));
            dt.Columns.Add("Web", typeof(System.String));
            dt.Columns.Add("OrtsterminEinladungErstellen", typeof(Boolean));
            return dt;
        }

        /// <summary>
        /// Copies one address into a row made from CreateTable's schema. Null or empty text fields
        /// become a single space, so every text column holds a non-empty string. ID, GutachtenID,
        /// GutachtenTyp, StatusNr and the flag are copied unchanged. The row is returned but not
        /// added; the caller must add it to the table.
        /// </summary>
        private static DataRow CreateRow(DataRow row, GutachtenAdressen gutAdd)
        {
            row["ID"] = gutAdd.ID;
            row["GutachtenID"] = gutAdd.GutachtenID;
            row["GutachtenTyp"] = gutAdd.GutachtenTyp;
            row["StatusNr"] = gutAdd.StatusNr;
            row["Status"] = string.IsNullOrEmpty(gutAdd.Status) ? " " : gutAdd.Status;
            row["An"] = string.IsNullOrEmpty(gutAdd.An) ? " " : gutAdd.An;
            row["Titel"] = string.IsNullOrEmpty(gutAdd.Titel) ? " " : gutAdd.Titel;
            row["Vorname"] = string.IsNullOrEmpty(gutAdd.Vorname)? " ": gutAdd.Vorname;
            row["Name"] = string.IsNullOrEmpty(gutAdd.Name) ? " " : gutAdd.Name;
            row["Zusatz"] = string.IsNullOrEmpty(gutAdd.Zusatz) ? " " : gutAdd.Zusatz;
            row["Strasse"] = string.IsNullOrEmpty(gutAdd.Strasse) ? " " : gutAdd.Strasse;
            row["Plz"] = string.IsNullOrEmpty(gutAdd.Plz) ? " " : gutAdd.Plz;
            row["Stadt"] = string.IsNullOrEmpty(gutAdd.Stadt) ? " " : gutAdd.Stadt;
            row["Telefon1"] = string.IsNullOrEmpty(gutAdd.Telefon1) ? " " : gutAdd.Telefon1;
            row["Telefon2"] = string.IsNullOrEmpty(gutAdd.Telefon2) ? " " : gutAdd.Telefon2;
            row["Fax"] = string.IsNullOrEmpty(gutAdd.Fax) ? " " : gutAdd.Fax;
            row["EMail"] = string.IsNullOrEmpty(gutAdd.EMail) ? " " : gutAdd.EMail;
            row["Handy"] = string.IsNullOrEmpty(gutAdd.Handy) ? " " : gutAdd.Handy;
            row["Anrede"] = string.IsNullOrEmpty(gutAdd.Anrede) ? " " : gutAdd.Anrede;
            row["IhrZeichen"] = string.IsNullOrEmpty(gutAdd.IhrZeichen) ? " " : gutAdd.IhrZeichen;
            row["Bemerkung"] = string.IsNullOrEmpty(gutAdd.Bemerkung) ? " " : gutAdd.Bemerkung;
            row["Web"] = string.IsNullOrEmpty(gutAdd.Web) ? " " : gutAdd.Web;
            row["OrtsterminEinladungErstellen"] = gutAdd.OrtsterminEinladungErstellen;
            return row;
        }
    }
}
