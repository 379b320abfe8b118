/*
 * Encrypts and decrypts strings with DES, producing and accepting Base64 text. The public
 * Criptografar and Descriptografar forward to the private Encrypt and Decrypt and rethrow whatever
 * those throw. Both private methods derive the same key and IV from the UTF-8 bytes of bru.BIu()
 * and bru.BIV(), so Descriptografar(Criptografar(x)) gives back x. Since neither value changes
 * between calls, the same input always produces the same Base64 output.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using DAL.Configuracao;
using bra;

namespace BLL.Configuracoes
{
    public class BLL_Criptografia
    {
        DAL_criptografia cripiDal = new DAL_criptografia();

        private string Encrypt(string decryptedString)
        {
            try
            {
                // string a codificar
                string encrypted = decryptedString;

                string letras = bru.R();

                // secret de criptografia de encriptação e descritografia
                string keys = bru.BIu();

                // palavra secreta
                string words = bru.BIV();

                byte[] Chave = new byte[0];
                Chave = Encoding.UTF8.GetBytes(words);
                byte[] IV = new byte[0];
                IV = Encoding.UTF8.GetBytes(keys);
                MemoryStream mStream = null;
                CryptoStream cStream = null;
                byte[] qqcoisa = Encoding.UTF8.GetBytes(encrypted);
                using (DESCryptoServiceProvider algoritmo = new DESCryptoServiceProvider())
                {
                    mStream = new MemoryStream();
                    // CreateEncryptor takes the key first and the IV second, so the bytes of keys
                    // are the DES key and the bytes of words are the IV. Each must come to 8
                    // bytes, the DES key and block size, and Decrypt passes them in the same
                    // order.
                    cStream = new CryptoStream(mStream, algoritmo.CreateEncryptor(IV, Chave), CryptoStreamMode.Write);
                    cStream.Write(qqcoisa, 0, qqcoisa.Length);
                    cStream.FlushFinalBlock();
                    // The ciphertext is the input padded to whole 8-byte blocks: a 3-byte UTF-8
                    // text gives 8 bytes, or 12 Base64 characters, and an 8-byte text gives 16
                    // bytes, or 24 characters.
                    letras = Convert.ToBase64String(mStream.ToArray());
                }
                return letras;
            }
            catch (Exception ex)
            {
                // The rethrown exception keeps the original message and the original's inner
                // exception, but not the original exception object or its type.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        private string Decrypt(string encryptedString)
        {
            try
            {
                // string para decodificar
                string decrypt = encryptedString;

                string letras = bru.R();

                // secret de criptografia de encriptação e descritografia
                string keys = bru.BIu();

                // palavra secreta
                string words = bru.BIV();

                byte[] Chave = new byte[0];

                Chave = Encoding.UTF8.GetBytes(words);
                byte[] IV = new byte[0];
                IV = Encoding.UTF8.GetBytes(keys);
                MemoryStream mStream = null;
                CryptoStream cStream = null;
                byte[] qqcoisa = new byte[decrypt.Replace(bru.O(), bru.azO()).Length];

                // Occurrences of bru.O() are replaced with bru.azO() before Base64 decoding; text
                // that is still not valid Base64 throws FormatException here.
                qqcoisa = Convert.FromBase64String(decrypt.Replace(bru.O(), bru.azO()));

                using (DESCryptoServiceProvider algoritmo = new DESCryptoServiceProvider())
                {
                    mStream = new MemoryStream();
                    cStream = new CryptoStream(mStream, algoritmo.CreateDecryptor(IV, Chave), CryptoStreamMode.Write);
                    cStream.Write(qqcoisa, 0, qqcoisa.Length);
                    cStream.FlushFinalBlock();

                    System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                    // Decrypted bytes are read back as UTF-8, the encoding Encrypt used for the
                    // plaintext.
                    letras = encoding.GetString(mStream.ToArray());
                }
                return letras;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public string Criptografar(string dados)
        {
            try
            {
                return this.Encrypt(dados);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public string Descriptografar(string dados)
        {
            try
            {
                return this.Decrypt(dados);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
