/*
 * Holds one row for a rectified document, with its identifier, date, type, reason and user all as
 * text.
 */
namespace MODEL.Comercial.Relatorios
{
    public class DTO_Documento_Retificados
    {
        public string DOCUMENTO { get; set; }
        public string DATA { get; set; }
        public string TIPO { get; set; }
        public string MOTIVO { get; set; }
        public string UTILIZADOR { get; set; }
    }
}
