/*
 * Parses a raw AT modem reply into a status, the echoed command, the first response prefix and
 * rows of comma-separated values. From strips the echo, then looks for the OK status and cuts it
 * off. Only an OK reply goes on to line parsing, which splits on terminator-plus-formatter pairs,
 * then on the first colon, then on commas. Quoted text is skipped while searching for markers, so
 * separators inside quotes stay in the value, quotes included.
 */
using System;

namespace welranix.s_center {
    public class AtResponse {
        public enum ResponseType {
            Ok,
            Error,
            Timeout
        }

        public ResponseType Type { get; private set; }
        public string Echo { get; private set; }
        public string ResponseLine { get; private set; }
        public string[][] Values { get; private set; }

        /// <summary>
        /// These defaults describe a timed-out reply: Timeout() returns exactly this object, and
        /// From overwrites Type through ParseStatus.
        /// </summary>
        private AtResponse() {
            Type = ResponseType.Timeout;
            Echo = String.Empty;
            ResponseLine = String.Empty;
            Values = new string[0][];
        }

        /// <summary>
        /// Only the first character of each string is used, so an empty terminator or formatter
        /// throws when indexed.
        /// </summary>
        public static AtResponse From(string rawResponse, string terminator, string formatter) {
            return From(rawResponse, terminator[0], formatter[0]);
        }

        public static AtResponse From(string rawResponse, char terminator, char formatter) {
            if (string.IsNullOrEmpty(rawResponse)) {
                return AtResponse.Timeout();
            }

            var response = new AtResponse();

            // The echo is removed before the search for OK. For example, with '\r' and '\n',
            // "AT\r\r\nOK\r\n" gives Echo "AT\r" and rest "\r\nOK\r\n". ParseStatus then empties
            // that rest, leaving an Ok reply with no values.
            rawResponse = response.ParseEcho(rawResponse, terminator);
            rawResponse = response.ParseStatus(rawResponse, terminator, formatter);

            if (response.Type != ResponseType.Ok) {
                return response;
            }

            var values = new System.Collections.Generic.List<string[]>();
            while (!String.IsNullOrEmpty(rawResponse)) {
                rawResponse = response.ParseLine(rawResponse, terminator, formatter, values);
            }

            response.Values = values.ToArray();

            return response;
        }

        public static AtResponse Timeout() {
            return new AtResponse();
        }

        private string ParseEcho(string raw, char terminator) {
            // command is assumed to start with AT and end with terminating char
            if (!raw.StartsWith("AT")) {
                return raw;
            }

            int i = raw.IndexOf(terminator);
            if (i == -1) {
                return raw;
            }

            i++; // we want to remove terminator too

            Echo = raw.Remove(i);

            return raw.Substring(i);
        }

        private string ParseStatus(string raw, char terminator, char formatter) {
            string separator = terminator.ToString() + formatter.ToString();
            // OK counts only with a separator on both sides, as in "\r\nOK\r\n". Everything from
            // the first match onward is dropped, and without a match the reply is an Error with
            // empty Values.
            string strRespStat = separator + "OK" + separator;

            int statIndex = raw.IndexOf(strRespStat);
            if (statIndex > -1) {
                Type = ResponseType.Ok;
                return raw.Remove(statIndex);
            }

            Type = ResponseType.Error;
            return raw;
        }

        private string ParseLine(string raw, char terminator, char formatter, System.Collections.Generic.List<string[]> values) {
            int index = 0;
            // Scans for a terminator directly followed by the formatter. A lone terminator stays
            // inside the line, and with no pair the whole remaining text is one line.
            while (index < raw.Length) {
                index = FindNextValidMarker(raw, index, terminator);
                if (index + 1 < raw.Length && raw[index + 1] == formatter) {
                    break;
                }
                index++;
            }

            var singleValues = ParseValues(index < raw.Length ? raw.Remove(index) : raw);
            // Empty lines, such as the separator left before the first response, add no row.
            if (singleValues.Count > 0) {
                values.Add(singleValues.ToArray());
            }

            if (index + 2 >= raw.Length) {
                return "";
            }

            return raw.Substring(index + 2);
        }

        private System.Collections.Generic.List<string> ParseValues(string raw) {
            raw = ParseResponseLine(raw);
            var values = new System.Collections.Generic.List<string>();

            while (!String.IsNullOrEmpty(raw)) {
                raw = ParseValue(raw, values);
            }

            return values;
        }

        private string ParseValue(string raw, System.Collections.Generic.List<string> values) {
            int index = FindNextValidMarker(raw, 0, ',');
            if (index >= raw.Length) {
                values.Add(raw);
                return "";
            }

            // A comma at index 0 yields an empty value, so "1,,2" gives "1", "" and "2".
            values.Add(index == 0 ? "" : raw.Remove(index));

            if (index == raw.Length - 1) {
                values.Add(""); // represents trailing comma has an empty last number
            }

            return index != raw.Length - 1 ? raw.Substring(index + 1) : "";
        }

        private string ParseResponseLine(string raw) {
            int index = FindNextValidMarker(raw, 0, ':');
            string resp = index < raw.Length ? raw.Remove(index) : "";

            // Only the first line with a colon sets ResponseLine, for example "+X" from "+X:1,2".
            // A line without a colon is read entirely as values.
            if (String.IsNullOrEmpty(ResponseLine) && !String.IsNullOrEmpty(resp)) {
                ResponseLine = resp;
            }

            return index < raw.Length ? raw.Substring(index + 1) : raw;
        }

        private int FindNextValidMarker(string raw, int from, char marker) {
            while (from < raw.Length && raw[from] != marker) {
                from = SkipEscapedString(raw, from);
                from++;
            }
            // The clamp is needed because skipping an unclosed quote that ends in a backslash can
            // run past the length.
            return Math.Min(raw.Length, from);
        }

        /// <summary>
        /// Returns the index of the closing quote, or the end, so the caller's increment steps past
        /// it. A backslash skips the character after it.
        /// </summary>
        private int SkipEscapedString(string raw, int from) {
            if (raw[from] != '\"') {
                return from;
            }

            from++; // move one past "

            while (from < raw.Length && raw[from] != '\"') {
                if (raw[from] == '\\') {
                    from++;
                }

                from++;
            }

            return from;
        }
    }
}
