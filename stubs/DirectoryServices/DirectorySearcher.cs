// Stand-in for Active Directory reached through ADSI (System.DirectoryServices): DirectorySearcher and
// its results, with only the members the callers use. Filters: &, presence (a=*), equality and
// substrings (a=*x*) with \hh escapes, compared without case. A ranged attribute ("member;range=0-1499",
// "member;range=1500-*") is answered as AD does: at most the asked slice, named "member;range=L-H", or
// "member;range=L-*" when it holds the last value; nothing when the start is past the last value.
// Every result carries adspath; with no PropertiesToLoad, every attribute. Paging is not needed here.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.DirectoryServices
{
    public enum SearchScope
    {
        Base = 0,
        Subtree = 2
    }

    public class DirectorySearcher : IDisposable
    {
        private readonly DirectoryEntry searchRoot;

        public DirectorySearcher(DirectoryEntry searchRoot, string filter)
            : this(searchRoot, filter, null)
        {
        }

        public DirectorySearcher(DirectoryEntry searchRoot, string filter, string[] propertiesToLoad)
        {
            this.searchRoot = searchRoot;
            Filter = filter;
            PropertiesToLoad = new StringCollection();
            if (propertiesToLoad != null)
                PropertiesToLoad.AddRange(propertiesToLoad);
            SearchScope = SearchScope.Subtree;
        }

        public string Filter { get; set; }

        /// <summary>
        /// Never read by this stub, so every match comes back in one pass; in the real class a
        /// nonzero page size turns on paged search, which lets a search return more results than
        /// the server's size cap.
        /// </summary>
        public int PageSize { get; set; }

        public int SizeLimit { get; set; }

        public StringCollection PropertiesToLoad { get; private set; }

        public SearchScope SearchScope { get; set; }

        public SearchResult FindOne()
        {
            return Search(1).FirstOrDefault();
        }

        public SearchResultCollection FindAll()
        {
            return new SearchResultCollection(Search(SizeLimit));
        }

        public void Dispose()
        {
        }

        private List<SearchResult> Search(int limit)
        {
            // A null search root fails here with a NullReferenceException, whereas the real
            // DirectorySearcher then searches from the default naming context of the current
            // domain.
            LdifBinding root = searchRoot.Binding;
            int pos = 0;
            Func<LdifEntry, bool> match = ParseFilter(string.IsNullOrEmpty(Filter) ? "(objectClass=*)" : Filter, ref pos);
            var results = new List<SearchResult>();
            foreach (var entry in LdifDirectory.Entries)
            {
                bool inScope = SearchScope == SearchScope.Base ? entry.Key == root.Entry.Key
                    : LdifDirectory.IsUnder(entry, root.Entry);
                if (!inScope || !match(entry))
                    continue;
                results.Add(new SearchResult(root.Prefix + entry.Dn.Replace("/", "\\/"), LoadProperties(entry)));
                if (limit > 0 && results.Count >= limit)
                    break;
            }
            return results;
        }

        private Dictionary<string, List<object>> LoadProperties(LdifEntry entry)
        {
            var properties = new Dictionary<string, List<object>>(StringComparer.OrdinalIgnoreCase);
            var names = PropertiesToLoad.Count > 0 ? PropertiesToLoad.Cast<string>() : entry.Attributes.Keys;
            foreach (var name in names)
            {
                var range = Regex.Match(name, @"^(.+);range=(\d+)-(\d+|\*)$", RegexOptions.IgnoreCase);
                if (!range.Success)
                {
                    if (entry.Values(name).Count > 0)
                        properties[name] = entry.Values(name);
                    continue;
                }
                var values = entry.Values(range.Groups[1].Value);
                int low = int.Parse(range.Groups[2].Value, CultureInfo.InvariantCulture);
                int high = range.Groups[3].Value == "*" ? int.MaxValue : int.Parse(range.Groups[3].Value, CultureInfo.InvariantCulture);
                if (low >= values.Count)
                    continue;
                bool last = high >= values.Count - 1;
                string answered = range.Groups[1].Value + ";range=" + low + "-" + (last ? "*" : high.ToString(CultureInfo.InvariantCulture));
                properties[answered] = values.Skip(low).Take((last ? values.Count - 1 : high) - low + 1).ToList();
            }
            properties["adspath"] = new List<object> { searchRoot.Binding.Prefix + entry.Dn.Replace("/", "\\/") };
            return properties;
        }

        private static Func<LdifEntry, bool> ParseFilter(string filter, ref int pos)
        {
            if (pos >= filter.Length || filter[pos] != '(')
                throw new ArgumentException("The (" + filter + ") search filter is invalid.");
            pos++;
            char op = filter[pos];
            if (op == '&')
            {
                pos++;
                var parts = new List<Func<LdifEntry, bool>>();
                while (pos < filter.Length && filter[pos] == '(')
                    parts.Add(ParseFilter(filter, ref pos));
                pos++;
                return e => parts.All(p => p(e));
            }

            int end = filter.IndexOf(')', pos);
            if (end < 0)
                throw new ArgumentException("The (" + filter + ") search filter is invalid.");
            string item = filter.Substring(pos, end - pos);
            pos = end + 1;
            int eq = item.IndexOf('=');
            string attribute = item.Substring(0, eq);
            string value = item.Substring(eq + 1);
            if (value == "*")
                return e => e.Values(attribute).Count > 0;
            var pattern = new Regex("^" + string.Join(".*", value.Split('*').Select(p => Regex.Escape(Unescape(p)))) + "$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return e => e.Values(attribute).Any(v => v is string && pattern.IsMatch((string)v)
                || v is int && pattern.IsMatch(((int)v).ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>Turns the filter's \hh escapes back into characters.</summary>
        private static string Unescape(string value)
        {
            return Regex.Replace(value, @"\\([0-9a-fA-F]{2})",
                m => ((char)int.Parse(m.Groups[1].Value, NumberStyles.HexNumber, CultureInfo.InvariantCulture)).ToString());
        }
    }

    public class SearchResult
    {
        internal SearchResult(string path, Dictionary<string, List<object>> properties)
        {
            Path = path;
            Properties = new ResultPropertyCollection(properties);
        }

        public string Path { get; private set; }

        public ResultPropertyCollection Properties { get; private set; }
    }

    public class ResultPropertyCollection
    {
        private readonly Dictionary<string, List<object>> properties;

        internal ResultPropertyCollection(Dictionary<string, List<object>> properties)
        {
            this.properties = properties;
        }

        public bool Contains(string propertyName)
        {
            return properties.ContainsKey(propertyName);
        }

        public ResultPropertyValueCollection this[string name]
        {
            get
            {
                List<object> values;
                return new ResultPropertyValueCollection(properties.TryGetValue(name, out values) ? values : new List<object>());
            }
        }
    }

    public class ResultPropertyValueCollection : IEnumerable
    {
        private readonly List<object> values;

        internal ResultPropertyValueCollection(List<object> values)
        {
            this.values = values;
        }

        public int Count
        {
            get { return values.Count; }
        }

        public object this[int index]
        {
            get { return values[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return values.GetEnumerator();
        }
    }

    public class SearchResultCollection : IEnumerable, IDisposable
    {
        private readonly List<SearchResult> results;

        internal SearchResultCollection(List<SearchResult> results)
        {
            this.results = results;
        }

        public IEnumerator GetEnumerator()
        {
            return results.GetEnumerator();
        }

        /// <summary>
        /// Does nothing in this stub, unlike the real SearchResultCollection, which frees its
        /// unmanaged ADSI search handle here.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
