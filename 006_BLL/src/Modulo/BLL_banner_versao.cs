/*
 * Manages advertising banners and version checks for the desktop client. salvar reads banner URLs,
 * indices and IDs from the licence server through one shared query and clears the local banner
 * folder. It then downloads each image through DownloadImageFromUrl, which reads the cUrl field
 * that salvar sets just before the call. LoadImagem then fills the shared ImageLista with the
 * saved files that belong to the current module or to the generic txt_sigla tag. The version
 * methods compare remote version values, read through VersaoAtualizarIgual, with the assembly's
 * version or with a value stored in the parallel database.
 */
using BLL.Configuracoes;
using DAL.Configuracao;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using static MODEL.Armazem.DTO_Ficheiro;
using static MODEL.Configuracao.DTO_configura;
using static MODEL.Modulos.DTO_banner_versao;

namespace BLL.Modulo
{
    public class BLL_banner_versao
    {
        private DAL_licenca bdMaster = new DAL_licenca();
        private DAL_create_BD_Paralelo bdMasterParalelo = new DAL_create_BD_Paralelo();
        private DAL_suporte sup = new DAL_suporte();

        /// <summary>
        /// The three lists are filled from the same query and read by position, so entry n of each
        /// list describes the same banner.
        /// </summary>
        List<string> ListaImg = new List<string>();
        List<string> ListaIndice = new List<string>();
        List<string> ListaID = new List<string>();
        private BLL_Dados confDados = new BLL_Dados();
        private string cUrl;
        private Bitmap imagemBanner;
        /// <summary>
        /// contImg numbers the saved files from 1 and index walks ListaID; salvar resets both
        /// before each run.
        /// </summary>
        int contImg = 1;
        int index = 0;
        /// <summary>
        /// Downloads the image at cUrl with a 30-second timeout. Any failure, including a null or
        /// invalid cUrl, returns null instead of throwing.
        /// </summary>
        public Image DownloadImageFromUrl()
        {
            Image img = null;

            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(cUrl);
                httpWebRequest.AllowWriteStreamBuffering = true;
                httpWebRequest.Timeout = 30000;


                WebResponse webResponse = httpWebRequest.GetResponse();

                Stream stream = webResponse.GetResponseStream();

                img = Image.FromStream(stream);

                webResponse.Close();
            }
            catch (Exception ex)
            {
                return null;
            }

            return img;
        }

        public void salvar()
        {
            try
            {
                contImg = 1;
                index = 0;

                // The lists are cleared first because LeituraLista adds to them, and leftovers
                // would shift the positional pairing.
                ListaImg.Clear();
                ListaIndice.Clear();
                ListaID.Clear();


                bdMaster.LeituraLista(ListaImg, txt_anuncio_url_imagem + sup.data_BD() + txt_anuncio_versao_igual + sup.data_BD() + txt_anuncio_configurar_negocio, txt_anuncio);
                bdMaster.LeituraLista(ListaIndice, txt_anuncio_url_imagem + sup.data_BD() + txt_anuncio_versao_igual + sup.data_BD() + txt_anuncio_configurar_negocio, txt_anuncio_indice);
                bdMaster.LeituraLista(ListaID, txt_anuncio_url_imagem + sup.data_BD() + txt_anuncio_versao_igual + sup.data_BD() + txt_anuncio_configurar_negocio, txt_anuncio_id);

                // Existing banners are deleted only when the server returned at least one URL, so
                // an empty result keeps the old images.
                if (ListaImg.Count != 0)
                {
                    try
                    {
                        string[] filePaths = Directory.GetFiles(Application.StartupPath + folder_banner);
                        foreach (string filePath in filePaths)
                        {
                            File.Delete(filePath);
                        }
                    }
                    catch
                    {
                        // If any file cannot be deleted, nothing is downloaded in this run.
                        return;
                    }
                }


                foreach (string anuncio in ListaImg)
                {
                    try
                    {
                        cUrl = anuncio;

                        Image image = DownloadImageFromUrl();

                        if (image != null)
                        {
                            string folder = Application.StartupPath + folder_banner;

                            // Names the file as position + module description + _jpg; for example,
                            // the 3rd URL with ID 7 becomes "3" + ModuloDescricao("7") + _jpg.
                            string filePath = Path.Combine(folder, contImg.ToString() + ModuloDescricao(ListaID[index].ToString()) + _jpg);
                            image.Save(filePath);
                        }


                    }
                    catch (Exception ex)
                    {
                    }

                    // Both counters advance even when a download fails, so file numbers keep
                    // matching list positions.
                    contImg++;
                    index++;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Rebuilds ImageLista from the banner folder and keeps files whose path contains the
        /// current module's description or txt_sigla. Files saved under the fallback description
        /// therefore appear for every module.
        /// </summary>
        public void LoadImagem()
        {
            try
            {
                ImageLista.Clear();
                string[] Fotos = Directory.GetFiles(Application.StartupPath + folder_banner);
                foreach (string f in Fotos)
                {
                    if (f.Contains(ModuloDescricao(IDMUDULO.ToString())) || f.Contains(txt_sigla))
                        ImageLista.Add(f);
                }
            }
            catch
            {
            }
        }
        private string box_var_natureza_reg_juridico { get { return bdMasterParalelo.Leitura(txt_gerar_movimento_nova, txt_gerar_movimento_nova); } }
        /// <summary>
        /// Compares the remote version string with DAL_create_BD.Versao as System.Version values,
        /// so "2.10.0" &gt; "2.9.0". A value that cannot be parsed goes to the catch and yields
        /// false.
        /// </summary>
        public bool NovaVersao()
        {
            try
            {

                string item = bdMaster.VersaoAtualizarIgual(txt_anuncio_url_update + bdMaster.data_BD() + txt_anuncio_ficheiro_desk, txt_anuncio_nome_banco);

                if (!string.IsNullOrWhiteSpace(item))
                {
                    Version newVersion = new Version(item);
                    Version currentVersion = new Version(DAL_create_BD.Versao);

                    if (newVersion > currentVersion)
                    {
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// When the parallel database holds no stored value, this stores the remote value and
        /// reports a new version. Otherwise it removes txt_meta_construcao_data_venc from both
        /// values and compares them as integers, so remote 105 against stored 104 returns true.
        /// </summary>
        public bool NovaVersaoDesckline()
        {
            try
            {

                string item = bdMaster.VersaoAtualizarIgual(txt_anuncio_url_home + bdMaster.data_BD() + txt_anuncio_url_versao, txt_anuncio_versao_desk);

                if (item != txt_gerar_movimento_nova)
                {
                    string banco = bdMasterParalelo.Leitura(txt_anuncio_versao_query, txt_anuncio_versao_campo);
                    if (!string.IsNullOrEmpty(banco))
                    {
                        // A value that is not an integer after the replacement makes
                        // Convert.ToInt32 throw, and the method returns false.
                        if (Convert.ToInt32(item.Replace(txt_meta_construcao_data_venc, txt_gerar_movimento_nova)) > Convert.ToInt32(banco.Replace(txt_meta_construcao_data_venc, txt_gerar_movimento_nova)))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        bdMasterParalelo.executarComando(txt_anuncio_moeda + item + txt_anuncio_versao_fim);
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Checks only when there is an internet connection. It reports true when the remote lookup
        /// keyed by the trimmed VersaoAtualizar returns anything other than
        /// txt_gerar_movimento_nova.
        /// </summary>
        public bool NovaVersaoLicenca()
        {
            try
            {
                if (confDados.verificarConnexaoInternet())
                {
                    string url = txt_anuncio_url_script + bdMaster.data_BD() + txt_anuncio_url_banco_versao + DAL_create_BD.VersaoAtualizar.Trim() + txt_anuncio_configurar_negocio;
                    string connexao = bdMaster.VersaoAtualizarIgual(url, txt_anuncio_nome_banco);

                    if (connexao != txt_gerar_movimento_nova)
                    {
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Same pattern as NovaVersaoLicenca, reading txt_anuncio_ficheiro from the NIF lookup URL.
        /// </summary>
        public bool VerificarNif()
        {
            try
            {
                if (confDados.verificarConnexaoInternet())
                {
                    string url = txt_anuncio_url_nif + bdMaster.data_BD() + txt_anuncio_url_banco;
                    string item = bdMaster.VersaoAtualizarIgual(url, txt_anuncio_ficheiro);

                    if (item != txt_gerar_movimento_nova)
                    {
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Url, DadosVersao and DadosVersaoDesk return a field from the remote version source
        /// without validating it; DadosVersaoDesk uses the home URL instead of the update URL.
        /// </summary>
        public string Url()
        {
            return bdMaster.VersaoAtualizarIgual(txt_anuncio_url_update + bdMaster.data_BD() + txt_anuncio_url_versao, txt_anuncio_url);
        }
        public string DadosVersao(string dados)
        {
            return bdMaster.VersaoAtualizarIgual(txt_anuncio_url_update + bdMaster.data_BD() + txt_anuncio_url_versao, dados);
        }

        public string DadosVersaoDesk(string dados)
        {
            return bdMaster.VersaoAtualizarIgual(txt_anuncio_url_home + bdMaster.data_BD() + txt_anuncio_url_versao, dados);
        }

        /// <summary>
        /// Looks up the module's description in the parallel database. Null, a
        /// txt_gerar_movimento_nova ID, or a lookup that returns txt_gerar_movimento_nova all fall
        /// back to txt_sigla, so callers always get a usable tag.
        /// </summary>
        public string ModuloDescricao(string ID_MODULO)
        {
            string modulo = txt_gerar_movimento_nova;
            if (ID_MODULO != txt_gerar_movimento_nova && ID_MODULO != null)
                modulo = bdMasterParalelo.Leitura(txt_anuncio_modulo_id + ID_MODULO, string_info);

            if (modulo != txt_gerar_movimento_nova)
                return modulo;
            else
                return txt_sigla;
        }
    }
}
