// Stand-in for `dbComercial`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Hoteleiro/POSHOTELEIRO_BLL.cs.
namespace BLL.Hoteleiro
{
    // Fatura_de_proforma, Sistema, Tipo_de_artigo are both read as a value and called as a method.
    // The value is a field of this class and the method stands in dbComercialChamadas, which it
    // derives from: a call leaves the field out of the lookup and finds the method.
    internal class dbComercial : dbComercialChamadas
    {
        private dbComercial() { }
        public static readonly string Adress = string.Empty;
        public static string Aplica_o_iva() => string.Empty;
        public static string avisoquantidade() => string.Empty;
        public static readonly string Casas_decimais = string.Empty;
        public static readonly string Check_In = string.Empty;
        public static readonly string Check_Out = string.Empty;
        public static readonly string Cliente = string.Empty;
        public static readonly string CodArtigoUpHosteleiro = string.Empty;
        public static readonly string Credito = string.Empty;
        public static readonly string Custo_total = string.Empty;
        public static readonly string Data_de_ingresso = string.Empty;
        public static readonly string Data_de_nascimento = string.Empty;
        public static readonly string Data_e_hora = string.Empty;
        public static readonly string Debito = string.Empty;
        public static readonly string Desconto = string.Empty;
        public static readonly string Desconto1 = string.Empty;
        public static readonly string Descricao = string.Empty;
        public static readonly string Designacao = string.Empty;
        public static readonly string Designacao1 = string.Empty;
        public static readonly string Encriptar = string.Empty;
        public static string Espaco() => string.Empty;
        public static readonly string Estado = string.Empty;
        public static string Fatura() => string.Empty;
        public static string Fatura_de_proforma1() => string.Empty;
        public static readonly string Id = string.Empty;
        public static readonly string ID_ARMAZEM = string.Empty;
        public static readonly string ID_Armazem = string.Empty;
        public static readonly string Id_Armazem = string.Empty;
        public static readonly string ID_ARTIGO = string.Empty;
        public static readonly string ID_Artigo = string.Empty;
        public static readonly string ID_Cliente = string.Empty;
        public static readonly string ID_Fatura = string.Empty;
        public static readonly string ID_ITEM = string.Empty;
        public static readonly string ID_MODULO = string.Empty;
        public static readonly string ID_MOEDA = string.Empty;
        public static readonly string ID_Pais = string.Empty;
        public static readonly string ID_Tabela = string.Empty;
        public static readonly string Id_Utilizador = string.Empty;
        public static readonly string IdTarifa = string.Empty;
        public static readonly string Imposto = string.Empty;
        public static readonly string L = string.Empty;
        public static readonly string Lugar_da_Entrega = string.Empty;
        public static readonly string M = string.Empty;
        public static readonly string Municipio = string.Empty;
        public static string N() => string.Empty;
        public static string NC() => string.Empty;
        public static readonly string OBS = string.Empty;
        public static readonly string Pais = string.Empty;
        public static readonly string Parent_Id = string.Empty;
        public static readonly string PRECO_VENDA = string.Empty;
        public static readonly string PREÇO = string.Empty;
        public static readonly string Proveniencia = string.Empty;
        public static readonly string QUANTIDADE = string.Empty;
        public static string quantidadeigual0() => string.Empty;
        public static readonly string Servico = string.Empty;
        public static string SqlCalcularStockdeProduto() => string.Empty;
        public static string SqlCalcularStockdeProduto1() => string.Empty;
        public static string SqlTotal() => string.Empty;
        public static string SqlTotal1() => string.Empty;
        public static readonly string Testo = string.Empty;
        public static readonly string Tipo = string.Empty;
        public static readonly string Titulo = string.Empty;
        public static readonly string Total = string.Empty;
        public static readonly string Troco = string.Empty;
        public static readonly string Turno = string.Empty;
        public static readonly string Valor_da_divida = string.Empty;
        public static readonly string valor_operacao_desc = string.Empty;
        public static readonly string Vazio = string.Empty;
        public static readonly new string Fatura_de_proforma = string.Empty;
        public static readonly new string Sistema = string.Empty;
        public static readonly new string Tipo_de_artigo = string.Empty;
    }

    internal class dbComercialChamadas
    {
        protected dbComercialChamadas() { }
        public static string Fatura_de_proforma() => string.Empty;
        public static string Sistema() => string.Empty;
        public static string Tipo_de_artigo() => string.Empty;
    }
}
