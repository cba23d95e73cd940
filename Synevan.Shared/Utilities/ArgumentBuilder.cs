using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Synevan.Shared.Utilities
{
    /// <summary>
    /// Command-line switches PREFIX name [SUFFIX value] (e.g. /log:run.txt); without a suffix the
    /// value follows as its own token (e.g. --in file). Parses a command line, where a bare argument
    /// (or a path starting with the prefix) is the value of the default argument, and builds one. Names are compared without regard to case.
    /// </summary>
    public class ArgumentBuilder
    {
        private readonly string _prefix;
        private char? _suffix;
        private string _defaultArg;
        private readonly List<string> _names = new List<string>();
        private readonly Dictionary<string, string> _args = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public ArgumentBuilder(string prefix)
        {
            _prefix = prefix;
        }

        /// <summary>
        /// The program file name of the loaded command line.
        /// </summary>
        public string Cmd { get; private set; }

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
        /// Sets a switch; a null value gives a bare switch. Values are written with the invariant culture.
        /// </summary>
        public ArgumentBuilder Set(string name, object value = null)
        {
            if (!_args.ContainsKey(name))
                _names.Add(name);
            _args[name] = value is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : value?.ToString() ?? string.Empty;
            return this;
        }

        /// <summary>
        /// Sets the switch only when the value is not null or empty.
        /// </summary>
        public ArgumentBuilder SetOptional(string name, object value)
        {
            return string.IsNullOrEmpty(value?.ToString()) ? this : Set(name, value);
        }

        /// <summary>
        /// Parses a whole command line as Environment.CommandLine gives it: the first token is the
        /// program itself. Double quotes group a token.
        /// </summary>
        public ArgumentBuilder Load(string commandLine)
        {
            var tokens = Split(commandLine);
            if (tokens.Count > 0)
                Cmd = Path.GetFileName(tokens[0]);
            for (var i = 1; i < tokens.Count; i++)
            {
                var token = tokens[i];
                var body = token.Length > _prefix.Length && token.StartsWith(_prefix, StringComparison.Ordinal) ? token.Substring(_prefix.Length) : null;
                var at = body != null && _suffix.HasValue ? body.IndexOf(_suffix.Value) : -1;
                var name = at < 0 ? body : body.Substring(0, at);
                // A name holding the prefix again (e.g. /home/p/dam.g3x) is a path, not a switch.
                if (name != null && !name.Contains(_prefix))
                {
                    if (at < 0)
                        Set(body);
                    else
                        Set(name, body.Substring(at + 1));
                }
                else if (_defaultArg != null && !_args.ContainsKey(_defaultArg))
                {
                    Set(_defaultArg, token);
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

        /// <summary>
        /// The switches in the order set, values quoted when they hold spaces.
        /// </summary>
        public override string ToString()
        {
            return string.Join(" ", _names.Select(n =>
            {
                var value = _args[n];
                if (value.Length == 0)
                    return _prefix + n;
                if (value.Any(char.IsWhiteSpace))
                    value = "\"" + value + "\"";
                return _prefix + n + (_suffix.HasValue ? _suffix.Value.ToString() : " ") + value;
            }));
        }

        /// <summary>
        /// The value converted to T with the invariant culture; default(T) when not set or empty.
        /// </summary>
        public T Value<T>(string name)
        {
            var text = Value(name);
            if (string.IsNullOrEmpty(text))
                return default(T);
            return (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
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
