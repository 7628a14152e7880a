// Stand-in for the radio module (a device): one AT command as the module reads it.
using System.Collections.Generic;
using System.Text;

namespace ModuleStandIn
{
    /// <summary>
    /// "AT+NAME=a,b" has the name "+NAME" and the values a and b; "AT+NAME?" is a query. Quoted
    /// values keep their quotes, and a comma inside quotes does not split.
    /// </summary>
    internal class Command
    {
        public Command(string text)
        {
            Text = text;
            string body = text.Length >= 2 ? text.Substring(2) : "";
            int equals = body.IndexOf('=');
            if (body.EndsWith("?") && equals < 0)
            {
                Name = body.Substring(0, body.Length - 1);
                IsQuery = true;
                Values = new string[0];
            }
            else if (equals >= 0)
            {
                Name = body.Substring(0, equals);
                IsSet = true;
                Values = Split(body.Substring(equals + 1));
            }
            else
            {
                Name = body;
                Values = new string[0];
            }
            Name = Name.ToUpperInvariant();
        }

        public string Text { get; private set; }

        public string Name { get; private set; }

        public bool IsQuery { get; private set; }

        public bool IsSet { get; private set; }

        public string[] Values { get; private set; }

        private static string[] Split(string values)
        {
            var result = new List<string>();
            var current = new StringBuilder();
            bool quoted = false;
            foreach (char c in values)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                }
                if (c == ',' && !quoted)
                {
                    result.Add(current.ToString());
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            result.Add(current.ToString());
            return result.ToArray();
        }
    }
}
