/*
 * Holds the customer and session data for the invoice being built as one process-wide set of
 * static values. Each public property reads or writes its own static field, or is an
 * auto-property, with no checks or conversion. Nothing is kept per instance, so a value one caller
 * sets is seen by every later reader until someone overwrites it. This class has no member that
 * clears them all at once. Field initializers run once when the type is first used, so the
 * starting values are fixed then: zero for the numbers, false for the flags, and the return value
 * of each ae call for the strings.
 */
using ae = ad.ae;

namespace MODEL.Comercial

  {
  #pragma warning disable
 /// <summary>
 /// The class is not marked static, so it can be instantiated, but an instance holds no state of
 /// its own. Every member is reached through the type name, for example
 /// ClienteFacturaDTO.CLIENTEID.
 /// </summary>
 public class ClienteFacturaDTO
  {
 
   /// <summary>
   /// ivaOrgamSocial and contaCorrenteSaldoCartao are the only decimal amounts here. Both start at
   /// 0m and keep exact cents, so 10.10m stays 10.10, unlike the double amounts in the other DTOs.
   /// </summary>
   private static decimal ivaOrgamSocial = 0m;
   private static string idUsuarioFactura = ae.C();
   private static string nomeUsuarioFactura = ae.C();
   /// <summary>
   /// codigo, lote, endereco, municipio, pais and cliente start from other ae members instead of
   /// ae.C(), so their first values need not match those of the remaining strings.
   /// </summary>
   private static string codigo = ae.x();
   private static string lote = ae.X();


   private static string endereco = ae.Y();
   private static string municipio= ae.y();
   private static string pais = ae.Z();
   private static string cliente = ae.z();

   /// <summary>
   /// clienteId, idOrdenServico and idArmazemPos all start at 0, so a reader cannot tell a value
   /// that was never set from an explicit 0.
   /// </summary>
   private static int clienteId = 0;
   private static string observacao = ae.C();

   private static string tipoAgt = ae.C();
   
  
   private static string triagem = ae.C();
   private static string idConsulta = ae.C();
   private static string reserva = ae.C();
   private static string contribuinte = ae.C();
 
   private static string observacaoNotaCredito = ae.C();

   private static string ordenId= ae.C();
   private static string tipoCliente = ae.C();
   private static string docMesa= ae.C();

 
   private static decimal contaCorrenteSaldoCartao = 0m;
  
   private static string idTurno = ae.C();

   public static string CODIGO
    {
      get=>codigo;
      set => codigo = value;
    }
    
     public static string ENDERECO
    {
      get => endereco;
      set => endereco = value;
    }
 
    public static string PAIS
    {
      get => pais;
      set => pais = value;
    }
    

    public static string CLIENTE
    {
      get => cliente;
      set => cliente = value;
    }
   
    public static string MUNICIPIO
    {
      get => municipio;
      set => municipio = value;
    }
 
    public static string IDUSUARIOFACTURA
    {
      get => idUsuarioFactura;
      set => idUsuarioFactura = value;
    }
   
   

    public static int CLIENTEID
    {
      get => clienteId;
      set => clienteId = value;
    }
  

    public static string OBSERVACAO
     {
       get=> observacao;
       set => observacao = value;
     }

    public static string RESERVA
    {
      get=> reserva;
      set => reserva= value;
    }
    public static string CONTRIBUINTE
       {
         get=>contribuinte;
         set =>contribuinte=value;
       }

    public static string OBSERVACAO_NOTA_CREDITO
    {
      get=>observacaoNotaCredito;
      set=>observacaoNotaCredito = value;
    }

    /// <summary>
    /// The GLOBAL, CARTAOCLIENTE and CONTACOORENTECARTAO flags start false. Once a caller sets one,
    /// it stays set for every later invoice until a caller sets it back.
    /// </summary>
    static private bool isGlobal = false;

    static public bool GLOBAL
    {
      get =>isGlobal;
      set =>isGlobal = value;
    }
    static private bool cartaoCliente=false;

    public static bool CARTAOCLIENTE
    {
      get =>cartaoCliente;
      set=>cartaoCliente = value;
    }
    static private bool contaCorrenteCartao = false;

    public static bool CONTACOORENTECARTAO
    {
      get =>contaCorrenteCartao;
      set =>contaCorrenteCartao = value;
    }
 
    public static decimal CONTACOORENTESALDOCARTAO 
    
        {
           get =>contaCorrenteSaldoCartao;
           set=>contaCorrenteSaldoCartao = value;
        }
    public static string IDCONSULTA
    {
      get => idConsulta;
      set =>idConsulta = value;
    }

    public static string LOTE
    {
      get=>lote;
      set =>lote=value;

    }

    public static string TRIAGEM
    {
      get => triagem;
       set=>triagem = value;
    }
    public static string ORDENID
    {
      get=>ordenId;
      set=>ordenId = value;
    }
    public static string TipoCliente
     {
      get=>tipoCliente;
       set => tipoCliente=value;
     }
    static private int idOrdenServico = 0;
    public static int ID_ORDENSERVICO
    {
      get=>idOrdenServico;
      set=>idOrdenServico = value;
    }
    // The state a finished invoice is saved with (POSBLL.VendaManual.cs: VenderFT_FR_GR_GTManual); nothing in this source sets it.
    public static string ESTADOFACTURAFINALIZADO { get; set; }
    public static string NOMEUSUARIOFACTURA
    {
      get => nomeUsuarioFactura;
       set=>nomeUsuarioFactura = value;
    }
     public static string DocMesa
    {
      get => docMesa;
       set=>docMesa = value;
    }

  public static string IDTURNO
    {
      get => idTurno;
      set => idTurno=value;
    }

    public static decimal IvaOrgamSocial
    {
      get => ivaOrgamSocial;
      set => ivaOrgamSocial = value;
    }
   private static int idArmazemPos = 0;
   public static int ID_ArmazemPOS
    {
      get => idArmazemPos;
      set=>idArmazemPos = value;
    }
    public static string TIPOAGT
     {
       get => tipoAgt;
        set => tipoAgt = value;
     }

    /// <summary>
    /// Sales base the invoice is registered under (BASE_VENDA, bll_POSServico).
    /// </summary>
    public static string NomeBaseVenda { get; set; }

   

  }
}
