/*
 * Saves five pieces of database connection settings, each passed through
 * _criptografia.Criptografar, as five lines in files under the application's startup folder, and
 * reads them back into shared static holders. Each ficheiro_* writer targets its own file name,
 * built from an ob member, and ler_ficheiro, ler_ficheiro_Filias and ler_ficheiroFILIAIS read the
 * files named by ob.af(), ob.ej() and ob.ah(). A reader takes the lines in the order the writer
 * wrote them and decrypts each one with _criptografia.Descriptografar. The readers share the
 * trm_ficheiro and _streamReader fields, so each one first closes whatever an earlier call left
 * open. String is a separate path that sends a query through conn.
 */
using DevExpress.XtraEditors;
using oa;
using System;
using System.IO;
using System.Windows.Forms;

namespace DAL.Configuracao
{
    public class DAL_Configura
    {
        /// <summary>
        /// Used only by String below; the read and write methods go straight to the file system.
        /// </summary>
        DAL_create_BD conn = new DAL_create_BD();
        /// <summary>
        /// Turns each setting into the text stored on one line of a file and back again; writers
        /// and readers must both go through this same instance type so the round trip matches.
        /// </summary>
        DAL_criptografia _criptografia = new DAL_criptografia();

        /// <summary>
        /// Stream and reader are fields, not locals, so they outlive a call; each read method
        /// closes them at its start and again before it returns true.
        /// </summary>
        Stream trm_ficheiro = null;
        StreamReader _streamReader = null;
        StreamWriter _stream = null;
 

        /// <summary>
        /// Builds a query by placing tipo between ob.ei() and ob.E(), passes it with ob.aq() as the
        /// second argument to conn.Leitura, and returns that call's string unchanged.
        /// </summary>
        public string String(string tipo)
        {
            return conn.Leitura(ob.ei() + tipo + ob.E(), ob.aq());
        }


        /// <summary>
        /// Writes the five settings, one encrypted value per line, to the file that ler_ficheiro
        /// reads back.
        /// </summary>
        public void ficheiro_BD(string SERVIDOR, string PORTA, string UTILIZADOR, string SENHA, string BD)
        {
            try
            {
                StreamWriter sw;

                // The file always sits in the application's startup folder, whatever the current
                // working directory is.
                string nomeFicheiro = Application.StartupPath + ob.af();
                // File.CreateText replaces any existing file, so each call rewrites all five lines
                // rather than appending to them.
                sw = File.CreateText(nomeFicheiro);
                // Line order is the file format: server, port, user, password, database; the
                // readers assign lines by position, so reordering these writes would put values
                // into the wrong fields.
                sw.WriteLine(_criptografia.Criptografar(SERVIDOR));
                sw.WriteLine(_criptografia.Criptografar(PORTA));
                sw.WriteLine(_criptografia.Criptografar(UTILIZADOR));
                sw.WriteLine(_criptografia.Criptografar(SENHA));
                sw.WriteLine(_criptografia.Criptografar(BD));
                sw.Close();
            }
            catch
            {
                // Any failure to create or write the file ends in this message box; the caller
                // gets no return value or exception to detect it.
                XtraMessageBox.Show(ob.eJ());
            }
        }

        /// <summary>
        /// Same five-line encrypted format as ficheiro_BD, written to the ob.ej() file that
        /// ler_ficheiro_Filias reads.
        /// </summary>
        public void ficheiro_BD_Filhais(string SERVIDOR, string PORTA, string UTILIZADOR, string SENHA, string BD)
        {
            try
            {
                StreamWriter sw;

                string nomeFicheiro = Application.StartupPath + ob.ej();
                sw = File.CreateText(nomeFicheiro);
                sw.WriteLine(_criptografia.Criptografar(SERVIDOR));
                sw.WriteLine(_criptografia.Criptografar(PORTA));
                sw.WriteLine(_criptografia.Criptografar(UTILIZADOR));
                sw.WriteLine(_criptografia.Criptografar(SENHA));
                sw.WriteLine(_criptografia.Criptografar(BD));
                sw.Close();
            }
            catch
            {
                XtraMessageBox.Show(ob.eJ());
            }
        }


        /// <summary>
        /// Same five-line encrypted format, written to the file named by ob.eK().
        /// </summary>
        public void ficheiro_BDMark(string SERVIDOR, string PORTA, string UTILIZADOR, string SENHA, string BD)
        {
            try
            {
                StreamWriter sw;

                string nomeFicheiro = Application.StartupPath + ob.eK();
                sw = File.CreateText(nomeFicheiro);
                sw.WriteLine(_criptografia.Criptografar(SERVIDOR));
                sw.WriteLine(_criptografia.Criptografar(PORTA));
                sw.WriteLine(_criptografia.Criptografar(UTILIZADOR));
                sw.WriteLine(_criptografia.Criptografar(SENHA));
                sw.WriteLine(_criptografia.Criptografar(BD));
                sw.Close();
            }
            catch
            {
                XtraMessageBox.Show(ob.eJ());
            }
        }
        /// <summary>
        /// Same five-line encrypted format, written to the file named by ob.ek().
        /// </summary>
        public void ficheiro_BDSincronizador(string SERVIDOR, string PORTA, string UTILIZADOR, string SENHA, string BD)
        {
            try
            {
                StreamWriter sw;

                string nomeFicheiro = Application.StartupPath + ob.ek();
                sw = File.CreateText(nomeFicheiro);
                sw.WriteLine(_criptografia.Criptografar(SERVIDOR));
                sw.WriteLine(_criptografia.Criptografar(PORTA));
                sw.WriteLine(_criptografia.Criptografar(UTILIZADOR));
                sw.WriteLine(_criptografia.Criptografar(SENHA));
                sw.WriteLine(_criptografia.Criptografar(BD));
                sw.Close();
            }
            catch
            {
                XtraMessageBox.Show(ob.eJ());
            }
        }




        /// <summary>
        /// Same five-line encrypted format, written to the ob.ah() file that ler_ficheiroFILIAIS
        /// reads.
        /// </summary>
        public void ficheiro_BDFILIAS(string SERVIDOR, string PORTA, string UTILIZADOR, string SENHA, string BD)
        {
            try
            {
                StreamWriter sw;

                string nomeFicheiro = Application.StartupPath + ob.ah();
                sw = File.CreateText(nomeFicheiro);
                sw.WriteLine(_criptografia.Criptografar(SERVIDOR));
                sw.WriteLine(_criptografia.Criptografar(PORTA));
                sw.WriteLine(_criptografia.Criptografar(UTILIZADOR));
                sw.WriteLine(_criptografia.Criptografar(SENHA));
                sw.WriteLine(_criptografia.Criptografar(BD));
                sw.Close();
            }
            catch
            {
                XtraMessageBox.Show(ob.eJ());
            }
        }


        /// <summary>
        /// Le o ficheiro de configura
        /// </summary>
        public bool ler_ficheiro()
        {
            try
            {
                // Closes anything a previous read left open, so a repeated call does not keep an
                // old handle on the file.
                if (_streamReader != null) _streamReader.Close();
                if (trm_ficheiro != null) trm_ficheiro.Close();
                if (_stream != null) _stream.Close();

                // When the file is absent, trm_ficheiro is not replaced, and the StreamReader
                // built from it on the next line throws, so the call ends in the catch and returns
                // false.
                if (File.Exists(Application.StartupPath + ob.af()))
                    trm_ficheiro = File.Open(Application.StartupPath + ob.af(), FileMode.Open);

                _streamReader = new StreamReader(trm_ficheiro);
                // Values are taken by line position, matching the order ficheiro_BD writes;
                // missing lines come back from ReadLine as null.
                DAL_servidor.SERVIDOR = _streamReader.ReadLine();
                DAL_servidor.PORTA = _streamReader.ReadLine();
                DAL_servidor.UTILIZADOR = _streamReader.ReadLine();
                DAL_servidor.SENHA = _streamReader.ReadLine();
                DAL_servidor.BD = _streamReader.ReadLine();

                if (_streamReader != null)
                {
                    // Decrypts in place, so DAL_servidor holds encrypted text between the reads
                    // above and these assignments.
                    DAL_servidor.SERVIDOR = _criptografia.Descriptografar(DAL_servidor.SERVIDOR);
                    DAL_servidor.PORTA = _criptografia.Descriptografar(DAL_servidor.PORTA);
                    DAL_servidor.UTILIZADOR = _criptografia.Descriptografar(DAL_servidor.UTILIZADOR);
                    DAL_servidor.SENHA = _criptografia.Descriptografar(DAL_servidor.SENHA);
                    DAL_servidor.BD = _criptografia.Descriptografar(DAL_servidor.BD);
                }
                else
                    return false;
                // Releases the file once all five values are decrypted, so a ficheiro_* writer can
                // recreate it later.
                if (_streamReader != null) _streamReader.Close();
                if (trm_ficheiro != null) trm_ficheiro.Close();
                if (_stream != null) _stream.Close();
                return true;
            }
            catch
            {
                // Any failure, including a missing file or a decryption error, becomes false;
                // fields already assigned keep whatever they held when the error happened.
                return false;
            }
        }
        /// <summary>
        /// Le o ficheiro de configura
        /// </summary>
        public bool ler_ficheiro_Filias()
        {
            try
            {
                // Same cleanup as ler_ficheiro, because the three read methods share these fields.
                if (_streamReader != null) _streamReader.Close();
                if (trm_ficheiro != null) trm_ficheiro.Close();
                if (_stream != null) _stream.Close();

                // Reads the file written by ficheiro_BD_Filhais; if it is absent, the StreamReader
                // construction below throws and the method returns false.
                if (File.Exists(Application.StartupPath + ob.ej()))
                    trm_ficheiro = File.Open(Application.StartupPath + ob.ej(), FileMode.Open);

                _streamReader = new StreamReader(trm_ficheiro);

                // Fills MODEL.Modulos.DTO_DraroRixFilhar instead of DAL_servidor, in the same line
                // order: server, port, user, password, database.
                MODEL.Modulos.DTO_DraroRixFilhar.SERVIDOR = _streamReader.ReadLine();
                MODEL.Modulos.DTO_DraroRixFilhar.PORTA = _streamReader.ReadLine();
                MODEL.Modulos.DTO_DraroRixFilhar.USER = _streamReader.ReadLine();
                MODEL.Modulos.DTO_DraroRixFilhar.SENHA = _streamReader.ReadLine();
                MODEL.Modulos.DTO_DraroRixFilhar.BD = _streamReader.ReadLine();

                if (_streamReader != null)
                {
                    // Replaces each stored line with its decrypted value.
                    MODEL.Modulos.DTO_DraroRixFilhar.SERVIDOR = _criptografia.Descriptografar(MODEL.Modulos.DTO_DraroRixFilhar.SERVIDOR);
                    MODEL.Modulos.DTO_DraroRixFilhar.PORTA = _criptografia.Descriptografar(MODEL.Modulos.DTO_DraroRixFilhar.PORTA);
                    MODEL.Modulos.DTO_DraroRixFilhar.USER = _criptografia.Descriptografar(MODEL.Modulos.DTO_DraroRixFilhar.USER);
                    MODEL.Modulos.DTO_DraroRixFilhar.SENHA = _criptografia.Descriptografar(MODEL.Modulos.DTO_DraroRixFilhar.SENHA);
                    MODEL.Modulos.DTO_DraroRixFilhar.BD = _criptografia.Descriptografar(MODEL.Modulos.DTO_DraroRixFilhar.BD);
                }
                else
                    return false;
                if (_streamReader != null) _streamReader.Close();
                if (trm_ficheiro != null) trm_ficheiro.Close();
                if (_stream != null) _stream.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }



        /// <summary>
        /// Same flow as ler_ficheiro_Filias, reading the ob.ah() file written by ficheiro_BDFILIAS
        /// into the same DTO_DraroRixFilhar fields, so whichever of these two methods ran last
        /// decides the values held there.
        /// </summary>
        public bool ler_ficheiroFILIAIS()
        {
            try
            {
                if (_streamReader != null) _streamReader.Close();
                if (trm_ficheiro != null) trm_ficheiro.Close();
                if (_stream != null) _stream.Close();

                // A missing file leads to the StreamReader construction throwing, and the catch
                // returns false.
                if (File.Exists(Application.StartupPath + ob.ah()))
                    trm_ficheiro = File.Open(Application.StartupPath + ob.ah(), FileMode.Open);

                _streamReader = new StreamReader(trm_ficheiro);

                // Line order must match the writes in ficheiro_BDFILIAS.
                MODEL.Modulos.DTO_DraroRixFilhar.SERVIDOR = _streamReader.ReadLine();
                MODEL.Modulos.DTO_DraroRixFilhar.PORTA = _streamReader.ReadLine();
                MODEL.Modulos.DTO_DraroRixFilhar.USER = _streamReader.ReadLine();
                MODEL.Modulos.DTO_DraroRixFilhar.SENHA = _streamReader.ReadLine();
                MODEL.Modulos.DTO_DraroRixFilhar.BD = _streamReader.ReadLine();

                if (_streamReader != null)
                {
                    MODEL.Modulos.DTO_DraroRixFilhar.SERVIDOR = _criptografia.Descriptografar(MODEL.Modulos.DTO_DraroRixFilhar.SERVIDOR);
                    MODEL.Modulos.DTO_DraroRixFilhar.PORTA = _criptografia.Descriptografar(MODEL.Modulos.DTO_DraroRixFilhar.PORTA);
                    MODEL.Modulos.DTO_DraroRixFilhar.USER = _criptografia.Descriptografar(MODEL.Modulos.DTO_DraroRixFilhar.USER);
                    MODEL.Modulos.DTO_DraroRixFilhar.SENHA = _criptografia.Descriptografar(MODEL.Modulos.DTO_DraroRixFilhar.SENHA);
                    MODEL.Modulos.DTO_DraroRixFilhar.BD = _criptografia.Descriptografar(MODEL.Modulos.DTO_DraroRixFilhar.BD);
                }
                else
                    return false;
                if (_streamReader != null) _streamReader.Close();
                if (trm_ficheiro != null) trm_ficheiro.Close();
                if (_stream != null) _stream.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
