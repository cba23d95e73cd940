namespace SolviVia.RemoteAPI.Contracts
{
    public class Feature
    {
        /// <summary>The feature class name, e.g. D3Support or D3FixedDistributedLoad.</summary>
        public string Type;
        public Shape Shape;
        public Property[] Properties;
    }
}
