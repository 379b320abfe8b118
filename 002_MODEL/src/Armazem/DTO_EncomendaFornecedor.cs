/*
 * Carries one supplier-order line in independent settable properties. Nothing here computes TOTAL
 * from QTD and PRECO or keeps PRAZO and _PRAZO in step, so whoever fills the object sets each
 * value.
 */
namespace MODEL.Armazem
{
    public class DTO_EncomendaFornecedor
    {
        public int ID_ENCOMENDA_FORNECEDOR { get; set; }

        public string PRODUTO { get; set; }

        public int ID_ENCOMENDA { get; set; }

        public int ID_PRODUTO { get; set; }

        public string FORNECEDOR { get; set; }

        public decimal QTD { get; set; }

        public decimal PRECO { get; set; }

        public decimal TOTAL { get; set; }

        public decimal CAMBIO { get; set; }

        public decimal PRAZO { get; set; }

        public decimal _PRAZO { get; set; }

        public string PRAZO_EXTENSO { get; set; }

        public string DATAVENCIMENTO { get; set; }

        public DTO_EncomendaFornecedor() { }
    }
}
