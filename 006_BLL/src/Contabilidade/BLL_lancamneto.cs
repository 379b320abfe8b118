/*
 * Handles accounting entries in a MySQL database through one shared DAL_create_BD instance. It
 * reads entries from two views, adds entries after checks for required fields and duplicates,
 * updates and deletes them through stored procedures, and loads one entry by code. Each write
 * first fills create_BD.Parameters and then passes that same array to executarComandoParamentro,
 * so the array must be built right before the call that uses it. Errors and confirmations are
 * shown through create_BD message methods instead of being returned.
 */
using DAL.Configuracao;
using MODEL.Contabilidade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Contabilidade
{
    public class BLL_lancamneto
    {
        #region Iniciar
        /// <summary>
        /// Both read methods reuse this table and replace it on every call, so the caller gets a
        /// new instance each time.
        /// </summary>
        private DataTable dt_retorno;
        /// <summary>
        /// Backs ConsultaLancamento, which clears it and fills it with one entry per call.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private List<string> DadosCliente = new List<string>();
        DAL_create_BD create_BD = new DAL_create_BD();
        private BindingSource bsAuxiliar = new BindingSource();
        #endregion

        public DataTable ReadLancamento()
        {
            dt_retorno = new DataTable();
            // Returns whatever retDadosTabela builds from the entries view, so the columns follow
            // the view definition.
            dt_retorno = create_BD.retDadosTabela("SELECT * FROM v_contabilidade_lancamento");

            return dt_retorno;
        }

        public DataTable ReadLancamentoMovimento()
        {
            dt_retorno = new DataTable();
            dt_retorno = create_BD.retDadosTabela("SELECT * FROM v_contabilidade_lancamento_movimento");

            return dt_retorno;
        }

        BLL.Configuracoes.BLL_Suporte bll_sp = new BLL.Configuracoes.BLL_Suporte();

        /// <summary>
        /// ConsultaLancamento replaces this field with a new entry, while the other methods use
        /// their parameter of the same name.
        /// </summary>
        DTO_Lancament DTO_Lancament = new DTO_Lancament();
       
        /// <summary>
        /// Returns true only when both fields pass the checks, neither value is already in use, and
        /// the stored procedure succeeds. Every other path shows a message where one applies and
        /// ends in false, and any exception is caught and also gives false.
        /// </summary>
        public bool AddLancamento(DTO_Lancament DTO_Lancament)
        {
            try
            {

                #region Verificar se os campos estão em vaziio

                ///VERIFICA SE O CAMPO DESCRIÇÃO ESTÄ VAZIO
                if (DTO_Lancament.Descricao == Configuracoes.BLL_Suporte.vazio)
                    create_BD.msgErro("A descrição é obrigatória !");

                else
                    ///VERIFICA SE O CAMPO Nº DO LANÇAMENTO ESTÄ VAZIO
                    if (DTO_Lancament.Nlancamento == Configuracoes.BLL_Suporte.vazio)
                    create_BD.msgErro("O Nº do lançamento do exercicio é obrigatório !");
                #endregion

                else
                {
                    #region Campos de paramentros
                    // The parameters are built before the duplicate checks but are used only if
                    // both checks pass.
                    create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                    create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p_Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = DTO_Lancament.Descricao };
                    create_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p_Nlancamento", MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = DTO_Lancament.Nlancamento };
                    #endregion

                    #region VERIFICA SE JE EXISTE UM LANÇAMENTO COM A MESMA DESCRÇÃO
                    // The description is checked before the number, so when both are taken only
                    // the description message appears. A null value is searched as an empty
                    // string.
                    if (create_BD.LeituraBool("SELECT * FROM contabilidade_lancamento WHERE Descricao = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DTO_Lancament.Descricao ?? string.Empty) + "'"))
                        create_BD.msgErro(create_BD.mensagem_erro_descricao);

                    else if (create_BD.LeituraBool("SELECT * FROM contabilidade_lancamento WHERE Nlancamento = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DTO_Lancament.Nlancamento ?? string.Empty) + "'"))
                        create_BD.msgErro(create_BD.mensagem_erro_Nlancamento);

                    #endregion

                    else
                        return create_BD.executarComandoParamentro("PAA_ADD_CONTABILIDADE_LANCAMENTO", create_BD.Parameters);
                }
            }
            catch
            {

            }

            // Reached after a failed check, a duplicate or an exception.
            return false;
        }

        /// <summary>
        /// Uses the same required-field checks as AddLancamento but has no duplicate check.
        /// Exceptions reach the caller instead of turning into false.
        /// </summary>
        public bool EditarLancamento(DTO_Lancament DTO_Lancament)
        {
            try
            {
                #region Verificar se os campos estão em vaziio

                ///VERIFICA SE O CAMPO DESCRIÇÃO ESTÄ VAZIO
                if (DTO_Lancament.Descricao == Configuracoes.BLL_Suporte.vazio)
                    create_BD.msgErro("A descrição é obrigatória !");

                else
                    ///VERIFICA SE O CAMPO Nº DO LANÇAMENTO ESTÄ VAZIO
                    if (DTO_Lancament.Nlancamento == Configuracoes.BLL_Suporte.vazio)
                    create_BD.msgErro("O Nº do lançamento do exercicio é obrigatório !");
                #endregion

                else
                {
                    #region Campos de paramentros
                    // The third parameter carries the entry code, which selects the row the
                    // procedure changes.
                    create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                    create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p_Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = DTO_Lancament.Descricao };
                    create_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p_Nlancamento", MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = DTO_Lancament.Nlancamento };
                    create_BD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p_Codigo", MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = DTO_Lancament.Codigo };
                    #endregion


                    return create_BD.executarComandoParamentro("PAA_UPDATE_CONTABILIDADE_LANCAMENTO", create_BD.Parameters);

                }
            }
            catch(Exception df)
            {
                throw df;
            }
            return false;
        }

        /// <summary>
        /// Deletes nothing unless the user confirms the prompt. Declining and a failed procedure
        /// both return false.
        /// </summary>
        public bool delete(DTO_Lancament DTO_Lancament)
        {

            if (create_BD.msgConfirmacao("Deseja mesmo excluir Lançamento ?"))

            {
                #region Campos de paramentros
                create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p_Codigo", MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = DTO_Lancament.Codigo };

                // The user id comes from a static value on ClienteFacturaDTO, so it must be set
                // before this call.
                create_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p_usuario", MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                #endregion

                if (create_BD.executarComandoParamentro("PAA_Delete_CONTABILIDADE_LANCAMENTO", create_BD.Parameters))
                {
                    return true;
                }

            }


            return false;
        }
        /// <summary>
        /// Returns a list with exactly one entry for the given code, whose code is ID as given even
        /// when no row matches. If an exception occurs after the list is created, an empty list
        /// comes back instead.
        /// </summary>
        public List<DTO_Lancament> ConsultaLancamento(string ID)
        {
            try
            {
                bs.Clear();
                // The new list becomes the store behind bs, so bs.Add below puts the entry into
                // the list that is returned.
                bs.DataSource = new List<DTO_Lancament>();

                DTO_Lancament = new DTO_Lancament();

                DTO_Lancament.Codigo = ID;
                // Each field runs its own query on the same row and passes the name of the column
                // to read.
                DTO_Lancament.Descricao = create_BD.Leitura("SELECT * FROM contabilidade_lancamento WHERE Codigo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(ID ?? string.Empty) + "'", "Descricao");
                DTO_Lancament.Nlancamento = create_BD.Leitura("SELECT * FROM contabilidade_lancamento WHERE Codigo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(ID ?? string.Empty) + "'", "Nlancamento");

                bs.Add(DTO_Lancament);
            }
            catch
            {

            }
            // Reads the list back through DataSource, which is the list set above, now holding the
            // added entry.
            return bs.DataSource as List<DTO_Lancament>;
        }
    }
}
