namespace Synevan.Data
{
    public partial class ShowWhenAttribute
    {
        /// <summary>
        /// Shows the property while the named property holds the value, and in the named
        /// application only (in all when null)
        /// </summary>
        public ShowWhenAttribute(string propertyName, string value, string application)
            : this(propertyName, value)
        {
            Application = application;
        }

        public string Application { get; }
    }
}
