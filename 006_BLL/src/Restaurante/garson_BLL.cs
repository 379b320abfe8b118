/*
 * Business logic for garson records and the tables they may operate, forwarding every call to a
 * DAL_create_BD connection. Query text comes from getCr() calls, and caller strings are either
 * bound as MySQL parameters in conn.Parameters or escaped with Escapar and concatenated.
 * RegistarGarson and AddGarson run a LeituraBool lookup first and execute only when it returns
 * false. Results go back as a bool or a DataTable.
 */
using DAL.Configuracao;
using DevExpress.XtraEditors;
using System;
using System.Data;
using MODEL.Restaurante;
using System.Windows.Forms;

namespace BLL.Restaurante
{
    public class garson_BLL
    {
        DAL_create_BD conn = new DAL_create_BD();

        /// <summary>
        /// Same escaping helper as in turnotrabalhoBLL: a null passes through and concatenates as
        /// an empty string.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? valor : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        public DataTable ListaGarson()
        {
            try
            {
                return conn.retDadosTabela(BBLL.composite.Restaurante.garson_BLL_report.e.getCr());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds four parameters, then runs a lookup keyed by the escaped entidade. A false result
        /// runs the insert and returns its result; a true result shows an XtraMessageBox and
        /// returns false. Any exception is caught and also ends in false.
        /// </summary>
        public bool RegistarGarson(string nome, string telefone, string password, string entidade)
        {
            try
            {
                conn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];

                conn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.customer.aaaa.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                conn.Parameters[0].Value = nome;

                conn.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.Restaurante.garson_BLL_report.a.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                conn.Parameters[1].Value = telefone;

                conn.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.Restaurante.garson_BLL_report.b.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                conn.Parameters[2].Value = password;

                conn.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.Restaurante.garson_BLL_report.c.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                conn.Parameters[3].Value = entidade;


                if (!conn.LeituraBool(BBLL.composite.Restaurante.garson_BLL_report.d.getCr() + Escapar(entidade)))
                {
                    return conn.executarComandoParamentro(BBLL.composite.Restaurante.garson_BLL_report.f.getCr(), conn.Parameters);
                }
                else
                {
                    XtraMessageBox.Show(BBLL.composite.Restaurante.garson_BLL_report.g.getCr());
                }
            }
            catch
            {

            }
            return false;
        }

        /// <summary>
        /// Binds the same four parameters as RegistarGarson but runs a different command with no
        /// prior lookup; exceptions reach the caller.
        /// </summary>
        public bool EditarGarson(string nome, string telefone, string password, string entidade)
        {
            try
            {
                conn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];

                conn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.customer.aaaa.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                conn.Parameters[0].Value = nome;

                conn.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.Restaurante.garson_BLL_report.a.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                conn.Parameters[1].Value = telefone;

                conn.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.Restaurante.garson_BLL_report.b.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                conn.Parameters[2].Value = password;

                conn.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.Restaurante.garson_BLL_report.c.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                conn.Parameters[3].Value = entidade;

                return conn.executarComandoParamentro(BBLL.composite.Restaurante.garson_BLL_report.h.getCr(), conn.Parameters);

            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        public DataTable validarLoginGarson(string senha)
        {
            // The escaped senha is placed inside the query text, and the returned table holds
            // whatever rows that query yields for it.
            return conn.retDadosTabela(BBLL.composite.Restaurante.garson_BLL_report.i.getCr() + Escapar(senha) + BBLL.composite.lines.d.getCr());
        }

        public DataTable verificarSegarsonPodeOperarNamesa(string inGarson, string mesa)
        {
            // The escaped mesa goes in first and the escaped inGarson second, between three fixed
            // fragments; swapping the arguments changes the query.
            return conn.retDadosTabela(BBLL.composite.Restaurante.garson_BLL_report.j.getCr() + Escapar(mesa) + BBLL.composite.Restaurante.garson_BLL_report.k.getCr() + Escapar(inGarson) + BBLL.composite.Restaurante.garson_BLL_report.l.getCr());
        }

        public DataTable SeExiteMesaNoCarinho(string mesa)
        {
            return conn.retDadosTabela(BBLL.composite.Restaurante.garson_BLL_report.m.getCr() + Escapar(mesa) + BBLL.composite.lines.d.getCr());
        }

        public bool DeliteGarson(int ID_GARSON)
        {
            conn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];

            conn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.Restaurante.garson_BLL_report.c.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            conn.Parameters[0].Value = ID_GARSON;


            // The second parameter is a fixed getCr value rather than caller input, so only
            // ID_GARSON varies between calls.
            conn.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.salesBook_composite.zx.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            conn.Parameters[1].Value = BBLL.composite.people_kx.a.getCr();

            if (conn.executarComandoParamentro(BBLL.composite.Restaurante.garson_BLL_report.n.getCr(), conn.Parameters))
            {
                return true;

            }
            else
            {
                return false;

            }
        }

        public DataTable ListaFuncionario()
        {
            try
            {
                return conn.retDadosTabela(BBLL.composite.Restaurante.garson_BLL_report.o.getCr());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool deleteGarson(garson_DTO garson_DTO)
        {
            if (conn.msgConfirmacao(BBLL.composite.Restaurante.garson_BLL_report.write.getCr() + garson_DTO.Descricao))
            {
                // Codigo is converted to text and escaped before concatenation. Declining the
                // confirmation returns false with no command run.
                return conn.executarComando(BBLL.composite.Restaurante.garson_BLL_report.p.getCr() + Escapar(Convert.ToString(garson_DTO.Codigo)));
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Inserts by Codigo only when the lookup returns false. After a successful insert, semsms
        /// set to true skips the information message, and both cases return true.
        /// </summary>
        public bool AddGarson(garson_DTO garson_DTO, bool semsms = false)
        {
            if (!conn.LeituraBool(BBLL.composite.Restaurante.garson_BLL_report.q.getCr() + Escapar(Convert.ToString(garson_DTO.Codigo))))
            {
                conn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];


                conn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.os.b.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                conn.Parameters[0].Value = garson_DTO.Codigo;

                if (conn.executarComandoParamentro(BBLL.composite.Restaurante.garson_BLL_report.r.getCr(), conn.Parameters))
                {
                    if (semsms)
                    {
                        return true;
                    }
                    else
                    {
                        conn.msgInformacao(BBLL.composite.Restaurante.garson_BLL_report.s.getCr());
                        return true;
                    }
                }
            }
            // Reached when the lookup returns true or the insert fails. The message is the u
            // column read for this Codigo with the v suffix appended, and msgErro's result is
            // returned.
            return conn.msgErro(conn.Leitura(BBLL.composite.Restaurante.garson_BLL_report.t.getCr() + Escapar(Convert.ToString(garson_DTO.Codigo)), BBLL.composite.Restaurante.garson_BLL_report.u.getCr()) + BBLL.composite.Restaurante.garson_BLL_report.v.getCr());
        }
    }
}
