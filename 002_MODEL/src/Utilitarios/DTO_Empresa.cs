/*
 * Groups many settable properties in one object with no logic or validation; unset strings stay
 * null and unset numbers stay 0, so callers must handle both.
 */
namespace MODEL.Utilitarios
{
    public class DTO_Empresa
    {
        public int ID_EMPRESA { get; set; }
        public string DESCRICAO { get; set; }
        public string REFERENCIA { get; set; }
        public string NIF { get; set; }
        public string POSTO_VENDA { get; set; }
        public string TELEFONE { get; set; }
        public string TELEFONE2 { get; set; }
        /// <summary>
        /// Raw bytes held as given; null when never assigned, and no size or format is checked.
        /// </summary>
        public byte[] LOGO { get; set; }
        public string REGIME_IVA { get; set; }
        public string EMAIL { get; set; }
        public string INDICATIVO_DO_PAIS { get; set; }
        public string INDICATIVO_DA_FACTURA { get; set; }
        public string SITE { get; set; }
        public string NUM_REGISTO_COMERCIAL { get; set; }
        /// <summary>
        /// An int, unlike the string fields around it, so it defaults to 0 rather than null.
        /// </summary>
        public int ID_MODULO { get; set; }
        public string PROVINCIA { get; set; }
        public string CIDADE { get; set; }
        public string RUA { get; set; }
        public string TIPO { get; set; }
        public string RAZAO_SOCIAL { get; set; }
        public string Fax { get; set; }
        public string ESTADO { get; set; }
        public string EDIFICIO { get; set; }
        public string CODIGO_POSTAL { get; set; }
        public string OBJECTO_SOCIAL { get; set; }
        public string TIPO_AGT { get; set; }
        /// <summary>
        /// The only decimal property, defaulting to 0 when never set.
        /// </summary>
        public decimal IVA_CATIVO { get; set; }
    }
}
