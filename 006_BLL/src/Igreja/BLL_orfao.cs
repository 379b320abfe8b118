/*
 * Validates orphan records that belong to a member and stores, lists, reads and deletes them
 * through the shared cBanco. Addorfao and updorfao refuse a member that the SQLO6 lookup already
 * reports; otherwise they run a parameterized insert or update. Deletion waits for a confirmation,
 * Consultaorfao rebuilds one DTO_orfao from five single-column reads, and MEMBRO and TIPOORFAO
 * each read one column by integer id. cBanco.Parameters is replaced before every parameterized
 * command.
 */
using DAL.Configuracao;
using MODEL.Igreja;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace BLL.Igreja
{
    public class BLL_orfao
    {
        private BindingSource bindingSource = new BindingSource();
        private List<String> listaoSelect = new List<string>();
        private DAL_create_BD cBanco = new DAL_create_BD();
        private List<string> listar = new List<string>();
        private DTO_orfao clDTO_orfao = new DTO_orfao();
        private DAL_suporte cLayout = new DAL_suporte();

        public DataTable Listaorfao()
        {
            try
            {
                // Runs SQLO1 unchanged; any exception reaches the caller.
                return cBanco.retDadosTabela(DALResource.SQLO1);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public Boolean Addorfao(DTO_orfao DTO_orfao)
        {

            // Fields are checked in the order Idmembro, Idtipoorfao, Situacao, and only the first
            // field equal to SQLEmpty is reported; Data and Responsavel are not checked.
            if (DTO_orfao.Idmembro == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLO3);
            else if (DTO_orfao.Idtipoorfao == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLO4);
            else if (DTO_orfao.Situacao == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLO5);
            else
            {
                // Idmembro has passed the emptiness test, but it is converted here outside any
                // try, so non-numeric text throws FormatException from Addorfao; if LeituraBool
                // returns true, SQLO9 is shown and nothing is inserted.
                if (!cBanco.LeituraBool(DALResource.SQLO6 + Convert.ToInt32(DTO_orfao.Idmembro).ToString() + DALResource.SQLF428))
                {
                    cBanco.Parameters = new MySqlParameter[5];
                    cBanco.Parameters[0] = new MySqlParameter(DALResource.SQLM24, MySqlDbType.Int32);
                    cBanco.Parameters[0].Value = DTO_orfao.Idmembro;
                    cBanco.Parameters[1] = new MySqlParameter(DALResource.SQLO7, MySqlDbType.Int32);
                    cBanco.Parameters[1].Value = DTO_orfao.Idtipoorfao;
                    // Data is bound as MySqlDbType.Date, whereas BLL_culto binds its date as
                    // DateTime.
                    cBanco.Parameters[2] = new MySqlParameter(DALResource.SQLC31, MySqlDbType.Date);
                    cBanco.Parameters[2].Value = DTO_orfao.Data;
                    cBanco.Parameters[3] = new MySqlParameter(DALResource.SQLC314, MySqlDbType.VarChar);
                    cBanco.Parameters[3].Value = DTO_orfao.Responsavel;
                    cBanco.Parameters[4] = new MySqlParameter(DALResource.SQLC95, MySqlDbType.VarChar);
                    cBanco.Parameters[4].Value = DTO_orfao.Situacao;

                    // If the insert returns false, the SQLO2 message is skipped and the method
                    // falls through to false.
                    if (cBanco.executarComandoParamentro(DALResource.SQLO8, cBanco.Parameters))
                    {
                        return cBanco.msgInformacao(DALResource.SQLO2);
                    }
                }
                else
                    return cBanco.msgErro(DALResource.SQLO9);
            }
            return false;
        }

        public Boolean updorfao(DTO_orfao DTO_orfao)
        {

            if (DTO_orfao.Idmembro == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLO3);
            else if (DTO_orfao.Idtipoorfao == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLO4);
            else if (DTO_orfao.Situacao == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLO5);
            else
            {
                // The duplicate query adds SQLO61, the record's own Codigo and SQLWH_ID after the
                // member id; both ids must parse as integers, or the method throws.
                if (!cBanco.LeituraBool(DALResource.SQLO6 + Convert.ToInt32(DTO_orfao.Idmembro).ToString() + DALResource.SQLO61 + Convert.ToInt32(DTO_orfao.Codigo).ToString() + DALResource.SQLWH_ID))
                {
                    cBanco.Parameters = new MySqlParameter[6];
                    cBanco.Parameters[0] = new MySqlParameter(DALResource.SQLM24, MySqlDbType.Int32);
                    cBanco.Parameters[0].Value = DTO_orfao.Idmembro;
                    cBanco.Parameters[1] = new MySqlParameter(DALResource.SQLO7, MySqlDbType.Int32);
                    cBanco.Parameters[1].Value = DTO_orfao.Idtipoorfao;
                    cBanco.Parameters[2] = new MySqlParameter(DALResource.SQLC31, MySqlDbType.Date);
                    cBanco.Parameters[2].Value = DTO_orfao.Data;
                    cBanco.Parameters[3] = new MySqlParameter(DALResource.SQLC314, MySqlDbType.VarChar);
                    cBanco.Parameters[3].Value = DTO_orfao.Responsavel;
                    cBanco.Parameters[4] = new MySqlParameter(DALResource.SQLC95, MySqlDbType.VarChar);
                    cBanco.Parameters[4].Value = DTO_orfao.Situacao;
                    // Codigo goes in the sixth slot under SQLO10; the first five bindings match
                    // Addorfao.
                    cBanco.Parameters[5] = new MySqlParameter(DALResource.SQLO10, MySqlDbType.Int32);
                    cBanco.Parameters[5].Value = DTO_orfao.Codigo;

                    if (cBanco.executarComandoParamentro(DALResource.SQLO62, cBanco.Parameters))
                    {
                        return cBanco.msgInformacao(DALResource.SQLO11);
                    }
                }
                else
                    return cBanco.msgErro(DALResource.SQLO9);
            }
            return false;
        }

        public Boolean deleteorfao(DTO_orfao DTO_orfao)
        {
            // The prompt shows Descricao; only a true confirmation runs SQLO12, with Codigo
            // converted to an integer.
            if (cBanco.msgConfirmacao(DALResource.SQLConfirmacao + DTO_orfao.Descricao))
            {
                return cBanco.executarComando(DALResource.SQLO12 + Convert.ToInt32(DTO_orfao.Codigo).ToString());
            }
            return false;
        }

        public List<DTO_orfao> Consultaorfao(string ID)
        {
            try
            {
                // A fresh list on each call means the returned list holds only the DTO added
                // below; if the ID does not parse, the empty catch returns that list empty.
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTO_orfao>();

                clDTO_orfao = new DTO_orfao();
                //--Sempre o dado que estou passando para fazer pesquisa
                clDTO_orfao.Codigo = ID;
                string idOrfao = Convert.ToInt32(ID).ToString();
                // Five reads of the same SQLO13 query, one column each, fill the DTO as strings;
                // Idmembro comes from SQLM24, the same name Addorfao binds it under.
                clDTO_orfao.Idmembro = cBanco.Leitura(DALResource.SQLO13 + idOrfao + DALResource.SQLCU17, DALResource.SQLM24);
                clDTO_orfao.Idtipoorfao = cBanco.Leitura(DALResource.SQLO13 + idOrfao + DALResource.SQLCU17, DALResource.SQLO7);
                clDTO_orfao.Data = cBanco.Leitura(DALResource.SQLO13 + idOrfao + DALResource.SQLCU17, DALResource.SQLC31);
                clDTO_orfao.Responsavel = cBanco.Leitura(DALResource.SQLO13 + idOrfao + DALResource.SQLCU17, DALResource.SQLC314);
                clDTO_orfao.Situacao = cBanco.Leitura(DALResource.SQLO13 + idOrfao + DALResource.SQLCU17, DALResource.SQLC95);

                bindingSource.Add(clDTO_orfao);
            }
            catch
            {
            }
            return bindingSource.DataSource as List<DTO_orfao>;
        }

        public String MEMBRO(String ID_ENTIDADE)
        {
            // Returns column SQLE49 of the SQLO14 lookup for the integer id.
            return cBanco.Leitura(DALResource.SQLO14 + Convert.ToInt32(ID_ENTIDADE).ToString(), DALResource.SQLE49);
        }

        public String TIPOORFAO(String ID_TIPOORFAO)
        {
            // Returns column SQLE8 of the SQLO15 lookup; a non-numeric id throws from
            // Convert.ToInt32.
            return cBanco.Leitura(DALResource.SQLO15 + Convert.ToInt32(ID_TIPOORFAO).ToString(), DALResource.SQLE8);
        }
    }
}               
