namespace Pritelor.Suite.Core.Catalogs
{
    /// <summary>
    /// Same values as NoteTypeConstants, and zero names no member.
    /// </summary>
    public enum NoteType
    {
        ///<summary>
        ///Charge enum type
        ///</summary>
        Charge = 1, 
        ///<summary>
        ///Credit enum type
        ///</summary>
        Credit = 2
    }
}
