/*
 * Carries one formula row: Codigo, Conta, Designacao, Formula, Perido and OP as strings, and
 * Debito and Credito as decimals. No property parses or evaluates Formula; every accessor only
 * stores and returns its field.
 */
using System.Web;
using ad;

namespace MODEL.Contabilidade
{
    public class DTO_formula
    {
      
        public string Codigo
        {
            get => this.codigo;
            set => this.codigo = value;
        }
        public string Conta
        {
            get => conta;
            set => conta = value;
        }
        public decimal  Debito
        {
            get => debito;
            set => debito = value;
        }
        public decimal Credito
        {
            get => credito;
            set => credito = value;
        }
        public string Designacao
        {
            get => designacao;
            set => designacao = value;

        }
        public string Formula
        {
            get => formula;
            set
            {
                formula = value;
            }
        }
        public string Perido
        {
            get => perido;
            set => perido = value;
        }
        public string OP
        {
            get => op;
            set => op = value;
        }
      
        /// <summary>
        /// These string fields have no initializer, so they read null until set. Debito and Credito
        /// start at 0 and, being decimal, keep base-10 amounts exact.
        /// </summary>
        private string codigo;
        private string conta;
        private string designacao;
        private string formula;
        private string perido;
        private string op;
        private decimal debito = 0;
        private decimal credito = 0;
    }
}
