/*
 * Exposes a settable value and a read of that value for a component.
 */
namespace Synevan.Data
{
    public interface IProperty
    {
        object value { get; set; }

        object GetValue(object component);
    }
}
