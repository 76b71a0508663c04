using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Text;

namespace Konfigurator.Lib
{
    public class CommandLineArguments
    {

        private Hashtable _args = new Hashtable();

        public CommandLineArguments()
        {
        }


        private CommandLineArguments(Hashtable args)
        {
            _args = args;
        }

        /// <summary>
        /// Checks to see whether an option exists in the arguments list.
        /// </summary>
        /// <param name="option">Option to check.</param>
        /// <returns>Returns true of the option exists otherwise false</returns>
        public bool OptionExists(string option)
        {
            return _args.ContainsKey(option.ToUpper());
        }

        /// <summary>
        /// Gets the value of an option. An empty string is returned
        /// if the option has no value; an ArgumentException is thrown
        /// if the option doesn't exist.
        /// </summary>
        /// <param name="option">Option to get the value for.</param>
        /// <returns>Returns a string containing the option value.</returns>
        public string GetOptionValue(string option)
        {
            if (!OptionExists(option))
                throw new ArgumentException(string.Format("{0} not found", option));

            object val = _args[option.ToUpper()];
            if (val == null)
                return string.Empty;

            return val.ToString();
        }

        /// <summary>
        /// Adds a value to the arguments
        /// </summary>
        /// <remarks>
        /// Allows adding a command line option after the initial
        /// parsing, by allowing adding command line items to the
        /// existing list.
        /// </remarks>
        /// <param name="option"></param>
        public void AddOption(string option)
        {
            _args.Add(option.ToUpper(), null);
        }

        /// <summary>
        /// Adds an option with a value after initial parsing.
        /// </summary>
        /// <param name="option"></param>
        /// <param name="val"></param>
        public void AddOption(string option, string val)
        {
            _args.Add(option.ToUpper(), val);
        }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            Array keys = new ArrayList(_args.Keys).ToArray();
            Array.Sort(keys);

            for (int i = 0; i < keys.Length; i++)
            {
                object oKey = keys.GetValue(i);
                bool HasValue = _args[oKey] != null;
                if (HasValue) sb.Append("/");

                sb.Append(oKey.ToString().ToLower());
                if (HasValue)
                {
                    sb.Append(":");  // Assume only : syntax
                    string s = (string)_args[oKey];
                    if (s == null)
                        s = string.Empty;

                    // Quote any strings with spaces in them
                    if (s.IndexOf(" ") != -1 || s.IndexOf("\t") != -1)
                        s = string.Format("\"{0}\"", s);

                    sb.Append(s.ToString());
                }

                if (i < keys.Length - 1)
                    sb.Append(" ");
            }  // for each argument

            return sb.ToString();
        }

        public StringCollection ArgNames
        {
            get
            {
                StringCollection strings = new StringCollection();
                foreach (string key in _args.Keys)
                {
                    strings.Add(key);
                }
                return strings;
            }
        }
        /// <summary>
        /// Parses a list of command line arguments into a Hashtable.
        /// The result can be held onto and queried for argument status
        /// </summary>
        public static CommandLineArguments Parse(string[] args)
        {
            Hashtable arguments = new Hashtable();

            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];

                if (arg[0] != '/')
                {
                    arguments[arg.ToUpper()] = null;
                    continue;
                }

                arg = arg.Substring(1);

                // Parse out parameters by finding :
                string[] argInfo = arg.Split(":".ToCharArray(), 2);


                arguments[argInfo[0].ToUpper()] =
                   argInfo.Length > 1 && argInfo[1].Length > 0 ?
                   argInfo[1] : null;

            }

            CommandLineArguments cmdLineArgs = new CommandLineArguments(arguments);

            return cmdLineArgs;
        }

    }
}
