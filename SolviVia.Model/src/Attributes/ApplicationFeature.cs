using System;

namespace SolviVia.Model.Attributes
{
	/// <summary>
	/// Mark a class as application responsible client feature, the state of the associated class
	/// is associated only with the application, not the smdx file. This kind of feature will treated
	/// specially when save the application state, and never trigger update or re-compose action. 
	/// </summary>
	[AttributeUsage(AttributeTargets.Class
		| AttributeTargets.Enum
		| AttributeTargets.Field, AllowMultiple = false)]
	public class ApplicationFeature : Attribute
	{
	}
}
