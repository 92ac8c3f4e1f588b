/*
 * Persists one ZeitenErfassenDaten entry per AppointmentId through XPO. Start and end are DateTime
 * values, and hours, rate and total cost are separate double columns. Every value is stored
 * exactly as assigned and the class computes nothing. TotalStunden is not derived from StartZeit
 * and EndZeit, nor Gesamtkosten from Stundensatz and TotalStunden, so any relation between them
 * holds only if callers set them together.
 */
using System;
using DevExpress.Xpo;

namespace GutachterDBV60
{
    public class ZeitenErfassenDaten : XPLiteObject
    {
        int fAppointmentId;
        DateTime fEndZeit;
        double fGesamtkosten;
        string fGutachtenNr;
        string fHonorar;
        string fKommentar;
        string fMitarbeiter;
        string fRechnungsNummer;
        DateTime fStartZeit;
        string fStatus;
        double fStundensatz;
        string fTaetigkeit;
        double fTotalStunden;
        /// <summary>
        /// AppointmentId is a caller-supplied key without generation. It must be unique, and two
        /// entries with the same id cannot both be stored.
        /// </summary>
        [Key]
        public int AppointmentId
        {
            get
            {
                return fAppointmentId;
            }
            set
            {
                SetPropertyValue<int>("AppointmentId", ref fAppointmentId, value);
            }
        }
        /// <summary>
        /// EndZeit is not checked against StartZeit, so an end before the start is stored as given.
        /// </summary>
        public DateTime EndZeit
        {
            get
            {
                return fEndZeit;
            }
            set
            {
                SetPropertyValue<DateTime>("EndZeit", ref fEndZeit, value);
            }
        }
        /// <summary>
        /// Double amounts carry binary rounding, so 0.1 + 0.2 is held as 0.30000000000000004. Round
        /// or format the value when displaying it.
        /// </summary>
        public double Gesamtkosten
        {
            get
            {
                return fGesamtkosten;
            }
            set
            {
                SetPropertyValue<double>("Gesamtkosten", ref fGesamtkosten, value);
            }
        }
        /// <summary>
        /// GutachtenNr is limited to 32 characters here, whereas Berichtkammer allows 255 for its
        /// GutachtenNr.
        /// </summary>
        [Size(32), NullValue("")]
        public string GutachtenNr
        {
            get
            {
                return fGutachtenNr;
            }
            set
            {
                SetPropertyValue<string>("GutachtenNr", ref fGutachtenNr, value);
            }
        }
        /// <summary>
        /// Honorar is text while Stundensatz is a double, and the two are not linked in this class.
        /// </summary>
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Honorar
        {
            get
            {
                return fHonorar;
            }
            set
            {
                SetPropertyValue<string>("Honorar", ref fHonorar, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Kommentar
        {
            get
            {
                return fKommentar;
            }
            set
            {
                SetPropertyValue<string>("Kommentar", ref fKommentar, value);
            }
        }
        [Size(255), NullValue("")]
        public string Mitarbeiter
        {
            get
            {
                return fMitarbeiter;
            }
            set
            {
                SetPropertyValue<string>("Mitarbeiter", ref fMitarbeiter, value);
            }
        }
        [Size(255), NullValue("")]
        public string RechnungsNummer
        {
            get
            {
                return fRechnungsNummer;
            }
            set
            {
                SetPropertyValue<string>("RechnungsNummer", ref fRechnungsNummer, value);
            }
        }
        public DateTime StartZeit
        {
            get
            {
                return fStartZeit;
            }
            set
            {
                SetPropertyValue<DateTime>("StartZeit", ref fStartZeit, value);
            }
        }
        /// <summary>
        /// Status is free text, and no set of allowed values is enforced.
        /// </summary>
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Status
        {
            get
            {
                return fStatus;
            }
            set
            {
                SetPropertyValue<string>("Status", ref fStatus, value);
            }
        }
        public double Stundensatz
        {
            get
            {
                return fStundensatz;
            }
            set
            {
                SetPropertyValue<double>("Stundensatz", ref fStundensatz, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Taetigkeit
        {
            get
            {
                return fTaetigkeit;
            }
            set
            {
                SetPropertyValue<string>("Taetigkeit", ref fTaetigkeit, value);
            }
        }
        /// <summary>
        /// TotalStunden is assigned directly; the setter does not look at StartZeit or EndZeit.
        /// </summary>
        public double TotalStunden
        {
            get
            {
                return fTotalStunden;
            }
            set
            {
                SetPropertyValue<double>("TotalStunden", ref fTotalStunden, value);
            }
        }

        public ZeitenErfassenDaten(Session session)
            : base(session)
        {
        }
        public ZeitenErfassenDaten()
            : base(DevExpress.Xpo.Session.DefaultSession)
        {
        }
        /// <summary>
        /// Nothing is initialized here, so new entries start with DateTime.MinValue for both times
        /// and 0 for every double.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
