/*
 * Contract for an on-screen input controller that gathers a point, a dimension or a number, chosen
 * by Mode. Mouse moves arrive through Move, and callers get results through the OnMove and
 * OnSubmitPoint handlers. Start and End, Show, Hide and Update control its life and display, and
 * Active reports its state.
 */
using SolviVia.Common;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Commands;
using SolviVia.Model.Common;
using SolviVia.Model.Geometry;
using System.Windows.Forms;

namespace SolviVia.Drawing.Controllers
{
    public interface IInteractiveController
    {
        bool ManualPointOnly { get; set; }

        void Move(MouseEventData evt);

        void Start();

        void End();

        string Label1 { set; }

        string Label2 { set; }

        System.EventHandler<System.Drawing.Point> OnMove { get; set; }

        Point3D Point { get; set; }

        double Dimension { get; set; }

        int Number { get; set; }

        void Show();

        EventHandler<Point3D> OnSubmitPoint { get; set; }

        InteractiveMode Mode { get; set; }

        bool Active { get; }

        void Update();

        void Hide();
    }

    public enum InteractiveMode
    {
        Point,
        Dimension,
        Number
    }

    /// <summary>
    /// Unlike the SnapMode flags, this plain enum names a single snap kind at a time.
    /// </summary>
    public enum SnapKind
    {
        None,
        Grid,
        Vertex,
        Edge,
        Face
    }
}
