/*
 * Holds values as settable properties only; Origem and Destino are free text that nothing here
 * validates.
 */
namespace MODEL.Tesouraria
{
    public class DtoTranferencia
    {
        public int ID_CAIXA { get; set; }
        public decimal VALOR { get; set; }
        public int ID_MODULO { get; set; }
        public string Origem { get; set; }
        public string Destino { get; set; }
        public int ID_UTILIZADOR { get; set; }
    }
}
