/*
 * Abstract base that keeps one DataSet holding an owners table and an appointments table, filled
 * through OleDb adapters that subclasses provide. It tracks whether either table was edited and
 * writes the edits back. The DataSet getter loads each missing table once and hooks row events
 * that set the change flags, and the two Update methods only reach the database when their flag is
 * set. New appointment rows get negative in-memory IDs; after each insert the adapter's RowUpdated
 * handler reads @@IDENTITY on the shared connection and writes the real ID back into the row.
 * After each row update the handler also passes the times and employee name to
 * LeistungenZeitenBoundary.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;

using static FendaRix.GlobalData;

using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;

using Gutachter;
using DevExpress.Xpo;
using System.Diagnostics;

namespace ZeitenErfassen
{
    public abstract class WinScheduleDatabaseSupportBase : IDisposable
    {
        #region Variables

        public static string OWNERS_TABLE_NAME = "Owners";

        protected const string SELECT_OWNERS_TEMPLATE = "SELECT * FROM {0};";

        protected const string SELECT_APPOINTMENTS_TEMPLATE = "SELECT * FROM {0};";

        public const string APPOINTMENTS_TABLE_NAME = "ZeitenAppointments";

        public const int MAX_APPOINTMENT_BYTES = 1024;

        /// <summary>
        /// Created and opened on the first read of Connection, and closed and set back to null by
        /// Dispose.
        /// </summary>
        protected OleDbConnection _oleDbConnection = null;

        protected OleDbDataAdapter _oleDbDataAdapterForOwners = null;

        protected OleDbDataAdapter _oleDbDataAdapterForAppointments = null;

        /// <summary>
        /// Created by the DataSet getter on first read; a DataSet assigned through the setter has
        /// its missing tables loaded on the next read.
        /// </summary>
        private DataSet _dataSet = null;

        /// <summary>
        /// Set by OnRowChanged for Owners rows and cleared only after a successful
        /// UpdateOwnersTable.
        /// </summary>
        private bool _hasOwnerChanges = false;

        /// <summary>
        /// Set by OnRowChanged for appointment rows and cleared at the end of every
        /// UpdateAppointmentsTable call, whether it succeeded or not.
        /// </summary>
        private bool _hasAppointmentChanges = false;

        #endregion

        #region Constructor


        /// <summary>
        /// Overwritten on each GetMitarbeiterFromOwners call with the XPO class info for Owners.
        /// </summary>
        private DevExpress.Xpo.Metadata.XPClassInfo classInfo = null;

        protected WinScheduleDatabaseSupportBase()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read only once, when the connection object is first created.
        /// </summary>
        protected abstract string ConnectionString { get; }

        protected OleDbConnection Connection
        {
            get
            {
                // If Open fails, a message is shown and the unopened connection stays cached, so
                // later reads return it without trying to open it again.
                if (_oleDbConnection == null)
                {
                    _oleDbConnection = new OleDbConnection();
                    _oleDbConnection.ConnectionString = ConnectionString;

                    try
                    {
                        _oleDbConnection.Open();
                    }
                    catch (Exception exp2)
                    {
                        string strMessage = string.Format(
                        @"Keine Verbindung zur Datenquelle = {0}",
                        exp2.Message);
                        Logger.Debug(strMessage);
                        MessageBox.Show(strMessage);
                    }
                }

                return _oleDbConnection;
            }
        }

        

        protected abstract OleDbDataAdapter DataAdapterForOwners { get; }

        /// <summary>
        /// RowUpdated is hooked on the adapter returned here while the table loads, and
        /// UpdateAppointmentsTable calls Update on this property again. The ID write-back only runs
        /// if both reads return the same instance.
        /// </summary>
        protected abstract OleDbDataAdapter DataAdapterForAppointments { get; }


        public DataSet DataSet
        {
            get
            {
                // Each read checks both tables and loads only the ones that are missing, so the
                // first read does the database work and later reads are cheap.
                try
                {
                    if (_dataSet == null)
                        _dataSet = new DataSet("WinSchedule");

                    OleDbDataAdapter da = null;

                    if (!_dataSet.Tables.Contains(OWNERS_TABLE_NAME))
                    {
                        da = DataAdapterForOwners;

                        try
                        {
                            // If Fill fails before the table exists, the event hookup below throws
                            // and ends in the outer catch, and the next read tries to load the
                            // table again.
                            da.Fill(_dataSet, OWNERS_TABLE_NAME);
                        }
                        catch (Exception exp2)
                        {
                            MessageBox.Show(exp2.Message);
                        }
                        _dataSet.Tables[OWNERS_TABLE_NAME].RowChanged += new DataRowChangeEventHandler(OnRowChanged);
                        _dataSet.Tables[OWNERS_TABLE_NAME].RowDeleted += new DataRowChangeEventHandler(OnRowChanged);
                    }
                }
                catch (Exception eE)
                {

                    string strMessage = string.Format(
                        @"Owners DatabaseSupport::DataSet Grund = {0}",
                        eE.Message);
                    Logger.Debug(strMessage);
                    MessageBox.Show(strMessage);
                }



                #region Appointments

                try
                {
                    
                    OleDbDataAdapter daa = null;

                    if (!_dataSet.Tables.Contains(APPOINTMENTS_TABLE_NAME))
                    {
                        daa = DataAdapterForAppointments;
                        // Loads the schema first, so that column 0's seed and step can be set
                        // before any rows arrive.
                        daa.FillSchema(_dataSet, SchemaType.Source, APPOINTMENTS_TABLE_NAME);

                        DataColumn idField = Appointments.Columns[0];
                        // When column 0 is auto-increment, as FillSchema marks identity columns,
                        // rows added in memory get -1, -2, -3 and so on. These cannot clash with
                        // the positive database IDs, and Adapter_RowUpdated replaces them after
                        // insert.
                        idField.AutoIncrementSeed = -1;
                        idField.AutoIncrementStep = -1;

                        daa.Fill(_dataSet, APPOINTMENTS_TABLE_NAME);

                        // Get the identity value for every inserted row
                        {
                            // Hooked once, when the table is first loaded; the handler then runs
                            // for every row that the adapter sends.
                            DataAdapterForAppointments.RowUpdated += new OleDbRowUpdatedEventHandler(Adapter_RowUpdated);
                        }

                        _dataSet.Tables[APPOINTMENTS_TABLE_NAME].RowChanged += new DataRowChangeEventHandler(OnRowChanged);
                        _dataSet.Tables[APPOINTMENTS_TABLE_NAME].RowDeleted += new DataRowChangeEventHandler(OnRowChanged);
                    }
                }
                catch (Exception eE)
                {

                    string strMessage = string.Format(
                        @"Appointment DatabaseSupport::DataSet Grund = {0}",
                        eE.Message);
                    Logger.Debug(strMessage);
                    MessageBox.Show(strMessage);
                }
                #endregion


                return _dataSet;
            }
            set
            {
                _dataSet = value;
            }
        }

        public DataTable Owners
        {
            // Goes through the DataSet getter, so this read can itself load the table.
            get { return DataSet.Tables[OWNERS_TABLE_NAME]; }
        }

        public DataTable Appointments
        {
            get { return DataSet.Tables[APPOINTMENTS_TABLE_NAME]; }
        }

        #endregion

        #region Update Methods

        public void UpdateOwnersTable()
        {
            try
            {
                // Returns without a database call while no Owners row has changed since the last
                // successful update.
                if (!HasOwnerChanges)
                    return;

                // Passing the whole DataSet with the table name makes the adapter send only the
                // Owners rows that were added, changed or deleted.
                DataAdapterForOwners.Update(DataSet, OWNERS_TABLE_NAME);
                _hasOwnerChanges = false;


            }
            catch (Exception eE)
            {

                string strMessage = string.Format(
                    @"UpdateOwnersTable Grund = {0}",
                    eE.Message);
                Logger.Debug(strMessage);
                MessageBox.Show(strMessage);
            }
        }


        /// <summary>
        /// Set on each insert to the identity just read, so after a multi-row update it holds the
        /// last inserted ID.
        /// </summary>
        public int LastInsertAppointmentID { get; set; }

        /// <summary>
        /// Only the changed rows are sent to the database. The table itself is updated, so the
        /// identity fetched in Adapter_RowUpdated reaches the bound row (a merged copy would add the
        /// inserted rows a second time), and AcceptChanges then clears the row states.
        /// </summary>
        public void UpdateAppointmentsTable()
        {
            if (!HasAppointmentChanges)
                return;

            try
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();

                // dt.GetChanges below only tests whether anything is pending, because the update
                // itself runs on dt.
                DataTable dt = DataSet.Tables[APPOINTMENTS_TABLE_NAME];

                // Get a table of all changes
                DataTable activity = dt.GetChanges();

                // Are there changes?
                if (activity != null)
                {
                    // Perform the update
                    DataAdapterForAppointments.Update(dt);
                    dt.AcceptChanges();
                    

                }
                sw.Start();

                sw.Start();
                // Start on a running Stopwatch has no effect, so Elapsed covers everything since
                // the first Start, update included.
                string strTemp1 = string.Format("UpdateAppointmentsTable gebrauchte  = {0} an Zeit", sw.Elapsed);
                Logger.Debug(strTemp1);
            }
            catch (Exception eE)
            {

                string strMessage = string.Format(
                    @"UpdateAppointmentsTable Grund = {0}",
                    eE.Message);
                Logger.Debug(strMessage);
                MessageBox.Show(strMessage);

            }
            // Reached after a failed update too, so the next call returns early until another row
            // changes, even though the rows keep their pending state.
            _hasAppointmentChanges = false;


        }



        /// <summary>
        /// Runs once per row during the adapter's Update, and each call first waits 200 ms, so 10
        /// changed rows add about 2 seconds.
        /// </summary>
        private void Adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {

            Thread.Sleep(200);
            if (e.StatementType == StatementType.Insert)
            {
                OleDbCommand strSql = null;
                // DbTyp "1" reads the session's last identity through @@IDENTITY, which
                // returns decimal; otherwise @@IDENTITY is read as int. Both branches
                // write the ID back into the row.
                if (Gutachter.GlobalData.DbTyp == "1")
                {
                    strSql = new OleDbCommand("SELECT @@IDENTITY", Connection);
                    decimal iident1 = (decimal)strSql.ExecuteScalar();
                    int iident = 0;
                    // The decimal goes through its text form into an int; if that text is not a
                    // valid int, for example because it is outside the int range, iident stays 0.
                    int.TryParse(iident1.ToString(), out iident);
                    LastInsertAppointmentID = iident;

                    SetNewAppointmentID(e.Row, iident);

                    // SkipCurrentRow lets the adapter continue without accepting this row itself;
                    // the AcceptChanges in UpdateAppointmentsTable later marks it unchanged.
                    e.Status = UpdateStatus.SkipCurrentRow;
                }
                else
                {
                    strSql = new OleDbCommand("SELECT @@IDENTITY", Connection);
                    int iident = (int)strSql.ExecuteScalar();
                    LastInsertAppointmentID = iident;

                    SetNewAppointmentID(e.Row, iident);

                    e.Status = UpdateStatus.SkipCurrentRow;
                }

            }

            if (e.StatementType == StatementType.Update)
            {
                // Errors are caught inside the handler, so a failed cast or failed lookup is
                // reported and the adapter goes on with the next row.
                try
                {
                    int iAppointmentID = (int)e.Row["AppointmentID"];
                    DateTime dStart = (DateTime)e.Row["StartDateTime"];
                    DateTime dEnd = (DateTime)e.Row["EndDateTime"];
                    string strOwnerKey = e.Row["OwnerKey"].ToString();
                    string strMitarbeiter = GetMitarbeiterFromOwners(strOwnerKey);

                    LeistungenZeitenBoundary.UpdateNurZeitenAppointments(iAppointmentID, dStart, dEnd, strMitarbeiter);
                }
                catch (Exception e1)
                {
                    string strMessage = string.Format(
                    @"Adapter_RowUpdated Grund = {0}",
                    e1.Message);
                    Logger.Debug(strMessage);
                    MessageBox.Show(strMessage);
                }
            }
        }

        /// <summary>
        /// Finds the first Added row in Appointments that still has the same temporary ID and gives
        /// it the new ID, then sets it on the updated row as well. For example, a row holding -3
        /// with identity 57 becomes 57. Because of the break, only one matching row in the table is
        /// changed.
        /// </summary>
        private void SetNewAppointmentID(DataRow row, int iident)
        {
            object oldId = row["AppointmentID"];
            foreach (DataRow target in Appointments.Rows)
            {
                if (target.RowState == DataRowState.Added && target["AppointmentID"].Equals(oldId))
                {
                    target["AppointmentID"] = iident;
                    break;
                }
            }
            row["AppointmentID"] = iident;
        }

        /// <summary>
        /// Maps an owner key to its Name by loading every Owners object through the default XPO
        /// session and comparing keys one by one. It returns "" when no owner matches or when an
        /// error occurs.
        /// </summary>
        private string GetMitarbeiterFromOwners(string OwnerKey)
        {
            try
            {
                try
                {
                    // With TerminalNo 3 the table name is "Owners3"; the attribute is added again
                    // on every call.
                    string strTableNameCheck = string.Format("Owners{0}", Gutachter.GlobalData.TerminalNo);

                    classInfo = Session.DefaultSession.GetClassInfo(typeof(Owners));
                    classInfo.AddAttribute(new DevExpress.Xpo.PersistentAttribute(strTableNameCheck));

                    XPCollection<Owners> col = new XPCollection<Owners>();
                    foreach (Owners or in col)
                    {
                        if (or.OwnerKey == OwnerKey)
                            return or.Name;
                    }
                }
                catch (Exception eE)
                {

                    string strMessage = string.Format(
                        @"GetMitarbeiterFromOwners Grund = {0}",
                        eE.Message);
                    Logger.Debug(strMessage);
                    MessageBox.Show(strMessage);
                }
            }
            finally
            {
                // Also runs after the early return inside the loop, so the default session is
                // disconnected on every path when DBCoseAfterUse is set.
                if (Gutachter.GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }

            return "";
        }


        #endregion

        #region Events

        private void OnRowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Both RowChanged and RowDeleted of both tables lead here; the sender is compared with
            // the current tables to decide which flag to set.
            if (DataSet.Tables.Contains(APPOINTMENTS_TABLE_NAME) && sender == DataSet.Tables[APPOINTMENTS_TABLE_NAME])
                _hasAppointmentChanges = true;
            else if (DataSet.Tables.Contains(OWNERS_TABLE_NAME) && sender == DataSet.Tables[OWNERS_TABLE_NAME])
                _hasOwnerChanges = true;
        }

        #endregion

        #region Propertie

        public bool HasOwnerChanges
        {
            get
            {
                return _hasOwnerChanges;
            }
        }

        public bool HasAppointmentChanges
        {
            get
            {
                return _hasAppointmentChanges;
            }
        }

        #endregion

        #region Cleanup
        #region IDisposable Members

        /// <summary>
        /// Each field is set to null after it is released, so calling Dispose again does nothing,
        /// and a later Connection or DataSet read builds fresh objects.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (_oleDbConnection != null)
            {
                _oleDbConnection.Close();
                _oleDbConnection.Dispose();
                _oleDbConnection = null;
            }

            if (_oleDbDataAdapterForAppointments != null)
            {
                _oleDbDataAdapterForAppointments.Dispose();
                _oleDbDataAdapterForAppointments = null;
            }

            if (_oleDbDataAdapterForOwners != null)
            {
                _oleDbDataAdapterForOwners.Dispose();
                _oleDbDataAdapterForOwners = null;
            }

            if (_dataSet != null)
            {
                _dataSet.Dispose();
                _dataSet = null;
            }
        }


        /// <summary>
        /// Forwards to the explicit implementation, so a direct call and a using block run the same
        /// cleanup.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)this).Dispose();
        }
        #endregion
        #endregion
    }
}
