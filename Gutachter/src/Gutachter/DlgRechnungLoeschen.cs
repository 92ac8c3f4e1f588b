/*
 * Deletes an invoice, chosen by report number and invoice number, after a Yes/No confirmation. The
 * OK handler looks up the invoice data, then removes the type-specific invoice records and finally
 * the invoice number itself through RechnungLoeschen. Both OK and Verlassen carry a DialogResult,
 * so a modally shown dialog closes after either click.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DraroNia;
using static FendaRix.GlobalData;
using GutachterDBV60;
using Infragistics.Win.Misc;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gutachter
{
  public class DlgRechnungLoeschen : Form
  {
    private Label label1;
    private TextBox tbGutachtenNr;
    private UltraButton ubAbbruch;
    private UltraButton btOK;
    private Label label2;
    private TextBox tbRechnungsNr;
    private System.ComponentModel.Container components = (System.ComponentModel.Container) null;

    public DlgRechnungLoeschen()
    {
      this.InitializeComponent();
      Console.WriteLine("");
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.label1 = new Label();
      this.tbGutachtenNr = new TextBox();
      this.ubAbbruch = new UltraButton();
      this.btOK = new UltraButton();
      this.label2 = new Label();
      this.tbRechnungsNr = new TextBox();
      this.SuspendLayout();
      this.label1.Location = new System.Drawing.Point(24, 32);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(196, 16);
      this.label1.TabIndex = 0;
      this.label1.Text = "Bitte die GutachtenNr eingeben :";
      this.tbGutachtenNr.Location = new System.Drawing.Point(236, 28);
      this.tbGutachtenNr.Name = "tbGutachtenNr";
      this.tbGutachtenNr.Size = new System.Drawing.Size(148, 20);
      this.tbGutachtenNr.TabIndex = 1;
      this.ubAbbruch.DialogResult = DialogResult.Cancel;
      this.ubAbbruch.Location = new System.Drawing.Point(236, 115);
      this.ubAbbruch.Name = "ubAbbruch";
      this.ubAbbruch.Size = new System.Drawing.Size(148, 28);
      this.ubAbbruch.TabIndex = 29;
      this.ubAbbruch.Text = "Verlassen";
      this.ubAbbruch.Click += new EventHandler(this.ubAbbruch_Click);
      this.btOK.DialogResult = DialogResult.OK;
      this.btOK.Location = new System.Drawing.Point(24, 115);
      this.btOK.Name = "btOK";
      this.btOK.Size = new System.Drawing.Size(156, 28);
      this.btOK.TabIndex = 28;
      this.btOK.Text = "Rechnung löschen";
      this.btOK.Click += new EventHandler(this.btOK_Click);
      this.label2.Location = new System.Drawing.Point(24, 73);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(196, 16);
      this.label2.TabIndex = 30;
      this.label2.Text = "Bitte die RechnungsNr eingeben :";
      this.tbRechnungsNr.Location = new System.Drawing.Point(236, 69);
      this.tbRechnungsNr.Name = "tbRechnungsNr";
      this.tbRechnungsNr.Size = new System.Drawing.Size(148, 20);
      this.tbRechnungsNr.TabIndex = 31;
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(432, 221);
      this.Controls.Add((Control) this.tbRechnungsNr);
      this.Controls.Add((Control) this.label2);
      this.Controls.Add((Control) this.ubAbbruch);
      this.Controls.Add((Control) this.btOK);
      this.Controls.Add((Control) this.tbGutachtenNr);
      this.Controls.Add((Control) this.label1);
      this.Name = nameof (DlgRechnungLoeschen);
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Rechnung löschen";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private void ubAbbruch_Click(object sender, EventArgs e) => this.Close();

    private void btOK_Click(object sender, EventArgs e)
    {
      try
      {
        // A null result means no invoice matches this pair; both texts are passed exactly as
        // typed, without trimming.
        RechnungsDaten rechnungsDaten = RechnungsDatenVorhanden.GetRechnungsDaten(this.tbGutachtenNr.Text, this.tbRechnungsNr.Text);
        if (rechnungsDaten != null)
        {
          DialogResult dialogResult = MessageBox.Show("Soll die Rechnung wirklich gelöscht werden ? ", " V O R S I C H T", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
          if (dialogResult == DialogResult.Yes)
          {
            // JVEG and court-date invoices keep their data in the invoice data and the JVEG 2013
            // invoice store, so they are cleared in both, as the JVEG invoice's own delete does.
            if (rechnungsDaten.RechnungsTyp == RechnungsTyp.JVEG.ToString() || rechnungsDaten.RechnungsTyp == RechnungsTyp.Gerichtstermin.ToString())
            {
              RechnungLoeschen.RechnungLoeschenInRechnungGutachten(this.tbGutachtenNr.Text, this.tbRechnungsNr.Text);
              RechnungLoeschen.RechnungLoeschenInRechnungGutachtenJVEG2013(this.tbGutachtenNr.Text, this.tbRechnungsNr.Text);
            }
            // Types other than JVEG, court date and invoice-by-positions get no type-specific
            // deletion, only the number removal below.
            if (rechnungsDaten.RechnungsTyp == RechnungsTyp.RechnungNachPositionen.ToString())
              RechnungLoeschen.RechnungLoeschenInRechnungNachPositionen(this.tbGutachtenNr.Text, this.tbRechnungsNr.Text);
            // Runs for every type once Yes is chosen, after any type-specific deletion.
            RechnungLoeschen.RechnungsNrLoeschen(this.tbGutachtenNr.Text, this.tbRechnungsNr.Text);
          }
        }
        else
        {
          MessageBox.Show("Rechnungsdaten zu diesem Gutachten nicht gefunden");
        }
      }
      catch (Exception ex)
      {
        // Any exception from the lookup or a deletion step is reported here, and the deletion
        // steps after the failing one are skipped.
        MessageBox.Show(string.Format(ex.Message));
      }
    }
  }
}
