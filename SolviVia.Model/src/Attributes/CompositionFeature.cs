using System;

namespace SolviVia.Model.Attributes
{
	/// <summary>
	/// Mark a class as composition feature that is able to do compose task
	/// </summary>
	[AttributeUsage(AttributeTargets.Class
		| AttributeTargets.Enum
		| AttributeTargets.Field, AllowMultiple = false)]
	public class CompositionFeature : Attribute
	{
	}
}
