// Stand-in for DevExpress XPO (not the real library): maps a persistent class to its PostgreSQL table.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Npgsql;

namespace DevExpress.Xpo
{
    internal class MemberInfo
    {
        public PropertyInfo Property;
        public string Column;
        public bool IsReference { get { return typeof(XPBaseObject).IsAssignableFrom(Property.PropertyType); } }
    }

    /// <summary>
    /// A table per persistent class (Persistent name, else class name), a column per persistent
    /// property, created on first use as XPO's auto-create does.
    /// </summary>
    internal class ClassInfo
    {
        private static readonly ConcurrentDictionary<Type, ClassInfo> infos = new ConcurrentDictionary<Type, ClassInfo>();
        private static readonly ConcurrentDictionary<string, bool> createdTables = new ConcurrentDictionary<string, bool>();

        public Type Type;
        public string Table;
        public MemberInfo Key;
        public bool AutoKey;
        public List<MemberInfo> Members = new List<MemberInfo>();

        public static ClassInfo Get(Type type)
        {
            return infos.GetOrAdd(type, t => new ClassInfo(t));
        }

        private ClassInfo(Type type)
        {
            Type = type;
            var table = (PersistentAttribute)type.GetCustomAttributes(typeof(PersistentAttribute), true).FirstOrDefault();
            Table = table != null && table.MapTo != null ? table.MapTo : type.Name;
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.DeclaringType == typeof(XPBaseObject) || property.DeclaringType == typeof(XPLiteObject)) continue;
                if (!property.CanRead || property.GetSetMethod(true) == null || property.GetIndexParameters().Length > 0) continue;
                if (property.IsDefined(typeof(NonPersistentAttribute), true)) continue;
                if (SqlType(property.PropertyType) == null) continue;
                var column = (PersistentAttribute)property.GetCustomAttributes(typeof(PersistentAttribute), true).FirstOrDefault();
                var member = new MemberInfo { Property = property, Column = column != null && column.MapTo != null ? column.MapTo : property.Name };
                var key = (KeyAttribute)property.GetCustomAttributes(typeof(KeyAttribute), true).FirstOrDefault();
                if (key != null)
                {
                    Key = member;
                    AutoKey = key.AutoGenerate;
                }
                Members.Add(member);
            }
            if (Key == null) throw new InvalidOperationException("Die Klasse " + type.Name + " hat keinen Schlüssel.");
        }

        public IEnumerable<MemberInfo> InsertMembers { get { return Members.Where(m => !(AutoKey && m == Key)); } }

        internal static string SqlType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (typeof(XPBaseObject).IsAssignableFrom(type)) return SqlType(Get(type).Key.Property.PropertyType);
            if (type.IsEnum || type == typeof(int) || type == typeof(short)) return "integer";
            if (type == typeof(long)) return "bigint";
            if (type == typeof(bool)) return "boolean";
            // Strings always map to text here, so a Size attribute has no effect; DevExpress XPO
            // sizes string columns by SizeAttribute, with 100 characters when none is given.
            if (type == typeof(string) || type == typeof(char)) return "text";
            if (type == typeof(DateTime)) return "timestamp";
            if (type == typeof(decimal)) return "numeric";
            if (type == typeof(double) || type == typeof(float)) return "double precision";
            if (type == typeof(byte[])) return "bytea";
            if (type == typeof(Guid)) return "uuid";
            return null;
        }

        public static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Creates the table, this class's missing columns and its unique indexes once per database
        /// and class: two classes may map to one table.
        /// </summary>
        public void EnsureTable(NpgsqlConnection connection)
        {
            if (createdTables.ContainsKey(connection.ConnectionString + "|" + Type.FullName)) return;
            var statements = new List<string>();
            string keyColumn = Quote(Key.Column) + " " + (AutoKey ? "serial" : SqlType(Key.Property.PropertyType)) + " PRIMARY KEY";
            statements.Add("CREATE TABLE IF NOT EXISTS " + Quote(Table) + " (" + keyColumn + ")");
            foreach (MemberInfo member in Members.Where(m => m != Key))
            {
                statements.Add("ALTER TABLE " + Quote(Table) + " ADD COLUMN IF NOT EXISTS " + Quote(member.Column) + " " + SqlType(member.Property.PropertyType));
                var index = (IndexedAttribute)member.Property.GetCustomAttributes(typeof(IndexedAttribute), true).FirstOrDefault();
                if (index != null)
                    statements.Add("CREATE " + (index.Unique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + Quote("ix_" + Table + "_" + member.Column) + " ON " + Quote(Table) + " (" + Quote(member.Column) + ")");
            }
            foreach (string statement in statements)
            {
                using (var command = new NpgsqlCommand(statement, connection))
                {
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (PostgresException ex) when (ex.SqlState == "23505" || ex.SqlState == "42P07")
                    {
                        // Another process created the same table at the same moment.
                    }
                }
            }
            createdTables[connection.ConnectionString + "|" + Type.FullName] = true;
        }

        /// <summary>Value of a property as a SQL parameter.</summary>
        public static object ToDb(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is XPBaseObject) return ToDb(Get(value.GetType()).Key.Property.GetValue(value));
            if (value is Enum) return Convert.ToInt32(value);
            if (value is char) return value.ToString();
            return value;
        }

        /// <summary>Value read from the database, converted to the property's type.</summary>
        public static object FromDb(object value, Type type)
        {
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (plain.IsEnum) return Enum.ToObject(plain, Convert.ToInt32(value));
            if (plain == typeof(char)) return ((string)value).Length > 0 ? ((string)value)[0] : default(char);
            if (plain.IsInstanceOfType(value)) return value;
            return Convert.ChangeType(value, plain);
        }
    }
}
