/*
 * Lists diario rows, adds, edits and deletes a diario record, and loads one record into a
 * DTO_diario, all through one DAL_create_BD instance with SQL text and names supplied by
 * BLL_Suporte. Add and edit first compare description and number against _bDE_ and show an error
 * for the first match. Only add also checks the database for duplicates, using queries built by
 * concatenating escaped values. Delete runs only after the user confirms.
 */
using BLL.Configuracoes;
using DAL.Configuracao;
using MODEL.Contabilidade;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Contabilidade
{
    public class BLL_diario
    {

        DataTable tabela;

        public DataTable ReadDiario()
        {
            tabela = new DataTable();
            tabela = dal.retDadosTabela(that._bDC_());
            return tabela;
        }

        public DataTable ReadDiarioMovimento()
        {
            tabela = new DataTable();
            tabela = dal.retDadosTabela(that._bDD_());
            return tabela;
        }


        /// <summary>
        /// Returns null for null and otherwise the MySqlHelper.EscapeString output; it is used
        /// where a value is pasted into query text instead of being bound as a parameter.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        public bool AddDiario(DTO_diario dTO_diario)
        {
            try
            {
                // The checks run in order, so only the first failing field gets a message; any
                // failure falls through to the final return false.
                if (dTO_diario.Descricao == that._bDE_())
                    dal.msgErro(that._bDF_());
                else
                  if (dTO_diario.Ndiario == that._bDE_())
                    dal.msgErro(that._bDG_());
                else { 

                    dal.Parameters = new MySqlParameter[2];
                    dal.Parameters[0] = new MySqlParameter(that._bDH_(), MySqlDbType.Text);
                    dal.Parameters[0].Value = dTO_diario.Descricao;
                    // Ndiario is bound as Int32 here but as Text in EditarDiario.
                    dal.Parameters[1] = new MySqlParameter(that._bDI_(), MySqlDbType.Int32);
                    dal.Parameters[1].Value = dTO_diario.Ndiario;
                    // Two existence lookups run before the insert, description first and then
                    // number; a hit on either shows its own message and skips the insert.
                    if (dal.LeituraBool(that._bDJ_() + Escapar(dTO_diario.Descricao) + that._bDK_()))
                        dal.msgErro(that._bDL_());
                    else
                       if (dal.LeituraBool(that._bDM_() + Escapar(dTO_diario.Ndiario) + that._bDK_()))
                        dal.msgErro(that._bDN_());
                    else
                    return dal.executarComandoParamentro(that._bDO_(), dal.Parameters);
                }
            }
            catch {}
            // Reached after a validation message, a duplicate hit or any exception the empty catch
            // absorbed, so false does not tell these cases apart.
            return false;
        }

        public bool EditarDiario(DTO_diario dTO_diario)
        {
            try
            {
                if (dTO_diario.Descricao == that._bDE_())
                    dal.msgErro(that._bDF_());
                else
                  if (dTO_diario.Ndiario == that._bDE_())
                   dal.msgErro(that._bDG_());
                else{
                    // Unlike AddDiario, there is no duplicate lookup here, and all three values,
                    // Codigo included, are bound as Text.
                    dal.Parameters = new MySqlParameter[3];
                    dal.Parameters[0] = new MySqlParameter(that._bDH_(), MySqlDbType.Text);
                    dal.Parameters[0].Value = dTO_diario.Descricao;
                    dal.Parameters[1] = new MySqlParameter(that._bDI_(), MySqlDbType.Text);
                    dal.Parameters[1].Value = dTO_diario.Ndiario;
                    dal.Parameters[2] = new MySqlParameter(that._bDP_(), MySqlDbType.Text);
                    dal.Parameters[2].Value = dTO_diario.Codigo;
                    return dal.executarComandoParamentro(that._bDQ_(), dal.Parameters);
                }
                // Reached only when one of the two validation messages was shown.
                return false;
            }
            catch (Exception erro)
            {
                throw erro;
            }

        }


        public bool delete(DTO_diario DTO_diario)
        {
            // Nothing is sent unless the confirmation returns true; declining returns false.
            if (dal.msgConfirmacao(that._bDR_()))
            {
                dal.Parameters = new MySqlParameter[2];
                dal.Parameters[0] = new MySqlParameter(that._bDP_(), MySqlDbType.Int32);
                dal.Parameters[0].Value = DTO_diario.Codigo;
                dal.Parameters[1] = new MySqlParameter(that._bDS_(), MySqlDbType.Text);
                dal.Parameters[1].Value = that.Bt();
                if (dal.executarComandoParamentro(that._bDT_(), dal.Parameters))
                {

                    return true;
                }
            }

            return false;
        }



        List<string> lista = new List<string>();

       

        DAL_create_BD dal = new DAL_create_BD();
        BindingSource bindingSource = new BindingSource();
        BindingSource VAR_codigo_diario = new BindingSource();
        BLL_Suporte that = new BLL_Suporte();
        DTO_diario diario = new DTO_diario();

        public List<DTO_diario> ConsultaDiario(string ID)
        {
            try
            {
                // VAR_codigo_diario is reused across calls; clearing it and installing a new list
                // means the result holds at most the one DTO added below.
                VAR_codigo_diario.Clear();
                VAR_codigo_diario.DataSource = new List<DTO_diario>();


                diario = new DTO_diario();

                diario.Codigo = ID;
                // The same lookup query runs twice, once per column: _bDH_ for Descricao and _bDI_
                // for Ndiario.
                diario.Descricao = dal.Leitura(that._bDU_() + Escapar(ID) + that._bDK_(), that._bDH_());
                diario.Ndiario = dal.Leitura(that._bDU_() + Escapar(ID) + that._bDK_(), that._bDI_());



                VAR_codigo_diario.Add(diario);
            }
            catch (Exception)
            {

                // If a read throws, the DTO is never added, so the caller gets an empty list
                // rather than an exception.
                return VAR_codigo_diario.DataSource as List<DTO_diario>;

            }
            return VAR_codigo_diario.DataSource as List<DTO_diario>; ;
        }

    }
}
