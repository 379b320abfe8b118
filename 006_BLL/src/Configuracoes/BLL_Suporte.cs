/*
 * Exposes the database server's date and time parts and a support-code lookup through one shared
 * data-access object, along with an internet connectivity probe and a QR code image builder. Most
 * wrappers pass data-access exceptions straight to the caller. Codigosuport and Data instead fall
 * back to an empty string and the local clock. GerarQr builds an "A:…*D:…" payload, embeds
 * logotipo.png from the application folder when it exists, shrunk by RedimensionarLogo, and
 * returns a fixed-size bitmap.
 */
using DAL.Configuracao;
using System;
using System.Data.SqlClient;
using System.Drawing;
using QRCoder;
using System.Drawing.Drawing2D;

namespace BLL.Configuracoes
{
    public partial class BLL_Suporte
    {
        /// <summary>
        /// One data-access instance per BLL_Suporte, shared by every wrapper below.
        /// </summary>
        DAL_suporte dalsuporte = new DAL_suporte();
        public string Codigosuport(string query, string codigo)
        {
            try
            {
                return dalsuporte.Codigosuport(query, codigo);
            }
            catch
            {
                // Any exception becomes an empty string, so a failed lookup and an empty result
                // look the same to callers.
                return "";
            }
        }
        public string GetAnoBancoDados()
        {
            try
            {
                return dalsuporte.data_BD_ANO();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public string GetMesBancoDados()
        {
            try
            {
                return dalsuporte.data_BD_MES();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public string DAY()
        {
            try
            {
                return dalsuporte.data_BD_DAY();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public string Data()
        {
            try
            {
                return dalsuporte.data_BD();
            }
            catch
            {
                // Fallback uses the local machine's clock, formatted as two-digit day, two-digit
                // month and four-digit year separated by dashes.
                return DateTime.Now.ToString("dd-MM-yyyy"); ;
            }
        }
        public string DataHora()
        {
            try
            {
                return dalsuporte.data_hora_BD();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// GetAnoBancoDados, Ano and ANO all call data_BD_ANO, so all three return the same value.
        /// </summary>
        public string Ano()
        {
            try
            {
                return dalsuporte.data_BD_ANO();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The database's current year, as the entries' Ano column holds it.
        /// </summary>
        public string ANO()
        {
            try
            {
                return dalsuporte.data_BD_ANO();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The database's current month, as the entries' Mes column holds it.
        /// </summary>
        public string MES()
        {
            try
            {
                return dalsuporte.data_BD_MES();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public string Hora()
        {
            try
            {
                return dalsuporte.hora_BD();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true only when the request opens a response stream; any exception, such as no
        /// network, a DNS failure or an HTTP error status, yields false.
        /// </summary>
        public bool verificarConnexaoInternet()
        {
            try
            {
                using (var client = new System.Net.WebClient())
                    using (client.OpenRead("http://clients3.google.com/generate_204"))
                    {
                        return true;
                    }
            }
            catch
            {
                return false;
            }
        }
       
        public static Bitmap GerarQr(string dados, string nifEmissor = null,string documentNo = null)
        {
            QRCodeGenerator qrGenerator = new QRCodeGenerator();
            // The payload is built only from nifEmissor and documentNo; dashes in the document
            // number become slashes, e.g. "FT-1-7" gives "A:500*D:FT/1/7" with NIF "500", and a
            // null NIF leaves "A:" empty.
            if (!string.IsNullOrEmpty(documentNo))
                documentNo = documentNo.Replace("-", "/"); // Ajuste caso precise
            string qrCodeData = $"A:{nifEmissor}*D:{documentNo}";
            // Level M can recover roughly 15% of damaged codewords, the same share as the centred
            // icon size set below.
            QRCodeData qrCodeDataObj = qrGenerator.CreateQrCode(qrCodeData, QRCodeGenerator.ECCLevel.M, true, true);

            QRCode qrCode = new QRCode(qrCodeDataObj);
            // 1. Tenta ler o Logotipo
            string basePath = AppDomain.CurrentDomain.BaseDirectory;
            string path = System.IO.Path.Combine(basePath, "logotipo.png");

            Bitmap logo = null;
            if (System.IO.File.Exists(path))
            {
                using (var st = new System.IO.FileStream(path, System.IO.FileMode.Open,
                                               System.IO.FileAccess.Read))
                {
                    // The copy is made while the stream is still open, because a GDI+ bitmap built
                    // from a stream needs that stream for its whole life.
                    using (var tmp = new Bitmap(st))
                        logo = new Bitmap(tmp);
                }
            }
            // 2. Processa o Logotipo: Redimensiona para 70x70
            Bitmap logoRedimensionado = null;
            // With no logo file, logoRedimensionado stays null and GetGraphic draws a plain code.
            if (logo != null)
            {
                // Redimensiona para 70x70 pixels
                logoRedimensionado = RedimensionarLogo(logo, 70);
            }

            // 3. Gera o Gráfico com Logotipo
            // pixelsPerModule: 20, iconSizePercent: 15, iconBorderWidth: 6
            Bitmap qrGraphic = qrCode.GetGraphic(20,System.Drawing.Color.Black,System.Drawing.Color.White,logoRedimensionado,15, 6, true);

            // The image is drawn at 20 px per module, then scaled to a fixed 350x350, so longer
            // payloads get smaller modules.
            return new Bitmap(qrGraphic, new System.Drawing.Size(350, 350));
        }

        // Método auxiliar simples para redimensionar
        public static Bitmap RedimensionarLogo(Bitmap logo, int tamanho)
        {
            // The output is always square, so a non-square logo is stretched rather than
            // letterboxed; the caller owns the returned bitmap.
            Bitmap bitmapRedimensionado = new Bitmap(tamanho, tamanho);
            using (Graphics g = Graphics.FromImage(bitmapRedimensionado))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(logo, 0, 0, tamanho, tamanho);
            }
            return bitmapRedimensionado;
        }
    }
}
