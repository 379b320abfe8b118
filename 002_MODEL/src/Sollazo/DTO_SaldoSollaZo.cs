/*
 * Describes one operation's state. Every field is a string, including totals, rates, counts and
 * tempo_de_execucao, so numeric use needs parsing first.
 */
namespace MODEL.Sollazo
{
    public class DTO_SaldoSollazo
    {
        public string id{ get; set; }
        public string estado_da_operacao{ get; set; }
        public string total_dordalio_por_pagar{ get; set; }
        public string taxa_de_paga_dordalio{ get; set; }
        public string number_pagar_dordalio{ get; set; }
        public string number_receber_dordalio{ get; set; }
        public string tempo_de_execucao{ get; set; }
        public string qtd_dordalio_pagar{ get; set; }
        public string taxa_cambio_comprado { get; set; }
    }
}
