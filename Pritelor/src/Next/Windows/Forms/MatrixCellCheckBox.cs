/*
 * Exposes a Checked flag that reads and writes the inner cell chosen by InnerCellStyleMember,
 * which must be a MatrixInnerCellCheckBox or the cast throws.
 */
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
    public class MatrixCellCheckBox : MatrixCell
    {
       public bool Checked
       {
          get{ return ((MatrixInnerCellCheckBox)this.InnerCells[this.InnerCellStyleMember]).Checked; }
          set{ ((MatrixInnerCellCheckBox)this.InnerCells[this.InnerCellStyleMember]).Checked = value; }
       }

        public MatrixCellCheckBox( ) : base( )
        {
        }
    }
}
