// Stand-in for DevExpress XPO (not the real library): the mapping attributes the model classes use.
using System;

namespace DevExpress.Xpo
{
    /// <summary>Table name of a class, or column name of a property.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class PersistentAttribute : Attribute
    {
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class NonPersistentAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; private set; }
    }

    /// <summary>Kept for the model's documentation; every string is stored as text.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class IndexedAttribute : Attribute
    {
        public bool Unique { get; set; }
    }

    /// <summary>Links a reference property and the collection on the other side.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AssociationAttribute : Attribute
    {
        public AssociationAttribute(string name) { Name = name; }
        public string Name { get; private set; }
    }
}
