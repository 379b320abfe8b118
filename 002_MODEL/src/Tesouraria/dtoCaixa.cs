/*
 * Settable properties only; ints default to 0 and CAIXA to null.
 */
namespace MODEL.Tesouraria
{
    public class dtoCaixa
    {
        public int ID_CAIXA { get; set; }
        public string CAIXA { get; set; }
        public int ID_MODULO { get; set; }
        public int ID_UTILIZADOR { get; set; }
    }
}
