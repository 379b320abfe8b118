/*
 * Stores, lists and deletes contract attachments, and turns an Image into PNG bytes. Writes bind
 * DTO_Anexo values as MySqlParameter entries on the shared connBD. The per-contract listing
 * instead splices an escaped contract number into the query text. Any picture passed to
 * ConvertImageToBytes is scaled to 200 by 200 before encoding.
 */
using DAL.Configuracao;
using MODEL.Contrato;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace BLL.Contrato
{
   public class BLL_Anexos
    {

        /// <summary>
        /// Each write replaces connBD.Parameters before running, so the array set by one call lasts
        /// only until the next call on this instance.
        /// </summary>
        DAL_create_BD connBD = new DAL_create_BD();

        /// <summary>
        /// Binds the image bytes as LongBlob, and the contract number and type as VarChar, then
        /// returns the bool from executarComandoParamentro.
        /// </summary>
        public  bool RegistarAnexos(DTO_Anexo dTO_Anexo)
        {
            connBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];

            connBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bF(), MySql.Data.MySqlClient.MySqlDbType.LongBlob);
            connBD.Parameters[0].Value = dTO_Anexo.IMAGEM;

            connBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aXt(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[1].Value = dTO_Anexo.NUMERO_CONTRATO;

            connBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BS(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[2].Value = dTO_Anexo.TIPO;

            if (connBD.executarComandoParamentro(bra.bru.aXU(), connBD.Parameters) == true)
            {

                return true;
            }

            return false;


        }

        public DataTable ListarContratos()
        {

            return connBD.retDadosTabela(bra.bru.aXu());
        }

       public DataTable ListarAnexosPoContrato( DTO_Anexo dTO_Anexo)
        {

            // Only the contract number is escaped; the aXV() and CU() pieces are joined around it
            // unchanged.
            return connBD.retDadosTabela(bra.bru.aXV() + EscaparSql(Convert.ToString(dTO_Anexo.NUMERO_CONTRATO))+ bra.bru.CU());
        }

        public bool DeliteAnexo(DTO_Anexo dTO_Anexo)
        {

            // The only bound value is the contract number, under the same aXt() name
            // RegistarAnexos gives it, so the command is keyed by contract number rather than by
            // any other attachment field.
            connBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
            connBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aXt(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[0].Value = dTO_Anexo.NUMERO_CONTRATO;

            if (connBD.executarComandoParamentro(bra.bru.aXv(), connBD.Parameters) == true )
            {

                return true;
            }

            return false;

        }




        /// <summary>
        /// new Bitmap(image, size) draws the picture scaled to exactly that size, without keeping
        /// its aspect ratio.
        /// </summary>
        public static Image resizeImage(Image imgToResize, Size size)
        {
            return new Bitmap(imgToResize, size);
        }



        public Image reduzir_Image_Size(Image img)
        {

            //1 - converter Image p/  bitmap
            Bitmap  bmp_In = new Bitmap(img);
          // An 800 by 400 picture comes out 200 by 200, so its width shrinks by four and its
          // height by two.
          return resizeImage(bmp_In, new Size(200,200));
        }



        public byte[] ConvertImageToBytes(Image img)
        {
            //1 - converter Image p/  bitmap
            Bitmap bmp_In = new Bitmap(img);
            Image imdd = reduzir_Image_Size(img);

            using (var stream = new MemoryStream())
            {
                imdd.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }


        private static string EscaparSql(string valor)
        {
            // Null stays null, which string concatenation then treats as empty; other text has
            // quotes and backslashes escaped by MySqlHelper.
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }


    }
}
