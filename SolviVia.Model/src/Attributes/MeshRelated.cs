using System;

namespace SolviVia.Model.Attributes
{
	/// <summary>
	/// Used to mark a topography related features as mesh source 
	/// </summary>
	[AttributeUsage(AttributeTargets.Class
		| AttributeTargets.Enum
		| AttributeTargets.Field, AllowMultiple = false)]
	public class MeshRelated : Attribute
	{
	}
}
