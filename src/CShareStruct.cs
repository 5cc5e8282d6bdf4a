/*
 * Pairs a progress value with a result value as two integers.
 */
namespace BrinoNix
{
    public struct CShareStruct
    {
        public int lProgress;
        public int lResult;
    }
}
