/*
 * Holds four string values, Codigo, Descricao, Taxa and Idtarifa, as read-write properties that
 * start from Bibliotecas.Enumeracao.GererarZero().
 */
namespace MODEL.Condominio
{
   public class DTO_taxacondominio
    {
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        string descricao = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Taxa is text, not a number, so no arithmetic or range check happens on it here.
        /// </summary>
        string taxa = Bibliotecas.Enumeracao.GererarZero();
        string idtarifa = Bibliotecas.Enumeracao.GererarZero();
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
        public string Taxa
        {
            get { return taxa; }
            set { taxa = value; }
        }
        public string Idtarifa
        {
            get { return idtarifa; }
            set { idtarifa = value; }
        }
    }
}
