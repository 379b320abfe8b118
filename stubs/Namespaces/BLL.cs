// Namespaces that `using` lines of 006_BLL (Modulo, Configuracoes, Utilitarios, tordavel) name but
// that no code provides and from which no type is taken: declared empty here so the using lines
// resolve. Compiled into every part.

namespace DAL.permissoes { }
namespace DAL.Facturacao.Guia { }
namespace DAL.Utilitarios { }
namespace MODEL.Administrativo { }
namespace MODEL.Geral { }
namespace MODEL.Estudio_Externo { }
namespace MODEL.Clientes { }
namespace Programa { }
namespace BLL.Facturacao.Guia { }
namespace BLL.Classes { }
namespace BLL.Vendas { }
namespace BLL.Tordavel { }
