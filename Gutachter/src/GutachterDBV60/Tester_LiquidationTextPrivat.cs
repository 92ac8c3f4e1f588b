/*
 * Defines two XPO classes of identical shape, LiquidationTextPrivat and
 * LiquidationTextGerichtlich. Each maps to its own table with a manually assigned Nummer key and
 * two unlimited text columns. Because they are separate types, a row saved through one never
 * appears in queries on the other. A change to one class's columns is not mirrored in the other.
 */
using DevExpress.Xpo;

namespace GutachterDBV60
{
    public class LiquidationTextPrivat : XPLiteObject
    {
        string fBermerkung;
        int fNummer;
        string fText;
        /// <summary>
        /// Bermerkung is the property and column name exactly as written, and queries and bindings
        /// must use that name.
        /// </summary>
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Bermerkung
        {
            get
            {
                return fBermerkung;
            }
            set
            {
                SetPropertyValue<string>("Bermerkung", ref fBermerkung, value);
            }
        }
        /// <summary>
        /// Nummer is the key and is not generated. The caller chooses it and must keep it unique
        /// within this table, while the same number may exist independently in the other table.
        /// </summary>
        [Key]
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
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Text
        {
            get
            {
                return fText;
            }
            set
            {
                SetPropertyValue<string>("Text", ref fText, value);
            }
        }

        public LiquidationTextPrivat(Session session)
            : base(session)
        {
        }
        public LiquidationTextPrivat()
            : base(DevExpress.Xpo.Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
    /// <summary>
    /// This class has the same columns as LiquidationTextPrivat but its own table, so an edit to
    /// one class's mapping has to be repeated in the other for the two to stay alike.
    /// </summary>
    public class LiquidationTextGerichtlich : XPLiteObject
    {
        string fBermerkung;
        int fNummer;
        string fText;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Bermerkung
        {
            get
            {
                return fBermerkung;
            }
            set
            {
                SetPropertyValue<string>("Bermerkung", ref fBermerkung, value);
            }
        }
        [Key]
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
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Text
        {
            get
            {
                return fText;
            }
            set
            {
                SetPropertyValue<string>("Text", ref fText, value);
            }
        }

        public LiquidationTextGerichtlich(Session session)
            : base(session)
        {
        }
        public LiquidationTextGerichtlich()
            : base(DevExpress.Xpo.Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
