// Stand-in for DevExpress XPO (not the real library): sessions, units of work and queries on PostgreSQL.
// Queries load the table's rows; LINQ then filters them in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Npgsql;

namespace DevExpress.Xpo
{
    public enum AutoCreateOption
    {
        DatabaseAndSchema,
        SchemaAlreadyExists
    }

    public interface IDataLayer
    {
        string ConnectionString { get; }
    }

    public class SimpleDataLayer : IDataLayer
    {
        public SimpleDataLayer(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }
    }

    public static class XpoDefault
    {
        public static IDataLayer DataLayer { get; set; }

        /// <summary>
        /// The autoCreateOption argument is ignored in this stub, and tables and columns are still
        /// created on first use; DevExpress XPO with SchemaAlreadyExists does not change the
        /// database schema.
        /// </summary>
        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new SimpleDataLayer(connectionString);
        }
    }

    /// <summary>
    /// Keeps one object per row (identity map); a UnitOfWork writes the changes in CommitChanges.
    /// </summary>
    public class Session : IDisposable
    {
        private static Session defaultSession;
        private readonly Dictionary<string, XPBaseObject> identityMap = new Dictionary<string, XPBaseObject>();
        internal readonly List<XPBaseObject> Tracked = new List<XPBaseObject>();
        internal bool IsObjectsLoading;

        public Session() : this(XpoDefault.DataLayer) { }

        public Session(IDataLayer dataLayer)
        {
            DataLayer = dataLayer;
        }

        public static Session DefaultSession
        {
            get { return defaultSession ?? (defaultSession = new Session()); }
            set { defaultSession = value; }
        }

        public IDataLayer DataLayer { get; private set; }

        public IQueryable<T> Query<T>()
        {
            return new XPQuery<T>(this);
        }

        public T GetObjectByKey<T>(object key) where T : XPBaseObject
        {
            return (T)GetObjectByKey(typeof(T), key);
        }

        public object GetObjectByKey(Type type, object key)
        {
            XPBaseObject known;
            if (identityMap.TryGetValue(MapKey(type, key), out known)) return known;
            ClassInfo info = ClassInfo.Get(type);
            return Load(type, " WHERE " + ClassInfo.Quote(info.Key.Column) + " = @key", key).FirstOrDefault();
        }

        public virtual void Dispose()
        {
        }

        internal void Register(XPBaseObject obj)
        {
            if (!Tracked.Contains(obj)) Tracked.Add(obj);
        }

        internal NpgsqlConnection Open()
        {
            if (DataLayer == null) throw new InvalidOperationException("XpoDefault.DataLayer ist nicht gesetzt.");
            var connection = new NpgsqlConnection(DataLayer.ConnectionString);
            connection.Open();
            return connection;
        }

        internal List<object> Load(Type type, string where, object keyValue)
        {
            ClassInfo info = ClassInfo.Get(type);
            var rows = new List<object[]>();
            using (NpgsqlConnection connection = Open())
            {
                info.EnsureTable(connection);
                string columns = string.Join(", ", info.Members.Select(m => ClassInfo.Quote(m.Column)));
                using (var command = new NpgsqlCommand("SELECT " + columns + " FROM " + ClassInfo.Quote(info.Table) + where + " ORDER BY " + ClassInfo.Quote(info.Key.Column), connection))
                {
                    if (where.Length > 0) command.Parameters.AddWithValue("key", ClassInfo.ToDb(keyValue));
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var row = new object[info.Members.Count];
                            reader.GetValues(row);
                            rows.Add(row);
                        }
                    }
                }
            }
            var result = new List<object>();
            foreach (object[] row in rows)
            {
                object key = ClassInfo.FromDb(row[info.Members.IndexOf(info.Key)], info.Key.Property.PropertyType);
                XPBaseObject obj;
                if (!identityMap.TryGetValue(MapKey(type, key), out obj))
                {
                    IsObjectsLoading = true;
                    try
                    {
                        obj = (XPBaseObject)Activator.CreateInstance(type, this);
                        identityMap[MapKey(type, key)] = obj;
                        for (int i = 0; i < row.Length; i++)
                        {
                            MemberInfo member = info.Members[i];
                            object value = member.IsReference
                                ? (row[i] is DBNull ? null : GetObjectByKey(member.Property.PropertyType, row[i]))
                                : ClassInfo.FromDb(row[i], member.Property.PropertyType);
                            member.Property.SetValue(obj, value);
                        }
                    }
                    finally
                    {
                        IsObjectsLoading = false;
                    }
                    obj.IsNewObject = false;
                    obj.IsChanged = false;
                    Register(obj);
                }
                result.Add(obj);
            }
            return result;
        }

        /// <summary>Inserts or updates one object; new objects it refers to are inserted first.</summary>
        internal void Write(NpgsqlConnection connection, NpgsqlTransaction transaction, XPBaseObject obj)
        {
            ClassInfo info = ClassInfo.Get(obj.GetType());
            info.EnsureTable(connection);
            foreach (MemberInfo member in info.Members.Where(m => m.IsReference))
            {
                var referenced = member.Property.GetValue(obj) as XPBaseObject;
                if (referenced != null && referenced.IsNewObject) Write(connection, transaction, referenced);
            }
            var command = new NpgsqlCommand { Connection = connection, Transaction = transaction };
            var members = info.InsertMembers.ToList();
            for (int i = 0; i < members.Count; i++)
                command.Parameters.AddWithValue("p" + i, ClassInfo.ToDb(members[i].Property.GetValue(obj)));
            if (obj.IsNewObject)
            {
                command.CommandText = "INSERT INTO " + ClassInfo.Quote(info.Table)
                    + (members.Count == 0 ? " DEFAULT VALUES" : " (" + string.Join(", ", members.Select(m => ClassInfo.Quote(m.Column))) + ") VALUES ("
                    + string.Join(", ", members.Select((m, i) => "@p" + i)) + ")")
                    + " RETURNING " + ClassInfo.Quote(info.Key.Column);
                object key = command.ExecuteScalar();
                if (info.AutoKey) info.Key.Property.SetValue(obj, ClassInfo.FromDb(key, info.Key.Property.PropertyType));
                obj.IsNewObject = false;
                identityMap[MapKey(obj.GetType(), info.Key.Property.GetValue(obj))] = obj;
            }
            else if (obj.IsChanged)
            {
                command.Parameters.AddWithValue("key", ClassInfo.ToDb(info.Key.Property.GetValue(obj)));
                command.CommandText = "UPDATE " + ClassInfo.Quote(info.Table) + " SET "
                    + string.Join(", ", members.Where(m => m != info.Key).Select(m => ClassInfo.Quote(m.Column) + " = @p" + members.IndexOf(m)))
                    + " WHERE " + ClassInfo.Quote(info.Key.Column) + " = @key";
                command.ExecuteNonQuery();
            }
            command.Dispose();
            obj.IsChanged = false;
            Register(obj);
        }

        private static string MapKey(Type type, object key)
        {
            return type.FullName + "|" + Convert.ToString(key, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Collects new and changed objects and writes them in one transaction.
    /// </summary>
    public class UnitOfWork : Session
    {
        public UnitOfWork(IDataLayer dataLayer) : base(dataLayer) { }

        public void CommitChanges()
        {
            using (NpgsqlConnection connection = Open())
            using (NpgsqlTransaction transaction = connection.BeginTransaction())
            {
                foreach (XPBaseObject obj in Tracked.ToList())
                    if (obj.IsNewObject || obj.IsChanged) Write(connection, transaction, obj);
                transaction.Commit();
            }
        }
    }

    /// <summary>
    /// The rows of T's table as objects of the session; LINQ operators run in memory.
    /// </summary>
    public class XPQuery<T> : IQueryable<T>
    {
        private readonly IQueryable<T> rows;

        public XPQuery(Session session)
        {
            // This stub reads every row of T's table when the query is constructed; DevExpress
            // XPQuery instead translates the LINQ expression into a database query when it is
            // enumerated.
            rows = session.Load(typeof(T), "", null).Cast<T>().ToList().AsQueryable();
        }

        public Type ElementType { get { return typeof(T); } }
        public Expression Expression { get { return rows.Expression; } }
        public IQueryProvider Provider { get { return rows.Provider; } }
        public IEnumerator<T> GetEnumerator() { return rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
