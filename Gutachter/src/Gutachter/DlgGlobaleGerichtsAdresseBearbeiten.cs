/*
 * Shows one court address from the GerichtsAdressDatenPool table in a form and writes the edited
 * values back through OleDb. The constructor chosen sets the mode: the four-string constructor
 * stores the key of an existing entry, and the parameterless one starts an empty entry. On Load,
 * that key fetches the row. On save, the same key first deletes the matching rows, and then a
 * newly built GerichtsAdressDatenPool object is saved. The court type and the place are kept
 * together in GerichtAnschrift1, joined by one space, so save joins them and Load splits them at
 * the first space. The caller gets DialogResult.OK only after a save that finished without an
 * exception.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
namespace Gutachter
{
    /// <summary>
    /// Creates or edits one entry of GerichtsAdressDatenPool. An edit is saved as a delete of the
    /// old rows followed by the insert of a new one.
    /// </summary>
    public class DlgGlobaleGerichtsAdresseBearbeiten : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        public Infragistics.Win.Misc.UltraButton ubAbbruch;
        public System.Windows.Forms.ComboBox cbGerichtsTyp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox tbGerichtAnschrift3;
        public System.Windows.Forms.TextBox tbGerichtAnschrift2;
        public System.Windows.Forms.TextBox tbGerichtAnschrift1;
        public System.Windows.Forms.TextBox tbFax;
        public System.Windows.Forms.TextBox tbTelefon;
        public System.Windows.Forms.TextBox tbStrasse;
        public System.Windows.Forms.TextBox tbStadt;
        public System.Windows.Forms.TextBox tbPlz;
        private Infragistics.Win.Misc.UltraButton ubSpeichern;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        public TextBox tbEMail1;
        private Label label10;
        public TextBox tbEMail2;
        private Label label11;
        public TextBox tbEMail3;
        private Label label12;
        /// <summary>
        /// True when there is no existing entry to look up. Load then reads nothing and saving asks
        /// before inserting.
        /// </summary>
        private bool bNew = false;
        /// <summary>
        /// Key of the entry being edited, as passed in. Load uses it to find the row, and save uses
        /// it to delete the row.
        /// </summary>
        string strGericht1, strGericht2, strStrasse, strPlz;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor for a new entry.
        /// </summary>
        public DlgGlobaleGerichtsAdresseBearbeiten()
        {
            //
            // Erforderlich f?r die Windows Form-Designerunterst?tzung
            //
            bNew = true;
            // cbGerichtsTyp is created inside InitializeComponent, so the combo box can only be
            // filled after this call.
            InitializeComponent();
            // Without a loaded list of court types, three fixed types are offered. Free text can
            // still be typed into the box.
            if (GlobalData.GerichtsArten != null)
            {
                GlobalData.GerichtsArten.FillComboBox(cbGerichtsTyp);
            }
            else
            {
                cbGerichtsTyp.Items.Add("Amtsgericht");
                cbGerichtsTyp.Items.Add("Landgericht");
                cbGerichtsTyp.Items.Add("Oberlandesgericht");
            }
        }
        /// <summary>
        /// Constructor for an edit. An empty or null _Gericht2 leaves that column out of both
        /// lookup and delete.
        /// </summary>
        public DlgGlobaleGerichtsAdresseBearbeiten(string _Gericht1, string _Gericht2, string _Strasse, string _Plz)
        {
            //
            // Erforderlich f?r die Windows Form-Designerunterst?tzung
            //
            bNew = false;
            // The key is only stored here; Load runs later, once the form is shown, and reads
            // these fields then.
            strGericht1 = _Gericht1;
            strGericht2 = _Gericht2;
            strStrasse = _Strasse;
            strPlz = _Plz;
            InitializeComponent();
            if (GlobalData.GerichtsArten != null)
            {
                GlobalData.GerichtsArten.FillComboBox(cbGerichtsTyp);
            }
            else
            {
                cbGerichtsTyp.Items.Add("Amtsgericht");
                cbGerichtsTyp.Items.Add("Landgericht");
                cbGerichtsTyp.Items.Add("Oberlandesgericht");
            }
        }

        /// <summary>
        /// Fills the fields from the first matching row. If no row matches, the fields stay empty.
        /// </summary>
        private void DlgGlobaleGerichtsAdresseBearbeiten_Load(object sender, System.EventArgs e)
        {
            // A new entry has no key, so nothing is read from the database and every field starts
            // empty.
            if (bNew)
                return;
            try
            {
                System.Data.OleDb.OleDbConnection myConnection =
                    new System.Data.OleDb.OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                myConnection.Open();
                string oleSQL = "";
                // This flag picks the SQL form and also decides whether the second parameter is
                // added. Both must agree, or the number of values will not match the number of ?
                // placeholders.
                bool mitGericht2 = strGericht2 != null && strGericht2.Length > 0;
                if (mitGericht2)
                    oleSQL = "Select * from GerichtsAdressDatenPool  where GerichtAnschrift1 = ? And GerichtAnschrift2 = ? and Strasse = ? and Plz = ? order by ID";
                else
                    oleSQL = "Select * from GerichtsAdressDatenPool  where GerichtAnschrift1 = ? and Strasse = ? and Plz = ? order by ID";

                System.Data.DataSet myDataSet = new System.Data.DataSet();
                System.Data.OleDb.OleDbDataAdapter myOleDataAdapter = new System.Data.OleDb.OleDbDataAdapter(oleSQL, myConnection);
                // OleDb binds ? placeholders by position, not by name. Parameters must be added in
                // the order they appear in the SQL.
                myOleDataAdapter.SelectCommand.Parameters.AddWithValue("@GerichtAnschrift1", strGericht1 ?? "");
                if (mitGericht2)
                    myOleDataAdapter.SelectCommand.Parameters.AddWithValue("@GerichtAnschrift2", strGericht2);
                myOleDataAdapter.SelectCommand.Parameters.AddWithValue("@Strasse", strStrasse ?? "");
                myOleDataAdapter.SelectCommand.Parameters.AddWithValue("@Plz", strPlz ?? "");
                // Fill returns the number of rows it added to the GerichtsDaten table, so 0 means
                // no row matched the key.
                int i = myOleDataAdapter.Fill(myDataSet, "GerichtsDaten");
                // Several rows may match. Ordering by ID makes the lowest ID the one shown.
                if (i > 0)
                {
                    // Column 1 holds the combined first line as save writes it, with the type and
                    // the place joined by one space.
                    string g1 = myDataSet.Tables[0].Rows[0][1].ToString();
                    // The split is limited to two parts, so only the first space separates them.
                    // For example, "Landgericht Frankfurt am Main" gives the type "Landgericht"
                    // and the place "Frankfurt am Main". An entry saved with an empty type starts
                    // with a space and splits into "" and the place.
                    string[] gSplit = g1.Split(new char[] { ' ' }, 2);
                    cbGerichtsTyp.Text = gSplit[0];
                    tbGerichtAnschrift1.Text = gSplit[1];

                    // Columns 1–6, 8 and 9 are read by position and the e-mails by name. The
                    // table's column order must therefore stay as it is.
                    tbGerichtAnschrift2.Text = myDataSet.Tables[0].Rows[0][2].ToString();
                    tbGerichtAnschrift3.Text = myDataSet.Tables[0].Rows[0][3].ToString();
                    tbStrasse.Text = myDataSet.Tables[0].Rows[0][4].ToString();
                    tbPlz.Text = myDataSet.Tables[0].Rows[0][5].ToString();
                    tbStadt.Text = myDataSet.Tables[0].Rows[0][6].ToString();
                    // Column 7 is skipped and not shown in any field, so after an edit the saved
                    // row carries only what the object built in save sets.
                    tbTelefon.Text = myDataSet.Tables[0].Rows[0][8].ToString();
                    tbFax.Text = myDataSet.Tables[0].Rows[0][9].ToString();
                    tbEMail1.Text = myDataSet.Tables[0].Rows[0]["EMail1"].ToString();
                    tbEMail2.Text = myDataSet.Tables[0].Rows[0]["EMail2"].ToString();
                    tbEMail3.Text = myDataSet.Tables[0].Rows[0]["EMail3"].ToString();

                }

                myConnection.Close();
            }
            catch (System.Exception ex)
            {

                // After an error the dialog still opens, with whatever fields were filled before
                // the exception.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves in a fixed order: the read-only check, then the required-field check, then either
        /// deleting the old rows or confirming a new entry, then saving the new row, and finally
        /// closing with OK. Each early return leaves the dialog open.
        /// </summary>
        private void ubSpeichern_Click(object sender, System.EventArgs e)
        {
            // Checked before any SQL runs, so nothing is deleted in read-only mode.
            if (FendaRix.GlobalData.DBReadOnlyModus)
            {
                System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
                return;
            }

            // Only the place is required. Type and all other fields may be empty.
            if (tbGerichtAnschrift1.Text.Length == 0)
            {
                // This shows when the place is empty. Without a place, the first line would hold
                // only the type and a trailing space.
                MessageBox.Show("Bitte zuerst die Daten eingeben");
                return;
            }
            // Declared outside the try so that finally can dispose it on every path, including the
            // returns inside the try.
            System.Data.OleDb.OleDbConnection myConnection = null;
            try
            {
                myConnection =
                    new System.Data.OleDb.OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                myConnection.Open();
                // This command is used only for the delete. The new row is written through the
                // object's Save call and not through this connection.
                System.Data.OleDb.OleDbCommand myOleCommand = new System.Data.OleDb.OleDbCommand();
                myOleCommand.Connection = myConnection;
                myOleCommand.CommandType = System.Data.CommandType.Text;
                
                string G1 = cbGerichtsTyp.Text + " " + tbGerichtAnschrift1.Text;
                // An edit removes every row matching the original key, using the same conditions
                // as Load. Duplicates are removed along with it.
                if (!bNew)
                {
                    string oleSql = "";
                    // The same condition as in Load, so the delete removes exactly the rows that
                    // Load could have shown for this key.
                    bool mitGericht2 = strGericht2 != null && strGericht2.Length > 0;
                    if (mitGericht2)
                        oleSql = "Delete from GerichtsAdressDatenPool where GerichtAnschrift1 = ? And GerichtAnschrift2 = ? And Strasse = ? And Plz = ?";
                    else
                        oleSql = "Delete from GerichtsAdressDatenPool where GerichtAnschrift1 = ? And Strasse = ? And Plz = ?";
                    myOleCommand.CommandText = oleSql;
                    myOleCommand.Parameters.AddWithValue("@GerichtAnschrift1", strGericht1 ?? "");
                    if (mitGericht2)
                        myOleCommand.Parameters.AddWithValue("@GerichtAnschrift2", strGericht2);
                    myOleCommand.Parameters.AddWithValue("@Strasse", strStrasse ?? "");
                    myOleCommand.Parameters.AddWithValue("@Plz", strPlz ?? "");
                    // ExecuteNonQuery returns the number of deleted rows, which is only traced. If
                    // it returns 0, the save still goes on and inserts the new row.
                    Trace.Write(myOleCommand.ExecuteNonQuery().ToString());
                }
                else
                {
                    // Only new entries are confirmed. Answering No returns and keeps the dialog
                    // open.
                    DialogResult dr = MessageBox.Show("Wirklich neu anlegen ?", "GM", MessageBoxButtons.YesNo);
                    // Returning here still runs finally, so the connection is disposed even though
                    // the dialog stays open.
                    if (dr == DialogResult.No)
                        return;
                }
                // A fresh object is built every time, so Save writes a new row rather than
                // changing an old one.
                GutachterDBV60.GerichtsAdressDatenPool g = new GutachterDBV60.GerichtsAdressDatenPool();
                // Built the same way Load expects to split it. For example, type "Amtsgericht" and
                // place "Musterstadt" become "Amtsgericht Musterstadt".
                g.GerichtAnschrift1 = cbGerichtsTyp.Text + " " + tbGerichtAnschrift1.Text;
                g.GerichtAnschrift2 = tbGerichtAnschrift2.Text;
                g.GerichtAnschrift3 = tbGerichtAnschrift3.Text;
                g.Plz = tbPlz.Text;
                g.Stadt = tbStadt.Text;
                g.Strasse = tbStrasse.Text;
                g.Telefon = tbTelefon.Text;
                g.Fax = tbFax.Text;
                g.EMail1 = tbEMail1.Text;
                g.EMail2 = tbEMail2.Text;
                g.EMail3 = tbEMail3.Text;
                if (!FendaRix.GlobalData.DBReadOnlyModus)
                {
                    g.Save();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (System.Exception ex)
            {
                // The same text goes to the log and to the user, with the exception message placed
                // in {0}.
                string meldung = string.Format("Fehler beim speichern der Globalen Gerichtsadresse. Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(meldung);
                MessageBox.Show(meldung);
                // The old rows may already be deleted; the dialog stays open with the entry to save again.
                return;
            }
            finally
            {
                // Dispose also closes the connection if it is still open, so no separate Close is
                // needed on this path.
                if (myConnection != null)
                    myConnection.Dispose();
            }
            // OK tells the caller the list may have changed.
            DialogResult = DialogResult.OK;
            // DialogResult is set before Close, so ShowDialog returns OK to the caller and not
            // Cancel.
            this.Close();

        }

        private void ubAbbruch_Click(object sender, System.EventArgs e)
        {
            // A modal form closed without a DialogResult makes ShowDialog return Cancel.
            this.Close();
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call. Only then are the
            // designer-managed components released here, before the base Form cleans up its own
            // resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode f?r die Designerunterst?tzung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor ge?ndert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ubAbbruch = new Infragistics.Win.Misc.UltraButton();
            this.cbGerichtsTyp = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbGerichtAnschrift3 = new System.Windows.Forms.TextBox();
            this.tbGerichtAnschrift2 = new System.Windows.Forms.TextBox();
            this.tbGerichtAnschrift1 = new System.Windows.Forms.TextBox();
            this.tbFax = new System.Windows.Forms.TextBox();
            this.tbTelefon = new System.Windows.Forms.TextBox();
            this.tbStrasse = new System.Windows.Forms.TextBox();
            this.tbStadt = new System.Windows.Forms.TextBox();
            this.tbPlz = new System.Windows.Forms.TextBox();
            this.ubSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbEMail1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbEMail2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbEMail3 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(28, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 14);
            this.label9.TabIndex = 43;
            this.label9.Text = "Zusatz 2";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(28, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 14);
            this.label1.TabIndex = 42;
            this.label1.Text = "Zusatz 1";
            // 
            // ubAbbruch
            // 
            this.ubAbbruch.Location = new System.Drawing.Point(332, 380);
            this.ubAbbruch.Name = "ubAbbruch";
            this.ubAbbruch.Size = new System.Drawing.Size(140, 35);
            this.ubAbbruch.TabIndex = 35;
            this.ubAbbruch.Text = "Verlassen";
            this.ubAbbruch.Click += new System.EventHandler(this.ubAbbruch_Click);
            // 
            // cbGerichtsTyp
            // 
            this.cbGerichtsTyp.Location = new System.Drawing.Point(152, 21);
            this.cbGerichtsTyp.Name = "cbGerichtsTyp";
            this.cbGerichtsTyp.Size = new System.Drawing.Size(320, 21);
            this.cbGerichtsTyp.TabIndex = 36;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(28, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(124, 18);
            this.label7.TabIndex = 41;
            this.label7.Text = "Gerichtsort : (ohne Plz)";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(28, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 18);
            this.label8.TabIndex = 40;
            this.label8.Text = "Gerichts Typ :";
            // 
            // tbGerichtAnschrift3
            // 
            this.tbGerichtAnschrift3.Location = new System.Drawing.Point(152, 105);
            this.tbGerichtAnschrift3.Name = "tbGerichtAnschrift3";
            this.tbGerichtAnschrift3.Size = new System.Drawing.Size(320, 20);
            this.tbGerichtAnschrift3.TabIndex = 39;
            // 
            // tbGerichtAnschrift2
            // 
            this.tbGerichtAnschrift2.Location = new System.Drawing.Point(152, 77);
            this.tbGerichtAnschrift2.Name = "tbGerichtAnschrift2";
            this.tbGerichtAnschrift2.Size = new System.Drawing.Size(320, 20);
            this.tbGerichtAnschrift2.TabIndex = 38;
            // 
            // tbGerichtAnschrift1
            // 
            this.tbGerichtAnschrift1.Location = new System.Drawing.Point(152, 49);
            this.tbGerichtAnschrift1.Name = "tbGerichtAnschrift1";
            this.tbGerichtAnschrift1.Size = new System.Drawing.Size(320, 20);
            this.tbGerichtAnschrift1.TabIndex = 37;
            // 
            // tbFax
            // 
            this.tbFax.Location = new System.Drawing.Point(152, 233);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(320, 20);
            this.tbFax.TabIndex = 33;
            // 
            // tbTelefon
            // 
            this.tbTelefon.Location = new System.Drawing.Point(152, 205);
            this.tbTelefon.Name = "tbTelefon";
            this.tbTelefon.Size = new System.Drawing.Size(320, 20);
            this.tbTelefon.TabIndex = 31;
            // 
            // tbStrasse
            // 
            this.tbStrasse.Location = new System.Drawing.Point(152, 150);
            this.tbStrasse.Name = "tbStrasse";
            this.tbStrasse.Size = new System.Drawing.Size(320, 20);
            this.tbStrasse.TabIndex = 25;
            // 
            // tbStadt
            // 
            this.tbStadt.Location = new System.Drawing.Point(252, 179);
            this.tbStadt.Name = "tbStadt";
            this.tbStadt.Size = new System.Drawing.Size(220, 20);
            this.tbStadt.TabIndex = 29;
            // 
            // tbPlz
            // 
            this.tbPlz.Location = new System.Drawing.Point(152, 178);
            this.tbPlz.Name = "tbPlz";
            this.tbPlz.Size = new System.Drawing.Size(56, 20);
            this.tbPlz.TabIndex = 26;
            // 
            // ubSpeichern
            // 
            this.ubSpeichern.Location = new System.Drawing.Point(152, 380);
            this.ubSpeichern.Name = "ubSpeichern";
            this.ubSpeichern.Size = new System.Drawing.Size(144, 35);
            this.ubSpeichern.TabIndex = 34;
            this.ubSpeichern.Text = "Speichern";
            this.ubSpeichern.Click += new System.EventHandler(this.ubSpeichern_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(28, 237);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 14);
            this.label6.TabIndex = 32;
            this.label6.Text = "Fax";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(27, 209);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 14);
            this.label5.TabIndex = 30;
            this.label5.Text = "Telefon";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(27, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.TabIndex = 28;
            this.label4.Text = "Strasse/Postfach";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(214, 181);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 14);
            this.label3.TabIndex = 27;
            this.label3.Text = "Stadt";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(28, 181);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 14);
            this.label2.TabIndex = 24;
            this.label2.Text = "Plz";
            // 
            // tbEMail1
            // 
            this.tbEMail1.Location = new System.Drawing.Point(152, 264);
            this.tbEMail1.Name = "tbEMail1";
            this.tbEMail1.Size = new System.Drawing.Size(320, 20);
            this.tbEMail1.TabIndex = 45;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(28, 268);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 14);
            this.label10.TabIndex = 44;
            this.label10.Text = "E-Mail 1 :";
            // 
            // tbEMail2
            // 
            this.tbEMail2.Location = new System.Drawing.Point(152, 295);
            this.tbEMail2.Name = "tbEMail2";
            this.tbEMail2.Size = new System.Drawing.Size(320, 20);
            this.tbEMail2.TabIndex = 47;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(28, 298);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 14);
            this.label11.TabIndex = 46;
            this.label11.Text = "E-Mail 2 :";
            // 
            // tbEMail3
            // 
            this.tbEMail3.Location = new System.Drawing.Point(152, 326);
            this.tbEMail3.Name = "tbEMail3";
            this.tbEMail3.Size = new System.Drawing.Size(320, 20);
            this.tbEMail3.TabIndex = 49;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(28, 328);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 14);
            this.label12.TabIndex = 48;
            this.label12.Text = "E-Mail 3 :";
            // 
            // DlgGlobaleGerichtsAdresseBearbeiten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 450);
            this.ControlBox = false;
            this.Controls.Add(this.tbEMail3);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbEMail2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbEMail1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ubAbbruch);
            this.Controls.Add(this.cbGerichtsTyp);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbGerichtAnschrift3);
            this.Controls.Add(this.tbGerichtAnschrift2);
            this.Controls.Add(this.tbGerichtAnschrift1);
            this.Controls.Add(this.tbFax);
            this.Controls.Add(this.tbTelefon);
            this.Controls.Add(this.tbStrasse);
            this.Controls.Add(this.tbStadt);
            this.Controls.Add(this.tbPlz);
            this.Controls.Add(this.ubSpeichern);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Name = "DlgGlobaleGerichtsAdresseBearbeiten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Globale Gerichtsadresse bearbeiten";
            this.Load += new System.EventHandler(this.DlgGlobaleGerichtsAdresseBearbeiten_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
