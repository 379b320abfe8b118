/*
 * Validates hymn records in DTO_hinos and stores, lists, reads and deletes them through the shared
 * cBanco. Addhinos and updhinos refuse a Link that the SQLH5 lookup already reports; otherwise
 * they run a parameterized insert or update. Deletion asks for confirmation first, and
 * Consultahinos rebuilds one DTO_hinos from four single-column reads. cBanco.Parameters is rebuilt
 * before each command, so the add and update paths never reuse each other's bindings.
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
    public class BLL_hinos
    {
        private BindingSource bindingSource = new BindingSource();
        private List<String> listaoSelect = new List<string>();
        private DAL_create_BD cBanco = new DAL_create_BD();
        private List<string> listar = new List<string>();
        private DTO_hinos clDTO_hinos = new DTO_hinos();
        private DAL_suporte cLayout = new DAL_suporte();

        public DataTable Listahinos()
        {
            try
            {
                // Runs SQLH1 unchanged; any exception reaches the caller.
                return cBanco.retDadosTabela(DALResource.SQLH1);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public Boolean Addhinos(DTO_hinos DTO_hinos)
        {

            // Fields are checked in the order Descricao, Numero1, Link; only the first field equal
            // to SQLEmpty is reported.
            if (DTO_hinos.Descricao == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLH2);
            else if (DTO_hinos.Numero1 == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLH3);
            else if (DTO_hinos.Link == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLH4);
            else
            {
                // The Link is escaped and spliced into the SQLH5 check; when LeituraBool reports
                // true, the insert is skipped and the SQLC235 error is shown instead.
                if (!cBanco.LeituraBool(DALResource.SQLH5 + MySqlHelper.EscapeString(DTO_hinos.Link ?? string.Empty) + DALResource.SQLF428))
                {
                    cBanco.Parameters = new MySqlParameter[5];
                    cBanco.Parameters[0] = new MySqlParameter(DALResource.SQLH12, MySqlDbType.VarChar);
                    cBanco.Parameters[0].Value = DTO_hinos.Descricao;
                    cBanco.Parameters[1] = new MySqlParameter(DALResource.SQLH13, MySqlDbType.VarChar);
                    cBanco.Parameters[1].Value = DTO_hinos.Numero1;
                    cBanco.Parameters[2] = new MySqlParameter(DALResource.SQLEX, MySqlDbType.VarChar);
                    cBanco.Parameters[2].Value = DTO_hinos.Link;
                    // SQLH14 is always written as SQLEmpty, whatever the DTO holds.
                    cBanco.Parameters[3] = new MySqlParameter(DALResource.SQLH14, MySqlDbType.VarChar);
                    cBanco.Parameters[3].Value = DALResource.SQLEmpty;
                    // Hino is bound as LongText, unlike the VarChar fields above it.
                    cBanco.Parameters[4] = new MySqlParameter(DALResource.SQLbu, MySqlDbType.LongText);
                    cBanco.Parameters[4].Value = DTO_hinos.Hino;

                    // If the command returns false, no message is shown and the method reaches the
                    // final return false.
                    if (cBanco.executarComandoParamentro(DALResource.SQLH6, cBanco.Parameters))
                    {
                        return cBanco.msgInformacao(DALResource.SQLH7);
                    }
                }
                else
                    return cBanco.msgErro(DALResource.SQLC235);
            }
            return false;
        }

        public Boolean updhinos(DTO_hinos DTO_hinos)
        {

            if (DTO_hinos.Descricao == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLH2);
            else if (DTO_hinos.Numero1 == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLH3);
            else if (DTO_hinos.Link == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLH4);
            else
            {
                // The duplicate check is the same as in Addhinos, but the query also carries
                // SQLF431 and the record's own Codigo as an integer; a non-numeric Codigo throws
                // FormatException out of the method.
                if (!cBanco.LeituraBool(DALResource.SQLH5 + MySqlHelper.EscapeString(DTO_hinos.Link ?? string.Empty) + DALResource.SQLF431 + Convert.ToInt32(DTO_hinos.Codigo).ToString()))
                {
                    cBanco.Parameters = new MySqlParameter[6];
                    cBanco.Parameters[0] = new MySqlParameter(DALResource.SQLH12, MySqlDbType.VarChar);
                    cBanco.Parameters[0].Value = DTO_hinos.Descricao;
                    cBanco.Parameters[1] = new MySqlParameter(DALResource.SQLH13, MySqlDbType.VarChar);
                    cBanco.Parameters[1].Value = DTO_hinos.Numero1;
                    cBanco.Parameters[2] = new MySqlParameter(DALResource.SQLEX, MySqlDbType.VarChar);
                    cBanco.Parameters[2].Value = DTO_hinos.Link;
                    cBanco.Parameters[3] = new MySqlParameter(DALResource.SQLH14, MySqlDbType.VarChar);
                    cBanco.Parameters[3].Value = DALResource.SQLEmpty;
                    // In the update, Codigo takes slot 4 and Hino moves to slot 5, so the array
                    // has six slots to hold both.
                    cBanco.Parameters[4] = new MySqlParameter(DALResource.SQLH15, MySqlDbType.Int32);
                    cBanco.Parameters[4].Value = DTO_hinos.Codigo;
                    cBanco.Parameters[5] = new MySqlParameter(DALResource.SQLbu, MySqlDbType.LongText);
                    cBanco.Parameters[5].Value = DTO_hinos.Hino;

                    if (cBanco.executarComandoParamentro(DALResource.SQLH8, cBanco.Parameters))
                    {
                        return cBanco.msgInformacao(DALResource.SQLH9);
                    }
                }
                else
                    return cBanco.msgErro(DALResource.SQLC235);
            }
            return false;
        }

        public Boolean deletehinos(DTO_hinos DTO_hinos)
        {
            // The delete runs only after a confirmed prompt, which shows Descricao; its result is
            // returned unchanged.
            if (cBanco.msgConfirmacao(DALResource.SQLConfirmacao + DTO_hinos.Descricao))
            {
                return cBanco.executarComando(DALResource.SQLH10 + Convert.ToInt32(DTO_hinos.Codigo).ToString());
            }
            return false;
        }

        public List<DTO_hinos> Consultahinos(string ID)
        {
            try
            {
                // Clearing and then assigning a fresh list means the returned list holds only the
                // DTO added below.
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTO_hinos>();

                clDTO_hinos = new DTO_hinos();
                //--Sempre o dado que estou passando para fazer pesquisa
                clDTO_hinos.Codigo = ID;
                // A non-numeric ID throws here, and the empty catch then returns the fresh list,
                // still empty.
                string idHino = Convert.ToInt32(ID).ToString();
                // Four separate reads of the same SQLH11 query, one column each, fill Descricao,
                // Numero1, Link and the LongText Hino.
                clDTO_hinos.Descricao = cBanco.Leitura(DALResource.SQLH11 + idHino + DALResource.SQLCU17, DALResource.SQLH12);
                clDTO_hinos.Numero1 = cBanco.Leitura(DALResource.SQLH11 + idHino + DALResource.SQLCU17, DALResource.SQLH13);
                clDTO_hinos.Link = cBanco.Leitura(DALResource.SQLH11 + idHino + DALResource.SQLCU17, DALResource.SQLEX);
                clDTO_hinos.Hino = cBanco.Leitura(DALResource.SQLH11 + idHino + DALResource.SQLCU17, DALResource.SQLbu);

                bindingSource.Add(clDTO_hinos);
            }
            catch
            {
            }
            return bindingSource.DataSource as List<DTO_hinos>;
        }
    }
}               
