/*
 * Maps one row of the EmpfaengerListe table to an XPO object that pairs a case ID and a role with
 * a flag for whether that role is a recipient. Every setter goes through SetPropertyValue, so XPO
 * registers each change before the object is saved.
 */
using DevExpress.Xpo;

namespace GM62Print.DatabaseInterface
{
    /// <summary>
    /// Tabelle EmpfaengerListe: ob die Rolle einer Akte als Empfänger eingetragen ist. Gleiche
    /// Tabelle und Spalten wie das linq2db-Modell DataModels.EmpfaengerListe.
    /// </summary>
    public class EmpfaengerListe : XPLiteObject
    {
        int fIDD;
        string fGutachtenID;
        string fRolle;
        bool fEmpfaenger;
        /// <summary>
        /// Key(true) lets the database generate IDD, so new rows need not set it.
        /// </summary>
        [Key(true)]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        [Size(9), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        /// <summary>
        /// Size(-1) maps Rolle to a text column without a length limit.
        /// </summary>
        [Size(-1), NullValue("")]
        public string Rolle
        {
            get { return fRolle; }
            set { SetPropertyValue<string>("Rolle", ref fRolle, value); }
        }
        public bool Empfaenger
        {
            get { return fEmpfaenger; }
            set { SetPropertyValue<bool>("Empfaenger", ref fEmpfaenger, value); }
        }
        public EmpfaengerListe(Session session) : base(session) { }
        public EmpfaengerListe() : base(Session.DefaultSession) { }
    }
}
