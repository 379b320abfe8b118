/*
 * Opens MySQL connections from static settings, runs SELECT text into DataTables, and turns rows
 * into DTO_vernos objects with decrypted columns. conectar builds a connection string from the
 * fixed link and port when Servidor_Fixo is true, and otherwise from SERVIDOR and PORTA. If
 * opening fails and the link is not fixed, MudarparaOnline swaps the static settings to the other
 * set, and conectarSecudario makes exactly one more attempt. The settings are static, so a swap
 * made by one instance applies to every instance and to all later calls. retDadosTabela and
 * entroumoca sit on top of that connect path.
 */
using MODEL.Comercial;
using MODEL.Configuracao.CBM;
using MODEL.Modulos;
using MODEL.NIF;
using MODEL.SMS;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DAL.Configuracao
{
    public class BLL_garlenor
    {

        MySqlConnection conexao;
        public MySqlConnection con;
        public MySqlParameter[] Parameters;
        MySqlDataAdapter da;
        MySqlDataReader rdr;
        public static string Servidor_Fixo_link = oa.ob.G();
        public static string Porta_Fixo_link = oa.ob.j();
        /// <summary>
        /// When true, both connect methods use Servidor_Fixo_link and Porta_Fixo_link, and a failed
        /// open never swaps the settings.
        /// </summary>
        public static bool Servidor_Fixo = false;
        /// <summary>
        /// These are static and writable, so MudarparaOnline changes them for the whole process,
        /// not just for one instance.
        /// </summary>
        public static string SERVIDOR = oa.ob.g();
        public static string SERVIDOR_PORTAL = oa.ob.p();
        public static string PORTA = oa.ob.H();
        public static string USER = oa.ob.h();
        public static string SENHA = oa.ob.I();
        public static string BD = oa.ob.i();

        public static string ADMIN = oa.ob.J();

        // Texts DAL_KanalZeroFilhar reads from here; DAL_KanalZero uses the same oa.ob texts in
        // the same places (empty value and zero of the readers, date query and formats, licence
        // query by PC, board and disk, and the clock message).
        public static string retorno_nulo = oa.ob.V();
        public static string retorno_zero = oa.ob.W();
        /// <summary>
        /// These are methods, so each call reads the oa.ob value again instead of caching it at
        /// type load.
        /// </summary>
        public static string relogio_api() { return oa.ob.v(); }
        public static string DataBaseLibel() { return oa.ob.Y(); }
        public static string Database_string() { return oa.ob.y(); }
        public static string DataHora_todomundo() { return oa.ob.x(); }
        public static string DataHora_Ano_todomundo() { return oa.ob.ac(); }
        public static string DataHora_Mes_todomundo() { return oa.ob.ad(); }
        public static string DataHora_Day_todomundo() { return oa.ob.aD(); }
        public static string Select1_PC_Mac_Hd_string() { return oa.ob.aE(); }
        public static string Select2_PC_Mac_Hd_string() { return oa.ob.ae(); }
        public static string Select3_PC_Mac_Hd_string() { return oa.ob.aF(); }
        public static string Select4_PC_Mac_Hd_string() { return oa.ob.E(); }

        DataTable dt;
        
        /// <summary>
        /// Picks the set to switch to by comparing SERVIDOR with oa.ob.G(). If they are equal, it
        /// moves to oa.ob.g() with port oa.ob.H(); otherwise it moves to oa.ob.G() with port
        /// oa.ob.j(). USER, SENHA, BD and ADMIN get the same values in both branches. Each call
        /// flips the choice, so repeated failures alternate between the two servers.
        /// </summary>
        private void MudarparaOnline()
        {
            if (SERVIDOR == oa.ob.G())
            {
                SERVIDOR = oa.ob.g();
                PORTA = oa.ob.H();
                USER = oa.ob.h();
                SENHA = oa.ob.I();
                BD = oa.ob.i();
                ADMIN = oa.ob.J();
            }
            else
            {
                SERVIDOR = oa.ob.G();
                PORTA = oa.ob.j();
                USER = oa.ob.h();
                SENHA = oa.ob.I();
                BD = oa.ob.i();
                ADMIN = oa.ob.J();
            }

        }
        /// <summary>
        /// Replaces conexao with a new connection on every call. Any exception from building or
        /// opening it is caught. If the link is not fixed, the settings are swapped first, and the
        /// result of the single retry in conectarSecudario is returned.
        /// </summary>
        public bool conectar()
        {
            try
            {
                if (Servidor_Fixo == true)
                {
                    // The database name is upper-cased in the connection string, whatever case BD
                    // holds.
                    conexao = new MySqlConnection("server=" + Servidor_Fixo_link + ";user id=" + USER + ";persistsecurityinfo=True;database=" + BD.ToUpper() + ";port=" + Porta_Fixo_link + ";password=" + SENHA + ";");
                }
                else
                {
                    conexao = new MySqlConnection("server=" + SERVIDOR + ";user id=" + USER + ";persistsecurityinfo=True;database=" + BD.ToUpper() + ";port=" + PORTA + ";password=" + SENHA + ";");
                }
                conexao.Open();
                return true;
            }
            catch
            {
                if (Servidor_Fixo == false)
                {
                    MudarparaOnline();
                }

                return conectarSecudario();
            }
        }
        public static MySqlConnection conexao_static;
        /// <summary>
        /// Repeats the connection attempt with whatever settings are current and does no further
        /// swap. It returns false instead of throwing, so conectar makes at most two attempts.
        /// </summary>
        public bool conectarSecudario()
        {
            try
            {
                if (Servidor_Fixo == true)
                {
                    conexao = new MySqlConnection("server=" + Servidor_Fixo_link + ";user id=" + USER + ";persistsecurityinfo=True;database=" + BD.ToUpper() + ";port=" + Porta_Fixo_link + ";password=" + SENHA + ";");
                }
                else
                {
                    conexao = new MySqlConnection("server=" + SERVIDOR + ";user id=" + USER + ";persistsecurityinfo=True;database=" + BD.ToUpper() + ";port=" + PORTA + ";password=" + SENHA + ";");
                }
                conexao.Open();
                return true;
            }
            catch
            {

                return false;
            }

        }
        /// <summary>
        /// Always returns a DataTable and never throws from the query. If both connection attempts
        /// fail, the table is empty and has no columns. If Fill throws, the exception is dropped
        /// and the table is returned as it stands.
        /// </summary>
        public DataTable retDadosTabela(string comandoSql)
        {
            
            try
            {
                dt = new DataTable();
                dt.Clear();
                if (!conectar())
                {
                    return dt;
                }
                da = new MySql.Data.MySqlClient.MySqlDataAdapter(comandoSql, conexao);
                da.Fill(dt);
            }
            catch
            {

                conexao.Close();
            }
            conexao.Close();
            return dt;
        }
        public DataTable Dropado(string garlenor)
        {
            // The caller's table name is joined directly with the text from oa.ob.N(), and all
            // columns are selected.
            return retDadosTabela("SELECT * FROM " + garlenor + oa.ob.N());
        }
        MODEL.Modulos.DTO_vernos vernos = new DTO_vernos();
        System.Windows.Forms.BindingSource vernosparanos = new BindingSource();
        DAL_criptografia esta = new DAL_criptografia();
        DAL_suporte descriptografa = new DAL_suporte();
        int maxtentaconecta = 0;

        /// <summary>
        /// Builds one DTO per row of the named table and returns an empty list when the query
        /// yields no rows. Each DTO carries the connection target in use at that moment, which is
        /// the current SERVIDOR with port oa.ob.n() when the link is not fixed. It also carries
        /// three columns passed through DAL_criptografia.descriptacao.
        /// </summary>
        public List<MODEL.Modulos.DTO_vernos> entroumoca(string aindanao)
        {

            // vernosparanos is reused by each call. Clear empties the list behind the previous
            // DataSource, so a list returned earlier by this instance is emptied before the fresh
            // list is attached.
            vernosparanos.Clear();
            vernosparanos.DataSource = new List<MODEL.Modulos.DTO_vernos>();

            foreach (DataRow dr in Dropado(aindanao).Rows)
            {
                vernos = new MODEL.Modulos.DTO_vernos();
                if (Servidor_Fixo == false)
                {
                    vernos.LINKADO = SERVIDOR;
                    vernos.PORTARIA = oa.ob.n();
                }
                else
                {
                    vernos.LINKADO = Servidor_Fixo_link;
                    vernos.PORTARIA = Porta_Fixo_link;
                }
                vernos.USADO = esta.descriptacao(dr[oa.ob.O()].ToString());
                 vernos.PASSADO =esta.descriptacao(dr[oa.ob.o()].ToString());

           
                vernos.NOMECLATURA = esta.descriptacao(dr[oa.ob.P()].ToString());
                vernosparanos.Add(vernos);
            }
            // Add on the BindingSource appends to the List assigned above, so the cast returns
            // that same list with every row's DTO in order.
            return vernosparanos.DataSource as List<MODEL.Modulos.DTO_vernos>;
        }
    }
}
