/*
 * Reads, adds and deletes receita rows tied to a triage, and reads a discount value and a
 * consultation value, all through one DAL_create_BD instance. Each query is built by joining text
 * fragments from bra.bru around a caller value; string values first pass through Escapar, while
 * the integer consultation type is appended directly. Addreceita runs ordered checks, looks for a
 * duplicate within the same triage, then inserts with six typed MySQL parameters. Results are
 * reported through the data layer's message helpers, and their return value becomes the method's
 * result.
 */
using MODEL.Hospitalar;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Hospitalar
{
    public class POSHOSPITALAR_BLL
    {
        private BindingSource Lista = new BindingSource();
        private List<string> listaSettings = new List<string>();
        /// <summary>
        /// Single data-access object used by every method. Addreceita replaces its Parameters array
        /// on each call, so calls on one instance must not interleave.
        /// </summary>
        private DAL.Configuracao.DAL_create_BD acessoDados = new DAL.Configuracao.DAL_create_BD();
        private List<string> listatabela = new List<string>();
        /// <summary>
        /// Returns the rows for the query built from bra.bru.arm(), the escaped triage id and
        /// bra.bru.CU(). Any exception from the data layer is rethrown to the caller.
        /// </summary>
        public DataTable ListaReceita(string ID_TRIAGEM)
        {
            try
            {
                return acessoDados.retDadosTabela(global::bra.bru.arm() + Escapar(ID_TRIAGEM) + global::bra.bru.CU());
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Same shape as ListaReceita, but the query starts with bra.bru.arN() instead of
        /// bra.bru.arm().
        /// </summary>
        public DataTable ListaReceitaRelatorio(string ID_TRIAGEM)
        {
            try
            {
                return acessoDados.retDadosTabela(global::bra.bru.arN() + Escapar(ID_TRIAGEM) + global::bra.bru.CU());
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Deletes by the DTO's Codigo, which is converted to text and escaped. On success the
        /// result is whatever msgInformacao returns; on failure it is false, and this method shows
        /// no message.
        /// </summary>
        public bool EliminarReceita(receita_DTO receita_DTO)
        {
            if (acessoDados.executarComando(global::bra.bru.arn() + Escapar(Convert.ToString(receita_DTO.Codigo)) + global::bra.bru.CU()))
                return acessoDados.msgInformacao(global::bra.bru.arO());
            else
                return false;
        }
        /// <summary>
        /// Reads the column named by bra.bru.dG() from the row selected by the escaped CODIGO. What
        /// comes back for a missing row is decided by Leituradecimal.
        /// </summary>
        public decimal descontoHosp(string CODIGO)
        {
            return acessoDados.Leituradecimal(global::bra.bru.aro() + Escapar(CODIGO) + global::bra.bru.CU(), global::bra.bru.dG());
        }
        public DataTable BuscarValorConsulta(int ID_TIPOCONSULTA)
        {
            try
            {
                // No escaping is needed here, since int.ToString yields only digits and an
                // optional minus sign.
                return acessoDados.retDadosTabela(global::bra.bru.arP() + ID_TIPOCONSULTA.ToString());
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure. First, Descricao equal to bra.bru.R()
        /// is rejected. Next, a Qtdadedia of 0 is rejected unless Descricao equals bra.bru.GW().
        /// For example, Qtdadedia 0 with any other description returns the msgErro result before
        /// any database call.
        /// </summary>
        public bool Addreceita(receita_DTO receita_DTO)
        {
            if (receita_DTO.Descricao == global::bra.bru.R())
                return acessoDados.msgErro(global::bra.bru.ol());
            else if (receita_DTO.Qtdadedia == 0 && receita_DTO.Descricao != global::bra.bru.GW())
                return acessoDados.msgErro(global::bra.bru.arp());
            else
            {
                // A description equal to bra.bru.GW() skips the duplicate lookup, so it can be
                // added repeatedly for one triage. Any other description is inserted only when
                // LeituraBool finds no match for it together with Id_triagem; otherwise the
                // bra.bru.art() error is shown.
                if (receita_DTO.Descricao == global::bra.bru.GW() ||
                    !acessoDados.LeituraBool(global::bra.bru.arQ() + Escapar(receita_DTO.Descricao) + global::bra.bru.arq() + Escapar(Convert.ToString(receita_DTO.Id_triagem)) + global::bra.bru.CU()))
                {
                    // The order and types must match the insert text from bra.bru.ars(). The
                    // quantities go as Decimal; the triage id, description and Obs go as VarChar.
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aPM(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = receita_DTO.Id_triagem;
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[1].Value = receita_DTO.Descricao;
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.arR(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = receita_DTO.Qtdadetotal;
                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.arr(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[3].Value = receita_DTO.Qtdadedia;
                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.arS(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[4].Value = receita_DTO.Vezesdia;
                    acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.EX(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[5].Value = receita_DTO.Obs;
                    if (acessoDados.executarComandoParamentro(global::bra.bru.ars(), acessoDados.Parameters))
                    {
                        return acessoDados.msgInformacao(global::bra.bru.arT());
                    }
                }
                else
                    return acessoDados.msgErro(global::bra.bru.art());
                // Reached only when the insert command fails, and no message is shown from here.
                return false;
            }
        }
        /// <summary>
        /// MySqlHelper.EscapeString escapes quote and backslash characters so the value can sit
        /// inside an SQL string literal. A null value is returned unchanged.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? valor : MySqlHelper.EscapeString(valor);
        }
    }
}
