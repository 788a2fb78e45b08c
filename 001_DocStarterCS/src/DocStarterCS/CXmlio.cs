/*
 * Defines an empty class whose constructor does nothing and holds no state.
 */
namespace DocStarterCS
{
    class CXmlio
    {
        public CXmlio()
        {

        }
    }
}
