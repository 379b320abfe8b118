/*
 * Writes an entity's addresses, role rows (tecnico, plu_terciliazor, funcionario), current-account
 * balance changes and a deposit sales document to MySQL through the shared acessoDados object. It
 * also converts images to PNG bytes and back. Every database method builds a new
 * acessoDados.Parameters array and hands it to executarComandoParamentro, so that array is state
 * shared by all these methods, and each call overwrites it. Several inserts take the entity id
 * from GetLastID, the highest ID_ENTIDADE in entidade, so they attach to whichever entity was
 * inserted last. Balance reads and writes are limited to the module in DTO_configura.IDMUDULO.
 */
using BLL.Configuracao;
using DAL;
using MODEL.Comercial;
using MODEL.Configuracao;
using MODEL.Restaurante;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace BLL.Comercial
{
    public partial class BLL_Entidade
    {
        /// <summary>
        /// Inserts one address row and returns the result of executarComandoParamentro. Unlike
        /// AddMoradaPersonalizado, it never checks for an existing row, so calling it twice stores
        /// two addresses.
        /// </summary>
        public bool AddMorada(DTO_Morada dto)
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[6];
                acessoDados.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
                // Any id of 0 or less falls back to the highest entity id. For example, with
                // ID_ENTIDADE = 0 and a highest entidade id of 57, the address is stored under 57.
                if (dto.ID_ENTIDADE > 0)
                    acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;
                else
                    acessoDados.Parameters[0].Value = GetLastID();
                // The parameter is named NR_DOC but fills the MORADA column in the SQL below. The
                // appended space means a null MORADA, which string concatenation treats as empty,
                // is stored as " " instead of NULL.
                acessoDados.Parameters[1] = new MySqlParameter("NR_DOC", MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = dto.MORADA + " ";
                acessoDados.Parameters[2] = new MySqlParameter("EDIFICIO", MySqlDbType.VarChar);
                acessoDados.Parameters[2].Value = dto.EDIFICIO;
                acessoDados.Parameters[3] = new MySqlParameter("RUA", MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = dto.RUA;
                acessoDados.Parameters[4] = new MySqlParameter("CIDADE", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = dto.CIDADE;
                acessoDados.Parameters[5] = new MySqlParameter("CODIGO_POSTAL", MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = dto.CODIGO_POSTAL;
                return acessoDados.executarComandoParamentro("insert into morada (ID_ENTIDADE, MORADA, EDIFICIO, RUA, CIDADE,CODIGO_POSTAL) values(@ID_ENTIDADE, @NR_DOC, @EDIFICIO, @RUA, @CIDADE,@CODIGO_POSTAL )", acessoDados.Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Inserts or updates an address keyed by entity, city, street and building. It uses
        /// dto.ID_ENTIDADE exactly as given, with no GetLastID fallback.
        /// </summary>
        public bool AddMoradaPersonalizado(DTO_Morada dto)
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[6];
                acessoDados.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);

                acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;

                acessoDados.Parameters[1] = new MySqlParameter("NR_DOC", MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = dto.MORADA + " ";
                acessoDados.Parameters[2] = new MySqlParameter("EDIFICIO", MySqlDbType.VarChar);
                acessoDados.Parameters[2].Value = dto.EDIFICIO;
                acessoDados.Parameters[3] = new MySqlParameter("RUA", MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = dto.RUA;
                acessoDados.Parameters[4] = new MySqlParameter("CIDADE", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = dto.CIDADE;
                acessoDados.Parameters[5] = new MySqlParameter("CODIGO_POSTAL", MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = dto.CODIGO_POSTAL;
                // Finds the newest matching address id. Null city, street or building values are
                // compared as empty strings, and each value is escaped with
                // MySqlHelper.EscapeString because these values are pasted into the SQL text, not
                // bound as parameters.
                int max = acessoDados.LeituraInt("select Max(ID_MORADA) from morada where ID_ENTIDADE = " + dto.ID_ENTIDADE.ToString() + " and CIDADE = '" + MySqlHelper.EscapeString(dto.CIDADE ?? "") + "' AND RUA = '" + MySqlHelper.EscapeString(dto.RUA ?? "") + "' AND EDIFICIO = '" + MySqlHelper.EscapeString(dto.EDIFICIO ?? "") + "'", "Max(ID_MORADA)");
                // A positive id means a match was found, so that row is overwritten, including
                // MORADA and CODIGO_POSTAL. For example, a match on ID_MORADA 12 runs the update
                // "where ID_MORADA = 12". Any result of 0 or less falls through to the insert.
                if (max > 0)
                    return acessoDados.executarComandoParamentro("Update morada set ID_ENTIDADE=@ID_ENTIDADE, MORADA=@NR_DOC, EDIFICIO=@EDIFICIO, RUA=@RUA, CIDADE= @CIDADE,CODIGO_POSTAL=@CODIGO_POSTAL where ID_MORADA = " + max.ToString() + "", acessoDados.Parameters);
                // Reuses the same six parameters built above for the new row.
                return acessoDados.executarComandoParamentro("insert into morada (ID_ENTIDADE, MORADA, EDIFICIO, RUA, CIDADE,CODIGO_POSTAL) values(@ID_ENTIDADE, @NR_DOC, @EDIFICIO, @RUA, @CIDADE,@CODIGO_POSTAL )", acessoDados.Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Adds a tecnico row for the entity with the highest ID_ENTIDADE. It takes no input, so it
        /// only links to the intended entity when that entity was the last one inserted.
        /// </summary>
        public bool AddTecnico()
        {
            try
            {

                acessoDados.Parameters = new MySqlParameter[1];
                acessoDados.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = GetLastID();

                return acessoDados.executarComandoParamentro("insert into tecnico (ID_ENTIDADE) values(@ID_ENTIDADE)", acessoDados.Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same pattern as AddTecnico, writing to plu_terciliazor for the highest entity id.
        /// </summary>
        public bool AddTerciliazores()
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[1];
                acessoDados.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = GetLastID();
                return acessoDados.executarComandoParamentro("insert into plu_terciliazor (ID_ENTIDADE) values(@ID_ENTIDADE)", acessoDados.Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the largest ID_ENTIDADE from entidade. The second argument names the result column
        /// that LeituraInt reads, and it must match the select expression exactly.
        /// </summary>
        public int GetLastID()
        {
            try
            {
                return acessoDados.LeituraInt("SELECT Max(ID_ENTIDADE) FROM entidade", "Max(ID_ENTIDADE)");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Debits the entity's current account for the active module. It first loads the stored
        /// balance into dTO_Entidade.ContaCorrente, replacing whatever the caller put there. It
        /// then writes the balance minus DebitarContaCorrente. The dto keeps the balance from
        /// before the debit.
        /// </summary>
        public bool AlterarValorContaCorrente(DTO_Entidade dTO_Entidade)
        {
            dTO_Entidade.ContaCorrente = acessoDados.Leituradecimal("select CONTA_CORRENTE from id_modulo_conta_corrente WHERE ID_ENTIDADE = " + dTO_Entidade.ID_ENTIDADE.ToString() + " and ID_MODULO = " + DTO_configura.IDMUDULO.ToString(), "CONTA_CORRENTE");
            // A stored balance of 0 or less returns false and writes nothing. A positive balance
            // is debited without comparing it to the amount: 100 − 30 writes 70, but 20 − 30
            // writes −10.
            if (dTO_Entidade.ContaCorrente > 0)
            {
                
                acessoDados.Parameters = new MySqlParameter[2];
                acessoDados.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = dTO_Entidade.ID_ENTIDADE;

                acessoDados.Parameters[1] = new MySqlParameter("CONTA_CORRENTE", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = dTO_Entidade.ContaCorrente - dTO_Entidade.DebitarContaCorrente;
                return acessoDados.executarComandoParamentro("Update id_modulo_conta_corrente set CONTA_CORRENTE = @CONTA_CORRENTE where ID_ENTIDADE = @ID_ENTIDADE AND ID_MODULO =" + DTO_configura.IDMUDULO.ToString(), acessoDados.Parameters);


            }
            else
                return false;

        }

        /// <summary>
        /// Credits the account by DebitarContaCorrente. It adds the amount to
        /// dTO_Entidade.ContaCorrente as the caller supplied it, without reading the stored balance
        /// first, so the result is only right if that field already holds the current balance.
        /// </summary>
        public bool DepositoContaCorrenta(DTO_Entidade dTO_Entidade)
        {
            // An amount of 0 or less returns false and leaves both the dto and the database
            // unchanged.
            if (dTO_Entidade.DebitarContaCorrente > 0)
            {
                // Updates the dto in place, so the caller sees the new balance. For example, a
                // ContaCorrente of 70 plus a deposit of 50 writes and keeps 120.
                dTO_Entidade.ContaCorrente = dTO_Entidade.ContaCorrente + dTO_Entidade.DebitarContaCorrente;
                acessoDados.Parameters = new MySqlParameter[2];
                acessoDados.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = dTO_Entidade.ID_ENTIDADE;

                acessoDados.Parameters[1] = new MySqlParameter("CONTA_CORRENTE", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = dTO_Entidade.ContaCorrente;
                return acessoDados.executarComandoParamentro("Update id_modulo_conta_corrente set CONTA_CORRENTE = @CONTA_CORRENTE where ID_ENTIDADE = @ID_ENTIDADE AND ID_MODULO =" + DTO_configura.IDMUDULO.ToString(), acessoDados.Parameters);


            }
            else
                return false;

        }

        /// <summary>
        /// Inserts an employee row for the entity with the highest ID_ENTIDADE.
        /// DebitarContaCorrente is used as the opening current-account value.
        /// </summary>
        public bool AddFuncionario(DTO_Entidade dto)
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[5];
                acessoDados.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = GetLastID();

                acessoDados.Parameters[1] = new MySqlParameter("CONTA_CORRENTE", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = dto.DebitarContaCorrente;



                // The user id is fixed at 1 here and is not taken from the dto.
                acessoDados.Parameters[2] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = 1;

                acessoDados.Parameters[3] = new MySqlParameter("DEPARTAMENTO", MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = dto.DEPARTAMENTO;

                acessoDados.Parameters[4] = new MySqlParameter("ID_DEPARTAMENTO", MySqlDbType.Int32);
                acessoDados.Parameters[4].Value = dto.ID_DEPARTAMENTO;


                return acessoDados.executarComandoParamentro("insert into funcionario (ID_ENTIDADE, CONTA_CORRENTE, ID_UTILIZADOR, DEPARTAMENTO, ID_DEPARTAMENTO) values(@ID_ENTIDADE,@CONTA_CORRENTE, @ID_UTILIZADOR,  @DEPARTAMENTO, @ID_DEPARTAMENTO)", acessoDados.Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same insert as AddFuncionario, but it uses dto.ID_ENTIDADE, so it links to a given
        /// entity instead of the latest one.
        /// </summary>
        private bool AddFuncionarioExistente(DTO_Entidade dto)
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[5];
                acessoDados.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;

                acessoDados.Parameters[1] = new MySqlParameter("CONTA_CORRENTE", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = dto.DebitarContaCorrente;

                acessoDados.Parameters[2] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = 1;

                acessoDados.Parameters[3] = new MySqlParameter("DEPARTAMENTO", MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = dto.DEPARTAMENTO;

                acessoDados.Parameters[4] = new MySqlParameter("ID_DEPARTAMENTO", MySqlDbType.Int32);
                acessoDados.Parameters[4].Value = dto.ID_DEPARTAMENTO;


                return acessoDados.executarComandoParamentro("insert into funcionario (ID_ENTIDADE, CONTA_CORRENTE, ID_UTILIZADOR, DEPARTAMENTO, ID_DEPARTAMENTO) values(@ID_ENTIDADE, @CONTA_CORRENTE, @ID_UTILIZADOR,  @DEPARTAMENTO, @ID_DEPARTAMENTO)", acessoDados.Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Variant of AddFuncionario that leaves ID_DEPARTAMENTO out of the insert, so that column
        /// gets the table's default value.
        /// </summary>
        private bool AddFuncionarioSemDepartamento(DTO_Entidade dto)
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[4];
                acessoDados.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = GetLastID();

                acessoDados.Parameters[1] = new MySqlParameter("CONTA_CORRENTE", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = dto.DebitarContaCorrente;



                acessoDados.Parameters[2] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = 1;

                acessoDados.Parameters[3] = new MySqlParameter("DEPARTAMENTO", MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = dto.DEPARTAMENTO;


                return acessoDados.executarComandoParamentro("insert into funcionario (ID_ENTIDADE, CONTA_CORRENTE, ID_UTILIZADOR, DEPARTAMENTO) values(@ID_ENTIDADE, @CONTA_CORRENTE, @ID_UTILIZADOR, @DEPARTAMENTO)", acessoDados.Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Encodes the image as PNG in memory and returns the bytes.
        /// </summary>
        public byte[] ConvertImageToBytes(Image img)
        {
            try
            {
                using (var ms = new MemoryStream())
                {
                    // Any exception, including the NullReferenceException from a null img, is
                    // swallowed, and the method returns null.
                    img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    return ms.ToArray();
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Builds an Image from the stored bytes over a MemoryStream that stays open, as the image
        /// needs it for as long as it lives.
        /// </summary>
        public Image ConvertBVytesToImage(byte[] data)
        {
            // A null array makes the MemoryStream constructor throw ArgumentNullException. Bytes
            // that are not a readable image make Image.FromStream throw ArgumentException. Neither
            // is caught here.
            return Image.FromStream(new MemoryStream(data));
        }

        /// <summary>
        /// Records a deposit as a documento_venda row. The amount in DebitarContaCorrente goes into
        /// TOTAL, TOTAL_GERAL and CUSTO, with zero tax, discount, delivery and change. Customer
        /// fields come from the static ClienteFacturaDTO.
        /// </summary>
        public bool GerarDepositoDocumento(DTO_Entidade dto_Entidade)
        {
            try {
                List<MySqlParameter> p = new List<MySqlParameter>();
                string Codigo = dto_Entidade.CODIGO;

                acessoDados.Parameters = new MySqlParameter[30];
                acessoDados.Parameters[0] = new MySqlParameter("CODIGO", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = Codigo;
                acessoDados.Parameters[1] = new MySqlParameter("TIPO", MySqlDbType.LongText);
                acessoDados.Parameters[1].Value = dto_Entidade.TIPO;

                acessoDados.Parameters[2] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
                // The document's entity is ClienteFacturaDTO.CLIENTEID, not
                // dto_Entidade.ID_ENTIDADE. The customer must therefore already be set in that
                // static object.
                acessoDados.Parameters[2].Value = ClienteFacturaDTO.CLIENTEID;

                acessoDados.Parameters[3] = new MySqlParameter("TIPO_DOCUMENTO", MySqlDbType.LongText);
                acessoDados.Parameters[3].Value = "NA";


                acessoDados.Parameters[4] = new MySqlParameter("DATA_TRANSACAO", MySqlDbType.DateTime);
                acessoDados.Parameters[4].Value = dalSuporte.data_hora_BD();

                acessoDados.Parameters[5] = new MySqlParameter("DATA_REGISTO", MySqlDbType.DateTime);
                acessoDados.Parameters[5].Value = dalSuporte.data_hora_BD();

                acessoDados.Parameters[6] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                acessoDados.Parameters[6].Value = dto_Entidade.DebitarContaCorrente;

                acessoDados.Parameters[7] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                acessoDados.Parameters[7].Value = 0;

                acessoDados.Parameters[8] = new MySqlParameter("TOTAL_GERAL", MySqlDbType.Decimal);
                acessoDados.Parameters[8].Value = dto_Entidade.DebitarContaCorrente;

                acessoDados.Parameters[9] = new MySqlParameter("ENTREGA", MySqlDbType.Decimal);
                acessoDados.Parameters[9].Value = 0;

                acessoDados.Parameters[10] = new MySqlParameter("DESCONTO", MySqlDbType.Decimal);
                acessoDados.Parameters[10].Value = 0;

                acessoDados.Parameters[11] = new MySqlParameter("FORMA_PAGAMENTO", MySqlDbType.LongText);
                acessoDados.Parameters[11].Value = "NA";

                acessoDados.Parameters[12] = new MySqlParameter("ASSINATURA", MySqlDbType.LongText);
                // The signature is built from the document code, a zero amount, the database date
                // joined with the database date-time, and the database date. The deposit amount
                // itself is not part of the hash inputs.
                acessoDados.Parameters[12].Value = geradorHash.Hash(Codigo, 0, "0", dalSuporte.data_BD() + " " + dalSuporte.data_hora_BD(), dalSuporte.data_BD());

                acessoDados.Parameters[13] = new MySqlParameter("CHAVE", MySqlDbType.LongText);
                // The key column takes the static value from DAL_RSA at the time of the call.
                acessoDados.Parameters[13].Value = DAL.Configuracao.DAL_RSA.Sinplificarchave;

                acessoDados.Parameters[14] = new MySqlParameter("CAE", MySqlDbType.LongText);
                // CAE stores the same document code as CODIGO.
                acessoDados.Parameters[14].Value = Codigo;

                acessoDados.Parameters[15] = new MySqlParameter("DATA_ENTREGA", MySqlDbType.VarChar);
                acessoDados.Parameters[15].Value = dalSuporte.data_hora_BD();

                acessoDados.Parameters[16] = new MySqlParameter("CUSTO", MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = dto_Entidade.DebitarContaCorrente;

                acessoDados.Parameters[17] = new MySqlParameter("TROCO", MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = 0;


                acessoDados.Parameters[18] = new MySqlParameter("CATEGORIA", MySqlDbType.VarChar);
                acessoDados.Parameters[18].Value = "NA";

                acessoDados.Parameters[19] = new MySqlParameter("ENDERECO", MySqlDbType.VarChar);
                acessoDados.Parameters[19].Value = ClienteFacturaDTO.ENDERECO;

                acessoDados.Parameters[20] = new MySqlParameter("MUNICIPIO", MySqlDbType.VarChar);
                acessoDados.Parameters[20].Value = ClienteFacturaDTO.MUNICIPIO;

                acessoDados.Parameters[21] = new MySqlParameter("PAIS", MySqlDbType.VarChar);
                acessoDados.Parameters[21].Value = ClienteFacturaDTO.PAIS;

                acessoDados.Parameters[22] = new MySqlParameter("CLIENTE", MySqlDbType.VarChar);
                acessoDados.Parameters[22].Value = ClienteFacturaDTO.CLIENTE;

                acessoDados.Parameters[23] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                acessoDados.Parameters[23].Value = dto_Entidade.ID_UTILIZADOR;

                acessoDados.Parameters[24] = new MySqlParameter("NR_MESA", MySqlDbType.Int32);
                // Runs a separate query while the parameters are being built. It takes the table
                // number from venda_diario for this user, and a failure here is caught like a
                // failed insert.
                acessoDados.Parameters[24].Value = acessoDados.LeituraInt("SELECT NR_MESA FROM venda_diario WHERE ID_UTILIZADOR = " + dto_Entidade.ID_UTILIZADOR.ToString(), "NR_MESA");

                acessoDados.Parameters[25] = new MySqlParameter("SERVICO", MySqlDbType.VarChar);
                // SERVICO is stored as the literal text "TOTAL_GERAL", not as a value read from a
                // column.
                acessoDados.Parameters[25].Value = "TOTAL_GERAL";

                acessoDados.Parameters[26] = new MySqlParameter("CONTRIBUINTE", MySqlDbType.VarChar);
                acessoDados.Parameters[26].Value = ClienteFacturaDTO.CONTRIBUINTE;

                acessoDados.Parameters[27] = new MySqlParameter("ID_MODULO", MySqlDbType.Int32);
                acessoDados.Parameters[27].Value = DTO_configura.IDMUDULO;

                acessoDados.Parameters[28] = new MySqlParameter("CARTAO_CONSUMO", MySqlDbType.VarChar);
                acessoDados.Parameters[28].Value = universal_DTO.CartaoConsumo;

                acessoDados.Parameters[29] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
                acessoDados.Parameters[29].Value = dto_Entidade.DESCRICAO;
                // The boolean from executarComandoParamentro is not checked. The method reports
                // true whenever no exception occurs.
                acessoDados.executarComandoParamentro("INSERT INTO documento_venda(CODIGO , TIPO , ID_ENTIDADE, TIPO_DOCUMENTO,  DATA_TRANSACAO,  DATA_REGISTO ,  TOTAL  ,  IVA ,  TOTAL_GERAL ,  ENTREGA , DESCONTO ,  FORMA_PAGAMENTO  ,  ASSINATURA  , CHAVE  , CAE  , DATA_ENTREGA , CUSTO ,  TROCO,  CATEGORIA  , ENDERECO ,  MUNICIPIO ,  PAIS  , CLIENTE ,  ID_UTILIZADOR , NR_MESA , SERVICO, CONTRIBUINTE, ID_MODULO, CARTAO_CONSUMO, DESCRICAO) VALUES (@CODIGO ,  @TIPO ,  @ID_ENTIDADE , @TIPO_DOCUMENTO ,  @DATA_TRANSACAO ,  @DATA_REGISTO  ,  @TOTAL  ,  @IVA ,  @TOTAL_GERAL ,  @ENTREGA , @DESCONTO , @FORMA_PAGAMENTO  ,  @ASSINATURA  ,  @CHAVE ,  @CAE  , @DATA_ENTREGA , @CUSTO , @TROCO , @CATEGORIA ,  @ENDERECO ,  @MUNICIPIO  , @PAIS  , @CLIENTE ,  @ID_UTILIZADOR , @NR_MESA , @SERVICO, @CONTRIBUINTE, @ID_MODULO, @CARTAO_CONSUMO,@DESCRICAO)", acessoDados.Parameters);
                
                }
            catch
            {
                // Unlike the other methods in this class, which rethrow, any exception here is
                // turned into a false return.
                return false;

            }
            return true;
        }
        #region plu
        #endregion

    }
}
