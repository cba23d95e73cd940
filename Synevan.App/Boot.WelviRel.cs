using Synevan.Licensing;
using Synevan.Shared;

namespace Synevan.App
{
    /// <summary>
    /// The services the desktop program sets up at start and its windows use
    /// </summary>
    public static class Boot
    {
        public static ILogger Logger { get; set; }

        public static ILicenseService License { get; set; }

        public static ISampleRepository SampleRepository { get; set; }

        public static FileMenuService FileMenu { get; set; }
    }
}
