// Stand-in for `Base`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.ConversaoEAnulacaoParcial.cs.
namespace BLL.Comercial
{
    internal static class Base
    {
        public static class acesso_bll
        {
            public static readonly string CampoPK = string.Empty;
            public static readonly string FormatoDeDataUS = string.Empty;
            public static readonly string Letra_Y = string.Empty;
            public static readonly string Nulo = string.Empty;
            public static readonly string PagAnulado = string.Empty;
            public static string ReturnEmpresaNIF() => string.Empty;
            public static string ReturnNomeFuncionarioLogado() => string.Empty;
            public static readonly string SepararDecimalAlertaFacturaParaXML = string.Empty;
            public static class Tabela
            {
                public static readonly string Factura = string.Empty;
                public static readonly string pagAnuladas = string.Empty;
                public static readonly string Produto = string.Empty;
                public static readonly string Usuario = string.Empty;
            }
            public static readonly string Tabela_Armazem_Produto = string.Empty;
            public static readonly string Tb_FT = string.Empty;
            public static readonly string VistaDinheiro = string.Empty;
        }
        public static class DAL
        {
            public static class DAL_campos
            {
                public static class Configuracao
                {
                    public static readonly string IdModulo = string.Empty;
                }
                public static readonly FacturaCampos Factura = new FacturaCampos();
                public class FacturaCampos
                {
                    public readonly string Codigo = string.Empty;
                    public readonly string Credito = string.Empty;
                    public readonly string Data = string.Empty;
                    public readonly string DataVencimento = string.Empty;
                    public readonly string Debito = string.Empty;
                    public readonly string Desconto = string.Empty;
                    public readonly string Descricao = string.Empty;
                    public readonly string DocumentoAnulado = string.Empty;
                    public readonly string Factura = string.Empty;
                    public readonly string Hash = string.Empty;
                    public readonly string IdArmazem = string.Empty;
                    public readonly string IdCliente = string.Empty;
                    public readonly string IdUsuario = string.Empty;
                    public readonly string IdUsuarioFactura = string.Empty;
                    public readonly string IdVendedor = string.Empty;
                    public readonly string Iva = string.Empty;
                    public readonly string KeyPrimaria = string.Empty;
                    public readonly string MotivoAnulacao = string.Empty;
                    public readonly string N_Documento = string.Empty;
                    public readonly string NContribuinte = string.Empty;
                    public readonly string NContribuinteCliente = string.Empty;
                    public readonly string NomeCliente = string.Empty;
                    public readonly string NomeProduto = string.Empty;
                    public readonly string NomeUsuario = string.Empty;
                    public readonly string NomeVendedor = string.Empty;
                    public readonly string NOrdem = string.Empty;
                    public readonly string ObserncaoNC = string.Empty;
                    public readonly string Observacao = string.Empty;
                    public readonly string RestoPagar = string.Empty;
                    public readonly string Tipo = string.Empty;
                    public readonly string Total = string.Empty;
                    public readonly string Valor = string.Empty;
                }
                public static readonly HoraCampos Hora = new HoraCampos();
                public class HoraCampos
                {
                    public readonly string Hora = string.Empty;
                }
                public static class ItemFactura
                {
                    public static readonly string CodigoProduto = string.Empty;
                    public static readonly string Desconto1 = string.Empty;
                    public static readonly string IdVendedores = string.Empty;
                    public static readonly string IVA1 = string.Empty;
                    public static readonly string NFactura = string.Empty;
                    public static readonly string PVP2 = string.Empty;
                    public static readonly string Quantidade = string.Empty;
                }
                public static class PagamentosAnulados
                {
                    public static readonly string TipoPagamento = string.Empty;
                    public static readonly string TipoPagamentoAnulado = string.Empty;
                }
                public static class Produto
                {
                    public static readonly string CodigoBarras = string.Empty;
                    public static readonly string Quantidade = string.Empty;
                }
                public static class Usuario
                {
                    public static readonly string IdArmazem = string.Empty;
                }
            }
            public static class DAL_Guardar
            {
                public static readonly string actualizaqtdPortabela = string.Empty;
                public static readonly string Actualizarproduto = string.Empty;
                public static readonly string InserirDocComparamentro = string.Empty;
                public static readonly string Inserirdocumentos = string.Empty;
                public static readonly string InserirpagAnuladas = string.Empty;
            }
        }
    }
}
