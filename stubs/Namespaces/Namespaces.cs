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
