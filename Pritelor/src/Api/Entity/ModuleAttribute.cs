using System;

namespace Pritelor.Api.Entity
{
	/// <summary>
	/// Names the module of the program an entity class belongs to.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ModuleAttribute : Attribute
	{
		private string name;

		public ModuleAttribute(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}
	}
}
