// Stand-in for the tax authority's electronic-invoice service (not reachable here): checks the
// compact RS256 signatures (header.payload.signature, base64url) the program puts on its requests.
using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;

namespace FeService
{
    public static class Jws
    {
        /// <summary>
        /// Reads a public key in PEM form ("PUBLIC KEY" or "RSA PUBLIC KEY"); a key pair PEM also
        /// gives its public half.
        /// </summary>
        public static AsymmetricKeyParameter LerChavePublica(string pem)
        {
            using (var reader = new StringReader(pem))
            {
                object obj = new PemReader(reader).ReadObject();
                if (obj is AsymmetricCipherKeyPair par) return par.Public;
                if (obj is AsymmetricKeyParameter chave && !chave.IsPrivate) return chave;
                throw new ArgumentException("Chave pública inválida.");
            }
        }

        /// <summary>
        /// Returns the signed payload as JSON when the JWS is well formed, names RS256 and its
        /// signature verifies with the key; otherwise null and the reason in erro.
        /// </summary>
        public static JObject Verificar(string jws, AsymmetricKeyParameter chave, out string erro)
        {
            erro = null;
            if (string.IsNullOrWhiteSpace(jws)) { erro = "Assinatura em falta."; return null; }
            var partes = jws.Split('.');
            if (partes.Length != 3) { erro = "Assinatura não é um JWS compacto."; return null; }
            try
            {
                var cabecalho = Ler(Encoding.UTF8.GetString(Base64UrlDecode(partes[0])));
                if ((string)cabecalho["alg"] != "RS256") { erro = "Algoritmo da assinatura não é RS256."; return null; }
                byte[] dados = Encoding.UTF8.GetBytes(partes[0] + "." + partes[1]);
                var verificador = SignerUtilities.GetSigner("SHA256withRSA");
                verificador.Init(false, chave);
                verificador.BlockUpdate(dados, 0, dados.Length);
                if (!verificador.VerifySignature(Base64UrlDecode(partes[2]))) { erro = "Assinatura inválida."; return null; }
                return Ler(Encoding.UTF8.GetString(Base64UrlDecode(partes[1])));
            }
            catch (Exception ex)
            {
                erro = "Assinatura ilegível: " + ex.Message;
                return null;
            }
        }

        /// <summary>Parses JSON keeping date-like strings as the text that was sent.</summary>
        public static JObject Ler(string json)
        {
            using (var leitor = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
                return JObject.Load(leitor);
        }

        private static byte[] Base64UrlDecode(string texto)
        {
            string s = texto.Replace('-', '+').Replace('_', '/');
            switch (s.Length % 4) { case 2: s += "=="; break; case 3: s += "="; break; }
            return Convert.FromBase64String(s);
        }
    }
}
