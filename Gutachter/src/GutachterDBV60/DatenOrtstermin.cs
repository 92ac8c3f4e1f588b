/*
 * Stores the data of one site appointment as an XPO row. ID is the generated key, and GutachtenID
 * is a text column that relates to other records only by matching value, since no association is
 * declared. GeladenAm, OrtsterminAm, OrtsterminBeginn and OrtsterminEnde are plain strings, so
 * whatever format a caller writes is exactly what is stored and read back. Every property writes
 * through SetPropertyValue, and OrtsterminInGAVerwenden is the single boolean column.
 */
using DevExpress.Xpo;

namespace GutachterDBV60
{
    public class DatenOrtstermin : XPLiteObject
    {
        /// <summary>
        /// These unlimited-text fields are null in a new object. After a load they are "" wherever
        /// the column holds NULL, because of NullValue("").
        /// </summary>
        string fGeladenAm;
        /// <summary>
        /// GutachtenID is capped at 128 characters, wider than the 32 allowed for GutachtenID in
        /// LeistungsNachweisDaten. A value that fits there always fits here, but not always the
        /// reverse.
        /// </summary>
        string fGutachtenID;
        int fID;
        string fOrtstermin;
        string fOrtsterminAm;
        string fOrtsterminBeginn;
        string fOrtsterminEnde;
        bool fOrtsterminInGAVerwenden;
        string fT1;
        string fT2;
        string fT3;
        string fT4;
        string fT5;
        string fT6;
        string fT7;
        string fT8;
        string fTeilnehmer;

        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string GeladenAm
        {
            get
            {
                return fGeladenAm;
            }
            set
            {
                SetPropertyValue<string>("GeladenAm", ref fGeladenAm, value);
            }
        }
        [Size(128), NullValue("")]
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
        /// <summary>
        /// Key(true) means XPO assigns the number for new rows, so callers leave ID unset.
        /// </summary>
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
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Ortstermin
        {
            get
            {
                return fOrtstermin;
            }
            set
            {
                SetPropertyValue<string>("Ortstermin", ref fOrtstermin, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string OrtsterminAm
        {
            get
            {
                return fOrtsterminAm;
            }
            set
            {
                SetPropertyValue<string>("OrtsterminAm", ref fOrtsterminAm, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string OrtsterminBeginn
        {
            get
            {
                return fOrtsterminBeginn;
            }
            set
            {
                SetPropertyValue<string>("OrtsterminBeginn", ref fOrtsterminBeginn, value);
            }
        }
        /// <summary>
        /// Beginn and Ende are independent strings, and nothing checks that the end follows the
        /// start.
        /// </summary>
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string OrtsterminEnde
        {
            get
            {
                return fOrtsterminEnde;
            }
            set
            {
                SetPropertyValue<string>("OrtsterminEnde", ref fOrtsterminEnde, value);
            }
        }
        /// <summary>
        /// This boolean column is false in a new object. The class only stores it and never reads
        /// it for any decision.
        /// </summary>
        public bool OrtsterminInGAVerwenden
        {
            get
            {
                return fOrtsterminInGAVerwenden;
            }
            set
            {
                SetPropertyValue<bool>("OrtsterminInGAVerwenden", ref fOrtsterminInGAVerwenden, value);
            }
        }
        /// <summary>
        /// T1 to T8 are eight parallel unlimited-text columns with identical mapping. Each is read
        /// and written on its own, and none is filled from Teilnehmer or from any of the others.
        /// </summary>
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T1
        {
            get
            {
                return fT1;
            }
            set
            {
                SetPropertyValue<string>("T1", ref fT1, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T2
        {
            get
            {
                return fT2;
            }
            set
            {
                SetPropertyValue<string>("T2", ref fT2, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T3
        {
            get
            {
                return fT3;
            }
            set
            {
                SetPropertyValue<string>("T3", ref fT3, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T4
        {
            get
            {
                return fT4;
            }
            set
            {
                SetPropertyValue<string>("T4", ref fT4, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T5
        {
            get
            {
                return fT5;
            }
            set
            {
                SetPropertyValue<string>("T5", ref fT5, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T6
        {
            get
            {
                return fT6;
            }
            set
            {
                SetPropertyValue<string>("T6", ref fT6, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T7
        {
            get
            {
                return fT7;
            }
            set
            {
                SetPropertyValue<string>("T7", ref fT7, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T8
        {
            get
            {
                return fT8;
            }
            set
            {
                SetPropertyValue<string>("T8", ref fT8, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Teilnehmer
        {
            get
            {
                return fTeilnehmer;
            }
            set
            {
                SetPropertyValue<string>("Teilnehmer", ref fTeilnehmer, value);
            }
        }
        /// <summary>
        /// XPO uses this constructor when it loads rows. New objects created with it are saved when
        /// their session commits.
        /// </summary>
        public DatenOrtstermin(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// With this constructor the object joins the process-wide default session instead of a
        /// caller-chosen one.
        /// </summary>
        public DatenOrtstermin()
            : base(Session.DefaultSession)
        {
        }
        /// <summary>
        /// No defaults are set here, so in a new object OrtsterminInGAVerwenden starts false and
        /// every string starts null.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
