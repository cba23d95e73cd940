using System;
using System.Collections.Generic;
using System.Text;

namespace Synevan.Shared.Utilities
{
    /// <summary>
    /// Command-line switches: PREFIX name [SUFFIX value] (e.g. /log:run.txt); a bare argument is the
    /// value of the default argument. Names are compared without regard to case.
    /// </summary>
    public class ArgumentBuilder
    {
        private readonly string _prefix;
        private char _suffix = ':';
        private string _defaultArg;
        private readonly Dictionary<string, string> _args = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public ArgumentBuilder(string prefix)
        {
            _prefix = prefix;
        }

        public ArgumentBuilder ArgSuffix(char suffix)
        {
            _suffix = suffix;
            return this;
        }

        public ArgumentBuilder SetDefaultArg(string name)
        {
            _defaultArg = name;
            return this;
        }

        /// <summary>
        /// Parses a whole command line as Environment.CommandLine gives it: the first token is the
        /// program itself and is skipped. Double quotes group a token.
        /// </summary>
        public ArgumentBuilder Load(string commandLine)
        {
            var tokens = Split(commandLine);
            for (var i = 1; i < tokens.Count; i++)
            {
                var token = tokens[i];
                if (token.StartsWith(_prefix, StringComparison.Ordinal) && token.Length > _prefix.Length)
                {
                    var body = token.Substring(_prefix.Length);
                    var at = body.IndexOf(_suffix);
                    if (at < 0)
                        _args[body] = string.Empty;
                    else
                        _args[body.Substring(0, at)] = body.Substring(at + 1);
                }
                else if (_defaultArg != null && !_args.ContainsKey(_defaultArg))
                {
                    _args[_defaultArg] = token;
                }
            }
            return this;
        }

        public bool IsSet(string name)
        {
            return _args.ContainsKey(name);
        }

        /// <summary>
        /// The value given with the switch: empty for a switch without value, null when not set.
        /// </summary>
        public string Value(string name)
        {
            return _args.TryGetValue(name, out var value) ? value : null;
        }

        private static List<string> Split(string commandLine)
        {
            var tokens = new List<string>();
            if (commandLine == null)
                return tokens;
            var current = new StringBuilder();
            var quoted = false;
            var any = false;
            foreach (var c in commandLine)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    any = true;
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (any)
                        tokens.Add(current.ToString());
                    current.Clear();
                    any = false;
                }
                else
                {
                    current.Append(c);
                    any = true;
                }
            }
            if (any)
                tokens.Add(current.ToString());
            return tokens;
        }
    }
}
