/*
 * Carries one DTO_ItemArmazem row in a flat, mutable shape: settable properties over private
 * fields hidden from the debugger, with no logic, validation or link between values. Identifiers
 * and counters are int, quantities are decimal, money amounts are double, and every date or time
 * value, including DATA_COMPRA, DATA_FABRICO, DATA_VENCIMENTO, DATA and HORA, is a String. Callers
 * fill only the properties they need; the rest keep defaults of 0 or null.
 */
using System;
using System.Diagnostics;

namespace MODEL.Comercial
{
    public class DTO_ItemArmazem
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _CODIGO;
        public String CODIGO
        {
            get { return _CODIGO; }
            set { _CODIGO = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID_COMPRA_FORNECEDOR;
        public int ID_COMPRA_FORNECEDOR
        {
            get { return _ID_COMPRA_FORNECEDOR; }
            set { _ID_COMPRA_FORNECEDOR = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _DESCRICAO;
        public String DESCRICAO
        {
            get { return _DESCRICAO; }
            set { _DESCRICAO = value; }
        }
        /// <summary>
        /// ID_PRATELEIRA, PISO, ID_PISO and ID_PRATELEIRA_CARRINHO are four separate ints; setting
        /// one never updates another.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID_PRATELEIRA;
        public int ID_PRATELEIRA
        {
            get { return _ID_PRATELEIRA; }
            set { _ID_PRATELEIRA = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _PISO;
        public int PISO
        {
            get { return _PISO; }
            set { _PISO = value; }
        }
        /// <summary>
        /// QTD and QTDACTUAL are separate decimal values and neither is derived from the other, so
        /// QTD 10 with QTDACTUAL 7 is kept exactly as given and any difference must be computed by
        /// the caller.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _QTD;
        public decimal QTD
        {
            get { return _QTD; }
            set { _QTD = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _QTDACTUAL;
        public decimal QTDACTUAL
        {
            get { return _QTDACTUAL; }
            set { _QTDACTUAL = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID_PRODUTO;
        public int ID_PRODUTO
        {
            get { return _ID_PRODUTO; }
            set { _ID_PRODUTO = value; }
        }
        /// <summary>
        /// ID_MODULO, like the other int keys, reads as 0 when never set, so a stored 0 and a
        /// missing value look the same.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID_MODULO;
        public int ID_MODULO
        {
            get { return _ID_MODULO; }
            set { _ID_MODULO = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID_ARMAZEM;
        public int ID_ARMAZEM
        {
            get { return _ID_ARMAZEM; }
            set { _ID_ARMAZEM = value; }
        }
        /// <summary>
        /// ID_ARMAZEM_DESTINO sits beside ID_ARMAZEM as its own int; both default to 0 when unset.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID_ARMAZEM_DESTINO;
        public int ID_ARMAZEM_DESTINO
        {
            get { return _ID_ARMAZEM_DESTINO; }
            set { _ID_ARMAZEM_DESTINO = value; }
        }
        /// <summary>
        /// ID_UTILIZADOR is int here but String in DTO_Imposto, so values do not copy across
        /// without conversion.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID_UTILIZADOR;
        public int ID_UTILIZADOR
        {
            get { return _ID_UTILIZADOR; }
            set { _ID_UTILIZADOR = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID_FORNECEDOR;
        public int ID_FORNECEDOR
        {
            get { return _ID_FORNECEDOR; }
            set { _ID_FORNECEDOR = value; }
        }
        /// <summary>
        /// PRECO and the amounts after it are double, unlike the decimal QTD and QTDACTUAL, so
        /// multiplying them needs a cast, and sums such as 0.1 + 0.2 can pick up binary rounding
        /// and give 0.30000000000000004.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _PRECO;
        public double PRECO
        {
            get { return _PRECO; }
            set { _PRECO = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _PRECO_VENDA;
        public double PRECO_VENDA
        {
            get { return _PRECO_VENDA; }
            set { _PRECO_VENDA = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _PRECO_BASE;
        public double PRECO_BASE
        {
            get { return _PRECO_BASE; }
            set { _PRECO_BASE = value; }
        }
        /// <summary>
        /// TOTAL_COMPRA and TOTAL_PAGO are stored values, not computed from PRECO and QTD; keeping
        /// them consistent is up to the code that sets them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _TOTAL_COMPRA;
        public double TOTAL_COMPRA
        {
            get { return _TOTAL_COMPRA; }
            set { _TOTAL_COMPRA = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _TOTAL_PAGO;
        public double TOTAL_PAGO
        {
            get { return _TOTAL_PAGO; }
            set { _TOTAL_PAGO = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _TIPO;
        public String TIPO
        {
            get { return _TIPO; }
            set { _TIPO = value; }
        }
        /// <summary>
        /// Dates are strings, so their format is whatever the caller writes, and comparing two of
        /// them compares text, not time: ordinally "10/02" sorts before "9/02".
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _DATA_COMPRA;
        public String DATA_COMPRA
        {
            get { return _DATA_COMPRA; }
            set { _DATA_COMPRA = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _LOTE;
        public String LOTE
        {
            get { return _LOTE; }
            set { _LOTE = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _DATA_FABRICO;
        public String DATA_FABRICO
        {
            get { return _DATA_FABRICO; }
            set { _DATA_FABRICO = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _DATA_VENCIMENTO;
        public String DATA_VENCIMENTO
        {
            get { return _DATA_VENCIMENTO; }
            set { _DATA_VENCIMENTO = value; }
        }
        /// <summary>
        /// USAR_ANTES_DE is an int, not a String like DATA_VENCIMENTO; the two are not kept in step
        /// here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _USAR_ANTES_DE;
        public int USAR_ANTES_DE
        {
            get { return _USAR_ANTES_DE; }
            set { _USAR_ANTES_DE = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _DATA;
        public String DATA
        {
            get { return _DATA; }
            set { _DATA = value; }
        }
        /// <summary>
        /// HORA is kept apart from DATA, so a point in time needs both strings read together.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _HORA;
        public String HORA
        {
            get { return _HORA; }
            set { _HORA = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID_PRATELEIRA_CARRINHO;
        public int ID_PRATELEIRA_CARRINHO
        {
            get { return _ID_PRATELEIRA_CARRINHO; }
            set { _ID_PRATELEIRA_CARRINHO = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID_PISO;
        public int ID_PISO
        {
            get { return _ID_PISO; }
            set { _ID_PISO = value; }
        }
    }
}
