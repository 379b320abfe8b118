/*
 * Validates, stores, lists and reloads rate records through a DAL_create_BD instance, reporting
 * each outcome through its message helpers. Addtarifa and Updatetarifa check the DTO in a fixed
 * order and stop at the first failure. When the tax choice is 2 they also require a reason, unless
 * the company regime read through BLL_Empresa equals the uppercased bru.getNaoRegistado(). The
 * duplicate-description check is plain query text built from the escaped description, while the
 * write uses the parameter array filled just before it. Consultatarifa and Consultatarifa1 read
 * one rate row column by column and replace stored ids with the GetMsql column of the related
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL.Configuracao;
using MODEL.Hoteleiro;
using MySql.Data.MySqlClient;
using static BLL.bra;
using System.Windows.Forms;
using BLL.Utilitarios;

namespace BLL.Hoteleiro
{
    public class tarifa_BLL
    {
        /// <summary>
        /// Backs the list from Consultatarifa. Each consult clears the current list before swapping
        /// in a new one, so a list returned earlier is emptied by the next consult.
        /// </summary>
        BindingSource bindlist = new BindingSource();
        List<string> list = new List<string>();
        /// <summary>
        /// Holds the rate built by the latest consult; Consultatarifa1 returns this object
        /// directly.
        /// </summary>
        tarifa_DTO gettarifa = new tarifa_DTO();
        DAL_create_BD funcoesDAL = new DAL_create_BD();
        /// <summary>
        /// Used only to read the company regime for the reason rule in add and update.
        /// </summary>
        BLL_Empresa bLL_Empresa = new BLL_Empresa();
        /// <summary>
        /// Both filters are optional. A value other than bru.getVazio() is escaped and given its
        /// prefix; otherwise it adds nothing. For room type "3" and an empty rate type, the text is
        /// ListtipotarifaAll + SetTipoquartoAdd + "3" + GetSuafrase with nothing after it.
        /// </summary>
        public DataTable Listatarifa(string Tipoquato,string tipoTarifa)
        {
            try
            {
                if (Tipoquato != bru.getVazio())
                    Tipoquato = bru.SetTipoquartoAdd() + MySqlHelper.EscapeString(Tipoquato);
                if (tipoTarifa != bru.getVazio())
                    tipoTarifa = bru.SetTipoTarifaAdd() + MySqlHelper.EscapeString(tipoTarifa);
                return funcoesDAL.retDadosTabela(bru.ListtipotarifaAll() + Tipoquato + bru.GetSuafrase() +tipoTarifa);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Reads the getPadrao column of the bru.SetParameto() query. Any failure returns
        /// bru.getVazio() instead of throwing.
        /// </summary>
        public string MoedaPadrao()
        {
            try
            {

                return funcoesDAL.Leitura(bru.SetParametro(), bru.getPadrao());
            }
            catch
            {
                return bru.getVazio();
            }

        }
        /// <summary>
        /// Returns the rows of the bru.ListtipotarifaTABELAAll() query; failures are rethrown.
        /// </summary>
        public DataTable Listatarifas()
        {
            try
            {

                return funcoesDAL.retDadosTabela(bru.ListtipotarifaTABELAAll());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Returns the result of whichever message helper reports the outcome. The four selections
        /// are compared with bru.getversel() rather than with bru.getVazio(). Valor may be 0, but
        /// -0.01 is rejected.
        /// </summary>
        public bool Addtarifa(tarifa_DTO tarifa_DTO)
        {
            if (tarifa_DTO.Descricao == bru.getVazio())
            {
                return funcoesDAL.msgErro(bru.getInformeDescricaoQuarto());
            }
            else if (tarifa_DTO.Tipocama == bru.getversel())
            {
                return funcoesDAL.msgErro(bru.getInformeTipoCama());
            }
            else if (tarifa_DTO.Tipotarifa == bru.getversel())
            {
                return funcoesDAL.msgErro(bru.getInformeTipoTarifa());
            }
            else if (tarifa_DTO.Tipoquarto == bru.getversel())
            {
                return funcoesDAL.msgErro(bru.getInformeTipoQuarto());
            }
            else if (tarifa_DTO.Imposto == bru.getversel())
            {
                return funcoesDAL.msgErro(bru.getselectimposto());
            }
            else if (tarifa_DTO.Valor < 0)
            {
                return funcoesDAL.msgErro(bru.getInformeValortarifavalido());
            }
            else if (Convert.ToInt32(tarifa_DTO.Imposto) == 2 && tarifa_DTO.Motivo == bru.getVazio() && bLL_Empresa.buscarRegimeEmpresa() != bru.getNaoRegistado().ToUpper())
            {
                return funcoesDAL.msgErro(bru.getInformeMotivo());
            }
            else
            {
                // Nine parameters; Codigo is not among them, and Valor and Pvp are sent as
                // decimals.
                funcoesDAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[9];
                funcoesDAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.GetMsql(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[0].Value = tarifa_DTO.Descricao;
                funcoesDAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bru.getTipotarifa(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[1].Value = tarifa_DTO.Tipotarifa;
                funcoesDAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bru.getIDTipocama(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[2].Value = tarifa_DTO.Tipocama;
                funcoesDAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bru.getPreco(), MySqlDbType.Decimal);
                funcoesDAL.Parameters[3].Value = tarifa_DTO.Pvp;
                funcoesDAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bru.getimposto(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[4].Value = tarifa_DTO.Imposto;
                funcoesDAL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bru.getmotivo(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[5].Value = tarifa_DTO.Motivo;
                funcoesDAL.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bru.GetTempo(), MySqlDbType.Int32);
                funcoesDAL.Parameters[6].Value = tarifa_DTO.Tempo;
                funcoesDAL.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bru.getValor(), MySqlDbType.Decimal);
                funcoesDAL.Parameters[7].Value = tarifa_DTO.Valor;
                funcoesDAL.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bru.getIDquartotipo(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[8].Value = tarifa_DTO.Tipoquarto;
                // The name check uses only the escaped description, written into the query text
                // rather than passed as a parameter. A match stops the insert.
                if (funcoesDAL.LeituraBool(bru.Wheretipotarifa() + MySqlHelper.EscapeString(tarifa_DTO.Descricao) + bru.Setsetter()))
                    return funcoesDAL.msgErro(bru.getTarifajaCadastrada());

                // A failed insert returns false without any message from this method.
                if (funcoesDAL.executarComandoParamentro(bru.GetSetAdd(), funcoesDAL.Parameters))
                {
                    return funcoesDAL.msgInformacao(bru.getTarifaCadastrada());
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Runs the same checks as Addtarifa. The code is added as an Int32 parameter, so a
        /// ten-item array is sent to the update.
        /// </summary>
        public bool Updatetarifa(tarifa_DTO tarifa_DTO)
        {
            if (tarifa_DTO.Descricao == bru.getVazio())
            {
                return funcoesDAL.msgErro(bru.getInformeDescricaoQuarto());
            }
            else if (tarifa_DTO.Tipocama == bru.getversel())
            {
                return funcoesDAL.msgErro(bru.getInformeTipoCama());
            }
            else if (tarifa_DTO.Tipotarifa == bru.getversel())
            {
                return funcoesDAL.msgErro(bru.getInformeTipoTarifa());
            }
            else if (tarifa_DTO.Tipoquarto == bru.getversel())
            {
                return funcoesDAL.msgErro(bru.getInformeTipoQuarto());
            }
            else if (tarifa_DTO.Imposto == bru.getversel())
            {
                return funcoesDAL.msgErro(bru.getselectimposto());
            }
            else if (tarifa_DTO.Valor < 0)
            {
                return funcoesDAL.msgErro(bru.getInformeValortarifavalido());
            }
            else if (Convert.ToInt32(tarifa_DTO.Imposto) == 2 && tarifa_DTO.Motivo == bru.getVazio() && bLL_Empresa.buscarRegimeEmpresa() != bru.getNaoRegistado().ToUpper())
            {
                return funcoesDAL.msgErro(bru.getInformeMotivo());
            }
            else
            {
                funcoesDAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[10];
                funcoesDAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.GetMsql(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[0].Value = tarifa_DTO.Descricao;
                funcoesDAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bru.getTipotarifa(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[1].Value = tarifa_DTO.Tipotarifa;
                funcoesDAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bru.getIDTipocama(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[2].Value = tarifa_DTO.Tipocama;
                funcoesDAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bru.getPreco(), MySqlDbType.Decimal);
                funcoesDAL.Parameters[3].Value = tarifa_DTO.Pvp;
                funcoesDAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bru.getimposto(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[4].Value = tarifa_DTO.Imposto;
                funcoesDAL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bru.getmotivo(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[5].Value = tarifa_DTO.Motivo;
                funcoesDAL.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bru.GetTempo(), MySqlDbType.Int32);
                funcoesDAL.Parameters[6].Value = tarifa_DTO.Tempo;
                funcoesDAL.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bru.getValor(), MySqlDbType.Decimal);
                funcoesDAL.Parameters[7].Value = tarifa_DTO.Valor;
                funcoesDAL.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bru.GetCodigo(), MySqlDbType.Int32);
                funcoesDAL.Parameters[8].Value = tarifa_DTO.Codigo;
                funcoesDAL.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bru.getIDquartotipo(), MySqlDbType.VarChar);
                funcoesDAL.Parameters[9].Value = tarifa_DTO.Tipoquarto;
                // The code is also converted into the check text, so a non-numeric code throws
                // FormatException here before any update runs.
                if (funcoesDAL.LeituraBool(bru.Wheretipotarifa() + MySqlHelper.EscapeString(tarifa_DTO.Descricao) + bru.Setsetternow() + Convert.ToInt32(tarifa_DTO.Codigo) + bru.getSetsetter()))
                    return funcoesDAL.msgErro(bru.getTarifajaCadastrada());

                if (funcoesDAL.executarComandoParamentro(bru.GetSetUpdate(), funcoesDAL.Parameters))
                {
                    return funcoesDAL.msgInformacao(bru.getTarifaAlterada());
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Fills gettarifa from one rate row and returns that object. On any failure, the empty
        /// catch returns it holding only the fields read so far. Unlike Consultatarifa, Imposto
        /// keeps the stored value instead of a lookup.
        /// </summary>
        public tarifa_DTO Consultatarifa1(string ID)
        {
            try
            {
                bindlist.Clear();
                bindlist.DataSource = new List<tarifa_DTO>();
                gettarifa = new tarifa_DTO();
                gettarifa.Codigo = ID;
                // ID is spliced into each read as given, and every field runs its own read of the
                // row.
                gettarifa.Descricao = funcoesDAL.Leitura(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.GetMsql());
                // Tempo is read with LeituraInt and Valor and Pvp with Leituradecimal. The type
                // ids pass through RegistrosTABELA instead.
                gettarifa.Tempo = funcoesDAL.LeituraInt(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.GetTempo());
                gettarifa.Tipotarifa = RegistrosTABELA(bru.ListtipotarifaALLID(), bru.getTipotarifa(), funcoesDAL.Leitura(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.getTipotarifa()));
                gettarifa.Tipocama = RegistrosTABELA(bru.ListTipocamaAll(), bru.getIDTipocama(), funcoesDAL.Leitura(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.getIDTipocama()));
                gettarifa.Tipoquarto = RegistrosTABELA(bru.ListTipoquartoAll(), bru.getIDquartotipo(), funcoesDAL.Leitura(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.getIDquartotipo()));
                gettarifa.Valor = funcoesDAL.Leituradecimal(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.getValor());
                gettarifa.Pvp = funcoesDAL.Leituradecimal(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.getPreco());
                gettarifa.Imposto = funcoesDAL.Leitura(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.getimposto());
                // Motivo goes through RegistrosImpostoTABELA, which skips the lookup when no
                // reason is stored.
                gettarifa.Motivo = RegistrosImpostoTABELA(bru.Listmotivo(), bru.getTipoRegistro(), funcoesDAL.Leitura(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.getmotivo()));
               
                bindlist.Add(gettarifa);

            }
            catch
            {

            }
            return gettarifa;
        }
        /// <summary>
        /// Builds the same rate as Consultatarifa1 but returns it in a one-item list, which is
        /// empty if a read throws before the Add. Imposto is resolved through the
        /// bru.ListImpostoAll() table.
        /// </summary>
        public List<tarifa_DTO> Consultatarifa(string ID)
        {
            try
            {
                bindlist.Clear();
                bindlist.DataSource = new List<tarifa_DTO>();
                gettarifa = new tarifa_DTO();
                gettarifa.Codigo = ID;
                gettarifa.Descricao = funcoesDAL.Leitura(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.GetMsql());
                gettarifa.Tempo = funcoesDAL.LeituraInt(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.GetTempo());
                gettarifa.Tipotarifa = RegistrosTABELA(bru.ListtipotarifaALLID(), bru.getTipotarifa(), funcoesDAL.Leitura(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.getTipotarifa()));
                gettarifa.Tipocama = RegistrosTABELA(bru.ListTipocamaAll(), bru.getIDTipocama(), funcoesDAL.Leitura(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.getIDTipocama()));
                gettarifa.Tipoquarto = RegistrosTABELA(bru.ListTipoquartoAll(), bru.getIDquartotipo(), funcoesDAL.Leitura(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.getIDquartotipo()));
                gettarifa.Valor = funcoesDAL.Leituradecimal(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.getValor());
                gettarifa.Pvp = funcoesDAL.Leituradecimal(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.getPreco());
                // The stored tax value is looked up in bru.ListImpostoAll() by the getimposto
                // column.
                gettarifa.Imposto = RegistrosTABELA(bru.ListImpostoAll(),bru.getimposto(), funcoesDAL.Leitura(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.getimposto()));
                gettarifa.Motivo = RegistrosImpostoTABELA(bru.Listmotivo(), bru.getTipoRegistro(), funcoesDAL.Leitura(bru.Settipotarifaread() + ID + bru.RetSuafrase(), bru.getmotivo()));

                bindlist.Add(gettarifa);

            }
            catch
            {

            }
            return bindlist.DataSource as List<tarifa_DTO>;
        }
        /// <summary>
        /// Selects the GetMsql column from tabela where column ID equals campo, with campo spliced
        /// in as given.
        /// </summary>
        private string RegistrosTABELA(string tabela, string ID, string campo)
        {
            return funcoesDAL.Leitura(bru.RetSuafraseAndCampo() + tabela + bru.RetSuafrasewhere() + ID + bru.RetSuafraseIgual() + campo, bru.GetMsql());
        }
        /// <summary>
        /// Works like RegistrosTABELA, except that a pesquisa equal to bru.getVazio() returns that
        /// value without querying.
        /// </summary>
        private string  RegistrosImpostoTABELA(string tabela, string where,string pesquisa)
        {
            if(pesquisa !=bru.getVazio())
            return funcoesDAL.Leitura(bru.RetSuafraseAndCampo() + tabela + bru.RetSuafrasewhere() + where + bru.RetSuafraseIgual() + pesquisa, bru.GetMsql());

            return bru.getVazio();
        }
        /// <summary>
        /// Asks for confirmation naming the description, then runs the remove command with the code
        /// appended as text, without integer conversion. Returns false when the user declines or
        /// when the command fails.
        /// </summary>
        public bool delete(tarifa_DTO tarifa_DTO)
        {
            if (funcoesDAL.msgConfirmacao(bru.getDeletargeral() + tarifa_DTO.Descricao))
            {
                if (funcoesDAL.executarComando(bru.Settipotarifaremove() + tarifa_DTO.Codigo))
                {
                    return funcoesDAL.msgInformacao(bru.getTarifaRemovida());
                }
            }
            return false;
        }
    }
}
