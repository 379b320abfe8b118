// Stand-in for `MODEL.BancodeDados`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/BLL_100POS.cs, Comercial/bllFuncionario.cs, Condominio/BLL_servicointerno.cs, Condominio/BLL_taxacondominio.cs, Condominio/BLL_visitante.cs.
namespace MODEL
{
    /// <summary>
    /// Groups its texts in three nested static classes: Clausulas and SQL as methods, Colunas as
    /// readonly fields. A caller therefore writes BancodeDados.SQL.consultataxa() with parentheses
    /// but BancodeDados.Colunas.id without. In this stub each member yields an empty string, where
    /// the real class gives its stored text.
    /// </summary>
    internal static class BancodeDados
    {
        public static class Clausulas
        {
            public static string anularvisita() => string.Empty;
            public static string br() => string.Empty;
            public static string casa() => string.Empty;
            public static string condicao() => string.Empty;
            public static string condicaocontroleentradavisitante() => string.Empty;
            public static string confirmarsaidavisitante() => string.Empty;
            public static string cross_join() => string.Empty;
            public static string descricao() => string.Empty;
            public static string descricaoestadoservico() => string.Empty;
            public static string descv() => string.Empty;
            public static string existesaida() => string.Empty;
            public static string horasaida() => string.Empty;
            public static string nometaxapos() => string.Empty;
            public static string obss() => string.Empty;
            public static string SELECT() => string.Empty;
            public static string semelhante() => string.Empty;
            public static string tarifa() => string.Empty;
            public static string union() => string.Empty;
            public static string updategridpos() => string.Empty;
            public static string valortarifa() => string.Empty;
            public static string visitantes() => string.Empty;
        }
        public static class Colunas
        {
            public static readonly string codigo = string.Empty;
            public static readonly string custo = string.Empty;
            public static readonly string data = string.Empty;
            public static readonly string desc = string.Empty;
            public static readonly string hora = string.Empty;
            public static readonly string id = string.Empty;
            public static readonly string id_casa = string.Empty;
            public static readonly string id_estadoservico = string.Empty;
            public static readonly string id_tarifa = string.Empty;
            public static readonly string id_tiposervico = string.Empty;
            public static readonly string matricula = string.Empty;
            public static readonly string modificado = string.Empty;
            public static readonly string nome = string.Empty;
            public static readonly string nota = string.Empty;
            public static readonly string obs = string.Empty;
            public static readonly string responsavel = string.Empty;
            public static readonly string servico = string.Empty;
            public static readonly string taxa = string.Empty;
            public static readonly string telefone = string.Empty;
            public static readonly string valor_tarifa = string.Empty;
        }
        public static class SQL
        {
            public static string addservicointerno() => string.Empty;
            public static string addservicointernoexecutado() => string.Empty;
            public static string addtaxa() => string.Empty;
            public static string addvisitantecontrole() => string.Empty;
            public static string AdicionarTipoDocumento() => string.Empty;
            public static string consultadadovisitante() => string.Empty;
            public static string consultaservicointerno() => string.Empty;
            public static string consultaservicointernoexecutado() => string.Empty;
            public static string consultataxa() => string.Empty;
            public static string EditarTipoDocumento() => string.Empty;
            public static string eliminarservicointerno() => string.Empty;
            public static string eliminarservicointernoexecutado() => string.Empty;
            public static string eliminartaxa() => string.Empty;
            public static string ListarTipoDocumentos() => string.Empty;
            public static string tiposervicoprestado() => string.Empty;
            public static string updservicointerno() => string.Empty;
            public static string updservicointernoexecutado() => string.Empty;
        }
    }
}
