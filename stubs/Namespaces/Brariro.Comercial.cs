// Namespaces that `using` lines of 001_Brariro's Comercial screens name but that no code provides and
// from which no type is taken: declared empty here so those lines compile. Compiled into every part.
// A name that would hide a type the code uses (Brariro.Geral, Brariro.BLL, BLL.DTO, MODEL.Produto,
// Classes, Conexao, ...) is not declared here: those using lines were taken out of their files.

namespace BLL.BLL_Caixa { }
namespace BLL.Comercial.Guia { }
namespace BLL.Comercial.RelatoriosRecorrente { }
namespace BLL.Companhia { }
namespace BLL.Comunicacao { }
namespace BLL.ConfiguracaoBLL { }
namespace BLL.Definicao { }
namespace BLL.FRENTE { }
namespace BLL.Financeiro { }
namespace BLL.SA { }
namespace BLL.SMSOutbox { }
namespace BLL.Tesouraria.Tipos { }
namespace BLL.Vencimentos { }

namespace DAL.Companhia { }
namespace DAL.Modulo { }
namespace DAL.serverforte { }

namespace MODEL.BDBancos.Bancos { }
namespace MODEL.BDComercial { }
namespace MODEL.BDTabelasAuxiliares { }
namespace MODEL.BDdefinicoes { }
namespace MODEL.Cadastro { }
namespace MODEL.Companhia { }
namespace MODEL.Financeiro { }
namespace MODEL.Localparamento { }
namespace MODEL.Parceiros { }
namespace MODEL.Protocolo { }
namespace MODEL.Tesouraria.Model { }

namespace FE.Configuracao { }
namespace FE.Lida { }
namespace FE.modelo { }

namespace Brariro.Assinaturas.promptEntemd { }
namespace Brariro.Caixa { }
namespace Brariro.Comercial.Debitos.Modulos.EntradaNota { }
namespace Brariro.Comercial.Fact { }
namespace Brariro.Comercial.Fact.Estatistica { }
namespace Brariro.Comercial.Fact.RelatoriosFect { }
namespace Brariro.Comercial.Fact._relatorios { }
namespace Brariro.Comercial.Relatorios.Cartoes { }
namespace Brariro.Comercial.TabelasComuns { }
namespace Brariro.Comercial.Tabelas_Comuns { }
namespace Brariro.Comercial.Uteis { }
namespace Brariro.Configuracoes { }
namespace Brariro.Configuracoes.Conexao.wsMega { }
namespace Brariro.Configuracoes.promptEntrarMega { }
namespace Brariro.Definicoes { }
namespace Brariro.Estoque.Modulos.Saida { }
namespace Brariro.Export { }
namespace Brariro.Exportar { }
namespace Brariro.Feedbacker { }
namespace Brariro.Financas { }
namespace Brariro.FormasPagamentos { }
namespace Brariro.Formularios.Geral { }
namespace Brariro.Frente_de_Venda { }
namespace Brariro.Login { }
namespace Brariro.Movimento { }
namespace Brariro.PRODUCAO.Requisicao { }
namespace Brariro.Questionario { }
namespace Brariro.RelatorioLote { }
namespace Brariro.Servico.Cadastro { }
namespace Brariro.Stock { }
namespace Brariro.Stock.ficha { }
namespace Brariro.SuporteTecnico { }
namespace Brariro.Utilidades { }
namespace Brariro.VendasaPrazo.Fornecedor { }
namespace Brariro.Zona { }
namespace Brariro.Zona.Mobil { }
namespace Brariro._base { }
namespace Brariro._base.Comercial { }
namespace Brariro._base.Entidades.Clientes { }
namespace Brariro._base.Entidades.Fornecedor { }
namespace Brariro.cl.Definicao { }

namespace GemBox.Spreadsheet { }

// Folders of 001 whose screens declare these namespaces, named here too while those files are still
// left out of the build (a namespace declared twice is harmless).
namespace Brariro.Armazem { }
namespace Brariro.Escolar { }
namespace Brariro.Igreja { }
namespace Brariro.Comercial.Reguisições.OrcamentoClientes { }
