/*
 * Lets the user pick a Sachbearbeiter, Niederlassung, Projektart and Wegen from database lookup
 * tables, and builds a Gutachten number from them. On Load, each table is read once through OleDb
 * into a DataSet and bound to a combo box. Three Kürzel labels are bound to the same tables, so a
 * new selection updates the label and fires TextWasChanged. TextWasChanged builds the number from
 * today's date, today's record count plus one, and the three Kürzel. LoadDatas and SetValues move
 * values between the GutachtenIDs record, the inherited properties and the combo boxes;
 * CheckValues must pass before they are accepted.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using GutachterDBV60;
using Infragistics.Win;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

#endregion

namespace Gutachter
{
    public partial class DallelinCtrl : KundeBasis
    {
        /// <summary>
        /// Each combo box and its Kürzel label bind to the same table object, so they share one of
        /// these managers; setting its Position selects that row in both.
        /// </summary>
        private CurrencyManager SachbearbeiterCurrencyManager;
        private CurrencyManager NiederlassungCurrencyManager;
        private CurrencyManager ProjectArtCurrencyManager;
        private CurrencyManager WegenCurrencyManager;
        /// <summary>
        /// Each Load method returns at once when its DataSet is already set, and the DataSet is
        /// assigned before Fill runs, so a table is read at most once per control, even after a
        /// failed read.
        /// </summary>
        private DataSet dsSachbearbeiter = null;
        private DataSet dsNiederlassung = null;
        private DataSet dsProjectArt = null;
        private DataSet dsWegen = null;
        

        public DallelinCtrl()
			:	base()
		{
            InitializeComponent();
		}

        /// <summary>
        /// When the record is found, its fields go into the inherited properties and into the combo
        /// boxes, with KS1 shown as Projektart; KS2 and KS3 are only kept. A missing record changes
        /// nothing.
        /// </summary>
        public override void LoadDatas()
        {
            try
            {
                GutachtenIDs borrowed;
                borrowed = (GutachtenIDs)Session.DefaultSession.FindObject(typeof(GutachtenIDs), new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
                if (borrowed != null)
                {
                    Sachbearbeiter = borrowed.Sachbearbeiter;
                    Niederlassung = borrowed.Niederlassung;
                    Wegen = borrowed.Wegen;
                    KS1 = borrowed.KS1;
                    KS2 = borrowed.KS2;
                    KS3 = borrowed.KS3;

                    cbSachbearbeiter.Text = Sachbearbeiter;
                    cbNiederlassung.Text = Niederlassung;
                    cbWegen.Text = Wegen;
                    cbProjectArt.Text = KS1;
                }
            }
            catch (Exception ex)
            {
                string info = string.Format("Fehler LoadDatas DallelinCtrl  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(info);
                MessageBox.Show(info);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Copies the combo texts into the properties without checks; KS1 takes the Projektart
        /// text.
        /// </summary>
        public override void SetValues()
        {
            Sachbearbeiter = cbSachbearbeiter.Text;
            Niederlassung = cbNiederlassung.Text;
            Wegen = cbWegen.Text;
            KS1 = cbProjectArt.Text;
        }

        /// <summary>
        /// Stops at the first failed check with a message, leaving the properties untouched. The
        /// number needs at least 10 characters and each combo non-empty text. Only when every check
        /// passes are the texts stored, as SetValues does.
        /// </summary>
        public override bool CheckValues()
        {
            if (tbGutachtennr.Text.Length < 10)
            {
                MessageBox.Show("Gutachten Nr unbekannt !!!");
                return false;
            }
            if (cbSachbearbeiter.Text.Length == 0)
            {
                MessageBox.Show("Sachbearbeiter unbekannt !!!");
                return false;
            }
            if (cbNiederlassung.Text.Length == 0)
            {
                MessageBox.Show("Niederlassung unbekannt !!!");
                return false;
            }
            if (cbWegen.Text.Length == 0)
            {
                MessageBox.Show("Wegen unbekannt !!!");
                return false;
            }
            if (cbProjectArt.Text.Length == 0)
            {
                MessageBox.Show("Projekt Art unbekannt !!!");
                return false;
            }
            Sachbearbeiter = cbSachbearbeiter.Text;
            Niederlassung = cbNiederlassung.Text;
            Wegen = cbWegen.Text;
            KS1 = cbProjectArt.Text;
            return true;
        }

        /// <summary>
        /// Needs more than 10 characters, so a number of exactly 10 passes CheckValues but not this
        /// test.
        /// </summary>
        public override bool IsGutachtenNr()
        {
            if (tbGutachtennr.Text.Length > 10) return true;
            return false;
        }
        public override string GetGutachtenID()
        {
            return this.tbGutachtennr.Text;
        }
        /// <summary>
        /// The four Load calls run before any binding so the DataSets exist; each returned value
        /// becomes the starting Position of that table's CurrencyManager.
        /// </summary>
        private void DallelinCtrl_Load(object sender, EventArgs e)
		{
			if (!DesignMode)
			{
                int SachbearbeiterIndex = LoadSachbearbeiter();
                int NiederlassungIndex = LoadNiederlassung();
                int ProjectArtIndex = LoadProjectArt();
                int WegenIndex = LoadWegen();
                try
                {
                    cbSachbearbeiter.DataSource = dsSachbearbeiter.Tables[0];
                    cbSachbearbeiter.DisplayMember = "Sachbearbeiter";
                    cbSachbearbeiter.ValueMember = "IDD";
                    // Binding the label to the Kürzel column of the same table makes it follow the
                    // combo's current row; its TextChanged then drives TextWasChanged.
                    lbKuerzelSachbearbeiter.DataBindings.Add(new Binding("Text", dsSachbearbeiter.Tables[0], "KuerzelSachbearbeiter"));

                    // ValueMember is set only for this table. The manager is fetched with the same
                    // table object used as DataSource, so it is the one the combo and label share.
                    SachbearbeiterCurrencyManager = (CurrencyManager)this.BindingContext[dsSachbearbeiter.Tables[0]];
                    SachbearbeiterCurrencyManager.Position = SachbearbeiterIndex;

                    cbNiederlassung.DataSource = dsNiederlassung.Tables[0];
                    cbNiederlassung.DisplayMember = "Niederlassung";
                    lbKuerzelNiederlassung.DataBindings.Add(new Binding("Text", dsNiederlassung.Tables[0], "KuerzelNiederlassung")); 
                    NiederlassungCurrencyManager = (CurrencyManager)this.BindingContext[dsNiederlassung.Tables[0]];
                    NiederlassungCurrencyManager.Position = NiederlassungIndex;

                    cbProjectArt.DataSource = dsProjectArt.Tables[0];
                    cbProjectArt.DisplayMember = "ProjectArt";
                    lbKuerzelProjectArt.DataBindings.Add(new Binding("Text", dsProjectArt.Tables[0], "KuerzelProjectArt")); 
                    ProjectArtCurrencyManager = (CurrencyManager)this.BindingContext[dsProjectArt.Tables[0]];
                    ProjectArtCurrencyManager.Position = ProjectArtIndex;

                    cbWegen.DataSource = dsWegen.Tables[0];
                    cbWegen.DisplayMember = "Wegen";
                    WegenCurrencyManager = (CurrencyManager)this.BindingContext[dsWegen.Tables[0]];
                    WegenCurrencyManager.Position = WegenIndex;

                    // Overrides the initial Positions with the stored property values; in
                    // DropDownList style this selects the entry with matching text. Values set by
                    // an earlier LoadDatas call, made while the lists were still empty, take
                    // effect here.
                    cbSachbearbeiter.Text = Sachbearbeiter;
                    cbNiederlassung.Text = Niederlassung;
                    cbWegen.Text = Wegen;
                    cbProjectArt.Text = KS1;
                }
                catch (Exception error)
                {
                    string info = string.Format("Fehler DallelinCtrl_Load Grund = {0}", error.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(info);
                    MessageBox.Show(info);
                }
			}
		}

        /// <summary>
        /// Returns the row count from Fill, or 0 when the DataSet already exists or the read fails
        /// (after logging and showing the error). The adapter opens and closes its own connection.
        /// </summary>
        private int LoadSachbearbeiter()
        {
            int Index = 0;
            if (dsSachbearbeiter != null) return 0;
            try
            {
                string strSQL = "Select * from Sachbearbeiter order by IDD";
                OleDbDataAdapter aCommand = new OleDbDataAdapter(strSQL, GlobalData.ConnectionStringDBv2OleDb);
                dsSachbearbeiter = new DataSet("Sachbearbeiter");
                Index = aCommand.Fill(dsSachbearbeiter, "Sachbearbeiter");
            }
            catch (Exception error)
            {
                string info = string.Format("Fehler LoadSachbearbeiter Grund = {0}", error.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(info);
                MessageBox.Show(info);
            }
            return Index;
        }

        /// <summary>
        /// Same pattern without ordering; Fill without a table name still creates one table,
        /// reached through Tables[0].
        /// </summary>
        private int LoadNiederlassung()
        {
            int Index = 0;
            if (dsNiederlassung != null) return 0;
            try
            {
                string strSQL = "Select * from Niederlassung";
                OleDbDataAdapter aCommand = new OleDbDataAdapter(strSQL, GlobalData.ConnectionStringDBv2OleDb);
                dsNiederlassung = new DataSet();
                Index = aCommand.Fill(dsNiederlassung);
            }
            catch (Exception error)
            {
                string info = string.Format("Fehler LoadNiederlassung Grund = {0}", error.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(info);
                MessageBox.Show(info);
            }
            return Index;
        }

        private int LoadProjectArt()
        {
            int Index = 0;
            if (dsProjectArt != null) return 0;
            try
            {
                string strSQL = "Select * from ProjectArt";
                OleDbDataAdapter aCommand = new OleDbDataAdapter(strSQL, GlobalData.ConnectionStringDBv2OleDb);
                dsProjectArt = new DataSet();
                Index = aCommand.Fill(dsProjectArt);
            }
            catch (Exception error)
            {
                string info = string.Format("Fehler LoadProjectArt Grund = {0}", error.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(info);
                MessageBox.Show(info);
            }
            return Index;
        }

        private int LoadWegen()
        {
            int Index = 0;
            if (dsWegen != null) return 0;
            try
            {
                string strSQL = "Select * from Wegen";
                OleDbDataAdapter aCommand = new OleDbDataAdapter(strSQL, GlobalData.ConnectionStringDBv2OleDb);
                dsWegen = new DataSet();
                Index = aCommand.Fill(dsWegen);
            }
            catch (Exception error)
            {
                string info = string.Format("Fehler Load Wegen Grund = {0}", error.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(info);
                MessageBox.Show(info);
            }
            return Index;
        }

        /// <summary>
        /// Produces the local date as four-digit year, two-digit month and two-digit day, eight
        /// characters in all.
        /// </summary>
        string GetDate()
        {
            DateTime dt = DateTime.Now;
            string dates = string.Format("{0:D4}{1:D2}{2:D2}", dt.Year,dt.Month,dt.Day);
            return dates;
        }
        /// <summary>
        /// Runs on every change of any of the three Kürzel labels, but rebuilds the number only
        /// once all three have text. It queries today's count again on each rebuild.
        /// </summary>
        private void TextWasChanged(object sender, EventArgs e)
        {
            if( lbKuerzelSachbearbeiter.Text.Length > 0 && lbKuerzelNiederlassung.Text.Length > 0 && lbKuerzelProjectArt.Text.Length > 0)
            {
                string datumToday = GetDate();
                int NumGutachtenToday = GetNumOfGutachtenHeute() + 1;
                // Dropping the first two of the eight date characters leaves a six-digit date
                // after GU. With three records today and Kürzel P, S and N, the number is that
                // prefix followed by -4-P-S-N.
                string Vorzeichen = "GU" + datumToday.Substring(2);
                tbGutachtennr.Text = string.Format("{0}-{1}-{2}-{3}-{4}", Vorzeichen, NumGutachtenToday, lbKuerzelProjectArt.Text, lbKuerzelSachbearbeiter.Text, lbKuerzelNiederlassung.Text);

            }
        }
        /// <summary>
        /// Counts GutachtenIDs rows whose Datum lies between midnight and 23:59:59 today,
        /// inclusive, over its own connection.
        /// </summary>
        private int GetNumOfGutachtenHeute()
        {
            int AnzahGutachten = 0;
            DateTime dt = DateTime.Now;
            DateTime Anfang = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
            DateTime Ende = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);

            string SQL = "SELECT COUNT(ID) FROM GutachtenIDs where Datum >= ? AND Datum <= ?";
            using (OleDbConnection connection = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb))
            {
                OleDbCommand command = new OleDbCommand(SQL, connection);
                // OleDb binds ? placeholders by position, not by name, so the first parameter
                // fills the lower bound and the second the upper, despite the shared name.
                command.Parameters.Add("@Datum", OleDbType.DBTimeStamp).Value = Anfang;
                command.Parameters.Add("@Datum", OleDbType.DBTimeStamp).Value = Ende;

                connection.Open();
                try
                {
                    AnzahGutachten = (int)command.ExecuteScalar();
                }
                finally
                {
                    connection.Close();
                }
            }
            return AnzahGutachten;
        }
    }
}
