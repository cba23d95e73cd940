using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// A section of the model drawn along an edge, along which results are read and plotted
    /// </summary>
    public class ResultSection : SynevanFeature
    {
        public ResultSection(Edge edge)
            : base(edge)
        {
        }
    }
}
