/*
 * Round-trips a versioned key-value dictionary through a byte array and through an XML file, and
 * checks that the typed getters read back the values that were added. The version given to the
 * constructor survives the trip, and a key that was never added is not reported as present.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using WindMill.Archive;
using Xunit;

namespace SolviVia.Tests.WindMillArchive
{
    public class DataDictionaryTests
    {
        [Fact]
        public void BinaryRoundTripKeepsValuesAndVersion()
        {
            var dic = new DataDictionary(2, 1, 7);
            dic.AddValue("count", 42);
            dic.AddValue("name", "beam");
            dic.AddValue("load", 1.5);
            dic.AddValue("markers", new List<double> { 0.5, 2 });

            var back = (DataDictionary)Converters.FromByteArray(Converters.ToByteArray(dic));

            Assert.Equal(new Version(2, 1, 7), back.Version);
            Assert.Equal(42, back.GetInt32("count"));
            Assert.Equal("beam", back.GetString("name"));
            Assert.Equal(1.5, back.GetDouble("load"));
            Assert.False(back.Contains("missing"));
            Assert.Equal(new List<double> { 0.5, 2 }, back.GetValue<List<double>>("markers"));
            // Converting an exception instead of a dictionary does not round-trip; the conversion
            // throws a SerializationException.
            Assert.Throws<SerializationException>(() => Converters.FromByteArray(Converters.ToByteArray(new ArgumentException("beam"))));
        }

        [Fact]
        public void XmlFileRoundTripKeepsValues()
        {
            // The temporary file is deleted in the finally block even when an assertion fails.
            var file = Path.GetTempFileName();
            try
            {
                var dic = new DataDictionary(1, 0, 0);
                dic.AddValue("flag", true);
                dic.SaveAsXmlFile(file);

                var back = DataDictionary.LoadFromXmlFile(file);
                Assert.True(back.GetBoolean("flag"));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
