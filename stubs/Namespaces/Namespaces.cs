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
