/*
 * Holds one row of report data as a flat set of independent values, read and written through plain
 * get and set accessors that only copy to and from private backing fields. No setter validates,
 * converts or links one value to another, so whatever a caller assigns is returned unchanged. Text
 * values start as null and numeric values start at zero, because the empty constructor sets
 * nothing. Dates and times are kept as strings, so their format is whatever the writer supplies.
 * The single computed member, TOTAL, reads three of the stored numbers each time it is read and
 * stores nothing itself.
 */
namespace MODEL.Comercial.Relatorios
{
    /// <summary>
    /// Every member can be set in any order, since no property depends on another at assignment
    /// time. TOTAL is recalculated on each read as QTD * PRECO_UNI - DESCONTO. For example, QTD 3
    /// and PRECO_UNI 10.50 with DESCONTO 2 give 31.50 - 2 = 29.50. With nothing set, all three are
    /// zero and TOTAL is 0. A DESCONTO larger than the product gives a negative result, because no
    /// lower bound is applied. TAXA, TOTAL_IVA, MULTA and VALOR take no part in this sum. Decimal
    /// arithmetic throws OverflowException if the product or difference exceeds the decimal range.
    /// </summary>
    public class DTO_ItensDocumentos
    {
        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _ID_ITENS_DOCUMENTOS;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string ID_ITENS_DOCUMENTOS { get => _ID_ITENS_DOCUMENTOS; set => _ID_ITENS_DOCUMENTOS = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _DESCRICAO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string DESCRICAO { get => _DESCRICAO; set => _DESCRICAO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _DESCRICAO_COM_MOTIVO_ISECAO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string DESCRICAO_COM_MOTIVO_ISECAO { get => _DESCRICAO_COM_MOTIVO_ISECAO; set => _DESCRICAO_COM_MOTIVO_ISECAO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _COMUNHAO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string COMUNHAO { get => _COMUNHAO; set => _COMUNHAO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _BATIZADO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string BATIZADO { get => _BATIZADO; set => _BATIZADO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _NOME;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string NOME { get => _NOME; set => _NOME = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _CURSO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string CURSO { get => _CURSO; set => _CURSO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _ESTADO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string ESTADO { get => _ESTADO; set => _ESTADO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _CASA;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string CASA { get => _CASA; set => _CASA = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _RUA;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string RUA { get => _RUA; set => _RUA = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _FILHOS;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string FILHOS { get => _FILHOS; set => _FILHOS = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _PROPIETARIO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string PROPIETARIO { get => _PROPIETARIO; set => _PROPIETARIO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _CONDOMINIO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string CONDOMINIO { get => _CONDOMINIO; set => _CONDOMINIO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _HORA_INICIO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string HORA_INICIO { get => _HORA_INICIO; set => _HORA_INICIO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _DATA_INICIO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string DATA_INICIO { get => _DATA_INICIO; set => _DATA_INICIO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _DATA_FIM;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string DATA_FIM { get => _DATA_FIM; set => _DATA_FIM = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _TIPO_EVENTO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string TIPO_EVENTO { get => _TIPO_EVENTO; set => _TIPO_EVENTO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _RESPONSAVEL;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string RESPONSAVEL { get => _RESPONSAVEL; set => _RESPONSAVEL = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _HORA_FIM;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string HORA_FIM { get => _HORA_FIM; set => _HORA_FIM = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _FORMA_ENTREGA;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string FORMA_ENTREGA { get => _FORMA_ENTREGA; set => _FORMA_ENTREGA = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _QTD;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal QTD { get => _QTD; set => _QTD = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _NUMERO_CONVIDADOS;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal NUMERO_CONVIDADOS { get => _NUMERO_CONVIDADOS; set => _NUMERO_CONVIDADOS = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _PRECO_UNI;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal PRECO_UNI { get => _PRECO_UNI; set => _PRECO_UNI = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _ARRECADAR;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal ARRECADAR { get => _ARRECADAR; set => _ARRECADAR = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _VALOR;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal VALOR { get => _VALOR; set => _VALOR = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _DESCONTO;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal DESCONTO { get => _DESCONTO; set => _DESCONTO = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _TAXA;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal TAXA { get => _TAXA; set => _TAXA = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _TOTAL_IVA;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal TOTAL_IVA { get => _TOTAL_IVA; set => _TOTAL_IVA = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _MULTA;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal MULTA { get => _MULTA; set => _MULTA = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _UNI;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string UNI { get => _UNI; set => _UNI = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _ARMAZEM;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string ARMAZEM { get => _ARMAZEM; set => _ARMAZEM = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _SALDO;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal SALDO { get => _SALDO; set => _SALDO = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _CARTAO;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal CARTAO { get => _CARTAO; set => _CARTAO = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _STOCK_MINIMO;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal STOCK_MINIMO { get => _STOCK_MINIMO; set => _STOCK_MINIMO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _DATA;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string DATA { get => _DATA; set => _DATA = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _HORA;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string HORA { get => _HORA; set => _HORA = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _CUSTO;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal CUSTO { get => _CUSTO; set => _CUSTO = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _PRECO;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal PRECO { get => _PRECO; set => _PRECO = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _ANTERIOR;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal ANTERIOR { get => _ANTERIOR; set => _ANTERIOR = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _ENTRADAS;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal ENTRADAS { get => _ENTRADAS; set => _ENTRADAS = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _SAIDAS;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal SAIDAS { get => _SAIDAS; set => _SAIDAS = value; }

        /// <summary>
        /// Descrição: decimal
        /// </summary>
        private decimal _STOCK;
        /// <summary>
        /// Descrição: decimal
        /// </summary>
        public decimal STOCK { get => _STOCK; set => _STOCK = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _UTILIZADOR;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string UTILIZADOR { get => _UTILIZADOR; set => _UTILIZADOR = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _CATEGORIA;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string CATEGORIA { get => _CATEGORIA; set => _CATEGORIA = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _CARGO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string CARGO { get => _CARGO; set => _CARGO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _SALARIO_BASE;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string SALARIO_BASE { get => _SALARIO_BASE; set => _SALARIO_BASE = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _TERMINO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string TERMINO { get => _TERMINO; set => _TERMINO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _INICIO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string INICIO { get => _INICIO; set => _INICIO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _CLIENTE;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string CLIENTE { get => _CLIENTE; set => _CLIENTE = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _QUARTO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string QUARTO { get => _QUARTO; set => _QUARTO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _TIPO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string TIPO { get => _TIPO; set => _TIPO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _CHECKIN;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string CHECKIN { get => _CHECKIN; set => _CHECKIN = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _CHECKOUT;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string CHECKOUT { get => _CHECKOUT; set => _CHECKOUT = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _CAMAREIRA;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string CAMAREIRA { get => _CAMAREIRA; set => _CAMAREIRA = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _OBS;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string OBS { get => _OBS; set => _OBS = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _MATRICULA;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string MATRICULA { get => _MATRICULA; set => _MATRICULA = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _DATA_ENTRADA;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string DATA_ENTRADA { get => _DATA_ENTRADA; set => _DATA_ENTRADA = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _HORA_ENTRADA;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string HORA_ENTRADA { get => _HORA_ENTRADA; set => _HORA_ENTRADA = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _SITUACAO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string SITUACAO { get => _SITUACAO; set => _SITUACAO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _DATA_SAIDA;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string DATA_SAIDA { get => _DATA_SAIDA; set => _DATA_SAIDA = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _TARIFA;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string TARIFA { get => _TARIFA; set => _TARIFA = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _REFERENCIA;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string REFERENCIA { get => _REFERENCIA; set => _REFERENCIA = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _MOVIMENTO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string MOVIMENTO { get => _MOVIMENTO; set => _MOVIMENTO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _CONSULTA;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string CONSULTA { get => _CONSULTA; set => _CONSULTA = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _PACIENTE;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string PACIENTE { get => _PACIENTE; set => _PACIENTE = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _PERIORIDADE;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string PERIORIDADE { get => _PERIORIDADE; set => _PERIORIDADE = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _CODIGO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string CODIGO { get => _CODIGO; set => _CODIGO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _TERCIARIO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string TERCIARIO { get => _TERCIARIO; set => _TERCIARIO = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _IDADE;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string IDADE { get => _IDADE; set => _IDADE = value; }

        /// <summary>
        /// Descrição: string
        /// </summary>
        private string _GENERO;
        /// <summary>
        /// Descrição: string
        /// </summary>
        public string GENERO { get => _GENERO; set => _GENERO = value; }

        /// <summary>
        /// Descrição: int
        /// </summary>
        private int _TOTAL_MATRICULADOS;
        /// <summary>
        /// Descrição: int
        /// </summary>
        public int TOTAL_MATRICULADOS { get => _TOTAL_MATRICULADOS; set => _TOTAL_MATRICULADOS = value; }

        /// <summary>
        /// Descrição: int
        /// </summary>
        private int _TOTAL_DESISTENTES;
        /// <summary>
        /// Descrição: int
        /// </summary>
        public int TOTAL_DESISTENTES { get => _TOTAL_DESISTENTES; set => _TOTAL_DESISTENTES = value; }

        /// <summary>
        /// Descrição: int
        /// </summary>
        private int _ACTUAL;
        /// <summary>
        /// Descrição: int
        /// </summary>
        public int ACTUAL { get => _ACTUAL; set => _ACTUAL = value; }
        
        /// <summary>
        /// Descrição: decimal 
        /// </summary>
        public decimal TOTAL { get { return QTD * PRECO_UNI - DESCONTO; } }

        /// <summary>
        /// Construtor
        /// </summary>
        public DTO_ItensDocumentos()
        {
        }
    }
}
