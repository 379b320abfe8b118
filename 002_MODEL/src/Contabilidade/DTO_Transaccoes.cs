/*
 * Holds one row of transaction data as independent get and set properties: strings such as CODIGO,
 * CONTA and NOMECONTA, doubles for DEBITO, CREDITO and VALOR, and a list of strings in Lista. No
 * accessor checks or derives anything, and each getter returns exactly what the last setter
 * stored. Any link between DEBITO, CREDITO and VALOR is left to the code that fills the object.
 * The properties can be set in any order, and unset ones keep their initial values.
 */
using System.Collections.Generic;
using System.Web;
using ad;
namespace MODEL.Contabilidade
{
    public class DTO_Transaccoes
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
        public string NOMECONTA
        {
            get => nomeConta;
            set => nomeConta = value;
        }
        /// <summary>
        /// DEBITO, CREDITO and VALOR are doubles. Sums of decimal fractions can carry binary
        /// rounding, so 0.1 plus 0.2 reads back as 0.30000000000000004. Compare these with a
        /// tolerance or round them, not with exact equality.
        /// </summary>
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
        public string UTILIZADOR
        {
            get => utilizador;
            set => utilizador = value;
        }
        public double VALOR
        {
            get => valor;
            set => valor = value;
        }
        public string FLUXO
        {
            get => fluxo;
            set => fluxo = value;
        }
        public string PERIDO
        {
            get => perido;
            set => perido = value;
        }
        public string DATA
        {
            get => data;
            set => data = value;
        }
        public string DIARIO
        {
            get => diario;
            set => diario = value;
        }
        public string ID
        {
            get => id;
            set => id = value;
        }
        public string DATATUAL
        {
            get => dataAtual;
            set => dataAtual = value;
        }
        /// <summary>
        /// The getter hands out the list object this instance holds. Items a caller adds through it
        /// change this object, and the setter keeps whatever reference it is given.
        /// </summary>
        public List<string> Lista
        {
            get => lista;
            set => lista = value;
        }
        public string DOCINTEGRADO
        {
            get => docIntegrado;
            set => docIntegrado = value;
        }
        public string CENTRO
        {
            get => centro;
            set => centro = value;
        }
        public string IVA
        {
            get => iva;
            set => iva = value;
        }
        public string HORA
        {
            get => hora;
            set => hora = value;
        }

        /// <summary>
        /// Every string field here starts from ae.C() instead of the language default null, so a
        /// new instance holds that value until a setter replaces it.
        /// </summary>
        private string codigo = ae.C();
        private string conta = ae.C();
        private string nomeConta = ae.C();
        private string referencia = ae.C();
        private string descricao = ae.C();
        private string utilizador = ae.C();
        private string fluxo = ae.C();
        private string centro = ae.C();
        private string perido = ae.C();
        private string data = ae.C();
        private string diario = ae.C();
        private string id = ae.C();
        private string dataAtual = ae.C();
        private string docIntegrado = ae.C();
        private string iva = ae.C();
        private string hora = ae.C();
        /// <summary>
        /// Lista starts as a new empty list, so a caller can add to it on a fresh instance without
        /// creating one first.
        /// </summary>
        private List<string> lista = new List<string>();
        /// <summary>
        /// The three amounts start at 0, so an untouched instance reads zero debit, credit and
        /// value.
        /// </summary>
        private double debito = 0;
        private double credito = 0;
        private double valor = 0;
    }
}
