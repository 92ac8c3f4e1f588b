using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Gutachter;

namespace Gutachter
{
    public partial class DlgSuchen : Form
    {
        public DlgSuchen(Form1 fm)
        {
            // m_Form is the main window whose title shows the selected case; selecting a row
            // dereferences it.
            m_Form = fm;
            InitializeComponent();
        }

        private void btVerlassen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btSuchen_Click(object sender, EventArgs e)
        {
            try {
                // The search methods only append, so clearing first keeps an earlier search's
                // results out.
                lvView.Items.Clear();
                // Da nicht alle Datenbanken jede der Datenbank Felder in gleicher Reinfolge
                // haben muss die Suche nach Texten in den verschiedenen Datenbanken in separate
                // Methoden durchgeführt werden.
                SuchenInGutachtenIDs();
                // The order of these calls sets the order of the list. An exception in one table
                // skips the tables after it.
                SuchenInGutachtenGerichtsDaten();
                SuchenInGutachtenPrivatDaten();
                SuchenInGutachtenVersicherungDaten();
                SuchenInAdressenDaten();

                // Checked only after all five tables. Results are not merged: a case matching in
                // several rows or tables is listed once per match.
                if (lvView.Items.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Suchbegriff nicht gefunden !!!");
                }
            }
            catch (Exception Ex)
            {
                // Rows added before the failure stay in the list.
                string strMsg = string.Format("Fehler in DlgSuchen Grund = " + Ex.Message);
                System.Windows.Forms.MessageBox.Show(strMsg);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);
            }
        }

        // Fügt für jeden Platzhalter der Abfrage einen Parameter mit dem Suchbegriff hinzu
        private void SetzeSuchParameter(OleDbDataAdapter da, string strSql)
        {
            // The % on both sides lets Like match the term anywhere in a column. An empty term
            // gives %% and matches every row with any non-null searched value.
            string strWert = "%" + tbSuchen.Text + "%";
            // OLE DB ignores parameter names and binds by position, so each ? needs its own
            // parameter, added in order. Six placeholders split into seven pieces, giving six
            // parameters; a literal ? elsewhere in the SQL would add one too many.
            int nAnzahl = strSql.Split('?').Length - 1;
            for (int i = 0; i < nAnzahl; i++)
            {
                da.SelectCommand.Parameters.AddWithValue("?", strWert);
            }
        }

        // Die Methode führt die Suche in den Tabellen -GutachtenIDs- aus
        private void SuchenInGutachtenIDs()
        {
            string str1 = "Select * from GutachtenIDs where";
            string str2 = " ";
            str2 += "Auftraggeber Like ? OR ";
            str2 += "Aktenzeichen Like ? OR ";
            str2 += "Sache Like ? OR ";
            str2 += "Datum Like ? OR ";
            str2 += "Versicherungsnehmer Like ? OR ";
            str2 += "AktenInfo Like ? ";

            str2 = str1 + str2;
            // Fill opens the connection itself when it is closed and closes it again afterwards.
            OleDbDataAdapter da = new OleDbDataAdapter(str2, GlobalData.ConnectionStringDBv2OleDb);
            SetzeSuchParameter(da, str2);
            DataSet Ds = new DataSet();
            int x = da.Fill(Ds);
            foreach (DataRow row in Ds.Tables[0].Rows)
            {
                // Every searched table must have a GutachtenID column, because each matching row
                // is listed by it.
                string strTemp = row["GutachtenID"].ToString();
                // Der String für ViewItem kann erst hier erzeugt werden. Das Array darf nur 
                // zwei Elemente haben, eins ist für den Key der ListView vorgehalten. Es
                // fehlte eine Fehlermeldung das der Array zu groß ist.
                string[] sKey = new string[2];
                sKey[0] = strTemp;
                // sKey[0] becomes the item text, which lvView_SelectedIndexChanged reads back as
                // the GutachtenID.
                ListViewItem ltWKey = new ListViewItem(sKey);
                lvView.Items.Add(ltWKey);
            }
        }

        // Die Methode führt die Suche in den Tabellen -GutachtenGerichtsDaten- aus
        private void SuchenInGutachtenGerichtsDaten()
        {
            string str1 = "Select * from GutachtenGerichtsDaten where";
            string str2 = " ";

            str2 += "GerichtOrt Like ? OR ";
            str2 += "GerichtTyp Like ? OR ";
            str2 += "Gutachterauftrag Like ? OR ";
            str2 += "Akteneingang Like ? OR ";
            str2 += "Beweisbeschluss Like ? OR ";
            str2 += "BesichtigungsDatum Like ? OR ";
            str2 += "BesichtigungsZeit Like ? OR ";
            str2 += "HonorarGruppe Like ? OR ";
            str2 += "Sachgebiet Like ? OR ";
            str2 += "HonorarKosten Like ? OR ";
            str2 += "Besichtigungsobjekt Like ? OR ";
            str2 += "KostenRahmen Like ? OR ";
            str2 += "NameRichter Like ? OR ";
            str2 += "BemerkungZurAkte Like ?";

            str2 = str1 + str2;
            OleDbDataAdapter da = new OleDbDataAdapter(str2, GlobalData.ConnectionStringDBv2OleDb);
            SetzeSuchParameter(da, str2);
            DataSet Ds = new DataSet();
            int x = da.Fill(Ds);
            foreach (DataRow row in Ds.Tables[0].Rows)
            {
                string strTemp = row["GutachtenID"].ToString();
                // Der String für ViewItem kann erst hier erzeugt werden. Das Array darf nur 
                // zwei Elemente haben, eins ist für den Key der ListView vorgehalten. Es
                // fehlte eine Fehlermeldung das der Array zu groß ist.
                string[] sKey = new string[2];
                sKey[0] = strTemp;
                ListViewItem ltWKey = new ListViewItem(sKey);
                lvView.Items.Add(ltWKey);
            }
        }

        // Die Methode führt die Suche in den Tabellen -GutachtenPrivatDaten- aus
        private void SuchenInGutachtenPrivatDaten()
        {
            string str1 = "Select * from GutachtenPrivatDaten where";
            string str2 = " ";

            str2 += "GutachtenForm Like ? OR ";
            str2 += "Kosten Like ? OR ";
            str2 += "Stundensatz Like ? OR ";
            str2 += "Kundenzeichen Like ? OR ";
            str2 += "GutachtenAuftragDatum Like ? OR ";
            str2 += "BesichtigungsDatum Like ? OR ";
            str2 += "BesichtigungsZeit Like ? OR ";
            str2 += "BesichtigungsObjekt Like ? OR ";
            str2 += "ZweckDesGutachtens Like ? OR ";
            str2 += "BemerkungZurAkte Like ?";

            str2 = str1 + str2;
            OleDbDataAdapter da = new OleDbDataAdapter(str2, GlobalData.ConnectionStringDBv2OleDb);
            SetzeSuchParameter(da, str2);
            DataSet Ds = new DataSet();
            int x = da.Fill(Ds);
            foreach (DataRow row in Ds.Tables[0].Rows)
            {
                string strTemp = row["GutachtenID"].ToString();
                // Der String für ViewItem kann erst hier erzeugt werden. Das Array darf nur 
                // zwei Elemente haben, eins ist für den Key der ListView vorgehalten. Es
                // fehlte eine Fehlermeldung das der Array zu groß ist.
                string[] sKey = new string[2];
                sKey[0] = strTemp;
                ListViewItem ltWKey = new ListViewItem(sKey);
                lvView.Items.Add(ltWKey);
            }
        }

        // Die Methode führt die Suche in den Tabellen -GutachtenVersicherungDaten- aus
        private void SuchenInGutachtenVersicherungDaten()
        {
            string str1 = "Select * from GutachtenVersicherungDaten where";
            string str2 = " ";

            str2 += "GutachterAuftrag Like ? OR ";
            str2 += "Schadenstag Like ? OR ";
            str2 += "SchadensNr Like ? OR ";
            str2 += "SchadensObjekt Like ? OR ";
            str2 += "AdresseSchadensObjekt Like ? OR ";
            str2 += "VersicherungsNummer Like ? OR ";
            str2 += "VS_Umfang Like ? OR ";
            str2 += "Sachbearbeiter Like ? OR ";
            str2 += "KostenStunde Like ? OR ";
            str2 += "OrtsterminDatum Like ? OR ";
            str2 += "OrtsterminZeit Like ? OR ";
            str2 += "Bemerkung Like ? OR ";
            str2 += "VersicherungsUmfang Like ?";

            str2 = str1 + str2;
            OleDbDataAdapter da = new OleDbDataAdapter(str2, GlobalData.ConnectionStringDBv2OleDb);
            SetzeSuchParameter(da, str2);
            DataSet Ds = new DataSet();
            int x = da.Fill(Ds);
            foreach (DataRow row in Ds.Tables[0].Rows)
            {
                string strTemp = row["GutachtenID"].ToString();
                // Der String für ViewItem kann erst hier erzeugt werden. Das Array darf nur 
                // zwei Elemente haben, eins ist für den Key der ListView vorgehalten. Es
                // fehlte eine Fehlermeldung das der Array zu groß ist.
                string[] sKey = new string[2];
                sKey[0] = strTemp;
                ListViewItem ltWKey = new ListViewItem(sKey);
                lvView.Items.Add(ltWKey);
            }
        }


        // Die Methode führt die Suche in den Tabellen -GutachtenAdressen- aus
        private void SuchenInAdressenDaten()
        {
            string str1 = "Select * from GutachtenAdressen where";
            string str2 = " ";

            str2 += "Vorname Like ? OR ";
            str2 += "Name Like ? OR ";
            str2 += "Zusatz Like ? OR ";
            str2 += "Strasse Like ? OR ";
            str2 += "Plz Like ? OR ";
            str2 += "Stadt Like ? OR ";
            str2 += "Telefon1 Like ? OR ";
            str2 += "Telefon2 Like ? OR ";
            str2 += "Fax Like ? OR ";
            str2 += "EMail Like ? OR ";
            str2 += "Handy Like ? OR ";
            str2 += "Anrede Like ? OR ";
            str2 += "IhrZeichen Like ? OR ";
            str2 += "Bemerkung Like ? OR ";
            str2 += "Web Like ?";

            
            str2 = str1 + str2;
            OleDbDataAdapter da = new OleDbDataAdapter(str2, GlobalData.ConnectionStringDBv2OleDb);
            SetzeSuchParameter(da, str2);
            DataSet Ds = new DataSet();
            int x = da.Fill(Ds);
            foreach (DataRow row in Ds.Tables[0].Rows)
            {
                // Address rows are listed by their GutachtenID too, so an address hit points to
                // its case.
                string strTemp = row["GutachtenID"].ToString();
                // Der String für ViewItem kann erst hier erzeugt werden. Das Array darf nur 
                // zwei Elemente haben, eins ist für den Key der ListView vorgehalten. Es
                // fehlte eine Fehlermeldung das der Array zu groß ist.
                string[] sKey = new string[2];
                sKey[0] = strTemp;
                ListViewItem ltWKey = new ListViewItem(sKey);
                lvView.Items.Add(ltWKey);
            }
        }

        private void lvView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The event also fires when the selection is cleared, so an empty selection is
                // ignored.
                if (lvView.SelectedItems.Count == 0) return;
                ListViewItem item = lvView.SelectedItems[0];
                string strGutachtenID = item.Text;
                GutachterDBV60.GutachtenIDs objGutachtenIDs = this.LadeGutachten(strGutachtenID);

                if (objGutachtenIDs != null)
                {
                    // The current case and the main window title change only for a case that was
                    // found, so both name the same case.
                    GlobalData.GutachtenID = strGutachtenID;
                    m_Form.Text = string.Format("Gutachten Manager        ( Gutachtennr:{0}   Akt. Zeichen:{1}   Sache:{2} )", strGutachtenID, objGutachtenIDs.Aktenzeichen, objGutachtenIDs.Sache);
                }
            }
            catch (Exception Ex)
            {
                // Only logged, without a message box, unlike errors during the search.
                string strMsg = string.Format("Fehler in DlgSuchen SelectIndexChanged Grund = " + Ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);
            }
        }

        // Methode lädt Gutachten anhand der GutachtenID
        private GutachterDBV60.GutachtenIDs LadeGutachten(string strGutachtenID)
        {
            try
            {
                // FindObject returns null when no record has this GutachtenID; the caller treats
                // null as not found.
                GutachterDBV60.GutachtenIDs pGutachten = (GutachterDBV60.GutachtenIDs)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.GutachtenIDs), new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", strGutachtenID));
                if (pGutachten != null)
                {
                    return pGutachten;
                }
            }
            catch (Exception Ex)
            {
                string strMsg = string.Format("Fehler beim Laden der Gutachten Daten={0}", Ex.Message);
                System.Windows.Forms.MessageBox.Show(strMsg);
            }
            finally
            {
                // Runs on success and failure alike, so the default session may be disconnected
                // before the caller reads the returned object.
                if(GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            // Reached when nothing was found or loading failed; a failure has already been shown
            // to the user.
            return null;
        }

    }



}
