// Namespaces that `using` lines of 001_Brariro's Contabilidade, Tesouraria, Armazem, Imobilizado and RH
// files name but that no code provides and from which no type is taken: declared empty here so the
// using lines resolve. Compiled into every part. (Brariro.FE is not declared: inside namespace Brariro
// it would hide the FE part; the using line naming it goes.)

namespace Brariro.Academico { }
namespace Brariro.Administracao { }
namespace Brariro.Auxiliar { }
namespace Brariro.Documentos { }
namespace Brariro.Financeiro { }
namespace Brariro.Global { }
namespace Brariro.Gravacao { }
namespace Brariro.Hotelaria { }
namespace Brariro.Logistica { }
namespace Brariro.Recursos_Humanos { }
namespace Brariro.Relatorios { }
namespace Brariro.RelatóriosDesing { }
namespace Brariro.Servicos { }

namespace BLL.Configuracao.Clara { }
namespace BLL.ControloProducao { }
namespace BLL.FiscalEFinanceira { }
namespace BLL.FrontOffice { }
namespace BLL.Modelo { }
namespace BLL.Seguranca { }
namespace BLL.Vendas_e_Serviços { }

namespace DAL.Modelo { }

namespace MODEL.Contabilidade.Enums { }
namespace MODEL.Documento { }
namespace MODEL.FiscalEFinanceira { }
namespace MODEL.FrontOffice { }
namespace MODEL.Global { }
namespace MODEL.POS { }
namespace MODEL.Seguranca { }
namespace MODEL.Gravacao.Entidades { }
namespace MODEL.Gravacao.Enum { }
namespace Brariro.Gravacao.Auxiliar_Ficheiros.GenericFiles { }
namespace Brariro.Relatorios.Comercial { }
namespace BLL.FiscalEFinanceira.Negocio { }
namespace BLL.FrontOffice.Negocio { }
namespace Brariro.Academico.Lancamentos { }
namespace Brariro.Configuracoes.Relatorio_CC { }
namespace Brariro.Documentos.Mapa_ES { }
