namespace MODEL.Comercial.Relatorios
{
    //essa class serva para listar todos os documento do bloco comercial
    public class DTO_ListaDocumentos
    {
        public string CODIGO { get; set; }
        public string DATA { get; set; }
        public string TIPO { get; set; }
        /// <summary>
        /// Debit and credit are separate decimals, each zero when never assigned.
        /// </summary>
        public decimal DEBITO { get; set; }
        public decimal CREDITO { get; set; }
        public string UTILIZADOR { get; set; }
    }
}
