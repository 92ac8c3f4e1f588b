// Stands in for DevExpress.Xpo.XPCollection: the objects of one class matching a criteria,
// loaded when first read and again after Criteria or Sorting change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo
{
    public class XPBaseCollection : IList
    {
        CriteriaOperator criteria;
        List<object> items;

        protected XPBaseCollection(Session session, Type objectType, CriteriaOperator criteria, SortProperty[] sorting)
        {
            Session = session ?? Session.DefaultSession;
            ObjectType = objectType;
            this.criteria = criteria;
            Sorting = new SortingCollection(this);
            if (sorting != null) Sorting.AddRange(sorting);
        }

        public Session Session { get; }
        public Type ObjectType { get; }
        public SortingCollection Sorting { get; }

        public CriteriaOperator Criteria
        {
            get { return criteria; }
            set { criteria = value; items = null; }
        }

        internal void Reset() => items = null;

        List<object> Items => items ?? (items = Session.Select(ObjectType, criteria, Sorting, 0));

        public int Count => Items.Count;

        public object GetObjectByIndex(int index) => Items[index];

        public int Add(object newObject)
        {
            Items.Add(newObject);
            return Items.Count - 1;
        }

        object IList.this[int index] { get { return Items[index]; } set { Items[index] = value; } }
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        void IList.Clear() => Items.Clear();
        bool IList.Contains(object value) => Items.Contains(value);
        int IList.IndexOf(object value) => Items.IndexOf(value);
        void IList.Insert(int index, object value) => Items.Insert(index, value);
        void IList.Remove(object value) => Items.Remove(value);
        void IList.RemoveAt(int index) => Items.RemoveAt(index);
        object ICollection.SyncRoot => this;
        bool ICollection.IsSynchronized => false;
        void ICollection.CopyTo(Array array, int index) => ((ICollection)Items).CopyTo(array, index);
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    /// <summary>The sort columns; a change reloads the collection.</summary>
    public class SortingCollection : Collection<SortProperty>
    {
        readonly XPBaseCollection owner;

        internal SortingCollection(XPBaseCollection owner) { this.owner = owner; }

        public void AddRange(params SortProperty[] sortProperties)
        {
            foreach (SortProperty p in sortProperties) Add(p);
        }

        /// <summary>
        /// In this stub only adding a sort property reloads the collection, so removing, replacing
        /// or clearing sort properties keeps the loaded items. XPO reloads on any change of
        /// Sorting.
        /// </summary>
        protected override void InsertItem(int index, SortProperty item)
        {
            base.InsertItem(index, item);
            owner.Reset();
        }
    }

    public class XPCollection : XPBaseCollection
    {
        public XPCollection(Session session, Type objectType) : base(session, objectType, null, null) { }
        public XPCollection(Session session, Type objectType, CriteriaOperator criteria, params SortProperty[] sorting) : base(session, objectType, criteria, sorting) { }
        public XPCollection(Type objectType) : base(null, objectType, null, null) { }
        public XPCollection(Type objectType, CriteriaOperator criteria, params SortProperty[] sorting) : base(null, objectType, criteria, sorting) { }

        public object this[int index] => GetObjectByIndex(index);
    }

    public class XPCollection<T> : XPBaseCollection, IEnumerable<T>
    {
        public XPCollection() : base(null, typeof(T), null, null) { }
        public XPCollection(Session session) : base(session, typeof(T), null, null) { }
        public XPCollection(CriteriaOperator criteria, params SortProperty[] sorting) : base(null, typeof(T), criteria, sorting) { }
        public XPCollection(Session session, CriteriaOperator criteria, params SortProperty[] sorting) : base(session, typeof(T), criteria, sorting) { }

        public T this[int index] => (T)GetObjectByIndex(index);

        public void Add(T newObject) => base.Add(newObject);

        public new IEnumerator<T> GetEnumerator()
        {
            foreach (object o in (XPBaseCollection)this) yield return (T)o;
        }
    }
}
