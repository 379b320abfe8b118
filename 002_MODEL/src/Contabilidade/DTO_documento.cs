/*
 * Holds one document or ledger row as independent get and set properties. It carries the same
 * transaction fields as DTO_Transaccoes, and adds DOCUMENTO, MES, DIA, the year and month of the
 * transaction, EMPRESA, ENTIDADE, a running SALDO, an int CONTADOR and the opening amounts
 * DEBITOINICIAL and CREDITOINICIAL. Every getter returns only what its setter stored: nothing is
 * summed, balanced or validated here. The code that fills the object must keep SALDO, DEBITO,
 * CREDITO and the opening amounts consistent itself. Part of the string fields start from ae.C()
 * and the rest start null, so which ones were set matters when they are read.
 */
using System.Collections.Generic;
using System.Web;
using ad;

namespace MODEL.Contabilidade
{
    public class DTO_documento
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
        /// Lista returns the instance's own list, so additions made through the getter stay on this
        /// object. The setter replaces the reference outright, and it accepts null.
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
        public string DOCUMENTO
        {
            get => documento;
            set => documento = value;
        }
        public string MES
        {
            get => mes;
            set => mes = value;
        }
        public string DIA
        {
            get => dia;
            set => dia = value;
        }
        public string MESTRANSACCAO
        {
            get => mesTransaccao;
            set => mesTransaccao = value;
        }
        public string TEXTO
        {
            get => texto;
            set => texto = value;
        }
        public string EMPRESA
        {
            get => empresa;
            set => empresa = value;
        }
        public string DOCTOAUTO
        {
            get => doctoAuto;
            set => doctoAuto = value;
        }
        /// <summary>
        /// SALDO is stored, not computed. With DEBITO 100 and CREDITO 40 it still reads 0 until a
        /// caller sets it, for example to 60.
        /// </summary>
        public double SALDO
        {
            get => saldo;
            set => saldo = value;
        }
        public string ANOTRANSACCAO
        {
            get => anoTransaccao;
            set => anoTransaccao = value;
        }
        public string ENTIDADE
        {
            get => entidade;
            set => entidade = value;
        }
        public string DOCUMENTOCODIGO
        {
            get => documentoCodigo;
            set => documentoCodigo = value;
        }
        /// <summary>
        /// CONTADOR is the only int here and starts at 0. Nothing in this class increments it;
        /// callers set the count themselves.
        /// </summary>
        public int CONTADOR
        {
            get => contador;
            set => contador = value;
        }
        /// <summary>
        /// DEBITOINICIAL and CREDITOINICIAL are separate from DEBITO and CREDITO. Setting one pair
        /// never adjusts the other, so an opening amount of 50 and a movement of 20 stay apart
        /// until a caller adds them.
        /// </summary>
        public double DEBITOINICIAL
        {
            get => debitoInicial;
            set => debitoInicial = value;
        }
        public double CREDITOINICIAL
        {
            get => creditoInicial;
            set => creditoInicial = value;
        }

        /// <summary>
        /// These string fields start from ae.C(), so their properties never read null on a fresh
        /// instance.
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
        private string documento = ae.C();
        private string mes = ae.C();
        private string mesTransaccao = ae.C();
        private string dia = ae.C();
        private List<string> lista = new List<string>();
        /// <summary>
        /// These six fields have no initializer. TEXTO, EMPRESA, DOCTOAUTO, ANOTRANSACCAO, ENTIDADE
        /// and DOCUMENTOCODIGO therefore read null on a new instance, unlike the fields above, and
        /// a caller must set them or check for null before using string members on them.
        /// </summary>
        private string texto;
        private string empresa;
        private string doctoAuto;
        private string anoTransaccao;
        private string entidade;
        private string documentoCodigo;
        private int contador = 0;
        /// <summary>
        /// All double amounts and SALDO start at 0.
        /// </summary>
        private double debito = 0;
        private double credito = 0;
        private double saldo = 0;
        private double valor = 0;
        private double debitoInicial = 0;
        private double creditoInicial = 0;
    }
}
