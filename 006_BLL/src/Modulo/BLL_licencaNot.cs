/*
 * Checks and records per-machine module licences, keyed by the hard-disk serial that is read once
 * through WMI and then encrypted. That encrypted serial selects rows in modulos_lincensa_not and
 * builds the source names given to the DAL Leitura calls. Each check compares a status against
 * C_Variaveis constants, then compares a decrypted expiry date and a login date with
 * bLL_suporte.Data(). Results are kept in static flags and lists shared by every instance, so
 * tipoBrariro and tempoLicenca must run before ListaModuloLicenca or ListaDiaModulo are read.
 * Progress goes to a debug log next to the executable.
 */
using BLL.Configuracoes;
using DAL.Configuracao;
using DevExpress.XtraPrinting.Native;
using MySql.Data.MySqlClient;
using MySqlX.XDevAPI.Common;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net;
using System.Threading.Tasks;

namespace BLL.Modulo
{
    public class BLL_licencaNot
    {
        BLL_Kanal_Zero bLL_DraroRix = new BLL_Kanal_Zero();
        DAL_create_BD dAL_create_BD = new DAL_create_BD();
        BLL_Criptografia criptografia = new BLL_Criptografia();
        BLL_Suporte bLL_suporte = new BLL_Suporte();
        BLL_Dados bLL_Dados = new BLL_Dados();
        DAL_criptografia DAL_criptografia = new DAL_criptografia();
        /// <summary>
        /// Static flags shared by all instances. tipoBrariro and task only ever set them to true,
        /// and nothing in this class clears them.
        /// </summary>
        static bool _LicencatipoBrariro = false;
        static bool _LicencatipoGalsaren = false;

        /// <summary>
        /// LincencaNot writes this on most of its exit paths, so it holds the outcome of the last
        /// check run by any instance.
        /// </summary>
        static bool _LicencaNotexiste = false;
        public static bool LicencaNotexiste
        {
            get { return _LicencaNotexiste; }
            set { _LicencaNotexiste = value; }
        }


        /// <summary>
        /// Set to true by tipoBrariro when a module named C_Variaveis.ANT() is found. It is never
        /// cleared here.
        /// </summary>
        static bool _LicencaNotexisteContabilidade = false;
        public static bool LicencaNotexisteContabilidade
        {
            get { return _LicencaNotexisteContabilidade; }
            set { _LicencaNotexisteContabilidade = value; }
        }

        /// <summary>
        /// tempoLicenca fills this with one entry per module ID from 1 to 12, in order. Index i-1
        /// holds either the days left for module i or C_Variaveis.nao().
        /// </summary>
        static List<string> _ListaDiaModulo = new List<string>();

        public static List<string> ListaDiaModulo
        {
            get { return _ListaDiaModulo; }
            set { _ListaDiaModulo = value; }
        }
        public static bool LicencatipoBrariro
        {
            get { return _LicencatipoBrariro; }
            set { _LicencatipoBrariro = value; }
        }

        /// <summary>
        /// tipoBrariro fills this with the licensed module IDs as strings, plus ANT() markers. The
        /// markers repeat, so the list can hold duplicates.
        /// </summary>
        static List<string> _ListaModuloLicenca = new List<string>();

        public static List<string> ListaModuloLicenca
        {
            get { return _ListaModuloLicenca; }
            set { _ListaModuloLicenca = value; }
        }

        public static bool LicencatipoGalsaren
        {
            get { return _LicencatipoGalsaren; }
            set { _LicencatipoGalsaren = value; }
        }

        /// <summary>
        /// Static cache, so WMI is queried at most once per process.
        /// </summary>
        static string serialNumber = null;

        /// <summary>
        /// Returns the cached value if there is one. Otherwise it walks the Win32_PhysicalMedia
        /// instances while result still equals C_Variaveis.R(). The first such disk supplies its
        /// SerialNumber, if it has one, and the loop stops there. If an exception occurs, result
        /// keeps its initial value, and that value is still encrypted and cached, so the lookup is
        /// not retried.
        /// </summary>
        private string serialNumber_Leitura()
        {
            if (serialNumber != null) return serialNumber;

            LogLicenca("Buscando serial de disco da máquina.");

            string result = string.Empty;

            try
            {
                using (ManagementClass diskClass = new ManagementClass("Win32_PhysicalMedia"))
                {
                    using (ManagementObjectCollection disks = diskClass.GetInstances())
                    {
                        foreach (ManagementObject disk in disks)
                        {
                            if (result == C_Variaveis.R())
                            {
                                var property = disk.Properties["SerialNumber"];
                                if (property != null && property.Value != null)
                                {
                                    result = property.Value.ToString();
                                }
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception eee)
            {
                LogLicenca("Erro ao buscar serial de disco: " + eee.Message);
            }

            // Every query and source name in this class uses the encrypted form, not the raw
            // serial.
            serialNumber = criptografia.Criptografar(result);
            LogLicenca("Serial final (criptografado): " + serialNumber);
            return serialNumber;
        }
        /// <summary>
        /// Uses only the first row stored for this machine. The result is true only when Status
        /// equals C_Variaveis.e(), the login date is not after today, and the decrypted expiry is
        /// after today. Every other outcome returns false or the msgErro result, and on most paths
        /// also shows a message. When sms is true, a warning appears once 15 or fewer days remain.
        /// </summary>
        public bool LincencaNot(bool sms = false)
        {
            try
            {
                LogLicenca("Iniciando verificação de licença 'Not'.");
                string xr = serialNumber_Leitura();
                LogLicenca("Serial de disco lido.");

                // The encrypted serial is concatenated directly into the WHERE clause.
                DataTable tb_dados = dAL_create_BD.retDadosTabela("select * from modulos_lincensa_not where PC = '" + xr + "'");
                LogLicenca($"Consulta retornou {tb_dados.Rows.Count} resultados.");

                if (tb_dados.Rows.Count != 0)
                {
                    string Status = tb_dados.Rows[0]["Status"].ToString();
                    string DATAEXPIRACAO = tb_dados.Rows[0]["DATAEXPIRACAO"].ToString();
                    // A non-numeric ID_Modulo throws here. The catch below logs it and the method
                    // returns false.
                    int ID_modulo = Convert.ToInt32(tb_dados.Rows[0]["ID_Modulo"].ToString());
                    LogLicenca("Dados da licença lidos com sucesso.");

                    string UserLogin = dAL_create_BD.LeituraLogin("Setup/" + Dns.GetHostName().Trim() + ".txt", "User");
                    LogLicenca("Login do usuário lido: " + UserLogin);
					UserLogin = bLL_suporte.Data();

					// This status always fails. The date comparison only decides which message is
					// shown.
					if (Status == C_Variaveis.R())
                    {
                        if (Convert.ToDateTime(UserLogin) <= Convert.ToDateTime(bLL_suporte.Data()))
                        {
                            dAL_create_BD.msgConfirmacao("Clock de sistema adulterado.");
                            LicencaNotexiste = false;
                            return false;
                        }
                        else
                        {
                            dAL_create_BD.msgInformacao("Licença Expirada" + Convert.ToDateTime(UserLogin).ToString(C_Variaveis.DataPadraoF)+". \n Entre em contacto com o fabricante.");
                            LicencaNotexiste = false;
                            return false;
                        }
                    }
                    if (UserLogin == C_Variaveis.R()) UserLogin = bLL_suporte.Data();
                    if (Status == C_Variaveis.e())
                    {
                        if (Convert.ToDateTime(UserLogin) <= Convert.ToDateTime(bLL_suporte.Data()))
                        {
                            // Example: if the expiry decrypts to a day ten days ahead of
                            // bLL_suporte.Data(), the check passes. With sms set, the user then
                            // sees "10 dias restantes".
                            if (Convert.ToDateTime(criptografia.Descriptografar(DATAEXPIRACAO)) > Convert.ToDateTime(bLL_suporte.Data()))
                            {
                                if (sms)
                                {
                                    // TimeSpan.Days truncates, so 15.9 days counts as 15. A value
                                    // of 16 stays silent, while 15 or less shows the warning.
                                    int diasrestantes = (Convert.ToDateTime(criptografia.Descriptografar(DATAEXPIRACAO)) - Convert.ToDateTime(bLL_suporte.Data())).Days;
                                    if (!(diasrestantes > 15))
                                    {
                                        dAL_create_BD.msgInformacao($"{diasrestantes} dias restantes para a expiração da Licença." + "\n" +
                                                       "Entre em contacto com o fabricante.");
                                    }
                                }

                                LicencaNotexiste = true;
                                return true;
                            }
                            else
                            {
                                // An expired licence is written back only when a configuration row
                                // with info 'Arquivos em uso' exists. With no such row, control
                                // falls through to the final log line and the method returns
                                // false.
                                if (dAL_create_BD.retDadosTabela("select * from modulos_lincensa_comfigurda where info = 'Arquivos em uso'").Rows.Count > 0)
                                {
                                    dAL_create_BD.executarComando("Update modulos_lincensa_not set Status = " + ID_modulo.ToString() + " where PC = ''");
                                    // The msgErro return value becomes both the static flag and
                                    // the method result.
                                    return LicencaNotexiste = dAL_create_BD.msgErro("Licença Expirada." + "\n"+ "Entre em contacto com o fabricante.");
                                    
                                }
                                   
                            }
                               

                           
                        }
                        else
                        {

                            dAL_create_BD.msgInformacao("Licença Expirada" + Convert.ToDateTime(UserLogin).ToString(C_Variaveis.DataPadraoF) +".\n Entre em contacto com o  fabricante.");
                            return LicencaNotexiste = false;
                        }
                    }
                    else
                    {
                        // Any status other than R() or e() ends here, without updating
                        // LicencaNotexiste.
                        return dAL_create_BD.msgErro("Licença Expirada." + "\n" + "Entre em contacto com o fabricante.");
                    }
                       
                }
            }
            catch(Exception ex)
            {
                // Failures such as unparsable dates are logged and swallowed, so the method then
                // returns false.
                LogLicenca("EXCEÇÃO no LincencaNot: " + ex.Message);
            }

            LogLicenca("Licença inválida ou não encontrada no DB.");
            return LicencaNotexiste = false;
        }


        /// <summary>
        /// Applies the same status and date rules as LincencaNot, but reads from the machine-level
        /// named source instead of the table. It shows no messages and leaves the static flag
        /// alone. There is no try/catch, so an unparsable date throws to the caller.
        /// </summary>
        public bool LincencaNotNormal()
        {



            // The source name is "modulos_lincensa_not.dar" + encrypted serial + ".codeadm". The
            // repeated serialNumber_Leitura calls return the same cached value.
            string Status = dAL_create_BD.Leitura("modulos_lincensa_not.dar" + serialNumber_Leitura() + ".codeadm", C_Variaveis.BT());
            string DATAEXPIRACAO = dAL_create_BD.Leitura("modulos_lincensa_not.dar" + serialNumber_Leitura() + ".codeadm", C_Variaveis.DATAEXPIRACAO());

            int ID_modulo = dAL_create_BD.LeituraInt("modulos_lincensa_not.dar" + serialNumber_Leitura() + ".codeadm", C_Variaveis.ID_Modulo());

            string UserLogin = dAL_create_BD.LeituraLogin("Setup/" + Dns.GetHostName().Trim() + ".txt", "User");
            if (UserLogin == C_Variaveis.R()) UserLogin = bLL_suporte.Data();

            // Both branches of this status return false.
            if (Status == C_Variaveis.R())
            {
                if (Convert.ToDateTime(UserLogin) <= Convert.ToDateTime(bLL_suporte.Data()))
                {
                  return false;
                }
                else
                {
                    return false;
                }
            }
            if (UserLogin == C_Variaveis.R()) UserLogin = bLL_suporte.Data();
            if (Status == C_Variaveis.e())
            {
                if (Convert.ToDateTime(UserLogin) <= Convert.ToDateTime(bLL_suporte.Data()))
                {
                    if (Convert.ToDateTime(criptografia.Descriptografar(DATAEXPIRACAO)) > Convert.ToDateTime(bLL_suporte.Data()))
                    {

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {


                    return false;
                }   
            }
            else
            {

                return false;
            }

        }


        /// <summary>
        /// Reads the info value from the per-module source. For example, ID_MODULO 3 gives a name
        /// ending in ".codeadm.m3".
        /// </summary>
        public string DadosLicenca(int ID_MODULO)
        {
            return dAL_create_BD.Leitura("modulos_lincensa_not.dar" + serialNumber_Leitura() + ".codeadm.m" + ID_MODULO.ToString() + "", C_Variaveis.info());
        }
        /// <summary>
        /// Follows LincencaNotNormal, but reads the per-module source and reports failures to the
        /// user. An expired date and an unknown status both return whatever msgErro returns, and a
        /// late login date shows an information message and returns false.
        /// </summary>
        public bool LincencaNotModulo(int ID_MODULO)
        {

            string Status = dAL_create_BD.Leitura("modulos_lincensa_not.dar" + serialNumber_Leitura() + ".codeadm.m" + ID_MODULO.ToString() + "", C_Variaveis.BT());
            string DATAEXPIRACAO = dAL_create_BD.Leitura("modulos_lincensa_not.dar" + serialNumber_Leitura() + ".codeadm.m" + ID_MODULO.ToString() + "", C_Variaveis.DATAEXPIRACAO());

            int ID_modulo = dAL_create_BD.LeituraInt("modulos_lincensa_not.dar" + serialNumber_Leitura() + ".codeadm.m" + ID_MODULO.ToString() + "", C_Variaveis.ID_Modulo());

            string UserLogin = dAL_create_BD.LeituraLogin("Setup/" + Dns.GetHostName().Trim() + ".txt", "User");
            if (UserLogin == C_Variaveis.R()) UserLogin = bLL_suporte.Data();

            if (Status == C_Variaveis.R())
            {
                if (Convert.ToDateTime(UserLogin) <= Convert.ToDateTime(bLL_suporte.Data()))
                {
                    return false;
                }
                else
                {
                    return false;
                }
            }
            if (UserLogin == C_Variaveis.R()) UserLogin = bLL_suporte.Data();
            if (Status == C_Variaveis.e())
            {
                if (Convert.ToDateTime(UserLogin) <= Convert.ToDateTime(bLL_suporte.Data()))
                {
                    if (Convert.ToDateTime(criptografia.Descriptografar(DATAEXPIRACAO)) > Convert.ToDateTime(bLL_suporte.Data()))
                    {

                        return true;
                    }
                    else
                    {
                        return dAL_create_BD.msgErro($"Licença Expirada.");
                    }


                }
                else
                {
                    dAL_create_BD.msgInformacao("Licença Expirada" + Convert.ToDateTime(UserLogin).ToString(C_Variaveis.DataPadraoF) +".\n Entre em contacto com o fabricante.");
                    return false;
                }
            }
            else
            {

                return dAL_create_BD.msgErro("Licença Expirada." + "\n" + "Entre em contacto com o fabricante.");
            }

        }

        /// <summary>
        /// Reads ID_Modulo from the machine-level source, not from the per-module sources.
        /// </summary>
        public int licencaModulo()
        {
            return dAL_create_BD.LeituraInt("modulos_lincensa_not.dar" + serialNumber_Leitura() + ".codeadm", C_Variaveis.ID_Modulo());
        }
        /// <summary>
        /// Runs the same 'Arquivos em uso' query that LincencaNot uses to decide whether an expired
        /// status is written back.
        /// </summary>
        public DataTable NumerodeLicenca()
        {
            return dAL_create_BD.retDadosTabela("SELECT * FROM modulos_lincensa_comfigurda where info = 'Arquivos em uso'");
        }
        /// <summary>
        /// Returns every licence row whose PC column matches this machine's encrypted serial.
        /// </summary>
        public DataTable Listalicencamodulo()
        {
            return dAL_create_BD.retDadosTabela("SELECT * FROM modulos_lincensa_not where PC = '" + serialNumber_Leitura() + "'");
        }

       
        /// <summary>
        /// Rebuilds ListaModuloLicenca by probing module sources 1 to 12. For each module whose
        /// NomeModulo value differs from R(), it adds the ID, decrypts the record, and takes field
        /// 10 of its ';'-separated parts as the module name. That name may set the static flags.
        /// Finally it starts task without awaiting it, so LicencatipoGalsaren can change after this
        /// method returns.
        /// </summary>
        public void tipoBrariro()
        {
            try
            {
                LogLicenca("Iniciando tipoBrariro.");
                ListaModuloLicenca.Clear();

                string xr = serialNumber_Leitura();
                LogLicenca("Serial de disco lido.");

                for (int i = 1; i <= 12; i++)
                {
                    LogLicenca($"Verificando módulo ID: {i}");
                    // Unlike DadosLicenca and LincencaNotModulo, this name ends with a dot after
                    // the ID. For example, i = 4 gives ".codeadm.m4.".
                    string tipo = dAL_create_BD.Leitura("modulos_lincensa_not.dar" + xr + ".codeadm.m" + i.ToString() + ".", C_Variaveis.NomeModulo());
                    LogLicenca($"Módulo {i}: Licença encontrada: '{(tipo != C_Variaveis.R() ? "Sim" : "Não")}'");

                    if (tipo != C_Variaveis.R())
                    {
                        ListaModuloLicenca.Add(i.ToString());

                        tipo = DAL_criptografia.descriptacao(tipo);
                        string[] dad = tipo.Split(';');

                        // The decrypted record needs at least 11 fields. A shorter one throws
                        // here, and the catch below ends the loop with the list only partly
                        // filled.
                        string nome_modulo = dad[10].ToString();

                        if (nome_modulo == C_Variaveis.Sup())
                        {
                            LicencatipoBrariro = true;
                            ListaModuloLicenca.Add(C_Variaveis.ANT());
                        }
                        else if (nome_modulo == C_Variaveis.Spr())
                        {
                            LicencatipoBrariro = true;
                            LicencatipoGalsaren = true;
                            ListaModuloLicenca.Add(C_Variaveis.ANT());

                        }
                        else if (nome_modulo == C_Variaveis.ANT())
                        {
                            LicencaNotexisteContabilidade = true;
                            
                        }
                        // Every licensed module adds ANT() here. Sup and Spr modules have already
                        // added it once, so for example module 2 named Spr contributes "2", ANT(),
                        // ANT().
                        ListaModuloLicenca.Add(C_Variaveis.ANT());
                    }
                }

                LogLicenca("Fim do loop de módulos.");
                LogLicenca("Fim de tipoBrariro.");

                // Fire-and-forget on the thread pool. task logs its own exceptions, so none reach
                // this method.
                Task.Run(task);

                LogLicenca("LicencatipoGalsaren VAILUE :");

            }
            catch(Exception ex)
            {
                LogLicenca("tipoBrariro Exception: " + ex.Message);
            }


        }
        /// <summary>
        /// Runs on a pool thread. It sets LicencatipoGalsaren to true when
        /// bLL_DraroRix.DataDeskline reports true and never sets it to false.
        /// </summary>
        void task()
        {
            try
            {
                LogLicenca("Iniciando task de verificação Galsaren.");
                bool clock_alterado = bLL_DraroRix.DataDeskline();
                LogLicenca($"Clock alterado: {clock_alterado}");
                if (clock_alterado)
                {
                    LicencatipoGalsaren = true;
                }
            }
            catch (Exception ex)
            {
                LogLicenca("task Exception: " + ex.Message);
            }
        }
        /// <summary>
        /// For each module ID from 1 to 12, finds the row whose ID_Modulo matches and appends the
        /// days left, or nao() when there is no row or the term has passed. The list stays aligned
        /// with the module IDs only if the loop completes.
        /// </summary>
        public void tempoLicenca()
        {

            try
            {
                ListaDiaModulo.Clear();

                string serie = serialNumber_Leitura();
                // The table name is built from the encrypted serial, matching the named sources
                // read elsewhere.
                DataTable tb_licen = dAL_create_BD.retDadosTabela("SELECT * FROM modulos_lincensa_not.dar" + serie + ".codeadm");

                for (int i = 1; i <= 12; i++)
                {
                    DataRow row = null;
                    foreach (DataRow linha in tb_licen.Rows)
                    {
                        if (linha[C_Variaveis.ID_Modulo()].ToString() == i.ToString())
                        {
                            row = linha;
                            break;
                        }
                    }

                    if (row != null)
                    {
                        DateTime dt1 = Convert.ToDateTime(criptografia.Descriptografar(row[C_Variaveis.Data_Emissao()].ToString()));
                        DateTime dt2 = Convert.ToDateTime(criptografia.Descriptografar(row[C_Variaveis.DATAEXPIRACAO()].ToString()));
                        DateTime dt3 = Convert.ToDateTime(bLL_suporte.Data());
                        // Emission and today are truncated to midnight, but the expiry in dt2
                        // keeps its time of day.
                        DateTime data1 = new DateTime(dt1.Year, dt1.Month, dt1.Day);
                        DateTime data3 = new DateTime(dt3.Year, dt3.Month, dt3.Day);
                        var diff = data3 - data1;
                        var diff1 = dt2 - data1;
                        // Example: emission on day 1, today day 11 and expiry day 31 at 12:00 give
                        // x = 10 and v = ceiling(30.5) = 31. The loop therefore appends 21.
                        int x = (int)Math.Ceiling(diff.TotalDays);
                        int v = (int)Math.Ceiling(diff1.TotalDays);

                        if (v == x)
                        {
                            ListaDiaModulo.Add(v.ToString());
                        }
                        else
                        {
                            if (v > x)
                            {
                                ListaDiaModulo.Add((v - x).ToString());
                            }
                            else ListaDiaModulo.Add(C_Variaveis.nao());
                        }
                    }
                    else ListaDiaModulo.Add(C_Variaveis.nao());
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Inserts a licence row, then overwrites its Status. Both dates are parsed and encrypted
        /// in DataPadraoF format while the INSERT text is being built, so an unparsable date throws
        /// before anything is written, and the method returns false. The two commands do not share
        /// a transaction, so if the update fails the inserted row stays and the method still
        /// returns false.
        /// </summary>
        public bool Licenciar(
                string PC,
                string DATAIMISSAO,
                string DATAEXPIRACAO,
                string PARCEIRO,
                string CODIGOPARCEIRO,
                int MODULO,
                string TELEFONE                
            )
        {
            try
            {
                // Text values go through MySqlHelper.EscapeString, with null turned into an empty
                // string. Status is first set to this machine's encrypted serial.
                dAL_create_BD.executarComando("INSERT INTO modulos_lincensa_not " +
                    "(" +
                    "PC" +
                    ", Data_Emissao" +
                    ", DATAEXPIRACAO" +
                    ", Status" +
                    ", PARCEIRO" +
                    ", CODIGOPARCEIRO" +
                    ", Telefone" +
                    ", ID_Modulo" +
                    ") values (" +

                     "'" + MySqlHelper.EscapeString(PC ?? string.Empty) + "'" + "," +

                    "'" + criptografia.Criptografar(Convert.ToDateTime(DATAIMISSAO).ToString(C_Variaveis.DataPadraoF)) + "'" + "," +

                    "'" + criptografia.Criptografar(Convert.ToDateTime(DATAEXPIRACAO).ToString(C_Variaveis.DataPadraoF)) + "'" + "," +

                    "'" + serialNumber_Leitura() + "'" + "," +

                    "'" + MySqlHelper.EscapeString(PARCEIRO ?? string.Empty) + "'" + "," +

                    "'" + MySqlHelper.EscapeString(CODIGOPARCEIRO ?? string.Empty) + "'" + "," +

                    "'" + MySqlHelper.EscapeString(TELEFONE ?? string.Empty) + "'" + "," +

                     MODULO.ToString() +
                     ")"
                     );



             
            // Replaces that Status with a fixed marker string, but only for rows matching both
            // this PC and this module.
            dAL_create_BD.executarComando("Update modulos_lincensa_not set Status = '" + "!!!P@a.g@o!!!" + "'  where PC = '" + MySqlHelper.EscapeString(PC ?? string.Empty) + "' and ID_Modulo = " + MODULO.ToString());

                return true;
            }
            catch
            {
                return false;
            }
               
        }


        /// <summary>
        /// Appends a millisecond-timestamped line to licenca_debug.log in the application base
        /// directory. I/O errors are swallowed, so logging never throws into the licence checks.
        /// </summary>
        static void LogLicenca(string msg)
        {
            try
            {
                string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "licenca_debug.log");
                System.IO.File.AppendAllText(path, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff") + " " + msg + Environment.NewLine);
            }
            catch { }
        }
    }
}
