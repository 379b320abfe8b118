// Stand-in for `TabelasTMP`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.DocumentosEscolares.cs.
namespace BLL.Comercial
{
    internal static class TabelasTMP
    {
        public static readonly string CAIXA_ID = string.Empty;
        public static readonly string CATEGORIA = string.Empty;
        public static readonly string Cliente = string.Empty;
        public static readonly string ClienteCandidato = string.Empty;
        public static readonly string CLIENTEID = string.Empty;
        public static readonly string ClienteOpcaoEscolar = string.Empty;
        public static readonly string CODDOCUMENTO = string.Empty;
        public static readonly string CODIGO = string.Empty;
        public static readonly string Codigo_classe = string.Empty;
        public static readonly string CODPOS = string.Empty;
        public static readonly string CONTRATO_TRANSPORTE = string.Empty;
        public static readonly string Contribuinte = string.Empty;
        public static readonly string CREDITO = string.Empty;
        public static readonly string DATA = string.Empty;
        public static readonly string DATA_LIMIT = string.Empty;
        public static readonly string DATAENTREGA = string.Empty;
        public static readonly string DataHora = string.Empty;
        public static readonly string DataMatricula = string.Empty;
        public static readonly string DEBITO = string.Empty;
        public static readonly string DESCONTO = string.Empty;
        public static readonly string DESCRICAO = string.Empty;
        public static readonly string emitirfac = string.Empty;
        public static readonly string endereco = string.Empty;
        public static readonly string HASH = string.Empty;
        public static readonly string HORA = string.Empty;
        public static readonly string ID_Candidato = string.Empty;
        public static readonly string ID_CONTRATO_TRANSPORTE = string.Empty;
        public static readonly string Id_Matricula = string.Empty;
        public static readonly string ID_USUARIO_CAIXA = string.Empty;
        public static readonly string ID_UTILIZADOR = string.Empty;
        public static readonly string Id_Utilizador = string.Empty;
        public static readonly string IDCARRINHO = string.Empty;
        public static readonly string IDCLIENTE = string.Empty;
        public static readonly string IDMODULO = string.Empty;
        public static readonly string IDUSUARIO = string.Empty;
        public static readonly string IVA = string.Empty;
        public static readonly string KEYSTRING = string.Empty;
        public static readonly string LISTAPRECO = string.Empty;
        public static readonly string LUGARENTREGA = string.Empty;
        public static readonly string MOEDA = string.Empty;
        public static readonly string MOEDA_PADRAO = string.Empty;
        public static readonly string Municipio = string.Empty;
        public static readonly string Nif = string.Empty;
        public static readonly string NOME = string.Empty;
        public static readonly string NOME_MOEDA = string.Empty;
        public static readonly string NOME_MOEDA_ACTIVA = string.Empty;
        public static readonly string NOME_TIPO = string.Empty;
        public static readonly string NomeCompleto = string.Empty;
        public static readonly string NumeroBI = string.Empty;
        public static readonly string NumeroCandidatura = string.Empty;
        public static readonly string OBS = string.Empty;
        public static readonly string Obs1 = string.Empty;
        public static readonly string PAGAMENTO = string.Empty;
        public static readonly string PAGO = string.Empty;
        public static readonly string PAIS = string.Empty;
        public static readonly string PONTO_CAIXA = string.Empty;
        public static readonly string PR5 = string.Empty;
        public static readonly string PRECO = string.Empty;
        public static readonly string PRODUTO = string.Empty;
        public static readonly string QUANTIDADE = string.Empty;
        public static readonly string REFERENCIA = string.Empty;
        public static readonly string Residuo = string.Empty;
        public static readonly string RETENCAO = string.Empty;
        public static readonly string RRV = string.Empty;
        public static readonly string SALDO = string.Empty;
        public static readonly string separador = string.Empty;
        public static readonly string STOCKEM = string.Empty;
        public static readonly string TABELACARRINHO = string.Empty;
        public static readonly string TABELACARRINHO_PESSOA_ID = string.Empty;
        public static readonly string TABELACLIENTE = string.Empty;
        public static readonly string TABELACLIENTE_HRC = string.Empty;
        public static readonly string TABELACLIENTE_SALDOCREDITO = string.Empty;
        public static readonly string TABELAFACTURA = string.Empty;
        public static readonly string TABELAPRODUTO1 = string.Empty;
        public static readonly string TABELARESERVA = string.Empty;
        public static readonly string TABELAUTILIZADORES_SALDO_CLIENTE = string.Empty;
        public static readonly string TIPO = string.Empty;
        public static readonly string Tipo = string.Empty;
        public static readonly string TIPOCT = string.Empty;
        public static readonly string TIPOFR = string.Empty;
        public static readonly string TIPOGT = string.Empty;
        public static readonly string TIPONA = string.Empty;
        public static readonly string TOTAL = string.Empty;
        public static readonly string TOTALTAX = string.Empty;
        public static readonly string TROCO = string.Empty;
        public static readonly string VALOR = string.Empty;
        public static readonly string valor = string.Empty;
    }
}
