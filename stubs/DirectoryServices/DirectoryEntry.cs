// Stand-in for Active Directory reached through ADSI (System.DirectoryServices): DirectoryEntry and its
// property collections, with only the members the callers use. Binding happens on first use, as in
// ADSI, against the LDIF directory of LdifDirectory.cs.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace System.DirectoryServices
{
    public class DirectoryEntry : IDisposable
    {
        private readonly string userName;
        private readonly string password;
        private LdifBinding binding;

        public DirectoryEntry(string path)
            : this(path, null, null)
        {
        }

        public DirectoryEntry(string path, string username, string password)
        {
            Path = path;
            this.userName = username;
            this.password = password;
        }

        public string Path { get; private set; }

        internal LdifBinding Binding
        {
            get { return binding ?? (binding = LdifDirectory.Bind(Path, userName, password)); }
        }

        /// <summary>The relative name, e.g. "CN=Sales".</summary>
        public string Name
        {
            get { return Binding.Entry.Rdn; }
        }

        public DirectoryEntry Parent
        {
            get
            {
                string parentDn = LdifDirectory.ParentDn(Binding.Entry.Dn);
                return new DirectoryEntry(Binding.Prefix + parentDn.Replace("/", "\\/"), userName, password);
            }
        }

        public string SchemaClassName
        {
            get { return Binding.Entry.ClassName; }
        }

        /// <summary>The objectGUID's bytes as hex, in the order stored.</summary>
        public string NativeGuid
        {
            get
            {
                var guid = Binding.Entry.Values("objectGUID").FirstOrDefault() as byte[];
                return guid == null ? null : string.Concat(guid.Select(b => b.ToString("x2")));
            }
        }

        public PropertyCollection Properties
        {
            get { return new PropertyCollection(Binding.Entry); }
        }

        public void RefreshCache(string[] propertyNames)
        {
            // The names are ignored and the whole entry is bound again, unlike ADSI, which loads
            // only the named attributes into the property cache and leaves the others as they
            // were.
            binding = LdifDirectory.Bind(Path, userName, password);
        }

        public static bool Exists(string path)
        {
            try
            {
                LdifDirectory.Bind(path, null, null);
                return true;
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == LdifDirectory.NoSuchObject)
                    return false;
                throw;
            }
        }

        /// <summary>
        /// Does nothing in this stub; the real DirectoryEntry releases its underlying ADSI COM
        /// object here.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class PropertyCollection
    {
        private readonly LdifEntry entry;

        internal PropertyCollection(LdifEntry entry)
        {
            this.entry = entry;
        }

        public bool Contains(string propertyName)
        {
            return entry.Values(propertyName).Count > 0;
        }

        public PropertyValueCollection this[string propertyName]
        {
            get { return new PropertyValueCollection(entry.Values(propertyName)); }
        }
    }

    public class PropertyValueCollection
    {
        private readonly List<object> values;

        internal PropertyValueCollection(List<object> values)
        {
            this.values = values;
        }

        /// <summary>Null without values, the value itself with one, an object[] with more.</summary>
        public object Value
        {
            get { return values.Count == 0 ? null : values.Count == 1 ? values[0] : values.ToArray(); }
        }

        public int Count
        {
            get { return values.Count; }
        }

        public object this[int index]
        {
            get { return values[index]; }
        }
    }
}
