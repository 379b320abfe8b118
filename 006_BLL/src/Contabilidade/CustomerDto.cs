/*
 * Holds one row from BuscarClientes: integer id plus NIF, description, address and city text.
 */
namespace BLL.Contabilidade
{
    public class CustomerDto
    {
        public int ID_CLIENTE { get; set; }
        public string NIF { get; set; }
        public string DESCRICAO { get; set; }
        public string ENDERECO { get; set; }
        public string CIDADE { get; set; }
    }
}
