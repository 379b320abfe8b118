/*
 * Licensing business logic that sits between the forms and two MySQL data-access objects.
 * dal_licenca holds the license, partner, nif and reference tables, and dal_paralelo receives
 * copies of several of those tables and keeps the per-module activation state. Machine identity is
 * read from WMI (disk drive, processor and BIOS serials) and inlined both into the queries that
 * find this machine's licenses and into semicolon-joined texts that dAL_criptografia encrypts as
 * license keys. Every parameterized command goes through a DAL object's shared Parameters array,
 * so each method builds the whole array right before its executarComandoParamentro call. Two
 * hardware serials are cached in static fields for the life of the process.
 */
using BLL.Configuracoes;
using DAL.Configuracao;
using MODEL.Modulos;
using MODEL.Tesouraria;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace BLL.Modulo
{
    /// <summary>
    /// Calls on one instance must not overlap. Every parameterized method replaces the Parameters
    /// array of dal_licenca or dal_paralelo, and salvar drives DownloadImageFromUrl through the
    /// page, lista and i fields. A second instance gets its own DAL objects and fields, but it
    /// shares the static cpu and HdSerial caches.
    /// </summary>
    public class BLL_Licenca
    {
        /// <summary>
        /// Used only by buscarSenhaAntiga, to turn the stored senha value back into text before it
        /// is returned.
        /// </summary>
        BLL_Criptografia bLL_Criptografia = new BLL_Criptografia();

        /// <summary>
        /// Source side for almost every read in this class (licenses, partners, nif, countries,
        /// reference tables). Several methods overwrite its Parameters property, so a parameter
        /// array is only valid until the next method of this instance builds one.
        /// </summary>
        DAL_licenca dal_licenca = new DAL_licenca();
        DAL_licenca_Aldaria dal_Licenca_Aldaria = new DAL_licenca_Aldaria();
        /// <summary>
        /// Target side: receives the reference rows copied by the Atualizar methods, the SAF-T
        /// configuration copied by RegistarSaft and the module state written by
        /// ImplementarComandosVindoDoServidor. It has the same shared Parameters rule as
        /// dal_licenca.
        /// </summary>
        DAL_create_BD_Paralelo dal_paralelo = new DAL_create_BD_Paralelo();
        /// <summary>
        /// Provides encriptacao, which the Gerar methods use to turn the semicolon-joined license
        /// text into a key, and descriptacao, which VerificaLicena uses to check one.
        /// </summary>
        DAL_criptografia dAL_criptografia = new DAL_criptografia();
        /// <summary>
        /// Supplies the fallback date for the two date readers and the database date and time
        /// fields written into every generated license text.
        /// </summary>
        DAL_suporte dAL_suporte = new DAL_suporte();
        /// <summary>
        /// Connectivity check. A false result stops RegistarSaft before any table is touched, and
        /// it makes ValidarLicencasComercioInternacional return the error-message result.
        /// </summary>
        BLL_Dados internet = new BLL_Dados();

        /// <summary>
        /// URL passed from salvar to DownloadImageFromUrl through this field, because the download
        /// method takes no argument. It must be assigned before each download call.
        /// </summary>
        private string page;
        /// <summary>
        /// Buffer for the logo URLs. salvar clears it before every fill, so a run only iterates its
        /// own URLs.
        /// </summary>
        List<string> lista = new List<string>();
        /// <summary>
        /// File counter for saved logos. salvar resets it to 1 on each run; the loops in
        /// AddHistoricoNeg and RegistarMinhasLicencas declare a local i that hides this field.
        /// </summary>
        private int i = 1;

        /// <summary>
        /// InserirLicencas hands all license creation to this object's Licenciar. AddHistoricoNeg
        /// separately reads the static BLL_licencaNot.ListaDiaModulo list.
        /// </summary>
        BLL_licencaNot licencaNot = new BLL_licencaNot();
        /// <summary>
        /// Only used to show the no-internet message in ValidarLicencasComercioInternacional, whose
        /// bool result is that method's return value.
        /// </summary>
        BLL_sms sms = new BLL_sms();

        #region "DATAS"
        /// <summary>
        /// Reads the first ano_base of the base-date table (lowest id) and formats it as
        /// day-month-year with two-digit day and month and hyphens. Any failure, whether from the
        /// query or from Convert.ToDateTime, is swallowed and replaced by dAL_suporte.data_BD().
        /// Callers therefore always get a string, whose format depends on which path produced it.
        /// GetParceirosCodeName and GetParceiros embed this value in their date filter.
        /// </summary>
        public string DataKanalZero()
        {
            try
            {
                DateTime data = Convert.ToDateTime(dal_licenca.Leitura("SELECT ano_base FROM datas_kanal_zero ORDER By id LIMIT 1", "ano_base"));
                return data.ToString("dd-MM-yyyy");
            }
            catch { }

            // Reached only when the try block threw. The empty catch above means a missing table,
            // an empty result or an unparsable value all end here silently.
            return dAL_suporte.data_BD();
        }
        /// <summary>
        /// Same read and same fallback as DataKanalZero. Only the success path differs: it appends
        /// a 24-hour hour:minute:second part.
        /// </summary>
        public string DataHoraKanalZero()
        {
            try
            {
                DateTime data = Convert.ToDateTime(dal_licenca.Leitura("SELECT ano_base FROM datas_kanal_zero ORDER By id LIMIT 1", "ano_base"));
                return data.ToString("dd-MM-yyyy HH:mm:ss");
            }
            catch { }

            return dAL_suporte.data_BD();
        }
        /// <summary>
        /// Returns the active (estado=1) license rows that match all four keys: the three hardware
        /// identifiers and the nif. In those rows ultimo_reset is reformatted day-month-year, and a
        /// NULL data_subscricao is replaced by a fixed default date, so readers of that column
        /// never get DBNull.
        /// </summary>
        public DataTable getDataSebaixaProdutos(string nif, string Id_Platina, string Id_Produto, string HD)
        {
            // Every value is concatenated inside single quotes, so each goes through EscaparSql. A
            // null argument is escaped to null and concatenates as an empty literal, which matches
            // only empty columns.
            return dal_licenca.retDadosTabela("SELECT id_proximo_comando,DATE_FORMAT(ultimo_reset,'%d-%m-%Y')ultimo_reset" +
                    ",ifnull(data_subscricao,'2000-01-01')data_subscricao,plano_subscricao FROM e_licencas_aldaria WHERE id_platina='" + EscaparSql(Id_Platina) + "' AND id_produto='" + EscaparSql(Id_Produto) + "' AND nif='" + EscaparSql(nif) + "' AND estado=1 AND hd='" + EscaparSql(HD) + "'");
        }
        #endregion

        #region "VALIDAÇÕES"
        /// <summary>
        /// A one-row probe of paises through dal_licenca. Throughout this class LeituraBool is used
        /// as an existence test on a SELECT, so this reports whether that source answers with at
        /// least one country.
        /// </summary>
        public bool Confirma()
        {
            return dal_licenca.LeituraBool("SELECT id FROM paises LIMIT 1");
        }
        /// <summary>
        /// True when the given module id exists with estado 0 and a licenca other than '1'. The id
        /// is compared as a quoted, escaped string.
        /// </summary>
        public bool TiraModulo(string ID_MODULOS)
        {
            return dal_licenca.LeituraBool("SELECT id FROM e_licencas_modulos WHERE estado = 0 AND licenca != '1' AND id = '" + EscaparSql(ID_MODULOS) + "'");
        }
        /// <summary>
        /// Confirma Senha
        /// </summary>
        public bool ConfirmaSenha(string Codigo_de_Permissao)
        {
            // Matches any user whose codigo_permissao equals the given text exactly. It is not
            // tied to a specific user, so two users with the same code both satisfy it.
            return dal_licenca.LeituraBool("SELECT id FROM g_utilizadores WHERE codigo_permissao = '" + EscaparSql(Codigo_de_Permissao) + "'");
        }
        /// <summary>
        /// Configuração do sistema
        /// </summary>
        public bool Configuracao(MODEL.Modulos.DTO_Licenca DTO_Licenca)
        {
            #region Comando
            // The six parameters are matched to the ?name placeholders by name, so their order
            // here does not have to follow the column list. A missing slot would leave a null
            // entry in the array passed to the command.
            dal_licenca.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
            dal_licenca.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("nome_empresa", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[0].Value = DTO_Licenca.Nome_da_Empresa;
            dal_licenca.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("telefone", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // A null phone is stored as an empty string instead of NULL. The other DTO fields go
            // through unchanged.
            dal_licenca.Parameters[1].Value = DTO_Licenca.Telefone_do_Cliente == null ? "" : DTO_Licenca.Telefone_do_Cliente;
            dal_licenca.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("nif", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[2].Value = DTO_Licenca.NIF_da_Empresa;
            dal_licenca.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("data_instalacao", MySql.Data.MySqlClient.MySqlDbType.DateTime);
            // The installation date is taken from the local clock at call time, not from the DTO.
            dal_licenca.Parameters[3].Value = DateTime.Now.ToString("dd-MM-yyyy");
            dal_licenca.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("host", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // The host column always receives the same fixed value, whatever the DTO holds.
            dal_licenca.Parameters[4].Value = "servidor.example";
            dal_licenca.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("codigo_do_parceiro", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[5].Value = DTO_Licenca.Codigo_do_Parceiro;
            #endregion

            // The branches only pass on executarComandoParamentro's success flag. Errors are
            // handled, or not, inside the DAL.
            if (dal_licenca.executarComandoParamentro("INSERT INTO configuracao_empresa_valdaren(nome_empresa, telefone, nif, data_instalacao, host, codigo_do_parceiro) VALUES(?nome_empresa, ?telefone, ?nif, ?data_instalacao, ?host, ?codigo_do_parceiro)", dal_licenca.Parameters))
                return true;
            else
                return false;
        }

        #region Implementação em Rede
        /// <summary>
        /// Refreshes the local logo folder in two steps. First it deletes every file under
        /// StartupPath\LOGO\; if the folder is missing or a file can't be deleted, it returns
        /// before downloading anything. Then it downloads each active, non-empty image URL and
        /// saves the results as 1.PNG, 2.PNG and so on. For example, three URLs give 1.PNG, 2.PNG
        /// and 3.PNG. A URL whose download returns null makes img.Save throw, and the outer catch
        /// then ends the whole loop. Files already saved stay, and later URLs are skipped.
        /// </summary>
        public void salvar()
        {
            try
            {
                try
                {
                    // Directory.GetFiles throws DirectoryNotFoundException when the folder does
                    // not exist. The catch below turns that into an early return, so the folder is
                    // never created here.
                    string[] filePaths = Directory.GetFiles(Application.StartupPath + "\\LOGO\\");
                    foreach (string filePath in filePaths)
                        File.Delete(filePath);
                }
                catch
                {
                    return;
                }


                // Numbering restarts at 1 to match the freshly emptied folder; without the reset a
                // second run would continue from the last number.
                i = 1;

                // Emptied before LeituraLista fills it, so URLs from a previous run on the same
                // instance are not downloaded again.
                lista.Clear();

                // Only rows with estado other than 1 and a non-empty url are fetched. The text is
                // static, so nothing needs escaping here.
                dal_licenca.LeituraLista(lista, "SELECT url FROM configuracao_empresa_imagem where estado <> 1 AND  NOT url=''", "url");

                foreach (string l in lista)
                {
                    // DownloadImageFromUrl reads the page field rather than taking a parameter, so
                    // it must be set before each call.
                    page = l;

                    System.Drawing.Image img = DownloadImageFromUrl();

                    string TempFolder = Application.StartupPath + "\\LOGO\\";
                    // The file name is the counter followed by ".PNG". For example, the second URL
                    // in the list becomes "2.PNG" inside the LOGO folder.
                    string ReceiptPath = Path.Combine(TempFolder, i.ToString() + ".PNG");
                    img.Save(ReceiptPath);

                    // The counter advances only after a successful save, so the numbers stay
                    // consecutive for the files actually written.
                    ++i;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Performs a blocking GET on the URL held in page and decodes the response body with
        /// Image.FromStream. It returns null for any failure: a malformed URL, a timeout, an HTTP
        /// error status (which GetResponse raises as WebException) or a body that is not a
        /// recognised image.
        /// </summary>
        public System.Drawing.Image DownloadImageFromUrl()
        {
            System.Drawing.Image image = null;

            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(page);
                httpWebRequest.AllowWriteStreamBuffering = true;
                // The timeout is in milliseconds, so GetResponse waits at most 30 seconds before
                // throwing.
                httpWebRequest.Timeout = 30000;

                WebResponse webResponse = httpWebRequest.GetResponse();
                System.IO.Stream stream = webResponse.GetResponseStream();

                image = System.Drawing.Image.FromStream(stream);

                webResponse.Close();
            }
            catch (Exception)
            {
                // Callers receive null instead of the exception. In salvar that null is passed on
                // to img.Save.
                return null;
            }

            return image;
        }

        /// <summary>
        /// Lists every module except id 17, ordered by title. Each module is left-joined to a
        /// history row from the derived table lm, so modules with no matching history still appear,
        /// with NULL in the lm columns. duracao is DATEDIFF(data_fim, date(data_ativacao)), the
        /// whole days between the end date and the activation day. For example, an activation at
        /// any hour of one day with data_fim 30 days later gives 30. ultimo_reset comes back
        /// formatted day-month-year.
        /// </summary>
        public DataTable GetModulos()
        {
            try
            {
                // Inside lm, a history row is kept when its data_registo is greater than or equal
                // to every non-'D' history row of the same module, that is, the latest
                // registration. The text has no user input, so it is sent as written.
                return dal_licenca.retDadosTabela("SELECT m.id,m.titulo,m.estado,m.licenca_provisoria,m.data_inicial_licenca_p,lm.id iddLicen,lm.codigo_do_parceiro," +
                    "(SELECT datediff(lm.data_fim,date(lm.data_ativacao)))duracao,DATE_FORMAT(lm.ultimo_reset,'%d-%m-%Y')ultimo_reset,lm.plano_subscricao,lm.id_proximo_comando FROM e_licencas_modulos m LEFT JOIN(SELECT id,codigo_do_parceiro,data_fim,ultimo_reset,data_ativacao,plano_subscricao,id_modulos,DATE_FORMAT(ultimo_reset,'%d-%m-%Y')ultimo_reset,id_proximo_comando FROM e_licencas_modulos_historico WHERE data_registo >=ALL (SELECT h.data_registo FROM e_licencas_modulos_historico h " +
                    $"WHERE h.id_modulos = e_licencas_modulos_historico.id_modulos AND h.estado<>'D')LIMIT 1)lm ON lm.id_modulos = m.id WHERE m.id <> 17 ORDER BY titulo ASC");
            }
            catch (Exception exception)
            {
                // The catch only rethrows, so callers see the same exception type as if there were
                // no try block.
                throw exception;
            }
        }

        /// <summary>
        /// Reads every SAF-T configuration row from dal_licenca. RegistarSaft copies these rows
        /// into dal_paralelo.
        /// </summary>
        public DataTable GetSaft()
        {
            try
            {
                return dal_licenca.retDadosTabela("SELECT host,data_saft_imposto,data_saft_mapa_afericao,tipo_servico FROM saft_configuracao");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Copies exemption reasons from dal_licenca to dal_paralelo. Each source row not marked
        /// 'D' goes through retValidarMotivoIseca, and if that returns false,
        /// retRegistarMotivoIseca updates the target by id_aux. An exception on any row abandons
        /// the remaining rows without any report.
        /// </summary>
        public void AtualizarMotivoIsencao()
        {
            try
            {
                DataTable dt = dal_licenca.retDadosTabela("SELECT * FROM motivo_isencao where estado<>'D'");
                if (dt.Rows.Count != 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // Each column is turned into a string with ToString, so a DBNull value
                        // arrives as an empty string rather than null.
                        if (!retValidarMotivoIseca(row["id_aux"].ToString(), row["categoria"].ToString(), row["motivo_isencao"].ToString(), row["legislacao_fiscal"].ToString(), row["seccoes_legislacao_fiscal"].ToString()))
                            retRegistarMotivoIseca(row["id_aux"].ToString(), row["categoria"].ToString(), row["motivo_isencao"].ToString(), row["legislacao_fiscal"].ToString(), row["seccoes_legislacao_fiscal"].ToString());
                    }
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Runs three steps against dal_paralelo for one source row. It looks up the row by id_aux
        /// and inserts the four descriptive columns if nothing is found. It then compares the
        /// stored seccoes_legislacao_fiscal for the category with the source value and updates by
        /// id_aux when they differ. Finally it reports whether a row with this category and these
        /// sections exists. A false result makes AtualizarMotivoIsencao run the update once more.
        /// </summary>
        private bool retValidarMotivoIseca(string idAux, string categoria, string motivo, string legislacao, string seccoes_legislacao_fiscal)
        {
            DataTable dt;
            try
            {
                dt = dal_paralelo.retDadosTabela("SELECT id FROM motivo_isencao where id_aux = '" + EscaparSql(idAux) + "'");

                if (dt.Rows.Count == 0)
                {
                    // A fresh four-slot array replaces whatever the previous command left in
                    // dal_paralelo.Parameters. The insert binds by these names.
                    dal_paralelo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                    dal_paralelo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("categoria", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_paralelo.Parameters[0].Value = categoria;
                    dal_paralelo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("motivo_isencao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_paralelo.Parameters[1].Value = motivo;
                    dal_paralelo.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("legislacao_fiscal", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_paralelo.Parameters[2].Value = legislacao;
                    dal_paralelo.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("seccoes_legislacao_fiscal", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_paralelo.Parameters[3].Value = seccoes_legislacao_fiscal;
                    dal_paralelo.executarComandoParamentro("INSERT INTO motivo_isencao(categoria,motivo_isencao,legislacao_fiscal,seccoes_legislacao_fiscal) values(?categoria,?motivo_isencao,?legislacao_fiscal,?seccoes_legislacao_fiscal)", dal_paralelo.Parameters);
                }

                // The stored sections are read by category alone, so when several rows share a
                // category the comparison uses whichever row Leitura returns.
                if (dal_paralelo.Leitura("SELECT seccoes_legislacao_fiscal FROM motivo_isencao WHERE categoria = '" + EscaparSql(categoria) + "'", "seccoes_legislacao_fiscal") != seccoes_legislacao_fiscal)
                {
                    retRegistarMotivoIseca(idAux, categoria, motivo, legislacao, seccoes_legislacao_fiscal);
                }

                // Both values are escaped because they are concatenated into quoted literals.
                return dal_paralelo.LeituraBool("SELECT id FROM motivo_isencao WHERE categoria = '" + EscaparSql(categoria) + "' AND seccoes_legislacao_fiscal = '" + EscaparSql(seccoes_legislacao_fiscal) + "'");
            }
            catch
            {
                // Any exception counts as "not in sync", so the caller goes on to attempt the
                // update.
                return false;
            }
        }

        /// <summary>
        /// Writes all four descriptive columns onto the target row or rows whose id_aux equals
        /// idAux, and returns the command's success flag. idAux arrives as text and is bound to an
        /// Int32 parameter, so converting it is left to the MySQL connector.
        /// </summary>
        private bool retRegistarMotivoIseca(string idAux, string categoria, string motivo, string legislacao, string seccoes_legislacao_fiscal)
        {
            dal_paralelo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
            dal_paralelo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("categoria", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_paralelo.Parameters[0].Value = categoria;
            dal_paralelo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("motivo_isencao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_paralelo.Parameters[1].Value = motivo;
            dal_paralelo.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("legislacao_fiscal", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_paralelo.Parameters[2].Value = legislacao;
            dal_paralelo.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("seccoes_legislacao_fiscal", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_paralelo.Parameters[3].Value = seccoes_legislacao_fiscal;
            dal_paralelo.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("id_aux", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal_paralelo.Parameters[4].Value = idAux;
            return dal_paralelo.executarComandoParamentro("UPDATE motivo_isencao SET categoria = ?categoria, motivo_isencao = ?motivo_isencao, legislacao_fiscal = ?legislacao_fiscal, seccoes_legislacao_fiscal = ?seccoes_legislacao_fiscal WHERE id_aux = ?id_aux", dal_paralelo.Parameters);
        }

        /// <summary>
        /// Copies tax types from dal_licenca to dal_paralelo, row by row, through
        /// retValidarTipoImposto. The source id is passed on as the key for the update. As in the
        /// other copy loops, an exception stops the remaining rows silently.
        /// </summary>
        public void AtualizarTipoImposto()
        {
            try
            {
                DataTable dt = dal_licenca.retDadosTabela("SELECT * FROM tipo_imposto");
                if (dt.Rows.Count != 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (!retValidarTipoImposto(row["id"].ToString(), row["tipo"].ToString(), row["taxa"].ToString(), row["percentagem"].ToString()))
                            retRegistarTipoImposto(row["id"].ToString(), row["tipo"].ToString(), row["taxa"].ToString(), row["percentagem"].ToString());
                    }
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Ensures the target has a tipo_imposto row for the pair (tipo, taxa), inserting one if
        /// none matches. If the target also has a row whose id equals the source id, that row is
        /// overwritten with the source values. It returns true whenever no exception occurs, so the
        /// caller's retRegistarTipoImposto call only runs after a failure. A non-numeric idAux is
        /// one such failure, because Convert.ToInt32 throws.
        /// </summary>
        private bool retValidarTipoImposto(string idAux, string tipo, string taxa, string percentagem)
        {
            DataTable dt;

            try
            {
                // tipo and taxa are compared as quoted text. For example, a source taxa of "14.00"
                // only matches a stored value that MySQL considers equal to that string.
                dt = dal_paralelo.retDadosTabela("SELECT id FROM tipo_imposto WHERE tipo = '" + EscaparSql(tipo) + "' AND taxa = '" + EscaparSql(taxa) + "'");

                if (dt.Rows.Count == 0)
                {
                    dal_paralelo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                    dal_paralelo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("tipo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_paralelo.Parameters[0].Value = tipo;
                    // The insert binds taxa as Decimal and percentagem as VarChar. The update
                    // below binds them as VarChar and Enum, so conversion happens on the MySQL
                    // side in both cases.
                    dal_paralelo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("taxa", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal_paralelo.Parameters[1].Value = taxa;
                    dal_paralelo.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("percentagem", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_paralelo.Parameters[2].Value = percentagem;
                    dal_paralelo.executarComandoParamentro("INSERT INTO tipo_imposto(tipo,taxa,percentagem) VALUES(?tipo,?taxa,?percentagem)", dal_paralelo.Parameters);
                }

                // Converting to int and back means only digits reach the SQL text. For example,
                // "07" becomes "7", and "abc" throws FormatException, which the catch turns into
                // false.
                if (dal_paralelo.LeituraBool("SELECT id FROM tipo_imposto WHERE id = " + Convert.ToInt32(idAux).ToString()))
                {
                    retRegistarTipoImposto(idAux, tipo, taxa, percentagem);
                }

                // True even when the insert or update above reported failure; only exceptions
                // produce false.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Overwrites tipo, taxa and percentagem on the target row whose id equals idAux.
        /// Convert.ToInt32 throws for non-numeric text; that exception reaches
        /// AtualizarTipoImposto's catch and ends its loop.
        /// </summary>
        private bool retRegistarTipoImposto(string idAux, string tipo, string taxa, string percentagem)
        {
            dal_paralelo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
            dal_paralelo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("id_aux", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal_paralelo.Parameters[0].Value = Convert.ToInt32(idAux);
            dal_paralelo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("tipo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_paralelo.Parameters[1].Value = tipo;
            dal_paralelo.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("taxa", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_paralelo.Parameters[2].Value = taxa;
            dal_paralelo.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("percentagem", MySql.Data.MySqlClient.MySqlDbType.Enum);
            dal_paralelo.Parameters[3].Value = percentagem;
            return dal_paralelo.executarComandoParamentro("UPDATE tipo_imposto SET tipo = ?tipo, taxa = ?taxa, percentagem = ?percentagem WHERE id = ?id_aux", dal_paralelo.Parameters);
        }

        /// <summary>
        /// Copies company regimes from dal_licenca to dal_paralelo, keyed by the pair (regime,
        /// codigo_parceiro). Any exception ends the loop without a report.
        /// </summary>
        public void AtualizarRegimeEmpresa()
        {
            try
            {
                DataTable dt = dal_licenca.retDadosTabela("SELECT * FROM regime_empresa");
                if (dt.Rows.Count != 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (!retValidarRegimeEmpresa(row["regime"].ToString(), row["codigo_parceiro"].ToString()))
                            retRegistarRegimeEmpresa(row["regime"].ToString(), row["codigo_parceiro"].ToString());
                    }
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Inserts the pair into the target when no row has both values. It then reads regime back
        /// for the same pair; if the value read differs from regime, every target row with that
        /// partner code gets this regime. It returns whether the pair now exists. A non-numeric
        /// codigoParceiro throws in Convert.ToInt32 and yields false.
        /// </summary>
        private bool retValidarRegimeEmpresa(string regime, string codigoParceiro)
        {
            DataTable dt;

            try
            {
                // The partner code is converted to int and inlined unquoted, so only digits reach
                // the SQL text. The regime is escaped because it sits inside quotes.
                dt = dal_paralelo.retDadosTabela("SELECT * FROM regime_empresa WHERE regime = '" + EscaparSql(regime) + "' AND codigo_parceiro = " + Convert.ToInt32(codigoParceiro).ToString() + "");

                if (dt.Rows.Count == 0)
                {
                    dal_paralelo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                    dal_paralelo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("regime", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_paralelo.Parameters[0].Value = regime;
                    dal_paralelo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("codigo_parceiro", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_paralelo.Parameters[1].Value = codigoParceiro;
                    dal_paralelo.executarComandoParamentro("INSERT INTO regime_empresa(regime,codigo_parceiro) VALUES(?regime,?codigo_parceiro)", dal_paralelo.Parameters);
                }

                // The comparison is on the text Leitura returns for the same pair. When a row
                // matched, that text equals regime by the WHERE condition, so the update only runs
                // when Leitura hands back some other value.
                if (dal_paralelo.Leitura("SELECT regime FROM regime_empresa WHERE regime = '" + EscaparSql(regime) + "' AND codigo_parceiro = " + Convert.ToInt32(codigoParceiro).ToString() + "", "regime").ToString() != regime)
                {
                    retRegistarRegimeEmpresa(regime, codigoParceiro);
                }

                return dal_paralelo.LeituraBool("SELECT * FROM regime_empresa WHERE regime = '" + EscaparSql(regime) + "' AND codigo_parceiro = " + Convert.ToInt32(codigoParceiro).ToString() + "");
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The WHERE uses only codigo_parceiro, so this sets the regime on every target row of that
        /// partner, not just one.
        /// </summary>
        private bool retRegistarRegimeEmpresa(string regime, string codigoParceiro)
        {
            dal_paralelo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            dal_paralelo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("codigo_parceiro", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal_paralelo.Parameters[0].Value = Convert.ToInt32(codigoParceiro);
            dal_paralelo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("regime", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_paralelo.Parameters[1].Value = regime;
            return dal_paralelo.executarComandoParamentro("UPDATE regime_empresa SET regime = ?regime WHERE codigo_parceiro = ?codigo_parceiro", dal_paralelo.Parameters);
        }

        /// <summary>
        /// Checks whether the company nif of this installation agrees with a license. First, a
        /// confirmed ('2') row for the license in nif or nif_provisorio returns true at once.
        /// Otherwise the nif stored in the company configuration on dal_paralelo is compared with
        /// the confirmed nif of the license, read from nif or, when that read gives "0", from
        /// nif_provisorio. True means the two strings are equal.
        /// </summary>
        public bool NifEmpresa(string licenca)
        {
            if (dal_licenca.LeituraBool("SELECT nif from nif where licenca = '" + EscaparSql(licenca) + "' and nif_comfirmado = '2'") || dal_licenca.LeituraBool("SELECT nif from nif_provisorio where licenca = '" + EscaparSql(licenca) + "' and nif_comfirmado = '2'"))
            {
                return true;
            }

            // (a != b) ? 0 : 1 followed by != 0 turns equality into true. For example, a stored
            // nif "500" against a license nif "500" gives 1 and returns true; "500" against "0"
            // gives 0 and returns false. The code treats a "0" reply from Leitura on the nif table
            // as "no row there".
            return ((dal_paralelo.Leitura("SELECT nif FROM configuracao_empresa_valdaren LIMIT 1", "nif") != (dal_licenca.Leitura("SELECT nif from nif where licenca = '" + EscaparSql(licenca) + "' and nif_comfirmado = '2'", "nif") == "0" ? dal_licenca.Leitura("SELECT nif from nif_provisorio where licenca = '" + EscaparSql(licenca) + "' and nif_comfirmado = '2'", "nif") : dal_licenca.Leitura("SELECT nif from nif where licenca = '" + EscaparSql(licenca) + "' and nif_comfirmado = '2'", "nif"))) ? 0 : 1) != 0;
        }

        /// <summary>
        /// Reads the nif of the first company configuration row on dal_paralelo; the text has no
        /// inputs.
        /// </summary>
        public string NifEmpresa()
        {
            return dal_paralelo.Leitura("SELECT nif FROM configuracao_empresa_valdaren LIMIT 1", "nif");
        }

        /// <summary>
        /// Sends a diagnostic snapshot of this installation to the instalacao_info table on
        /// dal_licenca. There are 41 parameters, and nearly all come straight from the DTO; the
        /// licencas value is instead taken from BLL_licencaNot.ListaDiaModulo. In that table's
        /// column list, the processor goes into nome_procesador, bound from the ?tipo_procesador
        /// parameter. Any exception, including a non-numeric list entry, returns false.
        /// </summary>
        public bool AddHistoricoNeg(DTO_Cliente_Diagnostico_Parceiro dto)
        {
            try
            {
                // The array must have exactly 41 filled slots, and their names must match the
                // ?placeholders in the INSERT. Binding is by name, so the slot order does not
                // matter.
                dal_licenca.Parameters = new MySql.Data.MySqlClient.MySqlParameter[41];
                dal_licenca.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("nome_empresa", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[0].Value = dto.nome_empresa;
                dal_licenca.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("nif", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[1].Value = dto.nif;
                dal_licenca.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("endereco", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[2].Value = dto.endereco;
                dal_licenca.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("telefone_do_parceiro", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[3].Value = dto.telefone_parceiro;
                dal_licenca.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("telefone", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[4].Value = dto.telefone;
                dal_licenca.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("regime", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[5].Value = dto.regime;
                dal_licenca.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("pais", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[6].Value = dto.pais;
                dal_licenca.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("provincia", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[7].Value = dto.provincia;
                dal_licenca.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("dia_evento", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[8].Value = dto.data_instalacao;
                dal_licenca.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("dia_ultima_launch", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[9].Value = dto.data_ultima_actualizacao;
                dal_licenca.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("total_documvarchar", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal_licenca.Parameters[10].Value = dto.total_documentos;
                dal_licenca.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("nome_funcionario_formado", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[11].Value = dto.nome_funcionario_formado;
                dal_licenca.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("tipo_hd", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[12].Value = dto.hd;
                dal_licenca.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("tipo_procesador", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[13].Value = dto.procesador;
                dal_licenca.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("placamae", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[14].Value = dto.placamae;
                // dia starts at 0, so an empty ListaDiaModulo makes the licencas column "0".
                int dia = 0;
                // Each pass overwrites dia, so only the last entry survives. For example,
                // ["30","90"] stores "90". Convert.ToInt32 throws on a non-numeric entry, and the
                // catch then returns false.
                for (int i = 0; i < BLL_licencaNot.ListaDiaModulo.Count; i++)
                {
                    dia = Convert.ToInt32(BLL_licencaNot.ListaDiaModulo[i]);
                }

                dal_licenca.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("licencas", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // Stored as text, although the value was converted to int first; the conversion
                // only validates the entry and drops leading zeros ("090" becomes "90").
                dal_licenca.Parameters[15].Value = dia.ToString();
                dal_licenca.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("versao_soft", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[16].Value = dto.versao_soft;
                dal_licenca.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("id_parceiro", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal_licenca.Parameters[17].Value = dto.id_parceiro;
                dal_licenca.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("nome_parceiro", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[18].Value = dto.nome_parceiro;
                dal_licenca.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("data_ultimo_saft", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[19].Value = dto.data_ultimo_saft;
                dal_licenca.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("host", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[20].Value = dto.host;
                dal_licenca.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter("data_ultmo_login_admin", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[21].Value = dto.data_ultmo_login_admin;
                dal_licenca.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter("Bios", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[22].Value = dto.Bios;
                dal_licenca.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter("MAC", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[23].Value = dto.MAC;
                dal_licenca.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter("Espaco_Unidade_C", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[24].Value = dto.Espaco_Unidade_C;
                dal_licenca.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter("Local_do_Backup", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[25].Value = dto.Local_do_Backup;
                dal_licenca.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter("Versao_do_Sistema_Operativo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[26].Value = dto.Versao_do_Sistema_Operativo;
                dal_licenca.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter("Tem_Excel_Instalado", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[27].Value = dto.Tem_Excel_Instalado;
                dal_licenca.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter("Licenca_Facturacao_Comercial", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[28].Value = dto.Licenca_Facturacao_Comercial;
                dal_licenca.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter("Licenca_Servicos", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[29].Value = dto.Licenca_Servicos;
                dal_licenca.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Hoteleira", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[30].Value = dto.Licencas_Hoteleira;
                dal_licenca.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Restaurantes", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[31].Value = dto.Licencas_Restaurantes;
                dal_licenca.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Escolar", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[32].Value = dto.Licencas_Escolar;
                dal_licenca.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Armazens", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[33].Value = dto.Licencas_Armazens;
                dal_licenca.Parameters[34] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Contratos", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[34].Value = dto.Licencas_Contratos;
                dal_licenca.Parameters[35] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Hospitalar", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[35].Value = dto.Licencas_Hospitalar;
                dal_licenca.Parameters[36] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Recursos_Humanos", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[36].Value = dto.Licencas_Recursos_Humanos;
                dal_licenca.Parameters[37] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Condominios", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[37].Value = dto.Licencas_Condominios;
                dal_licenca.Parameters[38] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Igrejas", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[38].Value = dto.Licencas_Igrejas;
                dal_licenca.Parameters[39] = new MySql.Data.MySqlClient.MySqlParameter("numero_de_modulos", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[39].Value = dto.numero_de_modulos_activos;
                dal_licenca.Parameters[40] = new MySql.Data.MySqlClient.MySqlParameter("Data_do_Servidor_do_Cliente", MySql.Data.MySqlClient.MySqlDbType.DateTime);
                dal_licenca.Parameters[40].Value = dto.Data_do_Servidor_do_Cliente;

                // Returns the insert's success flag; nothing is written when an exception occurred
                // while the parameters were being built.
                return dal_licenca.executarComandoParamentro("INSERT INTO `instalacao_info_kanal_zero`(nome_empresa,nif,endereco,telefone_do_parceiro,telefone,regime,pais,provincia,dia_evento,dia_ultima_launch,total_documvarchar,nome_funcionario_formado,tipo_hd,nome_procesador,placamae,licencas,versao_soft,id_parceiro,nome_parceiro,data_ultimo_saft,host,data_ultmo_login_admin,Bios,MAC,Espaco_Unidade_C,Local_do_Backup,Versao_do_Sistema_Operativo,Tem_Excel_Instalado,Licenca_Facturacao_Comercial,Licenca_Servicos,Licencas_Hoteleira,Licencas_Restaurantes,Licencas_Escolar,Licencas_Armazens,Licencas_Contratos,Licencas_Hospitalar,Licencas_Recursos_Humanos,Licencas_Condominios,Licencas_Igrejas,numero_de_modulos,Data_do_Servidor_do_Cliente) VALUES(?nome_empresa,?nif,?endereco,?telefone_do_parceiro,?telefone,?regime,?pais,?provincia,?dia_evento,?dia_ultima_launch,?total_documvarchar,?nome_funcionario_formado,?tipo_hd,?tipo_procesador,?placamae,?licencas,?versao_soft,?id_parceiro,?nome_parceiro,?data_ultimo_saft,?host,?data_ultmo_login_admin,?Bios,?MAC,?Espaco_Unidade_C,?Local_do_Backup,?Versao_do_Sistema_Operativo,?Tem_Excel_Instalado,?Licenca_Facturacao_Comercial,?Licenca_Servicos,?Licencas_Hoteleira,?Licencas_Restaurantes,?Licencas_Escolar,?Licencas_Armazens,?Licencas_Contratos,?Licencas_Hospitalar,?Licencas_Recursos_Humanos,?Licencas_Condominios,?Licencas_Igrejas,?numero_de_modulos,?Data_do_Servidor_do_Cliente)", dal_licenca.Parameters);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The same 41-field snapshot written to dal_paralelo. Two differences from
        /// AddHistoricoNeg: licencas comes from dto.licencas as given, and the processor column is
        /// named tipo_procesador. Any exception returns false.
        /// </summary>
        public bool AddHistoricoNegLocalServer(DTO_Cliente_Diagnostico_Parceiro dto)
        {
            try
            {
                #region COMANDOS
                dal_paralelo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[41];
                dal_paralelo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("nome_empresa", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[0].Value = dto.nome_empresa;
                dal_paralelo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("nif", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[1].Value = dto.nif;
                dal_paralelo.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("endereco", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[2].Value = dto.endereco;
                dal_paralelo.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("telefone_do_parceiro", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[3].Value = dto.telefone_parceiro;
                dal_paralelo.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("telefone", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[4].Value = dto.telefone;
                dal_paralelo.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("regime", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[5].Value = dto.regime;
                dal_paralelo.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("pais", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[6].Value = dto.pais;
                dal_paralelo.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("provincia", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[7].Value = dto.provincia;
                dal_paralelo.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("dia_evento", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[8].Value = dto.data_instalacao;
                dal_paralelo.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("dia_ultima_launch", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[9].Value = dto.data_ultima_actualizacao;
                dal_paralelo.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("total_documvarchar", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal_paralelo.Parameters[10].Value = dto.total_documentos;
                dal_paralelo.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("nome_funcionario_formado", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[11].Value = dto.nome_funcionario_formado;
                dal_paralelo.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("tipo_hd", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[12].Value = dto.hd;
                dal_paralelo.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("tipo_procesador", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[13].Value = dto.procesador;
                dal_paralelo.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("placamae", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[14].Value = dto.placamae;
                dal_paralelo.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("licencas", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[15].Value = dto.licencas;
                dal_paralelo.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("versao_soft", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[16].Value = dto.versao_soft;
                dal_paralelo.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("id_parceiro", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal_paralelo.Parameters[17].Value = dto.id_parceiro;
                dal_paralelo.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("nome_parceiro", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[18].Value = dto.nome_parceiro;
                dal_paralelo.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("data_ultimo_saft", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[19].Value = dto.data_ultimo_saft;
                dal_paralelo.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("host", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[20].Value = dto.host;
                dal_paralelo.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter("data_ultmo_login_admin", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[21].Value = dto.data_ultmo_login_admin;
                dal_paralelo.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter("Bios", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[22].Value = dto.Bios;
                dal_paralelo.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter("MAC", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[23].Value = dto.MAC;
                dal_paralelo.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter("Espaco_Unidade_C", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[24].Value = dto.Espaco_Unidade_C;
                dal_paralelo.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter("Local_do_Backup", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[25].Value = dto.Local_do_Backup;
                dal_paralelo.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter("Versao_do_Sistema_Operativo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[26].Value = dto.Versao_do_Sistema_Operativo;
                dal_paralelo.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter("Tem_Excel_Instalado", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[27].Value = dto.Tem_Excel_Instalado;
                dal_paralelo.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter("Licenca_Facturacao_Comercial", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[28].Value = dto.Licenca_Facturacao_Comercial;
                dal_paralelo.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter("Licenca_Servicos", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[29].Value = dto.Licenca_Servicos;
                dal_paralelo.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Hoteleira", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[30].Value = dto.Licencas_Hoteleira;
                dal_paralelo.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Restaurantes", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[31].Value = dto.Licencas_Restaurantes;
                dal_paralelo.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Escolar", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[32].Value = dto.Licencas_Escolar;
                dal_paralelo.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Armazens", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[33].Value = dto.Licencas_Armazens;
                dal_paralelo.Parameters[34] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Contratos", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[34].Value = dto.Licencas_Contratos;
                dal_paralelo.Parameters[35] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Hospitalar", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[35].Value = dto.Licencas_Hospitalar;
                dal_paralelo.Parameters[36] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Recursos_Humanos", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[36].Value = dto.Licencas_Recursos_Humanos;
                dal_paralelo.Parameters[37] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Condominios", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[37].Value = dto.Licencas_Condominios;
                dal_paralelo.Parameters[38] = new MySql.Data.MySqlClient.MySqlParameter("Licencas_Igrejas", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[38].Value = dto.Licencas_Igrejas;
                dal_paralelo.Parameters[39] = new MySql.Data.MySqlClient.MySqlParameter("numero_de_modulos", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_paralelo.Parameters[39].Value = dto.numero_de_modulos_activos;
                dal_paralelo.Parameters[40] = new MySql.Data.MySqlClient.MySqlParameter("Data_do_Servidor_do_Cliente", MySql.Data.MySqlClient.MySqlDbType.DateTime);
                dal_paralelo.Parameters[40].Value = dto.Data_do_Servidor_do_Cliente;
                #endregion

                return dal_paralelo.executarComandoParamentro("INSERT INTO instalacao_info_kanal_zero(nome_empresa,nif,endereco,telefone_do_parceiro,telefone,regime,pais,provincia,dia_evento,dia_ultima_launch,total_documvarchar,nome_funcionario_formado,tipo_hd,tipo_procesador,placamae,licencas,versao_soft,id_parceiro,nome_parceiro,data_ultimo_saft,host,data_ultmo_login_admin,Bios,MAC,Espaco_Unidade_C,Local_do_Backup,Versao_do_Sistema_Operativo,Tem_Excel_Instalado,Licenca_Facturacao_Comercial,Licenca_Servicos,Licencas_Hoteleira,Licencas_Restaurantes,Licencas_Escolar,Licencas_Armazens,Licencas_Contratos,Licencas_Hospitalar,Licencas_Recursos_Humanos,Licencas_Condominios,Licencas_Igrejas,numero_de_modulos,Data_do_Servidor_do_Cliente) VALUES(?nome_empresa,?nif,?endereco,?telefone_do_parceiro,?telefone,?regime,?pais,?provincia,?dia_evento,?dia_ultima_launch,?total_documvarchar,?nome_funcionario_formado,?tipo_hd,?tipo_procesador,?placamae,?licencas,?versao_soft,?id_parceiro,?nome_parceiro,?data_ultimo_saft,?host,?data_ultmo_login_admin,?Bios,?MAC,?Espaco_Unidade_C,?Local_do_Backup,?Versao_do_Sistema_Operativo,?Tem_Excel_Instalado,?Licenca_Facturacao_Comercial,?Licenca_Servicos,?Licencas_Hoteleira,?Licencas_Restaurantes,?Licencas_Escolar,?Licencas_Armazens,?Licencas_Contratos,?Licencas_Hospitalar,?Licencas_Recursos_Humanos,?Licencas_Condominios,?Licencas_Igrejas,?numero_de_modulos,?Data_do_Servidor_do_Cliente)", dal_paralelo.Parameters);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Makes sure every module listed by GetModulos has a local row on dal_paralelo. For each
        /// module whose id has no row in the local e_licencas_modulos table (checked through
        /// ValidarLicencas(int)), it inserts one with duracao 0 and the module's licenca, texto and
        /// estado. It returns true if at least one insert succeeded. Exceptions from GetModulos or
        /// from reading the row columns are not caught here.
        /// </summary>
        public bool RegistarMinhasLicencas()
        {
            DataTable dtModulo = GetModulos();
            DataTable dt;
            bool licenciouAlgumModulo = false;

            for (int i = 0; i < dtModulo.Rows.Count; i++)
            {
                // The local i hides the class field i, so this loop does not disturb salvar's file
                // counter.
                dt = ValidarLicencas(Convert.ToInt32(dtModulo.Rows[i]["id"]));

                if (dt.Rows.Count == 0)
                {
                    dal_paralelo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                    dal_paralelo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("licenca", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_paralelo.Parameters[0].Value = dtModulo.Rows[i]["licenca"].ToString();
                    dal_paralelo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("duracao", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // New local rows always start with duracao 0, whatever the source duration is.
                    dal_paralelo.Parameters[1].Value = 0;
                    dal_paralelo.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("texto", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_paralelo.Parameters[2].Value = dtModulo.Rows[i]["texto"].ToString();
                    dal_paralelo.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("estado", MySql.Data.MySqlClient.MySqlDbType.Enum);
                    dal_paralelo.Parameters[3].Value = dtModulo.Rows[i]["estado"].ToString();
                    // Only a successful insert sets the flag. Modules that already had a local row
                    // never change it.
                    if (dal_paralelo.executarComandoParamentro("INSERT INTO e_licencas_modulos(licenca,duracao,texto,estado) VALUES(?licenca,?duracao,?texto,?estado)", dal_paralelo.Parameters))
                    {
                        licenciouAlgumModulo = true;
                    }
                }
            }

            return licenciouAlgumModulo;
        }

        /// <summary>
        /// Mirrors the SAF-T configuration from dal_licenca into dal_paralelo, matching rows by
        /// host. For each source row it inserts a local row when none has that host, and otherwise
        /// runs the UPDATE below. It returns true if any insert or update reported success. Without
        /// internet it returns false and touches nothing.
        /// </summary>
        public bool RegistarSaft()
        {
            bool licenciouAlgumModulo = false;

            if (internet.verificarConnexaoInternet())
            {
                DataTable saft = GetSaft();

                for (int i = 0; i < saft.Rows.Count; i++)
                {
                    // The host is escaped because it is concatenated into the lookup; the insert
                    // and update that follow bind it as a parameter.
                    if (dal_paralelo.retDadosTabela("SELECT * FROM saft_configuracao WHERE host = '" + EscaparSql(saft.Rows[i]["host"].ToString()) + "' LIMIT 1").Rows.Count == 0)
                    {
                        dal_paralelo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                        dal_paralelo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("host", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        // The insert passes the raw column objects (DBNull stays DBNull). The
                        // update branch passes host and tipo_servico through ToString, so a DBNull
                        // there becomes an empty string.
                        dal_paralelo.Parameters[0].Value = saft.Rows[i]["host"];
                        dal_paralelo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("tipo_servico", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal_paralelo.Parameters[1].Value = saft.Rows[i]["tipo_servico"];
                        dal_paralelo.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("data_saft_imposto", MySql.Data.MySqlClient.MySqlDbType.Date);
                        dal_paralelo.Parameters[2].Value = saft.Rows[i]["data_saft_imposto"];
                        dal_paralelo.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("data_saft_mapa_afericao", MySql.Data.MySqlClient.MySqlDbType.Date);
                        dal_paralelo.Parameters[3].Value = saft.Rows[i]["data_saft_mapa_afericao"];
                        if (dal_paralelo.executarComandoParamentro("INSERT INTO saft_configuracao(host,tipo_servico,data_saft_imposto,data_saft_mapa_afericao) VALUES(?host,?tipo_servico,?data_saft_imposto,?data_saft_mapa_afericao)", dal_paralelo.Parameters))
                        {
                            licenciouAlgumModulo = true;
                        }
                    }
                    else
                    {
                        dal_paralelo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                        dal_paralelo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("host", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal_paralelo.Parameters[0].Value = saft.Rows[i]["host"].ToString();
                        dal_paralelo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("tipo_servico", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal_paralelo.Parameters[1].Value = saft.Rows[i]["tipo_servico"].ToString();
                        dal_paralelo.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("data_saft_imposto", MySql.Data.MySqlClient.MySqlDbType.Date);
                        dal_paralelo.Parameters[2].Value = saft.Rows[i]["data_saft_imposto"];
                        dal_paralelo.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("data_saft_mapa_afericao", MySql.Data.MySqlClient.MySqlDbType.Date);
                        dal_paralelo.Parameters[3].Value = saft.Rows[i]["data_saft_mapa_afericao"];
                        if (dal_paralelo.executarComandoParamentro("UPDATE saft_configuracao SET host = ?host, tipo_servico = ?tipo_servico, data_saft_imposto = ?data_saft_imposto, data_saft_mapa_afericao = ?data_saft_mapa_afericao", dal_paralelo.Parameters))
                        {
                            licenciouAlgumModulo = true;
                        }
                    }
                }
            }

            return licenciouAlgumModulo;
        }

        /// <summary>
        /// Files a license request with dal_licenca. When Telefone_Cliente_sem_Codigo is "0", the
        /// 25-column insert runs. Otherwise the 24-column insert runs, but only if
        /// verificarContactoClienteSemCodigo finds an earlier request with the same phone. If not,
        /// msgErro shows the message and its result is returned. In both insert paths Tipobrariro
        /// "comercial" selects solicitacao_licenca, and any other value, including null, selects
        /// nif_provisorio.
        /// </summary>
        public bool RegistarMinhasLicencas(DTO_Licenca dTO_Licenca)
        {
            if (dTO_Licenca.Telefone_Cliente_sem_Codigo == "0")
            {
                #region Comando
                // Binding is by name, so all 25 slots must be filled before the insert; the extra
                // slot compared with the 24-slot path is ?Data_de_Solicitacao_SemHora.
                dal_licenca.Parameters = new MySql.Data.MySqlClient.MySqlParameter[25];
                dal_licenca.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("nome_empresa", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[0].Value = dTO_Licenca.Nome_da_Empresa;
                dal_licenca.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("nif", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[1].Value = dTO_Licenca.NIF_da_Empresa;
                dal_licenca.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("provincia", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[2].Value = dTO_Licenca.Provincia;
                dal_licenca.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("telefone_do_cliente", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[3].Value = dTO_Licenca.Telefone_do_Cliente;
                dal_licenca.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("data_de_solicitacao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[4].Value = dTO_Licenca.Data_de_Solicitacao;
                dal_licenca.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("licenca", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[5].Value = dTO_Licenca.Licenca;
                dal_licenca.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("id_produto", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[6].Value = dTO_Licenca.Id_Produto;
                dal_licenca.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("id_platina", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[7].Value = dTO_Licenca.Id_Platina;
                dal_licenca.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("nome_do_pc", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[8].Value = dTO_Licenca.Nome_do_PC;
                dal_licenca.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("endereco_ip", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[9].Value = dTO_Licenca.Endereco_IP;
                dal_licenca.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("hd", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[10].Value = dTO_Licenca.HD;
                dal_licenca.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("data", MySql.Data.MySqlClient.MySqlDbType.Date);
                dal_licenca.Parameters[11].Value = dTO_Licenca.Data;
                dal_licenca.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("estado_da_licenca", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[12].Value = dTO_Licenca.Estado_da_Licenca;
                dal_licenca.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("parceiro", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[13].Value = dTO_Licenca.Parceiro;
                dal_licenca.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("codigo_do_parceiro", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[14].Value = dTO_Licenca.Codigo_do_Parceiro;
                dal_licenca.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("pais", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[15].Value = dTO_Licenca.Pais;
                dal_licenca.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("modulo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[16].Value = dTO_Licenca.Modulo;
                dal_licenca.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("observacao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[17].Value = dTO_Licenca.Observacao;
                dal_licenca.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("emails", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[18].Value = dTO_Licenca.Email;
                dal_licenca.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("versao_do_software", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[19].Value = dTO_Licenca.Versao_do_Software;
                dal_licenca.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("telefone_Cliente_sem_Codigo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[20].Value = dTO_Licenca.Telefone_Cliente_sem_Codigo;
                dal_licenca.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter("licenca_provisoria", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[21].Value = dTO_Licenca.Licenca_Provisoria;
                dal_licenca.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter("tipocliente", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[22].Value = dTO_Licenca.Tipocliente;
                dal_licenca.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter("id_do_parceiroAntigo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[23].Value = dTO_Licenca.id_do_parceiroAntigo;
                dal_licenca.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter("Data_de_Solicitacao_SemHora", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[24].Value = dTO_Licenca.Regime;

                #endregion

                // String equality is exact and case-sensitive: "Comercial" is not "comercial" and
                // falls to the nif_provisorio insert.
                if (dTO_Licenca.Tipobrariro == "comercial")
                    return dal_licenca.executarComandoParamentro("INSERT INTO solicitacao_licenca(nome_da_empresa,nif_da_empresa,provincia,telefone_do_cliente,data_de_solicitacao,licenca,id_do_produto,id_platina,nome_do_pc,endereco_ip,hd,data,estado_da_licenca,parceiro,codigo_do_parceiro,pais,modulo,observacao,email,versao_do_software,telefone_Cliente_sem_Codigo,licenca_provisoria,tipocliente,id_do_parceiroAntigo,Data_de_Solicitacao_SemHora) VALUES(?nome_empresa,?nif,?provincia,?telefone_do_cliente,?data_de_solicitacao,?licenca,?id_produto,?id_platina,?nome_do_pc,?endereco_ip,?hd,?data,?estado_da_licenca,?parceiro,?codigo_do_parceiro,?pais,?modulo,?observacao,?emails,?versao_do_software,?telefone_Cliente_sem_Codigo,?licenca_provisoria,?tipocliente,?id_do_parceiroAntigo,?Data_de_Solicitacao_SemHora)", dal_licenca.Parameters);
                else
                    return dal_licenca.executarComandoParamentro("INSERT INTO nif_provisorio(nome_da_empresa,nif_da_empresa,provincia,telefone_do_cliente,data_de_solicitacao,licenca,id_do_produto,id_platina,nome_do_pc,endereco_ip,hd,data,estado_da_licenca,parceiro,codigo_do_parceiro,pais,modulo,observacao,email,versao_do_software,telefone_Cliente_sem_Codigo,licenca_provisoria,tipocliente,id_do_parceiroAntigo,Data_de_Solicitacao_SemHora) VALUES(?nome_empresa,?nif,?provincia,?telefone_do_cliente,?data_de_solicitacao,?licenca,?id_produto,?id_platina,?nome_do_pc,?endereco_ip,?hd,?data,?estado_da_licenca,?parceiro,?codigo_do_parceiro,?pais,?modulo,?observacao,?emails,?versao_do_software,?telefone_Cliente_sem_Codigo,?licenca_provisoria,?tipocliente,?id_do_parceiroAntigo,?Data_de_Solicitacao_SemHora)", dal_licenca.Parameters);
            }
            else if (verificarContactoClienteSemCodigo(dTO_Licenca).Rows.Count > 0)
            {
                #region Comando
                // A fresh 24-slot array replaces the one left by any earlier command. This form
                // leaves out the Data_de_Solicitacao_SemHora column.
                dal_licenca.Parameters = new MySql.Data.MySqlClient.MySqlParameter[24];
                dal_licenca.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("nome_empresa", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[0].Value = dTO_Licenca.Nome_da_Empresa;
                dal_licenca.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("nif", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[1].Value = dTO_Licenca.NIF_da_Empresa;
                dal_licenca.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("provincia", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[2].Value = dTO_Licenca.Provincia;
                dal_licenca.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("telefone_do_cliente", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[3].Value = dTO_Licenca.Telefone_do_Cliente;
                dal_licenca.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("data_de_solicitacao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[4].Value = dTO_Licenca.Data_de_Solicitacao;
                dal_licenca.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("licenca", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[5].Value = dTO_Licenca.Licenca;
                dal_licenca.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("id_produto", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[6].Value = dTO_Licenca.Id_Produto;
                dal_licenca.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("id_platina", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[7].Value = dTO_Licenca.Id_Platina;
                dal_licenca.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("nome_do_pc", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[8].Value = dTO_Licenca.Nome_do_PC;
                dal_licenca.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("endereco_ip", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[9].Value = dTO_Licenca.Endereco_IP;
                dal_licenca.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("hd", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[10].Value = dTO_Licenca.HD;
                dal_licenca.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("data", MySql.Data.MySqlClient.MySqlDbType.Date);
                dal_licenca.Parameters[11].Value = dTO_Licenca.Data;
                dal_licenca.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("estado_da_licenca", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[12].Value = dTO_Licenca.Estado_da_Licenca;
                dal_licenca.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("parceiro", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[13].Value = dTO_Licenca.Parceiro;
                dal_licenca.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("codigo_do_parceiro", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[14].Value = dTO_Licenca.Codigo_do_Parceiro;
                dal_licenca.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("pais", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[15].Value = dTO_Licenca.Pais;
                dal_licenca.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("modulo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[16].Value = dTO_Licenca.Modulo;
                dal_licenca.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("observacao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[17].Value = dTO_Licenca.Observacao;
                dal_licenca.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("emails", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[18].Value = dTO_Licenca.Email;
                dal_licenca.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("versao_do_software", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[19].Value = dTO_Licenca.Versao_do_Software;
                dal_licenca.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("telefone_Cliente_sem_Codigo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[20].Value = dTO_Licenca.Telefone_Cliente_sem_Codigo;
                dal_licenca.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter("licenca_provisoria", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[21].Value = dTO_Licenca.Licenca_Provisoria;
                dal_licenca.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter("tipocliente", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[22].Value = dTO_Licenca.Tipocliente;
                dal_licenca.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter("id_do_parceiroAntigo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_licenca.Parameters[23].Value = dTO_Licenca.id_do_parceiroAntigo;

                #endregion

                if (dTO_Licenca.Tipobrariro == "comercial")
                    return dal_licenca.executarComandoParamentro("INSERT INTO solicitacao_licenca(nome_da_empresa,nif_da_empresa,provincia,telefone_do_cliente,data_de_solicitacao,licenca,id_do_produto,id_platina,nome_do_pc,endereco_ip,hd,data,estado_da_licenca,parceiro,codigo_do_parceiro,pais,modulo,observacao,email,versao_do_software,telefone_do_cliente_sem_codigo,licenca_provisoria,tipocliente,id_do_parceiroAntigo) VALUES(?nome_empresa,?nif,?provincia,?telefone_do_cliente,?data_de_solicitacao,?licenca,?id_produto,?id_platina,?nome_do_pc,?endereco_ip,?hd,?data,?estado_da_licenca,?parceiro,?codigo_do_parceiro,?pais,?modulo,?observacao,?emails,?versao_do_software,?telefone_Cliente_sem_Codigo,?licenca_provisoria,?tipocliente,?id_do_parceiroAntigo)", dal_licenca.Parameters);
                else
                    return dal_licenca.executarComandoParamentro("INSERT INTO nif_provisorio(nome_da_empresa,nif_da_empresa,provincia,telefone_do_cliente,data_de_solicitacao,licenca,id_do_produto,id_platina,nome_do_pc,endereco_ip,hd,data,estado_da_licenca,parceiro,codigo_do_parceiro,pais,modulo,observacao,email,versao_do_software,telefone_do_cliente_sem_codigo,licenca_provisoria,tipocliente,id_do_parceiroAntigo) VALUES(?nome_empresa,?nif,?provincia,?telefone_do_cliente,?data_de_solicitacao,?licenca,?id_produto,?id_platina,?nome_do_pc,?endereco_ip,?hd,?data,?estado_da_licenca,?parceiro,?codigo_do_parceiro,?pais,?modulo,?observacao,?emails,?versao_do_software,?telefone_Cliente_sem_Codigo,?licenca_provisoria,?tipocliente,?id_do_parceiroAntigo)", dal_licenca.Parameters);
            }
            else
                return dal_licenca.msgErro("Você tem um telefone que já foi usado para solicitar licenças de outros módulos no Kanal Zero.\nUse o Kanal Zero para implementar;\nnão pode ser usado o Kanal Zero para solicitar licenças de outros produtos.");
        }

        /// <summary>
        /// Finds earlier requests with the same unprefixed phone. It searches only
        /// solicitacao_licenca, whatever request type is being filed.
        /// </summary>
        public DataTable verificarContactoClienteSemCodigo(DTO_Licenca dTO_Licenca)
        {
            return dal_licenca.retDadosTabela("SELECT id FROM solicitacao_licenca WHERE telefone_Cliente_sem_Codigo = '" + EscaparSql(dTO_Licenca.Telefone_Cliente_sem_Codigo) + "'");
        }

        /// <summary>
        /// Records a request that clashes with an existing license in solicitacao_licenca_repetida,
        /// always through dal_licenca and with no type-based branching. It binds 22 parameters,
        /// including the Int32 id_do_conflito from the DTO.
        /// </summary>
        public bool RegistarLicencasRepetidas(DTO_Licenca dTO_Licenca)
        {
            #region Comando
            dal_licenca.Parameters = new MySql.Data.MySqlClient.MySqlParameter[22];
            dal_licenca.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("nome_empresa", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[0].Value = dTO_Licenca.Nome_da_Empresa;
            dal_licenca.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("nif", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[1].Value = dTO_Licenca.NIF_da_Empresa;
            dal_licenca.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("provincia", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[2].Value = dTO_Licenca.Provincia;
            dal_licenca.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("telefone_do_cliente", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[3].Value = dTO_Licenca.Telefone_do_Cliente;
            dal_licenca.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("data_de_solicitacao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[4].Value = dTO_Licenca.Data_de_Solicitacao;
            dal_licenca.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("licenca", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[5].Value = dTO_Licenca.Licenca;
            dal_licenca.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("id_produto", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[6].Value = dTO_Licenca.Id_Produto;
            dal_licenca.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("id_platina", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[7].Value = dTO_Licenca.Id_Platina;
            dal_licenca.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("nome_do_pc", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[8].Value = dTO_Licenca.Nome_do_PC;
            dal_licenca.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("endereco_ip", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[9].Value = dTO_Licenca.Endereco_IP;
            dal_licenca.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("hd", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[10].Value = dTO_Licenca.HD;
            dal_licenca.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("data", MySql.Data.MySqlClient.MySqlDbType.Date);
            dal_licenca.Parameters[11].Value = dTO_Licenca.Data;
            dal_licenca.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("estado_da_licenca", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[12].Value = dTO_Licenca.Estado_da_Licenca;
            dal_licenca.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("parceiro", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[13].Value = dTO_Licenca.Parceiro;
            dal_licenca.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("codigo_do_parceiro", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[14].Value = dTO_Licenca.Codigo_do_Parceiro;
            dal_licenca.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("pais", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[15].Value = dTO_Licenca.Pais;
            dal_licenca.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("modulo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[16].Value = dTO_Licenca.Modulo;
            dal_licenca.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("observacao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[17].Value = dTO_Licenca.Observacao;
            dal_licenca.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("emails", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[18].Value = dTO_Licenca.Email;
            dal_licenca.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("versao_do_software", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[19].Value = dTO_Licenca.Versao_do_Software;
            dal_licenca.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("id_do_conflito", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal_licenca.Parameters[20].Value = dTO_Licenca.Id_do_Conflito;
            dal_licenca.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter("licenca_provisoria", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[21].Value = dTO_Licenca.Licenca_Provisoria;
            #endregion

            return dal_licenca.executarComandoParamentro("INSERT INTO solicitacao_licenca_repetida(nome_da_empresa,nif_da_empresa,provincia,telefone_do_cliente,data_de_solicitacao,licenca,id_do_produto,id_platina,nome_do_pc,endereco_ip,hd,data,estado_da_licenca,parceiro,codigo_do_parceiro,pais,modulo,observacao,email,versao_do_software,id_do_conflito,licenca_provisoria) VALUES(?nome_empresa,?nif,?provincia,?telefone_do_cliente,?data_de_solicitacao,?licenca,?id_produto,?id_platina,?nome_do_pc,?endereco_ip,?hd,?data,?estado_da_licenca,?parceiro,?codigo_do_parceiro,?pais,?modulo,?observacao,?emails,?versao_do_software,?id_do_conflito,?licenca_provisoria)", dal_licenca.Parameters);
        }

        /// <summary>
        /// Delegates to licencaNot.Licenciar. The end date is computed as DATA_INICIO plus DURACAO
        /// days and formatted with the current culture's ToString. For example, a start date plus
        /// DURACAO 30 yields the date 30 days later, with the time kept. DATA_INICIO is parsed with
        /// the current culture, and unparsable text throws FormatException to the caller.
        /// </summary>
        public bool InserirLicencas(int ID_MODULOS, string LICENCA, string DATA_INICIO, string DATA_FIM, int DURACAO, string DATA_ACTIVACAO, string PARCEIRO, string CODIGO_PARCEIRO, string TELEFONE_PARCEIRO, string DATA_SOLICITACAO)
        {
            return licencaNot.Licenciar(LICENCA, DATA_INICIO, Convert.ToDateTime(DATA_INICIO).AddDays(DURACAO).ToString(), PARCEIRO, CODIGO_PARCEIRO, ID_MODULOS, TELEFONE_PARCEIRO);
        }

        /// <summary>
        /// Stamps the activation date on every request row carrying this license text, excluding
        /// rows with one fixed nif value. Tipobrariro "comercial" targets solicitacao_licenca;
        /// anything else targets nif_provisorio.
        /// </summary>
        public bool actualizarDataActivacao(string LICENCA,string DATA_ACTIVACAO,string tipobrariro)
        {
            dal_licenca.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            dal_licenca.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("licenca", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[0].Value = LICENCA;
            dal_licenca.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("data_activacao", MySql.Data.MySqlClient.MySqlDbType.Date);
            // The date string is parsed before any SQL runs, so bad input throws FormatException
            // and nothing is updated.
            dal_licenca.Parameters[1].Value = Convert.ToDateTime(DATA_ACTIVACAO);
            if (tipobrariro == "comercial")
                return dal_licenca.executarComandoParamentro("UPDATE solicitacao_licenca SET data_ativacao=?data_activacao WHERE licenca = ?licenca AND nif_da_empresa <>'900000000'", dal_licenca.Parameters);
            else
                return dal_licenca.executarComandoParamentro("UPDATE nif_provisorio SET data_ativacao=?data_activacao WHERE licenca = ?licenca AND nif_da_empresa <>'900000000'", dal_licenca.Parameters);
        }

        /// <summary>
        /// Stores one less than the value passed. For example, numero_de_reposicao 3 writes 2, and
        /// 0 writes -1, because nothing checks a lower bound.
        /// </summary>
        public bool actualizarNumeroDeLicencas(int id, int numero_de_reposicao)
        {
            dal_licenca.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            dal_licenca.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("id", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal_licenca.Parameters[0].Value = id;
            dal_licenca.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("n_de_reposicoes", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal_licenca.Parameters[1].Value = (numero_de_reposicao - 1);
            return dal_licenca.executarComandoParamentro("UPDATE nif SET n_de_reposicoes=?n_de_reposicoes WHERE id = ?id", dal_licenca.Parameters);
        }

        /// <summary>
        /// Sets redefinicao to 1 on every user on dal_paralelo whose codigo_redefinicao matches; a
        /// code shared by two users marks both.
        /// </summary>
        public bool actualizarCodigoVerificacao(int CODIGO_RECUPERACAO)
        {
            dal_paralelo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            dal_paralelo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("redefinicao", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal_paralelo.Parameters[0].Value = 1;
            dal_paralelo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("codigo_redefinicao", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal_paralelo.Parameters[1].Value = CODIGO_RECUPERACAO;
            return dal_paralelo.executarComandoParamentro("UPDATE g_utilizadores SET redefinicao=?redefinicao WHERE codigo_redefinicao = ?codigo_redefinicao", dal_paralelo.Parameters);
        }

        /// <summary>
        /// Reads senha from the first row dal_paralelo returns for g_utilizadores and hands it to
        /// bLL_Criptografia.Descriptografar; the result is the decrypted text.
        /// </summary>
        public string buscarSenhaAntiga(int idUtilizador)
        {
            return bLL_Criptografia.Descriptografar(dal_paralelo.Leitura("SELECT senha FROM g_utilizadores LIMIT 1", "senha"));
        }

        /// <summary>
        /// Inserts one password-reset record with 13 fields into g_reposicao_de_senhas on
        /// dal_licenca. codigo_redefinicao and id_do_parceiro are bound as Int32, and everything
        /// else as VarChar.
        /// </summary>
        public bool RegistarReposicaoSenha(DTO_Licenca dTO_Licenca)
        {
            #region Comando
            dal_licenca.Parameters = new MySql.Data.MySqlClient.MySqlParameter[13];
            dal_licenca.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("nome_empresa", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[0].Value = dTO_Licenca.Nome_da_Empresa;
            dal_licenca.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("nif", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[1].Value = dTO_Licenca.NIF_da_Empresa;
            dal_licenca.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("telefone", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[2].Value = dTO_Licenca.Telefone_do_Cliente;
            dal_licenca.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("pais", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[3].Value = dTO_Licenca.Pais;
            dal_licenca.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("provincia", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[4].Value = dTO_Licenca.Provincia;
            dal_licenca.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("observacao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[5].Value = dTO_Licenca.Observacao;
            dal_licenca.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("senha_antiga", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[6].Value = dTO_Licenca.senha_antiga;
            dal_licenca.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("nova_senha", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[7].Value = dTO_Licenca.nova_senha;
            dal_licenca.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("codigo_redefinicao", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal_licenca.Parameters[8].Value = dTO_Licenca.codigo_redefinicao;
            dal_licenca.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("ultima_senha_usada", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[9].Value = dTO_Licenca.ultima_senha_usada;
            dal_licenca.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("parceiro", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[10].Value = dTO_Licenca.Parceiro;
            dal_licenca.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("email", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_licenca.Parameters[11].Value = dTO_Licenca.Email;
            dal_licenca.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("id_do_parceiro", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal_licenca.Parameters[12].Value = dTO_Licenca.id_do_parceiro;



            #endregion
            return dal_licenca.executarComandoParamentro("INSERT INTO g_reposicao_de_senhas (nome_da_empresa,nif_da_empresa,telefone_do_cliente,pais,provincia,observacao,senha_antiga,nova_senha,codigo_redefinicao,ultima_senha_usada,parceiro,email,id_do_parceiro) VALUES (?nome_empresa,?nif,?telefone,?pais,?provincia,?observacao,?senha_antiga,?nova_senha,?codigo_redefinicao,?ultima_senha_usada,?parceiro,?email,?id_do_parceiro)", dal_licenca.Parameters);
        }

        /// <summary>
        /// True when any local module has estado '1'; the query is fixed text.
        /// </summary>
        public bool SeTemPeloMenusUmaLicenca()
        {
            return dal_paralelo.LeituraBool("SELECT id FROM e_licencas_modulos WHERE estado = '1'");
        }

        /// <summary>
        /// Local modules with estado '1', ordered by title.
        /// </summary>
        public DataTable BuscarModulosComLicenca()
        {
            return dal_paralelo.retDadosTabela("SELECT * FROM e_licencas_modulos WHERE estado = '1' ORDER BY titulo");
        }
        /// <summary>
        /// The version constant is concatenated without escaping, so the result depends on
        /// DAL_create_BD.Versao holding plain text.
        /// </summary>
        public DataTable BuscarSaftData()
        {
            return dal_paralelo.retDadosTabela("SELECT * FROM saft_configuracao WHERE versao = '" + DAL_create_BD.Versao + "'");
        }

        /// <summary>
        /// Partner contact fields by id. The id is compared as an escaped, quoted string.
        /// </summary>
        public DataTable BuscarDadosParceiro(string CodigoParceiro)
        {
            return dal_licenca.retDadosTabela("SELECT nome,email,telefone FROM parceiro WHERE id = '" + EscaparSql(CodigoParceiro) + "'");
        }

        /// <summary>
        /// Same query and escaping as BuscarDadosParceiro.
        /// </summary>
        public DataTable BuscarDadosParceiroAoSolicitar(string id)
        {
            return dal_licenca.retDadosTabela("SELECT nome,email,telefone FROM parceiro WHERE id ='" + EscaparSql(id) + "'");
        }

        public DataTable SeTemLicencas()
        {
            return dal_paralelo.retDadosTabela("SELECT * FROM e_licencas_modulos");
        }

        /// <summary>
        /// Returns the licenca column of whatever row Leitura takes from the whole local module
        /// table.
        /// </summary>
        public string buscarLicenca()
        {
            return dal_paralelo.Leitura("SELECT * FROM e_licencas_modulos", "licenca");
        }

        /// <summary>
        /// Reads the id column of a nif row matching this nif, as an int, through LeituraInt.
        /// </summary>
        public int buscarTotalLicencas(string nif)
        {
            return dal_licenca.LeituraInt("SELECT id FROM nif WHERE nif ='" + EscaparSql(nif) + "'", "id");
        }

        public DataTable GetPais()
        {
            try
            {
                return dal_licenca.retDadosTabela("SELECT * FROM paises");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Active partners ('I' excluded) whose data is not after DataKanalZero(). Query is
        /// appended verbatim after that condition, unescaped, so it must start with a connective
        /// such as "AND ..." or "ORDER BY ...". The default empty string adds nothing.
        /// </summary>
        public DataTable GetParceirosCodeName(string Query = "")
        {
            try
            {
                return dal_licenca.retDadosTabela("SELECT id,code FROM parceiro WHERE estado <> 'I' AND data <= '" + DataKanalZero() + "' " + Query);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Exact code lookup. The escaped, trimmed input must equal both the stored code with every
        /// space removed and the stored code trimmed, so only codes with no inner spaces can match.
        /// For example, stored " AB12 " with input "AB12" matches, since both forms give "AB12".
        /// Stored "AB 12" with the same input does not, since Trim leaves "AB 12".
        /// </summary>
        public DataTable GetParceiroByCodeNameExact(string codeName)  //comparativo direito
        {
            try
            {
                // Escaping happens before Trim. Trim only removes whitespace, so the quotes
                // doubled by EscaparSql are kept.
                string _codeName = EscaparSql(codeName).Trim();
                return dal_licenca.retDadosTabela("SELECT id, code FROM parceiro WHERE(Replace(code,' ', '')) = '" + _codeName + "' AND Trim(code) = '" + _codeName + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetParceiros()
        {
            try
            {
                // Same filter as GetParceirosCodeName with every column. The date comes from
                // DataKanalZero and is inlined as a quoted literal.
                return dal_licenca.retDadosTabela("SELECT * FROM parceiro WHERE estado <> 'I' AND data <= '" + DataKanalZero() + "'");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// query is the entire WHERE condition and is inserted raw. An empty string leaves "WHERE "
        /// with nothing after it, and MySQL rejects that, so callers must always pass a condition.
        /// </summary>
        public DataTable GetParceirosSAFT(string query = "")
        {
            try
            {
                return dal_licenca.retDadosTabela("SELECT host, email, telefone FROM parceiro WHERE " + query);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Same contract as GetParceirosSAFT, returning every partner column: a non-empty,
        /// caller-built condition, inserted unescaped.
        /// </summary>
        public DataTable GetParceirosSAFT_RESTRITO(string query = "")
        {
            try
            {
                return dal_licenca.retDadosTabela($"SELECT * FROM parceiro WHERE {query}");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// True when the partner's Geracao_Chave_Publica_Fe flag is 'on'. The id is an int, so it
        /// is inlined without quotes.
        /// </summary>
        public bool VerificarPermissaoFE(int idParceiro)
        {
            return dal_licenca.LeituraBool("SELECT Geracao_Chave_Publica_Fe FROM parceiro WHERE id = " + idParceiro.ToString() + " and Geracao_Chave_Publica_Fe ='on'");
        }
        /// <summary>
        /// The opposite test: true when the same flag holds the empty string. A NULL flag satisfies
        /// neither method.
        /// </summary>
        public bool VerificarPermissaoFEnif(int idParceiro)
        {
            return dal_licenca.LeituraBool("SELECT Geracao_Chave_Publica_Fe FROM parceiro WHERE id = " + idParceiro.ToString() + " and Geracao_Chave_Publica_Fe =''");
        }

        /// <summary>
        /// Partner row for an id and activation code pair; the id is an int and the code is
        /// escaped, so both go into the SQL text.
        /// </summary>
        public DataTable GetParceirosLogin(int idParceiro, string codigo)
        {
            try
            {
                return dal_licenca.retDadosTabela("SELECT * FROM parceiro WHERE id =" + idParceiro + " AND codigo_ativacao = '" + EscaparSql(codigo) + "'");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public int ValidarReposicaoSenha(int idParceiro)
        {
            return dal_licenca.LeituraInt("SELECT reposicoes FROM parceiro WHERE id = " + idParceiro.ToString() + "", "n_de_reposicoes");
        }

        /// <summary>
        /// Returns the partner row only if the module's flag column is '2', using the fragment from
        /// modulos. For example, modulo 2 adds "hotel = '2'". An id outside 1-12 adds "0", and "AND
        /// 0" is false in MySQL, so no rows come back.
        /// </summary>
        public DataTable ValidarSolicitacaoLicenca(int idParceiro, int modulo)
        {
            try
            {
                return dal_licenca.retDadosTabela("SELECT * FROM parceiro WHERE id = " + idParceiro.ToString() + " AND " + modulos(modulo) + "");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Offline, it shows the no-internet message and returns the value msgErro gives. Online,
        /// it reports whether a license for this machine and module joins to a nif row with
        /// comparar equal to the module code and tipo '1'. For example, Modulo 1 compares against
        /// "COM", and an unknown module compares against "0". tipocliente is not part of the query.
        /// </summary>
        public bool ValidarLicencasComercioInternacional(string Id_Platina, string Id_Produto, string HD, int Modulo, string tipocliente)
        {
            try
            {
                if (!internet.verificarConnexaoInternet())
                    return sms.msgErro("Sem acesso a internet!!!😔");

                return dal_licenca.LeituraBool("SELECT l.id FROM e_licencas_aldaria l INNER JOIN nif n ON l.nif = n.nif WHERE id_platina = '" + EscaparSql(Id_Platina) + "' AND id_produto = '" + EscaparSql(Id_Produto) + "' AND hd = '" + EscaparSql(HD) + "' AND comparar = '" + buscarModulo(Modulo) + "' AND tipo = '1'");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Returns this machine's active licenses for one module code, with communication dates
        /// from e_licencas_aldaria_data_comunicacao attached. data_comunicacao is taken from the
        /// most recent communication row (latest data_registo, then highest id), or data_vencimento
        /// when there is none. data_com_licenca_original is the latest non-null value, or NULL. The
        /// commercial branch joins nif; the other branch joins nif_provisorio, reports
        /// data_ativacao as data_inicial and also filters by tipocliente.
        /// </summary>
        public DataTable ValidarLicencas(string Id_Platina, string Id_Produto, string HD, int Modulo, string tipobrariro, string tipocliente)
        {
            try
            {
                DataTable dt = new DataTable();

                // Exact, case-sensitive match; any other value, including null, takes the
                // provisional branch.
                if (tipobrariro == "comercial")
                    dt = dal_licenca.retDadosTabela("SELECT l.plano_subscricao,l.id,l.nif,l.data_inicial,l.data_vencimento,l.estado,l.numero,l.parceiro,l.codigo_parceiro,l.licenca" +
                        ",ifnull((SELECT data_comunicacao FROM e_licencas_aldaria_data_comunicacao WHERE id_e_licencas = l.id ORDER BY data_registo DESC,id DESC LIMIT 1),l.data_vencimento)data_comunicacao" +
                        ",(SELECT data_com_licenca_original FROM e_licencas_aldaria_data_comunicacao WHERE id_e_licencas = l.id AND data_com_licenca_original IS NOT NULL ORDER BY data_registo DESC,id DESC LIMIT 1)data_com_licenca_original" +
                        ",ifnull((SELECT data_com_licenca FROM e_licencas_aldaria_data_comunicacao WHERE id_e_licencas = l.id AND data_comunicacao <= l.data_vencimento AND data_com_licenca IS NOT NULL AND data_comunicacao IS NOT NULL ORDER BY data_registo DESC LIMIT 1)" +
                        ",ifnull((SELECT data_vencimento FROM e_licencas_aldaria WHERE id = l.id),l.data_vencimento)" +
                        ",ifnull((SELECT data_comunicacao FROM e_licencas_aldaria WHERE id = l.id),l.data_vencimento))data_com_licenca" +
                        " FROM e_licencas_aldaria l" +
                        " INNER JOIN nif nif ON l.nif =  nif.nif" +
                        " WHERE l.id_platina ='" + EscaparSql(Id_Platina) + "' AND l.id_produto = '" + EscaparSql(Id_Produto) + "' AND l.hd = '" + EscaparSql(HD) + "' AND l.modulo = '" + buscarModulo(Modulo) + "' AND l.estado = 1");
                else
                    dt = dal_licenca.retDadosTabela("SELECT l.plano_subscricao,l.id,l.nif,l.data_ativacao as data_inicial,l.data_vencimento,l.estado,l.numero,l.parceiro,l.codigo_parceiro,l.licenca" +
                        ",ifnull((SELECT data_comunicacao FROM e_licencas_aldaria_data_comunicacao WHERE id_e_licencas = l.id ORDER BY data_registo DESC,id DESC LIMIT 1),l.data_vencimento)data_comunicacao" +
                        ",(SELECT data_com_licenca_original FROM e_licencas_aldaria_data_comunicacao WHERE id_e_licencas = l.id AND data_com_licenca_original IS NOT NULL ORDER BY data_registo DESC,id DESC LIMIT 1)data_com_licenca_original" +
                        ",ifnull((SELECT data_com_licenca FROM e_licencas_aldaria_data_comunicacao WHERE id_e_licencas = l.id AND data_comunicacao <= l.data_vencimento AND data_com_licenca IS NOT NULL AND data_comunicacao IS NOT NULL ORDER BY data_registo DESC LIMIT 1)" +
                        ",ifnull((SELECT data_vencimento FROM e_licencas_aldaria WHERE id = l.id),l.data_vencimento)" +
                        ",ifnull((SELECT data_comunicacao FROM e_licencas_aldaria WHERE id = l.id),l.data_vencimento))data_com_licenca" +
                        " FROM e_licencas_aldaria l" +
                        " INNER JOIN nif_provisorio nif ON l.nif =  nif.nif" +
                        " WHERE l.id_platina ='" + EscaparSql(Id_Platina) + "' AND l.id_produto = '" + EscaparSql(Id_Produto) + "' AND l.hd = '" + EscaparSql(HD) + "' AND l.modulo = '" + buscarModulo(Modulo) + "' AND l.tipocliente ='" + EscaparSql(tipocliente) + "' AND l.estado = 1");

                return dt;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// True when the license and nif pair exists in nif, or failing that in nif_provisorio. The
        /// provisional table is only queried when the first lookup returned no rows.
        /// </summary>
        public bool ValidarLicencasNif(string tipobrariro, string licenca, string nif)
        {
            try
            {
                DataTable dt = new DataTable();

                dt = dal_licenca.retDadosTabela("SELECT id FROM nif WHERE licenca = '" + EscaparSql(licenca) + "' AND nif = '" + EscaparSql(nif) + "'");

                if (dt.Rows.Count == 0)
                    dt = dal_licenca.retDadosTabela("SELECT id FROM nif_provisorio WHERE licenca = '" + EscaparSql(licenca) + "' AND nif = '" + EscaparSql(nif) + "'");

                if (dt.Rows.Count != 0)
                {
                    return true;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }

            return false;
        }

        /// <summary>
        /// Finds this machine's licenses, joined with nif rows whose comparar is '_COM' and tipo is
        /// '1'. The three hardware readers are called each time and their results are interpolated
        /// unescaped. BuscarDiscoLogico throws when WMI fails or the BIOS serial is null, and that
        /// exception reaches the caller.
        /// </summary>
        public DataTable buscarLicencasAutomaticas()
        {
            try
            {
                return dal_licenca.retDadosTabela($"SELECT * FROM nif n INNER JOIN e_licencas_aldaria e ON n.nif = e.nif WHERE e.id_platina = '{getMotherBoardID()}' AND e.id_produto = '{getCPUID()}' AND e.hd = '{BuscarDiscoLogico()}' AND n.comparar = '_COM' AND n.tipo = '1'");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        /// <summary>
        /// Active COM licenses of this machine with tipocliente '1'. It returns only id, nif and
        /// licenca, without joining nif.
        /// </summary>
        public DataTable buscarLicencasAutomaticaspro()
        {
            try
            {
                return dal_licenca.retDadosTabela($"SELECT id, nif, licenca FROM e_licencas_aldaria WHERE id_platina = '{getMotherBoardID()}' AND id_produto = '{getCPUID()}' AND hd = '{BuscarDiscoLogico()}' AND modulo = 'COM' AND tipocliente = '1' AND estado = '1'");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        /// <summary>
        /// Every license row of this machine, for any module, joined with its nif row. Exceptions
        /// are rethrown with their original stack trace.
        /// </summary>
        public DataTable buscarLicencasAutomaticasLISTAR()
        {
            try
            {
                return dal_licenca.retDadosTabela("SELECT * FROM nif n INNER JOIN e_licencas_aldaria e ON n.nif = e.nif WHERE e.id_platina = '" + getMotherBoardID() + "' AND e.id_produto = '" + getCPUID() + "' AND e.hd = '" + BuscarDiscoLogico() + "'");
            }
            catch (Exception) { throw; }
        }

        public string SOLICITAR_SERVICO(string nif, string tipo, string total, string dado)
        {
            try
            {
                DataTable dt = dal_licenca.retDadosTabela($"SELECT id FROM e_licencas_aldaria WHERE id_platina = '{getMotherBoardID()}' AND id_produto = '{getCPUID()}' AND hd = '{BuscarDiscoLogico()}' AND modulo = 'COM' AND nif = '{EscaparSql(nif)}' AND estado = '1'");

                if (dt.Rows.Count > 0)
                {
                    // @BASE_ID takes the highest id in the history table right after the first
                    // insert, so the service row points at that history row. registado_por is
                    // always '1'.
                    if (dal_licenca.executarComando("INSERT INTO e_licencas_aldaria_historico_servico(pedido,total) VALUES('" + EscaparSql(dado) + "','" + EscaparSql(total) + "');SET @BASE_ID := (SELECT id FROM e_licencas_aldaria_historico_servico ORDER BY id DESC LIMIT 0, 1);INSERT INTO e_licencas_aldaria_servico(tipo,registado_por,id_aldaria_historico_servico,id_aldaria) VALUES('" + EscaparSql(tipo) + "','1',@BASE_ID,'" + dt.Rows[0]["id"].ToString() + "')"))
                    {
                        return dt.Rows[0]["id"].ToString();
                    }
                }
                else
                    return "0";
            }
            catch (Exception) { }

            return "0";
        }

        /// <summary>
        /// id and licenca of every COM license of this machine, with no estado filter.
        /// </summary>
        public DataTable buscarLicencasAutomaticasproLISTAR()
        {
            try
            {
                return dal_licenca.retDadosTabela($"SELECT id,licenca FROM e_licencas_aldaria WHERE id_platina = '" + getMotherBoardID() + "' AND id_produto = '" + getCPUID() + "' AND hd = '" + BuscarDiscoLogico() + "' AND modulo = 'COM'");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The module code and estado_da_licenca of every license of this machine.
        /// ImplementarComandosVindoDoServidor turns these rows into local module state.
        /// </summary>
        public DataTable receberComandoBloqueioLicenca()
        {
            try
            {
                return dal_licenca.retDadosTabela(@"SELECT modulo,estado_da_licenca FROM e_licencas_aldaria WHERE id_platina = '" + getMotherBoardID() + "' AND id_produto = '" + getCPUID() + "' AND hd = '" + BuscarDiscoLogico() + "'");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Local estado of one module id. An empty table means the module has no local row, and
        /// RegistarMinhasLicencas then inserts one.
        /// </summary>
        public DataTable ValidarLicencas(int ID_MODULOS)
        {
            try
            {
                return dal_paralelo.retDadosTabela("SELECT estado FROM e_licencas_modulos WHERE id = " + ID_MODULOS.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Applies license states from dal_licenca to the local module table. Each row's module
        /// code is mapped to its numeric id with buscarModulo(string); for example "HOT" becomes 2.
        /// The local estado becomes '1' for license state "L" and '0' otherwise. An unknown code
        /// maps to id 0 and updates whatever row has id 0. It returns true when at least one update
        /// reported success.
        /// </summary>
        public bool ImplementarComandosVindoDoServidor()
        {
            DataTable dtcomando = receberComandoBloqueioLicenca();
            bool modificouLicenca = false;

            for (int i = 0; i < dtcomando.Rows.Count; i++)
            {
                dal_paralelo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                dal_paralelo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("id_modulos", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal_paralelo.Parameters[0].Value = Convert.ToInt32(buscarModulo(dtcomando.Rows[i]["modulo"].ToString()));
                dal_paralelo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("estado", MySql.Data.MySqlClient.MySqlDbType.Enum);
                // Only an exact "L" enables; "l", an empty string or any other letter writes '0'.
                dal_paralelo.Parameters[1].Value = dtcomando.Rows[i]["estado_da_licenca"].ToString() == "L" ? "1" : "0";
                if (dal_paralelo.executarComandoParamentro("UPDATE e_licencas_modulos SET estado = ?estado WHERE id = ?id_modulos", dal_paralelo.Parameters))
                    modificouLicenca = true;
            }

            return modificouLicenca;
        }

        /// <summary>
        /// Validar licenças Repetidas
        /// </summary>
        public DataTable ValidarLicencasRepetidas(string Id_Platina, string Id_Produto, string HD, int Modulo)
        {
            try
            {
                // Earlier repeated requests for the same machine and module code. The three
                // identifiers are escaped, and the code comes from buscarModulo, so it is never
                // user text.
                return dal_licenca.retDadosTabela("SELECT id FROM solicitacao_licenca_repetida WHERE id_platina ='" + EscaparSql(Id_Platina) + "' AND id_produto = '" + EscaparSql(Id_Produto) + "' AND hd = '" + EscaparSql(HD) + "' AND modulo = '" + buscarModulo(Modulo) + "'");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Maps the module id to the short code stored in license rows. It is the inverse of
        /// buscarModulo(string) for ids 1-12, so buscarModulo(buscarModulo(5)) is 5. Any other id
        /// gives "0", which maps back to 0.
        /// </summary>
        public string buscarModulo(int idModulo)
        {
            switch (idModulo)
            {
                case 1:
                    return "COM";
                case 2:
                    return "HOT";
                case 3:
                    return "RES";
                case 4:
                    return "SES";
                case 5:
                    return "ARM";
                case 6:
                    return "CON";
                case 7:
                    return "HOS";
                case 8:
                    return "CIGA";
                case 9:
                    return "RH";                        
                case 10:
                    return "COND";                    
                case 11:
                    return "IGRE";
                case 12:
                    return "AMC";                    
                default:
                    return "0";
            }
        }

        /// <summary>
        /// Case-sensitive inverse of buscarModulo(int): "COM" gives 1 but "com" gives 0, as does
        /// any unknown code.
        /// </summary>
        public int buscarModulo(string Modulo)
        {
            switch (Modulo)
            {
                case "COM":
                    return 1;
                case "HOT":
                    return 2;
                case "RES":
                    return 3;
                case "SES":
                    return 4;
                case "ARM":
                    return 5;
                case "CON":
                    return 6;
                case "HOS":
                    return 7;
                case "CIGA":
                    return 8;
                case "RH":                    
                    return 9;                    
                case "COND":
                    return 10;
                case "IGRE":                    
                    return 11;
                case "AMC":                    
                    return 12;                   
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Builds the partner permission condition used by ValidarSolicitacaoLicenca. Ids 1-12
        /// follow the same numbering as buscarModulo. The default "0" becomes a condition that is
        /// always false once appended after AND.
        /// </summary>
        public string modulos(int idModulo)
        {
            switch (idModulo)
            {
                case 1:
                    return "comercial = '2'";
                case 2:
                    return "hotel = '2'";
                case 3:
                    return "restaurante = '2'";
                case 4:
                    return "escolar = '2'";
                case 5:
                    return "armazens = '2'";
                case 6:
                    return "contratos = '2'";
                case 7:
                    return "hospitalar = '2'";
                case 8:
                    return "cigarro_eletronico = '2'";
                case 9:
                    return "recursos_humanos = '2'";
                case 10:
                    return "condominios = '2'";
                case 11:
                    return "igreja = '2'";
                case 12:
                    return "Automovel = '2'";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// Returns the partner's reposicoes column as text; the int id is inlined.
        /// </summary>
        public string SePedeSenha(int idParceiro)
        {
            return dal_licenca.Leitura("SELECT reposicoes FROM parceiro WHERE id = " + idParceiro.ToString() + "", "reposicoes");
        }

        /// <summary>
        /// Returns the permissao column of the partner row.
        /// </summary>
        public string tipoParceiro(int idParceiro)
        {
            return dal_licenca.Leitura("SELECT * FROM parceiro WHERE id = " + idParceiro.ToString(), "permissao");
        }

        /// <summary>
        /// Returns fidelizado only for rows where it isn't 'off'. For 'off' or an unknown id the
        /// query finds no row, and the caller gets whatever Leitura returns for no row.
        /// </summary>
        public string SeFidelizacao(string idParceiro)
        {
            return dal_licenca.Leitura("SELECT * FROM parceiro WHERE id ='" + EscaparSql(idParceiro) + "' AND fidelizado <>'off'", "fidelizado");
        }

        /// <summary>
        /// Returns the partner's code column.
        /// </summary>
        public string SbuscarCodigoParceiro(int idParceiro)
        {
            return dal_licenca.Leitura("SELECT * FROM parceiro WHERE id ='" + idParceiro.ToString() + "'", "code");
        }

        public DataTable DadosCodigoParceiro(int idParceiro)
        {
            return dal_licenca.retDadosTabela("SELECT * FROM parceiro WHERE id ='" + idParceiro.ToString() + "'");
        }

        /// <summary>
        /// Reads the licenca column of the module row from dal_licenca, not from the local copy on
        /// dal_paralelo.
        /// </summary>
        public string SePodeLicenciar(int idModulo)
        {
            return dal_licenca.Leitura("SELECT * FROM e_licencas_modulos WHERE id ='" + idModulo.ToString() + "'", "licenca");
        }

        /// <summary>
        /// True when the partner's script_licenca flag is 'on'.
        /// </summary>
        public bool SePodeUsarScript(int idParceiro)
        {
            return dal_licenca.LeituraBool("SELECT * FROM parceiro WHERE id ='" + idParceiro.ToString() + "' AND script_licenca = 'on'");
        }

        /// <summary>
        /// Returns the duration text that GerarLicenca writes into the sixth field of a license.
        /// </summary>
        public string BuscarDuracaoLicenca(int ID_MODULOS)
        {
            return dal_licenca.Leitura("SELECT * FROM e_licencas_modulos WHERE id ='" + ID_MODULOS.ToString() + "'", "duracao");
        }

        /// <summary>
        /// Returns the licenca_provisoria value that GerarLicencaProVisoria writes into the sixth
        /// field of a provisional license.
        /// </summary>
        public string BuscarDuracaoLicencaProvisoria(int ID_MODULOS)
        {
            return dal_licenca.Leitura("SELECT * FROM e_licencas_modulos WHERE id ='" + ID_MODULOS.ToString() + "'", "licenca_provisoria");
        }
        #endregion
        #endregion

        #region "PREENCHER OS DROPDOWN"
        /// <summary>
        /// Returns the states of one country; the int id is inlined unquoted.
        /// </summary>
        public DataTable GetProvincia(int idPais)
        {
            try
            {
                return dal_licenca.retDadosTabela("SELECT * FROM estados WHERE pais_id = " + idPais.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public DataTable GetParceiros(int idPais)
        {
            try
            {
                return dal_licenca.retDadosTabela("SELECT * FROM estados WHERE pais_id = " + idPais.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        #endregion

        /// <summary>
        /// Pages forward through nif rows with instalacao '2' and parceiro '2' in ascending id
        /// order. Passing the last id already seen returns only the rows after it, and 0 starts
        /// from the beginning.
        /// </summary>
        public DataTable SelectVideoBrariro(int id)
        {
            try
            {
                string SQL = @"SELECT * FROM nif WHERE id > '" + id + "' AND instalacao = '2' AND parceiro ='2' ORDER BY id";

                return dal_licenca.retDadosTabela(SQL);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Process-wide cache shared by all instances. null means the processor has not been
        /// queried yet. Once a value is stored, even an empty one, WMI is not asked again.
        /// </summary>
        private static string cpu;
        /// <summary>
        /// Returns the cached value when present; otherwise it enumerates Win32_Processor, caches
        /// what it found and returns it. WMI errors are swallowed.
        /// </summary>
        public string getCPUID()
        {
            if (cpu != null)
            {
                return cpu;
            }
            string serialNumber = string.Empty;
            try
            {
                using (ManagementClass mc = new ManagementClass("Win32_Processor"))
                {
                    using (ManagementObjectCollection moc = mc.GetInstances())
                    {
                        foreach (ManagementObject mo in moc)
                        {
                            if (serialNumber == "0")
                            {
                                var pros = mo.Properties["ProcessorId"];
                                if (pros != null && pros.Value != null)
                                {
                                    serialNumber = pros.Value.ToString();
                                }
                                break;
                            }
                        }
                    }
                }
            }
            catch { }
            // The value is cached even when it is empty, so a failed first read is what every
            // later call returns.
            cpu = serialNumber;
            return cpu;
        }

        /// <summary>
        /// Process-wide cache for getMotherBoardID. As with cpu, a non-null value ends all further
        /// WMI queries.
        /// </summary>
        private static string HdSerial;
        /// <summary>
        /// Enumerates Win32_DiskDrive and keeps the SerialNumber of the last drive whose property
        /// is non-null. With two drives reporting A and B in that order, the result is B. It stays
        /// "0" when no drive reports a serial or WMI throws. The result is cached and used as
        /// id_platina in license lookups and as the first field of generated licenses.
        /// </summary>
        public string getMotherBoardID()
        {
            if (HdSerial != null)
            {
                return HdSerial;
            }

            string serialNumber = "0";
            try
            {
                using (ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive"))
                {
                    using (ManagementObjectCollection resultCollection = query.Get())
                    {
                        foreach (ManagementObject result in resultCollection)
                        {
                            object property = result["SerialNumber"];
                            if (property != null)
                            {
                                serialNumber = property.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Stored before returning, so even "0" from a failed query becomes the permanent
            // answer for this process.
            HdSerial = serialNumber;
            return HdSerial;
        }

        //================================== BUSCASS LICENÇAS ===============================================
        public int ModulosActivos()
        {
            // Counts local modules with estado '1' by fetching their ids and counting the rows on
            // the client.
            return dal_paralelo.retDadosTabela("SELECT id FROM e_licencas_modulos WHERE estado = '1'").Rows.Count;
        }

        public DataTable buscarModulos()
        {
            return dal_paralelo.retDadosTabela("SELECT * FROM e_licencas_modulos");
        }

        /// <summary>
        /// Returns the SerialNumber of the last Win32_BIOS instance, or "0" when WMI throws. It is
        /// not cached, and a null property comes back as null because of the cast.
        /// </summary>
        public string getSerialBIOS()
        {
            string serialNumber = "0";

            try
            {
                ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_BIOS");

                ManagementObjectCollection moReturn = query.Get();

                foreach (ManagementObject mo in moReturn)
                {
                    serialNumber = (string)mo["SerialNumber"];
                }

                return serialNumber;
            }
            catch (System.Exception)
            {
                return serialNumber;
            }
        }

        /// <summary>
        /// Takes the first interface whose status is Up and appends its hex physical address to the
        /// "0" start value. For example, an address that prints as AABBCCDDEEFF gives
        /// "0AABBCCDDEEFF". With no interface up, the result is "0". An up interface with an empty
        /// address, such as loopback, also gives "0".
        /// </summary>
        public string GetWifiMAC()
        {
            string deviceMAC = "0";

            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.OperationalStatus == OperationalStatus.Up)
                {
                    deviceMAC = deviceMAC + nic.GetPhysicalAddress().ToString();
                    break;
                }
            }

            return deviceMAC;
        }

        /// <summary>
        /// Returns the SerialNumber of the first Win32_BIOS instance. Unlike getSerialBIOS there is
        /// no catch: a WMI failure, or a null serial (which makes ToString throw), reaches the
        /// caller. It returns "" only when WMI lists no BIOS instance. Its value is the hd key in
        /// license queries and the third field of generated licenses.
        /// </summary>
        public string BuscarDiscoLogico()
        {
            ManagementClass mc = new ManagementClass("Win32_BIOS");
            ManagementObjectCollection moc = mc.GetInstances();
            string serial = "";
            foreach (ManagementObject mo in moc)
            {
                return serial = mo["SerialNumber"].ToString();
            }

            return serial;
        }

        /// <summary>
        /// Returns the free space of drive C:\ as a formatted size, writing each drive's name and
        /// type to the console along the way. When C:\ is absent or not ready the raw value stays
        /// "0", which formats as "0B".
        /// </summary>
        public string espacoDisco()
        {
            string espaco = "0";

            DriveInfo[] drivers = DriveInfo.GetDrives();

            foreach (DriveInfo driver in drivers)
            {
                Console.WriteLine("Unidade \t{0}", driver.Name);
                Console.WriteLine("Tipo \t\t{0}", driver.DriveType);

                if (driver.IsReady)
                {
                    // The drive name is compared exactly as "C:\\". A system drive under another
                    // letter is ignored and the result stays "0B".
                    if (driver.IsReady && driver.Name == "C:\\")
                        espaco = driver.TotalFreeSpace.ToString();
                }
            }

            return formatSize(Convert.ToDouble(espaco));
        }

        /// <summary>
        /// Divides by 1024 until the value is below 1024, counting steps to pick the suffix, then
        /// rounds to two decimals with the current culture's separator. For example, 1536 gives 1.5
        /// and "1.5KB", and 5368709120 gives "5GB". A value of 1024^6 or more would index past "PB"
        /// and throw.
        /// </summary>
        private string formatSize(double bytes)
        {
            string[] Suffix = new string[] { "B", "KB", "MB", "GB", "TB", "PB" };
            double d = 1024;
            int i = 0;
            while (bytes >= d)
            {
                bytes /= d;
                ++i;
            }
            return Math.Round(bytes, 2).ToString() + Suffix[i];
        }

        /// <summary>
        /// Caption of the first Win32_OperatingSystem instance, or "N/D" when none is returned. WMI
        /// exceptions are not caught.
        /// </summary>
        public string getNomeVersaoSo()
        {
            var name = (from x in new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem").Get().Cast<ManagementObject>()
                        select x.GetPropertyValue("Caption")).FirstOrDefault();
            return name != null ? name.ToString() : "N/D";
        }

        /// <summary>
        /// Returns true when one fixed subkey under HKLM\...\Uninstall can be opened for reading.
        /// The answer depends only on that subkey, and a 32-bit process may see the redirected
        /// registry view.
        /// </summary>
        public bool fGetInslalledProgram(string sProgramName)
        {
            Microsoft.Win32.RegistryKey RegistryBaseKey;
            RegistryBaseKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Microsoft Office Excel 2007");

            if (RegistryBaseKey != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Resolves this host's name through DNS and returns the first IPv4 address in the list, or
        /// "0" when only IPv6 addresses come back. Resolution errors such as SocketException
        /// propagate.
        /// </summary>
        public string getIPAndress()
        {
            //Retrieve Network IP Address
            System.Net.IPHostEntry host;

            host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            foreach (System.Net.IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }

            return "0";
        }

        /// <summary>
        /// Builds an 11-field text joined with ';' and encrypts it. The fields are the disk serial,
        /// processor id, BIOS serial, database date, database time, the given duration, module id,
        /// partner name, partner code, partner phone and type. VerificaLicena only checks that a
        /// decrypted text has more than two fields, so a ';' inside a partner value shifts every
        /// later field without being noticed there.
        /// </summary>
        public string GerarLicencaAldaria(int idModulo, string nomeParceiro, string codigoParceiro, string telefoneParceiro, string tipoBrariro, string duracao)
        {
            return dAL_criptografia.encriptacao(getMotherBoardID() + ";" + getCPUID() + ";" + BuscarDiscoLogico() + ";" + dAL_suporte.data_BD() + ";" + dAL_suporte.hora_BD() + ";" + duracao + ";" + idModulo.ToString() + ";" + nomeParceiro + ";" + codigoParceiro + ";" + telefoneParceiro + ";" + tipoBrariro);
        }

        /// <summary>
        /// Same 11-field layout as GerarLicencaAldaria, except that the sixth field is the duracao
        /// stored for the module on dal_licenca instead of a caller-supplied value.
        /// </summary>
        public string GerarLicenca(int idModulo, string nomeParceiro, string codigoParceiro, string telefoneParceiro, string tipoBrariro)
        {
            return dAL_criptografia.encriptacao(getMotherBoardID() + ";" + getCPUID() + ";" + BuscarDiscoLogico() + ";" + dAL_suporte.data_BD() + ";" + dAL_suporte.hora_BD() + ";" + BuscarDuracaoLicenca(idModulo) + ";" + idModulo.ToString() + ";" + nomeParceiro + ";" + codigoParceiro + ";" + telefoneParceiro + ";" + tipoBrariro);
        }

        /// <summary>
        /// Accepts a key when descriptacao returns a different text that splits into at least three
        /// fields. For example, a text decrypting to "a;b;c" passes, but "a;b" fails. Every
        /// rejection, including one caused by an exception, shows a modal message box before false
        /// is returned, so callers must run on a thread that can show UI.
        /// </summary>
        public bool VerificaLicena(string txtLicenca)
        {
            try
            {
                string frase = dAL_criptografia.descriptacao(txtLicenca);
                string[] parametros = frase.Split(';');

                // descriptacao hands its input back when it cannot decrypt it, so a plain text
                // with separators is not a key: only a text that really decrypted counts.
                if (frase != txtLicenca && parametros.Length > 2)
                {
                    return true;
                }
            }
            catch
            {
            }

            MessageBox.Show("A licença éinvalida.");

            return false;
        }

        /// <summary>
        /// Provisional variant with 10 fields: the sixth is the module's licenca_provisoria value,
        /// and there is no trailing type field.
        /// </summary>
        public string GerarLicencaProVisoria(int idModulo, string nomeParceiro, string codigoParceiro, string telefoneParceiro)
        {
            return dAL_criptografia.encriptacao(getMotherBoardID() + ";" + getCPUID() + ";" + BuscarDiscoLogico() + ";" + dAL_suporte.data_BD() + ";" + dAL_suporte.hora_BD() + ";" + BuscarDuracaoLicencaProvisoria(idModulo) + ";" + idModulo.ToString() + ";" + nomeParceiro + ";" + codigoParceiro + ";" + telefoneParceiro);
        }

        public string VersaoSoftware()
        {
            return (DAL_create_BD.Versao);
        }

        /// <summary>
        /// Each Lecenca method returns the licenca column of the first local module row with one
        /// fixed id_modulos. The numbers are not the same as buscarModulo's ids, so each method
        /// must be read on its own.
        /// </summary>
        public string LecencaComercial()
        {
            return (dal_paralelo.Leitura("SELECT * FROM e_licencas_modulos WHERE id_modulos=6 LIMIT 0,1", "licenca"));
        }
        public string LecencaServico()
        {
            return (dal_paralelo.Leitura("SELECT * FROM e_licencas_modulos WHERE id_modulos=14 LIMIT 0,1", "licenca"));
        }
        public string LecencaHoteleiri()
        {
            return (dal_paralelo.Leitura("SELECT * FROM e_licencas_modulos WHERE id_modulos=2 LIMIT 0,1", "licenca"));
        }
        public string LecencaRestaurante()
        {
            return (dal_paralelo.Leitura("SELECT * FROM e_licencas_modulos WHERE id_modulos=3 LIMIT 0,1", "licenca"));
        }
        public string LecencaEscolar()
        {
            return (dal_paralelo.Leitura("SELECT * FROM e_licencas_modulos WHERE id_modulos=4 LIMIT 0,1", "licenca"));
        }
        public string LecencaArmazem()
        {
            return (dal_paralelo.Leitura("SELECT * FROM e_licencas_modulos WHERE id_modulos=5 LIMIT 0,1", "licenca"));
        }
        public string LecencaContracto()
        {
            return (dal_paralelo.Leitura("SELECT * FROM e_licencas_modulos WHERE id_modulos=7 LIMIT 0,1", "licenca"));
        }
        public string LecencaHospitalar()
        {
            return (dal_paralelo.Leitura("SELECT * FROM e_licencas_modulos WHERE id_modulos=8 LIMIT 0,1", "licenca"));
        }
        public string LecencaRH()
        {
            return (dal_paralelo.Leitura("SELECT * FROM e_licencas_modulos WHERE id_modulos=12 LIMIT 0,1", "licenca"));
        }
        public string LecencaCondominio()
        {
            return (dal_paralelo.Leitura("SELECT * FROM e_licencas_modulos WHERE id_modulos=13 LIMIT 0,1", "licenca"));
        }
        public string LecencaIgreja()
        {
            return (dal_paralelo.Leitura("SELECT * FROM e_licencas_modulos WHERE id_modulos=17 LIMIT 0,1", "licenca"));
        }

        /// <summary>
        /// Doubles backslashes and single quotes, so a value can sit inside a '...' literal in
        /// MySQL's default mode. For example, a\'b becomes a\\''b. It doesn't help outside quotes,
        /// which is why numeric values elsewhere are converted to int first. A null input returns
        /// null, and string concatenation then turns it into an empty literal.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor?.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
