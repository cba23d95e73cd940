using SolviVia.Model.Enums;
using System;

namespace SolviVia.Model.Attributes
{
	/// <summary>
	/// Associate the class with a G3 result group
	/// </summary>
	[AttributeUsage(AttributeTargets.Class
		| AttributeTargets.Enum
		| AttributeTargets.Field, AllowMultiple = true)]
	public class AssociatedG3ResultGroup : Attribute
	{
		/// <summary>
		/// The result group
		/// </summary>
		public EG3ResultGroup ResultGroup { get; set; }

		/// <summary>
		/// The constructor
		/// </summary>
		/// <param name="group"></param>
		public AssociatedG3ResultGroup(EG3ResultGroup group)
		{
			// The attribute allows multiple use, so one class can carry several result groups, one
			// per instance.
			ResultGroup = group;
		}
	}
}
