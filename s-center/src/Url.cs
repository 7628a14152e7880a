/*
 * Holds a URL as scheme, host, optional port, path and a set of query pairs, and converts between
 * that form and a string. ParseFrom cuts the string at the first '://', '/', ':' and '?' in turn
 * using Split, and ToString puts the parts back together. Query pairs live in a dictionary reached
 * through the indexer, which drops empty keys and values.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace welranix.s_center
{
    public class Url
    {
        private readonly Dictionary<string, string> queries;

        public Url(string scheme, string host)
        {
            Scheme = scheme;
            Host = host;
            // Path defaults to '/' because ToString appends it directly after the host and port.
            Path = "/";
            queries = new Dictionary<string, string>();
        }

        // Scheme
        public string Scheme { get; set; }

        // Host
        public string Host { get; set; }

        // Port
        public string Port { get; set; }

        // Path
        public string Path { get; set; }

        /// <summary>
        /// A null, empty or missing key reads as empty. Assigning a null or empty value removes the
        /// key, so no pair with an empty value is ever stored.
        /// </summary>
        public string this[string query]
        {
            get
            {
                if (String.IsNullOrEmpty(query))
                {
                    return "";
                }

                if (!queries.ContainsKey(query))
                {
                    return "";
                }

                return queries[query];
            }

            set
            {
                if (String.IsNullOrEmpty(query))
                {
                    return;
                }

                if (String.IsNullOrEmpty(value))
                {
                    queries.Remove(query);
                    return;
                }

                queries[query] = value;
            }
        }

        public string Queries
        {
            get
            {
                StringBuilder builder = new StringBuilder();
                bool first = true;

                foreach (KeyValuePair<string, string> q in queries) {
                    // Pairs are joined with '?' before the first and '&' between the rest, with
                    // keys and values written as stored.
                    builder.Append(first ? "?" : "&");
                    builder.Append(q.Key);
                    builder.Append("=");
                    builder.Append(q.Value);
                    first = false;
                }

                return builder.ToString();
            }

            set
            {
                queries.Clear();

                if (value == null) {
                    return;
                }

                // Each piece is cut at its first '=', so 'a=b=c' stores key a with value 'b=c'. A
                // piece without '=' gets an empty value, which removes that key, and a repeated
                // key keeps its last value.
                string[] split = value.Split('&');
                foreach (string s in split) {
                    string[] qs = Split(s, "=");
                    string query = qs[0];
                    string val = qs[1];
                    this[query] = val;
                }
            }
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(Scheme);
            stringBuilder.Append("://");
            stringBuilder.Append(Host);

            if (!String.IsNullOrEmpty(Port))
            {
                stringBuilder.Append(":");
                stringBuilder.Append(Port);
            }
            stringBuilder.Append(Path);
            stringBuilder.Append(Queries);

            return stringBuilder.ToString();
        }

        // Parse URL from input string
        public static Url ParseFrom(string urlString)
        {
            if (String.IsNullOrEmpty(urlString))
            {
                return new Url("", "");
            }

            // Because preferRight is set, a string with no '://' is taken as all host and path,
            // with an empty scheme.
            string[] schemeHostSplit = Split(urlString, "://", true);
            string afterScheme = schemeHostSplit[1];
            int queryIndex = afterScheme.IndexOf('?');
            int slashIndex = afterScheme.IndexOf('/');
            // e.g. 'h?a=1' becomes 'h/?a=1', giving host 'h', path '/' and query 'a=1'; without
            // the inserted slash, the '?' part would stay in the host.
            if (queryIndex >= 0 && (slashIndex < 0 || queryIndex < slashIndex))
            {
                // A query directly after the host implies the root path.
                afterScheme = afterScheme.Insert(queryIndex, "/");
            }
            string[] hostPathSplit = Split(afterScheme, "/");
            string[] hostPortSplit = Split(hostPathSplit[0], ":");
            // e.g. 'host:8080/p/q?x=1' gives host 'host', port '8080', path '/p/q' and query
            // 'x=1'. With no port, the empty second part leaves Port empty, so ToString omits the
            // colon.
            string[] pathQuerySplit = Split(hostPathSplit[1], "?");

            Url url = new Url(schemeHostSplit[0], hostPortSplit[0]);
            url.Port = hostPortSplit[1];
            url.Path = "/" + pathQuerySplit[0];
            url.Queries = pathQuerySplit[1];

            return url;
        }

        // Split string by first occurrence of split separator
        private static string[] Split(string stringToSplit, string splitOn, bool preferRight = false)
        {
            if (stringToSplit.Equals(splitOn))
            {
                return new string [] { "", "" };
            }

            int index = stringToSplit.IndexOf(splitOn);
            // Always two parts: when the separator is absent, the whole string goes left, or right
            // if preferRight is set.
            if (index < 0)
            {
                return (preferRight) ?
                    new string[] { "", stringToSplit } : new string[] { stringToSplit, "" };
            }

            int firstIndexOfRight = index + splitOn.Length;
            string left = stringToSplit.Remove(index);
            string right = stringToSplit.Substring(firstIndexOfRight);

            return new string[] { left, right };
        }
    }
}
