/*
 * Declares a public class in the BLL namespace that has no members.
 */
namespace BLL
{
    public class Class1
    {
        
    }
}
