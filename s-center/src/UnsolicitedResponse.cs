/*
 * Parses one unsolicited response line of the form +NAME: v1,v2,... into its name part and a list
 * of comma-separated values. Quoted values that contain commas are kept whole. From returns null
 * when the line does not fit that form.
 */
using System;
using System.Collections.Generic;

namespace welranix.s_center
{
    // Class for adopting unsolicited responses
    public class UnsolicitedResponse
    {
        private List<string> values;

        private UnsolicitedResponse()
        {
            values = new List<string>();
        }

        public string ResponseLine { get; private set; }

        public string[] Values
        {
            get { return values.ToArray(); }
        }

        public static UnsolicitedResponse From(string raw, char commandTerminator, char responseFormatter)
        {
            // The two passed characters form one pair; at most one leading pair and one trailing
            // pair are stripped, so any further ones stay in raw.
            string lineTerminator = commandTerminator.ToString() + responseFormatter.ToString();

            if (raw.StartsWith(lineTerminator))
            {
                // Remove <CR><LF>
                raw = raw.Substring(lineTerminator.Length);
            }

            if (raw.EndsWith(lineTerminator))
            {
                // Remove <CR><LF>
                raw = raw.Remove(raw.Length - lineTerminator.Length);
            }

            // A line that does not start with '+', or that has no ':', yields null rather than an
            // object.
            if (!raw.StartsWith("+"))
            {
                return null;
            }

            int index = raw.IndexOf(':');
            if (index == -1)
            {
                return null;
            }

            UnsolicitedResponse unsolicitedResponse = new UnsolicitedResponse();
            // ResponseLine keeps the '+' and everything before the first colon, e.g. +CREG from
            // +CREG: 1,2; the text after the colon, including a leading space, goes on to the
            // value loop.
            unsolicitedResponse.ResponseLine = raw.Remove(index);
            raw = raw.Substring(index + 1);

            while (!String.IsNullOrEmpty(raw))
            {
                index = 0;

                // Check for string values - may contain commas
                if (raw[index] == '"')
                {
                    // Inside a value that opens with a quote, commas are skipped up to the closing
                    // quote, and a backslash skips the character after it; an unclosed quote takes
                    // the rest of the line.
                    ++index; // Move past either way

                    // Find last quote
                    while (index < raw.Length && raw[index] != '"')
                    {
                        // Check for escape character
                        if (raw[index] == '\\')
                        {
                            ++index;
                        }

                        ++index;
                    }
                }

                // Iterate
                while (index < raw.Length && raw[index] != ',')
                {
                    ++index;
                }

                if (index >= raw.Length)
                {
                    // Values keep their quotes and any space after the colon, so the line +X:
                    // 1,"a,b" gives the two values ' 1' and '"a,b"'.
                    unsolicitedResponse.values.Add(raw);
                    raw = "";
                }
                else
                {
                    unsolicitedResponse.values.Add(raw.Remove(index));
                    raw = raw.Substring(index + 1);
                    if (String.IsNullOrEmpty(raw))
                    {
                        // In case it ends with a ,, add what comes after it as well
                        unsolicitedResponse.values.Add("");
                    }
                }
            }

            return unsolicitedResponse;
        }
    }
}
