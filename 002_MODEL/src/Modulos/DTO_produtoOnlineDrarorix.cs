/*
 * A class with no members, so its instances carry no data.
 */
namespace MODEL.Modulos
{
    public class DTO_produtoOnlineDrarorix
    {
    }
}
