/*
 * Persists one LeistungsNachweisDaten entry as an XPO row keyed by the generated IDD. Von, Bis and
 * Minuten are short text columns rather than times or numbers, so any arithmetic on them needs
 * parsing first; Datum is the only DateTime. Abgerechnet and RechnungsNummer are stored side by
 * side, and nothing here ties setting one to the other.
 */
using System;
using DevExpress.Xpo;

namespace GutachterDBV60
{
    public class LeistungsNachweisDaten : XPLiteObject
    {
        /// <summary>
        /// Abgerechnet is false for a new object, and the class does not change it when
        /// RechnungsNummer is set.
        /// </summary>
        bool fAbgerechnet;
        string fBis;
        /// <summary>
        /// Datum is non-nullable, so a new entry holds DateTime.MinValue until it is assigned.
        /// </summary>
        DateTime fDatum;
        string fGutachtenID;
        int fIDD;
        string fKommentar;
        string fKostengruppe;
        string fLeistung;
        string fMinuten;
        string fRechnungsNummer;
        string fVon;

        public bool Abgerechnet
        {
            get
            {
                return fAbgerechnet;
            }
            set
            {
                SetPropertyValue<bool>("Abgerechnet", ref fAbgerechnet, value);
            }
        }
        /// <summary>
        /// Size(32) creates a column of at most 32 characters; the class itself neither shortens
        /// nor validates the text.
        /// </summary>
        [Size(32), NullValue("")]
        public string Bis
        {
            get
            {
                return fBis;
            }
            set
            {
                SetPropertyValue<string>("Bis", ref fBis, value);
            }
        }
        public DateTime Datum
        {
            get
            {
                return fDatum;
            }
            set
            {
                SetPropertyValue<DateTime>("Datum", ref fDatum, value);
            }
        }
        /// <summary>
        /// GutachtenID is only a text value with no declared association, so other records relate
        /// to an entry through equal strings alone.
        /// </summary>
        [Size(32), NullValue("")]
        public string GutachtenID
        {
            get
            {
                return fGutachtenID;
            }
            set
            {
                SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value);
            }
        }
        [Key(true)]
        public int IDD
        {
            get
            {
                return fIDD;
            }
            set
            {
                SetPropertyValue<int>("IDD", ref fIDD, value);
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
        [Size(64), NullValue("")]
        public string Kostengruppe
        {
            get
            {
                return fKostengruppe;
            }
            set
            {
                SetPropertyValue<string>("Kostengruppe", ref fKostengruppe, value);
            }
        }
        [Size(64), NullValue("")]
        public string Leistung
        {
            get
            {
                return fLeistung;
            }
            set
            {
                SetPropertyValue<string>("Leistung", ref fLeistung, value);
            }
        }
        /// <summary>
        /// Minuten is text of at most 16 characters, so both "90" and "1:30" are accepted. Nothing
        /// converts it to a number.
        /// </summary>
        [Size(16), NullValue("")]
        public string Minuten
        {
            get
            {
                return fMinuten;
            }
            set
            {
                SetPropertyValue<string>("Minuten", ref fMinuten, value);
            }
        }
        [Size(32), NullValue("")]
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
        [Size(32), NullValue("")]
        public string Von
        {
            get
            {
                return fVon;
            }
            set
            {
                SetPropertyValue<string>("Von", ref fVon, value);
            }
        }

        public LeistungsNachweisDaten(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// This is the fully qualified DevExpress.Xpo.Session.DefaultSession, the same shared
        /// session the short form names in the other classes.
        /// </summary>
        public LeistungsNachweisDaten()
            : base(DevExpress.Xpo.Session.DefaultSession)
        {
        }
        /// <summary>
        /// Nothing is initialized here, so for a new entry Abgerechnet starts false and Datum
        /// starts at its minimum value.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
