// Namespaces that `using` lines of the first commit name but that no code provides and from which
// no type is taken: declared empty here so the using lines resolve. Compiled into every part.

// 003_DALConfiguracao
namespace BRIBERIX { }
namespace OfflineSoftwareSyncKey { }
namespace DAL.Tabelas_extra { }
namespace DAL.FacturaRapida { }
namespace MODEL.Rh { }
namespace MODEL.NIF { }
namespace MODEL.Documentacao { }
namespace MODEL.Configuracao.CBM { }

// 006_BLL Comercial (using lines only)
namespace AbstractAcessLayer { }
namespace BLL.Base { }
namespace BLL.bll_produtos { }
namespace BLL.Clientes { }
namespace BLL.Comercial.CarrinhoCompra { }
namespace BLL.Comercial.Contrato { }
namespace BLL.Comercial.FacturacaoLogistica { }
namespace BLL.Comercial.NC { }
namespace BLL.Comercial.Units { }
namespace BLL.Comercial.VendasFt { }
namespace BLL.Config { }
namespace BLL.configuracao { }
namespace BLL.financas { }
namespace BLL.Logistica { }
namespace BLL.Modulos { }
namespace BLL.Modulos.Pickup { }
namespace BLL.PagamentoExterno { }
namespace BLL.pers { }
namespace BLL.pers.persis_produtos { }
namespace BLL.Produto { }
namespace BLL.Stock { }
namespace BLL.Stocks { }
namespace BLL.SuporteBLL { }
namespace BLL.VendasFT { }
namespace CamadaDados { }
namespace dal { }
namespace DAL.Administrativo { }
namespace DAL.Configuracao.Formulario { }
namespace DAL.DAL_encripta { }
namespace DAL.Estoque { }
namespace DAL.Outros { }
namespace DAL.Pedidos { }
namespace DAL.SQL { }
namespace DAL.Stock { }
namespace MODEL.Administração { }
namespace MODEL.bll_produtos { }
namespace MODEL.ClassesJSON { }
namespace MODEL.Comercial.Credito { }
namespace MODEL.Comercial.POS { }
namespace MODEL.Comercial.Query { }
namespace MODEL.Contabilidade.Saft { }
namespace MODEL.ContabilidadeTesouraria { }
namespace MODEL.Estoque { }
namespace MODEL.FacturacaoLogistica { }
namespace MODEL.Logistica { }
namespace MODEL.logs { }
namespace MODEL.Marketing { }
namespace MODEL.ModeloFaturacao { }
namespace MODEL.Modulos.Pickup { }
namespace MODEL.Modulos.Pickup.DTO_pickup.Reservas { }
namespace MODEL.Modulos.Stock { }
namespace MODEL.Propriedade { }
namespace MODEL.Stock { }
namespace MODEL.Stocks { }
namespace MODEL.Suporte { }
// named in using lines of RH/BLL_Geral.cs, which a Comercial file needs
namespace BLL.Faturacao { }
namespace MODEL.Entidades { }

// 006_BLL Contabilidade, Tesouraria, Imobilizado (using lines only). BLL.Funcoes and BLL.Recursos are
// not declared: `Funcoes.bru` and `Recursos.msg` inside BLL would bind to them; those using lines go.
namespace BLL.Centro_de_custo { }
namespace BLL.Condominio.Regra { }
namespace BLL.Fluxo_Caixa { }
namespace BLL.Integracao { }
namespace DAL.Administrador { }
namespace DAL.Armazem { }
namespace DAL.Banco { }
namespace DAL.Contabilidade { }
namespace DAL.Controladoria { }
namespace DAL.Functions { }
namespace MODEL.Administrador { }
namespace MODEL.Banco { }
namespace MODEL.Configuracao.FluxoCaixa { }
namespace MODEL.Cozinha { }
namespace MODEL.CRM { }
namespace MODEL.Funcoes { }
namespace MODEL.Integracao { }
namespace MODEL.Lancamento { }
namespace MODEL.Recursos_Humanos { }
namespace MODEL.Schemas { }
