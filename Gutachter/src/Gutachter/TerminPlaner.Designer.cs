using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using ZeitenErfassen;
using Infragistics.Win.Misc;
using DraroNia;
using LormeTia;
using FendaRix;

namespace Gutachter
{	
	public class TerminPlaner : UserControlBase
	{
		private Form1						m_Form;


        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton dayView;
		private System.Windows.Forms.ToolStripButton WeekView;
		private System.Windows.Forms.ToolStripButton MonthView;
		private Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle ultraMonthViewSingle1;
		private Infragistics.Win.UltraWinSchedule.UltraWeekView ultraWeekView1;
		private Infragistics.Win.UltraWinSchedule.UltraDayView ultraDayView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti ultraMonthViewMulti1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ToolStripButton Week5Tage;
		public Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo1;
		private Infragistics.Win.Misc.UltraButton ubNeuerTermin;
		private Infragistics.Win.Misc.UltraButton ubTerminLoeschen;
		private Infragistics.Win.Misc.UltraButton ubTerminEdit;
		private WinScheduleDatabaseSupportBase	_databaseSupport = null;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public TerminPlaner(Form1 fm)
		{
			m_bBeiProgEndeConrolAusblendenAufrufen = true;
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			m_Form = fm;
			m_Form.m_TerminPlaner = this;
            ultraMonthViewSingle1.Visible = false;
            ultraWeekView1.Visible = false;
            ultraDayView1.Visible = true;
            ultraDayView1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraDayView1.Focus();

            #region Owners, Ressourcen
            OwnersDataBinding ownersDataBinding = this.ultraCalendarInfo1.DataBindingsForOwners;

            ownersDataBinding.AllPropertiesMember = "AllProperties";
			ownersDataBinding.NameMember = "Name";
			ownersDataBinding.KeyMember = "OwnerKey";
			ownersDataBinding.VisibleMember = "Visible";

            ownersDataBinding.SetDataBinding(this.DatabaseSupport.DataSet,
                "Owners");

            // To ensure that any data binding cues are displayed, associate the            
            // data binding with this form and set the Calendar's BindingContext to            
            // that of the this form.      
            ownersDataBinding.BindingContextControl = this;
            ownersDataBinding.BindingContext = this.BindingContext;
			#endregion

			#region Termine
			AppointmentsDataBinding appointmentsDataBinding = this.ultraCalendarInfo1.DataBindingsForAppointments;

			appointmentsDataBinding.AllPropertiesMember = "AllProperties";
			appointmentsDataBinding.StartDateTimeMember = "StartDateTime";
			appointmentsDataBinding.EndDateTimeMember   = "EndDateTime";
			appointmentsDataBinding.SubjectMember       = "Subject";
			appointmentsDataBinding.AllDayEventMember   = "AllDayEvent";
			appointmentsDataBinding.OwnerKeyMember      = "OwnerKey";
            appointmentsDataBinding.SetDataBinding(this.DatabaseSupport.DataSet,
                WinScheduleDatabaseSupportBase.APPOINTMENTS_TABLE_NAME);

            // To ensure that any data binding cues are displayed, associate the            
            // data binding with this form.      
            appointmentsDataBinding.BindingContextControl = this;  
			#endregion
        }

		/// <summary>
		/// "Virtuelle" Funktionen
		/// </summary>
		public override bool ControlEinblenden()
		{
			this.EnableButtonStates();

			Console.WriteLine("TerminPlaner Einblenden::ControlAusblenden");
			return true;
		}

		public override void ControlAusblenden()
		{
			Console.WriteLine( "TerminPlaner Ausblenden::ControlAusblenden");
			DatabaseSupport.UpdateOwnersTable();
			DatabaseSupport.UpdateAppointmentsTable();
		}

		private void ShowScheduleControl(UltraScheduleControlBase scheduleControl)
		{
			if(scheduleControl != this.ultraDayView1)ultraDayView1.Visible = false;
			if(scheduleControl != this.ultraWeekView1)ultraWeekView1.Visible = false;
			if(scheduleControl != this.ultraMonthViewSingle1)ultraMonthViewSingle1.Visible = false;

			scheduleControl.Visible = true;
			scheduleControl.Dock = System.Windows.Forms.DockStyle.Fill;
		}

        private WinScheduleDatabaseSupportBase DatabaseSupport
        {
            get
            {
                if (_databaseSupport == null)
                {
                    if (GlobalData.DbTyp == "1") // MSSQLServer
                    {
                        _databaseSupport = new WinScheduleMSSQLServerSupport();
                    }
                    else
                    {
                        _databaseSupport = new WinScheduleMSAccessSupport();
                    }
                }

                return _databaseSupport;
            }
        }

		private void dayView_Click(object sender, System.EventArgs e)
		{
			// Deselektieren aller DateRanges
            ultraCalendarInfo1.SelectedDateRanges.Clear();

			// Den ausgewählten Tag setzen
            ultraCalendarInfo1.ActiveDay.Selected = true;

			ShowScheduleControl(ultraDayView1);
		}

		private void Week5View_Click(object sender, System.EventArgs e)
		{
			ShowScheduleControl(ultraDayView1);

			this.ultraCalendarInfo1.SelectedDateRanges.Clear();

			DateTime firstDate  = this.ultraCalendarInfo1.ActiveDay.Week.FirstDate;

			for(int n = 0; n <=6; n++)
			{
				DateTime actDateTime = firstDate.AddDays(n);

				Infragistics.Win.UltraWinSchedule.Day actDay = this.ultraCalendarInfo1.GetDay(actDateTime, true);

				if(actDay.DayOfWeek.IsWorkDay)
				{
					actDay.Selected = true;
				}
				else
				{
					actDay.Selected = false;
				}
			}
		}

		private void WeekView_Click(object sender, System.EventArgs e)
		{
			// Deselektieren aller DateRanges
            ultraCalendarInfo1.SelectedDateRanges.Clear();

			// Den ausgewählten Tag setzen
			ultraCalendarInfo1.ActiveDay.Selected = true;

			ShowScheduleControl(ultraWeekView1);
		}

		private void MonthView_Click(object sender, System.EventArgs e)
		{
			// Deselektieren aller DateRanges
			ultraCalendarInfo1.SelectedDateRanges.Clear();

			// Den ausgewählten Tag setzen
			ultraCalendarInfo1.ActiveDay.Selected = true;

			ShowScheduleControl(ultraMonthViewSingle1);
		}

		private void ubNeuerTermin_Click(object sender, System.EventArgs e)
		{
            ultraCalendarInfo1.DisplayAppointmentDialog(ultraCalendarInfo1.ActiveDay.Date,
                ultraCalendarInfo1.ActiveDay.Date, false);
		}

		private void ubTerminEdit_Click(object sender, System.EventArgs e)
		{
			EditAppointment();
		}

		private void ubTerminLoeschen_Click(object sender, System.EventArgs e)
		{
            DeleteAppointments();
		}

		private void ultraCalendarInfo1_AfterAppointmentRemoved(object sender, System.EventArgs e)
		{
			EnableButtonStates();
		}

		private void ultraCalendarInfo1_AfterSelectedAppointmentsChange(object sender, System.EventArgs e)
		{
			EnableButtonStates();
		}

		private void EnableButtonStates()
		{
            switch (ultraCalendarInfo1.SelectedAppointments.Count)
            {
                case 0:
                    ubTerminEdit.Enabled = false;
                    ubTerminLoeschen.Enabled = false;
                    break;

                case 1:
                    ubTerminEdit.Enabled = true;
                    ubTerminLoeschen.Enabled = true;
                    break;

                default:
                    ubTerminEdit.Enabled = true;
                    ubTerminLoeschen.Enabled = true;
                    break;
            }		
		}

		private void EditAppointment()
		{
			switch(ultraCalendarInfo1.SelectedAppointments.Count)
			{
				case 1:
					ultraCalendarInfo1.DisplayAppointmentDialog(ultraCalendarInfo1.SelectedAppointments[0]);
					break;				
				case 0:
					System.Windows.Forms.MessageBox.Show("Bitte einen Termin vorher selektieren.", "Fehler!", MessageBoxButtons.OK);										
					break;
				default:
					System.Windows.Forms.MessageBox.Show("Bitte einen Termin vorher selektieren.", "Fehler!", MessageBoxButtons.OK);										
					break;
			}
		}

		private void DeleteAppointments()
		{
			DialogResult result = DialogResult.No;

			if(ultraCalendarInfo1.SelectedAppointments.Count == 0) 
				return;

			if(ultraCalendarInfo1.SelectedAppointments.Count == 1)
				result = System.Windows.Forms.MessageBox.Show("Es ist ein Termin selektiert. Soll dieser Termin gelöscht werden ?", "Termin löschen",MessageBoxButtons.YesNo);

			if(ultraCalendarInfo1.SelectedAppointments.Count > 1)
				result = System.Windows.Forms.MessageBox.Show("Es sind " + ultraCalendarInfo1.SelectedAppointments.Count.ToString() + " Termine selektiert. Sollen diese Termine gelöscht werden ?", "Termin löschen",MessageBoxButtons.YesNo);

			if(result == DialogResult.No) 
				return;

			object[] list = ultraCalendarInfo1.SelectedAppointments.All;

			foreach(Appointment appt in list)
			{
				ultraCalendarInfo1.Appointments.Remove(appt);									
			}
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

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminPlaner));
			this.ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
			this.ultraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.dayView = new System.Windows.Forms.ToolStripButton();
			this.Week5Tage = new System.Windows.Forms.ToolStripButton();
			this.WeekView = new System.Windows.Forms.ToolStripButton();
			this.MonthView = new System.Windows.Forms.ToolStripButton();
			this.ultraDayView1 = new Infragistics.Win.UltraWinSchedule.UltraDayView();
			this.ultraWeekView1 = new Infragistics.Win.UltraWinSchedule.UltraWeekView();
			this.ultraMonthViewSingle1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ubTerminLoeschen = new Infragistics.Win.Misc.UltraButton();
			this.ubTerminEdit = new Infragistics.Win.Misc.UltraButton();
			this.ubNeuerTermin = new Infragistics.Win.Misc.UltraButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ultraMonthViewMulti1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
			this.panel3 = new System.Windows.Forms.Panel();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDayView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraWeekView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewSingle1)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).BeginInit();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraCalendarInfo1
			// 
			this.ultraCalendarInfo1.DataBindingsForAppointments.BindingContextControl = this;
			this.ultraCalendarInfo1.DataBindingsForOwners.BindingContextControl = this;
			this.ultraCalendarInfo1.AfterSelectedAppointmentsChange += new System.EventHandler(this.ultraCalendarInfo1_AfterSelectedAppointmentsChange);
			this.ultraCalendarInfo1.AfterAppointmentRemoved += new System.EventHandler(this.ultraCalendarInfo1_AfterAppointmentRemoved);
			// 
			// ultraCalendarLook1
			// 
			this.ultraCalendarLook1.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dayView,
            this.Week5Tage,
            this.WeekView,
            this.MonthView});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1064, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// dayView
			// 
			this.dayView.Image = ((System.Drawing.Image)(resources.GetObject("dayView.Image")));
			this.dayView.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.dayView.Name = "dayView";
			this.dayView.Size = new System.Drawing.Size(96, 22);
			this.dayView.Text = "Tagesansicht";
			this.dayView.ToolTipText = "Tagesansicht anzeigen";
			this.dayView.Click += new System.EventHandler(this.dayView_Click);
			// 
			// Week5Tage
			// 
			this.Week5Tage.Image = ((System.Drawing.Image)(resources.GetObject("Week5Tage.Image")));
			this.Week5Tage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Week5Tage.Name = "Week5Tage";
			this.Week5Tage.Size = new System.Drawing.Size(120, 22);
			this.Week5Tage.Text = "Wochenübersicht";
			this.Week5Tage.Click += new System.EventHandler(this.Week5View_Click);
			// 
			// WeekView
			// 
			this.WeekView.Image = ((System.Drawing.Image)(resources.GetObject("WeekView.Image")));
			this.WeekView.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.WeekView.Name = "WeekView";
			this.WeekView.Size = new System.Drawing.Size(120, 22);
			this.WeekView.Text = "Wochenübersicht";
			this.WeekView.ToolTipText = "Wochenübersicht anzeigen";
			this.WeekView.Click += new System.EventHandler(this.WeekView_Click);
			// 
			// MonthView
			// 
			this.MonthView.Image = ((System.Drawing.Image)(resources.GetObject("MonthView.Image")));
			this.MonthView.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MonthView.Name = "MonthView";
			this.MonthView.Size = new System.Drawing.Size(105, 22);
			this.MonthView.Text = "Monatsansicht";
			this.MonthView.ToolTipText = "Monatsübersicht anzeigen";
			this.MonthView.Click += new System.EventHandler(this.MonthView_Click);
			// 
			// ultraDayView1
			// 
			this.ultraDayView1.CalendarInfo = this.ultraCalendarInfo1;
			this.ultraDayView1.CalendarLook = this.ultraCalendarLook1;
			this.ultraDayView1.Location = new System.Drawing.Point(16, 19);
			this.ultraDayView1.Name = "ultraDayView1";
			this.ultraDayView1.Size = new System.Drawing.Size(224, 147);
			this.ultraDayView1.TabIndex = 0;
			this.ultraDayView1.Text = "ultraDayView1";
			// 
			// ultraWeekView1
			// 
			this.ultraWeekView1.CalendarInfo = this.ultraCalendarInfo1;
			this.ultraWeekView1.CalendarLook = this.ultraCalendarLook1;
			this.ultraWeekView1.Location = new System.Drawing.Point(536, 19);
			this.ultraWeekView1.Name = "ultraWeekView1";
			this.ultraWeekView1.Size = new System.Drawing.Size(234, 147);
			this.ultraWeekView1.TabIndex = 4;
			// 
			// ultraMonthViewSingle1
			// 
			this.ultraMonthViewSingle1.CalendarInfo = this.ultraCalendarInfo1;
			this.ultraMonthViewSingle1.CalendarLook = this.ultraCalendarLook1;
			this.ultraMonthViewSingle1.Location = new System.Drawing.Point(294, 19);
			this.ultraMonthViewSingle1.Name = "ultraMonthViewSingle1";
			this.ultraMonthViewSingle1.Size = new System.Drawing.Size(197, 147);
			this.ultraMonthViewSingle1.TabIndex = 5;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.ubTerminLoeschen);
			this.panel1.Controls.Add(this.ubTerminEdit);
			this.panel1.Controls.Add(this.ubNeuerTermin);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 25);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(146, 527);
			this.panel1.TabIndex = 6;
			// 
			// ubTerminLoeschen
			// 
			this.ubTerminLoeschen.Location = new System.Drawing.Point(3, 474);
			this.ubTerminLoeschen.Name = "ubTerminLoeschen";
			this.ubTerminLoeschen.Size = new System.Drawing.Size(139, 31);
			this.ubTerminLoeschen.TabIndex = 3;
			this.ubTerminLoeschen.Text = "Termin löschen";
			this.ubTerminLoeschen.Click += new System.EventHandler(this.ubTerminLoeschen_Click);
			// 
			// ubTerminEdit
			// 
			this.ubTerminEdit.Location = new System.Drawing.Point(3, 437);
			this.ubTerminEdit.Name = "ubTerminEdit";
			this.ubTerminEdit.Size = new System.Drawing.Size(139, 31);
			this.ubTerminEdit.TabIndex = 2;
			this.ubTerminEdit.Text = "Termin bearbeiten";
			this.ubTerminEdit.Click += new System.EventHandler(this.ubTerminEdit_Click);
			// 
			// ubNeuerTermin
			// 
			this.ubNeuerTermin.Location = new System.Drawing.Point(3, 400);
			this.ubNeuerTermin.Name = "ubNeuerTermin";
			this.ubNeuerTermin.Size = new System.Drawing.Size(139, 31);
			this.ubNeuerTermin.TabIndex = 1;
			this.ubNeuerTermin.Text = "Neuer Termin";
			this.ubNeuerTermin.Click += new System.EventHandler(this.ubNeuerTermin_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.ultraMonthViewMulti1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(146, 381);
			this.panel2.TabIndex = 0;
			// 
			// ultraMonthViewMulti1
			// 
			this.ultraMonthViewMulti1.BackColor = System.Drawing.SystemColors.Window;
			this.ultraMonthViewMulti1.CalendarInfo = this.ultraCalendarInfo1;
			this.ultraMonthViewMulti1.CalendarLook = this.ultraCalendarLook1;
			this.ultraMonthViewMulti1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraMonthViewMulti1.Location = new System.Drawing.Point(0, 0);
            this.ultraMonthViewMulti1.MonthDimensions = new System.Drawing.Size(1, 3);
			this.ultraMonthViewMulti1.Name = "ultraMonthViewMulti1";
			this.ultraMonthViewMulti1.Size = new System.Drawing.Size(142, 372);
			this.ultraMonthViewMulti1.TabIndex = 1;
			this.ultraMonthViewMulti1.WeekNumbersVisible = true;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.ultraDayView1);
			this.panel3.Controls.Add(this.ultraMonthViewSingle1);
			this.panel3.Controls.Add(this.ultraWeekView1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(146, 25);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(918, 527);
			this.panel3.TabIndex = 7;
			// 
			// TerminPlaner
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "TerminPlaner";
			this.Size = new System.Drawing.Size(1064, 552);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDayView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraWeekView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewSingle1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).EndInit();
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
