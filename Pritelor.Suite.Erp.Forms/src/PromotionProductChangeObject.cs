/*
 * Builds a named DataTable whose first column is "select", followed by one column for each
 * dtColumns entry, and gives a grid the same column names. Fill dtColumns before calling either
 * design method.
 */
namespace Pritelor.Suite.Erp.Forms
{
    using System.Collections;
    using System.Data;

    
    internal struct PromotionProductChangeObject
    {
        
        public DataTable dtProductChange;

        
        public ArrayList dtColumns;

        public string auxiliarinfo;

        public PromotionProductChangeObject(string Tablename)
        {
            this.dtColumns = new System.Collections.ArrayList();
            dtProductChange = new DataTable(Tablename);
            this.auxiliarinfo = "";
        }

        public void DesignDataTable()
        {
            // Added before the loop, so "select" always comes ahead of the columns listed in
            // dtColumns.
            dtProductChange.Columns.Add("select");
            foreach (var column in this.dtColumns)
            {
                // Entries are stored as objects, so each column name is the entry's ToString text.
                dtProductChange.Columns.Add(column.ToString());
            }
        }

        public void DesignDataGrid(Next.Windows.Forms.DataGrid dg)
        {
            dg.SetColumnName("select", "select");
            foreach (var column in this.dtColumns)
            {
                dg.SetColumnName(column.ToString(), column.ToString());
            }
        }
    }
}
