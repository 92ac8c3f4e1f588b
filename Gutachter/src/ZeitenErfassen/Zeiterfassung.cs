/*
 * A WinForms user control that records time entries as appointments in a scheduling calendar and
 * saves them through a database-support object. The Load handler sets a per-terminal owners table
 * name, creates the support object through the lazy DatabaseSupport property, and binds its
 * DataSet to the calendar's appointment and owner bindings. Toolbar buttons switch between the
 * day, work-week, week and month views, all driven by one shared calendar info. Built-in
 * appointment dialogs are cancelled and replaced by DlgZeitEingabe. Saving happens on the save
 * button, after a removal, on hiding and on leaving, and read-only mode blocks each of these;
 * after saving or hiding, expenses are written back when cost control is on.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Gutachter;
using Infragistics.Win.UltraWinEditors;
using ZeitenErfassen;
using FendaRix;
using DraroNia;
using log4net.Config;
using System.Drawing.Imaging;

namespace ZeitenErfassen
{
    /// <summary>
    /// Summary description for Zeiterfassung.
    /// </summary>
    /// 

    public class Zeiterfassung : Gutachter.UserControlBase
    {
        #region DataMembers
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Assigned only inside the DatabaseSupport getter, which Load calls first. The handlers
        /// that read this field directly rely on that call having happened, because the field is
        /// null until then.
        /// </summary>
        private WinScheduleDatabaseSupportBase _databaseSupport = null;
        private System.Windows.Forms.ToolStripButton dayView;
        private System.Windows.Forms.ToolStripButton Week5Tage;
        private System.Windows.Forms.ToolStripButton WeekView;
        private System.Windows.Forms.ToolStripButton MonthView;
        private System.Windows.Forms.Panel panelLinks;
        private Infragistics.Win.UltraWinSchedule.UltraDayView ultraDayView1;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle ultraMonthViewSingle1;
        private Infragistics.Win.UltraWinSchedule.UltraWeekView ultraWeekView1;
        private System.Windows.Forms.Panel panelLinksOben;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti ultraMonthViewMulti1;
        private Infragistics.Win.UltraWinSchedule.UltraTimelineView ultraTimelineView1;
        private System.Windows.Forms.Panel pnlOwners;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Speichern;
        private ToolStripButton btRefresh;
        private ToolStripTextBox tbGutachtenNr;
        private ToolStripButton btLeistungsnachweiseUebernehmen;
        /// <summary>
        /// Container for the designer-created calendar components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //---------------------------------------------------------------------------------

        #endregion Datamembers
        //---------------------------------------------------------------------------------  

        public Zeiterfassung()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Processes pending window messages right after the designer-built controls exist,
            // before the constructor returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs each time the control is shown. It clears the app-domain value "GutachtenNr" and
        /// the hidden text box whose text Refresh_Click copies into that value, and it always
        /// reports success.
        /// </summary>
        public override bool ControlEinblenden()
        {
            System.AppDomain.CurrentDomain.SetData("GutachtenNr", "");
            tbGutachtenNr.Text = "";
            return true;
        }

        /// <summary>
        /// Two separate try blocks: a failed or refused save is logged at debug level and does not
        /// stop the expense write-back. Returning in read-only mode, however, leaves the method and
        /// so skips the write-back as well.
        /// </summary>
        public override void ControlAusblenden()
        {
            try
            {
                if (_databaseSupport.HasAppointmentChanges)
                {
                    if (FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        MessageBox.Show("Zeiten können nicht gespeichert werden, da die Datenbank im Nur-Lesemode ist");
                        return;
                    }
                    System.Windows.Forms.DialogResult result = MessageBox.Show("Zeiten wurden geändert, Speichern ?", "GM", System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            _databaseSupport.UpdateAppointmentsTable();
                        }
                        catch (System.Exception saveEx)
                        {
                            MessageBox.Show(String.Format("Speichern fehlerhaft, Grund = {0}", saveEx.Message));
                            // The rethrow only reaches the outer catch just below, which logs the
                            // message; the exception never leaves ControlAusblenden.
                            throw;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                string message = string.Format("Fehler Zeiterfassung.ControlAusblenden1  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(message);
            }
            //================================================================
            // nach der Ausblendung alle evtlgeänderten Auslagen und Aufwendungen in die GutachtenIDS schreiben
            //================================================================
            try
            {
                // The expense write-back runs only when cost control is switched on, whether or
                // not any appointments changed.
                if (Gutachter.GlobalData.KostenkontrolleEin)
                {
                    KostenStandBoundary k = new KostenStandBoundary();
                    k.WriteAuslagenUndAufwendungenInGutachtenIDs();
                }
            }
            catch (System.Exception exp)
            {
                string message = string.Format("Fehler Zeiterfassung.ControlAusblenden2  Grund = {0}", exp.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(message);
            }
        }

        #region Events
        //---------------------------------------------------------------------------------
        private void Zeiterfassung_Load(object sender, System.EventArgs e)
        {
            if (DesignMode)
                return;
            WinScheduleDatabaseSupportBase.OWNERS_TABLE_NAME = "Owners1";
            // The effective owners table name depends on the terminal, e.g. TerminalNo 3 gives
            // "Owners3". It must be set before the owner binding below reads the same static name.
            WinScheduleDatabaseSupportBase.OWNERS_TABLE_NAME = String.Format("Owners{0}", Gutachter.GlobalData.TerminalNo);
            Application.DoEvents();
            // create and show the Day view
            ultraTimelineView1.Visible = false;
            ultraMonthViewSingle1.Visible = false;
            ultraWeekView1.Visible = false;
            ultraDayView1.Visible = true;
            ultraDayView1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraDayView1.Focus();

            // bind the calendar to it's data source
            //
            AppointmentsDataBinding appsBinding = ultraCalendarInfo1.DataBindingsForAppointments;
            // Maps the column names of the ZeitenAppointments table to appointment properties;
            // AllPropertiesMember names the column in which the control keeps the remaining
            // appointment properties in serialized form.
            appsBinding.AllPropertiesMember = "AllProperties";
            appsBinding.StartDateTimeMember = "StartDateTime";
            appsBinding.EndDateTimeMember = "EndDateTime";
            appsBinding.SubjectMember = "Subject";
            appsBinding.AllDayEventMember = "AllDayEvent";
            appsBinding.OwnerKeyMember = "OwnerKey";

            // This is the first read of DatabaseSupport, so the support object is created here and
            // stored in _databaseSupport. Setting BindingContextControl to this control ties the
            // binding to its binding context.
            appsBinding.SetDataBinding(DatabaseSupport.DataSet, "ZeitenAppointments");
            appsBinding.BindingContextControl = this;
            Application.DoEvents();
            //
            // Unassigned Owner auf nicht sichtbar schalten
            ultraCalendarInfo1.Owners.UnassignedOwner.Visible = false;

            //
            OwnersDataBinding ownerBinding = ultraCalendarInfo1.DataBindingsForOwners;
            // Owners come from the per-terminal table and are keyed by OwnerKey, the same column
            // the appointment binding uses to link each appointment to its owner.
            ownerBinding.AllPropertiesMember = "AllProperties";
            ownerBinding.NameMember = "Name";
            ownerBinding.KeyMember = "OwnerKey";
            ownerBinding.VisibleMember = "Visible";
            ownerBinding.SetDataBinding(DatabaseSupport.DataSet, WinScheduleDatabaseSupportBase.OWNERS_TABLE_NAME);
            ownerBinding.BindingContextControl = this;
            ownerBinding.BindingContext = this.BindingContext;
            Application.DoEvents();
            //
            // Liste der Owners -> in einem Panel anzeigen
            //
            InitializeOwnersPanel(false);
        }

        /// <summary>
        /// Hides every main view except the one passed, then shows it docked with Fill under the
        /// toolbar. The small month calendar in the left panel is never touched.
        /// </summary>
        private void ShowScheduleControl(Infragistics.Win.UltraWinSchedule.UltraScheduleControlBase scheduleControl)
        {
            // turn off the visibility of all controls except the one we're
            // interested in
            if (scheduleControl != this.ultraDayView1)
                ultraDayView1.Visible = false;

            if (scheduleControl != this.ultraWeekView1)
                ultraWeekView1.Visible = false;

            if (scheduleControl != this.ultraMonthViewSingle1)
                ultraMonthViewSingle1.Visible = false;

            if (scheduleControl != this.ultraTimelineView1)
                ultraTimelineView1.Visible = false;

            // dock the schedule control we want to display so that it
            // appears beneath the toolbar and then make it visible
            //
            scheduleControl.Visible = true;
            scheduleControl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        //---------------------------------------------------------------------------------
        // DatabaseSupport
        private WinScheduleDatabaseSupportBase DatabaseSupport
        {
            get
            {
                // Lazy creation: a DbTyp of "1" selects SQL Server support, and any other value,
                // including null, selects Access support. The object is then reused; Refresh_Click
                // replaces only its DataSet.
                if (_databaseSupport == null)
                {
                    if (Gutachter.GlobalData.DbTyp == "1")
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
        #region ToolstripEvents

        /// <summary>
        /// Clearing the selection and then selecting only the active day makes the day view show a
        /// single day column.
        /// </summary>
        private void dayView_Click(object sender, System.EventArgs e)
        {
            this.ultraCalendarInfo1.SelectedDateRanges.Clear();
            this.ultraCalendarInfo1.ActiveDay.Selected = true;
            this.ShowScheduleControl(this.ultraDayView1);
        }

        /// <summary>
        /// Shows the day view with only the work days of the active day's week selected. The loop
        /// looks at all seven days from Week.FirstDate, which is a Monday because the designer sets
        /// FirstDayOfWeek to Monday. For example, with an active Wednesday and Monday to Friday set
        /// as work days, those five days are selected and the weekend is deselected, giving five
        /// columns.
        /// </summary>
        private void Week5Tage_Click(object sender, System.EventArgs e)
        {
            this.ShowScheduleControl(this.ultraDayView1);
            this.ultraCalendarInfo1.SelectedDateRanges.Clear();
            DateTime firstDate = this.ultraCalendarInfo1.ActiveDay.Week.FirstDate;
            for (int i = 0; i <= 6; i++)
            {
                DateTime TheDate = firstDate.AddDays(i);
                // Passing true makes GetDay return a Day object even for a date the calendar has
                // not created yet, so every day of the week can be selected.
                Infragistics.Win.UltraWinSchedule.Day d = this.ultraCalendarInfo1.GetDay(TheDate, true);
                if (d.DayOfWeek.IsWorkDay)
                {
                    d.Selected = true;
                }
                else
                {
                    d.Selected = false;
                }
            }
        }

        /// <summary>
        /// Same pattern as the day button: clear the selection, select the active day, then switch
        /// to the target view.
        /// </summary>
        private void WeekView_Click(object sender, System.EventArgs e)
        {
            this.ultraCalendarInfo1.SelectedDateRanges.Clear();
            this.ultraCalendarInfo1.ActiveDay.Selected = true;
            this.ShowScheduleControl(this.ultraWeekView1);
        }

        private void MonthView_Click(object sender, System.EventArgs e)
        {
            this.ultraCalendarInfo1.SelectedDateRanges.Clear();
            this.ultraCalendarInfo1.ActiveDay.Selected = true;
            this.ShowScheduleControl(this.ultraMonthViewSingle1);
        }

        private void timeline_Click(object sender, System.EventArgs e)
        {
            this.ultraCalendarInfo1.SelectedDateRanges.Clear();
            this.ultraCalendarInfo1.ActiveDay.Selected = true;
            this.ShowScheduleControl(this.ultraTimelineView1);
        }
        /// <summary>
        /// A failed save is only reported to the user. The expense write-back below still runs,
        /// even after a failure, and it has no try block of its own here.
        /// </summary>
        private void Speichern_Click(object sender, EventArgs e)
        {
            if (FendaRix.GlobalData.DBReadOnlyModus)
            {
                MessageBox.Show("Zeiten können nicht gespeichert werden, da die Datenbank im Nur-Lesemode ist");
                return;
            }
            // Zeiten in Tabelle schreiben
            try
            {
                _databaseSupport.UpdateAppointmentsTable();
                MessageBox.Show(String.Format("Zeiten wurden gespeichert"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Speichern fehlerhaft, Grund = {0}", ex.Message));
            }
            //================================================================
            // nach der Aktualisierung alle evtlgeänderten Auslagen und Aufwendungen in die GutachtenIDS schreiben
            //================================================================
            if (Gutachter.GlobalData.KostenkontrolleEin)
            {
                KostenStandBoundary k = new KostenStandBoundary();
                k.WriteAuslagenUndAufwendungenInGutachtenIDs();
            }
        }
        #endregion

        #region  WindowsFormEvents



        /// <summary>
        /// Fires when focus moves out of the control and asks before saving. It has no try block,
        /// so an exception from UpdateAppointmentsTable leaves this handler.
        /// </summary>
        private void Zeiterfassung_Leave(object sender, System.EventArgs e)
        {
            //
            // save changes
            if (_databaseSupport.HasAppointmentChanges)
            {
                if (FendaRix.GlobalData.DBReadOnlyModus)
                {
                    MessageBox.Show("Zeiten können nicht gespeichert werden, da die Datenbank im Nur-Lesemode ist");
                    return;
                }
                System.Windows.Forms.DialogResult result = MessageBox.Show("Daten wurden geändert. Speichern ?", "GM", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (result == System.Windows.Forms.DialogResult.Yes)
                    _databaseSupport.UpdateAppointmentsTable();
            }
            //
        }
        #endregion

        #region Checkboxen Owners
        // Liste der Owners in ein Panel schreiben

        private void InitializeOwnersPanel(bool refreshOnly)
        {
            // With refreshOnly, each existing checkbox is synced to the Owner stored in its Tag,
            // and values are assigned only when they differ. Other controls in the panel are
            // skipped. Without it, the panel is rebuilt from every owner in the calendar.
            if (refreshOnly)
            {
                for (int i = 0; i < pnlOwners.Controls.Count; i++)
                {
                    UltraCheckEditor c = pnlOwners.Controls[i] as UltraCheckEditor;
                    if (c != null)
                    {
                        Owner owner = c.Tag as Owner;
                        if (c.Text != owner.Name)
                            c.Text = owner.Name;
                        if (c.Checked != owner.Visible)
                            c.Checked = owner.Visible;
                    }
                }
            }
            else
            {
                pnlOwners.Controls.Clear();
                for (int i = 0; i < ultraCalendarInfo1.Owners.Count; i++)
                {
                    Owner owner = ultraCalendarInfo1.Owners[i];
                    this.AddCheckboxForOwner(owner);
                }
            }
        }

        private void AddCheckboxForOwner(Owner owner)
        {
            // Skips any owner whose name starts with "[Unassigned", so no checkbox is created for
            // it.
            if (owner.Name.StartsWith("[Unassigned"))
            {
                return;
            }

            int numOwnerCheckBoxes = pnlOwners.Controls.Count;
            // Checkboxes stack in rows 20 pixels high by control count; for example, the third
            // checkbox gets top 40. Skipped owners add no control, so they leave no gap.
            int checkboxTop = numOwnerCheckBoxes * 20;

            UltraCheckEditor c = new UltraCheckEditor();
            c.Text = owner.Name;
            c.Checked = owner.Visible;
            c.Tag = owner;
            c.Location = new System.Drawing.Point(pnlOwners.Left + 2, checkboxTop);
            c.Size = new System.Drawing.Size(pnlOwners.Width - 5, 20);

            pnlOwners.Controls.Add(c);
            c.BringToFront();

            // The handler is attached after Checked has been set, so the initial value does not
            // trigger it.
            c.CheckedChanged += new EventHandler(OwnerCheckbox_CheckedChanged);
        }



        /// <summary>
        /// Copies the checkbox state to the Owner taken from the Tag; hiding an owner removes its
        /// column and appointments from the schedule views.
        /// </summary>
        private void OwnerCheckbox_CheckedChanged(object sender, System.EventArgs e)
        {
            UltraCheckEditor check = sender as UltraCheckEditor;
            Infragistics.Win.UltraWinSchedule.Owner owner = check.Tag as Infragistics.Win.UltraWinSchedule.Owner;
            owner.Visible = check.Checked;
        }
        #endregion


        #region CalendarInfoEvents
        // standard dialog for new or existing appnt  unterdrücken
        // dafür eigenen Dialog benutzen
        #region BeforeDisplayAppointmentDialog
        private void ultraCalendarInfo1_BeforeDisplayAppointmentDialog(object sender, DisplayAppointmentDialogEventArgs e)
        {
            //
            // Neuer Termin ?   dann unterdrücken wir den StandardDialog, denn wir benutzen unseren eigenen
            // für das Bearbeiten von Terminen und für das neue Anlegen
            // in den Appointment-Properties ist ein boolean IsNew !
            // funktioniert nicht, wir sonst vom Framework gesetzt
            e.Cancel = true;
            // e.Cancel is already set above, so in read-only mode neither the built-in dialog nor
            // the custom dialog opens.
            if (FendaRix.GlobalData.DBReadOnlyModus)
            {
                MessageBox.Show("Zeiten können nicht gespeichert werden, da die Datenbank im Nur-Lesemode ist");
                return;
            }
            // außerhalb der DayView kann kein Termin neu angelegt werden
            if (ultraDayView1.Visible || e.IsExistingAppointment)
            {
                //
                // bei einem neuen Termin existiert er noch nicht in der ultraCalendarInfo
                // bei einer Gelegenheit sollte im DialogZeitEingabe nachgesehen werden, ob ein Termin
                // noch nicht angelegt ist, in diesem Fall ist dann die e.IsExistingAppointment vom Typ false
                // und wir können hier ggf.  Termine verarbeiten, die Information über den Ownernamen wird 
                // hier redundant (auch in DlgZeiteingabe übergeben) obwohl die Appointment Instanz über ihre 
                // OwnerKey auf den Owner "zeigt"
                Appointment appnt = e.Appointment;
                // The dialog gets the appointment, whether it already exists, the shared calendar
                // info and the support object. The DatabaseSupport property creates that object if
                // needed. The ShowDialog result is not evaluated.
                DlgZeitEingabe dlg = new DlgZeitEingabe(appnt, e.IsExistingAppointment, this.ultraCalendarInfo1, this.DatabaseSupport);
                dlg.ShowDialog();
            }
            else
            {
                // New appointments can only be created while the day view is visible; existing
                // ones can be edited from any view.
                MessageBox.Show("Zeiten bitte in der Tagesansicht eingeben !!!");
            }
        }
        #endregion

        ////---------------------------------------------------------------------------------
        private void ultraCalendarInfo1_AfterAppointmentRemoved(object sender, System.EventArgs e)
        {
            if (FendaRix.GlobalData.DBReadOnlyModus)
            {
                MessageBox.Show("Zeiten können nicht gespeichert werden, da die Datenbank im Nur-Lesemode ist");
                return;
            }
            // Removals are written at once, without the prompt that ControlAusblenden and the
            // Leave handler show.
            _databaseSupport.UpdateAppointmentsTable();
        }
        #endregion CalendarInfoEvents
        //------
        //---------------------------------------------------------------------------------
        #endregion CalendarEvents


        #region Refresh

        private void Refresh_Click(object sender, System.EventArgs e)
        {
            //
            System.AppDomain.CurrentDomain.SetData("GutachtenNr", tbGutachtenNr.Text);
            // The GutachtenNr typed into the hidden box is published to the app domain before the
            // support object's data set is dropped.
            _databaseSupport.DataSet = null;
            //

            AppointmentsDataBinding appsBinding = ultraCalendarInfo1.DataBindingsForAppointments;
            // nachträglich die in der gleichen session eingegebene Daten aktualisieren
            appsBinding.SetDataBinding(null, "ZeitenAppointments");
            // Unbinding with a null source first and then binding again to DataSet makes the
            // calendar drop its current appointments and load those from the data set the support
            // object now returns. Only the appointment binding is renewed here; the owner binding
            // and the checkbox panel stay as they are.
            appsBinding.SetDataBinding(DatabaseSupport.DataSet, "ZeitenAppointments");
        }
        #endregion Refresh

        /// <summary>
        /// Übernimmt die Leistungsnachweise als Zeiten in diesen Kalender.
        /// </summary>
        private void LeistungsnachweiseUebernehmen_Click(object sender, System.EventArgs e)
        {
            // Hands the calendar info and the support object to ZeitenImportieren.StartConvert.
            // Nothing is saved here; the result is persisted by a later save.
            new ZeitenImportieren().StartConvert(ultraCalendarInfo1, DatabaseSupport);
        }


        //-------------------------------------------------------------------

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only for an explicit dispose, then defers to the
            // base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the four main views are created hidden at arbitrary positions until
        /// ShowScheduleControl docks one of them. The day view groups owners within dates and
        /// creates appointments automatically. The small month calendar shows two months stacked
        /// vertically, and the GutachtenNr box starts out invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zeiterfassung));
            Infragistics.Win.UltraWinSchedule.DateInterval dateInterval1 = new Infragistics.Win.UltraWinSchedule.DateInterval();
            this.ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.ultraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dayView = new System.Windows.Forms.ToolStripButton();
            this.Week5Tage = new System.Windows.Forms.ToolStripButton();
            this.WeekView = new System.Windows.Forms.ToolStripButton();
            this.MonthView = new System.Windows.Forms.ToolStripButton();
            this.Speichern = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btRefresh = new System.Windows.Forms.ToolStripButton();
            this.tbGutachtenNr = new System.Windows.Forms.ToolStripTextBox();
            this.btLeistungsnachweiseUebernehmen = new System.Windows.Forms.ToolStripButton();
            this.panelLinks = new System.Windows.Forms.Panel();
            this.pnlOwners = new System.Windows.Forms.Panel();
            this.panelLinksOben = new System.Windows.Forms.Panel();
            this.ultraMonthViewMulti1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.ultraDayView1 = new Infragistics.Win.UltraWinSchedule.UltraDayView();
            this.ultraMonthViewSingle1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
            this.ultraWeekView1 = new Infragistics.Win.UltraWinSchedule.UltraWeekView();
            this.ultraTimelineView1 = new Infragistics.Win.UltraWinSchedule.UltraTimelineView();
            this.toolStrip1.SuspendLayout();
            this.panelLinks.SuspendLayout();
            this.panelLinksOben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDayView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewSingle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraWeekView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTimelineView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraCalendarInfo1
            // 
            this.ultraCalendarInfo1.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Monday;
            this.ultraCalendarInfo1.BeforeDisplayAppointmentDialog += new Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventHandler(this.ultraCalendarInfo1_BeforeDisplayAppointmentDialog);
            this.ultraCalendarInfo1.AfterAppointmentRemoved += new System.EventHandler(this.ultraCalendarInfo1_AfterAppointmentRemoved);
            // 
            // ultraCalendarLook1
            // 
            this.ultraCalendarLook1.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2010;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dayView,
            this.Week5Tage,
            this.WeekView,
            this.MonthView,
            this.Speichern,
            this.btLeistungsnachweiseUebernehmen,
            this.toolStripSeparator1,
            this.btRefresh,
            this.tbGutachtenNr});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1026, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // dayView
            // 
            this.dayView.Image = ((System.Drawing.Image)(resources.GetObject("dayView.Image")));
            this.dayView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dayView.Name = "dayView";
            this.dayView.Size = new System.Drawing.Size(94, 22);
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
            this.Week5Tage.Click += new System.EventHandler(this.Week5Tage_Click);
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
            // Speichern
            // 
            this.Speichern.Image = ((System.Drawing.Image)(resources.GetObject("Speichern.Image")));
            this.Speichern.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Speichern.Name = "Speichern";
            this.Speichern.Size = new System.Drawing.Size(150, 22);
            this.Speichern.Text = "Zeiteingaben speichern";
            this.Speichern.ToolTipText = "Zeiteingane speichern";
            this.Speichern.Click += new System.EventHandler(this.Speichern_Click);
            // 
            // btLeistungsnachweiseUebernehmen
            // 
            this.btLeistungsnachweiseUebernehmen.Name = "btLeistungsnachweiseUebernehmen";
            this.btLeistungsnachweiseUebernehmen.Text = "Leistungsnachweise übernehmen";
            this.btLeistungsnachweiseUebernehmen.ToolTipText = "Die Leistungsnachweise als Zeiten übernehmen";
            this.btLeistungsnachweiseUebernehmen.Click += new System.EventHandler(this.LeistungsnachweiseUebernehmen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btRefresh
            // 
            this.btRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btRefresh.Image")));
            this.btRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(95, 22);
            this.btRefresh.Text = "Aktualisieren";
            this.btRefresh.ToolTipText = "Zeiten neu einlesen";
            this.btRefresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // tbGutachtenNr
            // 
            this.tbGutachtenNr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbGutachtenNr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbGutachtenNr.Name = "tbGutachtenNr";
            this.tbGutachtenNr.Size = new System.Drawing.Size(100, 25);
            this.tbGutachtenNr.Visible = false;
            // 
            // panelLinks
            // 
            this.panelLinks.Controls.Add(this.pnlOwners);
            this.panelLinks.Controls.Add(this.panelLinksOben);
            this.panelLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLinks.Location = new System.Drawing.Point(0, 25);
            this.panelLinks.Name = "panelLinks";
            this.panelLinks.Size = new System.Drawing.Size(145, 560);
            this.panelLinks.TabIndex = 9;
            // 
            // pnlOwners
            // 
            this.pnlOwners.AutoScroll = true;
            this.pnlOwners.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOwners.Location = new System.Drawing.Point(0, 423);
            this.pnlOwners.Name = "pnlOwners";
            this.pnlOwners.Size = new System.Drawing.Size(145, 137);
            this.pnlOwners.TabIndex = 1;
            // 
            // panelLinksOben
            // 
            this.panelLinksOben.Controls.Add(this.ultraMonthViewMulti1);
            this.panelLinksOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLinksOben.Location = new System.Drawing.Point(0, 0);
            this.panelLinksOben.Name = "panelLinksOben";
            this.panelLinksOben.Size = new System.Drawing.Size(145, 254);
            this.panelLinksOben.TabIndex = 0;
            // 
            // ultraMonthViewMulti1
            // 
            this.ultraMonthViewMulti1.BackColor = System.Drawing.SystemColors.Window;
            this.ultraMonthViewMulti1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraMonthViewMulti1.CalendarLook = this.ultraCalendarLook1;
            this.ultraMonthViewMulti1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraMonthViewMulti1.Location = new System.Drawing.Point(0, 0);
            this.ultraMonthViewMulti1.MonthDimensions = new System.Drawing.Size(1, 2);
            this.ultraMonthViewMulti1.MonthOrientation = Infragistics.Win.UltraWinSchedule.MonthOrientation.DownThenAcross;
            this.ultraMonthViewMulti1.Name = "ultraMonthViewMulti1";
            this.ultraMonthViewMulti1.Size = new System.Drawing.Size(142, 248);
            this.ultraMonthViewMulti1.TabIndex = 2;
            this.ultraMonthViewMulti1.WeekNumbersVisible = true;
            // 
            // ultraDayView1
            // 
            this.ultraDayView1.AppointmentShadowVisible = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDayView1.AutoAppointmentCreate = true;
            this.ultraDayView1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraDayView1.CalendarLook = this.ultraCalendarLook1;
            this.ultraDayView1.GroupingStyle = Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle.OwnerWithinDate;
            this.ultraDayView1.Location = new System.Drawing.Point(194, 115);
            this.ultraDayView1.Name = "ultraDayView1";
            this.ultraDayView1.ShowClickToAddIndicator = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDayView1.ShowOwnerHeader = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDayView1.Size = new System.Drawing.Size(224, 147);
            this.ultraDayView1.TabIndex = 12;
            this.ultraDayView1.Text = "ultraDayView1";
            this.ultraDayView1.Visible = false;
            // 
            // ultraMonthViewSingle1
            // 
            this.ultraMonthViewSingle1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraMonthViewSingle1.CalendarLook = this.ultraCalendarLook1;
            this.ultraMonthViewSingle1.Location = new System.Drawing.Point(472, 115);
            this.ultraMonthViewSingle1.Name = "ultraMonthViewSingle1";
            this.ultraMonthViewSingle1.Size = new System.Drawing.Size(197, 147);
            this.ultraMonthViewSingle1.TabIndex = 14;
            this.ultraMonthViewSingle1.Visible = false;
            // 
            // ultraWeekView1
            // 
            this.ultraWeekView1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraWeekView1.CalendarLook = this.ultraCalendarLook1;
            this.ultraWeekView1.Location = new System.Drawing.Point(714, 115);
            this.ultraWeekView1.Name = "ultraWeekView1";
            this.ultraWeekView1.Size = new System.Drawing.Size(234, 147);
            this.ultraWeekView1.TabIndex = 13;
            this.ultraWeekView1.Visible = false;
            // 
            // ultraTimelineView1
            // 
            this.ultraTimelineView1.AdditionalIntervals.Add(dateInterval1);
            this.ultraTimelineView1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraTimelineView1.CalendarLook = this.ultraCalendarLook1;
            this.ultraTimelineView1.Location = new System.Drawing.Point(226, 303);
            this.ultraTimelineView1.Name = "ultraTimelineView1";
            this.ultraTimelineView1.Size = new System.Drawing.Size(192, 177);
            this.ultraTimelineView1.TabIndex = 15;
            this.ultraTimelineView1.Visible = false;
            // 
            // Zeiterfassung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraTimelineView1);
            this.Controls.Add(this.ultraDayView1);
            this.Controls.Add(this.ultraMonthViewSingle1);
            this.Controls.Add(this.ultraWeekView1);
            this.Controls.Add(this.panelLinks);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Zeiterfassung";
            this.Size = new System.Drawing.Size(1026, 585);
            this.Load += new System.EventHandler(this.Zeiterfassung_Load);
            this.Leave += new System.EventHandler(this.Zeiterfassung_Leave);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelLinks.ResumeLayout(false);
            this.panelLinksOben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDayView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewSingle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraWeekView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTimelineView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
