namespace Synevan.Data
{
    /// <summary>
    /// A stage of a plane (2-D) project. The mesh's results refer to it; its members come with
    /// the callers that read them.
    /// </summary>
    public partial class Stage
    {
    }
}
