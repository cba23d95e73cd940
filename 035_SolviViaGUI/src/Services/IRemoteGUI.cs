namespace SolviVia.RemoteAPI
{
    /// <summary>
    /// The program's side of the remote-automation service: what a remote client's calls do in
    /// the running program.
    /// </summary>
    public interface IRemoteGUI
    {
    }
}
