/*
 * Shared drawing settings: a lazily built default camera, the colors used for highlights, loads,
 * axes, results and grids, transparency and line values, text sizes scaled with ToDeviceHeight,
 * the global coordinate frame and a length tolerance. All members are public static, and every
 * field except GlobalCoord can be reassigned, so a change applies to every later reader.
 */
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using System.Drawing;

namespace SolviVia.Drawing.Utils
{
    public static class Consts
    {
        private static Camera _defaultCamera;

        /// <summary>
        /// Built on the first read and cached, so each caller gets the same Camera instance, and
        /// changes to its properties persist.
        /// </summary>
        public static Camera DefaultCamera
        {
            get
            {
                if (_defaultCamera != null) return _defaultCamera;

                var pnt = new Point3D(0, 0, 0);
                // The camera sits at (159, -163.5, 102.1) looking at the origin, with an up vector
                // leaning mostly toward +Z.
                var loc = new Point3D(159, -163.5, 102.1);

                _defaultCamera = new Camera()
                {
                    Up = new Point3D(-0.3, 0.3, 0.9),
                    LookAt = pnt,
                    Location = loc,
                    ViewAngle = 30,
                    Scale = 127,
                };
                return _defaultCamera;
            }
        }

        public static G3Color HilightColor = G3Color.From(Color.Cyan);
        public static G3Color SelectionColor = G3Color.From(Color.Cyan);

        public static G3Color LineDrawColor = G3Color.From(Color.Cyan);

        public static G3Color SupportColor = G3Color.From(Color.FromArgb(80, 200, 80));
        public static G3Color PlateBCColor = G3Color.From(Color.FromArgb(30, 144, 255));

        public static G3Color MultiplierLoadColor = G3Color.From(Color.Red);
        public static G3Color NoRotationColor = G3Color.From(Color.Red);
        public static G3Color FixedLoadColor = G3Color.From(Color.FromArgb(80, 200, 80));
        public static G3Color EdgeColor = G3Color.From(Color.White);
        public static G3Color VertexColor = G3Color.From(Color.White);


        /// <summary>
        /// Also used as the color of the shape-modify preview.
        /// </summary>
        public static G3Color NoMaterialColor = G3Color.From(Color.LightGray);
        public static G3Color DrawingColor = G3Color.From(Color.FromArgb(200, 200, 200));

        public static G3Color BackgroundColor = G3Color.From(Color.FromArgb(24, 25, 27));

        public static G3Color BackgroundColor2 = G3Color.From(Color.FromArgb(123, 146, 164));

        public static G3Color XColor = G3Color.From(Color.Red);
        public static G3Color YColor = G3Color.From(255, 0, 200, 0);

        public static G3Color ZColor = G3Color.From(Color.Blue);

        public static G3Color CoordTextColor = G3Color.White;
        public static G3Color ResultTextColor = G3Color.White;

        public static G3Color PositiveSelectionColor = G3Color.From(Color.Blue);
        public static G3Color NegativeSelectionColor = G3Color.From(Color.Green);
        
        public static double NoMaterialTransparency = 0.1;
        public static bool NoMaterialUseTransparentColor = false;

        public static double LineThickness = 1.5;
        /// <summary>
        /// Converted with ToDeviceHeight once, when the class is initialized; later changes to the
        /// conversion do not update it.
        /// </summary>
        public static double SnapSensitive = 5d.ToDeviceHeight();

        public static double SelectedColorLightness = 0.3;

        public static G3Color NoResultTextColor = G3Color.From(Color.White);

        public static G3Color CriticalResultCurrentColor = G3Color.From(Color.FromArgb(80, 200, 80));
        public static G3Color CriticalResultNotCurrentColor = G3Color.From(Color.Red);
        public static G3Color CriticalResultValueColor = G3Color.From(Color.White);

        public static G3Color GreyDomainsColor = G3Color.From(Color.Gray);

        public static G3Color MeshEdgeColor = G3Color.From(Color.WhiteSmoke);


        /// <summary>
        /// The cast truncates, so a converted 17.8 becomes 17.
        /// </summary>
        public static int VtkTextSize = (int)14d.ToDeviceHeight();

        public static double VtkTextLineHeight = 20d.ToDeviceHeight();

        public static int VtkTextLineSpace = (int)3d.ToDeviceHeight();

        public static string VtkTextFont = "Arial";

        /// <summary>
        /// Frame at the origin with Z as its main direction; GetSensitiveZ transforms from it into
        /// the active coordinate system.
        /// </summary>
        public static readonly OCgp_Ax3 GlobalCoord = new OCgp_Ax3(new OCgp_Pnt(0, 0, 0), new OCgp_Dir(0, 0, 1));

        public static double DefaultZoomFactor = 7.8;

        /// <summary>
        /// Length below which two points count as the same.
        /// </summary>
        public static double Tol = 1e-7;

        public static G3Color GridTenthColor = G3Color.From(Color.Red);
        /// <summary>
        /// The tenth lines and the regular grid lines share the same red.
        /// </summary>
        public static G3Color GridColor = G3Color.From(Color.Red);
        
        /// <summary>
        /// Separate from NoMaterialTransparency, which is 0.1.
        /// </summary>
        public static double Transparency = 0.2;
    }
}
