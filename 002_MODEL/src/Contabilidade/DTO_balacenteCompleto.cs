/*
 * Holds one row of eight strings as read-write properties. Conta and Nome start null, while the
 * six amount fields start from Enumeracao.GerarZeroFormatado(), not the GererarZero() used by the
 * other DTOs.
 */
using Bibliotecas;

namespace MODEL.Contabilidade
{
   public class DTO_balacenteCompleto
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

        /// <summary>
        /// Amounts are kept as text, so the class does no arithmetic. Property and field names
        /// differ: Debito_anterio uses saldo_anteriod, Credito_anterio uses saldo_anterioc,
        /// Saldo_anterio uses saldo_anteriosaldo and Saldo_atual uses saldo.
        /// </summary>
        string saldo_anteriod = Enumeracao.GerarZeroFormatado();
        string saldo_anterioc = Enumeracao.GerarZeroFormatado();
        string saldo_anteriosaldo = Enumeracao.GerarZeroFormatado();
        string debito= Enumeracao.GerarZeroFormatado();
        string credito= Enumeracao.GerarZeroFormatado();
        string saldo= Enumeracao.GerarZeroFormatado();
        public string Debito_anterio
        {
            get { return saldo_anteriod; }
            set { saldo_anteriod = value; }
        }

        public string Credito_anterio
        {
            get { return saldo_anterioc; }
            set { saldo_anterioc = value; }
        }

        public string Saldo_anterio
        {
            get { return saldo_anteriosaldo; }
            set { saldo_anteriosaldo = value; }
        }

        public string Debito
        {
         get { return debito; }
            set { debito = value; }
        }

        public string Credito
        {
            get { return credito; }
            set { credito = value; }
        }

        public string Saldo_atual
        {
            get { return saldo; }
            set { saldo = value; }
        }
    }
}
