/*
 * Serves the branch screens by turning each call into command text or a parameter array and
 * handing it to one of three data-access objects held as fields, then returning a table, a single
 * value or a success flag. The query text, column keys and parameter names all come from bra.bru
 * calls, and the values built here are only correct if those names match the placeholders in the
 * command they are sent with. Each write method replaces the Parameters array on its data-access
 * object before executing, so that array holds only the values of the latest call. Two helpers
 * convert logo images to and from PNG bytes, and Ptb_imagem loads a logo straight into a
 * PictureBox.
 */
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Image = System.Drawing.Image;

namespace BLL.Armazem
{
    public class BLL_Filial
    {
        /// <summary>
        /// Used for branch listing, single-value reads, deletion and the parameterised insert and
        /// update in RegistarFilial and EditarFilial.
        /// </summary>
        private DAL_create_BD dal = new DAL_create_BD();

        /// <summary>
        /// Only used for reads: single values through Leitura and the flags of the three Tipo
        /// methods.
        /// </summary>
        private DAL_create_BD_Paralelo dalParalelo = new DAL_create_BD_Paralelo();
        /// <summary>
        /// Used by CarregarFiliais, the three Verificar checks, and the two registrations
        /// RegistarFilialWelbevo and RegistarFilias.
        /// </summary>
        private DAL_KanalZeroFilhar dalFilhar = new DAL_KanalZeroFilhar();

        /// <summary>
        /// Escapes quotes and other special characters with MySqlHelper.EscapeString so a caller's
        /// text can be concatenated into command text. Null is returned as null, and C# string
        /// concatenation then adds nothing for it.
        /// </summary>
        private static string EscaparValor(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Works on the static connection directly instead of going through a DAL method. It
        /// returns the same PictureBox it was given: with zero rows, or on any exception, the box
        /// keeps its current image.
        /// </summary>
        public PictureBox Ptb_imagem(PictureBox ptb_imagem)
        {
            try
            {
                // If the static connection is already open, Open throws; the catch then closes it
                // and the box comes back unchanged.
                DAL_create_BD.conexao_static.Open();

                MySqlCommand cmd = new MySqlCommand(bra.bru.bOS(), DAL_create_BD.conexao_static);
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                DataSet dt = new DataSet();
                // The name given to Fill is the key used to read the table back on the next lines,
                // so both calls must return the same string.
                da.Fill(dt, bra.bru.bOs());
                int total = dt.Tables[bra.bru.bOs()].Rows.Count;

                if (total > 0)
                {
                    byte[] img = new byte[0];
                    // Only the last row (index total - 1) is used, so with three rows the image
                    // comes from row 2. A null cell fails the byte[] cast, and the catch swallows
                    // that error.
                    img = (byte[])dt.Tables[bra.bru.bOs()].Rows[total - 1][bra.bru.Cq()];
                    // The stream is not disposed, since Image.FromStream reads from it for as long
                    // as the image exists.
                    MemoryStream ms = new MemoryStream(img);
                    ptb_imagem.Image = Image.FromStream(ms);

                }

            }
            catch (Exception)
            {
                // Every exception is swallowed here; the caller learns nothing except that the
                // image did not change.
                DAL_create_BD.conexao_static.Close();
            }

            DAL_create_BD.conexao_static.Close();

            return ptb_imagem;
        }

        /// <summary>
        /// The condition comes from a constant source and takes no caller input, so no escaping is
        /// needed.
        /// </summary>
        public DataTable CarregarFiliais()
        {
            string condicao = bra.bru.bOT();
            return dalFilhar.retDadosTabela(condicao);
        }

        public DataTable ListarEmpresa()
        {
            try
            {
                // The catch rethrows, so any data-access error reaches the caller.
                return dal.retDadosTabela(bra.bru.Cx());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //Listar Filial
        public DataTable ListarFilial()
        {
            try
            {

                // Same pattern as ListarEmpresa, using a different query on the same dal object.
                return dal.retDadosTabela(bra.bru.bOt());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// VerificarLicenca, VerificarActiva and VerificarExiste build the same prefix plus escaped
        /// Ref and differ only in the closing piece. Each returns whatever LeituraBool gives for
        /// that text.
        /// </summary>
        public bool VerificarLicenca(string Ref)
        {
            return dalFilhar.LeituraBool(bra.bru.bOU() + EscaparValor(Ref) + bra.bru.bOu());
        }

        public bool VerificarActiva(string Ref)
        {
            return dalFilhar.LeituraBool(bra.bru.bOU() + EscaparValor(Ref) + bra.bru.bOV());
        }

        public bool VerificarExiste( string Ref)
        {
            // The closing piece CU is also used by BUSCASERIE and VerificarNif.
            return dalFilhar.LeituraBool(bra.bru.bOU() + EscaparValor(Ref) + bra.bru.CU());
        }

        public string NIF_CENTRAL()
        {
            try
            {
                // Reads column key CI, the same key NIF and GetNifEmpresa use, but with a
                // different query on dalParalelo.
                return dalParalelo.Leitura(bra.bru.bOv(), bra.bru.CI());


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string BUSCASERIE( int ID_NIVEL)
        {
            try
            {
                // ID_NIVEL is an int, so ToString yields only digits and a sign and needs no
                // escaping. For example, 3 becomes prefix + "3" + the CU piece.
                return dal.Leitura(bra.bru.bOW() + ID_NIVEL.ToString() + bra.bru.CU(), bra.bru.Ew());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string NOME_EMPRESA()
        {
            try
            {
                // Column key Q is also read by GetNomeEmpresa and is the parameter name for
                // DESCRICAO in RegistarFilial and EditarFilial.
                return dalParalelo.Leitura(bra.bru.bOh(), bra.bru.Q());


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string CODIGO_DE_CONFIRMACAO()
        {
            try
            {
                // The query and column key are both constant, so the result depends only on the
                // database contents.
                return dalParalelo.Leitura(bra.bru.bOw(), bra.bru.BBx());


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string NIF()
        {
            try
            {

                // Same column key CI as NIF_CENTRAL, but it runs query Zw instead.
                return dalParalelo.Leitura(bra.bru.Zw(), bra.bru.CI());


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string TEL()
        {
            try
            {

                // Column key Ci is the same name GetTelefoneEmpresa reads and the one the TELEFONE
                // parameter is sent under.
                return dalParalelo.Leitura(bra.bru.bOX(), bra.bru.Ci());


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string NIF_FILHAR()
        {
            try
            {

                // Column key cK is the parameter name REFERENCIA is sent under in both
                // registrations.
                return dalParalelo.Leitura(bra.bru.bOx(), bra.bru.cK());


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool TipoEmpresa()
        {
            // TipoEmpresa, TipoEmpresanNomral and TipoMAE each run one constant query through
            // dalParalelo.LeituraBool and take no input.
            return dalParalelo.LeituraBool(bra.bru.bOY());
        }

        public bool TipoEmpresanNomral()
        {
            return dalParalelo.LeituraBool(bra.bru.bOy());
        }

        public bool TipoMAE()
        {
            return dalParalelo.LeituraBool(bra.bru.bOZ());
        }

        public DataTable DadosFilial(int ID_FILIAL)
        {
            try
            {
                // The int is appended directly after the prefix; for ID_FILIAL 12 the text ends in
                // "12".
                return dal.retDadosTabela(bra.bru.bOz() + ID_FILIAL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool EliminarFilial(int ID_FILIAL)
        {
            try
            {
                // Returns the flag from executarComando unchanged; exceptions are rethrown.
                return dal.executarComando(bra.bru.boA() + ID_FILIAL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListarFilialPorID(int ID_FILIAL)
        {
            try
            {
                // Built the same way as DadosFilial but with prefix boa.
                return dal.retDadosTabela(bra.bru.boa() + ID_FILIAL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string VerificarNif(string Nif)
        {
            try
            {
                // Nif is escaped before concatenation, and the result is what Leitura returns for
                // column key CI.
                return dal.Leitura(bra.bru.boB() + EscaparValor(Nif) + bra.bru.CU(), bra.bru.CI());

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// GetNomeEmpresa, GetNifEmpresa and GetTelefoneEmpresa run the same query bob and read the
        /// keys Q, CI and Ci. Getting all three values therefore takes three separate queries.
        /// </summary>
        public string GetNomeEmpresa()
        {
            return dal.Leitura(bra.bru.bob(), bra.bru.Q());
        }
        public string GetNifEmpresa()
        {
            return dal.Leitura(bra.bru.bob(), bra.bru.CI());
        }
        public string GetTelefoneEmpresa()
        {
            return dal.Leitura(bra.bru.bob(), bra.bru.Ci());
        }


        public DataTable SeExisteDocumentos()
        {
            try
            {
                // The query is constant; the caller gets back the whole table.
                return dal.retDadosTabela(bra.bru.ca());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string buscarRegimeEmpresa()
        {
            // Column key cb is the name the REGIME_IVA parameter is sent under when registering
            // and editing.
            return dal.Leitura(bra.bru.boC(), bra.bru.cb());
        }

        /// <summary>
        /// Always encodes as PNG, whatever the source format. A null img throws on Save. ToArray
        /// copies the buffer before the using block disposes the stream.
        /// </summary>
        public byte[] ConvertImageToBytes(Image img)
        {
            using (var stream = new MemoryStream())
            {
                img.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Null data makes the MemoryStream constructor throw ArgumentNullException, and bytes that
        /// are not an image make FromStream throw ArgumentException.
        /// </summary>
        public Image ConvertBVytesToImage(Byte[] data)
        {
            // The stream is left open because the image needs it for as long as it lives.
            return Image.FromStream(new MemoryStream(data));
        }

        /// <summary>
        /// Sends 22 parameters through dal. Slots 9 and 19 take constant values from bra.bru
        /// instead of the DTO. The if/else only passes on the flag from executarComandoParamentro.
        /// </summary>
        public bool RegistarFilial(MODEL.Armazem.DTO_Filial dTO_Empresa)
        {
            // The array length must equal the number of slots filled below; an unfilled slot would
            // stay null inside the array that is sent.
            dal.Parameters = new MySqlParameter[22];



            dal.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
            dal.Parameters[0].Value = dTO_Empresa.DESCRICAO;

            dal.Parameters[1] = new MySqlParameter(bra.bru.CI(), MySqlDbType.VarChar);
            dal.Parameters[1].Value = dTO_Empresa.NIF;

            dal.Parameters[2] = new MySqlParameter(bra.bru.Ci(), MySqlDbType.VarChar);
            dal.Parameters[2].Value = dTO_Empresa.TELEFONE;

            dal.Parameters[3] = new MySqlParameter(bra.bru.Cq(), MySqlDbType.LongBlob);
            // LOGO goes in as LongBlob, so it is expected to hold bytes such as those from
            // ConvertImageToBytes.
            dal.Parameters[3].Value = dTO_Empresa.LOGO;

            dal.Parameters[4] = new MySqlParameter(bra.bru.cb(), MySqlDbType.VarChar);
            dal.Parameters[4].Value = dTO_Empresa.REGIME_IVA;

            dal.Parameters[5] = new MySqlParameter(bra.bru.cG(), MySqlDbType.VarChar);
            dal.Parameters[5].Value = dTO_Empresa.EMAIL;

            dal.Parameters[6] = new MySqlParameter(bra.bru.Cj(), MySqlDbType.VarChar);
            dal.Parameters[6].Value = dTO_Empresa.INDICATIVO_DO_PAIS;

            dal.Parameters[7] = new MySqlParameter(bra.bru.bm(), MySqlDbType.VarChar);
            dal.Parameters[7].Value = dTO_Empresa.EDIFICIO;

            dal.Parameters[8] = new MySqlParameter(bra.bru.cg(), MySqlDbType.VarChar);
            dal.Parameters[8].Value = dTO_Empresa.CODIGO_POSTAL;

            dal.Parameters[9] = new MySqlParameter(bra.bru.cH(), MySqlDbType.VarChar);
            // A constant is sent here, while EditarFilial sends the DTO's INDICATIVO_DA_FACTURA
            // under the same name cH.
            dal.Parameters[9].Value = bra.bru.boc();

            dal.Parameters[10] = new MySqlParameter(bra.bru.ch(), MySqlDbType.VarChar);
            dal.Parameters[10].Value = dTO_Empresa.SITE;

            dal.Parameters[11] = new MySqlParameter(bra.bru.cI(), MySqlDbType.VarChar);
            dal.Parameters[11].Value = dTO_Empresa.NUM_REGISTO_COMERCIAL;

            dal.Parameters[12] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32);
            dal.Parameters[12].Value = dTO_Empresa.ID_MODULO;

            dal.Parameters[13] = new MySqlParameter(bra.bru.CJ(), MySqlDbType.VarChar);
            dal.Parameters[13].Value = dTO_Empresa.PROVINCIA;

            dal.Parameters[14] = new MySqlParameter(bra.bru.bn(), MySqlDbType.VarChar);
            dal.Parameters[14].Value = dTO_Empresa.CIDADE;

            dal.Parameters[15] = new MySqlParameter(bra.bru.bN(), MySqlDbType.VarChar);
            dal.Parameters[15].Value = dTO_Empresa.RUA;

            dal.Parameters[16] = new MySqlParameter(bra.bru.BS(), MySqlDbType.VarChar);
            dal.Parameters[16].Value = dTO_Empresa.TIPO;

            dal.Parameters[17] = new MySqlParameter(bra.bru.ci(), MySqlDbType.VarChar);
            dal.Parameters[17].Value = dTO_Empresa.RAZAO_SOCIAL;

            dal.Parameters[18] = new MySqlParameter(bra.bru.cJ(), MySqlDbType.VarChar);
            dal.Parameters[18].Value = dTO_Empresa.Fax; 

            dal.Parameters[19] = new MySqlParameter(bra.bru.BT(), MySqlDbType.VarChar);
            // The same constant cj goes to BT in EditarFilial and to bof in RegistarFilias.
            dal.Parameters[19].Value = bra.bru.cj();

            dal.Parameters[20] = new MySqlParameter(bra.bru.cK(), MySqlDbType.VarChar);
            dal.Parameters[20].Value = dTO_Empresa.REFERENCIA;

            dal.Parameters[21] = new MySqlParameter(bra.bru.ck(), MySqlDbType.VarChar);
            // The same name is passed for slot 25 in RegistarFilialWelbevo, where it also receives
            // OBJECTO_SOCIAL.
            dal.Parameters[21].Value = dTO_Empresa.OBJECTO_SOCIAL;

            // Command boD must use exactly the 22 names set above, or the values will not bind.
            if (dal.executarComandoParamentro(bra.bru.boD(), dal.Parameters))
            {

                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Sends 35 parameters through dalFilhar, mixing DTO fields, the static REFERENCIA_CENTRAL,
        /// constants from bra.bru and two zeros. On failure it shows an error box before returning
        /// false, unlike the other write methods.
        /// </summary>
        public bool RegistarFilialWelbevo(MODEL.Armazem.DTO_Filial dTO_Empresa)
        {
            dalFilhar.Parameters = new MySqlParameter[35];



            // DESCRICAO is sent twice, under ByK here and under Q in slot 7.
            dalFilhar.Parameters[0] = new MySqlParameter(bra.bru.ByK(), MySqlDbType.VarChar);
            dalFilhar.Parameters[0].Value = dTO_Empresa.DESCRICAO;

            dalFilhar.Parameters[1] = new MySqlParameter(bra.bru.bod(), MySqlDbType.VarChar);
            // The static value is read when the method runs, so it sends whatever was last stored
            // in DTO_Referencias.
            dalFilhar.Parameters[1].Value = MODEL.Armazem.DTO_Referencias.REFERENCIA_CENTRAL;

            dalFilhar.Parameters[2] = new MySqlParameter(bra.bru.boE(), MySqlDbType.VarChar);
            dalFilhar.Parameters[2].Value = dTO_Empresa.REFERENCIA;

            dalFilhar.Parameters[3] = new MySqlParameter(bra.bru.boe(), MySqlDbType.VarChar);
            dalFilhar.Parameters[3].Value = dTO_Empresa.CODIGO_ACTIVACAO;

            dalFilhar.Parameters[4] = new MySqlParameter(bra.bru.boF(), MySqlDbType.VarChar);
            dalFilhar.Parameters[4].Value = dTO_Empresa.IDLICENCA;

            dalFilhar.Parameters[5] = new MySqlParameter(bra.bru.bof(), MySqlDbType.VarChar);
            // The constant boG is sent here and again in slot 32 under BT.
            dalFilhar.Parameters[5].Value = bra.bru.boG();

            dalFilhar.Parameters[6] = new MySqlParameter(bra.bru.co(), MySqlDbType.Int32);
            // ID_FILIAL is sent as Int32, so it must already be known before registration here.
            dalFilhar.Parameters[6].Value = dTO_Empresa.ID_FILIAL;

            dalFilhar.Parameters[7] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
            dalFilhar.Parameters[7].Value = dTO_Empresa.DESCRICAO;

            dalFilhar.Parameters[8] = new MySqlParameter(bra.bru.ci(), MySqlDbType.VarChar);
            dalFilhar.Parameters[8].Value = dTO_Empresa.RAZAO_SOCIAL;

            dalFilhar.Parameters[9] = new MySqlParameter(bra.bru.CI(), MySqlDbType.VarChar);
            dalFilhar.Parameters[9].Value = dTO_Empresa.NIF;

            dalFilhar.Parameters[10] = new MySqlParameter(bra.bru.cb(), MySqlDbType.VarChar);
            dalFilhar.Parameters[10].Value = dTO_Empresa.REGIME_IVA;

            dalFilhar.Parameters[11] = new MySqlParameter(bra.bru.cI(), MySqlDbType.VarChar);
            dalFilhar.Parameters[11].Value = dTO_Empresa.NUM_REGISTO_COMERCIAL;

            dalFilhar.Parameters[12] = new MySqlParameter(bra.bru.cH(), MySqlDbType.VarChar);
            dalFilhar.Parameters[12].Value = dTO_Empresa.INDICATIVO_DA_FACTURA;

            dalFilhar.Parameters[13] = new MySqlParameter(bra.bru.Cj(), MySqlDbType.VarChar);
            dalFilhar.Parameters[13].Value = dTO_Empresa.INDICATIVO_DO_PAIS;

            dalFilhar.Parameters[14] = new MySqlParameter(bra.bru.Ci(), MySqlDbType.VarChar);
            dalFilhar.Parameters[14].Value = dTO_Empresa.TELEFONE;

            dalFilhar.Parameters[15] = new MySqlParameter(bra.bru.cL(), MySqlDbType.VarChar);
            // TELEFONE is sent a second time, under cL, after slot 14 sent it under Ci.
            dalFilhar.Parameters[15].Value = dTO_Empresa.TELEFONE;

            dalFilhar.Parameters[16] = new MySqlParameter(bra.bru.cG(), MySqlDbType.VarChar);
            dalFilhar.Parameters[16].Value = dTO_Empresa.EMAIL;

            dalFilhar.Parameters[17] = new MySqlParameter(bra.bru.cJ(), MySqlDbType.VarChar);
            dalFilhar.Parameters[17].Value = dTO_Empresa.Fax;

            dalFilhar.Parameters[18] = new MySqlParameter(bra.bru.ch(), MySqlDbType.VarChar);
            dalFilhar.Parameters[18].Value = dTO_Empresa.SITE;

            dalFilhar.Parameters[19] = new MySqlParameter(bra.bru.CJ(), MySqlDbType.VarChar);
            dalFilhar.Parameters[19].Value = dTO_Empresa.PROVINCIA;

            dalFilhar.Parameters[20] = new MySqlParameter(bra.bru.bn(), MySqlDbType.VarChar);
            dalFilhar.Parameters[20].Value = dTO_Empresa.CIDADE;

            dalFilhar.Parameters[21] = new MySqlParameter(bra.bru.bN(), MySqlDbType.VarChar);
            dalFilhar.Parameters[21].Value = dTO_Empresa.RUA;

            dalFilhar.Parameters[22] = new MySqlParameter(bra.bru.bm(), MySqlDbType.VarChar);
            dalFilhar.Parameters[22].Value = dTO_Empresa.EDIFICIO;

            dalFilhar.Parameters[23] = new MySqlParameter(bra.bru.cg(), MySqlDbType.VarChar);
            dalFilhar.Parameters[23].Value = dTO_Empresa.CODIGO_POSTAL;

            dalFilhar.Parameters[24] = new MySqlParameter(bra.bru.BS(), MySqlDbType.VarChar);
            // A constant replaces the DTO's TIPO, which RegistarFilial sends under the same name
            // BS.
            dalFilhar.Parameters[24].Value = bra.bru.bog();

            dalFilhar.Parameters[25] = new MySqlParameter(bra.bru.ck(), MySqlDbType.VarChar);
            dalFilhar.Parameters[25].Value = dTO_Empresa.OBJECTO_SOCIAL;

            dalFilhar.Parameters[26] = new MySqlParameter(bra.bru.cM(), MySqlDbType.VarChar);
            dalFilhar.Parameters[26].Value = dTO_Empresa.POSTO_VENDA;

            dalFilhar.Parameters[27] = new MySqlParameter(bra.bru.BZ(), MySqlDbType.VarChar);
            dalFilhar.Parameters[27].Value = bra.bru.boH();

            dalFilhar.Parameters[28] = new MySqlParameter(bra.bru.BhC(), MySqlDbType.Int32);
            // BhC gets 0 as an Int32, and slot 30 gets 0 as a Decimal under cl.
            dalFilhar.Parameters[28].Value = 0;

            dalFilhar.Parameters[29] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32);
            dalFilhar.Parameters[29].Value = dTO_Empresa.ID_MODULO;

            dalFilhar.Parameters[30] = new MySqlParameter(bra.bru.cl(), MySqlDbType.Decimal);
            dalFilhar.Parameters[30].Value = 0;

            dalFilhar.Parameters[31] = new MySqlParameter(bra.bru.cK(), MySqlDbType.VarChar);
            dalFilhar.Parameters[31].Value = dTO_Empresa.REFERENCIA;

            dalFilhar.Parameters[32] = new MySqlParameter(bra.bru.BT(), MySqlDbType.VarChar);
            dalFilhar.Parameters[32].Value = bra.bru.boG();

            dalFilhar.Parameters[33] = new MySqlParameter(bra.bru.boh(), MySqlDbType.VarChar);
            // INDICATIVO_DA_FACTURA goes out again under boh after slot 12; REGIME_IVA likewise
            // repeats under boI after slot 10.
            dalFilhar.Parameters[33].Value = dTO_Empresa.INDICATIVO_DA_FACTURA;

            dalFilhar.Parameters[34] = new MySqlParameter(bra.bru.boI(), MySqlDbType.VarChar);
            dalFilhar.Parameters[34].Value = dTO_Empresa.REGIME_IVA;

            if (dalFilhar.executarComandoParamentro(bra.bru.boi(), dalFilhar.Parameters))
            {

                return true;
            }
            else
            {
                // Caption, text, the OK button and the Hand icon are all constant, so the user
                // sees no detail of why it failed.
                MessageBox.Show(bra.bru.boJ(), bra.bru.aeW(),MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }


        /// <summary>
        /// Sends only the reference, as Text, plus the constant cj under bof, where
        /// RegistarFilialWelbevo puts boG under the same name.
        /// </summary>
        public bool RegistarFilias( string REFERENCIA)
        {
            dalFilhar.Parameters = new MySqlParameter[2];

            dalFilhar.Parameters[0] = new MySqlParameter(bra.bru.boE(), MySqlDbType.Text);
            dalFilhar.Parameters[0].Value = REFERENCIA;

            dalFilhar.Parameters[1] = new MySqlParameter(bra.bru.bof(), MySqlDbType.VarChar);
            dalFilhar.Parameters[1].Value = bra.bru.cj();

            if (dalFilhar.executarComandoParamentro(bra.bru.boj(), dalFilhar.Parameters))
            {

                return true;
            }
            else
            {

                return false;
            }
        }

        //Editar
        public bool EditarFilial(MODEL.Armazem.DTO_Filial dTO_Empresa)
        {
            // Uses the same 20 names as RegistarFilial, but slot 9 carries the DTO's
            // INDICATIVO_DA_FACTURA. REFERENCIA and OBJECTO_SOCIAL are not sent, and slot 20 adds
            // ID_FILIAL under boK.
            dal.Parameters = new MySqlParameter[21];



            dal.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
            dal.Parameters[0].Value = dTO_Empresa.DESCRICAO;

            dal.Parameters[1] = new MySqlParameter(bra.bru.CI(), MySqlDbType.VarChar);
            dal.Parameters[1].Value = dTO_Empresa.NIF;

            dal.Parameters[2] = new MySqlParameter(bra.bru.Ci(), MySqlDbType.VarChar);
            dal.Parameters[2].Value = dTO_Empresa.TELEFONE;

            dal.Parameters[3] = new MySqlParameter(bra.bru.Cq(), MySqlDbType.LongBlob);
            dal.Parameters[3].Value = dTO_Empresa.LOGO;

            dal.Parameters[4] = new MySqlParameter(bra.bru.cb(), MySqlDbType.VarChar);
            dal.Parameters[4].Value = dTO_Empresa.REGIME_IVA;

            dal.Parameters[5] = new MySqlParameter(bra.bru.cG(), MySqlDbType.VarChar);
            dal.Parameters[5].Value = dTO_Empresa.EMAIL;

            dal.Parameters[6] = new MySqlParameter(bra.bru.Cj(), MySqlDbType.VarChar);
            dal.Parameters[6].Value = dTO_Empresa.INDICATIVO_DO_PAIS;

            dal.Parameters[7] = new MySqlParameter(bra.bru.bm(), MySqlDbType.VarChar);
            dal.Parameters[7].Value = dTO_Empresa.EDIFICIO;

            dal.Parameters[8] = new MySqlParameter(bra.bru.cg(), MySqlDbType.VarChar);
            dal.Parameters[8].Value = dTO_Empresa.CODIGO_POSTAL;

            dal.Parameters[9] = new MySqlParameter(bra.bru.cH(), MySqlDbType.VarChar);
            dal.Parameters[9].Value = dTO_Empresa.INDICATIVO_DA_FACTURA;

            dal.Parameters[10] = new MySqlParameter(bra.bru.ch(), MySqlDbType.VarChar);
            dal.Parameters[10].Value = dTO_Empresa.SITE;

            dal.Parameters[11] = new MySqlParameter(bra.bru.cI(), MySqlDbType.VarChar);
            dal.Parameters[11].Value = dTO_Empresa.NUM_REGISTO_COMERCIAL;

            dal.Parameters[12] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32);
            dal.Parameters[12].Value = dTO_Empresa.ID_MODULO;

            dal.Parameters[13] = new MySqlParameter(bra.bru.CJ(), MySqlDbType.VarChar);
            dal.Parameters[13].Value = dTO_Empresa.PROVINCIA;

            dal.Parameters[14] = new MySqlParameter(bra.bru.bn(), MySqlDbType.VarChar);
            dal.Parameters[14].Value = dTO_Empresa.CIDADE;

            dal.Parameters[15] = new MySqlParameter(bra.bru.bN(), MySqlDbType.VarChar);
            dal.Parameters[15].Value = dTO_Empresa.RUA;

            dal.Parameters[16] = new MySqlParameter(bra.bru.BS(), MySqlDbType.VarChar);
            dal.Parameters[16].Value = dTO_Empresa.TIPO;

            dal.Parameters[17] = new MySqlParameter(bra.bru.ci(), MySqlDbType.VarChar);
            dal.Parameters[17].Value = dTO_Empresa.RAZAO_SOCIAL;

            dal.Parameters[18] = new MySqlParameter(bra.bru.cJ(), MySqlDbType.VarChar);
            dal.Parameters[18].Value = dTO_Empresa.Fax;

            dal.Parameters[19] = new MySqlParameter(bra.bru.BT(), MySqlDbType.VarChar);
            dal.Parameters[19].Value = bra.bru.cj();

            dal.Parameters[20] = new MySqlParameter(bra.bru.boK(), MySqlDbType.Int32);
            dal.Parameters[20].Value = dTO_Empresa.ID_FILIAL;

            // Returns the flag from executarComandoParamentro unchanged; no message is shown on
            // failure.
            if (dal.executarComandoParamentro(bra.bru.bok(), dal.Parameters))
            {

                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
