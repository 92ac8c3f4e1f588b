// Stands in for DevExpress.Xpo.Metadata: the table and columns of a persistent class, taken from
// its public read/write properties and the Key, Size, NullValue and Persistent attributes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Metadata
{
    /// <summary>Table mapping of one persistent class, shared by all sessions.</summary>
    public class XPClassInfo
    {
        static readonly Dictionary<Type, XPClassInfo> Infos = new Dictionary<Type, XPClassInfo>();

        internal static XPClassInfo Of(Type type)
        {
            lock (Infos)
            {
                XPClassInfo info;
                if (!Infos.TryGetValue(type, out info)) Infos[type] = info = new XPClassInfo(type);
                return info;
            }
        }

        internal XPClassInfo(Type type)
        {
            ClassType = type;
            var persistent = type.GetCustomAttribute<PersistentAttribute>();
            TableName = persistent != null && persistent.MapTo != null ? persistent.MapTo : type.Name;
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.DeclaringType == typeof(XPLiteObject) || !p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0) continue;
                // Properties whose type SqlType does not list get no column in this stub, for
                // example Guid, nullable value types or references to other persistent classes.
                // XPO maps those types too.
                if (XPMemberInfo.SqlType(p.PropertyType) == null) continue;
                var member = new XPMemberInfo(p);
                Members.Add(member);
                if (member.IsKey) KeyMember = member;
            }
        }

        public Type ClassType { get; }

        /// <summary>The table; a Persistent attribute added at run time maps the class to another table.</summary>
        public string TableName { get; private set; }

        internal List<XPMemberInfo> Members { get; } = new List<XPMemberInfo>();

        internal XPMemberInfo KeyMember { get; }

        /// <summary>Adds a mapping attribute; a PersistentAttribute renames the table.</summary>
        public void AddAttribute(Attribute attribute)
        {
            // Only a PersistentAttribute that names a table has an effect in this stub, and any
            // other attribute is dropped. XPO keeps every added attribute on the class info.
            var persistent = attribute as PersistentAttribute;
            if (persistent != null && persistent.MapTo != null) TableName = persistent.MapTo;
        }

        internal XPMemberInfo FindMember(string name)
        {
            return Members.FirstOrDefault(m => m.Name == name) ?? Members.FirstOrDefault(m => string.Equals(m.ColumnName, name, StringComparison.OrdinalIgnoreCase))
                ?? Members.FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>Class mappings of its own: a change made here does not reach the mappings the sessions share.</summary>
    public class ReflectionDictionary
    {
        /// <summary>
        /// Each call builds a new mapping here, so an attribute added to one result is lost by the
        /// next call for the same type. An XPO ReflectionDictionary returns the same class info for
        /// a type each time.
        /// </summary>
        public XPClassInfo GetClassInfo(Type type) => new XPClassInfo(type);
    }

    /// <summary>One persistent property and its column.</summary>
    public class XPMemberInfo
    {
        internal XPMemberInfo(PropertyInfo property)
        {
            Property = property;
            var persistent = property.GetCustomAttribute<PersistentAttribute>();
            ColumnName = persistent != null && persistent.MapTo != null ? persistent.MapTo : property.Name;
            var key = property.GetCustomAttribute<KeyAttribute>();
            IsKey = key != null;
            AutoGenerate = key != null && key.AutoGenerate;
            var size = property.GetCustomAttribute<SizeAttribute>();
            Size = size != null ? size.Size : 100;
            var nullValue = property.GetCustomAttribute<NullValueAttribute>();
            NullValue = nullValue != null ? nullValue.Value : null;
        }

        internal PropertyInfo Property { get; }
        public string Name => Property.Name;
        internal string ColumnName { get; }
        internal bool IsKey { get; }
        internal bool AutoGenerate { get; }
        internal int Size { get; }
        internal object NullValue { get; }

        /// <summary>The column declaration of CREATE TABLE and ALTER TABLE.</summary>
        internal string ColumnDefinition()
        {
            string type = SqlType(Property.PropertyType);
            if (Property.PropertyType == typeof(string)) type = Size <= 0 || Size > 255 ? "TEXT" : "VARCHAR(" + Size + ")";
            if (AutoGenerate) return "\"" + ColumnName + "\" INTEGER PRIMARY KEY AUTOINCREMENT";
            return "\"" + ColumnName + "\" " + type + (IsKey ? " PRIMARY KEY" : "");
        }

        internal static string SqlType(Type t)
        {
            if (t == typeof(long)) return "BIGINT";
            if (t.IsEnum || t == typeof(int) || t == typeof(short) || t == typeof(byte)) return "INTEGER";
            if (t == typeof(bool)) return "BIT";
            if (t == typeof(double) || t == typeof(float)) return "DOUBLE";
            if (t == typeof(decimal)) return "MONEY";
            if (t == typeof(DateTime)) return "DATETIME";
            if (t == typeof(string)) return "TEXT";
            if (t == typeof(byte[])) return "BLOB";
            return null;
        }

        /// <summary>The value to store; the NullValue and DateTime.MinValue become NULL.</summary>
        internal object ToDb(object value, bool applyNullValue = true)
        {
            if (applyNullValue && NullValue != null && NullValue.Equals(value)) return DBNull.Value;
            return Plain(value);
        }

        internal static object Plain(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is DateTime && (DateTime)value == DateTime.MinValue) return DBNull.Value;
            if (value is bool) return (bool)value ? 1 : 0;
            if (value is Enum) return Convert.ToInt64(value);
            if (value is decimal) return (double)(decimal)value;
            return value;
        }

        /// <summary>The property value for a stored value; NULL gives the NullValue or the type's default.</summary>
        internal object FromDb(object value)
        {
            Type t = Property.PropertyType;
            if (value == null || value is DBNull)
                return NullValue != null ? NullValue : t.IsValueType ? (t == typeof(DateTime) ? DateTime.MinValue : Activator.CreateInstance(t)) : null;
            var inv = CultureInfo.InvariantCulture;
            if (t == typeof(string)) return Convert.ToString(value, inv);
            if (t == typeof(byte[])) return value;
            if (t == typeof(DateTime)) return value is string ? DateTime.Parse((string)value, inv) : Convert.ToDateTime(value, inv);
            if (t == typeof(bool)) return value is string ? ((string)value == "1" || ((string)value).Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToInt64(value, inv) != 0;
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(value, inv));
            return Convert.ChangeType(value, t, inv);
        }
    }
}
