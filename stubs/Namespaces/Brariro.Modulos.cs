// Namespaces that `using` lines of 001_Brariro's module screens (Condominio, Igreja, Escolar, Hospitalar,
// Hoteleiro, Restaurante, SMS, Servico, TordaVel) name but that no code provides and from which no
// type is taken: declared empty here so the using lines resolve. Compiled into every part.

namespace Brariro.CONTEXTO.Venda { }
namespace Brariro.Compras { }
namespace Brariro.Comercial.Reportagem_Page { }
namespace Brariro.Engine.Hospitalar { }
namespace Brariro.Vendas_ { }
namespace Brariro.WhatsAPP { }

namespace BLL.Hotelaria { }
namespace BLL.Suporte { }

namespace MODEL.Cadastros { }
