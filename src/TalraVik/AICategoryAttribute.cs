/*
 * Tags a class, at most once, with a category name and a sort order, which defaults to zero when
 * only the name is given.
 */
using System;

namespace TalraVik
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed partial class AICategoryAttribute : Attribute
	{
		public AICategoryAttribute(string name) : this(name, 0)
		{
		}

		public AICategoryAttribute(string name, int sortOrder)
		{
			this.name = name;
			this.sortOrder = sortOrder;
		}

		/// <summary>
		/// Both values can only be set by the constructors, so they stay fixed after construction.
		/// </summary>
		public string name { get; private set; }

		public int sortOrder { get; private set; }
	}
}
