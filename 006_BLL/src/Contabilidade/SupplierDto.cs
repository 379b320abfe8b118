/*
 * Holds one row from BuscarFornecedores, including the fixed first entry with ID_FONECEDOR 1.
 */
namespace BLL.Contabilidade
{
    public class SupplierDto
    {
        public int ID_FONECEDOR { get; set; }
        public string NIF { get; set; }
        public string DESCRICAO { get; set; }
        public string ENDERECO { get; set; }
        public string CIDADE { get; set; }
    }
}
