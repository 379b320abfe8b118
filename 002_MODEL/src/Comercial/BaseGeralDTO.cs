// Values of the session shared by the sale screens: MODOACEDIDO, the mode in which the sale was
// entered, saved with each cart line (POSBLL.CarrinhoMedidaEncomenda.cs: AddQuantidadeProduto,
// AddQuantidadeProdutoEncomenda). Nothing in this source sets it.
namespace MODEL.Comercial
{
    public static class BaseGeralDTO
    {
        public static string MODOACEDIDO { get; set; }
    }
}
