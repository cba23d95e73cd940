namespace Synevan.App
{
    /// <summary>
    /// The file menu's service, registered at boot (Boot.FileMenu)
    /// </summary>
    public class FileMenuService
    {
    }
}
