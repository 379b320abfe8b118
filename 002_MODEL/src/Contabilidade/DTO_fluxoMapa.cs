/*
 * Holds one row of a flow map: Activos, Id, Nome and Conta as strings, plus two sets of doubles,
 * Debito, Credito and Saldo and, separately, Adebito, Acredito and Asaldo. Each property reads and
 * writes only its own field. No balance is derived from debit and credit, and the two sets never
 * affect each other.
 */
using System.Web;
using ad;
namespace MODEL.Contabilidade
{
    public class DTO_fluxoMapa
    {
         /// <summary>
         /// Fields with no access modifier are private in a C# class, so the properties below are
         /// the only way to reach them. The strings start null and the six doubles start at 0.
         /// </summary>
         string activos;
         string id;
         string nome;
         string conta;
         double debito = 0;
         double credito = 0;
         double aDebito = 0;
         double aCredito = 0;
         double saldo = 0;
         double aSaldo = 0;
        public string Activos
        {
            get
            {
                return this.activos;
            }

            set
            {
                this.activos = value;
            }
        }
        public string Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }
        public string Nome
        {
            get
            {
                return nome;
            }

            set
            {
                nome = value;
            }
        }
        public string Conta
        {
            get
            {
                return conta;
            }

            set
            {
                conta = value;
            }
        }
        public double Debito
        {
            get
            {
                return debito;
            }

            set
            {
                debito = value;
            }
        }
        public double Credito
        {
            get
            {
                return credito;
            }

            set
            {
                credito = value;
            }
        }
        /// <summary>
        /// Adebito, Acredito and Asaldo are stored apart from Debito, Credito and Saldo. Setting
        /// Debito to 100 leaves Adebito at whatever it held before.
        /// </summary>
        public double Adebito
        {
            get
            {
                return aDebito;
            }

            set
            {
                aDebito = value;
            }
        }
        public double Acredito
        {
            get
            {
                return aCredito;
            }

            set
            {
                aCredito = value;
            }
        }
        /// <summary>
        /// Saldo is not computed from Debito and Credito. With Debito 80 and Credito 30 it reads 0
        /// until a caller stores 50 or any other value.
        /// </summary>
        public double Saldo
        {
            get
            {
                return saldo;
            }

            set
            {
                saldo = value;
            }
        }
        public double Asaldo
        {
            get
            {
                return aSaldo;
            }

            set
            {
                aSaldo = value;
            }
        }
    }
}
