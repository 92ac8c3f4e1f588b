/*
 * Persists one Parameter row through XPO. The row has a generated ID key, two integer columns
 * (Nummer and ParameterID) and two text columns of up to 254 characters (Wert and Bemerkung).
 */
using DevExpress.Xpo;

namespace GutachterDBV60
{
    public class Parameter : XPLiteObject
    {
        string fBemerkung;
        int fID;
        /// <summary>
        /// Nummer and ParameterID carry no key or unique index. Several rows may therefore share
        /// the same pair, and a lookup by them can return more than one row.
        /// </summary>
        int fNummer;
        int fParameterID;
        string fWert;
        [Size(254), NullValue("")]
        public string Bemerkung
        {
            get
            {
                return fBemerkung;
            }
            set
            {
                SetPropertyValue<string>("Bemerkung", ref fBemerkung, value);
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
        public int Nummer
        {
            get
            {
                return fNummer;
            }
            set
            {
                SetPropertyValue<int>("Nummer", ref fNummer, value);
            }
        }
        public int ParameterID
        {
            get
            {
                return fParameterID;
            }
            set
            {
                SetPropertyValue<int>("ParameterID", ref fParameterID, value);
            }
        }
        /// <summary>
        /// Wert is text of at most 254 characters, so numeric or boolean settings kept here need
        /// converting by whoever reads them.
        /// </summary>
        [Size(254), NullValue("")]
        public string Wert
        {
            get
            {
                return fWert;
            }
            set
            {
                SetPropertyValue<string>("Wert", ref fWert, value);
            }
        }

        public Parameter(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// The parameterless form ties the object to DefaultSession.
        /// </summary>
        public Parameter()
            : base(DevExpress.Xpo.Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
