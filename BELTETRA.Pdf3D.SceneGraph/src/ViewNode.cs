namespace BELTETRA.Pdf3D.SceneGraph
{
	/// <summary>
	/// A node that represents a virtual camera.
	/// </summary>
    public class ViewNode : Node
    {
        public ViewNode()
        {
            Init();
        }
        public ViewNode(string name) : base(name) { Init(); }

        /// <summary>
        /// Both constructors call this, so the defaults are the same whether or not a name is
        /// given.
        /// </summary>
        void Init()
        {
            ViewType = ViewType.Ortho;
            NearClipPlane = 0.01;
            // Defaults to an orthographic camera, with clip planes from 0.01 to 1000.01 and a
            // projection value of 45.
            FarClipPlane = 1000.01;
            Projection = 45;
            // A null viewport means no viewport has been set yet.
            ViewPort =null;
            AutomaticClipPlane = true;
            
			//! I suspect this only affects to Ortho view.
            ScaleFactorOrthoView = 1;
            
            // A camera orbit distance of 500 is a default.
            DistanceOfCameraOrbit = 500; //! Expressed in MODEL coordinate system, xyz.
            ScaleFactorPerspectiveView = 1;
        }
        public ViewType ViewType { get; set; }
        public double NearClipPlane { get; set; }
        public double FarClipPlane { get; set; }
        public double Projection { get; set; }
        public ViewPort ViewPort { get; set; }
        public bool AutomaticClipPlane { get; set; }
        public double ScaleFactorOrthoView { get; set; }
        public double DistanceOfCameraOrbit { get; set; }
        public double ScaleFactorPerspectiveView { get; set; }
    }

    /// <summary>
    ///Viewport class defines XU3Dの構造.Projection convert 3D space into 
    ///a 2D viewport. 
    ///The viewport is obscured if either or both width and height is 
    ///less than or equal to zero.
    /// </summary>
    public class ViewPort
    {
        /// <summary>
        /// These members are private, so nothing outside the class can set or read them.
        /// </summary>
        double Width { get; set; }
        double Height { get; set; }
        double HPosition { get; set; }
        double VPosition { get; set; }
    }
}
