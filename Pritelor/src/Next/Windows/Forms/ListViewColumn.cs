using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// Describes a list view column.
	/// </summary>
	public class ListViewColumn
	{
		/// <summary>
		/// Center is the default value.
		/// </summary>
		public enum AlignText
		{
			/// <summary>
			/// Text is centered in the column.
			/// </summary>
			Center,
			
			/// <summary>
			/// Text is left-aligned in the column.
			/// </summary>
			Left,
			
			/// <summary>
			/// Text is right-aligned in the column.
			/// </summary>
			Right
		}
		#region "Variables"

		private string columnName;
		private string displayName;
		private int width;
		private AlignText align;

		#endregion

		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public ListViewColumn() 
		{
		}
		
		#endregion 

		#region "Properties"
		public string ColumnName
		{
			get { return this.columnName; }
			set { this.columnName = value; }
		}

		public AlignText Align
		{
			get { return this.align; }
			set { this.align = value; }
		}

		public string DisplayName
		{
			get { return this.displayName; }
			set { this.displayName = value; }
		}

		/// <summary>
		/// The property is spelled Widht. Callers bind to that name.
		/// </summary>
		public int Widht
		{
			get { return this.width; }
			set { this.width = value; }
		}

		#endregion 
		
	}
}
