/*
 * Holds named values with a version and writes them through ISerializable, either as binary via
 * Converters or as a SOAP XML file. On save, the version and a schema marker go out as two
 * reserved entries alongside the user entries. The deserialization constructor reads them back,
 * falls back to version 0.0.0 when they are missing or unreadable, and copies every other entry
 * into the dictionary. The typed AddValue overloads all funnel into DoAddValue, which refuses null
 * and duplicate names, and the typed getters check the name first and then coerce the stored
 * object with Convert.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using System.Collections.Generic;

namespace WindMill.Archive
{
    [Serializable()]
    public sealed class DataDictionary : ISerializable
    {
        /// <summary>
        /// These two strings serve only as reserved entry names in SerializationInfo. A user key
        /// equal to either is dropped on load, and on save it clashes with the marker entry and
        /// makes GetObjectData throw.
        /// </summary>
        internal const string SCHEMA_GUID = "06502A9D-3CD0-4d64-9C39-D1752AA62800";
        internal const string VERSION_GUID = "6C49096C-253E-425f-9A2C-B36AFB6934D6";

        Dictionary<string, object> _dictionary;
        System.Version _version;

        public DataDictionary()
            : this(0, 0, 0)
        {
        }

        /// <summary>
        /// Returns the live inner dictionary, so writes through it skip the null and duplicate
        /// checks of DoAddValue.
        /// </summary>
        public Dictionary<string, object> Dictionary
        {
            get { return _dictionary; }
        }

        public DataDictionary(int major, int minor, int build)
            : this(new Version(major, minor, build))
        {
        }

        public DataDictionary(Version version)
        {
            if (version == null)
                throw new NullReferenceException("version can not be null");
            this._version = version;
            _dictionary = new Dictionary<string, object>();
        }

        public DataDictionary(SerializationInfo info, StreamingContext context)
        {
            _dictionary = new Dictionary<string, object>();
            // The marker's value is read only to prove the entry exists. If the marker or the
            // version is absent, or the version string does not parse, the catch leaves version
            // 0.0.0; a text such as "1.2.3" becomes Version(1, 2, 3).
            try
            {
                info.GetInt32(SCHEMA_GUID);
                _version = new System.Version(info.GetString(VERSION_GUID));
            }
            catch
            {
                _version = new Version(0, 0, 0);
            }
            SerializationEntry item;
            SerializationInfoEnumerator enumerator = info.GetEnumerator();
            // Copies each entry except the two reserved ones, keeping the values as the formatter
            // rebuilt them.
            while (enumerator.MoveNext())
            {
                item = enumerator.Current;
                if (item.Name != SCHEMA_GUID
                    && item.Name != VERSION_GUID)
                    _dictionary.Add(item.Name, item.Value);
            }
        }

        public bool Contains(string name)
        {
            return _dictionary.ContainsKey(name);
        }

        public object this[string key]
        {
            get { return GetValue(key); }
            // The setter adds or overwrites without the duplicate check that AddValue applies, so
            // it is the way to replace an existing value.
            set { _dictionary[key] = value; }
        }

        public void SaveAsXmlFile(string fileName)
        {
            // FileMode.Create truncates an existing file, so its previous contents are replaced.
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                SoapFormatter format = new SoapFormatter();
                format.Serialize(fs, this);
                fs.Close();
            }
        }

        /// <summary>
        /// Returns null when the file does not exist or its root object is not a DataDictionary;
        /// the binder rejects other types while reading.
        /// </summary>
        public static DataDictionary LoadFromXmlFile(string fileName)
        {
            DataDictionary retval = null;
            if (File.Exists(fileName))
                using (FileStream fs = new FileStream(fileName, FileMode.Open))
                {
                    SoapFormatter format = new SoapFormatter { Binder = new Converters.StoredValueBinder() };
                    retval = format.Deserialize(fs) as DataDictionary;
                    fs.Close();
                }
            return retval;
        }
        #region ISerializable Members

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes the marker value 1 and the version as text, for example "2.0.1", ahead of the
            // user entries, and the deserialization constructor uses both to recover the version.
            info.AddValue(SCHEMA_GUID, 1);
            info.AddValue(VERSION_GUID, _version.ToString());
            foreach (KeyValuePair<string, object> pair in _dictionary)
                info.AddValue(pair.Key, pair.Value);
        }

        #endregion

        public System.Version Version
        {
            get { return _version; }
            // Null is refused here and in the constructors, so GetObjectData can always call
            // ToString on the version.
            set
            {
                if (value == null)
                    throw new NullReferenceException();
                _version = value;
            }
        }

        #region AddValue

        public void AddValue(string name, bool value)
        {
            DoAddValue(name, value);
        }

        public void AddValue(string name, byte value)
        {
            DoAddValue(name, value);
        }

        public void AddValue(string name, char value)
        {
            DoAddValue(name, value);
        }

        public void AddValue(string name, DateTime value)
        {
            DoAddValue(name, value);
        }

        public void AddValue(string name, decimal value)
        {
            DoAddValue(name, value);
        }

        public void AddValue(string name, double value)
        {
            DoAddValue(name, value);
        }

        public void AddValue(string name, float value)
        {
            DoAddValue(name, value);
        }

        public void AddValue(string name, int value)
        {
            DoAddValue(name, value);
        }

        public void AddValue(string name, long value)
        {
            DoAddValue(name, value);
        }

        public void AddValue(string name, object value)
        {
            DoAddValue(name, value);
        }

        /// <summary>
        /// The cast unboxes only to the exact stored type. An int stored under a name and read as
        /// GetValue&lt;long&gt; throws InvalidCastException, while GetInt64 converts it.
        /// </summary>
        public T GetValue<T>(string name)
        {
            return (T)GetValue(name);
        }

        public object GetValue(string name)
        {
            ThrowGetExceptionIfNeeded(name);
            return _dictionary[name];
        }

        public void AddValue(string name, short value)
        {
            DoAddValue(name, value);
        }

        public void AddValue(string name, string value)
        {
            DoAddValue(name, value);
        }
        #endregion

        #region GetValues
        public bool GetBoolean(string name)
        {
            ThrowGetExceptionIfNeeded(name);
            object val = _dictionary[name];
            // Convert accepts other stored types too: a stored string "true" returns true, and a
            // null value returns false.
            return Convert.ToBoolean(val);
        }

        public byte GetByte(string name)
        {
            ThrowGetExceptionIfNeeded(name);
            object val = _dictionary[name];
            // Convert.ToByte throws OverflowException for values outside 0 to 255, such as a
            // stored int 300.
            return Convert.ToByte(val);
        }

        public char GetChar(string name)
        {
            ThrowGetExceptionIfNeeded(name);
            object val = _dictionary[name];
            return Convert.ToChar(val);
        }

        public DateTime GetDateTime(string name)
        {
            ThrowGetExceptionIfNeeded(name);
            object val = _dictionary[name];
            return Convert.ToDateTime(val);
        }

        public decimal GetDecimal(string name)
        {
            ThrowGetExceptionIfNeeded(name);
            object val = _dictionary[name];
            return Convert.ToDecimal(val);
        }

        public double GetDouble(string name)
        {
            ThrowGetExceptionIfNeeded(name);
            object val = _dictionary[name];
            return Convert.ToDouble(val);
        }

        public short GetInt16(string name)
        {
            ThrowGetExceptionIfNeeded(name);
            object val = _dictionary[name];
            return Convert.ToInt16(val);
        }

        public int GetInt32(string name)
        {
            ThrowGetExceptionIfNeeded(name);
            object val = _dictionary[name];
            // A stored double 2.5 converts by rounding to even, giving 2, and a stored string "42"
            // gives 42.
            return Convert.ToInt32(val);
        }

        public long GetInt64(string name)
        {
            ThrowGetExceptionIfNeeded(name);
            object val = _dictionary[name];
            return Convert.ToInt64(val);
        }

        public float GetSingle(string name)
        {
            ThrowGetExceptionIfNeeded(name);
            object val = _dictionary[name];
            return Convert.ToSingle(val);
        }

        public string GetString(string name)
        {
            ThrowGetExceptionIfNeeded(name);
            object val = _dictionary[name];
            // Checked here because Convert.ToString turns null into an empty string, and this
            // getter keeps null distinct.
            if (val == null)
                return null;
            return Convert.ToString(val);
        }
        #endregion

        /// <summary>
        /// Shared by every AddValue overload. Value types arrive boxed, null values are allowed,
        /// and only the name is checked.
        /// </summary>
        private void DoAddValue(string name, object value)
        {
            if (name == null)
                throw new ArgumentNullException("name cannot be null");

            if (_dictionary.ContainsKey(name))
                throw new ArgumentException("name already exist");

            _dictionary.Add(name, value);
        }

        /// <summary>
        /// Every getter calls this first, so a null name or a missing name fails with these
        /// exceptions before the dictionary is indexed.
        /// </summary>
        private void ThrowGetExceptionIfNeeded(string name)
        {
            if (name == null)
                throw new ArgumentNullException("name cannot be null");

            if (!_dictionary.ContainsKey(name))
                throw new KeyNotFoundException("name does not exist");
        }
    }
}
