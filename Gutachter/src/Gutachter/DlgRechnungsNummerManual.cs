/*
 * Collects a manually typed invoice number, which the caller reads from the public text box. On
 * load it queries the current year's GutachtenIDs to work out the next report number. The OK
 * handler keeps the dialog open until the entry has no slash or backslash, is non-empty and is not
 * already in use.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DraroNia;
using static FendaRix.GlobalData;
using GutachterDBV60;
using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gutachter
{
  public class DlgRechnungsNummerManual : Form
  {
    private Label label1;
    private UltraButton btOK;
    public TextBox tbRechnungsNr;
    private Label lbMsg;
    private System.ComponentModel.Container components = (System.ComponentModel.Container) null;

    public DlgRechnungsNummerManual() => this.InitializeComponent();

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.label1 = new Label();
      this.tbRechnungsNr = new TextBox();
      this.btOK = new UltraButton();
      this.lbMsg = new Label();
      this.SuspendLayout();
      this.label1.Location = new System.Drawing.Point(16, 73);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(112, 23);
      this.label1.TabIndex = 0;
      this.label1.Text = "Rechnungsnr.: ";
      this.tbRechnungsNr.Location = new System.Drawing.Point(128, 73);
      this.tbRechnungsNr.Name = "tbRechnungsNr";
      this.tbRechnungsNr.Size = new System.Drawing.Size(152, 20);
      this.tbRechnungsNr.TabIndex = 1;
      this.btOK.Location = new System.Drawing.Point(128, 123);
      this.btOK.Name = "btOK";
      this.btOK.Size = new System.Drawing.Size(152, 28);
      this.btOK.TabIndex = 29;
      this.btOK.Text = "OK";
      this.btOK.Click += new EventHandler(this.btOK_Click);
      this.lbMsg.Location = new System.Drawing.Point(16, 27);
      this.lbMsg.Name = "lbMsg";
      this.lbMsg.Size = new System.Drawing.Size(364, 23);
      this.lbMsg.TabIndex = 30;
      this.lbMsg.Text = "..";
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(403, 201);
      this.ControlBox = false;
      this.Controls.Add((Control) this.lbMsg);
      this.Controls.Add((Control) this.btOK);
      this.Controls.Add((Control) this.tbRechnungsNr);
      this.Controls.Add((Control) this.label1);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = nameof (DlgRechnungsNummerManual);
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Rechnungs Nummer Manual eingeben.";
      this.Load += new EventHandler(this.DlgRechnungsNummerManual_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private void DlgRechnungsNummerManual_Load(object sender, EventArgs e)
    {
      int result1;
      int result2;
      try
      {
        int year = DateTime.Now.Year;
        // Only rows whose Jahr equals the current calendar year are loaded.
        XPCollection xpCollection = new XPCollection(Session.DefaultSession, typeof (GutachtenIDs), new GroupOperator(
          new BinaryOperator("Jahr", year, BinaryOperatorType.Equal)
        ), new SortProperty[0]);
        xpCollection.Sorting.AddRange(new SortProperty[1]
        {
          new SortProperty("Jahr", DevExpress.Xpo.DB.SortingDirection.Descending)
        });
        // Every row has the same year, so the Jahr sort changes nothing, and Nummer descending
        // puts the highest number at index 0.
        xpCollection.Sorting.AddRange(new SortProperty[1]
        {
          new SortProperty("Nummer", DevExpress.Xpo.DB.SortingDirection.Descending)
        });
        // With no row yet this year the count starts at 1; otherwise the next is the highest plus
        // one, so Nummer 41 gives 42.
        if (xpCollection.Count == 0)
        {
          result1 = 1;
          result2 = year;
        }
        else
        {
          GutachtenIDs gutachtenIDs = xpCollection[0] as GutachtenIDs;
          result1 = gutachtenIDs.Nummer + 1;
          result2 = gutachtenIDs.Jahr;
        }
      }
      catch (Exception ex)
      {
        string msg = string.Format("Fehler beim laden der Daten (GutachtenIDs)  Grund = {0}", ex.Message);
        FendaRix.GlobalData.Logger.Logger.Debug(msg);
        MessageBox.Show(msg);
      }
      finally
      {
        // Also runs after a load error, so the shared default session is disconnected whenever the
        // global setting asks for it.
        if(GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
      }
    }

    private void btOK_Click(object sender, EventArgs e)
    {
      bool flag1 = true;
      bool flag2 = false;
      if (this.tbRechnungsNr.Text.Contains("/") || this.tbRechnungsNr.Text.Contains("\\"))
      {
        MessageBox.Show("Bitte keine /  oder  \\  Zeichen in der Rechnungsnummer verwenden !!!");
      }
      else
      {
        if (this.tbRechnungsNr.Text.Length == 0)
        {
          flag1 = false;
          MessageBox.Show("Bitte eine Rechnungsnr eingeben");
        }
        if (this.tbRechnungsNr.Text.Length > 0)
        {
          flag2 = RechnungLoeschen.IsRechnungsNrBereitsVorhanden(this.tbRechnungsNr.Text);
          if (flag2)
          {
            MessageBox.Show("RechnungsNr bereits vorhanden");
          }
        }
        // Closes only when the entry is non-empty and unused; an empty text or an existing number
        // returns and leaves the dialog open.
        if ((!flag1 ? 0 : (!flag2 ? 1 : 0)) == 0)
          return;
        this.Close();
      }
    }
  }
}
