namespace Synevan.Parameters
{
    public interface IProperty
    {
        object value { get; set; }

        object GetValue(object component);
    }
}
