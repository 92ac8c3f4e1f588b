// Stands in for the DevExpress XPO mapping attributes and DevExpress.Xpo.DB enums and helpers.
using System;

namespace DevExpress.Xpo
{
    /// <summary>Marks the key property; Key(true) lets the database generate it.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; }
    }

    /// <summary>Column length; Unlimited (-1) gives a text column without limit.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; }
    }

    /// <summary>The value stored as database NULL and read back for NULL.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NullValueAttribute : Attribute
    {
        public NullValueAttribute(object value) { Value = value; }
        public object Value { get; }
    }

    /// <summary>Maps a class to a table or a property to a column of another name.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; }
    }

    /// <summary>One sort column of a collection.</summary>
    public class SortProperty
    {
        public SortProperty(string propertyName, DB.SortingDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }
        public string PropertyName { get; }
        public DB.SortingDirection Direction { get; }
    }
}

namespace DevExpress.Xpo.DB
{
    public enum SortingDirection { Ascending = 0, Descending = 1 }

    public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }

    /// <summary>Builds the connection string of the SQL Server branch (which cannot run here).</summary>
    public static class MSSqlConnectionProvider
    {
        public static string GetConnectionString(string server, string userId, string password, string database)
        {
            return string.Format("XpoProvider=MSSqlServer;data source={0};user id={1};password={2};initial catalog={3};Persist Security Info=true", server, userId, password, database);
        }
    }
}

// Namespaces the program imports without using any of their types.
namespace DevExpress.Xpo.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Xpo.Metadata.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.Xpo.DB.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Xpo.DB.Exceptions { internal static class NamespaceMarker { } }
namespace DevExpress.Xpo.Logger { internal static class NamespaceMarker { } }
namespace DevExpress.Xpo.PerformanceCounters { internal static class NamespaceMarker { } }
