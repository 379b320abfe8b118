/*
 * Signs, verifies and encrypts text using keys held in DAL_assinatura, passed in as PEM text, or
 * loaded from XML files under the application folder. Each JWS builder encodes a one-line JSON
 * header and a payload with Base64UrlEncode, joins them with the oa.ob.d() separator, signs that
 * joined text with a PEM private key through a BouncyCastle signer, and appends the encoded
 * signature. Assinatura and VerificarAssinatura sign and verify with the DAL_assinatura keys and
 * the same signer name. descriptacao and encriptacao first load both XML keys into the shared
 * RSAEncryption object, then call it. Criptografar and Descriptografar wrap a DES round trip whose
 * key and IV come from oa.ob.
 */
using Newtonsoft.Json;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math.EC.Rfc8032;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using RSAEncryptionLib;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace DAL.Configuracao
{
    /// <summary>
    /// The instance state is the RSAEncryption object and the key text fields. The PEM-based
    /// methods read keys from static DAL_assinatura members or from parameters. AssinaturaFEa is
    /// the only one that also writes there, to DAL_assinatura.PrivatekeyFE.
    /// </summary>
    public class DAL_criptografia
    {
        // Variáveis
        private string _modulus;
        /// <summary>
        /// _modulus, _exponent and _privateKey hold key components as text from FromXmlString. Each
        /// load overwrites them. descriptacao and encriptacao run the private load last, so its
        /// exponent and modulus are the ones that remain.
        /// </summary>
        private string _exponent;
        private string _privateKey;

        /// <summary>
        /// Shared by both XML loaders and by descriptacao and encriptacao. The loaders must run
        /// before its encrypt or decrypt call, because the keys are loaded into this instance.
        /// </summary>
        RSAEncryption objencriptacao = new RSAEncryption();

        /// <summary>
        /// Reads the XML key file at StartupPath plus oa.ob.mF() twice: once into objencriptacao,
        /// and once into RSACryptoServiceProvider to export the private parameters, including D.
        /// ExportParameters(true) throws if the XML lacks the private part. The catch only shows a
        /// message box, so callers carry on with whatever state was reached.
        /// </summary>
        private void FromXmlStringPrivate()
        {
            try
            {
                objencriptacao.LoadPrivateFromXml(Application.StartupPath + oa.ob.mF());

                RSACryptoServiceProvider rsaCryptoServiceProvider = new RSACryptoServiceProvider();
                rsaCryptoServiceProvider.FromXmlString(File.ReadAllText(Application.StartupPath+ oa.ob.mF()));

                RSAParameters rsaParamethers = rsaCryptoServiceProvider.ExportParameters(true);
                this._exponent = this.FromXmlString(rsaParamethers.Exponent);
                this._modulus = this.FromXmlString(rsaParamethers.Modulus);
                this._privateKey = this.FromXmlString(rsaParamethers.D);
                // Clear releases the provider's key resources after the exported arrays have
                // already been turned into strings.
                rsaCryptoServiceProvider.Clear();

            }
            catch (Exception ex)
            {
                MessageBox.Show(oa.ob.mf() + ex.Message);
            }
        }
        /// <summary>
        /// Same as the private loader but for the file at oa.ob.mG(). It exports only the exponent
        /// and modulus and leaves _privateKey untouched.
        /// </summary>
        private void FromXmlStringPublic()
        {
            try
            {
                objencriptacao.LoadPublicFromXml(Application.StartupPath + oa.ob.mG());

                RSACryptoServiceProvider rsaCryptoServiceProvider = new RSACryptoServiceProvider();
                rsaCryptoServiceProvider.FromXmlString(File.ReadAllText(Application.StartupPath + oa.ob.mG()));

                RSAParameters rsaParamethers = rsaCryptoServiceProvider.ExportParameters(false);
                this._exponent = this.FromXmlString(rsaParamethers.Exponent);
                this._modulus = this.FromXmlString(rsaParamethers.Modulus);
                rsaCryptoServiceProvider.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(oa.ob.mf() + ex.Message);
            }
        }

        /// <summary>
        /// Signs the UTF-8 bytes of data with the key in DAL_assinatura.Privatekey and returns
        /// standard Base64. The PEM must read as a key pair: any other object makes the cast null
        /// and the Private access throws. Like every failure here, that returns null.
        /// </summary>
        public string Assinatura(string data)
        {
            try
            {
                TextReader KeyReader = new StringReader(DAL_assinatura.Privatekey);
                PemReader PemReader = new PemReader(KeyReader);
                AsymmetricCipherKeyPair keyPair = PemReader.ReadObject() as AsymmetricCipherKeyPair;

                byte[] dataBytes = Encoding.UTF8.GetBytes(data);

                // VerificarAssinatura also uses the signer name from oa.ob.mH(), so signatures
                // made here verify there only while both use that value.
                ISigner signer = SignerUtilities.GetSigner(oa.ob.mH());

                signer.Init(true, keyPair.Private);
                signer.BlockUpdate(dataBytes, 0, dataBytes.Length);

                byte[] signature = signer.GenerateSignature();

                return Convert.ToBase64String(signature);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Builds a compact JWS over payloadJson exactly as given. The payload is not reparsed, so
        /// its whitespace and key order are part of what is signed. Errors are rethrown wrapped
        /// with the oa.ob.mj() prefix and the original message.
        /// </summary>
        public string GerarJwsTelvivik(string payloadJson, string chavePrivadaPem)
        {
            try
            {
                // Header fixo
                var header = new
                {
                    alg = oa.ob.mh(),
                    typ = oa.ob.mI()
                };

                // Formatting.None keeps the header on one line, so its encoded form is the same on
                // every call.
                string headerJson = JsonConvert.SerializeObject(header, Formatting.None);
                string headerBase64Url = Base64UrlEncode(Encoding.UTF8.GetBytes(headerJson));
                string payloadBase64Url = Base64UrlEncode(Encoding.UTF8.GetBytes(payloadJson));

                // JWS token signing input
                string tokenParaAssinar = headerBase64Url + oa.ob.d() + payloadBase64Url;
                byte[] tokenBytes = Encoding.UTF8.GetBytes(tokenParaAssinar);

                AsymmetricKeyParameter privateKey;
                // Only a PEM whose object is an AsymmetricKeyParameter is accepted. One that
                // PemReader returns as an AsymmetricCipherKeyPair falls through to the throw.
                using (var reader = new StringReader(chavePrivadaPem))
                {
                    var pem = new PemReader(reader);
                    object obj = pem.ReadObject();

                    // Obter o objeto
                    if (obj is AsymmetricKeyParameter akp)
                        privateKey = akp;
                    else if (obj is RsaPrivateCrtKeyParameters rsaKey)
                        privateKey = rsaKey;
                    else
                        throw new Exception(oa.ob.mi());
                }

                // Assinar com RSA
                var signer = SignerUtilities.GetSigner(oa.ob.mJ());
                // Signs the encoded header and payload text, not the raw JSON, so a verifier must
                // rebuild exactly these bytes.
                signer.Init(true, privateKey); // usa a chave privada
                signer.BlockUpdate(tokenBytes, 0, tokenBytes.Length);
                byte[] signatureBytes = signer.GenerateSignature();

                string signatureBase64Url = Base64UrlEncode(signatureBytes);

                // JWS
                return headerBase64Url + oa.ob.d() + payloadBase64Url + oa.ob.d() + signatureBase64Url;
            }
            catch (Exception ex)
            {
                throw new Exception(oa.ob.mj() + ex.Message);
            }
        }
        /// <summary>
        /// Same flow as GerarJwsTelvivik, except Json.NET serializes payloadObject first. The
        /// signed payload is the compact JSON that Json.NET produces for that object.
        /// </summary>
        public string GerarJws(object payloadObject, string chavePrivadaPem)
        {
            try
            {
                // Cabeçalho fixo
                var header = new
                {
                    alg = oa.ob.mh(),
                    typ = oa.ob.mI()
                };

                // Serializar header e payload
                string headerJson = JsonConvert.SerializeObject(header, Formatting.None);
                string payloadJson = JsonConvert.SerializeObject(payloadObject, Formatting.None);

                byte[] headerBytes = Encoding.UTF8.GetBytes(headerJson);
                byte[] payloadBytes = Encoding.UTF8.GetBytes(payloadJson);

                string headerBase64 = Base64UrlEncode(headerBytes);
                string payloadBase64 = Base64UrlEncode(payloadBytes);

                string tokenParaAssinar = headerBase64 + oa.ob.d() + payloadBase64;
                byte[] tokenBytes = Encoding.UTF8.GetBytes(tokenParaAssinar);

                // ---------------------------
                // PRIVATE KEY FLEXÍVEL
                // ---------------------------
                AsymmetricKeyParameter privateKey;
                using (var reader = new StringReader(chavePrivadaPem))
                {
                    var pem = new PemReader(reader);
                    object obj = pem.ReadObject();

                    // Key-pair PEMs are rejected here, as in GerarJwsTelvivik. The
                    // GerarJwsSoftwareInfo overloads are the ones that also accept a pair.
                    if (obj is AsymmetricKeyParameter asp)
                        privateKey = asp;
                    else if (obj is RsaPrivateCrtKeyParameters rsa)
                        privateKey = rsa;
                    else
                        throw new Exception(oa.ob.mi());
                }

                // Assinar com RSA
                var signer = SignerUtilities.GetSigner(oa.ob.mJ());
                signer.Init(true, privateKey);
                signer.BlockUpdate(tokenBytes, 0, tokenBytes.Length);
                byte[] signatureBytes = signer.GenerateSignature();

                string signatureBase64 = Base64UrlEncode(signatureBytes);

                return headerBase64 + oa.ob.d() + payloadBase64 + oa.ob.d() + signatureBase64;
            }
            catch (Exception ex)
            {
                throw new Exception(oa.ob.mj() + ex.Message);
            }
        }
        /// <summary>
        /// Signs a ready-made JSON string with the key in DAL_assinatura.PrivatekeyFEInfo. The
        /// header is taken verbatim from oa.ob.mK() rather than serialized. Unlike the other
        /// builders it prints the error and returns null, so callers must check for null.
        /// </summary>
        public string GerarJwsSoftwareInfo(string softwareInfoJson)
        {
            try
            {
                // Cabeçalho fixo
                var headerJson = oa.ob.mK();

                string headerBase64 = Base64UrlEncode(Encoding.UTF8.GetBytes(headerJson));

                // Payload já está como JSON: não é serializado novamente
                if (string.IsNullOrWhiteSpace(softwareInfoJson))
                    throw new ArgumentException(oa.ob.mk());

                // Reached only for a non-blank payload. Null or whitespace input throws
                // ArgumentException into the catch, which gives null.
                string payloadBase64 = Base64UrlEncode(Encoding.UTF8.GetBytes(softwareInfoJson));

                string toSign = headerBase64 + oa.ob.d() + payloadBase64;
                byte[] dataBytes = Encoding.UTF8.GetBytes(toSign);

                // ---------------------------
                // PRIVATE KEY FLEXÍVEL (PEM)
                // --------------------------
                var passphraseEnv = DAL_assinatura.PrivatekeyFEInfo?.Trim();
                // The key is trimmed first, so a key of only whitespace counts as missing and is
                // reported with the oa.ob.mL() message.
                if (string.IsNullOrEmpty(passphraseEnv))
                    throw new InvalidOperationException(oa.ob.mL());
                AsymmetricKeyParameter privateKey;
                using (var reader = new StringReader(passphraseEnv))
                {
                    var pem = new PemReader(reader);
                    object obj = pem.ReadObject();

                    // The key-pair case is tested first because an AsymmetricCipherKeyPair is not
                    // itself a key parameter. Its private half is taken, so both pair PEMs and
                    // bare-key PEMs work.
                    if (obj is AsymmetricCipherKeyPair pair)
                        privateKey = pair.Private;
                    else if (obj is RsaPrivateCrtKeyParameters rsaPriv)
                        privateKey = rsaPriv;
                    else if (obj is AsymmetricKeyParameter asp)
                        privateKey = asp; // pode ser a private key já
                    else
                        throw new Exception(oa.ob.ml());
                }

                // Assinar
                var signer = SignerUtilities.GetSigner(oa.ob.mJ());
                signer.Init(true, privateKey);
                signer.BlockUpdate(dataBytes, 0, dataBytes.Length);
                byte[] signatureBytes = signer.GenerateSignature();

                string signatureBase64 = Base64UrlEncode(signatureBytes);

                // JWS final: header.payload.signature
                string jws = headerBase64 + oa.ob.d() + payloadBase64 + oa.ob.d() + signatureBase64;

                return jws;
            }
            catch (Exception ex)
            {
                Console.WriteLine(oa.ob.mj() + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Object overload: serializes payloadObject and uses the oa.ob.mh() and oa.ob.mI() header
        /// like GerarJws, but signs with PrivatekeyFEInfo. Unlike the string overload it throws on
        /// failure, wrapped with the oa.ob.mM() prefix.
        /// </summary>
        public string GerarJwsSoftwareInfo(object payloadObject)
        {
            try
            {
                // Cabeçalho fixo

                var header = new
                {
                    alg = oa.ob.mh(),
                    typ = oa.ob.mI()
                };

                string headerJson = JsonConvert.SerializeObject(header, Formatting.None); // retorna a quebra automática para enviar o json na string sem \n, deixar em linha.
                string payloadJson = JsonConvert.SerializeObject(payloadObject, Formatting.None);

                string headerBase64 = Base64UrlEncode(Encoding.UTF8.GetBytes(headerJson));
                string payloadBase64 = Base64UrlEncode(Encoding.UTF8.GetBytes(payloadJson));

                string toSign = headerBase64 + oa.ob.d() + payloadBase64;
                byte[] dataBytes = Encoding.UTF8.GetBytes(toSign);

                // ---------------------------
                // PRIVATE KEY FLEXÍVEL (PEM)
                // --------------------------
                var passphraseEnv = DAL_assinatura.PrivatekeyFEInfo?.Trim();
                if (string.IsNullOrEmpty(passphraseEnv))
                    throw new InvalidOperationException(oa.ob.mL());
                AsymmetricKeyParameter privateKey;
                using (var reader = new StringReader(passphraseEnv))
                {
                    var pem = new PemReader(reader);
                    object obj = pem.ReadObject();

                    if (obj is AsymmetricCipherKeyPair pair)
                        privateKey = pair.Private;
                    else if (obj is RsaPrivateCrtKeyParameters rsaPriv)
                        privateKey = rsaPriv;
                    else if (obj is AsymmetricKeyParameter asp)
                        privateKey = asp; // pode ser a private key já
                    else
                        throw new Exception(oa.ob.ml());
                }

                // Assinar
                var signer = SignerUtilities.GetSigner(oa.ob.mJ());
                // All four JWS builders and AssinaturaFEa share the signer name from oa.ob.mJ().
                signer.Init(true, privateKey);
                signer.BlockUpdate(dataBytes, 0, dataBytes.Length);
                byte[] signatureBytes = signer.GenerateSignature();

                string signatureBase64 = Base64UrlEncode(signatureBytes);

                // JWS final: header.payload.signature
                return headerBase64 + oa.ob.d() + payloadBase64 + oa.ob.d() + signatureBase64;
            }
            catch (Exception ex)
            {
                throw new Exception(oa.ob.mM() + ex.Message);
            }
        }

        /// <summary>
        /// Takes standard Base64 output and applies three string replacements in order. Every
        /// encoded JWS segment goes through here, so changing any replacement changes every token
        /// and every signing input.
        /// </summary>
        private string Base64UrlEncode(byte[] data)
        {
            string base64 = Convert.ToBase64String(data);
            return base64.Replace(oa.ob.mm(), oa.ob.@as()).Replace(oa.ob.mN(), oa.ob.mn()).Replace(oa.ob.mO(), oa.ob.V());
        }

        /// <summary>
        /// Signs the UTF-8 bytes of dados with the PEM in Chave. It returns the raw signature bytes
        /// decoded as text with the oa.ob.mp() encoding, not Base64. Chave is stored in
        /// DAL_assinatura.PrivatekeyFE before parsing, so even a key that then fails to parse
        /// replaces the stored value.
        /// </summary>
        public string AssinaturaFEa(string dados, string Chave)
        {
            try
            {
                string privateKeyPem = Chave;
                DAL_assinatura.PrivatekeyFE = Chave;

                AsymmetricKeyParameter privateKey;
                using (var reader = new StringReader(privateKeyPem))
                {
                    var pem = new PemReader(reader);
                    object obj = pem.ReadObject();

                    if (obj is AsymmetricKeyParameter akp) privateKey = akp;
                    else if (obj is RsaPrivateCrtKeyParameters rsa) privateKey = rsa;
                    else throw new Exception(oa.ob.mo());
                }

                var signer = SignerUtilities.GetSigner(oa.ob.mJ());
                signer.Init(true, privateKey);
                byte[] data = Encoding.UTF8.GetBytes(dados);
                signer.BlockUpdate(data, 0, data.Length);
                byte[] assinatura = signer.GenerateSignature();

                // Logs the byte length and then the text length. The two can differ depending on
                // how the chosen encoding maps bytes to characters.
                Console.WriteLine(oa.ob.mP() + assinatura.Length.ToString());


                string teste = Encoding.GetEncoding(oa.ob.mp()).GetString(assinatura);

                Console.WriteLine(oa.ob.mQ() + teste.Length.ToString());
                return teste;
            }
            catch (Exception ex)
            {
                // The failure is logged and oa.ob.V() is returned instead of throwing.
                Console.WriteLine(oa.ob.mq() + ex.Message);
                return oa.ob.V();
            }
        }

        /// <summary>
        /// Checks a Base64 signature over the UTF-8 bytes of data using DAL_assinatura.Publicakey.
        /// That key must be bare Base64 of an encoded public key, since it goes straight to
        /// Convert.FromBase64String rather than a PemReader. Any failure, such as malformed Base64,
        /// returns false, so false does not tell a wrong signature apart from bad input.
        /// </summary>
        public bool VerificarAssinatura(string data, string Assinatura)
        {
            try
            {
                string publicPem = DAL_assinatura.Publicakey.Trim();

                var objAsymmetricKeyParameter = PublicKeyFactory.CreateKey(Convert.FromBase64String(publicPem));
                RsaKeyParameters publicKey = objAsymmetricKeyParameter as RsaKeyParameters;

                byte[] assinaturaBytes = Convert.FromBase64String(Assinatura);
                byte[] dataBytes = Encoding.UTF8.GetBytes(data);

                ISigner signer = SignerUtilities.GetSigner(oa.ob.mH());
                signer.Init(false, publicKey);
                signer.BlockUpdate(dataBytes, 0, dataBytes.Length);

                return signer.VerifySignature(assinaturaBytes);
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Strips the oa.ob.mR() and oa.ob.mr() substrings and decodes the Base64 signature. It
        /// then applies the raw RSA public operation using the modulus and public exponent of
        /// DAL_assinatura.Privatekey. RsaEngine removes no padding, so the result is the whole
        /// recovered block as lowercase hex.
        /// </summary>
        public string ObterHashAssinadoComPEM(string assinaturaBase64)
        {
            try
            {
                assinaturaBase64 = assinaturaBase64.Replace(oa.ob.mR(), oa.ob.V()).Replace(oa.ob.mr(), oa.ob.V()).Trim();

                byte[] assinatura = Convert.FromBase64String(assinaturaBase64);

                AsymmetricKeyParameter privateKey;
                using (var reader = new StringReader(DAL_assinatura.Privatekey))
                {
                    var pem = new PemReader(reader);
                    object obj = pem.ReadObject();

                    // Handles both pair PEMs and bare-key PEMs. For anything else privateKey
                    // becomes null and the engine set-up fails into the catch.
                    if (obj is AsymmetricCipherKeyPair keyPair)
                        privateKey = keyPair.Private;
                    else
                        privateKey = obj as AsymmetricKeyParameter;
                }

                var engine = new RsaEngine();
                RsaPrivateCrtKeyParameters crtKey = privateKey as RsaPrivateCrtKeyParameters;
                // A CRT private key is reduced to its modulus and public exponent, so ProcessBlock
                // computes the public operation. A non-CRT key is passed on as it is.
                engine.Init(false, crtKey != null ? new RsaKeyParameters(false, crtKey.Modulus, crtKey.PublicExponent) : privateKey);

                byte[] resultado = engine.ProcessBlock(assinatura, 0, assinatura.Length);
                // BitConverter.ToString gives hyphen-separated uppercase pairs, which the
                // replacement and ToLower then rewrite.
                string hex = BitConverter.ToString(resultado).Replace(oa.ob.@as(), oa.ob.V()).ToLower();

                return hex;
            }
            catch (Exception ex)
            {
                // Errors come back as text with the oa.ob.eO() prefix rather than as an exception,
                // so callers must tell them apart from a hex result.
                return oa.ob.eO() + ex.Message;
            }
        }

        /// <summary>
        /// Loads both XML keys (their failures only show a message), decodes dados from Base64 and
        /// runs the library's PublicDecryption. On any failure it shows the exception and returns
        /// dados unchanged, because dados is reassigned only after decryption succeeds.
        /// </summary>
        public string descriptacao(string dados)
        {
            try
            {
                FromXmlStringPublic();
                FromXmlStringPrivate();

                byte[] _datatobedecrypted = Convert.FromBase64String(dados);
                byte[] _decrypteddata = null;
                _decrypteddata = objencriptacao.PublicDecryption(_datatobedecrypted);
                dados = Encoding.UTF8.GetString(_decrypteddata);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return dados;
        }
        /// <summary>
        /// Counterpart of descriptacao: runs the library's private-key operation and returns the
        /// result as Base64. Unlike descriptacao, failures reach the caller.
        /// </summary>
        public string encriptacao(string dados)
        {
            try
            {
                FromXmlStringPublic();
                FromXmlStringPrivate();

                byte[] _datatobeencrypted = Encoding.UTF8.GetBytes(dados);
                byte[] _encrypteddata = null;
                _encrypteddata = objencriptacao.PrivateEncryption(_datatobeencrypted);
                dados = Convert.ToBase64String(_encrypteddata);
            }
            catch
            {
                throw;
            }
            return dados;
        }
        /// <summary>
        /// Turns a byte array into text by formatting each byte with the oa.ob.mg() pattern, with
        /// the builder presized for two characters per byte. On an error it shows a message box and
        /// returns oa.ob.V().
        /// </summary>
        private string FromXmlString(byte[] b)
        {
            try
            {
                StringBuilder stringBuilder = new StringBuilder(b.Length * 2);
                for (int i = 0; i < b.Length; i++) stringBuilder.Append(string.Format(oa.ob.mg(), b[i]));
                int capacity = stringBuilder.Capacity;
                return stringBuilder.ToString();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return oa.ob.V();
        }
        /// <summary>
        /// Encrypts the UTF-8 bytes with DES through a CryptoStream over a MemoryStream and returns
        /// Base64. The key and IV come from the UTF-8 bytes of oa.ob.ms() and oa.ob.mS(). DES takes
        /// 8-byte values, so each must encode to exactly 8 bytes or creating the transform throws.
        /// </summary>
        private string Encriptar(string _cadenaAencriptar)
        {
            try
            {
                string result = _cadenaAencriptar;
                string constIV = oa.ob.mS();
                string constKEY = oa.ob.ms();
                byte[] key = new byte[0];
                key = Encoding.UTF8.GetBytes(constKEY);
                byte[] IV = new byte[0];
                IV = Encoding.UTF8.GetBytes(constIV);


                #region "Minha criptografia abaixo"
                MemoryStream mMemoryStream = null;
                CryptoStream mCryptoStream = null;

                byte[] inputStr = System.Text.Encoding.UTF8.GetBytes(_cadenaAencriptar);

                using (DESCryptoServiceProvider mDESCrypto = new DESCryptoServiceProvider())
                {
                    mMemoryStream = new MemoryStream();
                    // Desencriptar passes the same two arrays in the same argument order, which is
                    // what lets it reverse this output.
                    mCryptoStream = new CryptoStream(mMemoryStream, mDESCrypto.CreateEncryptor(IV, key), CryptoStreamMode.Write);
                    mCryptoStream.Write(inputStr, 0, inputStr.Length);
                    // FlushFinalBlock writes the padded last block. Reading the MemoryStream
                    // before this call would lose that block.
                    mCryptoStream.FlushFinalBlock();
                    result = Convert.ToBase64String(mMemoryStream.ToArray());
                }

                #endregion

                return result;
            }
            catch (Exception ex)
            {
                // Callers receive a new Exception that carries the original message and inner
                // exception.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Reverses Encriptar. It replaces oa.ob.eF() with oa.ob.mm(), Base64-decodes the result,
        /// decrypts with the same DES key material and reads the output as UTF-8. Ciphertext made
        /// with other key material usually fails the padding check in FlushFinalBlock and surfaces
        /// as an Exception.
        /// </summary>
        private string Desencriptar(string _cadenaAdesencriptar)
        {
            try
            {
                string result = _cadenaAdesencriptar;
                string constIV = oa.ob.mS();
                string constKEY = oa.ob.ms();
                byte[] key = new byte[0];
                key = Encoding.UTF8.GetBytes(constKEY);
                byte[] IV = new byte[0];
                IV = Encoding.UTF8.GetBytes(constIV);

                #region "Minha criptografia abaixo"
                MemoryStream mMemoryStream = null;
                CryptoStream mCryptoStream = null;

                byte[] inputByteArray = new byte[_cadenaAdesencriptar.Replace(oa.ob.eF(), oa.ob.mm()).Length];
                inputByteArray = Convert.FromBase64String(_cadenaAdesencriptar.Replace(oa.ob.eF(), oa.ob.mm()));
                using (DESCryptoServiceProvider mDESCrypto = new DESCryptoServiceProvider())
                {
                    mMemoryStream = new MemoryStream();
                    mCryptoStream = new CryptoStream(mMemoryStream, mDESCrypto.CreateDecryptor(IV, key), CryptoStreamMode.Write);
                    mCryptoStream.Write(inputByteArray, 0, inputByteArray.Length);
                    mCryptoStream.FlushFinalBlock();
                    Encoding mEncoding = System.Text.Encoding.UTF8;
                    result = mEncoding.GetString(mMemoryStream.ToArray());
                }
                #endregion

                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Public entry to Encriptar; any exception is rethrown to the caller.
        /// </summary>
        public string Criptografar(string dados)
        {
            try
            {
                return this.Encriptar(dados);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Public entry to Desencriptar. The input must be output of Criptografar made with the
        /// same oa.ob key and IV values.
        /// </summary>
        public string Descriptografar(string dados)
        {
            try
            {
                return this.Desencriptar(dados);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
