/*
 * Carries the string attributes Codigo, Descricao, Conta, Tipo, Ano and Tabela, plus a second
 * pair, Codigoanterio and Contaanterio. Every property stores and returns its own field, and every
 * field starts from ae.C().
 */
using System.Web;
using ad;

namespace MODEL.Contabilidade
{
    public class DTO_fluxocentro
    {
        /// <summary>
        /// Codigoanterio is backed by codigoAnterior, a field separate from codigo. A caller can
        /// therefore hold two code values at once, and setting Codigo never copies into it.
        /// </summary>
        public string Codigoanterio
        {
            get => this.codigoAnterior;
            set => this.codigoAnterior = value;
        }
        public string Codigo
        {
            get => codigo;
            set => codigo = value;
        }
        public string Descricao
        {
            get => descricao;
            set => descricao = value;
           
        }
        public string Conta
        {
            get => conta;
            set
            {
              conta = value;
            }
            
        }
        public string Tipo{
            get => tipo;
            set => tipo = value;
        }
        public string Ano
        {
            get => ano;
            set => ano = value;
        }
        /// <summary>
        /// Contaanterio works the same way against conta: the two fields are independent, and
        /// nothing here copies one into the other.
        /// </summary>
        public string Contaanterio
        {
            get => contaAnterior;
            set => contaAnterior = value;
        }
        public string Tabela
        {
            get => tabela;
            set => tabela = value;
        }
        
        private string codigoAnterior = ae.C();
        private string codigo = ae.C();
        private string descricao = ae.C();
        private string contaAnterior = ae.C();
        private string conta = ae.C();
        private string tipo = ae.C();
        private string ano = ae.C();
        private string tabela = ae.C();
    }
}
