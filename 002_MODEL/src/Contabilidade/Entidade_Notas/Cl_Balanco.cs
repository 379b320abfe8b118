/*
 * Holds one balance row: Id, Nome and Conta as strings, plus two sets of doubles, Debito, Credito
 * and Saldo and, apart from them, Adebito, Acredito and Asaldo. Each property reads and writes
 * only its own private field. Nothing derives Saldo from the amounts or links the two sets, so the
 * code that fills a row keeps them consistent.
 */
namespace MODEL.Contabilidade.Entidade_Notas
{
    public class Cl_Balanco
    {
        /// <summary>
        /// The strings start null and every double starts at 0, so an unfilled row reads zero
        /// amounts and null text.
        /// </summary>
        private string id;
        private string nome;
        private string conta;
        private double debito = 0;
        private double credito = 0;
        private double aDebito = 0;
        private double aCredito = 0;
        private double saldo = 0;
        private double aSaldo = 0;
        public string Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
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
        /// Adebito and Acredito are independent of Debito and Credito. Setting Debito to 100 leaves
        /// Adebito unchanged.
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
        /// Saldo is stored as given. With Debito 90 and Credito 25 it stays 0 until a caller sets
        /// 65 or any other value.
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
