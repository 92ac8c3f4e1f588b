/*
 * Lets the user pick an expert and a clerk from database lists, enter cost figures, a file number
 * and a report number, and passes these values through the properties inherited from KundeBasis.
 * On Load, two OleDb queries fill cached datasets that are bound to the combo boxes and their
 * short-code labels, and the stored values are put back afterwards. LoadDatas reads an existing
 * GutachtenIDs record through the XPO default session. SetValues and CheckValues copy the controls
 * back into the properties, and CheckValues also rejects report numbers already in use. A change
 * of the expert's short code can propose the next report number from the newest stored record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using static FendaRix.GlobalData;
using DevExpress.Xpo;

namespace Gutachter
{
    public partial class BrimezaCtrl : KundeBasis
    {
        /// <summary>
        /// Shared by the combo box and the short-code label bound to the same table, so both follow
        /// one current row.
        /// </summary>
        private CurrencyManager SachverstaendigerCurrencyManager;
        private CurrencyManager SachbearbeiterCurrencyManager;
 
        /// <summary>
        /// Cached by the loaders: once filled, a later call returns 0 without querying again.
        /// </summary>
        private DataSet dsSachverstaendiger=null;
        private DataSet dsSachbearbeiter = null;


        public BrimezaCtrl()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Looks up the record whose GutachtenID equals GlobalData.GutachtenID, fills the inherited
        /// properties from it and then the controls from those properties; if no record is found,
        /// the controls keep their contents.
        /// </summary>
        public override void LoadDatas()
        {
            try
            {
                GutachterDBV60.GutachtenIDs GutachtenIDs = DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.GutachtenIDs), new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", GlobalData.GutachtenID)) as GutachterDBV60.GutachtenIDs;
                if (GutachtenIDs != null)
                {
                    Sachbearbeiter = GutachtenIDs.Sachbearbeiter;
                    Sachverstaendiger = GutachtenIDs.Sachverstaendiger;
                    KostenVorschuss = GutachtenIDs.KostenVorschuss;
                    Kostenstand = GutachtenIDs.KostenStand;
                    AktenNummer = GutachtenIDs.AktenNummer;

                    cbSachverstaendiger.Text =Sachverstaendiger;
                    cbSachbearbeiter.Text = Sachbearbeiter;
                    tbKostenVorschuss.Text = KostenVorschuss;
                    tbKostenstand.Text = Kostenstand;
                    tbAktenNr.Text = AktenNummer.ToString();
                    tbGutachtennr.Text = GlobalData.GutachtenID;
                }
            }
            catch (Exception ex)
            {
                string errmsg = string.Format("Fehler LoadDatas BrimezaCtrl  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(errmsg);
                MessageBox.Show(errmsg);
            }
            finally
            {
                // Runs on success and on error alike, so the default session is released whenever
                // DBCoseAfterUse is set.
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            // Applied after the try block, so empty cost boxes show "0" even when the lookup
            // failed or found nothing.
            if(tbKostenVorschuss.Text.Length == 0) tbKostenVorschuss.Text = "0";
            if(tbKostenstand.Text.Length == 0) tbKostenstand.Text = "0";
        }

        public override void SetValues()
        {
            Sachverstaendiger = cbSachverstaendiger.Text;
            Sachbearbeiter = cbSachbearbeiter.Text;
            KostenVorschuss = tbKostenVorschuss.Text;
            Kostenstand = tbKostenstand.Text;
            long akno = 0;
            // TryParse sets akno to 0 on failure, so an empty or non-numeric file number is stored
            // as 0.
            long.TryParse(tbAktenNr.Text, out akno);
            AktenNummer = akno;
        }

        public override bool CheckValues()
        {
            // Checked first: a number that already exists is rejected before its length is looked
            // at.
            GutachterDBV60.GutachtenIDs GutachtenIDs = GutachtenIDManager.GetGutachtenIDs(tbGutachtennr.Text);
            if (GutachtenIDs != null)
            {

                MessageBox.Show(string.Format("Gutachten Nr {0} gibt es bereits, bitte eine andere GutachtenNr wählen !!!",tbGutachtennr.Text));
                return false;
            }
      
            // Three characters or fewer fail here; four pass this check.
            if(tbGutachtennr.Text.Length < 4)
            {
                MessageBox.Show("Gutachten Nr unbekannt !!!");
                return false;
            }
            if (cbSachverstaendiger.Text.Length == 0)
            {

                MessageBox.Show("Sachverständiger unbekannt !!!");
                return false;
            }
            if (cbSachbearbeiter.Text.Length == 0)
            {
                MessageBox.Show("Sachbearbeiter unbekannt !!!");
                return false;
            }
            // Copies names and costs, but not the file number, which only SetValues parses into
            // AktenNummer.
            Sachverstaendiger = cbSachverstaendiger.Text;
            Sachbearbeiter = cbSachbearbeiter.Text;
            KostenVorschuss = tbKostenVorschuss.Text;
            Kostenstand = tbKostenstand.Text;



            return true;
        }
        public override bool IsGutachtenNr()
        {
            // Needs five or more characters, so a four-character number passes CheckValues but
            // returns false here.
            if (tbGutachtennr.Text.Length > 4) return true;
            return false;
        }


        public override string GetGutachtenID()
        {
            return tbGutachtennr.Text;
        }
 

       

        private void BrimezaCtrl_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so no database query runs at design time.
            if (!this.DesignMode)
            {
                // The returned row counts become the starting positions below; a cached dataset
                // yields 0.
                int iSachv = LoadSachverstaendiger();
                int iSachb = LoadSachbearbeiter();
                try
                {

                    cbSachverstaendiger.DataSource = dsSachverstaendiger.Tables[0];
                    cbSachverstaendiger.DisplayMember = "Sachverstaendiger";
                    cbSachverstaendiger.ValueMember = "IDD";
                    // Bound to the same table as the combo box, so a new selection moves the
                    // shared row and changes this label's text, which raises TextWasChanged.
                    lbKuerzelSachverstaendiger.DataBindings.Add(new Binding("Text", dsSachverstaendiger.Tables[0], "KuerzelSachverstaendiger"));
                    SachverstaendigerCurrencyManager = (CurrencyManager)BindingContext[dsSachverstaendiger.Tables[0]];
                    SachverstaendigerCurrencyManager.Position = iSachv;


         
                    // No ValueMember is set here, unlike the expert list.
                    cbSachbearbeiter.DataSource = dsSachbearbeiter.Tables[0];
                    cbSachbearbeiter.DisplayMember = "Sachbearbeiter";
                    lbKuerzelSachbearbeiter.DataBindings.Add(new Binding("Text", dsSachbearbeiter.Tables[0], "KuerzelSachbearbeiter"));
                    SachbearbeiterCurrencyManager = (CurrencyManager)BindingContext[dsSachbearbeiter.Tables[0]];
                    SachbearbeiterCurrencyManager.Position = iSachb;

                    // Setting a DataSource moves the selection, so the stored values are written
                    // back after binding; in a DropDownList, Text selects the item with matching
                    // display text.
                    cbSachverstaendiger.Text = Sachverstaendiger;
                    cbSachbearbeiter.Text = Sachbearbeiter;
                    tbKostenVorschuss.Text = KostenVorschuss;
                    tbKostenstand.Text = Kostenstand;

                    // A stored name that matches no list entry leaves SelectedIndex at -1. The
                    // selection is then kept cleared.
                    if (cbSachverstaendiger.SelectedIndex == -1) cbSachverstaendiger.SelectedIndex = -1;
                    if (cbSachbearbeiter.SelectedIndex == -1) cbSachbearbeiter.SelectedIndex = -1;

                }
                catch (Exception ex)
                {
                    string errmsg = string.Format("Fehler BrimezaCtrl_Load Grund = {0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(errmsg);
                    MessageBox.Show(errmsg);
                }

            }

        }

        private int LoadSachverstaendiger()
        {
            int iReslt = 0;
            // A dataset from an earlier call is kept, and 0 is returned instead of a row count.
            if (dsSachverstaendiger != null) return 0;
            try
            {

                string cmdtxt = "Select * from Sachverstaendige order by IDD";
                System.Data.OleDb.OleDbDataAdapter daProj = new System.Data.OleDb.OleDbDataAdapter(cmdtxt, GlobalData.ConnectionStringDBv2OleDb);

                dsSachverstaendiger = new DataSet("Sachverstaendiger");
                // Fill opens and closes the connection itself and returns the number of rows
                // added. If it throws, the dataset stays without a table, and accessing Tables[0]
                // in BrimezaCtrl_Load throws there and is caught there.
                iReslt = daProj.Fill(dsSachverstaendiger, "Sachverstaendiger");
            }
            catch (Exception ex)
            {
                string errtxt = string.Format("Fehler LoadSachverstaendige Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(errtxt);
                MessageBox.Show(errtxt);
            }
            return iReslt;

        }

        private int LoadSachbearbeiter()
        {
            int iReslt = 0;
            // Same caching rule as LoadSachverstaendiger: only the first call queries.
            if (dsSachbearbeiter != null) return 0;
            try
            {
                string cmdtxt = "Select * from Sachbearbeiter order by IDD";
                System.Data.OleDb.OleDbDataAdapter daProj = new System.Data.OleDb.OleDbDataAdapter(cmdtxt, GlobalData.ConnectionStringDBv2OleDb);

                dsSachbearbeiter = new DataSet("Sachbearbeiter");
                iReslt = daProj.Fill(dsSachbearbeiter, "Sachbearbeiter");
            }
            catch (Exception ex)
            {
                string errtxt = string.Format("Fehler LoadSachbearbeiter Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(errtxt);
                MessageBox.Show(errtxt);
            }

            return iReslt;
        }



        /// <summary>
        /// Current system date as yyyyMMdd
        /// </summary>
        /// <returns></returns>
        private string GetDate()
        {
            DateTime dt = System.DateTime.Now;
            // D4 and D2 pad with zeros, so month 3 and day 7 become "03" and "07".
            string dtval = string.Format("{0:D4}{1:D2}{2:D2}", dt.Year, dt.Month, dt.Day);
            return dtval;
        }

        private void TextWasChanged(object sender, EventArgs e)
        {
            // The proposal only runs when the parameter stored under 2121 reads "2".
            string suggest = GlobalData.Parameter.GetParameter(2121);
            if (suggest == "2")
            {
                string lastid = FindLastGutachtenID();
                // Only the first five characters are used as the running number; shorter IDs,
                // including the empty string from an empty table or error, leave the box
                // unchanged.
                if (lastid.Length >= 5)
                {
                    int iID = 0;
                    // Example: last ID "12345AB" gives 12345, then 12346, plus short code "XY"
                    // makes "12346XY". A non-numeric prefix leaves iID at 0, giving "1" plus the
                    // code.
                    int.TryParse(lastid.Substring(0, 5), out iID);
                    iID++;
                    tbGutachtennr.Text = iID.ToString() + lbKuerzelSachverstaendiger.Text;
                }
            }

        }

        private void cbSachverstaendiger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private string FindLastGutachtenID()
        {
            string lastGutachtenID = "";
            try
            {
                XPCollection GutachtenIDs = new XPCollection(DevExpress.Xpo.Session.DefaultSession, typeof(GutachterDBV60.GutachtenIDs));
                // Descending by ID, so element 0 is the record with the highest ID.
                GutachtenIDs.Sorting.AddRange(new SortProperty[] { new SortProperty("ID", DevExpress.Xpo.DB.SortingDirection.Descending) });
                if (GutachtenIDs.Count > 0)
                {
                    GutachterDBV60.GutachtenIDs gid = GutachtenIDs[0] as GutachterDBV60.GutachtenIDs;
                    lastGutachtenID= gid.GutachtenID;
                }

            }
            catch (Exception ex)
            {
                string errmsg = string.Format("Fehler FindLastGutachtenID  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(errmsg);
                MessageBox.Show(errmsg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            // Empty when the table has no rows or the query failed.
            return lastGutachtenID;
        }
    }
}
