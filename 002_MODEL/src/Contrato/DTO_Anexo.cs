/*
 * Carries one attachment as raw bytes, along with its contract number and type as text.
 */
namespace MODEL.Contrato
{
    public class DTO_Anexo
    {
        public byte[] IMAGEM { get; set; }

        public string NUMERO_CONTRATO { get; set; }

        public string TIPO { get; set; }
    }
}
