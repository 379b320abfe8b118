// Members of DAL_create_BD that the other pieces of the class use but that no piece of the first
// commit declares: the shared fields, and the schema helpers AtualizarBancodeDaosBrariro
// (DAL_create_BD.AtualizarBanco.cs) calls. Written from their use; the helpers build their
// ALTER/UPDATE statements from the table, column and definition the caller passes (names from the
// code itself, never user input) and check for a column with a parameterised query.
using System;
using System.Data;
using System.IO;
using MySql.Data.MySqlClient;

namespace DAL.Configuracao
{
    public partial class DAL_create_BD
    {
        #region variaveis partilhadas
        // table and adapter of retDadosTabela / retDadosTabelaEmpresa
        DataTable tabelaDados;
        MySqlDataAdapter adaptadorDados;

        // backing field of Dt
        DataTable tabelaDt;

        // file, reader and writer closed after checking the database (s())
        Stream fluxoFicheiro;
        StreamReader leitorFicheiro;
        StreamWriter escritorFicheiro;

        // decrypts the server settings file (abrirFicheiro)
        DAL_criptografia criptografia = new DAL_criptografia();

        // dates of the database server
        DAL_suporte suporte = new DAL_suporte();
        #endregion

        #region Tratar BD - ajudantes da atualização

        /// <summary>
        /// true when the table of the current database has the column.
        /// </summary>
        private bool ExisteColuna(string tabela, string campo)
        {
            MySqlParameter[] parametros =
            {
                new MySqlParameter("@tabela", MySqlDbType.VarChar) { Value = tabela },
                new MySqlParameter("@campo", MySqlDbType.VarChar) { Value = campo }
            };
            return LeituraBoolParamentro("SELECT 1 FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @tabela AND COLUMN_NAME = @campo", parametros);
        }

        /// <summary>
        /// Quotes a table or column name.
        /// </summary>
        private static string Nome(string nome)
        {
            return "`" + (nome ?? string.Empty).Trim().Trim('`').Replace("`", "``") + "`";
        }

        /// <summary>
        /// Adds the column with the given definition when the table does not have it yet.
        /// false when it already exists or the ALTER fails.
        /// </summary>
        private bool IncluirCampo(string tabela, string campo, string definicao)
        {
            if (ExisteColuna(tabela, campo))
                return false;
            return executarComando("ALTER TABLE " + Nome(tabela) + " ADD COLUMN " + Nome(campo) + " " + definicao);
        }

        /// <summary>
        /// Adds a column given by its whole definition (name first, then type and options) when the
        /// table does not have a column of that name yet.
        /// </summary>
        private bool IncluirCampo(string tabela, string definicaoCampo)
        {
            string definicao = (definicaoCampo ?? string.Empty).Trim();
            int espaco = definicao.IndexOfAny(new[] { ' ', '\t' });
            string campo = espaco < 0 ? definicao : definicao.Substring(0, espaco);
            if (ExisteColuna(tabela, campo.Trim('`')))
                return false;
            return executarComando("ALTER TABLE " + Nome(tabela) + " ADD COLUMN " + definicao);
        }

        /// <summary>
        /// Gives an existing column a new definition, or adds it with that definition when the table
        /// does not have it.
        /// </summary>
        private bool AlterarCampoTabela(string tabela, string campo, string definicao)
        {
            if (ExisteColuna(tabela, campo))
                return executarComando("ALTER TABLE " + Nome(tabela) + " MODIFY COLUMN " + Nome(campo) + " " + definicao);
            return IncluirCampo(tabela, campo, definicao);
        }

        /// <summary>
        /// Renames a column: the old name and the new name with its definition. Only when the old
        /// column is still there.
        /// </summary>
        private bool AlterarColuna(string tabela, string campo, string novaDefinicao)
        {
            if (!ExisteColuna(tabela, campo))
                return false;
            return executarComando("ALTER TABLE " + Nome(tabela) + " CHANGE COLUMN " + Nome(campo) + " " + novaDefinicao);
        }

        /// <summary>
        /// Changes a column given by its whole definition (name first, then type and options).
        /// </summary>
        private bool AlterarCampo(string tabela, string definicaoCampo)
        {
            return executarComando("ALTER TABLE " + Nome(tabela) + " MODIFY COLUMN " + (definicaoCampo ?? string.Empty).Trim());
        }

        /// <summary>
        /// Runs one ALTER TABLE clause (ADD, DROP, ENGINE, CONVERT TO ..., ...) on the table.
        /// </summary>
        private bool AlterarTabela(string tabela, string alteracao)
        {
            return executarComando("ALTER TABLE " + Nome(tabela) + " " + alteracao);
        }

        /// <summary>
        /// Updates the rows of the table: the SET part (and any WHERE) as given.
        /// </summary>
        private bool AlterarLinhaCampo(string tabela, string atribuicao)
        {
            return executarComando("UPDATE " + Nome(tabela) + " SET " + atribuicao);
        }

        /// <summary>
        /// Refreshes the table's key distribution after its structure changed.
        /// </summary>
        private bool AtualizarTabela(string tabela)
        {
            return LeituraBool("ANALYZE TABLE " + Nome(tabela));
        }

        #endregion

        #region sessao
        // The name of the user of the session, written as the user who cancels a record
        // (BLL_Entidade.ListasEEliminacao.cs: EliminarMorada, EliminarContacto).
        public string nmUtilizador
        {
            get { return MODEL.Comercial.ClienteFacturaDTO.NOMEUSUARIOFACTURA; }
        }

        // The company of the session: the module id the rest of the code compares ID_empresa with.
        public static string ID_EMPRESA
        {
            get { return MODEL.Configuracao.DTO_configura.IDMUDULO.ToString(); }
        }
        #endregion
    }
}
