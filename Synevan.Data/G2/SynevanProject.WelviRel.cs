namespace Synevan.Data
{
    public partial class SynevanProject
    {
        /// <summary>
        /// The project open in the desktop program; null when none is open
        /// </summary>
        public static SynevanProject Current { get; set; }
    }
}
