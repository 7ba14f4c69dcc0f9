using System;
using System.Collections;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The table styles of the program's DataGrid. The screens' layouts add styles with no mapping
	/// name, several to a grid; such a style maps no table, the first of them stands for them all,
	/// and Mono's collection refuses a second one, so only the first is kept.
	/// </summary>
	public class DataGridTableStyles : IEnumerable
	{
		private GridTableStylesCollection styles;

		public DataGridTableStyles(GridTableStylesCollection styles)
		{
			this.styles = styles;
		}

		public int Count
		{
			get { return styles.Count; }
		}

		public DataGridTableStyle this[int index]
		{
			get { return styles[index]; }
		}

		public DataGridTableStyle this[string tableName]
		{
			get { return styles[tableName]; }
		}

		public int Add(DataGridTableStyle table)
		{
			if (string.IsNullOrEmpty(table.MappingName) && styles.Contains(""))
				return ((IList)styles).IndexOf(styles[""]);
			return styles.Add(table);
		}

		public void AddRange(DataGridTableStyle[] tables)
		{
			foreach (DataGridTableStyle table in tables)
				Add(table);
		}

		public void Clear()
		{
			styles.Clear();
		}

		public bool Contains(string name)
		{
			return styles.Contains(name);
		}

		public bool Contains(DataGridTableStyle table)
		{
			return styles.Contains(table);
		}

		public void Remove(DataGridTableStyle table)
		{
			styles.Remove(table);
		}

		public IEnumerator GetEnumerator()
		{
			return styles.GetEnumerator();
		}

		public static implicit operator GridTableStylesCollection(DataGridTableStyles tableStyles)
		{
			return tableStyles.styles;
		}
	}
}
