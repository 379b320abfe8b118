// Stand-in for `BLL.bra`, read as `BLL.bra.bru`, as `bru` under
// `using static BLL.bra;`, and as `bra.bru`/`bra.DataSet` inside namespace BLL.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.
// BLL.bra.bru derives from the global bra.bru, so every accessor of that class is reached
// through this name as well; it adds only the names its own callers use.
namespace BLL
{
    internal static class bra
    {
        /// <summary>
        /// Deriving from global::bra.bru lets a static member of that base be named through
        /// BLL.bra.bru as well. A member declared here with the same name and parameters as one in
        /// the base would hide it, and the compiler only warns when new is left off. Adding a name
        /// here that the base already has would change which text such callers get.
        /// </summary>
        public class bru : global::bra.bru
        {
            /// <summary>
            /// The private constructor stops any code outside bru from creating an instance, so its
            /// members are reached only statically. It compiles only while global::bra.bru has a
            /// parameterless constructor that this class can call.
            /// </summary>
            private bru() { }
            public static string getarea() => string.Empty;
            public static string getCadastradoComSucesso() => string.Empty;
            public static string GetCodigo() => string.Empty;
            public static string GetCodigo257() => string.Empty;
            public static string getDadosAlterados() => string.Empty;
            public static string getDadosRemovidos() => string.Empty;
            public static string getDeletargeral() => string.Empty;
            public static string getDesasociaConfigQuarto() => string.Empty;
            public static string getDessasociada() => string.Empty;
            public static string getIDarea() => string.Empty;
            public static string getIDmanutencao() => string.Empty;
            public static string getIDquartotipo() => string.Empty;
            public static string getIDTipocama() => string.Empty;
            public static string getimposto() => string.Empty;
            public static string getInformeArea() => string.Empty;
            public static string getInformeCodigo() => string.Empty;
            public static string getInformeDescricaoQuarto() => string.Empty;
            public static string getInformemanutencao() => string.Empty;
            public static string getInformeMotivo() => string.Empty;
            public static string getInformeTipoCama() => string.Empty;
            public static string getInformeTipoQuarto() => string.Empty;
            public static string getInformeTipoTarifa() => string.Empty;
            public static string getInformeValortarifavalido() => string.Empty;
            public static string getmotivo() => string.Empty;
            public static string GetMsql() => string.Empty;
            public static string getNaoRegistado() => string.Empty;
            public static string getNomejaCadastrado() => string.Empty;
            public static string getPadrao() => string.Empty;
            public static string getPreco() => string.Empty;
            public static string getSelecionar() => string.Empty;
            public static string getselectimposto() => string.Empty;
            public static string GetSetAdd() => string.Empty;
            public static string getSetsetter() => string.Empty;
            public static string GetSetUpdate() => string.Empty;
            public static string GetSuafrase() => string.Empty;
            public static string getTarifaAlterada() => string.Empty;
            public static string getTarifaCadastrada() => string.Empty;
            public static string getTarifajaCadastrada() => string.Empty;
            public static string getTarifaRemovida() => string.Empty;
            public static string GetTempo() => string.Empty;
            public static string getTipoRegistro() => string.Empty;
            public static string getTipotarifa() => string.Empty;
            public static string getValor() => string.Empty;
            public static string getVazio() => string.Empty;
            public static string getversel() => string.Empty;
            public static string getverselManutencao() => string.Empty;
            public static string ListAreAll() => string.Empty;
            public static string ListImpostoAll() => string.Empty;
            public static string Listmotivo() => string.Empty;
            public static string ListQUarto() => string.Empty;
            public static string ListQUartoAll() => string.Empty;
            public static string ListTipocamaAll() => string.Empty;
            public static string ListTipoquartoAll() => string.Empty;
            public static string ListtipotarifaAll() => string.Empty;
            public static string ListtipotarifaALLID() => string.Empty;
            public static string ListtipotarifaTABELAAll() => string.Empty;
            public static string quartoLeitura() => string.Empty;
            public static string quartoLeituraNome() => string.Empty;
            public static string RetquartoRead() => string.Empty;
            public static string RetSuafrase() => string.Empty;
            public static string RetSuafraseAndCampo() => string.Empty;
            public static string RetSuafraseIgual() => string.Empty;
            public static string RetSuafrasewhere() => string.Empty;
            public static string SetParametro() => string.Empty;
            public static string SetQuartoAdd() => string.Empty;
            public static string SetquartoRemove() => string.Empty;
            public static string SetquartoUpdate() => string.Empty;
            public static string SetQuatroManunComando() => string.Empty;
            public static string Setsetter() => string.Empty;
            public static string Setsetternow() => string.Empty;
            public static string SetTipoquartoAdd() => string.Empty;
            public static string SetTipoTarifaAdd() => string.Empty;
            public static string Settipotarifaread() => string.Empty;
            public static string Settipotarifaremove() => string.Empty;
            public static string Wheretipotarifa() => string.Empty;
        }

        /// <summary>
        /// This DataSet is a static class nested in BLL.bra and is found as bra.DataSet inside
        /// namespace BLL. Apart from the name, it has nothing to do with System.Data.DataSet.
        /// </summary>
        public static class DataSet
        {
            public static class bllCambiocs
            {
                public static readonly string DELETECAMBIO = string.Empty;
                public static readonly string Eliminar = string.Empty;
                /// <summary>
                /// FALSE is a string, not a bool, and it is empty here. A caller that compares a
                /// value with it therefore matches only an empty string.
                /// </summary>
                public static readonly string FALSE = string.Empty;
                public static readonly string IdCambio = string.Empty;
                public static readonly string INSERTCAMBIOS = string.Empty;
                public static readonly string ListarCambio = string.Empty;
                public static readonly string LISTARCAMBIOS = string.Empty;
                public static readonly string LISTARCAMBIOSNOVOASC = string.Empty;
                public static readonly string ListarCambiosNovoDesc = string.Empty;
                public static readonly string Moeda1 = string.Empty;
                public static readonly string Moeda2 = string.Empty;
                public static readonly string SELECTMOEDAS = string.Empty;
                public static readonly string SELECTMOEDAS2 = string.Empty;
                public static readonly string Taxa = string.Empty;
                public static readonly string UPDATECAMBIOS = string.Empty;
                public static readonly string VData = string.Empty;
            }
            public static class ListarCaixascs
            {
                /// <summary>
                /// AND, And and AND1 are three separate fields, since C# names are case-sensitive.
                /// In this stub all three are the empty string, so their values cannot tell them
                /// apart.
                /// </summary>
                public static readonly string AND = string.Empty;
                public static readonly string And = string.Empty;
                public static readonly string AND1 = string.Empty;
                public static readonly string AnoLectivo = string.Empty;
                public static readonly string AspaMenosDistinctType = string.Empty;
                public static readonly string Caixa1 = string.Empty;
                public static readonly string CB = string.Empty;
                public static readonly string CODIGO = string.Empty;
                public static readonly string CX = string.Empty;
                public static readonly string Cx2 = string.Empty;
                public static readonly string Data = string.Empty;
                public static readonly string Data1 = string.Empty;
                public static readonly string DataHora = string.Empty;
                public static readonly string DataSistema = string.Empty;
                public static readonly string Desconto = string.Empty;
                public static readonly string Eliminar = string.Empty;
                public static readonly string EM_BRANCO = string.Empty;
                public static readonly string Estado = string.Empty;
                public static readonly string false1 = string.Empty;
                public static readonly string FT = string.Empty;
                public static readonly string HASH = string.Empty;
                public static readonly string Hashh = string.Empty;
                public static readonly string ID_CAIXAA = string.Empty;
                public static readonly string Id_contabilidade = string.Empty;
                public static readonly string Id_contabilidade_utilizador = string.Empty;
                public static readonly string Id_Contabilidadee3 = string.Empty;
                public static readonly string ID_SERIE = string.Empty;
                public static readonly string Id_Utilizador = string.Empty;
                public static readonly string IDCAIXa = string.Empty;
                public static readonly string IdCaixaa = string.Empty;
                public static readonly string IdModuloo = string.Empty;
                public static readonly string IDU = string.Empty;
                public static readonly string Iva = string.Empty;
                public static readonly string ListaMovBancos = string.Empty;
                public static readonly string ListaMovTodosBancos = string.Empty;
                public static readonly string ListarBancosDiferentees = string.Empty;
                public static readonly string ListarCaixa = string.Empty;
                public static readonly string ListarCaixaese = string.Empty;
                public static readonly string ListarCaixaFim = string.Empty;
                public static readonly string ListarCaixasDiferentees = string.Empty;
                public static readonly string ListarDocumentosCaixaEmUtilizadores = string.Empty;
                public static readonly string MotivoFecho = string.Empty;
                public static readonly string N = string.Empty;
                public static readonly string NOD = string.Empty;
                public static readonly string NomeCli = string.Empty;
                public static readonly string Observacao = string.Empty;
                public static readonly string OP2 = string.Empty;
                public static readonly string ORd = string.Empty;
                public static readonly string QueryInsertCaixa = string.Empty;
                public static readonly string QuerySERIEFACTURACAO = string.Empty;
                public static readonly string QueryTransferenciaDocumentosCaixa = string.Empty;
                public static readonly string Saldo = string.Empty;
                public static readonly string Saldo1 = string.Empty;
                public static readonly string Saldoo1 = string.Empty;
                public static readonly string SelectUtilizador = string.Empty;
                public static readonly string Taxa = string.Empty;
                public static readonly string TIPO = string.Empty;
                public static readonly string Tipoo = string.Empty;
                public static readonly string Troco = string.Empty;
                public static readonly string UpdateCaixa = string.Empty;
                public static readonly string UPDATECAIXAONLY = string.Empty;
                public static readonly string Utilizador_Caixa = string.Empty;
                public static readonly string ValidarId_Utilizador = string.Empty;
                public static readonly string Valor = string.Empty;
                public static readonly string Vias = string.Empty;
            }
        }
    }
}
