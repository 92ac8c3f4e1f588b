// Stands in for Infragistics.Win.UltraWinSchedule: the calendar info holds appointments and owners
// (bound to DataSet tables) and shows due reminders; the day, week, month and timeline views list the
// appointments, the multi-month view is a date picker that picks the active day, and a plain appointment
// dialog edits an appointment when no handler of BeforeDisplayAppointmentDialog shows its own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public enum DisplayIntervalUnits { Minutes, Hours, Days, Weeks }
    public enum FirstDayOfWeek { Default, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
    public enum ViewStyle { Standard, Office2003, Office2007, Office2010 }
    public enum DayViewGroupingStyle { DateWithinOwner, OwnerWithinDate }
    public enum MonthOrientation { AcrossThenDown, DownThenAcross }

    public static class Resources
    {
        public static Infragistics.Shared.ResourceCustomizer Customizer { get; } = new Infragistics.Shared.ResourceCustomizer();
    }

    public class Reminder
    {
        public bool Enabled { get; set; }
        public int DisplayInterval { get; set; }
        public DisplayIntervalUnits DisplayIntervalUnits { get; set; }
    }

    /// <summary>An appointment; when it comes from a bound table, BindingListObject is its DataRowView.</summary>
    public class Appointment
    {
        public Appointment(DateTime startDateTime, DateTime endDateTime)
        {
            StartDateTime = startDateTime;
            EndDateTime = endDateTime;
        }

        private DateTime start, end;
        private string subject, ownerKey;
        /// <summary>The calendar that holds the appointment: a change of what its views show redraws them.</summary>
        internal UltraCalendarInfo Info;
        public DateTime StartDateTime { get => start; set { start = value; Info?.OnChanged(); } }
        public DateTime EndDateTime { get => end; set { end = value; Info?.OnChanged(); } }
        public string Subject { get => subject; set { subject = value; Info?.OnChanged(); } }
        public string Description { get; set; }
        public string Location { get; set; }
        public string OwnerKey { get => ownerKey; set { ownerKey = value; Info?.OnChanged(); } }
        public bool AllDayEvent { get; set; }
        public Reminder Reminder { get; } = new Reminder();
        public bool HasReminder => Reminder.Enabled;
        public object BindingListObject { get; internal set; }
    }

    public class Owner
    {
        private bool visible = true;
        internal UltraCalendarInfo Info;
        internal Owner(string key, string name) { Key = key; Name = name; }
        public string Key { get; }
        public string Name { get; }
        /// <summary>Hidden owners' appointments are left out of the views.</summary>
        public bool Visible { get => visible; set { visible = value; Info?.OnChanged(); } }
    }

    public class OwnersCollection : IEnumerable<Owner>
    {
        internal readonly List<Owner> List = new List<Owner>();
        public Owner UnassignedOwner { get; } = new Owner("", "(Unassigned)");
        public int Count => List.Count;
        public Owner this[int index] => List[index];
        public IEnumerator<Owner> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class AppointmentsCollection : IEnumerable<Appointment>
    {
        internal readonly List<Appointment> List = new List<Appointment>();
        private readonly UltraCalendarInfo info;
        internal AppointmentsCollection(UltraCalendarInfo info) { this.info = info; }

        public int Count => List.Count;
        public Appointment this[int index] => List[index];

        /// <summary>Adds the appointment; with bound appointments it becomes a new row of the table.</summary>
        public Appointment Add(Appointment appointment)
        {
            info.DataBindingsForAppointments.AddRow(appointment);
            List.Add(appointment);
            appointment.Info = info;
            info.OnChanged();
            return appointment;
        }

        /// <summary>Removes the appointment (and its bound row) and raises AfterAppointmentRemoved.</summary>
        public void Remove(Appointment appointment)
        {
            if (!List.Remove(appointment)) return;
            (appointment.BindingListObject as DataRowView)?.Row.Delete();
            info.OnAppointmentRemoved();
        }

        public IEnumerator<Appointment> GetEnumerator() => List.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedAppointmentsCollection : IEnumerable<Appointment>
    {
        internal readonly List<Appointment> List = new List<Appointment>();
        public int Count => List.Count;
        public Appointment this[int index] => List[index];
        public Appointment[] All => List.ToArray();
        public IEnumerator<Appointment> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedDateRanges
    {
        private readonly UltraCalendarInfo info;
        internal SelectedDateRanges(UltraCalendarInfo info) { this.info = info; }
        public void Clear() { info.SelectedDays.Clear(); info.OnChanged(); }
    }

    public class DayOfWeekInfo
    {
        internal DayOfWeekInfo(DayOfWeek day) { IsWorkDay = day != System.DayOfWeek.Saturday && day != System.DayOfWeek.Sunday; }
        public bool IsWorkDay { get; }
    }

    public class Week
    {
        internal Week(DateTime firstDate) { FirstDate = firstDate; }
        public DateTime FirstDate { get; }
    }

    /// <summary>A day of the calendar; selecting it makes the views show it.</summary>
    public class Day
    {
        private readonly UltraCalendarInfo info;
        internal Day(UltraCalendarInfo info, DateTime date) { this.info = info; Date = date.Date; }

        public DateTime Date { get; }
        public DayOfWeekInfo DayOfWeek => new DayOfWeekInfo(Date.DayOfWeek);

        public Week Week
        {
            get
            {
                System.DayOfWeek first = info.FirstDayOfWeek == FirstDayOfWeek.Default
                    ? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek
                    : (System.DayOfWeek)((int)info.FirstDayOfWeek - 1);
                return new Week(Date.AddDays(-(((int)Date.DayOfWeek - (int)first + 7) % 7)));
            }
        }

        public bool Selected
        {
            get => info.SelectedDays.Contains(Date);
            set
            {
                if (value) { info.SelectedDays.Add(Date); info.ActiveDate = Date; }
                else info.SelectedDays.Remove(Date);
                info.OnChanged();
            }
        }
    }

    /// <summary>Binds the appointments to a table: each row is an appointment.</summary>
    public class AppointmentsDataBinding
    {
        private readonly UltraCalendarInfo info;
        private DataTable table;
        internal AppointmentsDataBinding(UltraCalendarInfo info) { this.info = info; }

        public Control BindingContextControl { get; set; }
        public string StartDateTimeMember { get; set; }
        public string EndDateTimeMember { get; set; }
        public string SubjectMember { get; set; }
        public string OwnerKeyMember { get; set; }
        public string AllDayEventMember { get; set; }
        /// <summary>
        /// AllPropertiesMember is stored but never read, so Description, Location and the reminder
        /// settings are neither written to nor read from the bound rows, whereas the library keeps
        /// all of an appointment's properties in that column.
        /// </summary>
        public string AllPropertiesMember { get; set; }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            table = dataSource is DataSet ds ? ds.Tables[dataMember] : dataSource as DataTable;
            info.Appointments.List.Clear();
            if (table != null)
                foreach (DataRowView view in table.DefaultView)
                {
                    var a = new Appointment(Get<DateTime>(view, StartDateTimeMember), Get<DateTime>(view, EndDateTimeMember))
                    {
                        Subject = Get<object>(view, SubjectMember)?.ToString(),
                        OwnerKey = Get<object>(view, OwnerKeyMember)?.ToString(),
                        AllDayEvent = Get<bool>(view, AllDayEventMember),
                        BindingListObject = view,
                        Info = info,
                    };
                    info.Appointments.List.Add(a);
                }
            info.OnChanged();
        }

        private static T Get<T>(DataRowView view, string member) =>
            string.IsNullOrEmpty(member) || !view.Row.Table.Columns.Contains(member) || view[member] is DBNull ? default(T) : (T)view[member];

        internal void AddRow(Appointment a)
        {
            if (table == null) return;
            DataRow row = table.NewRow();
            WriteRow(a, row);
            table.Rows.Add(row);
            a.BindingListObject = table.DefaultView.Cast<DataRowView>().FirstOrDefault(v => v.Row == row);
        }

        /// <summary>Writes the bound members of the appointment into its row.</summary>
        internal void WriteRow(Appointment a, DataRow row)
        {
            void Set(string member, object value) { if (!string.IsNullOrEmpty(member) && row.Table.Columns.Contains(member)) row[member] = value ?? DBNull.Value; }
            Set(StartDateTimeMember, a.StartDateTime);
            Set(EndDateTimeMember, a.EndDateTime);
            Set(SubjectMember, a.Subject);
            Set(OwnerKeyMember, a.OwnerKey);
            Set(AllDayEventMember, a.AllDayEvent);
        }
    }

    /// <summary>Binds the owners to a table: key, name and visibility per row.</summary>
    public class OwnersDataBinding
    {
        private readonly UltraCalendarInfo info;
        internal OwnersDataBinding(UltraCalendarInfo info) { this.info = info; }

        public Control BindingContextControl { get; set; }
        /// <summary>
        /// BindingContextControl and BindingContext are only stored; the binding reads the table
        /// directly instead of through a binding context, as the library does.
        /// </summary>
        public BindingContext BindingContext { get; set; }
        public string KeyMember { get; set; }
        public string NameMember { get; set; }
        public string VisibleMember { get; set; }
        public string AllPropertiesMember { get; set; }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            DataTable table = dataSource is DataSet ds ? ds.Tables[dataMember] : dataSource as DataTable;
            info.Owners.List.Clear();
            if (table != null)
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    var owner = new Owner(row[KeyMember].ToString(), row[NameMember].ToString()) { Info = info };
                    if (!string.IsNullOrEmpty(VisibleMember) && table.Columns.Contains(VisibleMember) && row[VisibleMember] is bool visible) owner.Visible = visible;
                    info.Owners.List.Add(owner);
                }
            info.OnChanged();
        }
    }

    public class DisplayAppointmentDialogEventArgs : CancelEventArgs
    {
        public DisplayAppointmentDialogEventArgs(Appointment appointment, bool isExisting) { Appointment = appointment; IsExistingAppointment = isExisting; }
        public Appointment Appointment { get; }
        public bool IsExistingAppointment { get; }
    }
    public delegate void DisplayAppointmentDialogEventHandler(object sender, DisplayAppointmentDialogEventArgs e);

    /// <summary>The calendar's data: appointments, owners, the active day and the selection.</summary>
    public class UltraCalendarInfo : Component
    {
        internal readonly HashSet<DateTime> SelectedDays = new HashSet<DateTime>();
        internal DateTime ActiveDate = DateTime.Today;
        internal event Action Changed;

        public UltraCalendarInfo(IContainer container)
        {
            container?.Add(this);
            Appointments = new AppointmentsCollection(this);
            SelectedDateRanges = new SelectedDateRanges(this);
            DataBindingsForAppointments = new AppointmentsDataBinding(this);
            DataBindingsForOwners = new OwnersDataBinding(this);
            reminderTimer.Tick += (s, e) => ShowDueReminders();
            reminderTimer.Start();
        }

        // Reminders: every second, each appointment whose reminder is enabled and whose display
        // interval before the start has come is shown once in a reminder window.
        private readonly Timer reminderTimer = new Timer { Interval = 1000 };
        private readonly HashSet<Appointment> reminded = new HashSet<Appointment>();

        private void ShowDueReminders()
        {
            foreach (Appointment a in Appointments.List.ToList())
            {
                if (!a.HasReminder || reminded.Contains(a)) continue;
                int n = a.Reminder.DisplayInterval;
                TimeSpan vorlauf = a.Reminder.DisplayIntervalUnits == DisplayIntervalUnits.Minutes ? TimeSpan.FromMinutes(n)
                    : a.Reminder.DisplayIntervalUnits == DisplayIntervalUnits.Hours ? TimeSpan.FromHours(n)
                    : TimeSpan.FromDays(a.Reminder.DisplayIntervalUnits == DisplayIntervalUnits.Weeks ? 7 * n : n);
                if (DateTime.Now < a.StartDateTime - vorlauf) continue;
                reminded.Add(a);
                var text = new Label { Dock = DockStyle.Fill, Text = a.StartDateTime.ToString("g") + "\n" + a.Subject + "\n\n" + a.Description };
                var form = new Form { Text = "Erinnerung", ClientSize = new Size(420, 160), TopMost = true, StartPosition = FormStartPosition.CenterScreen };
                var ok = new Button { Text = "Schließen", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                ok.Click += (s, e) => form.Close();
                form.Controls.Add(text);
                form.Controls.Add(ok);
                form.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) reminderTimer.Dispose();
            base.Dispose(disposing);
        }

        public AppointmentsCollection Appointments { get; }
        public OwnersCollection Owners { get; } = new OwnersCollection();
        public SelectedAppointmentsCollection SelectedAppointments { get; } = new SelectedAppointmentsCollection();
        public SelectedDateRanges SelectedDateRanges { get; }
        public AppointmentsDataBinding DataBindingsForAppointments { get; }
        public OwnersDataBinding DataBindingsForOwners { get; }
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
        public Day ActiveDay => new Day(this, ActiveDate);

        public event EventHandler AfterAppointmentRemoved;
        public event EventHandler AfterSelectedAppointmentsChange;
        public event DisplayAppointmentDialogEventHandler BeforeDisplayAppointmentDialog;

        public Day GetDay(DateTime date, bool create) => new Day(this, date);

        /// <summary>
        /// Raises BeforeDisplayAppointmentDialog; unless a handler cancels (and shows its own dialog),
        /// the appointment dialog edits the appointment and its bound row.
        /// </summary>
        public void DisplayAppointmentDialog(Appointment appointment, bool isExisting = true)
        {
            var e = new DisplayAppointmentDialogEventArgs(appointment, isExisting);
            BeforeDisplayAppointmentDialog?.Invoke(this, e);
            if (e.Cancel) return;
            using (var dialog = new AppointmentDialog(this, appointment))
                if (dialog.ShowDialog() != DialogResult.OK) return;
            if (appointment.BindingListObject is DataRowView view) DataBindingsForAppointments.WriteRow(appointment, view.Row);
            OnChanged();
        }

        /// <summary>A new appointment: after the dialog it is added to the appointments.</summary>
        public void DisplayAppointmentDialog(DateTime start, DateTime end, bool allDay) =>
            DisplayNewAppointmentDialog(new Appointment(start, end) { AllDayEvent = allDay });

        internal void DisplayNewAppointmentDialog(Appointment appointment)
        {
            var e = new DisplayAppointmentDialogEventArgs(appointment, false);
            BeforeDisplayAppointmentDialog?.Invoke(this, e);
            if (e.Cancel) return;
            using (var dialog = new AppointmentDialog(this, appointment))
                if (dialog.ShowDialog() == DialogResult.OK) Appointments.Add(appointment);
        }

        /// <summary>Makes the date the active and only selected day.</summary>
        internal void Activate(DateTime date)
        {
            SelectedDays.Clear();
            SelectedDays.Add(date.Date);
            ActiveDate = date.Date;
            OnChanged();
        }

        internal void OnChanged() => Changed?.Invoke();

        internal void OnAppointmentRemoved()
        {
            SelectedAppointments.List.RemoveAll(a => !Appointments.List.Contains(a));
            AfterAppointmentRemoved?.Invoke(this, EventArgs.Empty);
            OnChanged();
        }

        internal void SelectAppointments(IEnumerable<Appointment> selected)
        {
            SelectedAppointments.List.Clear();
            SelectedAppointments.List.AddRange(selected);
            AfterSelectedAppointmentsChange?.Invoke(this, EventArgs.Empty);
        }
    }

    public class UltraCalendarLook : Component
    {
        public UltraCalendarLook(IContainer container) { container?.Add(this); }
        /// <summary>
        /// ViewStyle is stored but no control here reads it, while the library draws its schedule
        /// controls in the chosen style.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }
    }

    /// <summary>
    /// A schedule view: a list of the appointments of its time range around the active day, with
    /// start, end, subject and owner. Selecting rows selects the appointments, a double click opens
    /// the appointment dialog.
    /// </summary>
    public abstract class UltraScheduleControlBase : ListView, ISupportInitialize
    {
        private UltraCalendarInfo info;

        /// <summary>
        /// Every view here is a plain details list of appointments, whereas the library's day,
        /// week, month and timeline views draw appointments in grids of days or time slots.
        /// </summary>
        protected UltraScheduleControlBase()
        {
            View = View.Details;
            FullRowSelect = true;
            HideSelection = false;
            foreach (string c in new[] { "Beginn", "Ende", "Betreff", "Besitzer" }) Columns.Add(c, 120);
        }

        public UltraCalendarLook CalendarLook { get; set; }

        public UltraCalendarInfo CalendarInfo
        {
            get => info;
            set
            {
                if (info != null) info.Changed -= Fill;
                info = value;
                if (info != null) info.Changed += Fill;
                Fill();
            }
        }

        protected abstract (DateTime, DateTime) Range(DateTime activeDay);

        private void Fill()
        {
            BeginUpdate();
            Items.Clear();
            if (info != null)
            {
                (DateTime from, DateTime to) = Range(info.ActiveDay.Date);
                foreach (Appointment a in info.Appointments.Where(a => a.EndDateTime >= from && a.StartDateTime < to).OrderBy(a => a.StartDateTime))
                {
                    Owner owner = info.Owners.FirstOrDefault(o => o.Key == a.OwnerKey);
                    if (owner != null && !owner.Visible) continue;
                    Items.Add(new ListViewItem(new[] { a.StartDateTime.ToString("g"), a.EndDateTime.ToString("g"), a.Subject ?? "", owner?.Name ?? a.OwnerKey ?? "" }) { Tag = a });
                }
            }
            EndUpdate();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            info?.SelectAppointments(SelectedItems.Cast<ListViewItem>().Select(i => (Appointment)i.Tag));
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (info != null && SelectedItems.Count > 0) info.DisplayAppointmentDialog((Appointment)SelectedItems[0].Tag);
        }

        /// <summary>The Delete key removes the selected appointments.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (info == null || e.KeyCode != Keys.Delete) return;
            foreach (ListViewItem item in SelectedItems.Cast<ListViewItem>().ToList()) info.Appointments.Remove((Appointment)item.Tag);
        }

        /// <summary>
        /// A double click on free space creates an appointment on the active day (08:00 to 09:00),
        /// for the first visible owner, as a double click into a free time slot does.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (info == null || e.Clicks != 2 || GetItemAt(e.X, e.Y) != null) return;
            DateTime start = info.ActiveDay.Date.AddHours(8);
            info.DisplayNewAppointmentDialog(new Appointment(start, start.AddHours(1)) { OwnerKey = info.Owners.FirstOrDefault(o => o.Visible)?.Key });
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraDayView : UltraScheduleControlBase
    {
        /// <summary>
        /// These settings are stored but nothing reads them, so the list looks the same for every
        /// value, while the library uses them to shape how the day view draws and groups its time
        /// slots.
        /// </summary>
        public DefaultableBoolean AppointmentShadowVisible { get; set; }
        public bool AutoAppointmentCreate { get; set; }
        public DayViewGroupingStyle GroupingStyle { get; set; }
        public DefaultableBoolean ShowClickToAddIndicator { get; set; }
        public DefaultableBoolean ShowOwnerHeader { get; set; }
        /// <summary>The selected days (the work week, for example), else the active day.</summary>
        protected override (DateTime, DateTime) Range(DateTime day) =>
            CalendarInfo.SelectedDays.Count > 0 ? (CalendarInfo.SelectedDays.Min(), CalendarInfo.SelectedDays.Max().AddDays(1)) : (day, day.AddDays(1));
    }

    public class UltraWeekView : UltraScheduleControlBase
    {
        protected override (DateTime, DateTime) Range(DateTime day)
        {
            DateTime first = CalendarInfo.ActiveDay.Week.FirstDate;
            return (first, first.AddDays(7));
        }
    }

    public class UltraMonthViewSingle : UltraScheduleControlBase
    {
        protected override (DateTime, DateTime) Range(DateTime day)
        {
            var first = new DateTime(day.Year, day.Month, 1);
            return (first, first.AddMonths(1));
        }
    }

    /// <summary>
    /// The date picker of the calendar (a date field with its drop-down; Mono's MonthCalendar draws no
    /// days): the date picked becomes the calendar's active day.
    /// </summary>
    public class UltraMonthViewMulti : DateTimePicker, ISupportInitialize
    {
        private UltraCalendarInfo info;

        public UltraMonthViewMulti() { Format = DateTimePickerFormat.Short; }

        public UltraCalendarLook CalendarLook { get; set; }
        public UltraCalendarInfo CalendarInfo { get => info; set { info = value; if (info != null) Value = info.ActiveDay.Date; } }
        /// <summary>
        /// MonthDimensions, MonthOrientation and WeekNumbersVisible are stored only, since this
        /// control is a single date field, whereas the library lays out several month calendars by
        /// them.
        /// </summary>
        public Size MonthDimensions { get; set; }
        public MonthOrientation MonthOrientation { get; set; }
        public bool WeekNumbersVisible { get; set; }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            info?.Activate(Value);
        }

        /// <summary>Mono's date picker gets no keys inside a user control unless a click selects it.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Select();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class DateInterval { }

    public class UltraTimelineView : UltraScheduleControlBase
    {
        /// <summary>
        /// Nothing reads AdditionalIntervals, and the range covers all dates, so this view lists
        /// every appointment, while the library's timeline shows a scrolling span of time in the
        /// given intervals.
        /// </summary>
        public List<DateInterval> AdditionalIntervals { get; } = new List<DateInterval>();
        protected override (DateTime, DateTime) Range(DateTime day) => (DateTime.MinValue, DateTime.MaxValue);
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// The appointment dialog of the calendar: subject, start, end, all day, owner and description.
    /// OK writes the fields into the appointment.
    /// </summary>
    internal class AppointmentDialog : Form
    {
        private readonly Appointment appointment;
        private readonly TextBox subject = new TextBox { Name = "subject" };
        private readonly DateTimePicker start = new DateTimePicker { Name = "start", Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm" };
        private readonly DateTimePicker end = new DateTimePicker { Name = "end", Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm" };
        private readonly CheckBox allDay = new CheckBox { Name = "allDay", Text = "Ganztägig" };
        private readonly ComboBox owner = new ComboBox { Name = "owner", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
        private readonly TextBox description = new TextBox { Name = "description", Multiline = true, Height = 60 };

        internal AppointmentDialog(UltraCalendarInfo info, Appointment appointment)
        {
            this.appointment = appointment;
            Text = "Termin";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            int y = 12;
            foreach ((string label, Control field) in new (string, Control)[] { ("Betreff:", subject), ("Beginn:", start), ("Ende:", end), ("", allDay), ("Besitzer:", owner), ("Beschreibung:", description) })
            {
                Controls.Add(new Label { Text = label, Location = new Point(12, y + 3), AutoSize = true });
                field.Location = new Point(110, y);
                field.Width = 260;
                Controls.Add(field);
                y += field.Height + 8;
            }
            var ok = new Button { Text = "OK", Location = new Point(190, y + 4), DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Abbrechen", Location = new Point(290, y + 4), DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => Save();
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(390, y + 40);

            subject.Text = appointment.Subject ?? "";
            start.Value = appointment.StartDateTime;
            end.Value = appointment.EndDateTime;
            allDay.Checked = appointment.AllDayEvent;
            description.Text = appointment.Description ?? "";
            owner.Items.Add(info.Owners.UnassignedOwner);
            foreach (Owner o in info.Owners) owner.Items.Add(o);
            owner.SelectedItem = info.Owners.FirstOrDefault(o => o.Key == appointment.OwnerKey) ?? info.Owners.UnassignedOwner;
        }

        private void Save()
        {
            if (end.Value < start.Value)
            {
                MessageBox.Show("Das Ende liegt vor dem Beginn.");
                DialogResult = DialogResult.None;
                return;
            }
            appointment.Subject = subject.Text;
            appointment.StartDateTime = start.Value;
            appointment.EndDateTime = end.Value;
            appointment.AllDayEvent = allDay.Checked;
            appointment.Description = description.Text;
            string key = ((Owner)owner.SelectedItem).Key;
            appointment.OwnerKey = key.Length > 0 ? key : null;
        }
    }
}
