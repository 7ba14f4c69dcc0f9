
/*
 * Process type without or with waste, and line type in, out or waste, both zero-based.
 */
namespace Pritelor.Suite.Core.Documents
{
    public enum InvProcessTypeConstants
    {
        WasteFree   = 0,
        WhitWaste   = 1
    }

    public enum InvProcessLinesTypeConstants
    {
        InLines     = 0,
        OutLines    = 1,
        WasteLines  = 2
    }

}
