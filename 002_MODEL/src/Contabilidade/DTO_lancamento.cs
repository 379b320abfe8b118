/*
 * Holds one accounting entry line as independent get and set properties: strings such as Codigo,
 * Conta_gl and Data_tansacçao, decimals for Debito, Credito, their Moeda counterparts, the rates
 * and Imposto, one int Id, one float Docto_auto1 and a list of strings in Lista. Every accessor
 * reads or writes only its own backing field. Nothing here derives one value from another or
 * checks a range, so balancing, currency conversion and parsing of the text fields fall to the
 * code that fills and reads the object. The string fields start null except verdadeiro, which
 * starts from ae.C(), and every number starts at 0.
 */
using System.Collections.Generic;
using System.Web;
using ad;

namespace MODEL.Contabilidade
{
    public class DTO_lancamento
    {
        private static string valorPartilhado;

        /// <summary>
        /// Id is an int backed by a field that starts at 0, so an instance that was never assigned
        /// reads 0 rather than null.
        /// </summary>
        public int Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public string Codigo
        {
            get
            {
                return codigo;
            }

            set
            {
                codigo = value;
            }
        }


        /// <summary>
        /// Dividir and Modo are free strings. No set of accepted values is enforced here, so any
        /// text, empty or null, is kept as given.
        /// </summary>
        public string Dividir
        {
            get
            {
                return dividir;
            }

            set
            {
                dividir = value;
            }
        }

        public string Modo
        {
            get
            {
                return modo;
            }

            set
            {
                modo = value;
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

        /// <summary>
        /// Fluxo_caixa stores to fluxoCaixa, while Floxu_caixa further down stores to floxuCaixa.
        /// They are two separate values, and setting one leaves the other unchanged.
        /// </summary>
        public string Fluxo_caixa
        {
            get
            {
                return fluxoCaixa;
            }

            set
            {
                fluxoCaixa = value;
            }
        }

        /// <summary>
        /// Terceiro_cod and Terceiro are independent fields. Filling one never fills or checks the
        /// other.
        /// </summary>
        public string Terceiro_cod
        {
            get
            {
                return terceiroCod;
            }

            set
            {
                terceiroCod = value;
            }
        }

        /// <summary>
        /// Taxa_menor and Taxa_maior are stored exactly as given. No setter checks their order, so
        /// storing 5 and then 2 is accepted.
        /// </summary>
        public decimal Taxa_menor
        {
            get
            {
                return taxaMenor;
            }

            set
            {
                taxaMenor = value;
            }
        }
        public decimal Taxa_maior
        {
            get
            {
                return taxaMaior;
            }

            set
            {
                taxaMaior = value;
            }
        }

        /// <summary>
        /// Balanco is stored, not computed. With Debito 100 and Credito 40 it still reads 0 until a
        /// caller sets it, for instance to 60.
        /// </summary>
        public decimal Balanco
        {
            get
            {
                return balanco;
            }

            set
            {
                balanco = value;
            }
        }

        /// <summary>
        /// Docto_auto1 is a float with about seven significant digits, so storing 16777217 reads
        /// back as 16777216. It is unrelated to the string Docto_auto.
        /// </summary>
        public float Docto_auto1
        {
            get
            {
                return doctoAuto1;
            }

            set
            {
                doctoAuto1 = value;
            }
        }

        /// <summary>
        /// The getter returns the instance's own list, so items added through it persist on this
        /// object. The setter swaps in any reference, including null.
        /// </summary>
        public List<string> Lista
        {
            get
            {
                return this.lista;
            }

            set
            {
                this.lista = value;
            }
        }

        public string Texto
        {
            get
            {
                return texto;
            }

            set
            {
                texto = value;
            }
        }

        /// <summary>
        /// The amounts are decimal, which keeps base-10 values exact: 0.1 plus 0.2 sums to exactly
        /// 0.3 here, unlike the double amounts in DTO_Transaccoes.
        /// </summary>
        public decimal Credito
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
        /// CreditoMoeda and DebitoMoeda are stored apart from Credito and Debito. Setting Credito
        /// to 100 with any Cambio leaves CreditoMoeda at 0 until a caller sets it.
        /// </summary>
        public decimal CreditoMoeda
        {
            get
            {
                return creditoMoeda;
            }

            set
            {
                creditoMoeda = value;
            }
        }

        public decimal DebitoMoeda
        {
            get
            {
                return debitoMoeda;
            }

            set
            {
                debitoMoeda = value;
            }
        }

        public decimal Debito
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

        /// <summary>
        /// Imposto is a stored decimal. It is not worked out from Vat_ipc, Debito or Credito
        /// anywhere in this class.
        /// </summary>
        public decimal Imposto
        {
            get
            {
                return imposto;
            }

            set
            {
                imposto = value;
            }
        }

        /// <summary>
        /// Docto_auto is a string backed by doctoAuto, separate from the float Docto_auto1. The two
        /// can hold unrelated values.
        /// </summary>
        public string Docto_auto
        {
            get
            {
                return doctoAuto;
            }

            set
            {
                doctoAuto = value;
            }
        }

        public string CodMoeda
        {
            get
            {
                return codMoeda;
            }

            set
            {
                codMoeda = value;
            }
        }

        /// <summary>
        /// Data_tansacçao holds the date as text. No format is enforced, so callers must agree on
        /// one and parse it themselves.
        /// </summary>
        public string Data_tansacçao
        {
            get
            {
                return dataTransaccao;
            }

            set
            {
                dataTransaccao = value;
            }
        }

        public string Terceiro
        {
            get
            {
                return terceiro;
            }

            set
            {
                terceiro = value;
            }
        }

        public string Floxu_caixa
        {
            get
            {
                return floxuCaixa;
            }

            set
            {
                floxuCaixa = value;
            }
        }

        /// <summary>
        /// Conta_gl and Conta_glAuxiliar have separate fields. Setting one does not fill the other.
        /// </summary>
        public string Conta_gl
        {
            get
            {
                return contaGl;
            }

            set
            {
                contaGl = value;
            }
        }

        public string Conta_glAuxiliar
        {
            get
            {
                return contaGlAuxiliar;
            }

            set
            {
                contaGlAuxiliar = value;
            }
        }

        public string Siop
        {
            get
            {
                return siop;
            }

            set
            {
                siop = value;
            }
        }

        public string Vat_ipc
        {
            get
            {
                return vatIpc;
            }

            set
            {
                vatIpc = value;
            }
        }

        public string Centro_custo
        {
            get
            {
                return centroCusto;
            }

            set
            {
                centroCusto = value;
            }
        }

        public string Docto
        {
            get
            {
                return docto;
            }

            set
            {
                docto = value;
            }
        }

        /// <summary>
        /// Referencia_p, Referencia and Referenciadiario are three distinct stored strings, with no
        /// copying between them.
        /// </summary>
        public string Referencia_p
        {
            get
            {
                return referenciaP;
            }

            set
            {
                referenciaP = value;
            }
        }

        public string Projecto
        {
            get
            {
                return projecto;
            }

            set
            {
                projecto = value;
            }
        }

        public string Nome_produto
        {
            get
            {
                return nomeProduto;
            }

            set
            {
                nomeProduto = value;
            }
        }

        public string Codigo_produto
        {
            get
            {
                return codigoProduto;
            }

            set
            {
                codigoProduto = value;
            }
        }

        public string Referencia
        {
            get
            {
                return referencia;
            }

            set
            {
                referencia = value;
            }
        }
        /// <summary>
        /// verdadeiro is the only string field initialized, from ae.C(), so Verdadeiro is the one
        /// text property that is not null on a fresh instance.
        /// </summary>
        public string Verdadeiro
        {
            get
            {
                return verdadeiro;
            }

            set
            {
                verdadeiro = value;
            }
        }

        /// <summary>
        /// Diario and Id_diario are separate values, and nothing keeps them in agreement.
        /// </summary>
        public string Diario
        {
            get
            {
                return diario;
            }

            set
            {
                diario = value;
            }
        }

        public string Tipodocumento
        {
            get
            {
                return tipoDocumento;
            }

            set
            {
                tipoDocumento = value;
            }
        }

        public string Tipolanca
        {
            get
            {
                return tipoLanca;
            }

            set
            {
                tipoLanca = value;
            }
        }

        public string Referenciadiario
        {
            get
            {
                return referenciaDiario;
            }

            set
            {
                referenciaDiario = value;
            }
        }

        public string Id_diario
        {
            get
            {
                return idDiario;
            }

            set
            {
                idDiario = value;
            }
        }

        public string Empresa
        {
            get
            {
                return empresa;
            }

            set
            {
                empresa = value;
            }
        }

        public string Lamcamento
        {
            get
            {
                return lamcamento;
            }

            set
            {
                lamcamento = value;
            }
        }


        /// <summary>
        /// Cambio is a string. To apply it to the decimal amounts a caller must parse it, and an
        /// empty or null Cambio must be handled before parsing.
        /// </summary>
        public string Cambio
        {
            get
            {
                return cambio;
            }

            set
            {
                cambio = value;
            }
        }
        public string Moeda
        {
            get
            {
                return moeda;
            }

            set
            {
                moeda = value;
            }
        }

        /// <summary>
        /// Cod_empresa and Empresa are stored independently, so either may be set without the
        /// other.
        /// </summary>
        public string Cod_empresa
        {
            get
            {
                return codEmpresa;
            }

            set
            {
                codEmpresa = value;
            }
        }

        /// <summary>
        /// Mes and Ano are strings with no range check, so any text, including "13" for Mes, is
        /// kept.
        /// </summary>
        public string Mes
        {
            get
            {
                return mes;
            }

            set
            {
                mes = value;
            }
        }

        public string Ano
        {
            get
            {
                return ano;
            }

            set
            {
                ano = value;
            }
        }

        /// <summary>
        /// lista starts as a new empty list, so Lista can be added to straight away on a new
        /// instance.
        /// </summary>
        private List<string> lista = new List<string>();
        /// <summary>
        /// These string fields have no initializer and read null until a setter assigns them.
        /// </summary>
        private string codigo;
        private string dividir;
        private string modo;
        private string nome;
        private string fluxoCaixa;
        private string terceiroCod;
        private string texto;
        private string doctoAuto;
        private string codMoeda;
        private string dataTransaccao;
        private string terceiro;
        private string floxuCaixa;
        private string contaGl;
        private string contaGlAuxiliar;
        private string siop;
        private string vatIpc;
        private string centroCusto;
        private string docto;
        private string referenciaP;
        private string projecto;
        private string nomeProduto;
        private string codigoProduto;
        private string referencia;
        private string diario;
        private string tipoDocumento;
        private string tipoLanca;
        private string referenciaDiario;
        private string idDiario;
        private string empresa;
        private string lamcamento;
        private string cambio;
        private string moeda;
        private string codEmpresa;
        private string mes;
        private string ano;
        private string verdadeiro = ae.C();
        /// <summary>
        /// Every numeric field starts at 0, so unset amounts and rates read as zero rather than
        /// missing.
        /// </summary>
        private int id = 0;
        private decimal taxaMenor = 0;
        private decimal taxaMaior = 0;
        private decimal balanco = 0;
        private float doctoAuto1 = 0;
        private decimal credito = 0;
        private decimal creditoMoeda = 0;
        private decimal debitoMoeda = 0;
        private decimal debito = 0;
        private decimal imposto = 0;
    }
}
