/*
 * Defines two shapes for asset amortization. One is a wide report row that combines purchase,
 * depreciated and amortized values with rate and useful life. The other is a narrower record per
 * amortization entry that also carries a quantity.
 */
namespace MODEL.Imobilizado
{
    /// <summary>
    /// Report row with no defaults set, so its decimals start at zero and its strings start at
    /// null.
    /// </summary>
    public class AmortizacaoReport
    {
        public string DESCRICAO { get; set; }
        public string BENS { get; set; }
        public string IDENTIFICACAO { get; set; }
        public decimal VALORCOMPRA { get; set; }
        public decimal VALORDESPRECIADO { get; set; }
        public string DATACOMPRA { get; set; }
        public decimal VALORAMORTIZADO { get; set; }
        /// <summary>
        /// VALODESPRECIADO is a distinct property from VALORDESPRECIADO above.
        /// </summary>
        public decimal VALODESPRECIADO { get; set; }
        public string DATAAMORTIZACAO { get; set; }
        public string TIPOAMORTIZACAO { get; set; }
        public string ANO { get; set; }
        public string ANOS_USO { get; set; }
        public string CODIGO_BEN { get; set; }
        public string TAXA { get; set; }
        public string VIDAUTIL { get; set; }
    }

    /// <summary>
    /// Per-entry record. QUANTIDADE starts at zero explicitly, and its strings start null.
    /// </summary>
    public class dtoArmotizacao
    {


        public string CODIGO { get; set; }

        public int QUANTIDADE { get; set; } = 0;

        public string TIPOAMORTIZACAO { get; set; }
        public string BENS { get; set; }
        public string DATAAMORTIZACAO { get; set; }
        public decimal VALORAMORTIZADO { get; set; }
        public string ANO { get; set; }
    }

}
