using System;

namespace SolviVia.Model.Attributes
{
	/// <summary>
	/// Mark the class as a result related attribute, its value will shop up at the meshing postproc pane properly
	/// </summary>
	[AttributeUsage(AttributeTargets.Class
		| AttributeTargets.Enum
		| AttributeTargets.Field, AllowMultiple = false)]
	public class FemRelated : Attribute
	{
	}
}
