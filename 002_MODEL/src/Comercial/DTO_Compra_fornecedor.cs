/*
 * Holds one purchase line as a plain mutable object. Each property reads or writes its private
 * field directly, so the class validates nothing and derives no value from another. Ids start at
 * 0, amounts at 0.00 or 0m, and strings at null.
 */
namespace MODEL.Comercial

  {
  #pragma warning disable
public class DTO_Compra_fornecedor
   {
    private int idCompraFornecedor = 0;
    private int idFornecedor = 0;
    /// <summary>
    /// ID_LOTE and the LOTE string are stored separately, and the class keeps no link between them.
    /// </summary>
    private int idLote = 0;
    private double preco = 0.00;
    private double precoVenda = 0.00;
    private double precoBase = 0.00;
    private int idProduto = 0;
    private int idArmazem = 0;
    private string descricao;
    private double qtd = 0.00;
    /// <summary>
    /// qtdDoc is decimal while qtd is double. C# has no implicit conversion between these types, so
    /// code that combines QTD and QTDDOC needs an explicit cast, for example (decimal)QTD.
    /// </summary>
    private decimal qtdDoc = 0m;
    /// <summary>
    /// TOTAL_COMPRA and TOTAL_PAGO are independent stored values. Nothing here computes either one
    /// from PRECO and QTD or from the other.
    /// </summary>
    private double totalCompra = 0.00;
    private double totalPago = 0.00;
    private int idUtilizador = 0;
    private string tipo;
    /// <summary>
    /// The purchase, manufacture and expiry dates are strings, so no parsing or format check
    /// happens when they are set.
    /// </summary>
    private string dataCompra;
    private string lote;
    private string dataFabrico;
    private string dataVencimento;
    private int usarAntesDe = 0;
    private string numeroFatura;
    private int idDocumento = 0;
    private string documento;
    private double iva = 0.00;
    /// <summary>
    /// iva and ivaDedutivel are separate stored doubles, and neither is derived from the price
    /// fields or from the other.
    /// </summary>
    private double ivaDedutivel = 0.00;
    private int idModulo = 0;
    private int idProdutoFornecedor = 0;
        #region "Properties"
       public int ID_COMPRA_FORNECEDOR
        {
          get =>idCompraFornecedor; 
          set =>idCompraFornecedor=value;
        }
        public int ID_FORNECEDOR
        {
          get =>idFornecedor;
          set=>idFornecedor = value;
        }
        public int ID_LOTE 
        {
            get => idLote;
            set=>idLote = value;
        }
        public double PRECO 
        {
            get => preco;
            set => preco=value;
        }
        public double PRECO_VENDA 
        {
          get =>precoVenda;
          set=>precoVenda = value;
        }
        public double PRECO_BASE 
        {
            get => precoBase;
            set=>precoBase = value;
        }
        public int ID_PRODUTO
        {
          get =>idProduto;
          set=>idProduto= value;
        }

        public int ID_ARMAZEM 
        {
           get =>idArmazem;
           set => idArmazem = value;
        }

        public string DESCRICAO 
        {
           get =>descricao;
           set => descricao = value;
        }
        public double QTD 
        {
           get =>qtd;
           set =>qtd = value;
        }
        public decimal QTDDOC 
        {
           get =>qtdDoc;
           set=>qtdDoc = value;
        }

        public double TOTAL_COMPRA
        {
           get =>totalCompra;
           set=>totalCompra=value;
        }
        public double TOTAL_PAGO
        {
          get =>totalPago;
          set=>totalPago = value;
        }
        public int ID_UTILIZADOR
        {
          get =>idUtilizador;
          set=>idUtilizador= value;
        }
        public string TIPO 
        {
           get => tipo;
           set => tipo = value;
        }

        public string DATA_COMPRA
        {
           get => dataCompra;
           set=>dataCompra = value;
        }
        public string LOTE  
        {
           get => lote;
           set=>lote = value;
        }
        public string DATA_FABRICO 
        {
          get => dataFabrico;
          set => dataFabrico = value;
        }
        public string DATA_VENCIMENTO
        {
          get => dataVencimento;
          set => dataVencimento = value;
        }
        public int USAR_ANTES_DE
        {
          get =>usarAntesDe;
          set => usarAntesDe = value;
        }
        public string NUMERO_FATURA 
        {
          get=>numeroFatura;
          set=>numeroFatura = value;
        }
        public int ID_DOCUMENTO
        {
          get =>idDocumento;
          set=>idDocumento = value;
        }
      public string DOCUMENTO
        {
          get=>documento;
          set =>documento = value;
        }
      public double IVA
        {
          get=>iva;
          set=>iva = value;
        }
      public double IVA_DEDUTIVEL
        {
          get=>ivaDedutivel;
          set=>ivaDedutivel = value;
        }
      public int ID_MODULO
        {
          get=>idModulo;
          set=>idModulo=value;
        }
      public int ID_PRODUTO_FORNECEDOR
        {
          get=>idProdutoFornecedor;
          set=>idProdutoFornecedor=value;
        }
        #endregion
    }
}
