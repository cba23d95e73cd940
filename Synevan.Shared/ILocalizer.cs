/*
 * Translates a text into the current language.
 */
namespace Synevan.Shared
{
    public interface ILocalizer
    {
        string Tr(string text);
    }
}
