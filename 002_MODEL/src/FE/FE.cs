/*
 * Declares FE, an empty class with no members; with no access modifier, it is internal to its
 * assembly.
 */
using System.Security.Cryptography.X509Certificates;

namespace MODEL.FE
{
    class FE
    {
    }
}
