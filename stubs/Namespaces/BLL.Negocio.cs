// Namespaces that `using` lines of 006_BLL (Armazem, Condominio, Contrato, Escolar, Hospitalar,
// Hoteleiro, Igreja, RH, Restaurante, Servico) name but that no code provides and from which no type
// is taken: declared empty here so the using lines resolve. Compiled into every part. (A namespace
// declared twice elsewhere too is harmless.)

namespace BLL.Procedimento.Casa { }
namespace BLL.Procedimento.Rua { }
namespace MODEL.Comuns.Configuracoes { }
