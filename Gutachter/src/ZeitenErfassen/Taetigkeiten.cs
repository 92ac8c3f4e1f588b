/*
 * Maps one row of a lookup table to a DevExpress XPO persistent object: an integer key plus three
 * text columns of unlimited length. Each setter goes through SetPropertyValue, which raises change
 * notification so the session tracks the object as modified.
 */
using DevExpress.Xpo;
using System.Drawing;

namespace ZeitenErfassen
{
    public class Taetigkeiten : XPLiteObject
    {
        int fSortierung;
        [Key]
        public int Sortierung
        {
            get { return fSortierung; }
            set { SetPropertyValue<int>("Sortierung", ref fSortierung, value); }
        }
        string fRechnungGruppe;
        /// <summary>
        /// Unlimited size maps to the provider's large-text column type instead of the default
        /// length limit.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string RechnungGruppe
        {
            get { return fRechnungGruppe; }
            set { SetPropertyValue<string>("RechnungGruppe", ref fRechnungGruppe, value); }
        }
        string fTaetigkeit;
        [Size(SizeAttribute.Unlimited)]
        public string Taetigkeit
        {
            get { return fTaetigkeit; }
            set { SetPropertyValue<string>("Taetigkeit", ref fTaetigkeit, value); }
        }
        string fGebuehrenNummer;
        [Size(SizeAttribute.Unlimited)]
        public string GebuehrenNummer
        {
            get { return fGebuehrenNummer; }
            set { SetPropertyValue<string>("GebuehrenNummer", ref fGebuehrenNummer, value); }
        }
        public Taetigkeiten(Session session) : base(session) { }
        /// <summary>
        /// Binds the object to Session.DefaultSession; use the session constructor when working
        /// inside an explicit session or unit of work.
        /// </summary>
        public Taetigkeiten() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
