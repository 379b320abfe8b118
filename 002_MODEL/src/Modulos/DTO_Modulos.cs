/*
 * Pairs a module description with its image as raw bytes, and neither value is checked.
 */
namespace MODEL.Modulos
{
    public class DTO_Modulos
    {
        public string DESCRICAO
        {
            get;
            set;
        }

        public byte[] IMAGEM
        {
            get;
            set;
        }
    }
}
