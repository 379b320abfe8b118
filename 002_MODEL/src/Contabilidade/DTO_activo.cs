/*
 * Holds four string values and six doubles as read-write properties. The strings have no
 * initializer and so start null; the doubles start at zero.
 */
namespace MODEL.Contabilidade
{
   public class DTO_activo
    {
        string activos;

        public string Activos
        {
            get { return activos; }
            set { activos = value; }
        }

        string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        string nome;

        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }

        string conta;

        public string Conta
        {
            get { return conta; }
            set { conta = value; }
        }


        /// <summary>
        /// Saldo and Asaldo are stored, not computed. If a caller sets Debito to 150 and Credito to
        /// 40, Saldo still reads 0 until it is assigned; the same holds for Adebito, Acredito and
        /// Asaldo.
        /// </summary>
        double debito = 0;
        double credito = 0;
        double adebito = 0;
        double acredito = 0;
        double saldo = 0;
        double asaldo = 0;


        public double Debito
        {
            get { return debito; }
            set { debito = value; }
        }


        public double Credito
        {
            get { return credito; }
            set { credito = value; }
        }


        public double Adebito
        {
            get { return adebito; }
            set { adebito = value; }
        }


        public double Acredito
        {
            get { return acredito; }
            set { acredito = value; }
        }

        public double Saldo
        {
            get { return saldo; }
            set { saldo = value; }
        }


        public double Asaldo
        {
            get { return asaldo; }
            set { asaldo = value; }
        }
    }
}
