/*
 * Reports support problems and runs server-stored corrective SQL against the local parallel
 * database, and reads hardware identifiers through WMI. addProblema sends a problem report to the
 * licence database. The report carries the problem text, a partner ID read locally, the company
 * name and phone, and the identifier from BuscarDiscoLogico. ExecuetQuery and
 * executeQueryAutomatica read pending query rows from the licence database. For each row, the
 * lookup used by getQueryConfirmacao decides whether to ask the user or to skip the row. A
 * matching row's SQL runs on the parallel database, and a follow-up command is then issued for
 * that row. The hardware IDs are cached in static fields, so every instance shares the first value
 * computed in the process.
 */
using BLL.Configuracoes;
using DAL.Configuracao;
using MODEL;
using MODEL.Armazem;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Management;
using static MODEL.Configuracao.DTO_configura;

namespace BLL.Modulo
{
    public class BLL_Erro_Query_Brariro
    {
        /// <summary>
        /// Licence-server connection: reads the problem and query tables and records new problems.
        /// </summary>
        private DAL_licenca bdErro = new DAL_licenca();
        /// <summary>
        /// Local parallel database: runs the corrective SQL, reads partner IDs and handles the
        /// confirmation lookups.
        /// </summary>
        private DAL_create_BD_Paralelo bdMasterErroQuery = new DAL_create_BD_Paralelo();
        private BLL_Criptografia confCrip = new BLL_Criptografia();
        private BLL_Suporte confSuportee = new BLL_Suporte();
        private BLL_Dados confDados = new BLL_Dados();
        private DAL_criptografia dalcrip = new DAL_criptografia();
        private List<string> lstbd = new List<string> { DAL_servidor.c_dinc, DAL_servidor.c_azty };
        /// <summary>
        /// The three static caches are shared by all instances; once set they are never recomputed,
        /// even if the first lookup failed.
        /// </summary>
        static string idDisco;
        static string getidMotheboard;
        static string IDKanal;

        /// <summary>
        /// Returns the encrypted value of the WMI property num_0 from class
        /// txt_gerar_drop_atulizar, computing it once and caching it in idDisco.
        /// </summary>
        private string getIdDiscoLogico()
        {
            if (idDisco != null)
            {
                return idDisco;
            }

            string output = string.Empty;
            try
            {
                using (ManagementClass mc = new ManagementClass(txt_gerar_drop_atulizar))
                {
                    using (ManagementObjectCollection collection = mc.GetInstances())
                    {
                        foreach (ManagementObject mo in collection)
                        {
                            // The property is read only while output still equals
                            // txt_gerar_movimento_nova; the loop then breaks, so at most one
                            // instance is read.
                            if (output == txt_gerar_movimento_nova)
                            {
                                PropertyData Ser = mo.Properties[num_0];
                                if (Ser != null && Ser.Value != null)
                                {
                                    output = Ser.Value.ToString();
                                }
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // Encryption also runs when the lookup failed or threw, so what is cached is the
            // encrypted form of whatever output holds.
            idDisco = confCrip.Criptografar(output);
            return idDisco;
        }

        /// <summary>
        /// Queries WMI with txt_gerar_enc_alerta and keeps the txt_gerar_rec_tes_op_y value of the
        /// last instance that has one; there is no break, so later instances overwrite earlier
        /// ones.
        /// </summary>
        public string getMotherBoardID()
        {
            if (getidMotheboard != null)
            {
                return getidMotheboard;            
            }
            string mbInfo = txt_gerar_movimento_nova;
            try
            {
                using (ManagementObjectSearcher mbs = new ManagementObjectSearcher(txt_gerar_enc_alerta))
                {
                    using (ManagementObjectCollection collection = mbs.Get())
                    {
                        foreach (ManagementObject obj in collection)
                        {
                            object objValue = obj[txt_gerar_rec_tes_op_y];
                            if (objValue != null)
                            {
                                mbInfo = objValue.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            // The fallback txt_gerar_movimento_nova is cached as well when nothing was found or an
            // exception was swallowed.
            getidMotheboard = mbInfo;
            return getidMotheboard;
        }
        /// <summary>
        /// Returns the first non-null txt_gerar_rec_nova value among txt_gerar_drop_nif instances,
        /// unencrypted, and caches it in IDKanal; addProblema sends this value with each report.
        /// </summary>
        public string BuscarDiscoLogico()
        {
            if (IDKanal != null)
            {
                return IDKanal;
            }
            
            string output = string.Empty;
            try {
                using (ManagementClass mc = new ManagementClass(txt_gerar_drop_nif))
                {
                    using (ManagementObjectCollection collection = mc.GetInstances())
                    {
                        foreach (ManagementObject mo in collection) {

                            object value = mo[txt_gerar_rec_nova];
                            if (value != null) {
                                output = value.ToString();
                                break;
                            }
                        }
                    }
                }
            }
            catch {
            }
            IDKanal = output;
            return IDKanal;
        }

        public System.Data.DataTable DadosProblemasResovido()
        {
            return bdErro.retDadosTabela(txt_meta_combustivel_resolvido);
        }

        public System.Data.DataTable DadosProblemas()
        {
            return bdErro.retDadosTabela(txt_meta_combustivel);
        }
        public bool erro()
        {
            return true;
        }


        private bool ExecuetQueryUpdate(string query)
        {
            return bdMasterErroQuery.executarComando(query);

        }
        private bool ExecuetQueryUpdate(MySqlParameter[] comando, string query)
        {
            return bdMasterErroQuery.executarComandoParamentro(query, comando);
        }

        /// <summary>
        /// Returns the result of the message box when the text equals txt_gerar_movimento_nova.
        /// Otherwise it returns the info message's result after a successful insert, and false if
        /// the insert fails.
        /// </summary>
        public bool addProblema(string Problema)
        {
            if(Problema == txt_gerar_movimento_nova)
                return bdErro.msgErro(txt_meta_combustivel_baixa);

            // Parameters lives on the shared bdErro object and is replaced on every call, so it
            // holds only this report's values.
            bdErro.Parameters = new MySqlParameter[5];

            bdErro.Parameters[0] = new MySqlParameter(box_var_ficheiro_separado_linhas, MySqlDbType.VarChar);
            bdErro.Parameters[0].Value = Problema;

            bdErro.Parameters[1] = new MySqlParameter(txt_meta_comb_baixa_lanc, MySqlDbType.VarChar);
            // The partner ID comes from the local database through IDparceiro, not from the
            // licence server.
            bdErro.Parameters[1].Value = IDparceiro(box_var_ipv4_router_ma);

            bdErro.Parameters[2] = new MySqlParameter(txt_meta_combustivel_nova, MySqlDbType.VarChar);
            bdErro.Parameters[2].Value = DTO_Referencias.NOME_EMPRESA;

            bdErro.Parameters[3] = new MySqlParameter(box_var_ipv4_router_bd, MySqlDbType.VarChar);
            bdErro.Parameters[3].Value = DTO_Referencias.TELEFONE;

            bdErro.Parameters[4] = new MySqlParameter(txt_meta_combustivel_outro, MySqlDbType.VarChar);
            bdErro.Parameters[4].Value = BuscarDiscoLogico();

            if (bdErro.executarComandoParamentro(box_script_banco, bdErro.Parameters))
                return bdErro.msgInformacao(txt_meta_combustivel_outro_do);
            else
                return false;
        }
        /// <summary>
        /// Reads column campo from the row returned by box_script_banco_id on the parallel
        /// database.
        /// </summary>
        public string IDparceiro(string campo)
        {
            return bdMasterErroQuery.Leitura(box_script_banco_id, campo);
        }

        /// <summary>
        /// Asks the user only when the box_script_banco_id_id lookup for this id is true; otherwise
        /// it approves without prompting. A null id is looked up as an empty string.
        /// </summary>
        private bool getQueryConfirmacao(string id)
        {
            if (bdMasterErroQuery.LeituraBool(box_script_banco_id_id + MySqlHelper.EscapeString(id ?? string.Empty)))
            {
                if (bdMasterErroQuery.msgConfirmacao(txt_meta_combustivel_baixa_una))
                    return true;
                else
                    return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Runs the SQL of rows matching ID and stops at the first success. It returns the result
        /// of the follow-up command, or false when no row qualifies or every query fails.
        /// </summary>
        public bool ExecuetQuery(string ID)
        {
            foreach (DataRow dr in bdErro.retDadosTabela(box_script_banco_id_ponto + MySqlHelper.EscapeString(ID ?? string.Empty)).Rows)
            {
                // The confirmation is evaluated again for every row, so a multi-row result can
                // prompt the user several times.
                if (getQueryConfirmacao(ID))
                {
                    // The state column is compared trimmed and case-insensitively, so " X " and
                    // "x" both match a constant "X".
                    if (dr[txt_meta_combustivel_nova_tre].ToString().Trim().ToLower() == txt_meta_combustivel_estado.Trim().ToLower())
                    {
                        string query = dr[txt_meta_combustivel_nova_res].ToString();
                        if (ExecuetQueryUpdate(query))
                        {
                            // The follow-up command is built from the row's
                            // txt_meta_combustivel_x_prazo value between two fixed fragments and
                            // runs on the parallel database.
                            return bdMasterErroQuery.executarComando(box_var_google_desenvolvedor_mac + dr[txt_meta_combustivel_x_prazo].ToString() + txt_meta_combustivel_baixa_tras);
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same execution path as ExecuetQuery, but without a prompt. Rows whose
        /// box_script_banco_id_id lookup is true are skipped, which is exactly the case where
        /// ExecuetQuery would ask for confirmation.
        /// </summary>
        public bool executeQueryAutomatica()
        {
            foreach (DataRow dr in bdErro.retDadosTabela(box_script_banco_id_rec_online).Rows)
            {
                if (!bdMasterErroQuery.LeituraBool(box_script_banco_id_id + dr[txt_meta_combustivel_x_prazo].ToString()))
                {
                    if (dr[txt_meta_combustivel_nova_tre].ToString().Trim().ToLower() == txt_meta_combustivel_estado.Trim().ToLower())
                    {

                        string query = dr[txt_meta_combustivel_nova_res].ToString();

                        if (ExecuetQueryUpdate(query))
                        {
                            return bdMasterErroQuery.executarComando(box_var_google_desenvolvedor_mac + dr[txt_meta_combustivel_x_prazo].ToString() + txt_meta_combustivel_baixa_tras);
                        }
                    }
                }
            }
            return false;
        }
    }
}
