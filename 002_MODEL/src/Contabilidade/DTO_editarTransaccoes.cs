/*
 * Carries the editable parts of one transaction line: CODIGO, CONTA, REFERENCIA, DESCRICAO, CENTRO
 * and FLUXO as strings, and DEBITO and CREDITO as doubles. Each property just stores and returns
 * its own field, with no checks.
 */
using System.Web;
using ad;

namespace MODEL.Contabilidade
{
   public class DTO_editarTransaccoes
    {
        public string CODIGO
        {
            get => this.codigo;
            set => this.codigo = value;
        }
        public string CONTA
        {
            get => conta;
            set => conta = value;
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
        public string REFERENCIA
        {
            get => referencia;
            set => referencia = value;
        }
        public string DESCRICAO
        {
            get => descricao;
            set => descricao = value;
        }
        public string CENTRO
        {
            get => centro;
            set => centro = value;
        }
        public string FLUXO
        {
            get => fluxo;
            set => fluxo = value;
        }
        
        /// <summary>
        /// The string fields start from ae.C() and the two amounts start at 0, so an untouched
        /// instance has no null strings.
        /// </summary>
        private string codigo = ae.C();
        private string conta = ae.C();
        private string referencia = ae.C();
        private string descricao = ae.C();
        private string centro = ae.C();
        private string fluxo = ae.C();
        private double debito = 0;
        private double credito = 0;
    }
}
