namespace SolviVia.Model.Enums
{
	/// <summary>
	/// The Enumerations of element gruop
	/// </summary>
	public enum EG3ResultGroup
	{
		/// <summary>
		/// No group type
		/// </summary>
		None = -1,

		/// <summary>
		/// The group of nodes
		/// </summary>
		Nodes = 0,

		/// <summary>
		/// Group of Beams
		/// </summary>
		Beams = 1,

		/// <summary>
		/// Gruop of Shells
		/// </summary>
		Shells = 2,

		/// <summary>
		/// Group of Solids
		/// </summary>
		Solids = 3,

		/// <summary>
		/// For XY plotting
		/// </summary>
		XYplots = 4,

		Solid = Solids,
		G3FESolid = Solids,
		Plasticity = Solids,
		Interface = Shells,
		Surface = Shells,
		Elastoplastic = Shells,
		PlasticPoints = Shells,
		SteadyState_WorkDualized = Shells,
		Anything = None,
		External = None,
		MSH = None,
		All = None,
		Simulation = None,
		VECTOR_DISPLACEMENT = 5,
		VECTOR2 = 6
	}
}
