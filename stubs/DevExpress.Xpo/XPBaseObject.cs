// Stand-in for DevExpress XPO (not the real library): base classes of the persistent classes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo
{
    public abstract class XPBaseObject
    {
        private readonly Dictionary<string, object> collections = new Dictionary<string, object>();

        protected XPBaseObject(Session session)
        {
            Session = session;
            IsNewObject = true;
            if (!session.IsObjectsLoading)
            {
                session.Register(this);
                AfterConstruction();
            }
        }

        [NonPersistent]
        public Session Session { get; private set; }

        internal bool IsNewObject { get; set; }

        internal bool IsChanged { get; set; }

        public virtual void AfterConstruction()
        {
        }

        /// <summary>
        /// This stub only stores the value and sets the change flag; DevExpress XPO's
        /// SetPropertyValue also raises the object's change notification through OnChanged.
        /// </summary>
        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return false;
            propertyValueHolder = newValue;
            if (!Session.IsObjectsLoading) IsChanged = true;
            return true;
        }

        /// <summary>
        /// The objects of T whose reference property points to this object (the association of
        /// the given name). Loaded once; adding an item sets its reference.
        /// </summary>
        protected XPCollection<T> GetCollection<T>(string propertyName) where T : XPBaseObject
        {
            object collection;
            if (!collections.TryGetValue(propertyName, out collection))
            {
                var association = (AssociationAttribute)GetType().GetProperty(propertyName).GetCustomAttributes(typeof(AssociationAttribute), true).FirstOrDefault();
                PropertyInfo reference = typeof(T).GetProperties().First(p => p.PropertyType.IsAssignableFrom(GetType())
                    && (association == null || p.GetCustomAttributes(typeof(AssociationAttribute), true).Cast<AssociationAttribute>().Any(a => a.Name == association.Name)));
                var items = IsNewObject ? new List<T>() : new XPQuery<T>(Session).Where(m => reference.GetValue(m) == this).ToList();
                collection = new XPCollection<T>(this, reference, items);
                collections[propertyName] = collection;
            }
            return (XPCollection<T>)collection;
        }
    }

    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject(Session session) : base(session) { }
    }

    /// <summary>The many side of an association.</summary>
    public class XPCollection<T> : Collection<T> where T : XPBaseObject
    {
        private readonly XPBaseObject owner;
        private readonly PropertyInfo reference;

        internal XPCollection(XPBaseObject owner, PropertyInfo reference, IList<T> items) : base(new List<T>(items))
        {
            this.owner = owner;
            this.reference = reference;
        }

        protected override void InsertItem(int index, T item)
        {
            reference.SetValue(item, owner);
            base.InsertItem(index, item);
        }
    }
}
