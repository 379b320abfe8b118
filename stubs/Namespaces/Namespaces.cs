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

// outside code and other projects' namespaces
namespace AbstractAcessLayer { }
namespace actxXHelper { }
namespace ADM { }
namespace AxWindowsMediaPlayer { }
namespace Bag.ControlAccess { }
namespace BellaVik { }
namespace CamadaDados { }
namespace Classes.Comercial { }
namespace Classes.Stock { }
namespace Componentes { }
namespace Comuns.Funcoes { }
namespace Conexao { }
namespace Configuracoes { }
namespace crlApp { }
namespace DadosAbertos { }
namespace dal { }
namespace DevComponents.DotNetBar.SuperGrid { }
namespace DevComponents.DotNetBar.Validator { }
namespace EPPlus_EXCEL.Gestao { }
namespace ExcelDataReader { }
namespace FE_Comercial { }
namespace FE_MZ { }
namespace Formulas { }
namespace GemBox.Spreadsheet.WinForms { }
namespace KanalzeroAPi.json.prestashopID { }
namespace Keyboard90 { }
namespace KEYHOOK { }
namespace Microsoft.Web.WebView2.Core { }
namespace Microsoft.Web.WebView2.WinForms { }
namespace Model.RH { }
namespace Modelo.Negocio { }
namespace PagedList { }
namespace PDF.Relatorio { }
namespace Programa { }
namespace Quabevio.BLL { }
namespace ReLu { }
namespace Security.DataSanitation { }
namespace Seguranca { }
namespace share { }
namespace SisProEscolar.Data_base { }
namespace SMS { }
namespace Test { }
namespace UI_Intranet.Classes { }
namespace Utilities { }
namespace z_Test_Suit.ContaBancaria { }
namespace z_Test_Suit.Form { }
