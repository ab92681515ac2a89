/*
 * Declares an internal class with no state and only an empty public constructor.
 */
namespace BrineLin
{
    class ProjClass
    {
        public ProjClass()
		{
		}
    }
}
