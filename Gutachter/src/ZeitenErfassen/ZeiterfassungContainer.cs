/*
 * Wraps the time entry view and the evaluation view in tabs and forwards the host's show and hide
 * calls only to the view on the selected tab, tracked in m_AktiveAnsicht.
 */
using System.Windows.Forms;
using Gutachter;

namespace ZeitenErfassen
{
	/// <summary>
	/// Arbeitsbereich "Zeiten erfassen": die Zeiterfassung im Kalender und die Auswertung der Zeiten
	/// als Karteireiter. Beim Wechsel wird der verlassene Reiter ausgeblendet (die Zeiterfassung
	/// speichert ihre Änderungen auf Nachfrage) und der neue eingeblendet (die Auswertung liest die
	/// Zeiten des Gutachtens neu).
	/// </summary>
	public class ZeiterfassungContainer : UserControlBase
	{
		private Form1 m_MainForm;
		private TabControl tabControl1;
		private TabPage tpZeiterfassung;
		private TabPage tpZeitenAuswerten;
		private Zeiterfassung zeiterfassung1;
		private ZeitenAuswerten zeitenAuswerten1;
		private UserControlBase m_AktiveAnsicht;

		public ZeiterfassungContainer(Form1 fm)
		{
			m_MainForm = fm;
			InitializeComponent();
			// The start value matches the first tab, which a TabControl selects by default.
			m_AktiveAnsicht = zeiterfassung1;
		}

		public override bool ControlEinblenden()
		{
			// The active view's result is passed through unchanged.
			return m_AktiveAnsicht.ControlEinblenden();
		}

		public override void ControlAusblenden()
		{
			m_AktiveAnsicht.ControlAusblenden();
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The old view is hidden before the switch so its leave steps finish before the new
			// view loads.
			m_AktiveAnsicht.ControlAusblenden();
			m_AktiveAnsicht = tabControl1.SelectedTab == tpZeitenAuswerten ? (UserControlBase)zeitenAuswerten1 : zeiterfassung1;
			m_AktiveAnsicht.ControlEinblenden();
		}

		private void InitializeComponent()
		{
			this.tabControl1 = new TabControl();
			this.tpZeiterfassung = new TabPage();
			this.tpZeitenAuswerten = new TabPage();
			this.zeiterfassung1 = new Zeiterfassung();
			this.zeitenAuswerten1 = new ZeitenAuswerten();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			this.zeiterfassung1.Dock = DockStyle.Fill;
			this.zeiterfassung1.Name = "zeiterfassung1";
			this.zeitenAuswerten1.Dock = DockStyle.Fill;
			this.zeitenAuswerten1.Name = "zeitenAuswerten1";
			this.tpZeiterfassung.Controls.Add(this.zeiterfassung1);
			this.tpZeiterfassung.Name = "tpZeiterfassung";
			this.tpZeiterfassung.Text = "Zeiten erfassen";
			this.tpZeitenAuswerten.Controls.Add(this.zeitenAuswerten1);
			this.tpZeitenAuswerten.Name = "tpZeitenAuswerten";
			this.tpZeitenAuswerten.Text = "Zeiten auswerten";
			this.tabControl1.Controls.Add(this.tpZeiterfassung);
			this.tabControl1.Controls.Add(this.tpZeitenAuswerten);
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			this.Controls.Add(this.tabControl1);
			this.Name = "ZeiterfassungContainer";
			this.Size = new System.Drawing.Size(1026, 610);
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
