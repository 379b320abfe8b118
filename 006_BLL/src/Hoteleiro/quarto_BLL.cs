/*
 * Validates and saves room records through a DAL_create_BD instance, reports each outcome with its
 * message helpers, and rebuilds a single room for display. AddQuarto and UpdateQuarto check the
 * DTO fields in a fixed order and stop at the first one that fails. They then fill the shared
 * funcoesDAL.Parameters array, which both the duplicate check and the write command read, so it
 * must be filled before either call. ConsultaQuarto reads each column of one room row separately
 * and replaces the stored type ids with the GetMsql column of the matching related row via
 * RegistrosTABELA. delete and Liberarquarto ask for confirmation before running their command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MODEL.Hoteleiro;
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using static BLL.bra;
using System.Windows.Forms;
using BLL.Utilitarios;

namespace BLL.Hoteleiro
{
    public class quarto_BLL
    {
        /// <summary>
        /// Backs the list handed out by ConsultaQuarto. Each call clears the current list before
        /// swapping in a new one, so a list returned by an earlier call is emptied by the next
        /// call.
        /// </summary>
        BindingSource bindlist = new BindingSource();
        List<string> list = new List<string>();
        /// <summary>
        /// Holds the room built by the latest ConsultaQuarto call.
        /// </summary>
        quarto_DTO getquarto = new quarto_DTO();
        /// <summary>
        /// Shared by every method here; its Parameters array is overwritten by each add or update.
        /// </summary>
        DAL_create_BD funcoesDAL = new DAL_create_BD();
        #region quarto
        /// <summary>
        /// Returns the rows of the bru.ListQUartoAll() query; any failure is rethrown to the
        /// caller.
        /// </summary>
        public DataTable ListaQuarto()
        {
            try
            {

                return funcoesDAL.retDadosTabela(bru.ListQUartoAll());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Same as ListaQuarto, but runs the bru.ListQUarto() query instead.
        /// </summary>
        public DataTable ListaQuartos()
        {
            try
            {

                return funcoesDAL.retDadosTabela(bru.ListQUarto());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Turns the maintenance choice into the Int32 that is stored: 1 when it equals
        /// bru.getSelecionar(), and 0 for any other value.
        /// </summary>
        public int Manutencao(quarto_DTO quarto_DTO)
        {
            if (quarto_DTO.Manutencao == bru.getSelecionar())
                return 1;
            else
                return 0;
        }
        /// <summary>
        /// Returns the result of whichever message helper reports the outcome. Checks run in the
        /// order description, area, room type, bed type, maintenance, and only the first failure is
        /// reported.
        /// </summary>
        public bool AddQuarto(quarto_DTO quarto_DTO)
        {
            if (quarto_DTO.Descricao == bru.getVazio())
            {
                return funcoesDAL.msgErro(bru.getInformeDescricaoQuarto());
            }
            else if (quarto_DTO.Area == bru.getVazio())
            {
                return funcoesDAL.msgErro(bru.getInformeArea());
            }
            else if (quarto_DTO.Tipoquarto == bru.getVazio())
            {
                return funcoesDAL.msgErro(bru.getInformeTipoQuarto());
            }
            else if (quarto_DTO.Tipocama == bru.getVazio())
            {
                return funcoesDAL.msgErro(bru.getInformeTipoCama());
            }
            else if (quarto_DTO.Manutencao == bru.getverselManutencao())
            {
                return funcoesDAL.msgErro(bru.getInformemanutencao());
            }
            else
            {

                // Five parameters that the name check and the insert both receive as this same
                // array.
                funcoesDAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                funcoesDAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.GetMsql(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[0].Value = quarto_DTO.Descricao;
                funcoesDAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bru.getarea(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[1].Value = quarto_DTO.Area;
                funcoesDAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bru.getIDTipocama(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[2].Value = quarto_DTO.Tipocama;
                funcoesDAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bru.getIDquartotipo(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[3].Value = quarto_DTO.Tipoquarto;
                funcoesDAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bru.getIDmanutencao(), MySqlDbType.Int32);
                // Stored as the 1 or 0 produced by Manutencao.
                funcoesDAL.Parameters[4].Value = Manutencao(quarto_DTO);
                // When the check finds a match, only a message box is shown and the method falls
                // through to return false, so nothing is inserted.
                if (funcoesDAL.LeituraBoolParamentro(bru.quartoLeituraNome(), funcoesDAL.Parameters))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(bru.getNomejaCadastrado());
                }
                else
                {
                    if (funcoesDAL.executarComandoParamentro(bru.SetQuartoAdd(), funcoesDAL.Parameters))
                    {
                        return funcoesDAL.msgInformacao(bru.getCadastradoComSucesso());
                    }
                }
                // Reached after a duplicate is found or the insert command reports failure.
                return false;
            }
        }
        /// <summary>
        /// Follows the same flow as AddQuarto, but the code is validated first and sent as a sixth
        /// parameter, so both the check query and the update receive it.
        /// </summary>
        public bool UpdateQuarto(quarto_DTO quarto_DTO)
        {
            if (quarto_DTO.Codigo == bru.getVazio())
            {
                return funcoesDAL.msgErro(bru.getInformeCodigo());
            }
            else if (quarto_DTO.Descricao == bru.getVazio())
            {
                return funcoesDAL.msgErro(bru.getInformeDescricaoQuarto());
            }
            else if (quarto_DTO.Area == bru.getVazio())
            {
                return funcoesDAL.msgErro(bru.getInformeArea());
            }
            else if (quarto_DTO.Tipoquarto == bru.getVazio())
            {
                return funcoesDAL.msgErro(bru.getInformeTipoQuarto());
            }
            else if (quarto_DTO.Tipocama == bru.getVazio())
            {
                return funcoesDAL.msgErro(bru.getInformeTipoCama());
            }
            else if (quarto_DTO.Manutencao == bru.getverselManutencao())
            {
                return funcoesDAL.msgErro(bru.getInformemanutencao());
            }
            else
            {
                funcoesDAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                funcoesDAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.GetMsql(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[0].Value = quarto_DTO.Descricao;
                funcoesDAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bru.getarea(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[1].Value = quarto_DTO.Area;
                funcoesDAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bru.getIDTipocama(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[2].Value = quarto_DTO.Tipocama;
                funcoesDAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bru.getIDquartotipo(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[3].Value = quarto_DTO.Tipoquarto;
                funcoesDAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bru.GetCodigo257(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[4].Value = quarto_DTO.Codigo;
                funcoesDAL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bru.getIDmanutencao(), MySqlDbType.Int32);
                funcoesDAL.Parameters[5].Value = Manutencao(quarto_DTO);
                // Uses bru.quartoLeitura() rather than the check used by AddQuarto, with the code
                // among its parameters.
                if (funcoesDAL.LeituraBoolParamentro(bru.quartoLeitura(), funcoesDAL.Parameters))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(bru.getNomejaCadastrado());
                }
                else
                {
                    if (funcoesDAL.executarComandoParamentro(bru.SetquartoUpdate(), funcoesDAL.Parameters))
                    {
                        return funcoesDAL.msgInformacao(bru.getDadosAlterados());
                    }
                }
                return false;
            }

        }
        /// <summary>
        /// Builds one room from the id and returns it in a one-item list. If any read throws, the
        /// empty catch returns the list as it stands, which is empty when the failure came before
        /// the Add.
        /// </summary>
        public List<quarto_DTO> ConsultaQuarto(string ID)
        {
            try
            {
                bindlist.Clear();
                bindlist.DataSource = new List<quarto_DTO>();
                getquarto = new quarto_DTO();
                // Codigo keeps the id as given; only the copy spliced into the query text is
                // escaped.
                getquarto.Codigo = ID;
                ID = MySqlHelper.EscapeString(ID);
                // Each field runs its own read of the same row, so one room costs five reads plus
                // four lookups.
                getquarto.Descricao = funcoesDAL.Leitura(bru.RetquartoRead() + ID + bru.RetSuafrase(), bru.GetMsql());
                // The stored area id is passed to RegistrosTABELA, so Area ends up holding the
                // GetMsql column of the matching bru.ListAreAll() row, not the id.
                getquarto.Area = RegistrosTABELA(bru.ListAreAll(), bru.getIDarea(),funcoesDAL.Leitura(bru.RetquartoRead() + ID + bru.RetSuafrase(), bru.getarea()));
                getquarto.Tipocama = RegistrosTABELA(bru.ListTipocamaAll(), bru.getIDTipocama(), funcoesDAL.Leitura(bru.RetquartoRead() + ID + bru.RetSuafrase(), bru.getIDTipocama()));
                getquarto.Tipoquarto = RegistrosTABELA(bru.ListTipoquartoAll(), bru.getIDquartotipo(), funcoesDAL.Leitura(bru.RetquartoRead() + ID + bru.RetSuafrase(), bru.getIDquartotipo()));
                getquarto.Manutencao= RegistrosTABELA(bru.ListTipoquartoAll(), bru.getIDquartotipo(), funcoesDAL.Leitura(bru.RetquartoRead() + ID + bru.RetSuafrase(), bru.getIDmanutencao()));
                bindlist.Add(getquarto);

            }
            catch
            {

            }
            return bindlist.DataSource as List<quarto_DTO>;
        }
        /// <summary>
        /// Builds a query that selects the GetMsql column from tabela where column ID equals campo,
        /// with campo spliced into the text as given.
        /// </summary>
        private string RegistrosTABELA(string tabela, string ID, string campo )
        {
            return funcoesDAL.Leitura(bru.RetSuafraseAndCampo() + tabela + bru.RetSuafrasewhere() + ID + bru.RetSuafraseIgual() + campo, bru.GetMsql());
        }
        /// <summary>
        /// Asks for confirmation naming the description. Returns false when the user declines or
        /// when the command fails.
        /// </summary>
        public bool delete(quarto_DTO quarto_DTO)
        {
            if (funcoesDAL.msgConfirmacao(bru.getDeletargeral() + quarto_DTO.Descricao))
            {
                // Convert.ToInt32 throws FormatException for a non-numeric code before any command
                // runs. A code of "12" puts 12 at the end of the remove command.
                if (funcoesDAL.executarComando(bru.SetquartoRemove() + Convert.ToInt32(quarto_DTO.Codigo)))
                {
                    return funcoesDAL.msgInformacao(bru.getDadosRemovidos());
                }
            }
            return false;
        }
        /// <summary>
        /// Same confirm-then-run flow as delete, but with the maintenance command and its own
        /// messages.
        /// </summary>
        public bool Liberarquarto(quarto_DTO quarto_DTO)
        {
            if (funcoesDAL.msgConfirmacao(bru.getDesasociaConfigQuarto() + quarto_DTO.Descricao))
            {
                if (funcoesDAL.executarComando(bru.SetQuatroManunComando() + Convert.ToInt32(quarto_DTO.Codigo)))
                {
                    return funcoesDAL.msgInformacao(bru.getDessasociada());
                }
            }
            return false;
        }

        #endregion
    }
}
