using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;


namespace Reflector_NG
{
    public class Arguments
    {
        // Variables
        private readonly StringDictionary Parameters;

        // Constructor
        public Arguments(string[] Args)
        {
            Parameters = new StringDictionary();
            // Splits at most three ways: a leading -, -- or / marker and the first =, so "-p=5003"
            // gives an empty part, "p" and "5003".
            var Spliter = new Regex(@"^-{1,2}|^/|=", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // Strips one optional quote character from each end of a value.
            var Remover = new Regex(@"^['""]?(.*?)['""]?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            string Parameter = null;
            string[] contexArgs;

            // Valuate Parameters
            foreach (string contextArg in Args)
            {
                // Look for new parameters (-,/ or --) and a possible enclosed value (=)
                contexArgs = Spliter.Split(contextArg, 3);

                switch (contexArgs.Length)
                {
                    // Found a value (for the last parameter found (space separator))
                    case 1:
                        // A bare value is kept only if a parameter is waiting; otherwise it is
                        // dropped.
                        if (Parameter != null)
                        {
                            // For a repeated parameter the first value wins; later ones are
                            // ignored.
                            if (!Parameters.ContainsKey(Parameter))
                            {
                                contexArgs[0] = Remover.Replace(contexArgs[0], "$1");
                                Parameters.Add(Parameter, contexArgs[0]);
                            }
                            Parameter = null;
                        }
                        // else Error: no parameter waiting for a value (skipped)
                        break;

                    // Found just a Parameter
                    case 2:
                        // The last parameter is still waiting. With no value, set it to true.
                        if (Parameter != null)
                        {
                            // A flag followed directly by another flag gets the value "true",
                            // which is how -h and -v are detected.
                            if (!Parameters.ContainsKey(Parameter)) Parameters.Add(Parameter, "true");
                        }
                        Parameter = contexArgs[1];
                        break;

                    // Found a Parameter with a value (separator '=')
                    case 3:
                        // The last parameter is still waiting. With no value, set it to true.
                        if (Parameter != null)
                        {
                            if (!Parameters.ContainsKey(Parameter)) Parameters.Add(Parameter, "true");
                        }

                        // Remove possible enclosing characters (",')
                        Parameter = contexArgs[1];
                        if (!Parameters.ContainsKey(Parameter))
                        {
                            contexArgs[2] = Remover.Replace(contexArgs[2], "$1");
                            Parameters.Add(Parameter, contexArgs[2]);
                        }
                        Parameter = null;
                        break;
                }
            }
            // In case a parameter is still waiting
            if (Parameter != null)
            {
                // A flag at the end of the arguments also gets "true".
                if (!Parameters.ContainsKey(Parameter)) Parameters.Add(Parameter, "true");
            }
        }

        // index property
        public string this[string Param]
        {
            // StringDictionary lowercases keys, so lookups ignore case; a missing key returns
            // null.
            get { return Parameters[Param]; }
        }
    }
}
