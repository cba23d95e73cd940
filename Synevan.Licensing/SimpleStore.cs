namespace Synevan.Licensing
{
    /// <summary>
    /// Where the licence service keeps its state: under the company and product, for an identity.
    /// </summary>
    public class SimpleStore
    {
        public SimpleStore(string company, string product, string identity)
        {
            Company = company;
            Product = product;
            Identity = identity;
        }

        public string Company { get; }

        public string Product { get; }

        public string Identity { get; }
    }
}
