/*
 * A collection of strings whose members sit in the Items array.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class StringCollection : ICollection<string>
    {
        public string[] Items { get; set; }
    }
}
