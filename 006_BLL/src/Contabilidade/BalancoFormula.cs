/*
 * Holds one balance-sheet formula row as get/set properties over private backing fields. It has no
 * logic of its own, so values come back exactly as they were set.
 */
using DAL.Configuracao;
using DAL.Contabilidade;
using MODEL.Contabilidade;
using System.Data.Common;

namespace BLL.Contabilidade
{
    public class BalancoFormula
    {
        private int ID_BALANCO1;
        private string Descricao1;
        private string Nota1;
        private string Contas1;
        private string Formula1;
        private string Periodo1;
        private string Operacao1;
        /// <summary>
        /// SaldoAno1_ and SaldoAno2_ start at 0 until assigned, while the string fields start as
        /// null.
        /// </summary>
        private decimal SaldoAno1_;
        private decimal SaldoAno2_;

        public int ID_BALANCO { get => ID_BALANCO1; set => ID_BALANCO1 = value; }
        public string Descricao { get => Descricao1; set => Descricao1 = value; }
        public string Nota { get => Nota1; set => Nota1 = value; }
        public string Contas { get => Contas1; set => Contas1 = value; }
        public string Formula { get => Formula1; set => Formula1 = value; }
        public string Periodo { get => Periodo1; set => Periodo1 = value; }
        public string Operacao { get => Operacao1; set => Operacao1 = value; }
        public decimal SaldoAno1 { get => SaldoAno1_; set => SaldoAno1_ = value; }
        public decimal SaldoAno2 { get => SaldoAno2_; set => SaldoAno2_ = value; }
    }
}
