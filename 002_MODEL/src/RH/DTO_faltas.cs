/*
 * Declares DTO_faltas in the RH model namespace; the class has no members.
 */
namespace MODEL.RH
{
    public class DTO_faltas
    {
    }
}
