using System.Globalization;
using System.Resources;

namespace SolviVia.Localize.i18n
{
    /// <summary>
    /// Translation spreadsheets of the TranslationResource.resx resource, one static property per
    /// culture (named like "es_MX"); a culture without a property has no spreadsheet.
    /// </summary>
    public class TranslationResource
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager => resourceMan ?? (resourceMan = new ResourceManager("SolviVia.Localize.i18n.TranslationResource", typeof(TranslationResource).Assembly));

        public static CultureInfo Culture { get; set; }
    }
}
