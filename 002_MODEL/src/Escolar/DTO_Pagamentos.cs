namespace MODEL.Escolar
{
    /// <summary>
    /// School fee payment line (table pagamentos_emolumentos). The school counterpart of
    /// MODEL.Contrato.DTO_Pagamentos, as DTO_Modalidade_Multas has one in each; it adds ID_MES, the
    /// month paid. Written from its callers (BLL.Escolar.BLL_Pagamentos, frmPagamentoEmolumentos).
    /// </summary>
    public class DTO_Pagamentos
    {
        public int ID_MATRICULA { get; set; }
        public int ID_MENSALIDADE { get; set; }
        public int ID_EMOLUMENTO { get; set; }
        public decimal VALOR { get; set; }
        public decimal DESCONTO { get; set; }
        public decimal MULTA { get; set; }
        public decimal TOTAL { get; set; }
        public string ANO { get; set; }
        public string DATA { get; set; }
        public int ID_UTILIZADOR { get; set; }
        public string OBS { get; set; }
        public int ID_MES { get; set; }
    }
}
