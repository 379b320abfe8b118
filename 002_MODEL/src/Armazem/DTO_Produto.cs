/*
 * Plain data holder with no behaviour; its property names are lower-case, unlike the other classes
 * in this namespace.
 */
namespace MODEL.Armazem
{
    public class DTO_Produto
    {
        public int id_produto { get; set; }

        public decimal total_compra { get; set; }

        public decimal qtd { get; set; }

        public string descricao { get; set; }

        public string tipo { get; set; }
    }
}
