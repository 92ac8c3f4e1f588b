using DevExpress.Xpo;

namespace ZeitenErfassen
{
    /// <summary>
    /// Employee (calendar owner) of the time recording. The calendar binds OwnerKey, Name, Visible
    /// and AllProperties; the table name gets the terminal number as suffix at run time
    /// (XPClassInfo.AddAttribute), for example Owners3.
    /// </summary>
    public class Owners : XPLiteObject
    {
        private string fOwnerKey;
        /// <summary>The key, as in the linq2db models Owners1 to Owners9.</summary>
        [Key, Size(255)]
        public string OwnerKey
        {
            get { return fOwnerKey; }
            set { SetPropertyValue<string>("OwnerKey", ref fOwnerKey, value); }
        }
        private string fName;
        [Size(255), NullValue("")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        private bool fVisible;
        public bool Visible
        {
            get { return fVisible; }
            set { SetPropertyValue<bool>("Visible", ref fVisible, value); }
        }
        private byte[] fAllProperties;
        public byte[] AllProperties
        {
            get { return fAllProperties; }
            set { SetPropertyValue<byte[]>("AllProperties", ref fAllProperties, value); }
        }
        public Owners(Session session) : base(session) { }
        public Owners() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
