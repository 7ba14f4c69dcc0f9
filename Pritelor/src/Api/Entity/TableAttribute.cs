using System;

namespace Pritelor.Api.Entity
{
	/// <summary>
	/// Names the database table an entity class works on.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class TableAttribute : Attribute
	{
		private string name;

		public TableAttribute(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}
	}
}
