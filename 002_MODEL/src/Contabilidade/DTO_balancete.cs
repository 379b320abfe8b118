/*
 * Holds one row of three strings, which start null, and twelve doubles, which start at zero, as
 * read-write properties. No property is computed from another, so every total or balance holds
 * exactly what a caller last assigned.
 */
namespace MODEL.Contabilidade
{
   public class DTO_balancete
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
        string descricao;
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
        double debito = 0;
        public double Debito
        {
            get { return debito; }
            set { debito = value; }
        }
        double credito = 0;
        public double Credito
        {
            get { return credito; }
            set { credito = value; }
        }
        double saldoanterio = 0;
        public double Saldo_anterio
        {
            get { return saldoanterio; }
            set { saldoanterio = value; }
        }
        /// <summary>
        /// Saldo_atual is not updated from Saldo_anterio, Debito and Credito: with Saldo_anterio
        /// 100, Debito 30 and Credito 10, it still reads 0 until set.
        /// </summary>
        double saldoatual = 0;
        public double Saldo_atual
        {
            get { return saldoatual; }
            set { saldoatual = value; }
        }
        double fcredito = 0;
        public double Fcredito
        {
            get { return fcredito; }
            set { fcredito = value; }
        }
        double fdebito = 0;
        public double Fdebito
        {
            get { return fdebito; }
            set { fdebito = value; }
        }
        /// <summary>
        /// Debitot and Creditot read the fields totaldebito and totalcredito. They are separate
        /// from Debito and Credito, so a row's own amounts and any totals are tracked apart.
        /// </summary>
        double totaldebito = 0;
        public double Debitot
        {
            get { return totaldebito; }
            set { totaldebito = value; }
        }
        double totalcredito = 0;
        public double Creditot
        {
            get { return totalcredito; }
            set { totalcredito = value; }
        }
        /// <summary>
        /// The F-prefixed values are also plain stored doubles, so any sum a caller builds from
        /// them is subject to binary floating-point rounding.
        /// </summary>
        double fdebitot = 0;
        public double Fdebitot
        {
            get { return fdebitot; }
            set { fdebitot = value; }
        }
        double fcreditot = 0;
        public double Fcreditot
        {
            get { return fcreditot; }
            set { fcreditot = value; }
        }
        double fsaldot = 0;
        public double Fsaldot
        {
         get { return fsaldot; }
            set { fsaldot = value; }
        }
        double saldot = 0;
        public double Saldot
        {
            get { return saldot; }
            set { saldot = value; }
        }
    }
}
