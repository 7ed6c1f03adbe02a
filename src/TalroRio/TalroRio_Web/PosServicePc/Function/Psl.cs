/*
 * Holds one integer constant, GiProgramSelect, set to 1.
 */
namespace MS
{
    internal class Psl
    {
        public const int GiProgramSelect = 1;
    }
}
