/*
 * Shows and edits the daily allowance of one travel cost table entry. The caller fills the
 * read-only number and description boxes through the public text boxes, and the user edits only
 * the allowance. Saving looks up the entry by number in the default XPO session, stores the typed
 * text and saves it unless the database is read-only.
 */
#region Using Directives
using FendaRix;
using Infragistics.Documents.Excel;
using Infragistics.Win.Spreadsheet;
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
#endregion

namespace Gutachter {
  public class DlgTagegeld : System.Windows.Forms.Form {
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    /// <summary>
    /// The caller must set this before showing the dialog, because saving uses it as the lookup
    /// key.
    /// </summary>
    public System.Windows.Forms.TextBox tbNummer;
    public System.Windows.Forms.TextBox tbTagegeld;
    private Infragistics.Win.Misc.UltraButton ubSpeichern;
    private Infragistics.Win.Misc.UltraButton ubAbbruch;
    public System.Windows.Forms.TextBox tbText;

    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public DlgTagegeld() {
      //
      // Erforderlich für die Unterstützung des Windows Forms-Designers
      //
      InitializeComponent();
    }

    /// <summary>
    /// Die verwendeten Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent() {
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.tbNummer = new System.Windows.Forms.TextBox();
      this.tbText = new System.Windows.Forms.TextBox();
      this.tbTagegeld = new System.Windows.Forms.TextBox();
      this.ubSpeichern = new Infragistics.Win.Misc.UltraButton();
      this.ubAbbruch = new Infragistics.Win.Misc.UltraButton();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(24, 16);
      this.label1.Name = "label1";
      this.label1.TabIndex = 0;
      this.label1.Text = "Nummer";
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(24, 48);
      this.label2.Name = "label2";
      this.label2.TabIndex = 1;
      this.label2.Text = "Beschreibung";
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(24, 80);
      this.label3.Name = "label3";
      this.label3.TabIndex = 2;
      this.label3.Text = "Tagegeld";
      // 
      // tbNummer
      // 
      this.tbNummer.Location = new System.Drawing.Point(152, 16);
      this.tbNummer.Name = "tbNummer";
      this.tbNummer.ReadOnly = true;
      this.tbNummer.TabIndex = 3;
      this.tbNummer.Text = "";
      // 
      // tbText
      // 
      this.tbText.Location = new System.Drawing.Point(152, 48);
      this.tbText.Name = "tbText";
      this.tbText.ReadOnly = true;
      this.tbText.Size = new System.Drawing.Size(312, 22);
      this.tbText.TabIndex = 4;
      this.tbText.Text = "";
      // 
      // tbTagegeld
      // 
      this.tbTagegeld.Location = new System.Drawing.Point(152, 80);
      this.tbTagegeld.Name = "tbTagegeld";
      this.tbTagegeld.TabIndex = 5;
      this.tbTagegeld.Text = "";
      // 
      // ubSpeichern
      // 
      this.ubSpeichern.Location = new System.Drawing.Point(32, 128);
      this.ubSpeichern.Name = "ubSpeichern";
      this.ubSpeichern.Size = new System.Drawing.Size(112, 32);
      this.ubSpeichern.TabIndex = 6;
      this.ubSpeichern.Text = "Speichern";
      this.ubSpeichern.Click += new System.EventHandler(this.ubSpeichern_Click);
      // 
      // ubAbbruch
      // 
      this.ubAbbruch.Location = new System.Drawing.Point(200, 128);
      this.ubAbbruch.Name = "ubAbbruch";
      this.ubAbbruch.Size = new System.Drawing.Size(112, 32);
      this.ubAbbruch.TabIndex = 7;
      this.ubAbbruch.Text = "Abbruch";
      this.ubAbbruch.Click += new System.EventHandler(this.ubAbbruch_Click);
      // 
      // DlgTagegeld
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
      this.ClientSize = new System.Drawing.Size(480, 200);
      this.ControlBox = false;
      this.Controls.Add(this.ubAbbruch);
      this.Controls.Add(this.ubSpeichern);
      this.Controls.Add(this.tbTagegeld);
      this.Controls.Add(this.tbText);
      this.Controls.Add(this.tbNummer);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Name = "DlgTagegeld";
      this.Text = "DlgTagegeld";
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// DialogResult is left unset here, so ShowDialog reports Cancel.
    /// </summary>
    private void ubAbbruch_Click(object sender, System.EventArgs e) {
      Close();
    }

    private void ubSpeichern_Click(object sender, System.EventArgs e) {
      try {
        GroupOperator criteria = new GroupOperator();
        // Matches the Nummer property exactly against the box text. If nothing matches, FindObject
        // returns null and nothing is written.
        criteria.Operands.Add(new BinaryOperator("Nummer", tbNummer.Text, BinaryOperatorType.Equal));
        GutachterDBV60.ReiseKostenTabelle kostentabelle = (GutachterDBV60.ReiseKostenTabelle)Session.DefaultSession.FindObject(typeof(GutachterDBV60.ReiseKostenTabelle), criteria);
        if (kostentabelle != null) {
          // The text is stored unparsed, so an empty box stores an empty string.
          kostentabelle.Reisekosten = tbTagegeld.Text;
          // In read-only mode the new value stays only on the loaded object.
          if (!FendaRix.GlobalData.DBReadOnlyModus) {
            kostentabelle.Save();
          }
          else {
            MessageBox.Show("Datenbank ist im Nur-Lesemode");
          }
        }
      }
      catch (Exception ex) {
        string error = string.Format("Fehler beim laden der Parameter.  5.Grund = {0}",ex.Message);
        FendaRix.GlobalData.Logger.Logger.Debug(error);
        MessageBox.Show(error);
      } finally {
        // Runs after both success and error, and disconnects only when that setting is on.
        if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
      }
      // OK is set on every path, even after an exception or when no entry was found.
      DialogResult = DialogResult.OK;
      Close();
    }
  }
}
