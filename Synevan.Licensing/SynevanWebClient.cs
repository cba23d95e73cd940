using System.Collections.Generic;
using System.Net;

namespace Synevan.Licensing
{
    /// <summary>
    /// A web client that names the product (code, version, file version, company) and any extra
    /// fields in its request headers.
    /// </summary>
    public class SynevanWebClient : WebClient, IDownloader
    {
        public SynevanWebClient(string productCode, string productVersion, string fileVersion, string company, Dictionary<string, string> fields)
        {
            Headers["synevan_product"] = productCode + " " + productVersion + " " + fileVersion;
            Headers["synevan_company"] = company;
            if (fields != null)
                foreach (var field in fields) Headers[field.Key] = field.Value;
        }

        public string Post(string url, string body)
        {
            return UploadString(url, "POST", body);
        }
    }
}
