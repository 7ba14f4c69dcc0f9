namespace Pritelor.Next.Windows.Forms
{
    /// <summary>
    /// Summary description for MatrixRowTypical.
    /// </summary>
    public class MatrixRowTypical : MatrixRow
    {
        /// <summary>
        /// Adds no members; it differs from MatrixRow only in its type.
        /// </summary>
        public MatrixRowTypical()
        {
        }
    }
}
