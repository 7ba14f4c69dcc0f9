/*
 * Extends the WinForms list view to show rows of a DataTable. The AddColumn methods and
 * AddColunmRange each add headers and record which table column feeds each one. DataBind or
 * SearchString then fill items from the table: the first recorded column gives each item's text,
 * and later columns give its sub-items in order. SearchString keeps the rows it matched so that
 * SelectedValue can map a selected index back to the right row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// Summary description for ListView.
	/// </summary>
	public class ListView : System.Windows.Forms.ListView
	{
		#region "variables"
		/// <summary>
		/// Created by InitializeComponent and disposed in Dispose.
		/// </summary>
		private System.ComponentModel.Container components;
		private DataSet dataSet;
		private DataTable table;
		/// <summary>
		/// Rows from the last search; null means items line up with table.Rows.
		/// </summary>
		private DataRow[] rowss;
		private string valueMember; 
		/// <summary>
		/// Ordered column list; entry 0 supplies the item text.
		/// </summary>
		ListViewColumnCollection column=new ListViewColumnCollection ();
		#endregion
		#region "constructor"
		/// <summary>
		/// Unlike the parameterless constructor, this one leaves table and dataSet unset, so one of
		/// them must be assigned before binding.
		/// </summary>
		public ListView(System.ComponentModel.IContainer container)
		{
			// Required for Windows.Forms Class Composition Designer support
			container.Add(this);
			InitializeComponent();

		}
		/// <summary>
		/// Sets all constraint classes.
		/// </summary>
		public ListView()
		{

			InitializeComponent();
			table=new DataTable ();
			dataSet=new DataSet ();
		}
		public void  DataBind()
		{
			// Clearing this makes SelectedValue index table.Rows again.
			rowss=null;
			if(column.Count!=0)
			{
				// Items are appended, not cleared, so start marks the first new item; with 3
				// existing items and 2 rows, sub-items go to Items[3] and Items[4].
				int start=this.Items.Count;
				//Fill en la columna principal
				for(int j=0;j<table.Rows.Count;j++)
				{
					// The column is found by name and then by ordinal; a name missing from the
					// table gives a null column here.
					ListViewItem li=new ListViewItem (table.Rows[j].ItemArray [table.Columns[column[0].ColumnName].Ordinal].ToString());
					this.Items.Add(li);
				}
				//Fill Subitems
				if(column.Count>=2)
				{
					// Columns run in the outer loop, so each item receives its sub-items in column
					// order.
					for(int s=1;s<column.Count;s++)
					{
						for(int j=0;j<table.Rows.Count;j++)
						{
							this.Items[start+j].SubItems.Add(table.Rows[j].ItemArray [table.Columns[column[s].ColumnName].Ordinal].ToString());
						}
					}
				}
			}
		}
		public void SearchString(string Column,string searchString)
		{
			// Builds a prefix filter such as "Name like 'O''B%'" for the input O'B, doubling
			// single quotes. A null search string becomes empty and matches every row.
			rowss=table.Select (Column + " like '" + (searchString ?? "").Replace("'", "''") + "%'");
			// Unlike DataBind, a search replaces every item.
			this.Items.Clear ();
			for(int j=0;j<rowss.Length;j++)
			{
				ListViewItem li=new ListViewItem (rowss[j].ItemArray [table.Columns[column[0].ColumnName].Ordinal].ToString());
				this.Items.Add(li);
			}
			if(column.Count>=2)
			{
				for(int s=1;s<column.Count;s++)
				{
					// Item j corresponds to rowss[j] because Items was just rebuilt from rowss.
					for(int j=0;j<this.Items.Count;j++)
					{
						this.Items[j].SubItems.Add(rowss[j].ItemArray [table.Columns[column[s].ColumnName].Ordinal].ToString());
					}
				}
			}

		}


		/// <summary>
		/// Replaces the column list with C, but adds headers after any headers already present.
		/// </summary>
		public void AddColunmRange(ListViewColumnCollection C)
		{
			this.column =C;
			for(int j=0;j<C.Count ;j++)
			{
				ColumnHeader a =new ColumnHeader();
				a.Text =column[j].DisplayName ;

				if(column[j].Align==ListViewColumn.AlignText.Center )
					a.TextAlign =System.Windows.Forms.HorizontalAlignment.Center ;
				if(column[j].Align==ListViewColumn.AlignText.Left )
					a.TextAlign =System.Windows.Forms.HorizontalAlignment.Left ;
				if(column[j].Align==ListViewColumn.AlignText.Right )
					a.TextAlign =System.Windows.Forms.HorizontalAlignment.Right ;

				// Widht is the member name on ListViewColumn.
				a.Width =column[j].Widht ;

				this.Columns .Add(a);
			}
		}
		public void AddColumn(ListViewColumn c)
		{
			column.Add (c);
			ColumnHeader a =new ColumnHeader();
			a.Text =c.DisplayName ;

			if(c.Align==ListViewColumn.AlignText.Center )
				a.TextAlign =System.Windows.Forms.HorizontalAlignment.Center ;
			if(c.Align==ListViewColumn.AlignText.Left )
				a.TextAlign =System.Windows.Forms.HorizontalAlignment.Left ;
			if(c.Align==ListViewColumn.AlignText.Right )
				a.TextAlign =System.Windows.Forms.HorizontalAlignment.Right ;

			a.Width =c.Widht ;

			this.Columns .Add(a);
		}
		/// <summary>
		/// Only ColumnName is recorded on the new ListViewColumn; the display name and width go to
		/// the header alone.
		/// </summary>
		public void AddColumn(string Columname,string DisplayName,ListView.AlignText align, int ColumnWidth)
		{
			ColumnHeader a =new ColumnHeader();
			a.Text =DisplayName;
			ListViewColumn c=new ListViewColumn ();
			c.ColumnName =Columname;
			column.Add (c);
			if(align==ListView.AlignText.Center )
				a.TextAlign =System.Windows.Forms.HorizontalAlignment.Center ;
			if(align==ListView.AlignText.Left )
				a.TextAlign =System.Windows.Forms.HorizontalAlignment.Left ;
			if(align==ListView.AlignText.Right )
				a.TextAlign =System.Windows.Forms.HorizontalAlignment.Right ;


			a.Width =ColumnWidth;

			this.Columns .Add(a);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region "Properties"
		public DataSet DataSet
		{
			get
			{
				return this.dataSet;				
			}
			set
			{
				this.dataSet=value;
				// Assigning a DataSet also replaces the bound table with its first table.
				this.table =this.dataSet.Tables [0];
			}

		}
		public DataTable DataTable
		{
			get
			{
				return this.table;
			}
			set
			{
				this.table =value;
			}
		}
		/// <summary>
		/// Names the table column whose value SelectedValue returns.
		/// </summary>
		public string ValueMember
		{
			set
			{
				this.valueMember=value;
			}
		}
		/// <summary>
		/// Returns the ValueMember value of the first selected item's row as a string, or "" when
		/// nothing is selected.
		/// </summary>
		public object SelectedValue
		{
			get
			{
				if (this.SelectedItems.Count>0)
				{
					SelectedIndexCollection selectedindex=this.SelectedIndices;
					// Once a search has run, rowss stays set until the next DataBind, so selections
					// map through the last search result and not the full table.
					if (rowss!=null)
						return rowss[selectedindex[0]].ItemArray[table.Columns[valueMember].Ordinal].ToString () ;
					else
						return table.Rows[selectedindex[0]].ItemArray[table.Columns[valueMember].Ordinal].ToString () ;
				}
				return "";
			}

		}
		public int SelectedIndex
		{
			get
			{
				if (this.SelectedItems.Count>0)
				{
					SelectedIndexCollection selectedindex=this.SelectedIndices;
					return selectedindex[0];
				}
				// -1 means no item is selected.
				return -1;
			}
		}

		public ListViewColumnCollection Column
		{
			get
			{
				return this.column;
			}
			set
			{
				this.column =value;
			}
		}
		#endregion
		#region "Methods"
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

		}

		/// <summary>
		/// Alignment choices for the string-based AddColumn overload.
		/// </summary>
		public enum AlignText
		{
			Center, 
			Left, 
			Right
		}
		#endregion
	}
}
