/*
 * Maps each Sachverstaendige row to an XPO object with a caller-supplied IDD key and two unlimited
 * text columns, KuerzelSachverstaendiger and Sachverstaendiger.
 */
using DevExpress.Xpo;

namespace GutachterDBV60
{
    public class Sachverstaendige : XPLiteObject
    {
        int fIDD;
        string fKuerzelSachverstaendiger;
        string fSachverstaendiger;
        [Key]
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
        /// <summary>
        /// Nothing enforces uniqueness of KuerzelSachverstaendiger, so two rows can share the same
        /// value.
        /// </summary>
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string KuerzelSachverstaendiger
        {
            get
            {
                return fKuerzelSachverstaendiger;
            }
            set
            {
                SetPropertyValue<string>("KuerzelSachverstaendiger", ref fKuerzelSachverstaendiger, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Sachverstaendiger
        {
            get
            {
                return fSachverstaendiger;
            }
            set
            {
                SetPropertyValue<string>("Sachverstaendiger", ref fSachverstaendiger, value);
            }
        }

        public Sachverstaendige(Session session)
            : base(session)
        {
        }
        public Sachverstaendige()
            : base(DevExpress.Xpo.Session.DefaultSession)
        {
        }
        /// <summary>
        /// No values are set here, so both strings start null in a new object.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
