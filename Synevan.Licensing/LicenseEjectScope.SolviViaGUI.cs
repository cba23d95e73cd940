namespace Synevan.Licensing
{
    /// <summary>
    /// On when the licence is held for this run only (it is released elsewhere): the program then
    /// neither releases it at exit nor lets the user cancel leaving.
    /// </summary>
    public static class LicenseEjectScope
    {
        public static bool On { get; set; }
    }
}
