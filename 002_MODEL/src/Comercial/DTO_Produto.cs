/*
 * Holds one product record as a mutable set of values. Each public upper-case property reads and
 * writes exactly one private backing field, with no validation, conversion or derived calculation.
 * Every backing field carries DebuggerBrowsable(Never), so the debugger shows only the properties
 * and not each value twice. A new instance starts with ints and numbers at 0, the bool false, and
 * strings and the image array null, so callers must set what they later read. No member depends on
 * another, so properties can be set in any order.
 */
using System.Diagnostics;

namespace MODEL.Comercial
{
    public class DTO_Produto
    {
        /// <summary>
        /// The backing fields follow in one block. Inside this class each one is touched only by
        /// its matching property further down, so renaming a field means changing just that one
        /// property line.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id_Produto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _iD_Doc;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id_Quarto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id_Tarifa;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _iD_Fornecedor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id_Compra_fornecedor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id_Promocao_Serie;

        /// <summary>
        /// _integracao is the only bool field; every other field holds an int, a double, a decimal,
        /// a string or a byte array.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _integracao;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _iD_Produto_Subistituto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _iD_Produto_Composicao;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _iD_produto_Grosso;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _iD_Iec;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _tipo_Produto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _checkIn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _checkOut;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _conta;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _tipoLancamento;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _barra;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _tipo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _codigoUpceUen;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _descricao;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _descricao_Estrageiro;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _unidade;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _descricaoComMotivoIsecao;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _iD_Modelo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _iD_Imposto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _iD_Categoria;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _iD_Armazem;

        /// <summary>
        /// The fields from _custo on mix two numeric types: these doubles and the decimals just
        /// below. C# has no implicit conversion between double and decimal, so arithmetic mixing
        /// CUSTO with TOTAL, for example, needs an explicit cast. Double can also carry binary
        /// rounding, such as 0.1 + 0.2 giving 0.30000000000000004.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _custo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _margem_Lucro;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _imposto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _preco;

        /// <summary>
        /// _desconto, _iva and _total are decimal, so a base-10 amount such as 0.1 is held exactly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _desconto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _iva;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _total;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _iD_Modulo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _preco_venda_para_voltar;

        /// <summary>
        /// _desconto_cartao and _preco_cartao are separate doubles; nothing here derives one from
        /// the other or from _preco.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _desconto_cartao;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _preco_cartao;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _stock_min;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _stock_max;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _preco_alternativo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _pvc_alternativo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _iD_Utilizador;

        /// <summary>
        /// _imagem keeps the reference it is given. The setter does not copy the array, so later
        /// writes to the caller's array show through IMAGEM.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte[] _imagem;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _lucro;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _preco_venda;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _lucro_parcial;

        /// <summary>
        /// Most fields from here to _preco_venda_a_partir_do_atendimento are int. The class does
        /// not restrict them to any range, so any int, including a negative one, is stored as
        /// given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _medida_m2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _servico;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _numero_serie;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _descricaonumeroserie;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _medida_balanca;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _confecionavel;

        /// <summary>
        /// _tempo_confecional is decimal while its neighbours are int, so a fractional value such
        /// as 1.5 is kept exactly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _tempo_confecional;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _servico_terceirizado;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _lote;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _vender;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _retahar_Produto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _retencao;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _qTD;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _preco_venda_a_partir_do_atendimento;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _percentagem;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _taxa;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _quantidade;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id_Motivo_Isencao;

        /// <summary>
        /// Every property below is a plain pass-through: the getter returns the field and the
        /// setter assigns value unchanged. Null strings, negative ids and out-of-range numbers are
        /// therefore all accepted.
        /// </summary>
        public int ID_PRODUTO { get => this._id_Produto; set => this._id_Produto = value; }
        public int ID_DOC { get => this._iD_Doc; set => this._iD_Doc = value; }
        public int ID_QUARTO { get => this._id_Quarto; set => this._id_Quarto = value; }
        public int ID_TARIFA { get => this._id_Tarifa; set => this._id_Tarifa = value; }
        public int ID_FORNECEDOR { get => this._iD_Fornecedor; set => this._iD_Fornecedor = value; }
        public int ID_COMPRA_FORNECEDOR { get => this._id_Compra_fornecedor; set => this._id_Compra_fornecedor = value; }
        public int ID_PROMOCAO_SERIE { get => this._id_Promocao_Serie; set => this._id_Promocao_Serie = value; }
        public bool INTEGRACAO { get => this._integracao; set => this._integracao = value; }
        public int ID_PRODUTO_SUBISTITUTO { get => this._iD_Produto_Subistituto; set => this._iD_Produto_Subistituto = value; }
        public int ID_PRODUTO_COMPOSICAO { get => this._iD_Produto_Composicao; set => this._iD_Produto_Composicao = value; }
        public int ID_PRODUTO_GROSSO { get => this._iD_produto_Grosso; set => this._iD_produto_Grosso = value; }
        public int ID_IEC { get => this._iD_Iec; set => this._iD_Iec = value; }
        public int TIPO_PRODUTO { get => this._tipo_Produto; set => this._tipo_Produto = value; }
        /// <summary>
        /// CHECKIN and CHECKOUT are strings, not date types. The class does no parsing or format
        /// check, so any text or null is kept as given.
        /// </summary>
        public string CHECKIN { get => this._checkIn; set => this._checkIn = value; }
        public string CHECKOUT { get => this._checkOut; set => this._checkOut = value; }
        public string CONTA { get => this._conta; set => this._conta = value; }
        public string TIPOLANCAMENTO { get => this._tipoLancamento; set => this._tipoLancamento = value; }
        public string BARRA { get => this._barra; set => this._barra = value; }
        public string TIPO { get => this._tipo; set => this._tipo = value; }
        /// <summary>
        /// CODIGOUPCUEN is backed by _codigoUpceUen, and the two spellings differ, so search by the
        /// field name when tracing it.
        /// </summary>
        public string CODIGOUPCUEN { get => this._codigoUpceUen; set => this._codigoUpceUen = value; }
        public string DESCRICAO { get => this._descricao; set => this._descricao = value; }
        public string DESCRICAOESTRAGEIRO { get => this._descricao_Estrageiro; set => this._descricao_Estrageiro = value; }
        public string UNIDADE { get => this._unidade; set => this._unidade = value; }
        public string DESCRICAO_COM_MOTIVO_ISECAO { get => this._descricaoComMotivoIsecao; set => this._descricaoComMotivoIsecao = value; }
        public int ID_MODELO { get => this._iD_Modelo; set => this._iD_Modelo = value; }
        public int ID_IMPOSTO { get => this._iD_Imposto; set => this._iD_Imposto = value; }
        public int ID_CATEGORIA { get => this._iD_Categoria; set => this._iD_Categoria = value; }
        public int ID_ARMAZEM { get => this._iD_Armazem; set => this._iD_Armazem = value; }
        public double CUSTO { get => this._custo; set => this._custo = value; }
        public double MARGEM_LUCRO { get => this._margem_Lucro; set => this._margem_Lucro = value; }
        public double IMPOSTO { get => this._imposto; set => this._imposto = value; }
        /// <summary>
        /// PRECO_BASE reads and writes _preco, not _preco_venda. PRECO_VENDA below is a separate
        /// value, and setting one never updates the other.
        /// </summary>
        public double PRECO_BASE { get => this._preco; set => this._preco = value; }
        public decimal DESCONTO { get => this._desconto; set => this._desconto = value; }
        public decimal IVA { get => this._iva; set => this._iva = value; }
        public decimal TOTAL { get => this._total; set => this._total = value; }
        public int ID_MODULO { get => this._iD_Modulo; set => this._iD_Modulo = value; }
        public double PRECO_VENDA_PARA_VOLTAR { get => this._preco_venda_para_voltar; set => this._preco_venda_para_voltar = value; }
        public double DESCONTO_CARTAO { get => this._desconto_cartao; set => this._desconto_cartao = value; }
        public double PRECO_CARTAO { get => this._preco_cartao; set => this._preco_cartao = value; }
        /// <summary>
        /// STOCK_MIN and STOCK_MAX are independent. Nothing checks that the minimum is at most the
        /// maximum, so a minimum of 10 and a maximum of 5 are stored as given.
        /// </summary>
        public int STOCK_MIN { get => this._stock_min; set => this._stock_min = value; }
        public int STOCK_MAX { get => this._stock_max; set => this._stock_max = value; }
        public double PRECO_ALTERNATIVO { get => this._preco_alternativo; set => this._preco_alternativo = value; }
        public double PVC_ALTERNATIVO { get => this._pvc_alternativo; set => this._pvc_alternativo = value; }
        public int ID_UTILIZADOR { get => this._iD_Utilizador; set => this._iD_Utilizador = value; }
        public byte[] IMAGEM { get => this._imagem; set => this._imagem = value; }
        /// <summary>
        /// LUCRO is not computed here. With CUSTO 100 and MARGEM_LUCRO 20 it still reads 0 until a
        /// caller assigns it, and the same holds for TOTAL, IVA and PRECO_VENDA.
        /// </summary>
        public double LUCRO { get => this._lucro; set => this._lucro = value; }
        public double PRECO_VENDA { get => this._preco_venda; set => this._preco_venda = value; }
        public int LUCRO_PARCIAL { get => this._lucro_parcial; set => this._lucro_parcial = value; }
        public int MEDIDA_M2 { get => this._medida_m2; set => this._medida_m2 = value; }
        public int SERVICO { get => this._servico; set => this._servico = value; }
        public int NUMERO_SERIE { get => this._numero_serie; set => this._numero_serie = value; }
        public string DESCRICAO_NUMERO_SERIE { get => this._descricaonumeroserie; set => this._descricaonumeroserie = value; }
        public int MEDIDA_BALANCA { get => this._medida_balanca; set => this._medida_balanca = value; }
        public int CONFECIONAVEL { get => this._confecionavel; set => this._confecionavel = value; }
        public decimal TEMPO_CONFECIONAL { get => this._tempo_confecional; set => this._tempo_confecional = value; }
        public int SERVICO_TERCEIRIZADO { get => this._servico_terceirizado; set => this._servico_terceirizado = value; }
        public int LOTE { get => this._lote; set => this._lote = value; }
        public int VENDER { get => this._vender; set => this._vender = value; }
        public int RETAHAR_PRODUTO { get => this._retahar_Produto; set => this._retahar_Produto = value; }
        public int RETENCAO { get => this._retencao; set => this._retencao = value; }
        /// <summary>
        /// QTD is an int and QUANTIDADE further down is a decimal, each with its own field. Setting
        /// QTD to 3 leaves QUANTIDADE at 0, and the other way round. A fractional amount such as
        /// 2.5 fits only in QUANTIDADE.
        /// </summary>
        public int QTD { get => this._qTD; set => this._qTD = value; }
        /// <summary>
        /// This property is an int, unlike the double PRECO_VENDA. Assigning a double to it needs
        /// an explicit cast, which truncates toward zero, so 12.75 becomes 12.
        /// </summary>
        public int PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO { get => this._preco_venda_a_partir_do_atendimento; set => this._preco_venda_a_partir_do_atendimento = value; }
        public decimal PERCENTAGEM { get => this._percentagem; set => this._percentagem = value; }
        public decimal TAXA { get => this._taxa; set => this._taxa = value; }
        public decimal QUANTIDADE { get => this._quantidade; set => this._quantidade = value; }
        /// <summary>
        /// ID_MOTIVO_ISENCAO is stored apart from DESCRICAO_COM_MOTIVO_ISECAO, and setting one does
        /// not fill in the other.
        /// </summary>
        public int ID_MOTIVO_ISENCAO { get => this._id_Motivo_Isencao; set => this._id_Motivo_Isencao = value; }
    }
}
