/*
 * Reads and writes the company record in tb_empresa and answers small lookups for invoicing,
 * payments, shift, receipts, tax regime and road transport tax. It also converts logo images
 * between System.Drawing images and PNG bytes. Each instance owns one DAL_create_BD, and its
 * methods build SQL for it. Parameterised writes first fill the shared acessoDados.Parameters
 * array and then pass it to executarComandoParamentro. Some queries depend on static state that
 * other code sets beforehand: DTO_configura.IDMUDULO and ClienteFacturaDTO.IDTURNO.
 */
using BLL.Vendas;
using DAL.Configuracao;
using MODEL.Configuracao;
using MODEL.Utilitarios;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace BLL.Utilitarios
{
    public class BLL_Empresa
    {
        /// <summary>
        /// One DAL instance per BLL_Empresa. Its Parameters array is overwritten by each write
        /// method, so calls on the same instance must not overlap.
        /// </summary>
        private DAL_create_BD acessoDados = new DAL_create_BD();
        //LOGO NO CAIXA
        public PictureBox Ptb_imagem(PictureBox ptb_imagem)
        {
            try
            {
                // This uses the shared static connection rather than acessoDados. Open throws if that
                // connection is already open, and the catch below only closes it.
                DAL_create_BD.conexao_static.Open();
                MySqlCommand comandar = new MySqlCommand("SELECT * FROM tb_empresa;", DAL_create_BD.conexao_static);
                MySqlDataAdapter adaptador = new MySqlDataAdapter(comandar);
                DataSet dataset = new DataSet();
                adaptador.Fill(dataset, "tb_empresa");
                // Several rows are possible because the query has no WHERE. With rows, the logo of
                // the last row in result order is shown. With no rows, the PictureBox keeps its
                // current image.
                int linhas = dataset.Tables["tb_empresa"].Rows.Count;

                if (linhas > 0)
                {
                    byte[] MyData = new byte[0];

                    // If the logo column is DBNull the cast throws, and the catch leaves the image
                    // unchanged.
                    MyData = (byte[])dataset.Tables["tb_empresa"].Rows[linhas - 1]["logo"];
                    MemoryStream stream = new MemoryStream(MyData);
                    ptb_imagem.Image = Image.FromStream(stream);
                }
            }
            catch
            {
                DAL_create_BD.conexao_static.Close();
            }
            DAL_create_BD.conexao_static.Close();

            // The PictureBox passed in is returned, whether or not its image changed.
            return ptb_imagem;
        }

        //LOGO NA FACTURAÇÃO
        public DataTable buscarLogoEmpresa()
        {
            string selec = @"SELECT * FROM tb_empresa;";

            // Returns every column of every company row, including the logo blob, for the invoice
            // layout to read.
            return acessoDados.retDadosTabela(selec);
        }
        //FORMA DE PAGAMENTO 
        public DataTable formaPagamento(string CODIGO_DOCUMENTO)
        {
            // Lists each payment line of a document with its description, amount and exchange
            // rate. A null code is escaped as an empty string, which matches only documents whose
            // code is empty.
            string selec = "SELECT tb_documento_detalhes_pagamento.DESCRICAO, tb_documento_forma_pagamento.VALOR,tb_documento_forma_pagamento.CAMBIO, tb_documento_forma_pagamento.CODIGO_DOCUMENTO FROM tb_documento_forma_pagamento INNER JOIN tb_documento_detalhes_pagamento ON (tb_documento_forma_pagamento.ID_DETALHES_PAGAMENTO = tb_documento_detalhes_pagamento.ID_DETALHES_PAGAMENTO) WHERE CODIGO_DOCUMENTO = '" + MySqlHelper.EscapeString(CODIGO_DOCUMENTO ?? "") + "' ";

            return acessoDados.retDadosTabela(selec);
        }

        //TURNO
       
        public DataTable formaTurno()
        {
            // The shift id comes from the static ClienteFacturaDTO.IDTURNO, so it must be set
            // before this call. Being an int, it is concatenated without quotes.
            string selec = "SELECT start from tb_turno WHERE id_Turno = " + MODEL.Comercial.ClienteFacturaDTO.IDTURNO + "";

            return acessoDados.retDadosTabela(selec);
        }

        //DOCUMENTO ORIGEM
        public decimal VALORRECIBO(string RECIBO)
        {
            // Looks up the amount to pay of the sale receipt whose CODIGO equals the escaped
            // argument.
            string selec = "SELECT VALOR_PAGAR from tb_factura_recibo_venda WHERE CODIGO = '" + MySqlHelper.EscapeString(RECIBO ?? "") + "'";

            return acessoDados.Leituradecimal(selec, "0");
        }

        public string NordemDoc(string CODIGO)
        {
            // Returns q_venda of the receipt with this code as a string, read through Leitura by
            // column name.
            string selec = "SELECT q_venda from tb_factura_recibo_venda WHERE CODIGO = '" + MySqlHelper.EscapeString(CODIGO ?? "") + "'";

            return acessoDados.Leitura(selec, "q_venda");
        }

        public string ParceiroBrariro()
        {
            // The active configuration row for the current module decides the result. Otherwise a
            // fixed string of ten zeros is returned.
            if (acessoDados.LeituraBool(@"SELECT * FROM tb_configuracoes_sistema WHERE ID_MODULO='" + DTO_configura.IDMUDULO.ToString() + "' and IsActive=1"))
                return acessoDados.Leitura("SELECT * FROM tb_configuracoes_sistema WHERE ID_MODULO='" + DTO_configura.IDMUDULO.ToString() + "'", "CodigoBeneficiario");
            else
                return "0000000000";
        }
        public DataTable ListarEmpresa()
        {
            try
            {
                // Only the company with id 1 is listed, with just its regime id and name.
                string sql = @"SELECT ID_REGIME, nome FROM tb_empresa where id_Empresa=1";
                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        public string IDObjectosocial(string DESCRICAO)
        {
            // Reverse lookup from the social-object text to its id, returned as the string Leitura
            // gives.
            return acessoDados.Leitura("SELECT ID_OBJECTO_SOCIAL FROM tb_empresa_objecto_social WHERE OBJECTO_SOCIAL = '" + MySqlHelper.EscapeString(DESCRICAO ?? "") + "';", "ID_OBJECTO_SOCIAL");
        }

        public string IDORegime(string DESCRICAO)
        {
            // The same reverse lookup for the regime text, from tb_empresa_regime.
            return acessoDados.Leitura("SELECT ID_REGIME FROM tb_empresa_regime WHERE REGIME = '" + MySqlHelper.EscapeString(DESCRICAO ?? "") + "';", "ID_REGIME");

        }

        public DataTable ListarEmpresaFiliais(int ID_FILIAL)
        {
            try
            {
                // ID_FILIAL is an int, so it is placed in the SQL unquoted and needs no escaping.
                string sql = @"SELECT * FROM tb_empresa where ID_EMPRESA=" + ID_FILIAL + "";
                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        public string GetNomeEmpresa()
        {
            // The name, NIF and telephone getters each read one column of company 1 through the
            // same query.
            return acessoDados.Leitura("select * from tb_empresa where ID_EMPRESA=1","nome");
        }
        public string GetNifEmpresa()
        {
            return acessoDados.Leitura("select * from tb_empresa where ID_EMPRESA=1", "nif");
        }
        public string GetTelefoneEmpresa()
        {
            return acessoDados.Leitura("select * from tb_empresa where ID_EMPRESA=1", "telefone");
        }

   

        public DataTable SeExisteDocumentos()
        {
            try
            {
                // Returns the entity price rows of company 1. The caller decides what a non-empty
                // result means.
                return acessoDados.retDadosTabela("Select * from tb_epd_entidade_preco where tb_empresa_ID_EMPRESA=1");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string buscarRegimeEmpresa()
        {
            // The regime text is uppercased with the current culture before it is returned.
            return acessoDados.Leitura("SELECT * FROM tb_empresa", "REGIME_IVA").ToUpper();
        }
       
        public bool updateTransporte(int idImposto, int idMotivoIsencao)
        {
            // The company id is taken from the row flagged ATIVA = 1. The tax and exemption ids
            // are then written to that company's road transport tax row.
            int id_empresa = acessoDados.LeituraInt("Select ID_EMPRESA from TB_EMPRESA WHERE ATIVA = 1", "ID_EMPRESA");

            return acessoDados.executarComando("update tb_imposto_transporte_rodoviario set ID_TAX = " + idImposto + ", ID_TAX_EXEMPTION =  " + idMotivoIsencao + " WHERE ID_EMPRESA = " + id_empresa + "");
        }

        public int idImptTransporte()
        {
            return acessoDados.LeituraInt("select ID_IMPOSTO_TRANSPORTE_RODOVIARIO from TB_IMPOSTO_TRANSPORTE_RODOVIARIO", "IDTAX");
        }


        public int idMotivoTransporte()
        {
            return acessoDados.LeituraInt("select ID_IMPOSTO_TRANSPORTE_RODOVIARIO from TB_IMPOSTO_TRANSPORTE_RODOVIARIO", "ID_TAX_EXEMPTION");
        }



        /// <summary>
        /// TRANSFORMA SRC EM ARRAY DE BYTES
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public byte[] ConvertImageToBytes(System.Drawing.Image img)
        {
            // The image is first reduced to 200x200 and then encoded as PNG. For example, an
            // 800x400 logo becomes a 200x200 PNG byte array.
            var bitmap = new Bitmap(img);

            var finalImage = reduzir_Image_Size(img);

            using (var ms = new MemoryStream())
            {
                finalImage.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        private System.Drawing.Image SetImageDimensions(System.Drawing.Image image)
        {
            try
            {
                // The target is a fixed 240x240 box. Because both sides are equal, the portrait
                // swap below leaves the box unchanged.
                int width = 240;
                int height = 240;
                int dwidth = image.Width;
                int dheight = image.Height;

                if (dwidth < dheight)
                {
                    int temp = width;
                    width = height;
                    height = temp;
                }

                int destX = 0, destY = 0, destWidth = 0, destHeight = 0;
                float aspectSize = 0, heightRatio = 0, widthRatio = 0;

                widthRatio = (float)width / (float)dwidth;
                heightRatio = (float)height / (float)dheight;

                // The smaller ratio wins, so the whole image fits and the spare axis is centred.
                // For example, 480x240 gives widthRatio 0.5 and heightRatio 1. So aspect is 0.5,
                // destY = (240 - 120) / 2 = 60, and the image is drawn at 240x120.
                if (heightRatio < widthRatio)
                {
                    aspectSize = heightRatio;
                    // Portrait case: 240x480 gives aspect 0.5, destX = (240 - 120) / 2 = 60 and a
                    // 120x240 drawing.
                    destX = Convert.ToInt16((width - dwidth * aspectSize) / 2);
                }
                else
                {
                    aspectSize = widthRatio;
                    destY = Convert.ToInt16((height - dheight * aspectSize) / 2);
                }

                destWidth = (int)(dwidth * aspectSize);
                destHeight = (int)(dheight * aspectSize);

                Bitmap newImg = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                newImg.SetResolution(image.HorizontalResolution, image.VerticalResolution);

                Graphics gfx = Graphics.FromImage(newImg);
                // Areas the scaled image does not cover stay black, so letterboxing shows as black
                // bars.
                gfx.Clear(System.Drawing.Color.Black);
                gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;

                gfx.DrawImage(image, new System.Drawing.Rectangle(destX, destY, destWidth, destHeight), new System.Drawing.Rectangle(0, 0, dwidth, dheight), GraphicsUnit.Pixel);

                gfx.Dispose();
                // The source image is disposed here, so the caller must not use it after this
                // call.
                image.Dispose();

                return newImg;
            }
            catch
            {
                // Any failure while resizing or drawing yields null instead of an exception.
                return null;
            }
        }
        /// <summary>
        /// CONVERTE BYTES PARA IMAGEM
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public System.Drawing.Image ConvertBVytesToImage(byte[] data)
        {
            // The stream is left open because the image needs it for as long as it lives.
            return System.Drawing.Image.FromStream(new MemoryStream(data));
        }

        public static Image resizeImage(Image imgToResize, Size size)
        {
            // The Bitmap(Image, Size) constructor scales to exactly the given size without keeping
            // the aspect ratio.
            return new Bitmap(imgToResize, size);
        }
        public System.Drawing.Image reduzir_Image_Size(System.Drawing.Image img)
        {
            var bitmap = new Bitmap(img);

            // The input is copied to a Bitmap and then stretched to 200x200. A 400x200 image is
            // therefore squashed horizontally, not letterboxed.
            return resizeImage(bitmap, new Size(200, 200));
        }

        public bool UpdateIva()
        {
            // Only stock rows not yet on VAT id 1 are selected. After a successful update a row is
            // no longer selected, so each price is raised at most once. An empty result returns
            // true.
            foreach (DataRow row in acessoDados.retDadosTabela("select ID_STOCKS,ID_ARMAZEM,PRECO_CUSTO,ID_IVA_APLICAVEL from tb_stocks WHERE ID_IVA_APLICAVEL!=1;").Rows)
            {
                // A fresh parameter array is built for every row because the shared acessoDados.Parameters
                // is replaced on each pass. The names must match the @ placeholders in the UPDATE
                // below.
                acessoDados.Parameters = new MySqlParameter[4];
                acessoDados.Parameters[0] = new MySqlParameter("ID_IVA_APLICAVEL", MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = 1;
                acessoDados.Parameters[1] = new MySqlParameter("ID_STOCKS", MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = row["ID_STOCKS"].ToString();
                acessoDados.Parameters[2] = new MySqlParameter("ID_ARMAZEM", MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = row["ID_ARMAZEM"].ToString();
                acessoDados.Parameters[3] = new MySqlParameter("PRECO_CUSTO", MySqlDbType.Decimal);
                // The new cost is the old cost plus 14 percent. For example, 100 becomes 100 * 14
                // / 100 + 100 = 114.
                acessoDados.Parameters[3].Value = Convert.ToDecimal(row["PRECO_CUSTO"].ToString()) * new decimal(14) / new decimal(100) + Convert.ToDecimal(row["PRECO_CUSTO"].ToString()); ;


                if (!acessoDados.executarComandoParamentro("UPDATE tb_stocks SET ID_IVA_APLICAVEL = @ID_IVA_APLICAVEL, PRECO_CUSTO = @PRECO_CUSTO WHERE ID_STOCKS =@ID_STOCKS AND ID_ARMAZEM = @ID_ARMAZEM", acessoDados.Parameters))
                {
                    // It stops at the first failed update. Rows already updated keep their new VAT
                    // id and price, because this method does nothing to undo them.
                    return false;
                }
            }

            return true;
        }

        public DataTable inventario()
        {
            // Returns only the inventory ids from stock movement inventories.
            return acessoDados.retDadosTabela("select ID_INVENTARIO from tb_movimentacao_stocks_inventario");
        }
        public bool RegistarEmpresa(DTO_Empresa dTO_Empresa)
        {
            // The array length must equal the number of parameters set below. Adding a column
            // needs both a larger array and a matching placeholder in the INSERT.
            acessoDados.Parameters = new MySqlParameter[26];
            acessoDados.Parameters[0] = new MySqlParameter("nome", MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = dTO_Empresa.DESCRICAO;
            acessoDados.Parameters[1] = new MySqlParameter("nif", MySqlDbType.VarChar);
            acessoDados.Parameters[1].Value = dTO_Empresa.NIF;
            acessoDados.Parameters[2] = new MySqlParameter("telefone", MySqlDbType.VarChar);
            acessoDados.Parameters[2].Value = dTO_Empresa.TELEFONE;
            acessoDados.Parameters[3] = new MySqlParameter("LOGO", MySqlDbType.LongBlob);
            acessoDados.Parameters[3].Value = dTO_Empresa.LOGO;
            acessoDados.Parameters[4] = new MySqlParameter("REGIME_IVA", MySqlDbType.VarChar);
            acessoDados.Parameters[4].Value = dTO_Empresa.REGIME_IVA;
            acessoDados.Parameters[5] = new MySqlParameter("Email", MySqlDbType.VarChar);
            acessoDados.Parameters[5].Value = dTO_Empresa.EMAIL;
            acessoDados.Parameters[6] = new MySqlParameter("Indicativo_Do_Pais", MySqlDbType.VarChar);
            acessoDados.Parameters[6].Value = dTO_Empresa.INDICATIVO_DO_PAIS;
            acessoDados.Parameters[7] = new MySqlParameter("EDIFICIO", MySqlDbType.VarChar);
            acessoDados.Parameters[7].Value = dTO_Empresa.EDIFICIO;
            acessoDados.Parameters[8] = new MySqlParameter("CODIGO_POSTAL", MySqlDbType.VarChar);
            acessoDados.Parameters[8].Value = dTO_Empresa.CODIGO_POSTAL;
            acessoDados.Parameters[9] = new MySqlParameter("INDICATIVO_DA_FACTURA", MySqlDbType.VarChar);
            acessoDados.Parameters[9].Value = dTO_Empresa.INDICATIVO_DA_FACTURA;
            acessoDados.Parameters[10] = new MySqlParameter("SITE", MySqlDbType.VarChar);
            acessoDados.Parameters[10].Value = dTO_Empresa.SITE;
            acessoDados.Parameters[11] = new MySqlParameter("NUM_REGISTO_COMERCIAL", MySqlDbType.VarChar);
            acessoDados.Parameters[11].Value = dTO_Empresa.NUM_REGISTO_COMERCIAL;
            acessoDados.Parameters[12] = new MySqlParameter("ID_MODULO", MySqlDbType.Int32);
            acessoDados.Parameters[12].Value = dTO_Empresa.ID_MODULO;
            acessoDados.Parameters[13] = new MySqlParameter("PROVINCIA", MySqlDbType.VarChar);
            acessoDados.Parameters[13].Value = dTO_Empresa.PROVINCIA;
            acessoDados.Parameters[14] = new MySqlParameter("CIDADE", MySqlDbType.VarChar);
            acessoDados.Parameters[14].Value = dTO_Empresa.CIDADE;
            acessoDados.Parameters[15] = new MySqlParameter("RUA", MySqlDbType.VarChar);
            acessoDados.Parameters[15].Value = dTO_Empresa.RUA;
            acessoDados.Parameters[16] = new MySqlParameter("TIPO", MySqlDbType.VarChar);
            acessoDados.Parameters[16].Value = dTO_Empresa.TIPO;
            acessoDados.Parameters[17] = new MySqlParameter("RAZAO_SOCIAL", MySqlDbType.VarChar);
            acessoDados.Parameters[17].Value = dTO_Empresa.RAZAO_SOCIAL;
            acessoDados.Parameters[18] = new MySqlParameter("Fax", MySqlDbType.VarChar);
            acessoDados.Parameters[18].Value = dTO_Empresa.Fax;
            acessoDados.Parameters[19] = new MySqlParameter("IEC", MySqlDbType.VarChar);
            // IEC is always stored as the string "0", whatever the DTO holds.
            acessoDados.Parameters[19].Value = "0";
            acessoDados.Parameters[20] = new MySqlParameter("REFERENCIA", MySqlDbType.VarChar);
            acessoDados.Parameters[20].Value = dTO_Empresa.REFERENCIA;
            acessoDados.Parameters[21] = new MySqlParameter("OBJECTO_SOCIAL", MySqlDbType.VarChar);
            acessoDados.Parameters[21].Value = dTO_Empresa.OBJECTO_SOCIAL;
            acessoDados.Parameters[22] = new MySqlParameter("TELEFONE2", MySqlDbType.VarChar);
            acessoDados.Parameters[22].Value = dTO_Empresa.TELEFONE2;
            acessoDados.Parameters[23] = new MySqlParameter("TIPO_AGT", MySqlDbType.VarChar);
            acessoDados.Parameters[23].Value = dTO_Empresa.TIPO_AGT;
            acessoDados.Parameters[24] = new MySqlParameter("IVA_CATIVO", MySqlDbType.Decimal);
            acessoDados.Parameters[24].Value = dTO_Empresa.IVA_CATIVO;
            acessoDados.Parameters[25] = new MySqlParameter("POSTO_VENDA", MySqlDbType.VarChar);
            acessoDados.Parameters[25].Value = dTO_Empresa.POSTO_VENDA;

            if (acessoDados.executarComandoParamentro("INSERT INTO tb_empresa (nome,nif,telefone,logo,REGIME_IVA,Email,INDICATIVO_DO_PAIS,EDIFICIO,CODIGO_POSTAL,INDICATIVO_DA_FACTURA,SITE,NUM_REGISTO_COMERCIAL,ID_MODULO,PROVINCIA,CIDADE,RUA,TIPO,RAZAO_SOCIAL,Fax,IEC,REFERENCIA,OBJECTO_SOCIAL,TELEFONE2,TIPO_AGT,IVA_CATIVO,POSTO_VENDA)" +
                                  " VALUES (@nome,@nif,@telefone,@logo,@REGIME_IVA,@Email,@INDICATIVO_DO_PAIS,@EDIFICIO,@CODIGO_POSTAL,@INDICATIVO_DA_FACTURA,@SITE,@NUM_REGISTO_COMERCIAL,@ID_MODULO,@PROVINCIA,@CIDADE,@RUA,@TIPO,@RAZAO_SOCIAL,@Fax,@IEC,@REFERENCIA,@OBJECTO_SOCIAL,@TELEFONE2,@TIPO_AGT,@IVA_CATIVO,@POSTO_VENDA)", acessoDados.Parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool AlterarDadoEspecificoEmpresa(string coluna, string dado)
        {
            // There is no WHERE clause, so the value is written to every row of tb_empresa. The
            // column name is inserted as given and must be an existing column of tb_empresa. Only
            // the value is escaped.
            return acessoDados.executarComando("UPDATE tb_empresa SET " + coluna + "= '" + MySqlHelper.EscapeString(dado ?? "") + "';");
        }

        public bool EditarEmpresa(DTO_Empresa dTO_Empresa)
        {
            // Named parameters are bound by name, so their order here need not match the INSERT.
            // ID_EMPRESA selects the row that is updated.
            acessoDados.Parameters = new MySqlParameter[27];
            acessoDados.Parameters[0] = new MySqlParameter("nome", MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = dTO_Empresa.DESCRICAO;
            acessoDados.Parameters[1] = new MySqlParameter("nif", MySqlDbType.VarChar);
            acessoDados.Parameters[1].Value = dTO_Empresa.NIF;
            acessoDados.Parameters[2] = new MySqlParameter("telefone", MySqlDbType.VarChar);
            acessoDados.Parameters[2].Value = dTO_Empresa.TELEFONE;
            acessoDados.Parameters[3] = new MySqlParameter("LOGO", MySqlDbType.LongBlob);
            acessoDados.Parameters[3].Value = dTO_Empresa.LOGO;
            acessoDados.Parameters[4] = new MySqlParameter("REGIME_IVA", MySqlDbType.VarChar);
            acessoDados.Parameters[4].Value = dTO_Empresa.REGIME_IVA;
            acessoDados.Parameters[5] = new MySqlParameter("Email", MySqlDbType.VarChar);
            acessoDados.Parameters[5].Value = dTO_Empresa.EMAIL;
            acessoDados.Parameters[6] = new MySqlParameter("Indicativo_Do_Pais", MySqlDbType.VarChar);
            acessoDados.Parameters[6].Value = dTO_Empresa.INDICATIVO_DO_PAIS;
            acessoDados.Parameters[7] = new MySqlParameter("EDIFICIO", MySqlDbType.VarChar);
            acessoDados.Parameters[7].Value = dTO_Empresa.EDIFICIO;
            acessoDados.Parameters[8] = new MySqlParameter("CODIGO_POSTAL", MySqlDbType.VarChar);
            acessoDados.Parameters[8].Value = dTO_Empresa.CODIGO_POSTAL;
            acessoDados.Parameters[9] = new MySqlParameter("INDICATIVO_DA_FACTURA", MySqlDbType.VarChar);
            acessoDados.Parameters[9].Value = dTO_Empresa.INDICATIVO_DA_FACTURA;
            acessoDados.Parameters[10] = new MySqlParameter("SITE", MySqlDbType.VarChar);
            acessoDados.Parameters[10].Value = dTO_Empresa.SITE;
            acessoDados.Parameters[11] = new MySqlParameter("NUM_REGISTO_COMERCIAL", MySqlDbType.VarChar);
            acessoDados.Parameters[11].Value = dTO_Empresa.NUM_REGISTO_COMERCIAL;
            acessoDados.Parameters[12] = new MySqlParameter("ID_MODULO", MySqlDbType.Int32);
            acessoDados.Parameters[12].Value = dTO_Empresa.ID_MODULO;
            acessoDados.Parameters[13] = new MySqlParameter("PROVINCIA", MySqlDbType.VarChar);
            acessoDados.Parameters[13].Value = dTO_Empresa.PROVINCIA;
            acessoDados.Parameters[14] = new MySqlParameter("CIDADE", MySqlDbType.VarChar);
            acessoDados.Parameters[14].Value = dTO_Empresa.CIDADE;
            acessoDados.Parameters[15] = new MySqlParameter("RUA", MySqlDbType.VarChar);
            acessoDados.Parameters[15].Value = dTO_Empresa.RUA;
            acessoDados.Parameters[16] = new MySqlParameter("TIPO", MySqlDbType.VarChar);
            acessoDados.Parameters[16].Value = dTO_Empresa.TIPO;
            acessoDados.Parameters[17] = new MySqlParameter("RAZAO_SOCIAL", MySqlDbType.VarChar);
            acessoDados.Parameters[17].Value = dTO_Empresa.RAZAO_SOCIAL;
            acessoDados.Parameters[18] = new MySqlParameter("Fax", MySqlDbType.VarChar);
            acessoDados.Parameters[18].Value = dTO_Empresa.Fax;
            acessoDados.Parameters[19] = new MySqlParameter("IEC", MySqlDbType.VarChar);
            acessoDados.Parameters[19].Value = "0";
            acessoDados.Parameters[20] = new MySqlParameter("ID_EMPRESA", MySqlDbType.Int32);
            acessoDados.Parameters[20].Value = dTO_Empresa.ID_EMPRESA;
            acessoDados.Parameters[21] = new MySqlParameter("OBJECTO_SOCIAL", MySqlDbType.VarChar);
            acessoDados.Parameters[21].Value = dTO_Empresa.OBJECTO_SOCIAL;
            acessoDados.Parameters[22] = new MySqlParameter("REFERENCIA", MySqlDbType.VarChar);
            acessoDados.Parameters[22].Value = dTO_Empresa.REFERENCIA;
            acessoDados.Parameters[23] = new MySqlParameter("TELEFONE2", MySqlDbType.VarChar);
            acessoDados.Parameters[23].Value = dTO_Empresa.TELEFONE2;
            acessoDados.Parameters[24] = new MySqlParameter("IVA_CATIVO", MySqlDbType.Decimal);
            acessoDados.Parameters[24].Value = dTO_Empresa.IVA_CATIVO;
            acessoDados.Parameters[25] = new MySqlParameter("TIPO_AGT", MySqlDbType.VarChar);
            acessoDados.Parameters[25].Value = dTO_Empresa.TIPO_AGT;
            acessoDados.Parameters[26] = new MySqlParameter("POSTO_VENDA", MySqlDbType.VarChar);
            acessoDados.Parameters[26].Value = dTO_Empresa.POSTO_VENDA;

            // Only the row whose ID_EMPRESA equals the DTO's id is changed, and the result is
            // whatever executarComandoParamentro returns.
            if (acessoDados.executarComandoParamentro("UPDATE tb_empresa SET nome=@nome,nif=@nif,telefone=@telefone,logo=@logo,REGIME_IVA=@REGIME_IVA,Email=@Email,INDICATIVO_DO_PAIS=@INDICATIVO_DO_PAIS,EDIFICIO=@EDIFICIO,CODIGO_POSTAL=@CODIGO_POSTAL," +
                       "INDICATIVO_DA_FACTURA=@INDICATIVO_DA_FACTURA,SITE=@SITE,NUM_REGISTO_COMERCIAL=@NUM_REGISTO_COMERCIAL,ID_MODULO=@ID_MODULO,PROVINCIA=@PROVINCIA,CIDADE=@CIDADE,RUA=@RUA,TIPO=@TIPO,RAZAO_SOCIAL=@RAZAO_SOCIAL," +
                       "Fax=@Fax,IEC=@IEC,OBJECTO_SOCIAL=@OBJECTO_SOCIAL,TELEFONE2=@TELEFONE2,IVA_CATIVO=@IVA_CATIVO,TIPO_AGT=@TIPO_AGT,POSTO_VENDA=@POSTO_VENDA WHERE ID_EMPRESA=@ID_EMPRESA;", acessoDados.Parameters))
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
