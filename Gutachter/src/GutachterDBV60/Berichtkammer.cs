/*
 * Maps one register entry to a row through XPO, with ID as the generated key and the other
 * properties as plain columns written via SetPropertyValue. The dates are non-nullable DateTime
 * values. The text columns turn empty strings into NULL, so after storage a blank text and a
 * missing text look the same.
 */
using System;
using DevExpress.Xpo;

namespace GutachterDBV60
{
    public class Berichtkammer : XPLiteObject
    {
        /// <summary>
        /// DateTime is non-nullable, so a new object holds DateTime.MinValue until a date is
        /// assigned.
        /// </summary>
        DateTime fAbgabeDatum;
        string fAktenzeichen;
        string fAuftragGeber;
        DateTime fAuftragsDatum;
        string fGutachtenNr;
        int fID;
        /// <summary>
        /// LfdNr is an ordinary int column. Nothing here numbers it or keeps it unique, so a new
        /// object starts at 0 until a caller assigns a value.
        /// </summary>
        int fLfdNr;
        string fSache;
        public DateTime AbgabeDatum
        {
            get
            {
                return fAbgabeDatum;
            }
            set
            {
                SetPropertyValue<DateTime>("AbgabeDatum", ref fAbgabeDatum, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Aktenzeichen
        {
            get
            {
                return fAktenzeichen;
            }
            set
            {
                SetPropertyValue<string>("Aktenzeichen", ref fAktenzeichen, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string AuftragGeber
        {
            get
            {
                return fAuftragGeber;
            }
            set
            {
                SetPropertyValue<string>("AuftragGeber", ref fAuftragGeber, value);
            }
        }
        public DateTime AuftragsDatum
        {
            get
            {
                return fAuftragsDatum;
            }
            set
            {
                SetPropertyValue<DateTime>("AuftragsDatum", ref fAuftragsDatum, value);
            }
        }
        /// <summary>
        /// This column is limited to 255 characters, unlike the unlimited text columns beside it.
        /// Longer values are neither cut nor checked before the database receives them.
        /// </summary>
        [Size(255), NullValue("")]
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
        [Key(true)]
        public int ID
        {
            get
            {
                return fID;
            }
            set
            {
                SetPropertyValue<int>("ID", ref fID, value);
            }
        }
        public int LfdNr
        {
            get
            {
                return fLfdNr;
            }
            set
            {
                SetPropertyValue<int>("LfdNr", ref fLfdNr, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Sache
        {
            get
            {
                return fSache;
            }
            set
            {
                SetPropertyValue<string>("Sache", ref fSache, value);
            }
        }

        public Berichtkammer(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// This is the parameterless form bound to the shared DefaultSession. The Session overload
        /// above is the one XPO uses when it loads rows.
        /// </summary>
        public Berichtkammer()
            : base(Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
