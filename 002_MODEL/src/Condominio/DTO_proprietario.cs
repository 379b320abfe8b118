/*
 * Holds just two string values, Codigo and Descricao, as read-write properties that start from
 * Bibliotecas.Enumeracao.GererarZero().
 */
namespace MODEL.Condominio
{
   public class DTO_proprietario
    {
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        string descricao = Bibliotecas.Enumeracao.GererarZero();
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
    }
}
