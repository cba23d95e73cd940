namespace SolviVia.RemoteAPI.Contracts
{
    public class Property
    {
        public string Name;
        /// <summary>The value as invariant-culture text.</summary>
        public string Value;
    }
}
