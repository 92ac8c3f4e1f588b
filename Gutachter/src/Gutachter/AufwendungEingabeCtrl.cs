/*
 * A WinForms row control for entering one expense: a combo box offers the texts stored in
 * GlobalData for this row's Nummer, and two boxes hold the same duration as hours and as minutes.
 * Load and the two reset methods fill the combo through FillComboBox. Typing in the editable box
 * converts into the other one and stores the hours text in Stunden. A change of text or duration
 * raises EV_ValueChanged, and the host then reads RechnungsText and Stunden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress;
using DevExpress.Data;
using DevExpress.Xpo;



namespace Gutachter
{
   /// <summary>
   /// One input row. Nummer picks this row's texts from GlobalData and is shown in lbTextNr, so set
   /// it before the control loads.
   /// </summary>
   public class AufwendungEingabeCtrl : UserControl
    {

        public int Nummer{get; set;}
        
        /// <summary>
        /// Backing field for Stunden, always holding the hours text, even when the duration was
        /// typed as minutes. It starts empty even though tbStunden shows "0,00" at first.
        /// </summary>
        string stunden = "";
    
        /// <summary>
        /// Only one of the two boxes is editable at a time. Each TextChanged handler acts only in
        /// its own mode, so filling the other box from code does not convert back again.
        /// </summary>
        public bool MinutenEingabe
        {   get { return _MinutenEingabe; }
            set { _MinutenEingabe = value;
                  if(value)
                    {tbStunden.ReadOnly = true;
                     tbMinuten.ReadOnly = false;
                    }
                    if(value==false)
                    {tbStunden.ReadOnly = false;
                     tbMinuten.ReadOnly = true;
                    }
                }
            }
        
        public string RechnungsText { get { return rechnungsText; }  set { rechnungsText = value; cbText.Text = value;} }
        /// <summary>
        /// Writing this updates tbStunden. In hours mode that runs tbStunden_TextChanged, which
        /// recomputes the minutes and raises EV_ValueChanged, so the host also hears about values
        /// it set itself.
        /// </summary>
        public string Stunden { get { return stunden; }  set { stunden = value; tbStunden.Text = value;} }

        public delegate void ValueChanged();
        /// <summary>
        /// The event passes no arguments, so a handler must read RechnungsText and Stunden to learn
        /// the new state.
        /// </summary>
        public event ValueChanged EV_ValueChanged;
        bool _MinutenEingabe = false;
        string rechnungsText = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cbText;
        private System.Windows.Forms.TextBox tbStunden;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbTextNr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbMinuten;
        private System.Windows.Forms.ToolTip toolTip1;

        public AufwendungEingabeCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears first and refills after, so the default choice set by FillComboBox stays visible.
        /// </summary>
        public void ResetData()
        {
            lbTextNr.Text = Nummer.ToString();
            cbText.Text = "";
            // In hours mode, clearing this box empties Stunden through its handler. The empty text
            // then fails to parse in BerechneMinuten, so the next line is what actually clears the
            // minutes.
            tbStunden.Text = "";
            tbMinuten.Text = "";

            this.FillComboBox();

        }
        /// <summary>
        /// Refills first and clears after, so the combo text ends empty even when a default choice
        /// exists.
        /// </summary>
        public void ResetTexte()
        {
            this.FillComboBox();
            lbTextNr.Text = Nummer.ToString();
            cbText.Text = "";
            tbStunden.Text = "";
        }


     

       

        private void AufwendungEingabeCtrl_Load(object sender, EventArgs e)
        {
            // Keeps the designer from reading GlobalData.
            if (this.DesignMode == true)  return;

            lbTextNr.Text = Nummer.ToString();
        

            this.FillComboBox();


            // Writes the row number to the console on each load.
            Console.WriteLine(string.Format("AufwendungEingabeCtrl_Load = {0}",lbTextNr.Text));

        }

        /// <summary>
        /// Items are cleared first so repeated calls do not add duplicates. Every record whose
        /// TextNummer matches adds its texts, and the last such record sets the selection.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                cbText.Items.Clear();

                // The match compares strings, so Nummer 3 matches a TextNummer of "3" but not
                // "03".
                foreach (GutachterDBV60.JVEG2013_AufwendungenComboValue pF in GlobalData.JVEG2013AufwendungComboValue )
                {
                    if (pF.TextNummer == Nummer.ToString())
                    {
                        if (pF.ComboText != null)
                        {
                            if (pF.ComboText.Length > 0)
                            {
                                // Fragments of two characters or less are dropped, e.g.
                                // "Porto;;Kopien" gives two items.
                                string[] valus = pF.ComboText.Split(';');
                                foreach (string s in valus)
                                {
                                    if (s.Length>2) cbText.Items.Add(s);
                                }
                                // DefaultSelect is one-based, and 0 gives -1, which means no
                                // selection. A value past the item count throws and ends in the
                                // message below.
                                cbText.SelectedIndex = pF.DefaultSelect - 1;

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Items added before the exception stay in the list, and the message is both
                // logged and shown to the user.
                string err = string.Format("Fehler FillComboBox  Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(err);
                System.Windows.Forms.MessageBox.Show(err);

            }
        }

        private void tbStunden_TextChanged(object sender, EventArgs e)
        {
            if (MinutenEingabe == false)
            {
               // Writes the text back through the setter. The text is unchanged, so this only
               // syncs the field.
               Stunden = tbStunden.Text;

                this.BerechneMinuten();

                if (EV_ValueChanged != null)
                {
                    EV_ValueChanged();
                }
            }
        }

        public void BerechneMinuten()
        {
            try
            {
                // Parsed with the current culture, e.g. "1,5" under a German culture gives 90
                // minutes. Empty or non-numeric text throws and leaves tbMinuten as it was.
                double zahl = Convert.ToDouble(tbStunden.Text);
                double erg = zahl * 60;
                // The "n0" format rounds to whole minutes and uses group separators. For example,
                // 25 hours gives "1.500" under a German culture, and that text parses back to 1500
                // in minutes mode.
                tbMinuten.Text = erg.ToString("n0");

             }
            catch
            { }
        }


        private void tbMinuten_TextChanged(object sender, EventArgs e)
        {
            if (MinutenEingabe == true)
            {
                try
                {
                    if (tbMinuten.Text.Length == 0)
                    {
                        Stunden = "";
                    }
                    else
                    {
                        // E.g. 45 minutes gives 0.75 hours, shown with two decimals. Unparseable
                        // text keeps the old Stunden, but the event below still fires.
                        double zahl = Convert.ToDouble(tbMinuten.Text);
                        double erg = zahl / (double)60;
                        // Setting Stunden writes tbStunden. Its handler does nothing in minutes
                        // mode, so the hours box shows, e.g., "0,75" without a round trip.
                        Stunden = erg.ToString("n2");
                    }
                }
                catch
                { }
                if (EV_ValueChanged != null)
                {
                    EV_ValueChanged();
                }
            }
        }

        private void cbText_TextChanged(object sender, EventArgs e)
        {
            // This handler is wired to both TextChanged and SelectedIndexChanged, so picking an
            // item can raise EV_ValueChanged twice.
            RechnungsText= cbText.Text;
            if (EV_ValueChanged != null)
            {
                EV_ValueChanged();
            }
        }

       

        private void tbStunden_Leave(object sender, EventArgs e)
        {
        }

        private void tbMinuten_Leave(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog is given this row's Nummer. Only an OK result reloads the items from
            // GlobalData, and any other result leaves the list as it was.
            DlgEditAufwendungen dlg = new DlgEditAufwendungen();
            dlg.Nummer = Nummer;
            DialogResult ret = dlg.ShowDialog();
            if (ret == DialogResult.OK)
            {
                this.FillComboBox();

            }
        }

         private void btStundenNachMinuten_Click(object sender, EventArgs e)
        {

        }

        private void btMinutenNachStunden_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns toolTip1, so disposing it releases the tooltip. The
            // child controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tbStunden gets the text "0,00" before its TextChanged handler is attached, so building
        /// the control neither sets Stunden nor raises EV_ValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.cbText = new System.Windows.Forms.ComboBox();
            this.tbStunden = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbTextNr = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbMinuten = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(24, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(66, 20);
            this.button1.TabIndex = 0;
            this.button1.TabStop = false;
            this.button1.Text = "bearbeiten";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbText
            // 
            this.cbText.FormattingEnabled = true;
            this.cbText.Location = new System.Drawing.Point(96, 2);
            this.cbText.Name = "cbText";
            this.cbText.Size = new System.Drawing.Size(361, 21);
            this.cbText.TabIndex = 1;
            this.cbText.TabStop = false;
            this.cbText.TextChanged += new System.EventHandler(this.cbText_TextChanged);
            // Mono raises no TextChanged when the selection sets the text of a cleared box (ResetData).
            this.cbText.SelectedIndexChanged += new System.EventHandler(this.cbText_TextChanged);
            // 
            // tbStunden
            // 
            this.tbStunden.Location = new System.Drawing.Point(460, 2);
            this.tbStunden.Name = "tbStunden";
            this.tbStunden.Size = new System.Drawing.Size(38, 20);
            this.tbStunden.TabIndex = 1;
            this.tbStunden.Text = "0,00";
            this.tbStunden.TextChanged += new System.EventHandler(this.tbStunden_TextChanged);
            this.tbStunden.Leave += new System.EventHandler(this.tbStunden_Leave);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(504, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Std.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTextNr
            // 
            this.lbTextNr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbTextNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTextNr.Location = new System.Drawing.Point(1, 1);
            this.lbTextNr.Name = "lbTextNr";
            this.lbTextNr.Size = new System.Drawing.Size(20, 20);
            this.lbTextNr.TabIndex = 4;
            this.lbTextNr.Text = "..";
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(586, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "Min.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMinuten
            // 
            this.tbMinuten.Location = new System.Drawing.Point(540, 2);
            this.tbMinuten.Name = "tbMinuten";
            this.tbMinuten.Size = new System.Drawing.Size(41, 20);
            this.tbMinuten.TabIndex = 2;
            this.tbMinuten.TextChanged += new System.EventHandler(this.tbMinuten_TextChanged);
            this.tbMinuten.Leave += new System.EventHandler(this.tbMinuten_Leave);
            // 
            // AufwendungEingabeCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbMinuten);
            this.Controls.Add(this.lbTextNr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbStunden);
            this.Controls.Add(this.cbText);
            this.Controls.Add(this.button1);
            this.Name = "AufwendungEingabeCtrl";
            this.Size = new System.Drawing.Size(711, 29);
            this.Load += new System.EventHandler(this.AufwendungEingabeCtrl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
