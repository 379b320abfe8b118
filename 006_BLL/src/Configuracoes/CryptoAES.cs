using System;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace BLL.Configuracoes
{
    public class CryptoAES
    {
        /// <summary>
        /// Assigning Key throws unless these UTF-8 bytes number 16, 24 or 32; both methods must
        /// share the same key.
        /// </summary>
        private static readonly byte[] Key = Encoding.UTF8.GetBytes("YOUR_32_BYTE_AES_KEY_PLACEHOLDER");
        public static string Encriptar(string textoClaro)
        {
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Key;
                // Default .NET AES uses CBC with PKCS7 padding: a 5-byte text gives a 16-byte IV
                // plus one 16-byte block, 32 bytes, which is 44 base64 characters.
                aesAlg.GenerateIV(); // Cada registro tem IV único

                var encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                using (var ms = new MemoryStream())
                {
                    // escreve o IV no início
                    ms.Write(aesAlg.IV, 0, aesAlg.IV.Length);

                    // Disposing the writer and crypto stream flushes the final padded block, so
                    // ToArray must run after this block closes; it still works on the closed
                    // MemoryStream.
                    using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                    using (var sw = new StreamWriter(cs, Encoding.UTF8))
                    {
                        sw.Write(textoClaro);
                    }

                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }
        public static string Desencriptar(string textoCriptografado)
        {
            // Input must decode from base64 to at least 16 bytes; a wrong key or altered data
            // usually fails with a padding CryptographicException.
            byte[] cipherBytes = Convert.FromBase64String(textoCriptografado);

            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Key;

                byte[] iv = new byte[16]; // AES IV sempre 16 bytes
                Array.Copy(cipherBytes, 0, iv, 0, iv.Length);
                aesAlg.IV = iv;

                var decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                // Only the bytes after the 16-byte IV prefix are decrypted.
                using (var ms = new MemoryStream(cipherBytes, 16, cipherBytes.Length - 16))
                using (var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                using (var sr = new StreamReader(cs, Encoding.UTF8))
                {
                    return sr.ReadToEnd();
                }
            }
        }

    }


    public class MicroServico
    {
        /// <summary>
        /// Set true after a successful upload; enviarProdutos skips the upload once it is true, and
        /// a failure resets it so the next call retries.
        /// </summary>
        private bool produtoenviado = false;
        private readonly System.Windows.Forms.Form _form;
        private DevExpress.XtraBars.Alerter.AlertControl _alert;
        private DevExpress.XtraBars.Alerter.AlertInfo _info;

        public MicroServico(System.Windows.Forms.Form form)
        {
            _form = form;
            _alert = new DevExpress.XtraBars.Alerter.AlertControl
            {
                AutoFormDelay = 0    // usa delay padrão ou defina um valor (ms)
            };
        }
        public async void Iniciar()
        {
            try
            {
                _ = await Task.Run(() => ToDo());
            }
            catch { }

        }


        public async void IniciarGeral()
        {
            try
            {
                _ = await Task.Run(() => enviarProdutos());
             }
            catch{ }

        }
        public void MetodoEnviaProdutoOnline()
        {
            try
            {
                BLL.Configuracao.config_BLL config = new BLL.Configuracao.config_BLL();
                BLL.Modulo.BLL_produtoonline produtoonline = new BLL.Modulo.BLL_produtoonline();
                // Uploads only when the static licence flag is true and config.Bool returns true
                // for the given path; otherwise produtoenviado stays false.
                if (BLL.Modulo.BLL_licencaNot.LicencaNotexiste == true)
                    if (config.Bool("\\Manual\\dj483TgBSds~IRhynxfw5.xls") == true)
                    {
                        produtoonline.actualiZarProdutosOnline();
                        produtoenviado = true;
                    }
            }
            catch(Exception)
            {
                produtoenviado = false;
            }
        }
        public void Atualizar(System.Windows.Forms.Form form, string sms) // Método de Atualização
        {
            // Called from a pool thread, so the alert is posted to the form's UI thread; the
            // form's handle must already exist.
            form.BeginInvoke(new Action(() => // Invoca o método de forma assíncrona
            {
                _info = new DevExpress.XtraBars.Alerter.AlertInfo("Processando...", sms ?? "");

                _alert.Show(form, _info);
            }));
        }
        public void Concluir(System.Windows.Forms.Form form)
        {
            form.BeginInvoke(new Action(() => // Invoca o método de forma assíncrona
            {
                _info = new DevExpress.XtraBars.Alerter.AlertInfo("Concluido...", "");
                _alert.Show(form, _info);
            }));
        }
        private string ToDo()
        {  
            Atualizar(_form, "Iniciando Serviço...");
             // When the check passes, the repair is chosen by the exact text of
             // ErroEncontradoSaft; any other text changes nothing but still returns "Concluido".
             if (BLL_P35.verificarAssinatura())
            {

                if (BLL_P35.ErroEncontradoSaft == "Manual de Integração erro")
                {
                    Atualizar(_form, "Corrigindo a assinatura...");
                    BLL_P35.Manual();
                }
                else if(BLL_P35.ErroEncontradoSaft == "Assinatura errada")
                {
                    Atualizar(_form, "Reassinando...");
                    BLL_P35.reassinarnovo();
                }

                return "Concluido";
            }
            // Blocks the pool thread for 3000 ms before reporting the service as inactive.
            System.Threading.Thread.Sleep(3000);
            return "Serviço inativo...";
        }
        private string enviarProdutos()
        {
            if(!produtoenviado)
                MetodoEnviaProdutoOnline();
            return "";
        }
    }
}
