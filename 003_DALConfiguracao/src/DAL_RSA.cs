/*
 * Builds chained document signatures and keeps the key values they use. Each signing method joins
 * the document date, system date, number and total with the previous document's signature, then
 * signs the text through DAL_criptografia. It writes the signature to a file under the startup
 * folder and, except in Hashupdate, stores the unsigned text in the database. The previous
 * signature comes from a database read by type (Hash) or by the preceding number of a manual
 * series (HashManua). PrivateKey must run to fill Chave from the key file, and every signing call
 * rebuilds the static Sinplificarchave, so all instances share both values.
 */
using System.IO;
using System;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using RSAEncryptionLib;
using MODEL.Armazem;
using MySql.Data.MySqlClient;

namespace DAL.Configuracao
{
    public partial class DAL_RSA
    {
        //FIELDS
        Stream myStream = null;
        StreamReader myStreamReader = null;
        StreamWriter myStreamWriter = null;

        RSAEncryption rsa = new RSAEncryption();

        DAL_suporte Dalsuport = new DAL_suporte();
        DAL_criptografia DalCripto= new DAL_criptografia();
        DAL_create_BD DalBD = new DAL_create_BD();        
        string hashAssinatura;

        /// <summary>
        /// Formats 1000 with the mZ format; its second character is the one the signing methods
        /// strip from a formatted total.
        /// </summary>
        string total = 1000.ToString(oa.ob.mZ());
        string assinatura;
        string assinaturaGrava;
        /// <summary>
        /// Static, so every DAL_RSA instance and caller reads the same key and short code.
        /// </summary>
        private static string _Chave;
        private static string _Sinplificarchave;
        string assinatura2;
        string caminhosinal;


        public static string Chave
        {
            get
            {
                return _Chave;
            }
            set
            {
                _Chave = value;
            }
        }

        public static string Sinplificarchave
        {
            get
            {
                return _Sinplificarchave;
            }
            set
            {
                _Sinplificarchave = value;
            }
        }
     
        /// <summary>
        /// The incoming value is overwritten: the result is whatever PrivateKey leaves in Chave.
        /// </summary>
        public string key_chave(string chave_key)
        {
            PrivateKey();
            chave_key = Chave;

            return chave_key;
        }

        //PRIVATE KEY
        public void PrivateKey()
        {            
            // Both statics start from oa.ob.V(), so if SignVerify fails early they keep that
            // value.
            Sinplificarchave = oa.ob.V();
            Chave = oa.ob.V();            
            // Creates the key files if needed, so the private key file read next exists.
            PublicKey();
            string FICHEIRO = Application.StartupPath + oa.ob.mX();
            SignVerify(true, FICHEIRO);        
        }

        //PUBLIC KEY
        public void PublicKey()
        {
            // A new key pair is generated on each call but written out only when the public key
            // file is absent; otherwise it is dropped and the stored pair stays in use.
            RSACryptoServiceProvider cp = new RSACryptoServiceProvider();
            string XMLChavePrivada = cp.ToXmlString(true);
            
            if (!File.Exists(Application.StartupPath+ oa.ob.mG()))
            {
                // The private key XML goes to the same path PrivateKey passes to SignVerify.
                File.WriteAllText(Application.StartupPath + oa.ob.mX(), XMLChavePrivada);

                string pbc = cp.ToXmlString(false);
                File.WriteAllText(Application.StartupPath + oa.ob.mG(), pbc);
            }
        }
              
        ///SIGN / VERIFY
        private void SignVerify(bool value, string FICHEIRO)
        {
            RSAEncryption rsa = new RSAEncryption();

            bool _private = value;
            string keyFile = FICHEIRO;
            byte[] key;
            string _keyXml;

            try
            {
                if (_private)
                    rsa.LoadPrivateFromXml(keyFile);
                else
                    rsa.LoadPublicFromXml(keyFile);

                //Get Key string
                RSACryptoServiceProvider csp = new RSACryptoServiceProvider();
                _keyXml = System.IO.File.ReadAllText(keyFile);
                csp.FromXmlString(_keyXml);
                // With _private false, D is not exported and Chave keeps its earlier value.
                RSAParameters outputKeys = csp.ExportParameters(_private);

                if (_private)
                {
                    // D becomes two hex characters per byte, e.g. a 128-byte D gives 256
                    // characters, enough for the index 30 read below.
                    Chave = ByteArrayToString(outputKeys.D);//key get
                }

                // Appends Chave's characters at 0, 10, 20 and 30 and then mx(). A shorter Chave
                // throws, the catch swallows it, and Sinplificarchave keeps only what was already
                // appended.
                Sinplificarchave += Chave.Substring(0, 1);

                Sinplificarchave += Chave.Substring(10, 1);
                Sinplificarchave += Chave.Substring(20, 1);
                Sinplificarchave += Chave.Substring(30, 1);

                Sinplificarchave += oa.ob.mx();

                csp.Clear();


            }
            catch
            {
            }
        }

        //Consultar Ultimo Hash
        public string HashAnterio(string codigo)
        {
            try
            {

                // The code is escaped before being placed in the query. On any exception a message
                // box shows it and null is returned.
                return DalBD.Leitura(oa.ob.mY() + EscapeSql(codigo) + oa.ob.E(), oa.ob.my());

            }
            catch (Exception e)
            {

                MessageBox.Show(e.ToString());
            }
            return null;
        }
        public string getLastHashManua( string Codigo)
        {
            try
            {
                // Expects "series/number". For "A/5", ordem is 4 and the lookup uses "A" + mN() +
                // "4". For "A/1", ordem is 0 and V() is returned as the start of the chain. A
                // missing slash or a non-numeric number also returns V().
                int ordem = Convert.ToInt32(Codigo.Split('/')[1].ToString()) - 1;
               
                return ordem ==0? oa.ob.V(): HashAnterio(Codigo.Split('/')[0].ToString() + oa.ob.mN() + ordem.ToString());
            }
            catch
            {
                return oa.ob.V();

            }
        }

        public string HashManua(string  Nfactura, decimal totalDoc, string tipo, string systemdate, string data)
        {
            // Cleared so this document's code replaces the one derived from the private key.
            Sinplificarchave = string.Empty;
            hashAssinatura = getLastHashManua(Nfactura);
            StreamWriter filesw;

            string vendas= totalDoc.ToString(oa.ob.mZ()).Replace(total.Substring(1, 1), oa.ob.V()).Trim();

            // The total actually signed comes from totalDoc.ToString() in the current culture,
            // with each D() replaced by d().
            vendas = totalDoc.ToString().Replace(oa.ob.D(),oa.ob.d());
            // The trimmed previous signature goes last, so each signature depends on the one
            // before it.
            assinatura = data + oa.ob.az() + systemdate + oa.ob.az() + Nfactura + oa.ob.az() + vendas + oa.ob.az() + hashAssinatura.Trim();


            // Same fields without the trailing separator or the previous signature, kept in a
            // static on DAL_create_BD.
            DAL_create_BD.HashPuro =  data + oa.ob.az() + systemdate + oa.ob.az() + Nfactura + oa.ob.az() + vendas ;
            // Ends with the separator but holds no previous signature; GravarHash stores this
            // text.
            assinaturaGrava = data + oa.ob.az() + systemdate + oa.ob.az() + Nfactura + oa.ob.az() + vendas + oa.ob.az();


            // Overwrites the signature file with the new signature.
            ficheiro(DalCripto.Assinatura(assinatura));//processo asssinatura_tabelaAsnaterior


            hashAssinatura = DalCripto.Assinatura(assinatura);
           DalCripto.VerificarAssinatura(assinatura, hashAssinatura);

            // Takes the signature's characters at 0, 10, 20 and 30. There is no try here, so a
            // signature shorter than 31 characters throws before anything is stored.
            Sinplificarchave += hashAssinatura.Substring(0, 1);

            Sinplificarchave += hashAssinatura.Substring(10, 1);

            Sinplificarchave += hashAssinatura.Substring(20, 1);
            Sinplificarchave += hashAssinatura.Substring(30, 1);

            Sinplificarchave += oa.ob.mz();

            // NA() is appended only when the SERIEFE flag is set.
            if (DTO_Referencias.SERIEFE)
                Sinplificarchave += oa.ob.NA();



            // Runs last, so the row is written only if every step above succeeded.
            GravarHash(Nfactura, assinaturaGrava);

            return hashAssinatura;
        }

        //PROCURA HASH NA TABELA



        public string getLastHash(string tipo)
        {

            // Chooses between two query shapes, depending on whether tipo equals Na(). Both filter
            // on the escaped tipo, the year from data_BD_ANO and the value from IndicadorPais.
            // Exceptions are not caught here.
            if (tipo == oa.ob.Na())
                return DalBD.Leitura(oa.ob.NB() + EscapeSql(tipo) + oa.ob.Nb() + Dalsuport.data_BD_ANO() + oa.ob.NC() + Dalsuport.IndicadorPais(DTO_Referencias.IDNIVEL, tipo) + oa.ob.Nc(), oa.ob.my());

            else
                return DalBD.Leitura(oa.ob.NB() + EscapeSql(tipo) + oa.ob.ND() + Dalsuport.data_BD_ANO() + oa.ob.ez() + Dalsuport.IndicadorPais(DTO_Referencias.IDNIVEL, tipo) + oa.ob.Nd(), oa.ob.my());
        }


        //Calucla hash com base no documento
        public string Hash(string Nfactura, decimal totalDoc, string tipo, string systemdate, string data)
        {
            // Same steps as HashManua, but the previous signature is the last one for the document
            // type, not for the preceding number.
            Sinplificarchave = string.Empty;
       
            hashAssinatura = getLastHash(tipo);
            StreamWriter filesw;

            string vendas = totalDoc.ToString(oa.ob.mZ()).Replace(total.Substring(1, 1), oa.ob.V()).Trim();

            vendas = totalDoc.ToString().Replace(oa.ob.D(), oa.ob.d());
            assinatura = data + oa.ob.az() + systemdate + oa.ob.az() + Nfactura + oa.ob.az() + vendas + oa.ob.az() + hashAssinatura.Trim();

            assinaturaGrava = data + oa.ob.az() + systemdate + oa.ob.az() + Nfactura + oa.ob.az() + vendas + oa.ob.az();


            DAL_create_BD.HashPuro = data + oa.ob.az() + systemdate + oa.ob.az() + Nfactura + oa.ob.az() + vendas;


            ficheiro(DalCripto.Assinatura(assinatura));//processo asssinatura_tabelaAsnaterior


            hashAssinatura = DalCripto.Assinatura(assinatura);
            DalCripto.VerificarAssinatura(assinatura, hashAssinatura);
            Sinplificarchave += hashAssinatura.Substring(0, 1);

            Sinplificarchave += hashAssinatura.Substring(10, 1);

            Sinplificarchave += hashAssinatura.Substring(20, 1);
            Sinplificarchave += hashAssinatura.Substring(30, 1);



            Sinplificarchave += oa.ob.mz();

            if (DTO_Referencias.SERIEFE)
                Sinplificarchave += oa.ob.NA();


            GravarHash(Nfactura, assinaturaGrava);

            return hashAssinatura;
        }


        private static readonly string ApplicationFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,oa.ob.NG());
        /// <summary>
        /// Built once, when the class is first used, so the log file name keeps the time of that
        /// moment for the whole run.
        /// </summary>
        private static readonly string LogPath = Path.Combine(ApplicationFolder, String.Format(oa.ob.Ng(), DateTime.Now));

        /// <summary>
        /// Appends one line built from the time, the action and the message. Any I/O error is
        /// ignored.
        /// </summary>
        public static void Write(string message, string action = "INFO")
        {
            try
            {
                CheckDirectory();

                using (StreamWriter writer = new StreamWriter(LogPath, true))
                {
                    writer.WriteLine(String.Format(oa.ob.NE(), DateTime.Now, action, message));
                }
            }
            catch
            {
            }

        }

        private static void CheckDirectory()
        {
            if (!Directory.Exists(ApplicationFolder))
                Directory.CreateDirectory(ApplicationFolder);
        }


        /// <summary>
        /// The tipo argument is used directly as the previous signature. No lookup is done and
        /// nothing is written to the database.
        /// </summary>
        public string Hashupdate(string Nfactura, decimal totalDoc, string tipo, string systemdate, string data)
        {
            Sinplificarchave = string.Empty;
            hashAssinatura = tipo;
            StreamWriter filesw;

            string vendas = totalDoc.ToString(oa.ob.mZ()).Replace(total.Substring(1, 1), oa.ob.V()).Trim();

            vendas = totalDoc.ToString().Replace(oa.ob.D(), oa.ob.d());
            assinatura = data + oa.ob.az() + systemdate + oa.ob.az() + Nfactura + oa.ob.az() + vendas + oa.ob.az() + hashAssinatura.Trim();
            assinaturaGrava = data + oa.ob.az() + systemdate + oa.ob.az() + Nfactura + oa.ob.az() + vendas + oa.ob.az();


            DAL_create_BD.HashPuro = data + oa.ob.az() + systemdate + oa.ob.az() + Nfactura + oa.ob.az() + vendas;


            ficheiro(DalCripto.Assinatura(assinatura));//processo asssinatura_tabelaAsnaterior


            hashAssinatura = DalCripto.Assinatura(assinatura);
            DalCripto.VerificarAssinatura(assinatura, hashAssinatura);

            Sinplificarchave += hashAssinatura.Substring(0, 1);

            Sinplificarchave += hashAssinatura.Substring(10, 1);
            Sinplificarchave += hashAssinatura.Substring(20, 1);
            Sinplificarchave += hashAssinatura.Substring(30, 1);


            Sinplificarchave += oa.ob.mz();
            if (DTO_Referencias.SERIEFE)
                Sinplificarchave += oa.ob.NA();

            return hashAssinatura;
        }





        //Grava Hash
        private void GravarHash(string Nfactura, string assinatura)
        {
            // Stores the document number and the output of DalCripto.encriptacao for the text,
            // with both values escaped.
            DalBD.executarComando(oa.ob.Ne() + EscapeSql(Nfactura) +oa.ob.Bo()+ EscapeSql(DalCripto.encriptacao(assinatura)) + oa.ob.Br());
        }

        private static string EscapeSql(string value)
        {
            // Null passes through unchanged; MySqlHelper escapes quotes and other special
            // characters.
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        public void ficheiro(string Doc)
        {
            try
            {
                // Either branch ends with the file holding only Doc. Any failure shows the Nf()
                // message instead of throwing.
                caminhosinal = Application.StartupPath + oa.ob.NF();
              
                if (File.Exists(caminhosinal))
                {
                    File.WriteAllText(caminhosinal, Doc);

                }
                else
                {
                    StreamWriter tw = File.CreateText(caminhosinal);
                    tw.Close();
                    File.WriteAllText(caminhosinal, Doc);
                }
            }
            catch
            {
                MessageBox.Show(oa.ob.Nf());
            }

        }
     
        /// <summary>
        /// Returns the first line of the signature file, or V() when the file is empty or cannot be
        /// read.
        /// </summary>
        private string SignPK()
        {
            try
            {
                caminhosinal = (Application.StartupPath + oa.ob.NF());

                string[] lines = System.IO.File.ReadAllLines(caminhosinal);

                // Display the file contents by using a foreach loop.
                foreach (string line in lines)
                {
                    return line;
                }
            }
            catch
            {

                return oa.ob.V();
            }
            return oa.ob.V();
        }

        private string ByteArrayToString(byte[] ba)
        {
            // Sized for two characters per byte; each byte is formatted with the mg() format
            // string.
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            for (int i = 0; i < ba.Length; i++)
                hex.Append(String.Format(oa.ob.mg(), ba[i]));
            int hexCapacity = hex.Capacity;
            return hex.ToString();
        }



    }


}
