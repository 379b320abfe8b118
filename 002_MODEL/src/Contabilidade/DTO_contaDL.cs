/*
 * Holds three strings, Conta, Nome and DC, as read-write properties with no initializers, so each
 * reads null until set.
 */
namespace MODEL.Contabilidade
{
   public class DTO_contaDL
    {
        string conta;
        public string Conta
        {
            get { return conta; }
            set { conta = value; }
        }
        string nome;
        public string Nome
        {
         get { return nome; }
            set { nome = value; }
        }
        string dc;
        public string DC
        {
            get { return dc; }
            set { dc = value; }
        }
    }
}
