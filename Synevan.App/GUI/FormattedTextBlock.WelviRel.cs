namespace Synevan.GUI
{
    public partial class FormattedTextBlock
    {
        /// <summary>The text shown; null clears the block</summary>
        public string FormattedText
        {
            get { return Text; }
            set { Text = value ?? string.Empty; }
        }
    }
}
