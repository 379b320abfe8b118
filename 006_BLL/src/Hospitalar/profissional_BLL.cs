/*
 * Reads listings, schedule rows and consultation rows, runs a two-parameter update, and runs a
 * delete after a Yes/No prompt, all through one DAL_create_BD instance. Every command text is
 * assembled from bra.bru fragments. Integer arguments are appended directly, while string
 * arguments pass through Escapar first. The parameterised update goes through the shared
 * Parameters property of that instance. The two year-filtered consultation queries take the year
 * from serv.Data() rather than from the caller.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;
using DAL.Configuracao;
using BLL.Configuracoes;

namespace BLL.Hospitalar
{
    public class profissional_BLL
    {
        private DAL_create_BD acessoDados = new DAL_create_BD();
        /// <summary>
        /// Every listing call overwrites this field, so it holds only the latest result. The new
        /// DataTable created first is replaced at once by the table retDadosTabela returns.
        /// </summary>
        private DataTable dt;
        private BLL_Suporte serv = new BLL_Suporte();
        public DataTable listaDados()
        {
            dt = new DataTable();
            string sqlString = global::bra.bru.arU();
            dt = acessoDados.retDadosTabela(sqlString);
            return dt;
        }
        public DataTable listaDados(int id_entidade)
        {
            dt = new DataTable();
            // id_entidade is an int, so its text holds only digits and a sign and is appended
            // without escaping.
            dt = acessoDados.retDadosTabela(global::bra.bru.aru() + id_entidade.ToString() + global::bra.bru.CU());
            return dt;
        }
        public DataTable dadosAgenda(string idTriagem)
        {
            return acessoDados.retDadosTabela(global::bra.bru.arV() + Escapar(idTriagem) + global::bra.bru.O());
        }
        public bool encaminharPaciente(string idAgenda, string idProfissional)
        {
            // Parameters lives on the shared acessoDados instance. A fresh two-element array
            // replaces whatever an earlier call left there before the command runs.
            acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aPG(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            acessoDados.Parameters[0].Value = idAgenda;
            acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.qW(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            acessoDados.Parameters[1].Value = idProfissional;
            if (acessoDados.executarComandoParamentro(global::bra.bru.arv(), acessoDados.Parameters))
                return true;
            else return false;
        }
        public DataTable listaDadosconsulta1(string id_consulta, string idProf)
        {
            dt = new DataTable();
            // The date from serv.Data() is converted to DateTime, formatted with the pattern from
            // bra.bru.Tg() and lowercased. The result goes between the arX and arx fragments, the
            // same pair listaDadosconsulta uses.
            string ano = Convert.ToDateTime(serv.Data()).ToString(global::bra.bru.Tg()).ToLower();
            dt = acessoDados.retDadosTabela(global::bra.bru.arW() + Escapar(idProf) + global::bra.bru.arw() + Escapar(id_consulta) + global::bra.bru.arX() + ano + global::bra.bru.arx());
            return dt;
        }
        public DataTable listaDadosconsulta(string id_consulta)
        {
            dt = new DataTable();
            string ano = Convert.ToDateTime(serv.Data()).ToString(global::bra.bru.Tg()).ToLower();
            dt = acessoDados.retDadosTabela(global::bra.bru.arY() + Escapar(id_consulta) + global::bra.bru.arX() + ano + global::bra.bru.arx());
            return dt;
        }
        public DataTable listaDadosconsultaTodos(string id_consulta)
        {
            dt = new DataTable();
            dt = acessoDados.retDadosTabela(global::bra.bru.ary() + Escapar(id_consulta) + global::bra.bru.arx());
            return dt;
        }

        public DataTable listaDadosconsultaExiste(string id_consulta)
        {
            dt = new DataTable();
            dt = acessoDados.retDadosTabela(global::bra.bru.arZ() + Escapar(id_consulta) + global::bra.bru.CU());
            return dt;
        }
        public DataTable DadosConsulta(int id_entidade)
        {
            return acessoDados.retDadosTabela(global::bra.bru.arz() + id_entidade.ToString());
        }
        public bool EliminarProfissional(string IDCliente, string nome)
        {
            if (MessageBox.Show(global::bra.bru.aA() + nome + global::bra.bru.aa(), global::bra.bru.aB(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Convert.ToInt32 throws FormatException for a non-numeric IDCliente, and only
                // after the user has answered Yes. The method returns true only when the command
                // succeeds; No or a failed command both give false.
                if (acessoDados.executarComando(global::bra.bru.aSA() + Convert.ToInt32(IDCliente)))
                {
                    acessoDados.msgInformacao(global::bra.bru.aSa());
                    return true;
                }
            }
            return false;
        }
        private static string Escapar(string valor)
        {
            // Null passes through untouched. Any other value goes through
            // MySqlHelper.EscapeString, so quotes and backslashes in it cannot end the surrounding
            // literal.
            return valor == null ? valor : MySqlHelper.EscapeString(valor);
        }
    }
}
