/*
 * Serves as the base class for every Cl_*_nota_balanco type shown, which each add only one int. It
 * holds CONTA, NOME and SUCBONTA as strings and two parallel sets of doubles: DEBITOM, CREDITOM,
 * DEBITO, CREDITO, SALDOM, SALDO and SALDOF, and the same names ending in 2. SALDOTOTAL sits
 * beside both sets. Every accessor only stores and returns its own field, so no saldo or total is
 * computed here, and callers must fill each value themselves.
 */
namespace MODEL.Contabilidade.Entidade_Notas
{
    public class ClassEntNotas
    {
        public string CONTA
        {
            get => this.conta;
            set => this.conta = value;
        }
        public string NOME
        {
            get => nome;
            set => nome = value;
        }
        public double DEBITOM
        {
            get => debitoM;
            set => debitoM = value;
        }
        public double CREDITOM
        {
            get => creditoM;
            set => creditoM = value;
        }
        public double DEBITO
        {
            get => debito;
            set => debito = value;
        }
        public double CREDITO
        {
            get => credito;
            set => credito = value;
        }
        public double SALDOM
        {
            get => saldoM;
            set => saldoM = value;
        }
        public double SALDO
        {
            get => saldo;
            set => saldo = value;
        }
        public double SALDOF
        {
            get => saldoF;
            set => saldoF = value;
        }
        /// <summary>
        /// The properties ending in 2 use their own fields. Setting DEBITO to 100 leaves DEBITO2 as
        /// it was, and the reverse holds too.
        /// </summary>
        public double DEBITOM2
        {
            get => debitoM2;
            set => debitoM2 = value;
        }
        public double CREDITOM2
        {
            get => creditoM2;
            set => creditoM2 = value;
        }
        public double DEBITO2
        {
            get => debito2;
            set => debito2 = value;
        }
        public double CREDITO2
        {
            get => credito2;
            set => credito2 = value;
        }
        public double SALDOM2
        {
            get => saldoM2;
            set => saldoM2 = value;
        }
        public double SALDO2
        {
            get => saldo2;
            set => saldo2 = value;
        }
        public double SALDOF2
        {
            get => saldoF2;
            set => saldoF2 = value;
        }
        /// <summary>
        /// SUCBONTA reads and writes the field subConta. It is independent of CONTA, and nothing
        /// checks that the two agree.
        /// </summary>
        public string SUCBONTA
        {
            get => subConta;
            set => subConta = value;
        }
        /// <summary>
        /// SALDOTOTAL is stored, not summed. With SALDO 50 and SALDO2 30 it still reads 0 until a
        /// caller sets it to 80 or any other value.
        /// </summary>
        public double SALDOTOTAL
        {
            get => saldoTotal;
            set => saldoTotal = value;
        }

        /// <summary>
        /// The three strings have no initializer and start null. All the doubles start at 0, so an
        /// unfilled note reads zero amounts.
        /// </summary>
        private string conta;
        private string subConta;
        private string nome;
        private double debitoM = 0;
        private double creditoM = 0;
        private double debito = 0;
        private double credito = 0;
        private double saldoM = 0;
        private double saldo = 0;
        private double saldoF = 0;
        private double debitoM2 = 0;
        private double creditoM2 = 0;
        private double debito2 = 0;
        private double credito2 = 0;
        private double saldoM2 = 0;
        private double saldo2 = 0;
        private double saldoF2 = 0;
        private double saldoTotal = 0;
    }
}
