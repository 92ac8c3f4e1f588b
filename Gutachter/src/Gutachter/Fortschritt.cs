/*
 * Progress window: callers set Max, Wert, Ueberschrift and Funktion, which are stored in fields
 * and copied to the progress bar, caption and label when the form loads. Later Wert assignments
 * move the bar directly.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Zusammenfassung für Fortschritt.
	/// </summary>
	public class Fortschritt : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lbFunktion;

       #region props
       private int _Min = 1;
       public int Min
       {
          get { return _Min; }
          set { _Min = value; }
       }

       private int _Max = 100;
       public int Max
       {
          get { return _Max; }
          set { _Max = value; }
       }

       private int _Wert = 1;
       public int Wert
       {
          get { return _Wert; }
          set
          {
             _Wert = value;
             // Compares against the bar's current Maximum, which is 100 before Load and _Max
             // afterwards. A value equal to or above it is stored but not shown. Example: with Max
             // 50 after load, Wert 50 leaves the bar at its previous value.
             if (_Wert < progressBar1.Maximum)   
              progressBar1.Value = _Wert; }
       }

       private string _Ueberschrift = "";
       public string Ueberschrift
       {
          get { return _Ueberschrift; }
          set { _Ueberschrift = value; }
       }

       private string _Funktion = "";
       public string Funktion
       {
          get { return _Funktion; }
          set { _Funktion = value; }
       }
       #endregion props

        public Fortschritt()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
          this.components = new System.ComponentModel.Container();
          this.progressBar1 = new System.Windows.Forms.ProgressBar();
          this.timer1 = new System.Windows.Forms.Timer(this.components);
          this.label1 = new System.Windows.Forms.Label();
          this.lbFunktion = new System.Windows.Forms.Label();
          this.SuspendLayout();
          // 
          // progressBar1
          // 
          this.progressBar1.Location = new System.Drawing.Point(48, 49);
          this.progressBar1.Name = "progressBar1";
          this.progressBar1.Size = new System.Drawing.Size(488, 23);
          this.progressBar1.TabIndex = 0;
          // 
          // timer1
          // 
          this.timer1.Enabled = true;
          this.timer1.Interval = 1000;
          // 
          // label1
          // 
          this.label1.Location = new System.Drawing.Point(312, 21);
          this.label1.Name = "label1";
          this.label1.Size = new System.Drawing.Size(216, 20);
          this.label1.TabIndex = 1;
          this.label1.Text = "Bitte warten ......";
          // 
          // lbFunktion
          // 
          this.lbFunktion.Location = new System.Drawing.Point(48, 22);
          this.lbFunktion.Name = "lbFunktion";
          this.lbFunktion.Size = new System.Drawing.Size(256, 20);
          this.lbFunktion.TabIndex = 2;
          this.lbFunktion.Text = "Was wird gemacht";
          // 
          // Fortschritt
          // 
          this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
          this.ClientSize = new System.Drawing.Size(575, 124);
          this.ControlBox = false;
          this.Controls.Add(this.lbFunktion);
          this.Controls.Add(this.label1);
          this.Controls.Add(this.progressBar1);
          this.Name = "Fortschritt";
          this.ShowInTaskbar = false;
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          this.Text = "Worddateien erstellen";
          this.Load += new System.EventHandler(this.Fortschritt_Load);
          this.ResumeLayout(false);

		}
		#endregion

      private void Fortschritt_Load(object sender, System.EventArgs e)
      {
         // Maximum is assigned before Value, so a stored Wert between 100 and Max is accepted by
         // the bar.
         progressBar1.Maximum = _Max;
         progressBar1.Step = 1;
         progressBar1.Value = _Wert;
         // The caption and function label show the values set before Show; later changes to these
         // properties do not reach the form.
         this.Text = _Ueberschrift;
         lbFunktion.Text = _Funktion;
      }
   }
}
