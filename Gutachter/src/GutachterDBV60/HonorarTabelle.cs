/*
 * Maps one HonorarTabelle row to XPO. The row has a manually assigned ID key, an integer group, a
 * double amount, a subject text with its number and an on/off flag, each written through
 * SetPropertyValue.
 */
using DevExpress.Xpo;

namespace GutachterDBV60
{
    public class HonorarTabelle : XPLiteObject
    {
        bool fAktivieren;
        int fHonorarGruppe;
        int fID;
        double fKosten;
        string fSachgebiet;
        string fSachgebietsNr;

        public bool Aktivieren
        {
            get
            {
                return fAktivieren;
            }
            set
            {
                SetPropertyValue<bool>("Aktivieren", ref fAktivieren, value);
            }
        }

        public int HonorarGruppe
        {
            get
            {
                return fHonorarGruppe;
            }
            set
            {
                SetPropertyValue<int>("HonorarGruppe", ref fHonorarGruppe, value);
            }
        }
        /// <summary>
        /// This is a plain [Key] without auto-generation. The caller must set a unique ID before
        /// saving; otherwise every new object keeps 0 and the second insert clashes with the first.
        /// </summary>
        [Key]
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
        /// <summary>
        /// Kosten is stored as a double, so decimal amounts such as 0.1 are binary approximations,
        /// and the class applies no rounding.
        /// </summary>
        public double Kosten
        {
            get
            {
                return fKosten;
            }
            set
            {
                SetPropertyValue<double>("Kosten", ref fKosten, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Sachgebiet
        {
            get
            {
                return fSachgebiet;
            }
            set
            {
                SetPropertyValue<string>("Sachgebiet", ref fSachgebiet, value);
            }
        }
        /// <summary>
        /// SachgebietsNr is text of up to 255 characters, so any sort on it compares strings, and
        /// "10" orders before "9".
        /// </summary>
        [Size(255), NullValue("")]
        public string SachgebietsNr
        {
            get
            {
                return fSachgebietsNr;
            }
            set
            {
                SetPropertyValue<string>("SachgebietsNr", ref fSachgebietsNr, value);
            }
        }

        public HonorarTabelle(Session session)
            : base(session)
        {
        }
        public HonorarTabelle()
            : base(Session.DefaultSession)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
