/*
 * Declares an empty internal class with no members or behaviour.
 */
namespace Brariro
{
    class CL_ActividadesDiarias
    {
    }
}
