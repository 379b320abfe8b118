/*
 * Copies rows between a local database reached through dalLocal and a server database reached
 * through dalServidor. It runs a lookup on the target before each write and runs follow-up
 * commands only when that write succeeds. It also answers licence and timing checks from dates and
 * counts read on both sides. Many methods read or overwrite the static
 * DTO_Referencias.REFERENCIA_EMPRESA, so the value left by one call (ProdutoKanalzero,
 * ProdutoAlterraKanalzero, ProdutoServicoKanalzero, DocumentoVendas, Documento) decides which rows
 * later calls work on. The timing methods share DTO_DraroRixFilhar.AsyncBD, and all query texts
 * are concatenations of bra.bru members and row values.
 */
using BLL.Configuracoes;
using DAL.Configuracao;
using MODEL.Modulos;
using System;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;

namespace BLL.Modulo {
    /// <summary>
    /// Each instance owns its DAL objects, so the Parameters arrays set on dalLocal or dalServidor
    /// are shared by every method of one instance; each method that uses them assigns a new array
    /// before filling it rather than adding to the old one.
    /// </summary>
    public class BLL_ProdutoKanalZeroFiliais {

        /// <summary>
        /// Local database access. Its Parameters array is also filled in ProdutoAlterraKanalzero
        /// and EditarDocumentoEncomenta and then handed to dalServidor, so in those methods it only
        /// holds values for a server command.
        /// </summary>
        DAL_create_BD dalLocal = new DAL_create_BD();
        /// <summary>
        /// Server database access, used for the existence lookups, for the rows sent from the local
        /// side and for the licence and date reads.
        /// </summary>
        DAL_KanalZeroFilhar dalServidor = new DAL_KanalZeroFilhar();
        /// <summary>
        /// Supplies the date and date-time values used as timestamps in commands and, through
        /// Convert.ToDateTime, as the reference point in the licence and time comparisons.
        /// </summary>
        DAL_suporte dalSuporte = new DAL_suporte();
        DAL_criptografia dalCriptografia = new DAL_criptografia();
        /// <summary>
        /// Used only for verificarConnexaoInternet, which gates VerificarLicenca,
        /// VerificarDataScrinizationUpdate and RestarteTempo.
        /// </summary>
        BLL_Dados dados = new BLL_Dados();
        /// <summary>
        /// Picks only the length passed to alfanumericoAleatorio, from 10 to 98 characters because
        /// the upper bound of Random.Next is exclusive; the characters come from a separate Random
        /// created inside that method.
        /// </summary>
        Random aleatorio = new Random();

        /// <summary>
        /// Sends the local rows selected by ID_PRODUTO to the server and, after a successful write,
        /// copies five sets of related local rows for that id. The result depends only on the last
        /// local row: true when that row was already on the server or its write succeeded, false
        /// when its write failed or when the local query returned no rows. Example: two rows, the
        /// first written, the second absent from the server and its write failing, gives false.
        /// </summary>
        public bool ProdutoKanalzero(string ID_PRODUTO, string REFERENCIA_EMPRESA) {
            // Key of the row being written, taken from linha[bra.bru.BV()] only after a successful
            // write; it selects the five related sets.
            int Id_update = 0;
            // Reassigned on every loop pass, never accumulated, so earlier rows do not affect the
            // returned value.
            bool enviado = false;

            // Set before the loop because the lookup and the parameter list read the static field,
            // not the argument; the new value stays there for every later call in the program.
            MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA = REFERENCIA_EMPRESA;

            // The product id is appended to the query text as passed. A false result from one
            // row's write does not stop the next row, but any exception from the DAL calls leaves
            // the method.
            foreach (DataRow linha in dalLocal.retDadosTabela(bra.bru.aEo() + ID_PRODUTO).Rows) {

                // Existence lookup on the server, keyed by the current REFERENCIA_EMPRESA and the
                // row's linha[bra.bru.BV()] value.
                DataTable tab_ = dalServidor.retDadosTabela(bra.bru.aDO() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.aDo() + linha[bra.bru.BV()]);
                // A row already on the server counts as sent, so calling again for a product that
                // is already there returns true without writing anything.
                enviado = tab_.Rows.Count > 0;
                if (tab_.Rows.Count == 0) {

                    // Command text for the write. The parameters below are bound by name, so each
                    // name produced by a bra.bru member must match a placeholder in this text.
                    string sql = bra.bru.aEP();
                    // Most values are the raw column objects, so a DBNull column is sent as NULL.
                    // The exceptions are the fixed 1 under bra.bru.aEx(), the two static
                    // references, and linha[bra.bru.BV()] sent again under bra.bru.aeh().
                    MySql.Data.MySqlClient.MySqlParameter[] parans = {
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEp(),linha[bra.bru.aDp()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEQ(),linha[bra.bru.aCO()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEq(),linha[bra.bru.Q()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aER(),linha[bra.bru.BK()]), 
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEr(),linha[bra.bru.aU()]), 
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aES(),linha[bra.bru.Bj()]), 
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEs(),linha[bra.bru.BD()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aET(),linha[bra.bru.Bc()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEt(),linha[bra.bru.BF()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEU(),linha[bra.bru.BE()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEu(),linha[bra.bru.Bf()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEV(),linha[bra.bru.BG()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEv(),linha[bra.bru.Bg()]), 
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEW(),linha[bra.bru.BH()]), 
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEw(),linha[bra.bru.Bh()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEX(),linha[bra.bru.BI()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEx(),1),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEY(),linha[bra.bru.Bi()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEy(),linha[bra.bru.BS()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEZ(),linha[bra.bru.Bd()]), 
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEz(),linha[bra.bru.Bk()]), 
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aeA(),linha[bra.bru.BL()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aea(),linha[bra.bru.Bl()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aeB(),linha[bra.bru.BM()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aeb(),linha[bra.bru.Bm()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aeC(),linha[bra.bru.BN()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aec(),linha[bra.bru.Bn()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aeD(),linha[bra.bru.BO()]), 
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aed(),linha[bra.bru.BQ()]), 
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aeE(),linha[bra.bru.Bo()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aee(),linha[bra.bru.BP()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aeF(),linha[bra.bru.Be()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aef(),linha[bra.bru.Bp()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aeG(),linha[bra.bru.Bs()]),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aeg(),MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aeH(),MODEL.Armazem.DTO_Referencias.REFERENCIA_CENTRAL),
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aeh(),linha[bra.bru.BV()]), 
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aeI(),linha[bra.bru.BJ()]), 
                      new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aei(),linha[bra.bru.BC()]),

                    };
                    // Related rows are copied only when the server reports that the write
                    // succeeded; a false result leaves enviado false for this row.
                    if (dalServidor.executarComandoParamentro(sql, parans)) {

                        enviado = true;
                        // Convert.ToInt32 throws on DBNull or non-numeric text, so this column
                        // must hold a number for the copying to start; the exception leaves the
                        // method.
                        Id_update = Convert.ToInt32(linha[bra.bru.BV()]);

                        // Guard for all five copy loops. It checks only the first related set on
                        // the server, so once any matching row of that set exists, none of the
                        // five loops run again for this id, even for sets that were never copied.
                        DataTable produtoUnidade = dalServidor.retDadosTabela(bra.bru.aDt() + Id_update.ToString() + bra.bru.aDU() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU());
                        if (produtoUnidade.Rows.Count == 0) {

                            // Each related local row becomes one server command built from
                            // bra.bru.aDu(), the id and the row value. executarComando results are
                            // not checked, so a failed row does not stop the others.
                            foreach (DataRow linha9 in dalLocal.retDadosTabela(bra.bru.aDt() + Id_update.ToString()).Rows) {
                                dalServidor.executarComando(bra.bru.aDu() + Id_update.ToString() + bra.bru.ey() + linha9[bra.bru.bS()] + bra.bru.aDR() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.Dj());
                            }

                            // Second set: four values per row, all taken from linha10; Id_update
                            // only selects which local rows are read.
                            foreach (DataRow linha10 in dalLocal.retDadosTabela(bra.bru.aDV() + Id_update.ToString()).Rows) {
                                dalServidor.executarComando(bra.bru.aDu() + linha10[bra.bru.mN()] + bra.bru.ey() + linha10[bra.bru.BV()] + bra.bru.ey() + linha10[bra.bru.aDv()] + bra.bru.ey() + linha10[bra.bru.aDW()] + bra.bru.aDR() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.Dj());
                            }

                            // Third set uses the bra.bru.aDX() prefix, with bra.bru.abu() between
                            // its first two values, instead of bra.bru.aDu().
                            foreach (DataRow linha7 in dalLocal.retDadosTabela(bra.bru.aDw() + Id_update.ToString()).Rows) {
                                dalServidor.executarComando(bra.bru.aDX() + linha7[bra.bru.BM()] + bra.bru.abu() + linha7[bra.bru.BV()] + bra.bru.aDR() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.Dj());
                            }

                            // Fourth set sends two values per row, using the same prefix as the
                            // first two sets.
                            foreach (DataRow linha11 in dalLocal.retDadosTabela(bra.bru.aDx() + Id_update.ToString()).Rows) {
                                dalServidor.executarComando(bra.bru.aDu() + linha11[bra.bru.BV()] + bra.bru.ey() + linha11[bra.bru.aDY()] + bra.bru.aDR() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.Dj());
                            }

                            // Fifth set uses the bra.bru.aDX() prefix with four row values. Every
                            // set ends with REFERENCIA_EMPRESA and bra.bru.Dj(), so each copied
                            // row is tied to the same reference as the parent write.
                            foreach (DataRow linha12 in dalLocal.retDadosTabela(bra.bru.aDy() + Id_update.ToString()).Rows) {
                                dalServidor.executarComando(bra.bru.aDX() + linha12[bra.bru.Q()] + bra.bru.abu() + linha12[bra.bru.mN()] + bra.bru.ey() + linha12[bra.bru.BV()] + bra.bru.ey() + linha12[bra.bru.aDv()] + bra.bru.aDR() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.Dj());
                            }

                        }
                    }
                }
            }

            // False when the local query returned no rows, since enviado keeps its initial value.
            return enviado;
        }
        /// <summary>
        /// Returns the server's boolean read for a query built from CODIGO and
        /// Codigo_do_Certificado, both placed in the text as given.
        /// </summary>
        public bool VerificarCodigo(string CODIGO, string Codigo_do_Certificado) {
            return dalServidor.LeituraBool(bra.bru.aDZ() + CODIGO + bra.bru.aDz() + Codigo_do_Certificado + bra.bru.CU());
        }
        /// <summary>
        /// Works in the reverse direction of ProdutoKanalzero. It takes server rows for the current
        /// REFERENCIA_EMPRESA, writes each one whose server check comes back empty into the local
        /// database, copies its five related sets from the server, and then runs a server command
        /// for that row. It never sets REFERENCIA_EMPRESA, so it uses whatever an earlier call left
        /// there. It always returns true; command results only decide which follow-up steps run.
        /// </summary>
        public bool ProdutoKanalzerolocal() {
            // Local value read right after the local write. It drives the local check and replaces
            // the server key in the first related set.
            int idCompra = 0;
            int Id_update = 0;
            foreach (DataRow linha 
               in dalServidor.retDadosTabela(bra.bru.aeJ() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU()).Rows) {

                // This check also runs on the server, not locally. It uses the same bra.bru.aDO()
                // prefix as ProdutoKanalzero but is keyed by linha[bra.bru.adb()], placed between
                // bra.bru.adB() and bra.bru.adC().
                DataTable pro_ = dalServidor.retDadosTabela(bra.bru.aDO() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.adB() + linha[bra.bru.adb()] + bra.bru.adC());
                if (pro_.Rows.Count == 0) {

                    // Every value below goes through ToString(), so a DBNull column becomes an
                    // empty string instead of NULL, and the Int32, Decimal and Enum parameters
                    // receive text.
                    dalLocal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[38];

                    dalLocal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aDp(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalLocal.Parameters[0].Value = linha[bra.bru.aDp()].ToString();

                    dalLocal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aCO(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalLocal.Parameters[1].Value = linha[bra.bru.aCO()].ToString();

                    dalLocal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalLocal.Parameters[2].Value = linha[bra.bru.Q()].ToString();

                    dalLocal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BK(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[3].Value = linha[bra.bru.BK()].ToString();

                    dalLocal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[4].Value = linha[bra.bru.aU()].ToString();

                    dalLocal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BD(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[5].Value = linha[bra.bru.BD()].ToString();

                    dalLocal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bc(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[6].Value = linha[bra.bru.Bc()].ToString();

                    dalLocal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BF(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[7].Value = linha[bra.bru.BF()].ToString();

                    dalLocal.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BE(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[8].Value = linha[bra.bru.BE()].ToString();

                    dalLocal.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bf(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[9].Value = linha[bra.bru.Bf()].ToString();

                    dalLocal.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BG(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[10].Value = linha[bra.bru.BG()].ToString();

                    dalLocal.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bg(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[11].Value = linha[bra.bru.Bg()].ToString();

                    dalLocal.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BH(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[12].Value = linha[bra.bru.BH()].ToString();

                    dalLocal.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bh(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[13].Value = linha[bra.bru.Bh()].ToString();

                    dalLocal.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BI(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[14].Value = linha[bra.bru.BI()].ToString();

                    dalLocal.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.U(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[15].Value = linha[bra.bru.U()].ToString();

                    dalLocal.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bF(), MySql.Data.MySqlClient.MySqlDbType.LongBlob);
                    dalLocal.Parameters[16].Value = linha[bra.bru.bF()].ToString();

                    dalLocal.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bi(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[17].Value = linha[bra.bru.Bi()].ToString();

                    dalLocal.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bd(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[18].Value = linha[bra.bru.Bd()].ToString();

                    dalLocal.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bk(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[19].Value = linha[bra.bru.Bk()].ToString();

                    dalLocal.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BL(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[20].Value = linha[bra.bru.BL()].ToString();

                    dalLocal.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bl(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[21].Value = linha[bra.bru.Bl()].ToString();

                    dalLocal.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BM(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[22].Value = linha[bra.bru.BM()].ToString();

                    dalLocal.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bm(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[23].Value = linha[bra.bru.Bm()].ToString();

                    dalLocal.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BN(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[24].Value = linha[bra.bru.BN()].ToString();

                    dalLocal.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bn(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[25].Value = linha[bra.bru.Bn()].ToString();

                    dalLocal.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BO(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[26].Value = linha[bra.bru.BO()].ToString();

                    dalLocal.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BQ(), MySql.Data.MySqlClient.MySqlDbType.Enum);
                    dalLocal.Parameters[27].Value = linha[bra.bru.BQ()].ToString();

                    dalLocal.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bo(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[28].Value = linha[bra.bru.Bo()].ToString();

                    dalLocal.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BP(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[29].Value = linha[bra.bru.BP()].ToString();

                    dalLocal.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bp(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[30].Value = linha[bra.bru.Bp()].ToString();

                    dalLocal.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BS(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalLocal.Parameters[31].Value = linha[bra.bru.BS()].ToString();

                    dalLocal.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Be(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[32].Value = linha[bra.bru.Be()].ToString();

                    dalLocal.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bs(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[33].Value = linha[bra.bru.Bs()].ToString();

                    dalLocal.Parameters[34] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bj(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[34].Value = linha[bra.bru.Bj()].ToString();

                    dalLocal.Parameters[35] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BJ(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[35].Value = linha[bra.bru.BJ()].ToString();

                    dalLocal.Parameters[36] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BC(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalLocal.Parameters[36].Value = linha[bra.bru.BC()].ToString();

                    // Last parameter is named by bra.bru.adc() but takes the row's bra.bru.adb()
                    // value, the same key used for the server check and for the final server
                    // command.
                    dalLocal.Parameters[37] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.adc(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[37].Value = linha[bra.bru.adb()].ToString();

                    // Everything after this point runs only when the local write returns true.
                    if (dalLocal.executarComandoParamentro(bra.bru.adD(), dalLocal.Parameters)) {

                        // Server-side key, used to select the related rows on the server;
                        // Convert.ToInt32 throws if the column is not numeric.
                        Id_update = Convert.ToInt32(linha[bra.bru.adb()].ToString());

                        // Read from the local database after the write, and used both for the
                        // local check below and inside the first related set's command text.
                        idCompra = dalLocal.LeituraInt(bra.bru.@add(), bra.bru.aT());

                        DataTable produtoUnidade = dalLocal.retDadosTabela(bra.bru.aDt() + idCompra.ToString());
                        // Guard checks only the first local set for idCompra. If that set already
                        // has rows, none of the five sets are copied, but the server command after
                        // this block still runs.
                        if (produtoUnidade.Rows.Count == 0) {

                            // Server rows are filtered by the server key and REFERENCIA_EMPRESA.
                            // The local command text uses idCompra, ends with bra.bru.NI() and
                            // does not include the reference.
                            foreach (DataRow linha9 in dalServidor.retDadosTabela(bra.bru.aDt() + Id_update.ToString() + bra.bru.adE() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU()).Rows) {
                                dalLocal.executarComando(bra.bru.ade() + idCompra.ToString() + bra.bru.ey() + linha9[bra.bru.bS()] + bra.bru.NI());
                            }

                            // The second to fifth sets carry the values read from the server rows
                            // unchanged; only the first set is rewritten with idCompra.
                            foreach (DataRow linha10 in dalServidor.retDadosTabela(bra.bru.aDV() + Id_update.ToString() + bra.bru.adE() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU()).Rows) {
                                dalLocal.executarComando(bra.bru.ade() + linha10[bra.bru.mN()] + bra.bru.ey() + linha10[bra.bru.BV()] + bra.bru.ey() + linha10[bra.bru.aDv()] + bra.bru.ey() + linha10[bra.bru.aDW()] + bra.bru.NI());
                            }

                            foreach (DataRow linha7 in dalServidor.retDadosTabela(bra.bru.aDw() + Id_update.ToString() + bra.bru.adE() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU()).Rows) {
                                // Third and fifth sets use the bra.bru.adF() prefix where the
                                // others use bra.bru.ade(), the same split as aDX/aDu in
                                // ProdutoKanalzero.
                                dalLocal.executarComando(bra.bru.adF() + linha7[bra.bru.BM()] + bra.bru.abu() + linha7[bra.bru.BV()] + bra.bru.NI());
                            }

                            foreach (DataRow linha11 in dalServidor.retDadosTabela(bra.bru.aDx() + Id_update.ToString() + bra.bru.adE() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU()).Rows) {
                                dalLocal.executarComando(bra.bru.ade() + linha11[bra.bru.BV()] + bra.bru.ey() + linha11[bra.bru.aDY()] + bra.bru.NI());
                            }

                            foreach (DataRow linha12 in dalServidor.retDadosTabela(bra.bru.aDy() + Id_update.ToString() + bra.bru.adE() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU()).Rows) {
                                dalLocal.executarComando(bra.bru.adF() + linha12[bra.bru.Q()] + bra.bru.abu() + linha12[bra.bru.mN()] + bra.bru.ey() + linha12[bra.bru.BV()] + bra.bru.ey() + linha12[bra.bru.aDv()] + bra.bru.NI());
                            }
                        }

                        //Apagar a arverca diquele produto so no kanal zero 
                        dalServidor.executarComando(bra.bru.adf() + linha[bra.bru.adb()] + bra.bru.adG() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU());

                    }
                }
            }

            // True even when rows were skipped or commands failed; callers cannot tell from the
            // result whether anything was copied.
            return true;
        }

        /// <summary>
        /// Reads local rows for the current REFERENCIA_EMPRESA. For each row whose local check is
        /// empty, it runs a server command built from row values and both static references. On
        /// success it then runs a local command keyed by linha[bra.bru.adI()]. Both the source
        /// query and the check run on dalLocal, and the method always returns true.
        /// </summary>
        public bool ProdutoGTKanalzero() {
            foreach (DataRow linha 
               in dalLocal.retDadosTabela(bra.bru.adg() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU()).Rows) {

                // Local check keyed by linha[bra.bru.adI()], the same value that goes into the
                // local command after a successful server write.
                DataTable pro_ = dalLocal.retDadosTabela(bra.bru.adH() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.adh() + linha[bra.bru.adI()] + bra.bru.adi());
                if (pro_.Rows.Count == 0) {
                    //adiciona o produto gt no kanal zero 
                    if (dalServidor.executarComando(bra.bru.adJ() + linha[bra.bru.Q()] + bra.bru.abu() + linha[bra.bru.mN()] + bra.bru.ey() + linha[bra.bru.BV()] + bra.bru.aDR() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.DJ() + MODEL.Armazem.DTO_Referencias.REFERENCIA_CENTRAL + bra.bru.DJ() + linha[bra.bru.CP()] + bra.bru.Dj())) {
                        // Runs only after the server command returns true; if the server command
                        // fails, nothing changes locally for this row.
                        dalLocal.executarComando(bra.bru.adj() + linha[bra.bru.adI()]);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Server rows for the current REFERENCIA_EMPRESA. The catch only rethrows, so any
        /// exception reaches the caller.
        /// </summary>
        public DataTable ListarDocumentosEncomenda() {
            try {
                return dalServidor.retDadosTabela(bra.bru.adK() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.aej());
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// DOCUMENTO is escaped with MySqlHelper.EscapeString before it enters the query text. A
        /// null argument is turned into an empty string first, so the query still runs instead of
        /// throwing.
        /// </summary>
        public DataTable ItensEncomenda(string DOCUMENTO) {
            try {
                return dalServidor.retDadosTabela(bra.bru.adL() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DOCUMENTO ?? string.Empty) + bra.bru.CU());
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Server rows for Referencia_da_Filial, which is placed in the query text as passed;
        /// exceptions propagate to the caller.
        /// </summary>
        public DataTable DadosLicenca(string Referencia_da_Filial) {
            try {
                return dalServidor.retDadosTabela(bra.bru.adl() + Referencia_da_Filial + bra.bru.CU());
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Walks local rows from bra.bru.adM() and, for each row whose local check is empty, sends
        /// 13 row values to the server. It uses one command when the server lookup finds no row for
        /// that key and another when it does. On success it runs a local command, and in the second
        /// case also a server command. The last row processed leaves its reference in the static
        /// field, and the method always returns true.
        /// </summary>
        public bool ProdutoAlterraKanalzero() {

            foreach (DataRow linha in dalLocal.retDadosTabela(bra.bru.adM()).Rows) {

                // Set per row before the check, so the check, the server lookup and parameter 9
                // all use this row's reference; a DBNull value sets the field to an empty string.
                MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA = linha[bra.bru.adm()].ToString();

                // Local check keyed by linha[bra.bru.BV()] and the reference; only rows for which
                // it returns nothing are sent.
                if (dalLocal.retDadosTabela(bra.bru.adN() + linha[bra.bru.BV()] + bra.bru.ada() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.adn()).Rows.Count == 0) {

                    // Chooses the server command: bra.bru.ado() when this lookup is empty,
                    // bra.bru.adp() otherwise.
                    DataTable pro_ = dalServidor.retDadosTabela(bra.bru.adO() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.aDo() + linha[bra.bru.BV()]);
                    if (pro_.Rows.Count == 0) {
                        // Filled on dalLocal.Parameters but executed through dalServidor. The
                        // values are raw column objects, so DBNull is sent as NULL, unlike
                        // ProdutoKanalzerolocal, which sends ToString() text.
                        dalLocal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[13];

                        dalLocal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalLocal.Parameters[0].Value = linha[bra.bru.Q()];

                        dalLocal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dalLocal.Parameters[1].Value = linha[bra.bru.aU()];

                        dalLocal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BD(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalLocal.Parameters[2].Value = linha[bra.bru.BD()];

                        dalLocal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bc(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalLocal.Parameters[3].Value = linha[bra.bru.Bc()];

                        dalLocal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BF(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalLocal.Parameters[4].Value = linha[bra.bru.BF()];

                        dalLocal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BE(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalLocal.Parameters[5].Value = linha[bra.bru.BE()];

                        dalLocal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bi(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalLocal.Parameters[6].Value = linha[bra.bru.Bi()];

                        dalLocal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bd(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalLocal.Parameters[7].Value = linha[bra.bru.Bd()];

                        dalLocal.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bk(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalLocal.Parameters[8].Value = linha[bra.bru.Bk()];

                        dalLocal.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.adm(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalLocal.Parameters[9].Value = MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA;

                        dalLocal.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.adb(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        // Parameter named by bra.bru.adb() carries the row's bra.bru.BV() value,
                        // the same key used in both lookups.
                        dalLocal.Parameters[10].Value = linha[bra.bru.BV()];

                        dalLocal.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BC(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalLocal.Parameters[11].Value = linha[bra.bru.BC()];

                        dalLocal.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BJ(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dalLocal.Parameters[12].Value = linha[bra.bru.BJ()];

                        // The local command for this key and reference runs only after the server
                        // command succeeds.
                        if (dalServidor.executarComandoParamentro(bra.bru.ado(), dalLocal.Parameters)) {
                            //Apagar a arverca diquele produto so no kanal zero 
                            dalLocal.executarComando(bra.bru.adP() + linha[bra.bru.BV()] + bra.bru.ada() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU());
                        }
                    } else {
                        // Same 13 parameters as the first branch, written out as a separate copy;
                        // both lists have to be edited together to keep the two server commands
                        // receiving the same values.
                        dalLocal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[13];

                        dalLocal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalLocal.Parameters[0].Value = linha[bra.bru.Q()];

                        dalLocal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dalLocal.Parameters[1].Value = linha[bra.bru.aU()];

                        dalLocal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BD(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalLocal.Parameters[2].Value = linha[bra.bru.BD()];

                        dalLocal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bc(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalLocal.Parameters[3].Value = linha[bra.bru.Bc()];

                        dalLocal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BF(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalLocal.Parameters[4].Value = linha[bra.bru.BF()];

                        dalLocal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BE(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalLocal.Parameters[5].Value = linha[bra.bru.BE()];

                        dalLocal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bi(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalLocal.Parameters[6].Value = linha[bra.bru.Bi()];

                        dalLocal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bd(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalLocal.Parameters[7].Value = linha[bra.bru.Bd()];

                        dalLocal.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bk(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalLocal.Parameters[8].Value = linha[bra.bru.Bk()];

                        dalLocal.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.adm(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalLocal.Parameters[9].Value = MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA;

                        dalLocal.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.adb(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalLocal.Parameters[10].Value = linha[bra.bru.BV()];

                        dalLocal.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BC(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalLocal.Parameters[11].Value = linha[bra.bru.BC()];

                        dalLocal.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BJ(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dalLocal.Parameters[12].Value = linha[bra.bru.BJ()];

                        if (dalServidor.executarComandoParamentro(bra.bru.adp(), dalLocal.Parameters)) {
                            //Apagar a arverca diquele produto so no kanal zero 
                            dalLocal.executarComando(bra.bru.adP() + linha[bra.bru.BV()] + bra.bru.ada() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU());
                            // Extra server command keyed by the row and the reference. It runs
                            // only in this branch, after the local command, and its result is
                            // ignored.
                            dalServidor.executarComando(bra.bru.adQ() + linha[bra.bru.BV()] + bra.bru.adq() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU());
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Walks local rows from bra.bru.adR(), sets REFERENCIA_EMPRESA from each one, and for rows
        /// whose local check is empty hands the key to ProdutoKanalzero. Always returns true.
        /// </summary>
        public bool ProdutoServicoKanalzero() {

            foreach (DataRow linha in dalLocal.retDadosTabela(bra.bru.adR()).Rows) {

                MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA = linha[bra.bru.adm()].ToString();

                // Local check keyed by linha[bra.bru.BV()] and the reference. It uses the same
                // bra.bru.ada()/bra.bru.adn() pieces as ProdutoAlterraKanalzero with a different
                // prefix.
                if (dalLocal.retDadosTabela(bra.bru.adr() + linha[bra.bru.BV()] + bra.bru.ada() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.adn()).Rows.Count == 0) {

                    // ProdutoKanalzero also returns true when the key's last local row is already
                    // on the server, so the local command runs in that case too. The command is
                    // skipped when that row's write fails or when the local query for the key
                    // returns nothing.
                    if (ProdutoKanalzero(linha[bra.bru.BV()].ToString(), MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA))
                        dalLocal.executarComando(bra.bru.adS() + linha[bra.bru.BV()] + bra.bru.ada() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU());

                }
            }

            return true;
        }
        
        /// <summary>
        /// Runs one server command with three values: DOCUMENTO, the current database date-time
        /// from dalSuporte, and the fixed bra.bru.adT() value sent as an Enum parameter. The array
        /// is filled on dalLocal.Parameters but executed on the server. Returns the command's
        /// result, and exceptions are rethrown.
        /// </summary>
        public bool EditarDocumentoEncomenta(string DOCUMENTO) {
            try {
                dalLocal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];

                dalLocal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dd(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dalLocal.Parameters[0].Value = DOCUMENTO;

                dalLocal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.ads(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dalLocal.Parameters[1].Value = dalSuporte.data_E_hora_BD(); 

                dalLocal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.JU(), MySql.Data.MySqlClient.MySqlDbType.Enum);
                dalLocal.Parameters[2].Value = bra.bru.adT();

                return dalServidor.executarComandoParamentro(bra.bru.adt(), dalLocal.Parameters);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// For each local row from bra.bru.adU(), checks the server by its linha[bra.bru.adV()]
        /// value. When the check returns nothing, it sends every matching local row from
        /// bra.bru.adv() as a 14-value server command. Command results are ignored and the method
        /// always returns true.
        /// </summary>
        public bool EntraHistorico() {
            // Only the bra.bru.adV() value of each source row is used; it keys both the server
            // check and the per-key local query.
            foreach (DataRow linha in dalLocal.retDadosTabela(bra.bru.adU()).Rows) {
                DataTable pro_ = dalServidor.retDadosTabela(bra.bru.adu() + linha[bra.bru.adV()] + bra.bru.CU());
                if (pro_.Rows.Count == 0) {

                    // All local rows that share one bra.bru.adV() value are sent in the same pass.
                    foreach (DataRow linha13 in dalLocal.retDadosTabela(bra.bru.adv() + linha[bra.bru.adV()] + bra.bru.CU()).Rows) {

                        dalServidor.Parameters = new MySql.Data.MySqlClient.MySqlParameter[14];

                        dalServidor.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.L(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dalServidor.Parameters[0].Value = linha13[bra.bru.L()];

                        dalServidor.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.nZ(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[1].Value = linha13[bra.bru.nZ()];

                        dalServidor.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bd(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[2].Value = linha13[bra.bru.Bd()];

                        dalServidor.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BE(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[3].Value = linha13[bra.bru.BE()];

                        dalServidor.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.df(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[4].Value = linha13[bra.bru.df()];

                        dalServidor.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BV(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dalServidor.Parameters[5].Value = linha13[bra.bru.BV()];

                        dalServidor.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalServidor.Parameters[6].Value = linha13[bra.bru.Q()];

                        dalServidor.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.mN(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[7].Value = linha13[bra.bru.mN()];

                        dalServidor.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.adW(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[8].Value = linha13[bra.bru.adW()];

                        dalServidor.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.adw(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[9].Value = linha13[bra.bru.adw()];

                        dalServidor.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.JL(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        // Sends the value Utilizador reads locally for the row's bra.bru.U() id
                        // instead of the id itself, which costs one extra local query per row.
                        dalServidor.Parameters[10].Value = Utilizador(linha13[bra.bru.U()].ToString());

                        dalServidor.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bu(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
                        // Parameter named by bra.bru.bu() takes the row's bra.bru.adX() column.
                        dalServidor.Parameters[11].Value = linha13[bra.bru.adX()]; 

                        dalServidor.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.adx(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        // Reference comes from the static field, not from the row, so it is
                        // whatever an earlier call left there.
                        dalServidor.Parameters[12].Value = MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA;

                        dalServidor.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.adV(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalServidor.Parameters[13].Value = linha13[bra.bru.adV()];

                        // Empty body: a failed row is neither retried nor reported, and the loop
                        // moves on.
                        if (dalServidor.executarComandoParamentro(bra.bru.adY(), dalServidor.Parameters)) {
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the bra.bru.Do() field for ID_UTILIZADOR from the local database; the id is
        /// appended to the query text as passed.
        /// </summary>
        public string Utilizador(string ID_UTILIZADOR) {
            return dalLocal.Leitura(bra.bru.Dt() + ID_UTILIZADOR, bra.bru.Do());
        }

        /// <summary>
        /// Local rows for ID_PRODUTO. The int is appended directly to the query text, and
        /// exceptions are rethrown.
        /// </summary>
        public DataTable ProdLocal(int ID_PRODUTO) {
            try {
                return dalLocal.retDadosTabela(bra.bru.ady() + ID_PRODUTO);
            } catch (Exception ex) {
                throw ex;
            }

        }
        /// <summary>
        /// Returns the server DAL's connection result.
        /// </summary>
        public bool conectarserver() {
            return dalServidor.conectar();
        }
        /// <summary>
        /// Sends local rows from bra.bru.aeK() whose server lookup is empty, each followed by its
        /// child rows. Rows whose bra.bru.BS() text equals bra.bru.D(), bra.bru.d() or
        /// bra.bru.aek() are skipped. Parent values include the row's reference, the static
        /// REFERENCIA_CENTRAL, the current database date-time and a random string. Child rows are
        /// sent only after the parent command succeeds, their results are ignored, and the method
        /// always returns true.
        /// </summary>
        public bool DocumentoVendas() {
            int Id_update = 0;
            foreach (DataRow linha in dalLocal.retDadosTabela(bra.bru.aeK()).Rows) {
                // The three skip tests compare the text exactly, so any difference in case or
                // whitespace sends the row down the send branch.
                if (linha[bra.bru.BS()].ToString() == bra.bru.D()) {
                    Id_update = 0;
                } else if (linha[bra.bru.BS()].ToString() == bra.bru.d()) {
                    Id_update = 0;
                } else if (linha[bra.bru.BS()].ToString() == bra.bru.aek()) {
                    Id_update = 0;
                } else {
                    // Server lookup keyed by linha[bra.bru.dd()]; if it returns any row, this
                    // local row is left alone and the server copy is not updated.
                    DataTable pro_ = dalServidor.retDadosTabela(bra.bru.aEA() + linha[bra.bru.dd()] + bra.bru.CU());
                    if (pro_.Rows.Count == 0) {

                        dalServidor.Parameters = new MySql.Data.MySqlClient.MySqlParameter[34];

                        dalServidor.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dd(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalServidor.Parameters[0].Value = linha[bra.bru.dd()];

                        dalServidor.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BS(), MySql.Data.MySqlClient.MySqlDbType.LongText);
                        dalServidor.Parameters[1].Value = linha[bra.bru.BS()];

                        dalServidor.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dE(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dalServidor.Parameters[2].Value = linha[bra.bru.dE()];

                        dalServidor.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.de(), MySql.Data.MySqlClient.MySqlDbType.LongText);
                        dalServidor.Parameters[3].Value = linha[bra.bru.de()];

                        dalServidor.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Cn(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
                        dalServidor.Parameters[4].Value = linha[bra.bru.Cn()];

                        dalServidor.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dF(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
                        dalServidor.Parameters[5].Value = linha[bra.bru.dF()];

                        dalServidor.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[6].Value = linha[bra.bru.N()];

                        dalServidor.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bt(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[7].Value = linha[bra.bru.bt()];

                        dalServidor.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bU(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[8].Value = linha[bra.bru.bU()];

                        dalServidor.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.df(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[9].Value = linha[bra.bru.df()];

                        dalServidor.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dG(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[10].Value = linha[bra.bru.dG()];

                        dalServidor.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dg(), MySql.Data.MySqlClient.MySqlDbType.LongText);
                        dalServidor.Parameters[11].Value = linha[bra.bru.dg()];

                        dalServidor.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dH(), MySql.Data.MySqlClient.MySqlDbType.LongText);
                        dalServidor.Parameters[12].Value = linha[bra.bru.dH()];

                        dalServidor.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dI(), MySql.Data.MySqlClient.MySqlDbType.LongText);
                        dalServidor.Parameters[13].Value = linha[bra.bru.dI()];

                        dalServidor.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.di(), MySql.Data.MySqlClient.MySqlDbType.LongText);
                        dalServidor.Parameters[14].Value = linha[bra.bru.di()];

                        dalServidor.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aN(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalServidor.Parameters[15].Value = linha[bra.bru.aN()];

                        dalServidor.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dJ(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[16].Value = linha[bra.bru.dJ()];

                        dalServidor.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dj(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[17].Value = linha[bra.bru.dj()];

                        dalServidor.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dK(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        // Fixed bra.bru.Jg() value, not taken from the row.
                        dalServidor.Parameters[18].Value = bra.bru.Jg();

                        dalServidor.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.k(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalServidor.Parameters[19].Value = linha[bra.bru.k()];

                        dalServidor.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dk(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalServidor.Parameters[20].Value = linha[bra.bru.dk()];

                        dalServidor.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dL(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalServidor.Parameters[21].Value = linha[bra.bru.dL()];

                        dalServidor.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dl(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalServidor.Parameters[22].Value = linha[bra.bru.dl()];

                        dalServidor.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dM(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dalServidor.Parameters[23].Value = linha[bra.bru.dM()];

                        dalServidor.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.vq(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalServidor.Parameters[24].Value = linha[bra.bru.vq()];

                        dalServidor.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalServidor.Parameters[25].Value = linha[bra.bru.Q()];

                        dalServidor.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.@do(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalServidor.Parameters[26].Value = linha[bra.bru.@do()];

                        dalServidor.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dm(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dalServidor.Parameters[27].Value = linha[bra.bru.dm()];

                        dalServidor.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BP(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dalServidor.Parameters[28].Value = linha[bra.bru.BP()];

                        dalServidor.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bj(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dalServidor.Parameters[29].Value = linha[bra.bru.Bj()];

                        dalServidor.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.adm(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dalServidor.Parameters[30].Value = linha[bra.bru.adm()];
                        // REFERENCIA_EMPRESA changes only when the row value is non-empty. An
                        // empty or DBNull value keeps the previous reference, while parameter 30
                        // still gets the row's own value.
                        if (!string.IsNullOrEmpty(linha[bra.bru.adm()].ToString())) {
                            MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA = linha[bra.bru.adm()].ToString();
                        }

                        dalServidor.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEa(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        // Central reference comes from the static field and is the same for every
                        // row.
                        dalServidor.Parameters[31].Value = MODEL.Armazem.DTO_Referencias.REFERENCIA_CENTRAL;

                        dalServidor.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEB(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
                        dalServidor.Parameters[32].Value = dalSuporte.data_E_hora_BD();

                        dalServidor.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEb(), MySql.Data.MySqlClient.MySqlDbType.Text);
                        // String length is drawn from 10 to 98 by the shared aleatorio field.
                        dalServidor.Parameters[33].Value = alfanumericoAleatorio(aleatorio.Next(10, 99));

                        // Child rows are selected by the same linha[bra.bru.dd()] value and are
                        // read only when this command succeeds.
                        if (dalServidor.executarComandoParamentro(bra.bru.aEC(), dalServidor.Parameters)) {

                            foreach (DataRow linha13 in dalLocal.retDadosTabela(bra.bru.aEc() + linha[bra.bru.dd()] + bra.bru.CU()).Rows) {
                              
                                dalServidor.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12];
                                dalServidor.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.ft(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                                dalServidor.Parameters[0].Value = linha13[bra.bru.ft()];

                                dalServidor.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.et(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                                dalServidor.Parameters[1].Value = linha13[bra.bru.et()];

                                dalServidor.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.fu(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                                dalServidor.Parameters[2].Value = linha13[bra.bru.fu()];

                                dalServidor.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.CP(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                                dalServidor.Parameters[3].Value = linha13[bra.bru.CP()];

                                dalServidor.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dm(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                                // Fixed 0 instead of the child row's bra.bru.dm() value; parameter
                                // 11 is likewise fixed at 0.
                                dalServidor.Parameters[4].Value = 0;

                                dalServidor.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dM(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                                dalServidor.Parameters[5].Value = linha13[bra.bru.dM()];

                                dalServidor.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Cn(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
                                dalServidor.Parameters[6].Value = linha13[bra.bru.Cn()];

                                dalServidor.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                                dalServidor.Parameters[7].Value = linha13[bra.bru.N()];

                                dalServidor.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.df(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                                dalServidor.Parameters[8].Value = linha13[bra.bru.df()];

                                dalServidor.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.fV(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                                dalServidor.Parameters[9].Value = linha13[bra.bru.fV()];

                                dalServidor.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dG(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                                dalServidor.Parameters[10].Value = linha13[bra.bru.dG()];

                                dalServidor.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.fv(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                                dalServidor.Parameters[11].Value = 0;

                                // Result ignored: a failed child row does not stop the loop or
                                // change the return value.
                                if (dalServidor.executarComandoParamentro(bra.bru.aED(), dalServidor.Parameters)) { 
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Does the same parent/child send as DocumentoVendas, but over bra.bru.aeL() rows and
        /// without the bra.bru.BS() filter. After each child row command succeeds, it calls
        /// ProdutoKanalzero with the child's bra.bru.fu() value. Always returns true.
        /// </summary>
        public bool Documento() {
            int Id_update = 0;
            foreach (DataRow linha in dalLocal.retDadosTabela(bra.bru.aeL()).Rows) {
                // Uses the same lookup text and the same parent and child command texts as
                // DocumentoVendas.
                DataTable pro_ = dalServidor.retDadosTabela(bra.bru.aEA() + linha[bra.bru.dd()] + bra.bru.CU());
                if (pro_.Rows.Count == 0) {

                    dalServidor.Parameters = new MySql.Data.MySqlClient.MySqlParameter[34];

                    dalServidor.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dd(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalServidor.Parameters[0].Value = linha[bra.bru.dd()];

                    dalServidor.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BS(), MySql.Data.MySqlClient.MySqlDbType.LongText);
                    dalServidor.Parameters[1].Value = linha[bra.bru.BS()];

                    dalServidor.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dE(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalServidor.Parameters[2].Value = linha[bra.bru.dE()];

                    dalServidor.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.de(), MySql.Data.MySqlClient.MySqlDbType.LongText);
                    dalServidor.Parameters[3].Value = linha[bra.bru.de()];

                    dalServidor.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Cn(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
                    dalServidor.Parameters[4].Value = linha[bra.bru.Cn()];

                    dalServidor.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dF(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
                    dalServidor.Parameters[5].Value = linha[bra.bru.dF()];

                    dalServidor.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalServidor.Parameters[6].Value = linha[bra.bru.N()];

                    dalServidor.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bt(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalServidor.Parameters[7].Value = linha[bra.bru.bt()];

                    dalServidor.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bU(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalServidor.Parameters[8].Value = linha[bra.bru.bU()];

                    dalServidor.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.df(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalServidor.Parameters[9].Value = linha[bra.bru.df()];

                    dalServidor.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dG(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalServidor.Parameters[10].Value = linha[bra.bru.dG()];

                    dalServidor.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dg(), MySql.Data.MySqlClient.MySqlDbType.LongText);
                    dalServidor.Parameters[11].Value = linha[bra.bru.dg()];

                    dalServidor.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dH(), MySql.Data.MySqlClient.MySqlDbType.LongText);
                    dalServidor.Parameters[12].Value = linha[bra.bru.dH()];

                    dalServidor.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dI(), MySql.Data.MySqlClient.MySqlDbType.LongText);
                    dalServidor.Parameters[13].Value = linha[bra.bru.dI()];

                    dalServidor.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.di(), MySql.Data.MySqlClient.MySqlDbType.LongText);
                    dalServidor.Parameters[14].Value = linha[bra.bru.di()];

                    dalServidor.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aN(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalServidor.Parameters[15].Value = linha[bra.bru.aN()];

                    dalServidor.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dJ(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalServidor.Parameters[16].Value = linha[bra.bru.dJ()];

                    dalServidor.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dj(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalServidor.Parameters[17].Value = linha[bra.bru.dj()];

                    dalServidor.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dK(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalServidor.Parameters[18].Value = bra.bru.Jg();

                    dalServidor.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.k(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalServidor.Parameters[19].Value = linha[bra.bru.k()];

                    dalServidor.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dk(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalServidor.Parameters[20].Value = linha[bra.bru.dk()];

                    dalServidor.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dL(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalServidor.Parameters[21].Value = linha[bra.bru.dL()];

                    dalServidor.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dl(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalServidor.Parameters[22].Value = linha[bra.bru.dl()];

                    dalServidor.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dM(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalServidor.Parameters[23].Value = linha[bra.bru.dM()];

                    dalServidor.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.vq(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalServidor.Parameters[24].Value = linha[bra.bru.vq()];

                    dalServidor.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalServidor.Parameters[25].Value = linha[bra.bru.Q()];

                    dalServidor.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.@do(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalServidor.Parameters[26].Value = linha[bra.bru.@do()];

                    dalServidor.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dm(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalServidor.Parameters[27].Value = linha[bra.bru.dm()];

                    dalServidor.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BP(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalServidor.Parameters[28].Value = linha[bra.bru.BP()];

                    dalServidor.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bj(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalServidor.Parameters[29].Value = linha[bra.bru.Bj()];

                    dalServidor.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.adm(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalServidor.Parameters[30].Value = linha[bra.bru.adm()];
                    // Guard keeps an empty row reference from overwriting REFERENCIA_EMPRESA here.
                    // The ProdutoKanalzero call below passes the row value unconditionally,
                    // though, and that method assigns it to the static field, so an empty value
                    // still ends up there once a child row is sent.
                    if (!string.IsNullOrEmpty(linha[bra.bru.adm()].ToString())) {
                        MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA = linha[bra.bru.adm()].ToString();
                    }

                    dalServidor.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEa(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalServidor.Parameters[31].Value = MODEL.Armazem.DTO_Referencias.REFERENCIA_CENTRAL;

                    dalServidor.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEB(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
                    dalServidor.Parameters[32].Value = dalSuporte.data_E_hora_BD();

                    dalServidor.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEb(), MySql.Data.MySqlClient.MySqlDbType.Text);
                    dalServidor.Parameters[33].Value = alfanumericoAleatorio(aleatorio.Next(10, 99));

                    if (dalServidor.executarComandoParamentro(bra.bru.aEC(), dalServidor.Parameters)) {

                        foreach (DataRow linha13 in dalLocal.retDadosTabela(bra.bru.aEc() + linha[bra.bru.dd()] + bra.bru.CU()).Rows) {

                            dalServidor.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12];
                            dalServidor.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.ft(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            dalServidor.Parameters[0].Value = linha13[bra.bru.ft()];

                            dalServidor.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.et(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                            dalServidor.Parameters[1].Value = linha13[bra.bru.et()];

                            dalServidor.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.fu(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            dalServidor.Parameters[2].Value = linha13[bra.bru.fu()];

                            dalServidor.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.CP(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            dalServidor.Parameters[3].Value = linha13[bra.bru.CP()];

                            dalServidor.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dm(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                            dalServidor.Parameters[4].Value = 0;

                            dalServidor.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dM(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                            dalServidor.Parameters[5].Value = linha13[bra.bru.dM()];

                            dalServidor.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Cn(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
                            dalServidor.Parameters[6].Value = linha13[bra.bru.Cn()];

                            dalServidor.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                            dalServidor.Parameters[7].Value = linha13[bra.bru.N()];

                            dalServidor.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.df(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                            dalServidor.Parameters[8].Value = linha13[bra.bru.df()];

                            dalServidor.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.fV(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                            dalServidor.Parameters[9].Value = linha13[bra.bru.fV()];

                            dalServidor.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dG(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                            dalServidor.Parameters[10].Value = linha13[bra.bru.dG()];

                            dalServidor.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.fv(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                            dalServidor.Parameters[11].Value = 0;

                            // When a child row is sent, ProdutoKanalzero runs with the child's
                            // bra.bru.fu() value and the parent's row reference. Its result is
                            // ignored, and it resets REFERENCIA_EMPRESA to that reference.
                            if (dalServidor.executarComandoParamentro(bra.bru.aED(), dalServidor.Parameters)) {
                                //ir buscar produto kanalzero
                                ProdutoKanalzero(linha13[bra.bru.fu()].ToString(), linha[bra.bru.adm()].ToString());
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Builds a string of exactly tamanho characters, each chosen at random from the
        /// bra.bru.aEE() set: the set is repeated tamanho times and one character is picked from
        /// each copy. tamanho 0 gives an empty string; a negative value makes Enumerable.Repeat
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public string alfanumericoAleatorio(int tamanho) {
            string chars = bra.bru.aEE();
            // A fresh generator per call; the aleatorio field is not used for the characters.
            var random = new Random();
            var result = new string(
                        Enumerable.Repeat(chars, tamanho)
                                  .Select(s => s[random.Next(s.Length)])
                                  .ToArray());

            return result;
        }
        /// <summary>
        /// Works as the server-to-local counterpart of ProdutoAlterraKanalzero. For server rows of
        /// the current REFERENCIA_EMPRESA whose server check is empty, it writes 12 values locally
        /// and, on success, runs a server command keyed by the row and the reference. It never sets
        /// REFERENCIA_EMPRESA, and it always returns true.
        /// </summary>
        public bool ProdutoAlterraKanalzerolocal() {
            foreach (DataRow linha in dalServidor.retDadosTabela(bra.bru.adO() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU()).Rows) {

                // This check runs on the server with the suffix bra.bru.aEe() and no reference,
                // unlike the local check in ProdutoAlterraKanalzero.
                if (dalServidor.retDadosTabela(bra.bru.adN() + linha[bra.bru.BV()] + bra.bru.aEe()).Rows.Count == 0) {
                    dalLocal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12];

                    dalLocal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalLocal.Parameters[0].Value = linha[bra.bru.Q()];

                    dalLocal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[1].Value = linha[bra.bru.aU()];

                    dalLocal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BD(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[2].Value = linha[bra.bru.BD()];

                    dalLocal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bc(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[3].Value = linha[bra.bru.Bc()];

                    dalLocal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BF(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[4].Value = linha[bra.bru.BF()];

                    dalLocal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BE(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[5].Value = linha[bra.bru.BE()];

                    dalLocal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bi(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[6].Value = linha[bra.bru.Bi()];

                    dalLocal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bd(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[7].Value = linha[bra.bru.Bd()];

                    dalLocal.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bk(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalLocal.Parameters[8].Value = linha[bra.bru.Bk()];

                    // Parameter named by bra.bru.adc() takes the row's bra.bru.adb() value, as in
                    // ProdutoKanalzerolocal.
                    dalLocal.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.adc(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[9].Value = linha[bra.bru.adb()];

                    dalLocal.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BC(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // Only the last two values go through ToString(); the others are raw column
                    // objects, so DBNull stays NULL for them.
                    dalLocal.Parameters[10].Value = linha[bra.bru.BC()].ToString();

                    dalLocal.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BJ(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalLocal.Parameters[11].Value = linha[bra.bru.BJ()].ToString();
                    // The server command reuses the bra.bru.adP() prefix that
                    // ProdutoAlterraKanalzero runs on the local database, here against the server.
                    if (dalLocal.executarComandoParamentro(bra.bru.aEF(), dalLocal.Parameters)) { 
                        dalServidor.executarComando(bra.bru.adP() + linha[bra.bru.BV()] + bra.bru.ada() + MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA + bra.bru.CU());
                    }
                }
            }
            return true;
        }

         

        //-----licenca filiais-------
        public bool Licencafiliasi(MODEL.Modulos.DTO_Licenca licenca) {
            // Sends the eight licence fields to the server in one command and returns that
            // command's result. Parameter 4 is fixed at 1 although it is typed VarChar.
            dalServidor.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];

            dalServidor.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.xP(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalServidor.Parameters[0].Value = licenca.Nome_da_Empresa;

            dalServidor.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.CI(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalServidor.Parameters[1].Value = licenca.NIF_da_Empresa;

            dalServidor.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.zw(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalServidor.Parameters[2].Value = licenca.Data_de_Solicitacao;

            dalServidor.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEf(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalServidor.Parameters[3].Value = licenca.Data;

            dalServidor.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEG(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalServidor.Parameters[4].Value = 1;

            dalServidor.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.xO(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalServidor.Parameters[5].Value = licenca.Codigo_do_Parceiro;

            dalServidor.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEg(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalServidor.Parameters[6].Value = licenca.Parceiro;

            dalServidor.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aAa(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalServidor.Parameters[7].Value = licenca.Estado_da_Licenca;

            if (dalServidor.executarComandoParamentro(bra.bru.aEH(), dalServidor.Parameters)) {

                return true;
            } else return false;
        }

        /// <summary>
        /// True only when all three conditions hold: the local flag read by bra.bru.aEh() is false,
        /// the internet check passes, and the server date for REFERENCIA_ENCOMENDA is later than
        /// dalSuporte.data_BD(). Example: a stored date one day ahead gives true; the same day
        /// gives false because the comparison is strict.
        /// </summary>
        public bool VerificarLicenca() {
            // A true local flag returns false before any network or server call is made.
            if (dalLocal.LeituraBool(bra.bru.aEh())) {
                return false;
            } else {
                if (dados.verificarConnexaoInternet()) {
                    string data_Validade = dalServidor.Leitura(bra.bru.aEI() + MODEL.Armazem.DTO_Referencias.REFERENCIA_ENCOMENDA + bra.bru.aEi(), bra.bru.aEf());
                    // A value equal to bra.bru.R() yields false. Any other value goes through
                    // Convert.ToDateTime, which throws if the text cannot be parsed.
                    if (data_Validade != bra.bru.R()) {
                        if (Convert.ToDateTime(data_Validade) > Convert.ToDateTime(dalSuporte.data_BD()))
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Compares a server date for REFERENCIA_ENCOMENDA with the database date. If the server
        /// date is later, it returns true and leaves AsyncBD untouched. Otherwise it sets AsyncBD
        /// to the current database date-time plus 30 minutes and returns false. No internet check
        /// is made first.
        /// </summary>
        public bool VerificarTempo() {
            string Data_BD = dalServidor.Leitura(bra.bru.ael() + MODEL.Armazem.DTO_Referencias.REFERENCIA_ENCOMENDA + bra.bru.aEi(), bra.bru.aEf());
            if (Data_BD != bra.bru.R()) {
                if (Convert.ToDateTime(Data_BD) > Convert.ToDateTime(dalSuporte.data_BD()))
                    return true;
            }
            DateTime LocalBDData = Convert.ToDateTime(dalSuporte.data_E_hora_BD());
            // Example: a database time of 10:00 stores 10:30 in AsyncBD, formatted with
            // bra.bru.PT().
            LocalBDData = LocalBDData.AddMinutes(30);
            MODEL.Modulos.DTO_DraroRixFilhar.AsyncBD = LocalBDData.ToString(bra.bru.PT());
            return false;
        }
        /// <summary>
        /// Loads AsyncBD from the local bra.bru.aEJ() query. If that query has no rows, it runs a
        /// local command with the current database date and returns its result; otherwise it
        /// returns the local boolean read by bra.bru.aEk(). AsyncBD is read before the empty test,
        /// so with no rows it gets whatever Leitura returns for an empty result.
        /// </summary>
        public bool VerificarDataScrinization() {
            MODEL.Modulos.DTO_DraroRixFilhar.AsyncBD = dalLocal.Leitura(bra.bru.aEJ(), bra.bru.aEj());
            if (dalLocal.retDadosTabela(bra.bru.aEJ()).Rows.Count == 0)
                return dalLocal.executarComando(bra.bru.aEK() + dalSuporte.data_BD() + bra.bru.Dj());
            else
                return dalLocal.LeituraBool(bra.bru.aEk());
        }

        /// <summary>
        /// With internet, reads a local date and shifts it by a server-supplied amount, in hours or
        /// minutes depending on a server type value. It then writes the date back locally and
        /// stores it in AsyncBD. Returns true only when the local command succeeds, and false
        /// without internet, when the local date equals bra.bru.R(), or when the write fails.
        /// </summary>
        public bool VerificarDataScrinizationUpdate() {
            if (dados.verificarConnexaoInternet()) {

                string data_Local = dalLocal.Leitura(bra.bru.aEk(), bra.bru.aEj());
                string Tipo = dalServidor.Leitura(bra.bru.aEI() + MODEL.Armazem.DTO_Referencias.REFERENCIA_ENCOMENDA + bra.bru.aEL(), bra.bru.aEl());
                int Adicionar = dalServidor.LeituraInt(bra.bru.aEI() + MODEL.Armazem.DTO_Referencias.REFERENCIA_ENCOMENDA + bra.bru.aEL(), bra.bru.aEM());
                int idLocal = dalLocal.LeituraInt(bra.bru.aEk(), bra.bru.xV());
                if (data_Local != bra.bru.R()) {
                    // Type is compared trimmed and case-insensitively. A type matching neither
                    // bra.bru.aEm() nor bra.bru.aEN() leaves the date unchanged but still writes
                    // it back. Example: Adicionar 2 moves 10:00 to 12:00 in the first case and to
                    // 10:02 in the second; a negative amount moves it back.
                    if (Tipo.Trim().ToLower() == bra.bru.aEm().Trim().ToLower()) {
                        DateTime Data_conv = Convert.ToDateTime(data_Local);
                        Data_conv = Data_conv.AddHours(Adicionar);
                        // Plain ToString() uses the current culture, while the stored value below
                        // is formatted with bra.bru.PT(), so AsyncBD and the database value can
                        // differ in format.
                        data_Local = Data_conv.ToString();
                    } else if (Tipo.Trim().ToLower() == bra.bru.aEN().Trim().ToLower()) {
                        DateTime Data_conv = Convert.ToDateTime(data_Local);
                        Data_conv = Data_conv.AddMinutes(Adicionar);
                        data_Local = Data_conv.ToString();
                    }
                    dalLocal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];

                    // Size 38 is given alongside the DateTime type, and the value is the text
                    // produced by bra.bru.PT() formatting.
                    dalLocal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEj(), MySql.Data.MySqlClient.MySqlDbType.DateTime, 38);
                    dalLocal.Parameters[0].Value = Convert.ToDateTime(data_Local).ToString(bra.bru.PT());

                    dalLocal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.xV(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // Writes back to the row whose bra.bru.xV() value was read above, whereas
                    // RestarteTempo always uses 1.
                    dalLocal.Parameters[1].Value = idLocal;

                    // Assigned before the command runs, so AsyncBD holds the shifted value even if
                    // the write fails.
                    MODEL.Modulos.DTO_DraroRixFilhar.AsyncBD = data_Local;
                    if (dalLocal.executarComandoParamentro(bra.bru.aEn(), dalLocal.Parameters))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// With internet, sets the local date-time stored for bra.bru.xV() = 1 to
        /// dalSuporte.data_hora_BD() and copies it into AsyncBD. data_hora_BD() is called twice, so
        /// the two values come from separate calls. Returns the command's success, or false without
        /// internet.
        /// </summary>
        public bool RestarteTempo() {
            if (dados.verificarConnexaoInternet()) {
                dalLocal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];

                dalLocal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aEj(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
                dalLocal.Parameters[0].Value = dalSuporte.data_hora_BD();

                dalLocal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.xV(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                dalLocal.Parameters[1].Value = 1;

                // Assigned before the command, so AsyncBD changes even when the write fails.
                MODEL.Modulos.DTO_DraroRixFilhar.AsyncBD = dalSuporte.data_hora_BD();
                if (dalLocal.executarComandoParamentro(bra.bru.aEn(), dalLocal.Parameters))
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Reads the bra.bru.xV() value for REFERENCIA_ENCOMENDA from the server. Both return paths
        /// give the same value, including when it equals bra.bru.R(), so callers have to test for
        /// that themselves.
        /// </summary>
        public string idLicenca() {
            string id = dalServidor.Leitura(bra.bru.aEI() + MODEL.Armazem.DTO_Referencias.REFERENCIA_ENCOMENDA + bra.bru.aEi(), bra.bru.xV());
            if (id != bra.bru.R()) {
                return id;
            }

            return id;
        }

        //Conta o numero de Filas em MYSQL comparando com licenca se pode aderir mais filhas 
        public bool NdeFilias() {
            // True only when the allowed count read under bra.bru.aEG() is strictly greater than
            // the number of rows the server returns for REFERENCIA_ENCOMENDA. Example: a limit of
            // 3 with 2 rows gives true; with 3 rows it gives false.
            if (dalServidor.LeituraInt(bra.bru.aEI() + MODEL.Armazem.DTO_Referencias.REFERENCIA_ENCOMENDA + bra.bru.aEi(), bra.bru.aEG()) > dalServidor.retDadosTabela(bra.bru.aEO() + MODEL.Armazem.DTO_Referencias.REFERENCIA_ENCOMENDA + bra.bru.CU()).Rows.Count) {
                return true;
            }
            return false;
        }
    }
}
