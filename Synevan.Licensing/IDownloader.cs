namespace Synevan.Licensing
{
    /// <summary>
    /// What the licence service talks to the licence server with
    /// </summary>
    public interface IDownloader
    {
        string Post(string url, string body);
    }
}
