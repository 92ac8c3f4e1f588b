// Stands in for DevExpress.Xpo.XPLiteObject: a persistent object saved and deleted at once
// through its session.
using System.Collections.Generic;

namespace DevExpress.Xpo
{
    public class XPLiteObject
    {
        public XPLiteObject(Session session)
        {
            Session = session ?? Session.DefaultSession;
            if (Session.Loading == 0) AfterConstruction();
        }

        public Session Session { get; }

        /// <summary>True once the object is stored (loaded or saved); Save then updates it.</summary>
        internal bool IsLoaded { get; set; }

        /// <summary>Called for objects created in code, not for objects loaded from the database.</summary>
        public virtual void AfterConstruction() { }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return false;
            propertyValueHolder = newValue;
            return true;
        }

        public virtual void Save() => Session.Save(this);

        public virtual void Delete() => Session.Delete(this);
    }
}
