/*
 * Builds a lookup from resource keys and English texts to the current culture's translations, then
 * answers string lookups from it. The constructor fills the map from three resource managers'
 * neutral and current-culture sets, then adds rows from an XML Spreadsheet workbook chosen by
 * culture name, where entries already present win. String and Tr read the map, fall back to the
 * input text, prepend a prefix, and memoize the result in a second dictionary. The map is not
 * changed after construction, so cached results stay consistent with it.
 */
using Synevan.Localize.Resources;
using Synevan.Shared;
using SolviVia.Localize.i18n;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace SolviVia.Localize
{
    public class G3Localizer : ILocalizer
    {
        /// <summary>
        /// Maps both resource keys and English source texts to translated text; the first entry
        /// added for a given string is kept.
        /// </summary>
        private Dictionary<string, string> _stringMap = new Dictionary<string, string>();
        /// <summary>
        /// Memoizes finished results of String, keyed by the key followed by the prefix.
        /// </summary>
        private Dictionary<string, string> _cache = new Dictionary<string, string>();
        public G3Localizer()
        {
            Init();
        }
        private void Init()
        {
            // The invariant culture's resource set supplies the keys and English values to
            // iterate.
            var en = new CultureInfo("");
            foreach (var rm in new[] { Apl.ResourceManager, Dat.ResourceManager, Anl.ResourceManager} )
            {

                var enRS = rm.GetResourceSet(en,true,true);
                var srs = rm.GetResourceSet(CultureInfo.CurrentCulture, true, true);

                foreach (DictionaryEntry e in enRS)
                {
                    var key = (string)e.Key;
                    var val = (string)e.Value;

                    // Maps the English text to its translation so callers can pass literal
                    // English; with no translation it stays unmapped and String returns it
                    // unchanged anyway.
                    if (!_stringMap.ContainsKey(val))
                    {
                        var tr = srs.GetString(key);
                        if (tr != null)
                        {
                            _stringMap[val] = tr;
                        }
                    }

                    // Every key gets an entry, falling back to English, so String finds a key even
                    // in cultures lacking that resource.
                    if (!_stringMap.ContainsKey(key))
                    {
                        var tr = srs.GetString(key);
                        if (tr != null)
                        {
                            _stringMap[key] = tr;
                        }
                        else
                        {
                            // cannot be translated, just return english
                            _stringMap[key] = val;
                        }
                    }
                }
            }

            //shot in the dark, just match on globalization name 
            var key2 = System.Globalization.CultureInfo.CurrentCulture.Name.Replace("-", "_");
            // The culture name with hyphens turned to underscores, e.g. es-MX becoming es_MX,
            // names a static string property on TranslationResource holding the workbook XML; a
            // null result skips the workbook.
            var g3files = Synevan.ReflectionEx.GetStaticPropertyValue<string>(typeof(TranslationResource), key2);
            if (g3files != null)
            {
                var xdoc = XDocument.Parse(g3files);
                var xmlns = "urn:schemas-microsoft-com:office:spreadsheet";
                var xns = XNamespace.Get(xmlns);
                var nsm = new XmlNamespaceManager(new NameTable());
                nsm.AddNamespace("s", xmlns);
                // Skip(1) drops each worksheet's first row, treated as a header.
                foreach (var gx in 
                    xdoc.XPathSelectElements(".//s:Worksheet", nsm)
                    .SelectMany(worksheet => worksheet.XPathSelectElements("./s:Table/s:Row", nsm).Skip(1))
                .Select((x, ix) =>
                {
                    var cells = x.XPathSelectElements("./s:Cell", nsm).ToArray();

                    string ikey = null;
                    string enVal = null;
                    string esValue = null;
                    int ix0 = 0;
                    // First pass gives every cell an explicit column number: cells without Index
                    // continue from the previous one, so cells written as plain, Index=3, plain
                    // get 1, 3, 4. This lets the second pass tell columns apart when empty cells
                    // are omitted.
                    for (int i = 0; i < cells.Length; ++i)
                    {
                        var xit = cells[i];
                        var indexAttr = xit.Attribute(xns + "Index")?.Value;
                        if (indexAttr != null)
                        {
                            ix0 = int.Parse(indexAttr);
                        }
                        else
                        {
                            xit.SetAttributeValue(xns + "Index", ix0 + 1);
                            ix0 += 1;
                        }
                    }

                    for (int i = 0; i < cells.Length; ++i)
                    {
                        //ix is the column count, it will auto increment if the Index attribute is not set,
                        //It WILL NECESSARILY BE SET IF SKIPPING EMPTY CELLS or else your list commands will be skewed
                        var xit = cells[i]; 

                        var itval = xit.XPathSelectElement("./s:Data", nsm)?.Value;

                        var ixx = xit.Attribute(xns + "Index").Value;
                        // Columns 1, 2 and 3 hold the key, English text and translation; other
                        // columns are ignored and a missing cell leaves its value null.
                        if (ixx == "1")
                        {
                            ikey = itval;
                        }
                        else if (ixx == "2")
                        {//English
                            enVal = itval;
                        }
                        else if (ixx == "3")
                        {
                            esValue = itval;
                        }
                        
                    }
                   
                    return new
                    {
                        Key = ikey,
                        English = enVal,
                        Ltext = esValue
                    };
                }).ToList()
                )
                {
                    // Rows without a translation add nothing; the ContainsKey checks make
                    // resource-file entries win over the workbook, and earlier rows over later
                    // ones.
                    if (!string.IsNullOrWhiteSpace(gx.Ltext))
                    {
                        if (!string.IsNullOrWhiteSpace(gx.Key) && !_stringMap.ContainsKey(gx.Key))
                        {
                            _stringMap[gx.Key] = gx.Ltext;
                        }

                        if (!string.IsNullOrWhiteSpace(gx.English) && !_stringMap.ContainsKey(gx.English))
                        {
                            _stringMap[gx.English] = gx.Ltext;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns prefix plus the translation of key, or prefix plus key itself when no mapping
        /// exists; e.g. an unmapped key Save with prefix "* " gives "* Save".
        /// </summary>
        public string String(string key, string prefix = "")
        {
            var ckey = key + prefix;
            if (_cache.ContainsKey(ckey))
            {
                return _cache[ckey];
            }
            string tr = null;
            if (_stringMap.ContainsKey(key))
            {
                tr = _stringMap[key];
            }

            if (tr == null)
            {
                tr = key;
            }


            string trr = prefix + tr;
            // Results are cached even when untranslated, so repeated misses skip the map lookup.
            _cache[ckey] = trr;
            return trr;
        }

        /// <summary>
        /// Same as String with an empty prefix.
        /// </summary>
        public string Tr(string text)
        {
            return String(text);
        }
    }
}
