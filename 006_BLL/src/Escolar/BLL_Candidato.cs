/*
 * Wraps the candidate database calls: most methods build statement text from bru fragments, splice
 * in an int ID or a value escaped by Escapar, and pass it to the shared bd instance. Reads return
 * a DataTable or one string or int from Leitura or LeituraInt. Writes return the bool from
 * executarComando or executarComandoParamentro. The two Registar methods first run their validar
 * query and write only when it returns no rows. Parameterised writes replace bd.Parameters just
 * before executing it. Ptb_imagem alone works on DAL_create_BD.conexao_static directly.
 */
using DAL.Configuracao;
using MODEL.Escolar;
using MySql.Data.MySqlClient;
using SisProEscolar.Data_base;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using bra;


namespace BLL.Escolar
{
    public class BLL_Candidato
    {
        /// <summary>
        /// Ptb_imagem is the only method here that does not use this instance. The parameterised
        /// writes overwrite its Parameters array on every call, so calls on one BLL_Candidato
        /// object must not overlap.
        /// </summary>
        DAL_create_BD bd = new DAL_create_BD();

        /// <summary>
        /// ListarCandidato and the three list methods after it take no input and differ only in the
        /// bru fragment passed to retDadosTabela. Any exception from the read reaches the caller.
        /// </summary>
        public DataTable ListarCandidato()
        {
            try
            {
                return bd.retDadosTabela(bru.aSY());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }

        public DataTable ListarAlunosInscricaoDirecta()
        {
            try
            {
                return bd.retDadosTabela(bru.aSy());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }

        public DataTable ListarCandidatoParaMatricula()
        {
            try
            {
                return bd.retDadosTabela(bru.aSZ());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }
        public DataTable ListarCandidatoParaTransferesncia()
        {
            try
            {
                return bd.retDadosTabela(bru.aSz());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }

        /// <summary>
        /// Both discount checks use the asA prefix with the guardian ID appended. They differ only
        /// in the closing fragment, O here and asa in the next method. Neither has a try block.
        /// </summary>
        public DataTable VerificarSeEncarregadoDeveTerDesconto(int ID_Encarregado)
        {
            return bd.retDadosTabela(bru.asA() + ID_Encarregado.ToString() + bru.O());
        }

        public DataTable VerificarSeAlunoJaBeneficiaDoDesconto(int ID_Encarregado)
        {
            return bd.retDadosTabela(bru.asA() + ID_Encarregado.ToString() + bru.asa());
        }




        /// <summary>
        /// The year goes through Escapar before it is spliced in. ListarCandidatoPorGenero and
        /// ListarCandidatoPorNome reuse the same asB prefix and year, then add one more escaped
        /// filter value.
        /// </summary>
        public DataTable ListarCandidatoPorAno(string ano)
        {
            try
            {
                return bd.retDadosTabela(bru.asB() + Escapar(ano) + bru.CU());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }
        public DataTable ListarCandidatoPorGenero(string ano, string genero)
        {
            try
            {
                return bd.retDadosTabela(bru.asB() + Escapar(ano) + bru.asb() + Escapar(genero) + bru.CU());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }
        public DataTable ListarCandidatoPorNome(string ano, string nome)
        {
            try
            {
                // Unlike the year and gender variants, the name lookup closes with JZ instead of
                // CU.
                return bd.retDadosTabela(bru.asB() + Escapar(ano) + bru.asC() + Escapar(nome) + bru.JZ());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }
        //Buscar dados de edicao do candidato
        public DataTable BuscarDadosEdicao(int ID)
        {
            try
            {
                return bd.retDadosTabela(bru.asc() + ID.ToString() + bru.O());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }
       

        /// <summary>
        /// Has the same shape as BuscarDadosEdicao and BuscarMoradaCandidato: a prefix, the int ID
        /// appended with ToString instead of Escapar, then O.
        /// </summary>
        public DataTable BuscarDadosEdicaoCandidato(int ID)
        {
            try
            {
                return bd.retDadosTabela(bru.asD() + ID.ToString() + bru.O());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }

        public DataTable BuscarMoradaCandidato(int ID)
        {
            try
            {
                return bd.retDadosTabela(bru.asd() + ID.ToString() + bru.O());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }
        /// <summary>
        /// The address ID is the final piece of text, with no closing fragment. Exceptions
        /// propagate, unlike deleteDocumento, which turns them into false.
        /// </summary>
        public bool EliminarCandidatoMorada(int ID_MORADA)
        {
            return bd.executarComando(bru.asE() + ID_MORADA.ToString());
        }
        /// <summary>
        /// The four buscar methods pass Leitura the statement with the ID appended plus a second
        /// fragment, and return its string unchanged. Errors reach the caller.
        /// </summary>
        public string buscarEncarregado(int ID)
        {
            return bd.Leitura(bru.ase() + ID.ToString(), bru.bB());

        }
        public string buscarDataNascimento(int ID)
        {
            return bd.Leitura(bru.asF() + ID.ToString(), bru.NP());

        }
        public string buscarGenero(int ID)
        {
            return bd.Leitura(bru.asf() + ID.ToString(), bru.NO());

        }
        public string buscarEstadoCivil(int ID)
        {
            return bd.Leitura(bru.asG() + ID.ToString(), bru.No());

        }
        /// <summary>
        /// msgConfirmacao gets text that includes CodEntidade. The update runs only when it returns
        /// true, so a declined prompt returns false without calling executarComando. estado is
        /// escaped, while CodEntidade is appended as an int.
        /// </summary>
        public bool aprovar(string estado, int CodEntidade)
        {

            if (bd.msgConfirmacao(bru.asg() + CodEntidade.ToString()))
                return bd.executarComando(bru.asH() + Escapar(estado) + bru.ash() + CodEntidade.ToString());
            else
                return false;
        }
       
        /// <summary>
        /// Fills a DataSet table named by asi for CodEntidade and, if rows came back, decodes the
        /// byte array in the last row (with 3 rows, index r - 1 = 2) into the given PictureBox. It
        /// returns that same control. Any exception is swallowed, including a DBNull cell failing
        /// the byte[] cast or bytes that are not an image, and the control's Image stays as it was.
        /// </summary>
        public System.Windows.Forms.PictureBox Ptb_imagem(System.Windows.Forms.PictureBox ptb_imagem, int CodEntidade)
        {
            try
            {
                DAL_create_BD.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(bru.asI() + CodEntidade.ToString() + bru.nY(), DAL_create_BD.conexao_static);
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds, bru.asi());
                int r = ds.Tables[bru.asi()].Rows.Count;

                if (r > 0)
                {
                    // ---------- convert Byte[] to Image -----------------
                    byte[] data = new byte[0];
                    data = (byte[])ds.Tables[bru.asi()].Rows[r - 1][bru.bF()];
                    // The stream is left open because Image.FromStream needs its source stream to
                    // stay open while the Image is in use.
                    MemoryStream ms = new MemoryStream(data);
                    ptb_imagem.Image = System.Drawing.Image.FromStream(ms);

                }
            }
            catch
            {
                DAL_create_BD.conexao_static.Close();
            }
            // Close runs on both the failure path and the normal path, so the connection ends
            // closed either way.
            DAL_create_BD.conexao_static.Close();
            return ptb_imagem;
        }
        /// <summary>
        /// Failures come back as false instead of an exception, so callers cannot tell a thrown
        /// error from a command that reported false.
        /// </summary>
        public bool deleteDocumento(int ID_CANDIDATO)
        {
            try
            {
                return bd.executarComando(bru.asJ() + ID_CANDIDATO.ToString());

            }
            catch
            {
                return false;
            }
        }
        //Documentos do candidato
        public bool RegistarCandidatoDocumentos(DTO_Professor dTO_Professor, int ID)
        {
            // The write runs only when validarDocumentos finds no row with the same TIPO and
            // NUMERO. A duplicate and a command that reports false both return false. The
            // candidate ID comes from the caller here.
            if (validarDocumentos(dTO_Professor).Rows.Count == 0)
            {
                bd.Parameters = new MySqlParameter[5];
                bd.Parameters[0] = new MySqlParameter(bru.BS(), MySqlDbType.VarChar);
                bd.Parameters[0].Value = dTO_Professor.TIPO;
                bd.Parameters[1] = new MySqlParameter(bru.aKX(), MySqlDbType.VarChar);
                bd.Parameters[1].Value = dTO_Professor.NUMERO;
                bd.Parameters[2] = new MySqlParameter(bru.asj(), MySqlDbType.VarChar);
                bd.Parameters[2].Value = dTO_Professor.EMISSAO;
                bd.Parameters[3] = new MySqlParameter(bru.asK(), MySqlDbType.Date);
                bd.Parameters[3].Value = dTO_Professor.VALIDADE;
                bd.Parameters[4] = new MySqlParameter(bru.Lk(), MySqlDbType.Int32);
                bd.Parameters[4].Value = ID;


                if (bd.executarComandoParamentro(bru.ask(), bd.Parameters))
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Binds CodEntidade to one Int32 parameter named bh, the same name ListarUltimoCandidato
        /// passes to LeituraInt as its second argument.
        /// </summary>
        public bool Eliminarestudante(int CodEntidade)
        {
            bd.Parameters = new MySqlParameter[1];
            bd.Parameters[0] = new MySqlParameter(bru.bh(), MySqlDbType.Int32);
            bd.Parameters[0].Value = CodEntidade;


            if (bd.executarComandoParamentro(bru.asL(), bd.Parameters))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// RegistarCandidatoContactos calls this to find the candidate ID a new contact is written
        /// under.
        /// </summary>
        public int ListarUltimoCandidato(int ID_UTILIZADOR)
        {
            try
            {
                return bd.LeituraInt(bru.asl() + ID_UTILIZADOR.ToString() + bru.asM(), bru.bh());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }

        public bool EliminarDocumentosDocumentos(int ID_DOCUMENTOS_PROFESSOR)
        {
            return bd.executarComando(bru.asm() + ID_DOCUMENTOS_PROFESSOR.ToString());
        }
        /// <summary>
        /// RegistarCandidatoDocumentos uses this as its duplicate check: TIPO and NUMERO are both
        /// escaped, and any returned row blocks the write.
        /// </summary>
        public DataTable validarDocumentos(DTO_Professor dTO_Professor)
        {
            try
            {
                return bd.retDadosTabela(bru.asN() + Escapar(dTO_Professor.TIPO) + bru.asn() + Escapar(dTO_Professor.NUMERO) + bru.CU());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }

        //Contacto do candidato
        public bool RegistarCandidatoContactos(DTO_Professor dTO_Professor)
        {
            // Uses the same guard as the documents path, keyed on TIPO and DESCRICAO. The
            // candidate ID at index 2 is not a parameter: it is read through ListarUltimoCandidato
            // for ID_UTILIZADOR while the array is being filled, so the contact goes to whatever
            // ID that read returns at that moment.
            if (validarContactos(dTO_Professor).Rows.Count == 0)
            {

                bd.Parameters = new MySqlParameter[3];
                bd.Parameters[0] = new MySqlParameter(bru.BS(), MySqlDbType.VarChar);
                bd.Parameters[0].Value = dTO_Professor.TIPO;
                bd.Parameters[1] = new MySqlParameter(bru.Q(), MySqlDbType.VarChar);
                bd.Parameters[1].Value = dTO_Professor.DESCRICAO;
                bd.Parameters[2] = new MySqlParameter(bru.Lk(), MySqlDbType.Int32);
                bd.Parameters[2].Value = ListarUltimoCandidato(dTO_Professor.ID_UTILIZADOR);


                if (bd.executarComandoParamentro(bru.asO(), bd.Parameters))
                {
                    return true;
                }
            }
            return false;

        }

        public DataTable validarContactos(DTO_Professor dTO_Professor)
        {
            try
            {
                return bd.retDadosTabela(bru.aso() + Escapar(dTO_Professor.TIPO) + bru.asP() + Escapar(dTO_Professor.DESCRICAO) + bru.CU());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }
        /// <summary>
        /// The contacts and documents listings append ID_PROFESSOR directly, with no closing
        /// fragment and without Escapar.
        /// </summary>
        public DataTable ListarCandidatoContactos(DTO_Professor dTO_Professor)
        {
            try
            {
                return bd.retDadosTabela(bru.asp() + dTO_Professor.ID_PROFESSOR);
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }

        public DataTable ListarCandidatoDocumentos(DTO_Professor dTO_Professor)
        {
            try
            {
                return bd.retDadosTabela(bru.asQ() + dTO_Professor.ID_PROFESSOR);
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string. MySqlHelper.EscapeString then escapes
        /// characters that are special inside a MySQL string literal, such as quotes and
        /// backslashes. BLL_Contrato_TRansporte and triagem_BLL carry identical copies.
        /// </summary>
        static string Escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
