/*
 * Holds one line of an entry cart as a plain mutable object. Each property reads or writes its
 * private field with no checks, so the class stores whatever a caller puts in and computes
 * nothing. Ids and counters start at 0, amounts and quantities at 0.00, and strings at null.
 */
namespace MODEL.Comercial

  {
  #pragma warning disable
public class DTO_CarrinhoEntrada
   {
    private string eliminarArea;
    private int idCarrinhoEntrada = 0;
    private string descricao;
    /// <summary>
    /// Amounts and quantities are double, so arithmetic on them can carry binary rounding error:
    /// 0.1 + 0.2 gives 0.30000000000000004, not 0.3.
    /// </summary>
    private double custo = 0.00;
    private double precoBase = 0.00;
    private double ivaFornecedor = 0.00;
    private double precoVenda =0.00;
    private double qtd = 0.00;
    private double qtdDoc = 0.00;
    /// <summary>
    /// TOTAL is stored, not computed, so changing QTD or PRECO_Venda leaves it as it was.
    /// </summary>
    private double total = 0.00;
    private int idModulo = 0;
    private int idUtilizador = 0;
    private int idProduto = 0;
    private int idImposto = 0;
    private int idMotivoIsencao = 0;
    /// <summary>
    /// alterar is an int, not a bool, so any number can be stored, and this class gives no meaning
    /// to particular values.
    /// </summary>
    private int alterar= 0;

    private int idFornecedor = 0;
    private string area;
    private double iva = 0.00;
    private string lote;
    /// <summary>
    /// Both dates are plain strings, so their format is whatever the caller writes, and no parsing
    /// or ordering check happens here.
    /// </summary>
    private string dataFabrico;
    private string dataVencimento;
    private string referencia;
    /// <summary>
    /// usarAntesDe is an int kept apart from the dataVencimento string, and setting one does not
    /// change the other.
    /// </summary>
    private int usarAntesDe = 0;
        #region "Properties"
       public string ELIMINARAREA
        {
          get=>eliminarArea;
          set=>eliminarArea = value;
        }
        public int ID_CARRINHO_ENTRADA
        {
          get =>idCarrinhoEntrada; 
          set=>idCarrinhoEntrada = value;
        }
        public string DESCRICAO
        {
           get => descricao;
           set=>descricao = value;
        }  
        public double CUSTO 
        {
            get => custo;
            set=>custo = value;
        }
        public double PRECO_BASE 
        {
            get => precoBase;
            set => precoBase=value;
        }
        public double IVA_FORNECEDOR
        {
          get =>ivaFornecedor;
          set=>ivaFornecedor = value;
        }

        public double PRECO_Venda
        {
          get =>precoVenda;
          set=>precoVenda= value;
        }

        public double QTD 
        {
           get =>qtd;
           set => qtd = value;
        }
        public double QTDDOC 
        {
           get =>qtdDoc;
           set=>qtdDoc = value;
        }

        public double TOTAL
        {
           get =>total;
           set=>total=value;
        }
        public int ID_MODULO
        {
          get =>idModulo;
          set=>idModulo= value;
        }
        public int ID_UTILIZADOR 
        {
           get => idUtilizador;
           set => idUtilizador = value;
        }

        public int ID_PRODUTO
        {
           get => idProduto;
           set=>idProduto = value;
        }
        public int ID_IMPOSTO
        {
           get => idImposto;
           set=> idImposto = value;
        }
        public int ID_MOTIVO_ISENCAO
        {
          get => idMotivoIsencao;
          set => idMotivoIsencao = value;
        }
        public int ALTERAR 
        {
          get => alterar;
          set => alterar = value;
        }
        public int ID_FORNECEDOR
        {
          get =>idFornecedor;
          set=>idFornecedor = value;
        }
      public string AREA
        {
          get=>area;
          set =>area = value;
        }

      public double IVA 
        {
          get=>iva;
          set=>iva = value;
        }

      public string LOTE 
        {
          get=>lote;
          set=>lote = value;
        }
    public string DATA_FABRICO 
        {
          get=>dataFabrico;
          set=>dataFabrico=value;
        }
    public string DATA_VENCIMENTO 
        {
          get=>dataVencimento;
          set=>dataVencimento = value;
        }
    public string REFERENCIA 
        {
          get=>referencia;
          set=>referencia = value;
        }
    public int USAR_ANTES_DE 
        {
          get=>usarAntesDe;
          set=>usarAntesDe=value;
        }
        #endregion
    }
}
