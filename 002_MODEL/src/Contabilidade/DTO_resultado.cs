/*
 * Holds one result row: Id, Nome and Conta as strings, plus Debito, Credito and Saldo and a
 * second, separate set, Adebito, Acredito and Asaldo, all doubles. Each property only reads or
 * writes its own field. No total or balance is derived, so a caller that wants Saldo to equal
 * Debito minus Credito must store it.
 */
using System.Web;
using ad;
namespace MODEL.Contabilidade
{
    public class DTO_resultado
    {
         /// <summary>
         /// These fields have no access modifier, which makes them private in a C# class. The
         /// strings start null and the doubles start at 0.
         /// </summary>
         string id;
         string nome;
         string conta;
         double debito = 0;
         double credito = 0;
         double aDebito = 0;
         double aCredito = 0;
         double saldo = 0;
         double aSaldo = 0;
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
        /// Adebito, Acredito and Asaldo do not follow Debito, Credito and Saldo. Setting Credito to
        /// 40 leaves Acredito unchanged.
        /// </summary>
        public double Adebito
        {
            get
            {
                return aDebito ;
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
        /// Saldo is a plain stored double. With Debito 70 and Credito 20 it reads 0 until a caller
        /// stores 50.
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
