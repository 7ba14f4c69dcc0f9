/*
 * Declares a MatrixColumn subtype that adds no members of its own.
 */
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{	
	public class MatrixColumnTypical: MatrixColumn
	{

	}
}
