/*
 * Maps one row of the ZeitenAppointments table to an XPO persistent object. Each property returns
 * its backing field and writes through SetPropertyValue, so the owning Session registers the
 * change and can save it. The row combines appointment columns (start, end, all-day flag, subject,
 * AllProperties bytes) with time-recording and billing columns such as hours, rate, total cost,
 * status and invoice number. No property computes another, so every value is stored exactly as the
 * caller sets it. XPLiteObject adds no optimistic-locking or deferred-deletion columns to the
 * table.
 */
namespace GutachterDBV60
{
    using System;
    using DevExpress.Xpo;

    /// <summary>
    /// Table ZeitenAppointments, with the columns of the linq2db model DataModels.ZeitenAppointment.
    /// </summary>
    public class ZeitenAppointments : XPLiteObject
    {
        private int fAppointmentID;
        /// <summary>
        /// The key is generated by the database on insert, so a new object keeps AppointmentID at
        /// zero until it is saved.
        /// </summary>
        [Key(true)]
        public int AppointmentID
        {
            get { return fAppointmentID; }
            set { SetPropertyValue<int>("AppointmentID", ref fAppointmentID, value); }
        }
        /// <summary>
        /// Stored as raw bytes without a size attribute; nothing here reads or interprets the
        /// contents.
        /// </summary>
        private byte[] fAllProperties;
        public byte[] AllProperties
        {
            get { return fAllProperties; }
            set { SetPropertyValue<byte[]>("AllProperties", ref fAllProperties, value); }
        }
        private DateTime fStartDateTime;
        public DateTime StartDateTime
        {
            get { return fStartDateTime; }
            set { SetPropertyValue<DateTime>("StartDateTime", ref fStartDateTime, value); }
        }
        private DateTime fEndDateTime;
        public DateTime EndDateTime
        {
            get { return fEndDateTime; }
            set { SetPropertyValue<DateTime>("EndDateTime", ref fEndDateTime, value); }
        }
        private string fSubject;
        /// <summary>
        /// NullValue("") makes XPO write an empty string as NULL and read NULL back as an empty
        /// string; Size(255) sets the column width.
        /// </summary>
        [Size(255), NullValue("")]
        public string Subject
        {
            get { return fSubject; }
            set { SetPropertyValue<string>("Subject", ref fSubject, value); }
        }
        private bool fAllDayEvent;
        public bool AllDayEvent
        {
            get { return fAllDayEvent; }
            set { SetPropertyValue<bool>("AllDayEvent", ref fAllDayEvent, value); }
        }
        private string fOwnerKey;
        [Size(255), NullValue("")]
        public string OwnerKey
        {
            get { return fOwnerKey; }
            set { SetPropertyValue<string>("OwnerKey", ref fOwnerKey, value); }
        }
        private string fGutachtenID;
        [Size(255), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        /// <summary>
        /// Datum, Von and Bis are separate columns from StartDateTime and EndDateTime, and setting
        /// one pair does not update the other.
        /// </summary>
        private DateTime fDatum;
        public DateTime Datum
        {
            get { return fDatum; }
            set { SetPropertyValue<DateTime>("Datum", ref fDatum, value); }
        }
        private DateTime fVon;
        public DateTime Von
        {
            get { return fVon; }
            set { SetPropertyValue<DateTime>("Von", ref fVon, value); }
        }
        private DateTime fBis;
        public DateTime Bis
        {
            get { return fBis; }
            set { SetPropertyValue<DateTime>("Bis", ref fBis, value); }
        }
        /// <summary>
        /// Not derived here from Von and Bis, so a caller that changes the times must set this
        /// value as well.
        /// </summary>
        private double fTotalStunden;
        public double TotalStunden
        {
            get { return fTotalStunden; }
            set { SetPropertyValue<double>("TotalStunden", ref fTotalStunden, value); }
        }
        private string fTaetigkeit;
        [Size(255), NullValue("")]
        public string Taetigkeit
        {
            get { return fTaetigkeit; }
            set { SetPropertyValue<string>("Taetigkeit", ref fTaetigkeit, value); }
        }
        private string fKommentar;
        [Size(255), NullValue("")]
        public string Kommentar
        {
            get { return fKommentar; }
            set { SetPropertyValue<string>("Kommentar", ref fKommentar, value); }
        }
        /// <summary>
        /// Held as text rather than a number, so Honorar takes no part in any arithmetic with
        /// Stundensatz or Gesamtkosten.
        /// </summary>
        private string fHonorar;
        [Size(255), NullValue("")]
        public string Honorar
        {
            get { return fHonorar; }
            set { SetPropertyValue<string>("Honorar", ref fHonorar, value); }
        }
        private double fStundensatz;
        public double Stundensatz
        {
            get { return fStundensatz; }
            set { SetPropertyValue<double>("Stundensatz", ref fStundensatz, value); }
        }
        /// <summary>
        /// Not computed from TotalStunden and Stundensatz. For example, 2.5 hours at 80 stays at
        /// whatever value was assigned unless the caller stores 200.
        /// </summary>
        private double fGesamtkosten;
        public double Gesamtkosten
        {
            get { return fGesamtkosten; }
            set { SetPropertyValue<double>("Gesamtkosten", ref fGesamtkosten, value); }
        }
        private string fStatus;
        [Size(255), NullValue("")]
        public string Status
        {
            get { return fStatus; }
            set { SetPropertyValue<string>("Status", ref fStatus, value); }
        }
        private string fRechnungsNummer;
        [Size(255), NullValue("")]
        public string RechnungsNummer
        {
            get { return fRechnungsNummer; }
            set { SetPropertyValue<string>("RechnungsNummer", ref fRechnungsNummer, value); }
        }
        private string fMitarbeiter;
        [Size(255), NullValue("")]
        public string Mitarbeiter
        {
            get { return fMitarbeiter; }
            set { SetPropertyValue<string>("Mitarbeiter", ref fMitarbeiter, value); }
        }
        /// <summary>
        /// Creates or loads the object inside the given session or unit of work, which then tracks
        /// it for saving.
        /// </summary>
        public ZeitenAppointments(Session session) : base(session) { }
        /// <summary>
        /// Binds the object to Session.DefaultSession for callers that do not have a session of
        /// their own.
        /// </summary>
        public ZeitenAppointments() : base(Session.DefaultSession) { }
        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from the database, so
        /// defaults for new rows belong here; it currently sets none.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
