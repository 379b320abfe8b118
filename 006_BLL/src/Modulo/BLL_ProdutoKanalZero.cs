/*
 * Copies products, their child records, product groups, orders, sales documents and history rows
 * between two data-access objects, cBd_create and cBd_creatE_KanalZero, and runs license and
 * timing checks against them. The sync methods share one pattern: read source rows from one
 * object, ask whether a matching row already exists, and write only when that lookup comes back
 * empty, often marking the source row afterwards. Several methods rewrite the static
 * DTO_Referencias.REFERENCIA_EMPRESA for each row, so later queries built from it depend on which
 * call ran last. The license and timing methods pass their results through the static
 * DTO_Kanal_ZeroFilhar.AsyncBD.
 */
using BLL.Configuracoes;
using DAL.Configuracao;
using MODEL.Armazem;
using MODEL.Configuracao;
using MODEL.Modulos;
using MySql.Data.MySqlClient;
using DTO_Kanal_ZeroFilhar = MODEL.Modulos.DTO_DraroRixFilhar;
using System;
using System.Data;
using System.Linq;

namespace BLL.Modulo
{
    /// <summary>
    /// An instance keeps its data-access and helper objects in fields, so every method on the same
    /// instance shares the Parameters arrays of cBd_create and cBd_creatE_KanalZero. Each method
    /// that uses parameters assigns a fresh array before filling it. Some build the array on one
    /// object and pass it to the other object's executarComandoParamentro.
    /// </summary>
    public class BLL_ProdutoKanalZero
    {
        // Criar as instâncias
        DAL_create_BD cBd_create = new DAL_create_BD();
        /// <summary>
        /// Second data-access object beside cBd_create. The sync methods read from one of the two
        /// and write to the other. Rows written here by the product exporters end with
        /// DTO_Referencias.REFERENCIA_EMPRESA in the command text.
        /// </summary>
        DAL_KanalZeroFilhar cBd_creatE_KanalZero = new DAL_KanalZeroFilhar();
        /// <summary>
        /// Supplies the current date and time strings (data_E_hora_BD, data_hora_BD, data_BD) that
        /// go into parameters and into the license date comparisons.
        /// </summary>
        DAL_suporte cSuporte = new DAL_suporte();
        DAL_criptografia cCriptografia = new DAL_criptografia();
        /// <summary>
        /// Used only for verificarConnexaoInternet. That check gates the remote reads in
        /// VerificarLicenca and the whole body of the three timing methods.
        /// </summary>
        BLL_Dados cDados = new BLL_Dados();
        /// <summary>
        /// Only picks the length passed to alfanumericoAleatorio. The characters themselves come
        /// from a separate Random created inside that method.
        /// </summary>
        Random cRandom = new Random();
        /// <summary>
        ///                                          
        /// Exportar o produto
        /// </summary>
        /// <param name="Idmodulo"></param>
        /// <param name="ID_PRODUTO"></param>
        /// <param name="REFERENCIA_EMPRESA"></param>
        /// <returns></returns>
        public bool ProdutoKanalzero(int Idmodulo,string ID_PRODUTO,string REFERENCIA_EMPRESA)
        {

            // Gets the exported row's BV value once its insert succeeds. It then keys the check
            // for existing child rows and all five child queries.
            int ID_ARMAZEM = 0;
            // Writes the company reference into the static DTO_Referencias, so it stays set after
            // this call returns. Every remote query and command below reads it from there, not
            // from the parameter.
            DTO_Referencias.REFERENCIA_EMPRESA = REFERENCIA_EMPRESA;
            // Source rows come from cBd_create through a query built from Idmodulo and ID_PRODUTO.
            // An empty result means nothing is exported, and the method still returns true.
            foreach (DataRow rowfilhar in cBd_create.retDadosTabela(clsTabelaBancoDeDados.aDN() + Idmodulo + clsTabelaBancoDeDados.aDn() + ID_PRODUTO).Rows)
            {
                // Asks the remote side for a row with this company reference and the source row's
                // BV value. Only an empty result lets the row be exported, which is what stops a
                // later run from re-sending a row the remote side already returns.
                DataTable TabelaFilhar = cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.aDO() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.aDo() + rowfilhar[clsTabelaBancoDeDados.BV()]);

                if (TabelaFilhar.Rows.Count == 0)
                {
                    // The insert is one command string built by concatenation: row values sit
                    // between fixed fragments from clsTabelaBancoDeDados in a set order. Five of
                    // the row values pass through MySqlHelper.EscapeString so embedded quotes do
                    // not end a literal early. The company and central references are added near
                    // the end. Reordering any piece changes which value lands where. Child rows
                    // are copied only when this command reports success.
                    if (cBd_creatE_KanalZero.executarComando(clsTabelaBancoDeDados.aDP() +MySqlHelper.EscapeString(rowfilhar[clsTabelaBancoDeDados.aDp()].ToString()) +clsTabelaBancoDeDados.DJ() + MySqlHelper.EscapeString(rowfilhar[clsTabelaBancoDeDados.aCO()].ToString())+ clsTabelaBancoDeDados.DJ() + MySqlHelper.EscapeString(rowfilhar[clsTabelaBancoDeDados.Q()].ToString())+ clsTabelaBancoDeDados.abu() + rowfilhar[clsTabelaBancoDeDados.BK()]+ clsTabelaBancoDeDados.aDQ() +rowfilhar[clsTabelaBancoDeDados.aU()] +clsTabelaBancoDeDados.aDq()+ Idmodulo+ clsTabelaBancoDeDados.aDR() + rowfilhar[clsTabelaBancoDeDados.BD()] + clsTabelaBancoDeDados.DJ() +  rowfilhar[clsTabelaBancoDeDados.Bc()] + clsTabelaBancoDeDados.aDr() + rowfilhar[clsTabelaBancoDeDados.BF()] + clsTabelaBancoDeDados.aDS() +rowfilhar[clsTabelaBancoDeDados.BE()]+clsTabelaBancoDeDados.iN() + rowfilhar[clsTabelaBancoDeDados.Bf()] + clsTabelaBancoDeDados.DJ() + rowfilhar[clsTabelaBancoDeDados.BG()]+clsTabelaBancoDeDados.Dk()  +rowfilhar[clsTabelaBancoDeDados.Bg()] + clsTabelaBancoDeDados.bM() +rowfilhar[clsTabelaBancoDeDados.BH()]+clsTabelaBancoDeDados.aDs()+rowfilhar[clsTabelaBancoDeDados.Bh()] + clsTabelaBancoDeDados.iN()+ rowfilhar[clsTabelaBancoDeDados.BI()]+clsTabelaBancoDeDados.Dk() +rowfilhar[clsTabelaBancoDeDados.U()]+clsTabelaBancoDeDados.aDR()+rowfilhar[clsTabelaBancoDeDados.Bi()]+clsTabelaBancoDeDados.iN()+MySqlHelper.EscapeString(rowfilhar[clsTabelaBancoDeDados.BS()].ToString())+clsTabelaBancoDeDados.iN()+rowfilhar[clsTabelaBancoDeDados.Bd()]+clsTabelaBancoDeDados.Dk()+rowfilhar[clsTabelaBancoDeDados.Bk()]+clsTabelaBancoDeDados.bM()+rowfilhar[clsTabelaBancoDeDados.BL()]+clsTabelaBancoDeDados.bM()+rowfilhar[clsTabelaBancoDeDados.Bl()]+clsTabelaBancoDeDados.bM()+rowfilhar[clsTabelaBancoDeDados.BM()]+clsTabelaBancoDeDados.bM() +rowfilhar[clsTabelaBancoDeDados.Bm()]+clsTabelaBancoDeDados.bM()+rowfilhar[clsTabelaBancoDeDados.BN()]+clsTabelaBancoDeDados.bM()+rowfilhar[clsTabelaBancoDeDados.Bn()]+clsTabelaBancoDeDados.bM() +rowfilhar[clsTabelaBancoDeDados.BO()]+clsTabelaBancoDeDados.aDR()+rowfilhar[clsTabelaBancoDeDados.BQ()]+clsTabelaBancoDeDados.Dk()+rowfilhar[clsTabelaBancoDeDados.Bo()]+clsTabelaBancoDeDados.bM()+rowfilhar[clsTabelaBancoDeDados.BP()]+clsTabelaBancoDeDados.aDT()+rowfilhar[clsTabelaBancoDeDados.Be()]+clsTabelaBancoDeDados.abu()+rowfilhar[clsTabelaBancoDeDados.Bp()]  +clsTabelaBancoDeDados.aDR() + rowfilhar[clsTabelaBancoDeDados.Bs()]+ clsTabelaBancoDeDados.DJ() + DTO_Referencias.REFERENCIA_EMPRESA +clsTabelaBancoDeDados.DJ()+ DTO_Referencias.REFERENCIA_CENTRAL+ clsTabelaBancoDeDados.abu()+rowfilhar[clsTabelaBancoDeDados.BV()]+clsTabelaBancoDeDados.ey() +rowfilhar[clsTabelaBancoDeDados.BJ()]+clsTabelaBancoDeDados.aDR()+MySqlHelper.EscapeString(rowfilhar[clsTabelaBancoDeDados.BC()].ToString())+clsTabelaBancoDeDados.Dj()))
                    {
                        // Convert.ToInt32 throws if the BV value is null or not numeric. That ends
                        // the whole loop with an exception, and rows already exported earlier in
                        // the loop stay exported.
                        ID_ARMAZEM = Convert.ToInt32(rowfilhar[clsTabelaBancoDeDados.BV()]);
                            // Child rows are copied only when the remote side has none for this
                            // ID_ARMAZEM and company. If any exist, all five child groups are
                            // skipped together rather than merged.
                            if (cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.aDt() + ID_ARMAZEM + clsTabelaBancoDeDados.aDU() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU()).Rows.Count == 0)
                            {
                                // Each of the five loops reads child rows from cBd_create by
                                // ID_ARMAZEM and sends one remote command per row, ending with the
                                // company reference. The loops run in a fixed order, and each
                                // moves on to its next row whatever the previous command returned.
                                foreach (DataRow rowsubfamilia in cBd_create.retDadosTabela(clsTabelaBancoDeDados.aDt() + ID_ARMAZEM).Rows)
                                {
                                    // This first group is the only one that writes ID_ARMAZEM
                                    // itself into the command, followed by the child row's bS
                                    // value.
                                    cBd_creatE_KanalZero.executarComando(clsTabelaBancoDeDados.aDu() + ID_ARMAZEM + clsTabelaBancoDeDados.ey()+ rowsubfamilia[clsTabelaBancoDeDados.bS()] + clsTabelaBancoDeDados.aDR() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.Dj());
                                }
                            // Carries four values from the child row (mN, BV, aDv, aDW).
                            // ID_ARMAZEM only selects these rows and is not written into the
                            // command.
                            foreach (DataRow row in cBd_create.retDadosTabela(clsTabelaBancoDeDados.aDV() + ID_ARMAZEM).Rows)
                                {
                                    cBd_creatE_KanalZero.executarComando(clsTabelaBancoDeDados.aDu() + row[clsTabelaBancoDeDados.mN()] + clsTabelaBancoDeDados.ey() + row[clsTabelaBancoDeDados.BV()] + clsTabelaBancoDeDados.ey() + row[clsTabelaBancoDeDados.aDv()] + clsTabelaBancoDeDados.ey() + row[clsTabelaBancoDeDados.aDW()] + clsTabelaBancoDeDados.aDR() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.Dj());
                                }
                            // The dimension and image groups use the aDX prefix, while the other
                            // three use aDu. The import in ProdutoKanalzerolocal mirrors this
                            // split with adF and ade.
                            foreach (DataRow rowdimensoes in cBd_create.retDadosTabela(clsTabelaBancoDeDados.aDw() + ID_ARMAZEM).Rows)
                                {
                                    cBd_creatE_KanalZero.executarComando(clsTabelaBancoDeDados.aDX() + rowdimensoes[clsTabelaBancoDeDados.BM()] + clsTabelaBancoDeDados.abu() + rowdimensoes[clsTabelaBancoDeDados.BV()] + clsTabelaBancoDeDados.aDR() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.Dj());
                                }
                            // Sends the row's BV and aDY values with the same aDu prefix as the
                            // first two groups.
                            foreach (DataRow rowprecos in cBd_create.retDadosTabela(clsTabelaBancoDeDados.aDx() + ID_ARMAZEM).Rows)
                                {
                                    cBd_creatE_KanalZero.executarComando(clsTabelaBancoDeDados.aDu() + rowprecos[clsTabelaBancoDeDados.BV()] + clsTabelaBancoDeDados.ey() + rowprecos[clsTabelaBancoDeDados.aDY()] + clsTabelaBancoDeDados.aDR() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.Dj());
                                }
                            // The image group's Q value is escaped with MySqlHelper.EscapeString,
                            // as in the main insert, before being placed into the command text.
                            foreach (DataRow rowimagens in cBd_create.retDadosTabela(clsTabelaBancoDeDados.aDy() + ID_ARMAZEM).Rows)
                                {
                                    cBd_creatE_KanalZero.executarComando(clsTabelaBancoDeDados.aDX() + MySqlHelper.EscapeString(rowimagens[clsTabelaBancoDeDados.Q()].ToString()) + clsTabelaBancoDeDados.abu() + rowimagens[clsTabelaBancoDeDados.mN()] + clsTabelaBancoDeDados.ey() + rowimagens[clsTabelaBancoDeDados.BV()] + clsTabelaBancoDeDados.ey() + rowimagens[clsTabelaBancoDeDados.aDv()] + clsTabelaBancoDeDados.aDR() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.Dj());
                                }
                            }
                     
                    }
                }

            }
            // Every path that finishes returns true. Failures show only as skipped rows or thrown
            // exceptions, so callers such as ProdutoServicoKanalzero cannot tell from the result
            // whether anything was written.
            return true;
        }
  
        /// <summary>
        /// Verificar se o codigo do produto é igual ao codigo do certificado no kanal zero
        /// </summary>
        /// <param name="CODIGO"></param>
        /// <param name="Codigo_do_Certificado"></param>
        /// <returns></returns>
        public bool VerificarCodigo(string CODIGO,string Codigo_do_Certificado)
        {
            // Builds one remote query from CODIGO and Codigo_do_Certificado, both appended
            // unchanged, and returns LeituraBool's answer directly.
            return cBd_creatE_KanalZero.LeituraBool(clsTabelaBancoDeDados.aDZ() + CODIGO + clsTabelaBancoDeDados.aDz() + Codigo_do_Certificado + clsTabelaBancoDeDados.CU());
        }
        /// <summary>
        /// Importador dos produtos do KanalZero
        /// </summary>
        /// <returns></returns>
        public bool ProdutoKanalzerolocal()
        {
            // Gets the remote row's adb value. Remote child rows are read by this key.
            int ID_ARMAZEM = 0;
            // Gets the value read back from cBd_create after the local insert. The local child
            // check and the first child group use this key instead of ID_ARMAZEM.
            int ID_REDE = 0;
            // Remote source rows are selected by DTO_configura.IDMUDULO and the current static
            // company reference, so REFERENCIA_EMPRESA must already hold the wanted company before
            // this runs.
            foreach (DataRow rowfilhar in cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.adA() + DTO_configura.IDMUDULO + clsTabelaBancoDeDados.ada() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU()).Rows)
            {
                // Runs the existence check on the remote side again, with the company reference
                // and the row's adb value. A non-empty result skips the row.
                DataTable TabelaFilhar = cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.aDO() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.adB() + rowfilhar[clsTabelaBancoDeDados.adb()] + clsTabelaBancoDeDados.adC());

                if (TabelaFilhar.Rows.Count==0)
                {
                  
                    // Thirty-eight parameters, indexes 0 to 37, are built on cBd_create and mirror
                    // columns of the remote row. Each value is taken through ToString() whatever
                    // MySqlDbType the parameter declares.
                    cBd_create.Parameters = new MySqlParameter[38];
                    cBd_create.Parameters[0] = new MySqlParameter(clsTabelaBancoDeDados.aDp(), MySqlDbType.VarChar);
                    cBd_create.Parameters[0].Value = rowfilhar[clsTabelaBancoDeDados.aDp()].ToString();
                    cBd_create.Parameters[1] = new MySqlParameter(clsTabelaBancoDeDados.aCO(), MySqlDbType.VarChar);
                    cBd_create.Parameters[1].Value = rowfilhar[clsTabelaBancoDeDados.aCO()].ToString();
                    cBd_create.Parameters[2] = new MySqlParameter(clsTabelaBancoDeDados.Q(), MySqlDbType.VarChar);
                    cBd_create.Parameters[2].Value = rowfilhar[clsTabelaBancoDeDados.Q()].ToString();
                    cBd_create.Parameters[3] = new MySqlParameter(clsTabelaBancoDeDados.BK(), MySqlDbType.Int32);
                    cBd_create.Parameters[3].Value = rowfilhar[clsTabelaBancoDeDados.BK()].ToString();
                    cBd_create.Parameters[4] = new MySqlParameter(clsTabelaBancoDeDados.aU(), MySqlDbType.Int32);
                    cBd_create.Parameters[4].Value = rowfilhar[clsTabelaBancoDeDados.aU()].ToString();
                    cBd_create.Parameters[5] = new MySqlParameter(clsTabelaBancoDeDados.BD(), MySqlDbType.Decimal);
                    cBd_create.Parameters[5].Value = rowfilhar[clsTabelaBancoDeDados.BD()].ToString();
                    cBd_create.Parameters[6] = new MySqlParameter(clsTabelaBancoDeDados.Bc(), MySqlDbType.Decimal);
                    cBd_create.Parameters[6].Value = rowfilhar[clsTabelaBancoDeDados.Bc()].ToString();
                    cBd_create.Parameters[7] = new MySqlParameter(clsTabelaBancoDeDados.BF(), MySqlDbType.Decimal);
                    cBd_create.Parameters[7].Value = rowfilhar[clsTabelaBancoDeDados.BF()].ToString();
                    cBd_create.Parameters[8] = new MySqlParameter(clsTabelaBancoDeDados.BE(), MySqlDbType.Decimal);
                    cBd_create.Parameters[8].Value = rowfilhar[clsTabelaBancoDeDados.BE()].ToString();
                    cBd_create.Parameters[9] = new MySqlParameter(clsTabelaBancoDeDados.Bf(), MySqlDbType.Decimal);
                    cBd_create.Parameters[9].Value = rowfilhar[clsTabelaBancoDeDados.Bf()].ToString();
                    cBd_create.Parameters[10] = new MySqlParameter(clsTabelaBancoDeDados.BG(), MySqlDbType.Decimal);
                    cBd_create.Parameters[10].Value = rowfilhar[clsTabelaBancoDeDados.BG()].ToString();
                    cBd_create.Parameters[11] = new MySqlParameter(clsTabelaBancoDeDados.Bg(), MySqlDbType.Int32);
                    cBd_create.Parameters[11].Value = rowfilhar[clsTabelaBancoDeDados.Bg()].ToString();
                    cBd_create.Parameters[12] = new MySqlParameter(clsTabelaBancoDeDados.BH(), MySqlDbType.Int32);
                    cBd_create.Parameters[12].Value = rowfilhar[clsTabelaBancoDeDados.BH()].ToString();
                    cBd_create.Parameters[13] = new MySqlParameter(clsTabelaBancoDeDados.Bh(), MySqlDbType.Decimal);
                    cBd_create.Parameters[13].Value = rowfilhar[clsTabelaBancoDeDados.Bh()].ToString();
                    cBd_create.Parameters[14] = new MySqlParameter(clsTabelaBancoDeDados.BI(), MySqlDbType.Decimal);
                    cBd_create.Parameters[14].Value = rowfilhar[clsTabelaBancoDeDados.BI()].ToString();
                    cBd_create.Parameters[15] = new MySqlParameter(clsTabelaBancoDeDados.U(), MySqlDbType.Int32);
                    cBd_create.Parameters[15].Value = rowfilhar[clsTabelaBancoDeDados.U()].ToString();
                    cBd_create.Parameters[16] = new MySqlParameter(clsTabelaBancoDeDados.bF(), MySqlDbType.LongBlob);
                    cBd_create.Parameters[16].Value = rowfilhar[clsTabelaBancoDeDados.bF()].ToString();
                    cBd_create.Parameters[17] = new MySqlParameter(clsTabelaBancoDeDados.Bi(), MySqlDbType.Decimal);
                    cBd_create.Parameters[17].Value = rowfilhar[clsTabelaBancoDeDados.Bi()].ToString();
                    cBd_create.Parameters[18] = new MySqlParameter(clsTabelaBancoDeDados.Bd(), MySqlDbType.Decimal);
                    cBd_create.Parameters[18].Value = rowfilhar[clsTabelaBancoDeDados.Bd()].ToString();
                    cBd_create.Parameters[19] = new MySqlParameter(clsTabelaBancoDeDados.Bk(), MySqlDbType.Decimal);
                    cBd_create.Parameters[19].Value = rowfilhar[clsTabelaBancoDeDados.Bk()].ToString();
                    cBd_create.Parameters[20] = new MySqlParameter(clsTabelaBancoDeDados.BL(), MySqlDbType.Int32);
                    cBd_create.Parameters[20].Value = rowfilhar[clsTabelaBancoDeDados.BL()].ToString();
                    cBd_create.Parameters[21] = new MySqlParameter(clsTabelaBancoDeDados.Bl(), MySqlDbType.Int32);
                    cBd_create.Parameters[21].Value = rowfilhar[clsTabelaBancoDeDados.Bl()].ToString();
                    cBd_create.Parameters[22] = new MySqlParameter(clsTabelaBancoDeDados.BM(), MySqlDbType.Int32);
                    cBd_create.Parameters[22].Value = rowfilhar[clsTabelaBancoDeDados.BM()].ToString();
                    cBd_create.Parameters[23] = new MySqlParameter(clsTabelaBancoDeDados.Bm(), MySqlDbType.Int32);
                    cBd_create.Parameters[23].Value = rowfilhar[clsTabelaBancoDeDados.Bm()].ToString();
                    cBd_create.Parameters[24] = new MySqlParameter(clsTabelaBancoDeDados.BN(), MySqlDbType.Int32);
                    cBd_create.Parameters[24].Value = rowfilhar[clsTabelaBancoDeDados.BN()].ToString();
                    cBd_create.Parameters[25] = new MySqlParameter(clsTabelaBancoDeDados.Bn(), MySqlDbType.Int32);
                    cBd_create.Parameters[25].Value = rowfilhar[clsTabelaBancoDeDados.Bn()].ToString();
                    cBd_create.Parameters[26] = new MySqlParameter(clsTabelaBancoDeDados.BO(), MySqlDbType.Int32);
                    cBd_create.Parameters[26].Value = rowfilhar[clsTabelaBancoDeDados.BO()].ToString();
                    cBd_create.Parameters[27] = new MySqlParameter(clsTabelaBancoDeDados.BQ(), MySqlDbType.Enum);
                    cBd_create.Parameters[27].Value = rowfilhar[clsTabelaBancoDeDados.BQ()].ToString();
                    cBd_create.Parameters[28] = new MySqlParameter(clsTabelaBancoDeDados.Bo(), MySqlDbType.Int32);
                    cBd_create.Parameters[28].Value = rowfilhar[clsTabelaBancoDeDados.Bo()].ToString();
                    cBd_create.Parameters[29] = new MySqlParameter(clsTabelaBancoDeDados.BP(), MySqlDbType.Int32);
                    cBd_create.Parameters[29].Value = rowfilhar[clsTabelaBancoDeDados.BP()].ToString();
                    cBd_create.Parameters[30] = new MySqlParameter(clsTabelaBancoDeDados.Bp(), MySqlDbType.Int32);
                    cBd_create.Parameters[30].Value = rowfilhar[clsTabelaBancoDeDados.Bp()].ToString();
                    cBd_create.Parameters[31] = new MySqlParameter(clsTabelaBancoDeDados.BS(), MySqlDbType.VarChar);
                    cBd_create.Parameters[31].Value = rowfilhar[clsTabelaBancoDeDados.BS()].ToString();
                    cBd_create.Parameters[32] = new MySqlParameter(clsTabelaBancoDeDados.Be(), MySqlDbType.Decimal);
                    cBd_create.Parameters[32].Value = rowfilhar[clsTabelaBancoDeDados.Be()].ToString();
                    cBd_create.Parameters[33] = new MySqlParameter(clsTabelaBancoDeDados.Bs(), MySqlDbType.Decimal);
                    cBd_create.Parameters[33].Value = rowfilhar[clsTabelaBancoDeDados.Bs()].ToString();
                    cBd_create.Parameters[34] = new MySqlParameter(clsTabelaBancoDeDados.Bj(), MySqlDbType.Int32);
                    cBd_create.Parameters[34].Value = rowfilhar[clsTabelaBancoDeDados.Bj()].ToString();
                    cBd_create.Parameters[35] = new MySqlParameter(clsTabelaBancoDeDados.BJ(), MySqlDbType.Int32);
                    cBd_create.Parameters[35].Value = rowfilhar[clsTabelaBancoDeDados.BJ()].ToString();
                    cBd_create.Parameters[36] = new MySqlParameter(clsTabelaBancoDeDados.BC(), MySqlDbType.VarChar);
                    cBd_create.Parameters[36].Value = rowfilhar[clsTabelaBancoDeDados.BC()].ToString();
                    // The last parameter is the only one whose name (adc) differs from the column
                    // it reads (adb). adb is the same column later used for ID_ARMAZEM and for
                    // marking the remote row.
                    cBd_create.Parameters[37] = new MySqlParameter(clsTabelaBancoDeDados.adc(), MySqlDbType.Int32);
                    cBd_create.Parameters[37].Value = rowfilhar[clsTabelaBancoDeDados.adb()].ToString();

                    // Only a successful local insert leads to reading ID_REDE, copying child rows
                    // and marking the remote row. A failed insert leaves the remote row unmarked.
                    if (cBd_create.executarComandoParamentro(clsTabelaBancoDeDados.adD(), cBd_create.Parameters))
                    {
                        // The value is converted through ToString() first, so Convert.ToInt32
                        // parses text. A non-numeric value throws and ends the loop.
                        ID_ARMAZEM = Convert.ToInt32(rowfilhar[clsTabelaBancoDeDados.adb()].ToString());
                        // A separate LeituraInt call on cBd_create, made right after the insert,
                        // reads column aT() of the add() query.
                        ID_REDE = cBd_create.LeituraInt(clsTabelaBancoDeDados.add(), clsTabelaBancoDeDados.aT());
                        // Checks the local side by ID_REDE, while the remote child rows below are
                        // read by ID_ARMAZEM plus company. Children are copied only when the local
                        // check returns no rows.
                        if (cBd_create.retDadosTabela(clsTabelaBancoDeDados.aDt() + ID_REDE).Rows.Count == 0)
                        {
                            foreach (DataRow rowsubfamilia in cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.aDt() + ID_ARMAZEM + clsTabelaBancoDeDados.adE() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU()).Rows)
                            {
                                // Only this first group writes ID_REDE into the command. The other
                                // four copy the remote child row's own values as they are.
                                cBd_create.executarComando(clsTabelaBancoDeDados.ade() + ID_REDE + clsTabelaBancoDeDados.ey() + rowsubfamilia[clsTabelaBancoDeDados.bS()] +clsTabelaBancoDeDados.NI());
                            }
                            foreach (DataRow row in cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.aDV() + ID_ARMAZEM + clsTabelaBancoDeDados.adE() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU()).Rows)
                            {


                                cBd_create.executarComando(clsTabelaBancoDeDados.ade() + row[clsTabelaBancoDeDados.mN()] + clsTabelaBancoDeDados.ey() + row[clsTabelaBancoDeDados.BV()] + clsTabelaBancoDeDados.ey() + row[clsTabelaBancoDeDados.aDv()] + clsTabelaBancoDeDados.ey() + row[clsTabelaBancoDeDados.aDW()] + clsTabelaBancoDeDados.NI());
                            }
                            // The dimension and image groups use the adF prefix and the others use
                            // ade, matching the aDX/aDu split on the export side.
                            foreach (DataRow rowdimensoes in cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.aDw() + ID_ARMAZEM + clsTabelaBancoDeDados.adE() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU()).Rows)
                            {
                                cBd_create.executarComando(clsTabelaBancoDeDados.adF() + rowdimensoes[clsTabelaBancoDeDados.BM()] + clsTabelaBancoDeDados.abu() + rowdimensoes[clsTabelaBancoDeDados.BV()]  +clsTabelaBancoDeDados.NI());
                            }
                            foreach (DataRow rowprecos in cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.aDx() + ID_ARMAZEM + clsTabelaBancoDeDados.adE() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU()).Rows)
                            {
                                cBd_create.executarComando(clsTabelaBancoDeDados.ade() + rowprecos[clsTabelaBancoDeDados.BV()] + clsTabelaBancoDeDados.ey() + rowprecos[clsTabelaBancoDeDados.aDY()]  +clsTabelaBancoDeDados.NI());
                            }
                            foreach (DataRow rowimagens in cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.aDy() + ID_ARMAZEM + clsTabelaBancoDeDados.adE() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU()).Rows)
                            {
                                cBd_create.executarComando(clsTabelaBancoDeDados.adF() + rowimagens[clsTabelaBancoDeDados.Q()] + clsTabelaBancoDeDados.abu() + rowimagens[clsTabelaBancoDeDados.mN()] + clsTabelaBancoDeDados.ey() + rowimagens[clsTabelaBancoDeDados.BV()] + clsTabelaBancoDeDados.ey() + rowimagens[clsTabelaBancoDeDados.aDv()]  +clsTabelaBancoDeDados.NI());
                            }
                        }
                        // Marks the remote source row by its adb value and company reference after
                        // a successful insert. This runs even when the child copy above was
                        // skipped because local children already existed.
                        cBd_creatE_KanalZero.executarComando(clsTabelaBancoDeDados.adf() + rowfilhar[clsTabelaBancoDeDados.adb()] + clsTabelaBancoDeDados.adG() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU());

                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Importador de grupos de produto
        /// </summary>
        /// <returns></returns>
        public bool ProdutoGTKanalzero()
        {
            // Source rows come from cBd_create, filtered by the static company reference.
            foreach (DataRow rowfilhar in cBd_create.retDadosTabela(clsTabelaBancoDeDados.adg() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU()).Rows)
            {
                // Unlike the product methods, this existence check runs on cBd_create, the same
                // side the rows came from, keyed by the row's adI value. The remote side is not
                // queried before writing.
                DataTable TabelaFilhar = cBd_create.retDadosTabela(clsTabelaBancoDeDados.adH() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.adh() + rowfilhar[clsTabelaBancoDeDados.adI()] + clsTabelaBancoDeDados.adi());

                if (TabelaFilhar.Rows.Count == 0)
                {
                    // Sends the row's Q, mN and BV values, then the company and central references
                    // and the CP value, as one concatenated remote command. Only if it succeeds is
                    // the source row touched.
                    if (cBd_creatE_KanalZero.executarComando(clsTabelaBancoDeDados.adJ() + rowfilhar[clsTabelaBancoDeDados.Q()]+ clsTabelaBancoDeDados.abu() + rowfilhar[clsTabelaBancoDeDados.mN()] + clsTabelaBancoDeDados.ey() + rowfilhar[clsTabelaBancoDeDados.BV()]   +clsTabelaBancoDeDados.aDR() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.DJ() + DTO_Referencias.REFERENCIA_CENTRAL + clsTabelaBancoDeDados.DJ() + rowfilhar[clsTabelaBancoDeDados.CP()] + clsTabelaBancoDeDados.Dj()))
                    {
                        // Runs a cBd_create command keyed by the same adI value the existence
                        // check used.
                        cBd_create.executarComando(clsTabelaBancoDeDados.adj() + rowfilhar[clsTabelaBancoDeDados.adI()]);
                    }
                }

            }
            return true;
        }
        /// <summary>
        /// Buscar os documentos 
        /// </summary>
        /// <returns></returns>
        public DataTable ListarDocumentosEncomenda()
        {
            // Reads from the remote side using the static company reference. Any exception is
            // caught and thrown again, so it still reaches the caller.
            try
            {
                return cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.adK() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.adk());
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }
        /// <summary>
        /// Buscar os produtos pelo documento
        /// </summary>
        /// <param name="DOCUMENTO"></param>
        /// <returns></returns>
        public DataTable ItensEncomenda(string DOCUMENTO)
        {
            try
            {
                // DOCUMENTO goes straight into the query text between two fixed fragments. The
                // caller gets the resulting table as is.
                return cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.adL() + DOCUMENTO+ clsTabelaBancoDeDados.CU());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the remote rows for one branch reference, built the same way as ItensEncomenda.
        /// Exceptions propagate to the caller.
        /// </summary>
        public DataTable DadosLicenca(string Referencia_da_Filial)
        {
            try
            {
                return cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.adl() + Referencia_da_Filial + clsTabelaBancoDeDados.CU());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Exportador dos produtos da Beltetia para a KanalZero
        /// </summary>
        /// <returns></returns>
        public bool ProdutoBeltetiaKanalzero()
        {

            // Goes through every row of cBd_create's adM() query with no company filter. The
            // company comes from each row instead.
            foreach (DataRow rowPRoduto in cBd_create.retDadosTabela(clsTabelaBancoDeDados.adM()).Rows)
            {
                // Overwrites the static company reference for each row. Every query in this
                // iteration uses the current row's company, and after the loop it holds the last
                // row's value.
                DTO_Referencias.REFERENCIA_EMPRESA = rowPRoduto[clsTabelaBancoDeDados.adm()].ToString();


                // A local check keyed by BV and company decides whether the row is processed at
                // all. Only an empty result continues.
                if (cBd_create.retDadosTabela(clsTabelaBancoDeDados.adN() + rowPRoduto[clsTabelaBancoDeDados.BV()] +clsTabelaBancoDeDados.ada()+DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.adn()).Rows.Count == 0)
                {

                    // The remote lookup by company and BV chooses between two commands with
                    // identical parameters: ado() when no remote row is found, and adp() when one
                    // is.
                    DataTable TabelaArmazemServidor = cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.adO() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.aDo() + rowPRoduto[clsTabelaBancoDeDados.BV()]);
                    if (TabelaArmazemServidor.Rows.Count == 0)
                    {
                        // Thirteen parameters, indexes 0 to 12, take the raw column objects rather
                        // than strings. Parameter 9 takes the static company reference, and
                        // parameter 10, named adb, receives the row's BV value.
                        cBd_create.Parameters = new MySqlParameter[13];
                        cBd_create.Parameters[0] = new MySqlParameter(clsTabelaBancoDeDados.Q(), MySqlDbType.VarChar);
                        cBd_create.Parameters[0].Value = rowPRoduto[clsTabelaBancoDeDados.Q()];
                        cBd_create.Parameters[1] = new MySqlParameter(clsTabelaBancoDeDados.aU(), MySqlDbType.Int32);
                        cBd_create.Parameters[1].Value = rowPRoduto[clsTabelaBancoDeDados.aU()];
                        cBd_create.Parameters[2] = new MySqlParameter(clsTabelaBancoDeDados.BD(), MySqlDbType.Decimal);
                        cBd_create.Parameters[2].Value = rowPRoduto[clsTabelaBancoDeDados.BD()];
                        cBd_create.Parameters[3] = new MySqlParameter(clsTabelaBancoDeDados.Bc(), MySqlDbType.Decimal);
                        cBd_create.Parameters[3].Value = rowPRoduto[clsTabelaBancoDeDados.Bc()];
                        cBd_create.Parameters[4] = new MySqlParameter(clsTabelaBancoDeDados.BF(), MySqlDbType.Decimal);
                        cBd_create.Parameters[4].Value = rowPRoduto[clsTabelaBancoDeDados.BF()];
                        cBd_create.Parameters[5] = new MySqlParameter(clsTabelaBancoDeDados.BE(), MySqlDbType.Decimal);
                        cBd_create.Parameters[5].Value = rowPRoduto[clsTabelaBancoDeDados.BE()];
                        cBd_create.Parameters[6] = new MySqlParameter(clsTabelaBancoDeDados.Bi(), MySqlDbType.Decimal);
                        cBd_create.Parameters[6].Value = rowPRoduto[clsTabelaBancoDeDados.Bi()];
                        cBd_create.Parameters[7] = new MySqlParameter(clsTabelaBancoDeDados.Bd(), MySqlDbType.Decimal);
                        cBd_create.Parameters[7].Value = rowPRoduto[clsTabelaBancoDeDados.Bd()];
                        cBd_create.Parameters[8] = new MySqlParameter(clsTabelaBancoDeDados.Bk(), MySqlDbType.Decimal);
                        cBd_create.Parameters[8].Value = rowPRoduto[clsTabelaBancoDeDados.Bk()];
                        cBd_create.Parameters[9] = new MySqlParameter(clsTabelaBancoDeDados.adm(), MySqlDbType.VarChar);
                        cBd_create.Parameters[9].Value = DTO_Referencias.REFERENCIA_EMPRESA;
                        cBd_create.Parameters[10] = new MySqlParameter(clsTabelaBancoDeDados.adb(), MySqlDbType.VarChar);
                        cBd_create.Parameters[10].Value = rowPRoduto[clsTabelaBancoDeDados.BV()];
                        cBd_create.Parameters[11] = new MySqlParameter(clsTabelaBancoDeDados.BC(), MySqlDbType.VarChar);
                        cBd_create.Parameters[11].Value = rowPRoduto[clsTabelaBancoDeDados.BC()];
                        cBd_create.Parameters[12] = new MySqlParameter(clsTabelaBancoDeDados.BJ(), MySqlDbType.Int32);
                        cBd_create.Parameters[12].Value = rowPRoduto[clsTabelaBancoDeDados.BJ()];


                        // The parameters are built on cBd_create but executed on
                        // cBd_creatE_KanalZero. On success the local row is marked with the adP
                        // command.
                        if (cBd_creatE_KanalZero.executarComandoParamentro(clsTabelaBancoDeDados.ado(), cBd_create.Parameters))
                        {
                            cBd_create.executarComando(clsTabelaBancoDeDados.adP() + rowPRoduto[clsTabelaBancoDeDados.BV()] +clsTabelaBancoDeDados.ada()+DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU());
                        }

                    }
                    else
                    {
                        // Same thirteen parameters in the same order as the first branch, so a
                        // change to one list has to be repeated in the other.
                        cBd_create.Parameters = new MySqlParameter[13];
                        cBd_create.Parameters[0] = new MySqlParameter(clsTabelaBancoDeDados.Q(), MySqlDbType.VarChar);
                        cBd_create.Parameters[0].Value = rowPRoduto[clsTabelaBancoDeDados.Q()];
                        cBd_create.Parameters[1] = new MySqlParameter(clsTabelaBancoDeDados.aU(), MySqlDbType.Int32);
                        cBd_create.Parameters[1].Value = rowPRoduto[clsTabelaBancoDeDados.aU()];
                        cBd_create.Parameters[2] = new MySqlParameter(clsTabelaBancoDeDados.BD(), MySqlDbType.Decimal);
                        cBd_create.Parameters[2].Value = rowPRoduto[clsTabelaBancoDeDados.BD()];
                        cBd_create.Parameters[3] = new MySqlParameter(clsTabelaBancoDeDados.Bc(), MySqlDbType.Decimal);
                        cBd_create.Parameters[3].Value = rowPRoduto[clsTabelaBancoDeDados.Bc()];
                        cBd_create.Parameters[4] = new MySqlParameter(clsTabelaBancoDeDados.BF(), MySqlDbType.Decimal);
                        cBd_create.Parameters[4].Value = rowPRoduto[clsTabelaBancoDeDados.BF()];
                        cBd_create.Parameters[5] = new MySqlParameter(clsTabelaBancoDeDados.BE(), MySqlDbType.Decimal);
                        cBd_create.Parameters[5].Value = rowPRoduto[clsTabelaBancoDeDados.BE()];
                        cBd_create.Parameters[6] = new MySqlParameter(clsTabelaBancoDeDados.Bi(), MySqlDbType.Decimal);
                        cBd_create.Parameters[6].Value = rowPRoduto[clsTabelaBancoDeDados.Bi()];
                        cBd_create.Parameters[7] = new MySqlParameter(clsTabelaBancoDeDados.Bd(), MySqlDbType.Decimal);
                        cBd_create.Parameters[7].Value = rowPRoduto[clsTabelaBancoDeDados.Bd()];
                        cBd_create.Parameters[8] = new MySqlParameter(clsTabelaBancoDeDados.Bk(), MySqlDbType.Decimal);
                        cBd_create.Parameters[8].Value = rowPRoduto[clsTabelaBancoDeDados.Bk()];
                        cBd_create.Parameters[9] = new MySqlParameter(clsTabelaBancoDeDados.adm(), MySqlDbType.VarChar);
                        cBd_create.Parameters[9].Value = DTO_Referencias.REFERENCIA_EMPRESA;
                        cBd_create.Parameters[10] = new MySqlParameter(clsTabelaBancoDeDados.adb(), MySqlDbType.VarChar);
                        cBd_create.Parameters[10].Value = rowPRoduto[clsTabelaBancoDeDados.BV()];
                        cBd_create.Parameters[11] = new MySqlParameter(clsTabelaBancoDeDados.BC(), MySqlDbType.VarChar);
                        cBd_create.Parameters[11].Value = rowPRoduto[clsTabelaBancoDeDados.BC()];
                        cBd_create.Parameters[12] = new MySqlParameter(clsTabelaBancoDeDados.BJ(), MySqlDbType.Int32);
                        cBd_create.Parameters[12].Value = rowPRoduto[clsTabelaBancoDeDados.BJ()];


                        // On success this branch runs the local adP marking and also a remote adQ
                        // command for the same BV and company, which the first branch does not do.
                        if (cBd_creatE_KanalZero.executarComandoParamentro(clsTabelaBancoDeDados.adp(), cBd_create.Parameters))
                        {
                            cBd_create.executarComando(clsTabelaBancoDeDados.adP() + rowPRoduto[clsTabelaBancoDeDados.BV()] + clsTabelaBancoDeDados.ada()+DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU());
                            cBd_creatE_KanalZero.executarComando(clsTabelaBancoDeDados.adQ() + rowPRoduto[clsTabelaBancoDeDados.BV()] + clsTabelaBancoDeDados.adq()+DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU());
                        }
                    }

                }

            }
            return true;
        }
        /// <summary>
        /// Verificar se o produto Existe no Beltetia
        /// </summary>
        /// <returns></returns>
        public bool ProdutoServicoKanalzero()
        {
            // Rows come from cBd_create's adR() query, and each carries its own company reference
            // in the adm column.
            foreach (DataRow rowPRoduto in cBd_create.retDadosTabela(clsTabelaBancoDeDados.adR()).Rows)
            {
                DTO_Referencias.REFERENCIA_EMPRESA = rowPRoduto[clsTabelaBancoDeDados.adm()].ToString();
                // Checks cBd_create with a query shaped like the one in ProdutoBeltetiaKanalzero
                // but with the adr prefix. Only rows with no match are exported.
                if (cBd_create.retDadosTabela(clsTabelaBancoDeDados.adr() + rowPRoduto[clsTabelaBancoDeDados.BV()] + clsTabelaBancoDeDados.ada() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.adn()).Rows.Count == 0)
                {
                    // Hands the export to ProdutoKanalzero, with the row's BV as product id. That
                    // method returns true whenever it finishes, so the adS marking command runs
                    // after every call that does not throw, whether or not a row was actually
                    // written.
                    if (ProdutoKanalzero(DTO_configura.IDMUDULO, rowPRoduto[clsTabelaBancoDeDados.BV()].ToString(), DTO_Referencias.REFERENCIA_EMPRESA))

                        cBd_create.executarComando(clsTabelaBancoDeDados.adS() + rowPRoduto[clsTabelaBancoDeDados.BV()] + clsTabelaBancoDeDados.ada() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU());
                }

            }
            return true;
        }
        /// <summary>
        /// Editar Documento de encommenda
        /// </summary>
        /// <param name="DOCUMENTO"></param>
        /// <returns></returns>
        public bool EditarDocumentoEncomenta(string DOCUMENTO)
        {

            try
            {
                // Three parameters: the document, the current date and time from data_E_hora_BD,
                // and the fixed adT() value as an Enum. They are built on cBd_create, run on the
                // remote side, and the command's boolean result is returned.
                cBd_create.Parameters = new MySqlParameter[3];
                cBd_create.Parameters[0] = new MySqlParameter(clsTabelaBancoDeDados.dd(), MySqlDbType.VarChar);
                cBd_create.Parameters[0].Value = DOCUMENTO;
                cBd_create.Parameters[1] = new MySqlParameter(clsTabelaBancoDeDados.ads(), MySqlDbType.VarChar);
                cBd_create.Parameters[1].Value = cSuporte.data_E_hora_BD();
                cBd_create.Parameters[2] = new MySqlParameter(clsTabelaBancoDeDados.JU(), MySqlDbType.Enum);
                cBd_create.Parameters[2].Value = clsTabelaBancoDeDados.adT();
                return cBd_creatE_KanalZero.executarComandoParamentro(clsTabelaBancoDeDados.adt(), cBd_create.Parameters);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }
        /// <summary>
        ///  Enviar o histórico para o servidor
        /// </summary>
        /// <returns></returns>
        public bool EntraHistorico()
        {
            // Outer rows come from cBd_create's adU() query. Each row's adV value keys both the
            // remote check and the local history query.
            foreach (DataRow rowLicenca in cBd_create.retDadosTabela(clsTabelaBancoDeDados.adU()).Rows)
            {
                DataTable TabelahistoricoServidor = cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.adu() +rowLicenca[clsTabelaBancoDeDados.adV()]  + clsTabelaBancoDeDados.CU());
                // The check works per adV value, not per history row. If the remote side returns
                // any row for that value, none of its local rows are sent; if it returns none, all
                // of them are.
                if (TabelahistoricoServidor.Rows.Count == 0)
                {
                    foreach (DataRow row in cBd_create.retDadosTabela(clsTabelaBancoDeDados.adv() +rowLicenca[clsTabelaBancoDeDados.adV()]  + clsTabelaBancoDeDados.CU()).Rows)
                    {
                        // Each history row gets a fresh 14-parameter array on
                        // cBd_creatE_KanalZero, indexes 0 to 13.
                        cBd_creatE_KanalZero.Parameters = new MySqlParameter[14];
                        cBd_creatE_KanalZero.Parameters[0] = new MySqlParameter(clsTabelaBancoDeDados.L(), MySqlDbType.Int32);
                        cBd_creatE_KanalZero.Parameters[0].Value = row[clsTabelaBancoDeDados.L()];
                        cBd_creatE_KanalZero.Parameters[1] = new MySqlParameter(clsTabelaBancoDeDados.nZ(), MySqlDbType.Decimal);
                        cBd_creatE_KanalZero.Parameters[1].Value = row[clsTabelaBancoDeDados.nZ()];
                        cBd_creatE_KanalZero.Parameters[2] = new MySqlParameter(clsTabelaBancoDeDados.Bd(), MySqlDbType.Decimal);
                        cBd_creatE_KanalZero.Parameters[2].Value = row[clsTabelaBancoDeDados.Bd()];
                        cBd_creatE_KanalZero.Parameters[3] = new MySqlParameter(clsTabelaBancoDeDados.BE(), MySqlDbType.Decimal);
                        cBd_creatE_KanalZero.Parameters[3].Value = row[clsTabelaBancoDeDados.BE()];
                        cBd_creatE_KanalZero.Parameters[4] = new MySqlParameter(clsTabelaBancoDeDados.df(), MySqlDbType.Decimal);
                        cBd_creatE_KanalZero.Parameters[4].Value = row[clsTabelaBancoDeDados.df()];
                        cBd_creatE_KanalZero.Parameters[5] = new MySqlParameter(clsTabelaBancoDeDados.BV(), MySqlDbType.Int32);
                        cBd_creatE_KanalZero.Parameters[5].Value = row[clsTabelaBancoDeDados.BV()];
                        cBd_creatE_KanalZero.Parameters[6] = new MySqlParameter(clsTabelaBancoDeDados.Q(), MySqlDbType.VarChar);
                        cBd_creatE_KanalZero.Parameters[6].Value = row[clsTabelaBancoDeDados.Q()];
                        cBd_creatE_KanalZero.Parameters[7] = new MySqlParameter(clsTabelaBancoDeDados.mN(), MySqlDbType.Decimal);
                        cBd_creatE_KanalZero.Parameters[7].Value = row[clsTabelaBancoDeDados.mN()];
                        cBd_creatE_KanalZero.Parameters[8] = new MySqlParameter(clsTabelaBancoDeDados.adW(), MySqlDbType.Decimal);
                        cBd_creatE_KanalZero.Parameters[8].Value = row[clsTabelaBancoDeDados.adW()];
                        cBd_creatE_KanalZero.Parameters[9] = new MySqlParameter(clsTabelaBancoDeDados.adw(), MySqlDbType.Decimal);
                        cBd_creatE_KanalZero.Parameters[9].Value = row[clsTabelaBancoDeDados.adw()];
                        cBd_creatE_KanalZero.Parameters[10] = new MySqlParameter(clsTabelaBancoDeDados.JL(), MySqlDbType.VarChar);
                        // Parameter 10 is not a column value but the result of Utilizador. That
                        // costs one more cBd_create query per row to turn the U column into the
                        // text read back.
                        cBd_creatE_KanalZero.Parameters[10].Value = Utilizador(row[clsTabelaBancoDeDados.U()].ToString());
                        cBd_creatE_KanalZero.Parameters[11] = new MySqlParameter(clsTabelaBancoDeDados.bu(), MySqlDbType.DateTime);
                        // Parameter 11 is named bu but reads the adX column.
                        cBd_creatE_KanalZero.Parameters[11].Value = row[clsTabelaBancoDeDados.adX()];
                        cBd_creatE_KanalZero.Parameters[12] = new MySqlParameter(clsTabelaBancoDeDados.adx(), MySqlDbType.VarChar);
                        // Takes the static company reference, which this method never sets, so
                        // every row carries whatever value an earlier call left there.
                        cBd_creatE_KanalZero.Parameters[12].Value = DTO_Referencias.REFERENCIA_EMPRESA;
                        cBd_creatE_KanalZero.Parameters[13] = new MySqlParameter(clsTabelaBancoDeDados.adV(), MySqlDbType.VarChar);
                        cBd_creatE_KanalZero.Parameters[13].Value = row[clsTabelaBancoDeDados.adV()];
                        if (cBd_creatE_KanalZero.executarComandoParamentro(clsTabelaBancoDeDados.adY(), cBd_creatE_KanalZero.Parameters))
                        {
                        }

                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Appends ID_UTILIZADOR to the Dt() query on cBd_create and returns column Do() of the
        /// result as a string.
        /// </summary>
        public string Utilizador(string ID_UTILIZADOR)
        {
            return cBd_create.Leitura(clsTabelaBancoDeDados.Dt() + ID_UTILIZADOR, clsTabelaBancoDeDados.Do()); 
        }
        /// <summary>
        /// Carregar produto pelo id
        /// </summary>
        /// <param name="ID_PRODUTO"></param>
        /// <returns></returns>
        public DataTable ProdLocal(int ID_PRODUTO)
        {
            try
            {
                // Appends ID_PRODUTO to the ady() query on cBd_create and returns the table.
                // Exceptions are rethrown to the caller.
                return  cBd_create.retDadosTabela(clsTabelaBancoDeDados.ady() + ID_PRODUTO);
            }
            catch(Exception EX)
            {
                throw EX;
            }
        }
      
        /// <summary>
        /// Verificar a conexão com o servidor
        /// </summary>
        /// <returns></returns>
        public bool conectarserver() {
            // Returns the remote object's conectar() result directly, without touching cBd_create.
            return cBd_creatE_KanalZero.conectar();
        }
        /// <summary>
        /// Sends documents from cBd_create, selected by Idmodulo and the adz suffix, to the remote
        /// side: the header first, then its lines. Documento below does the same with the aEd
        /// suffix.
        /// </summary>
        public bool DocumentoVendas(int Idmodulo)
        {
            int ID_ARMAZEM = 0;
            foreach (DataRow rowfilhar in cBd_create.retDadosTabela(clsTabelaBancoDeDados.adZ() + Idmodulo + clsTabelaBancoDeDados.adz()).Rows)
            {
                // A document is skipped when the remote side already returns a row for its dd
                // value. The company reference plays no part in this check.
                DataTable TabelaFilhar = cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.aEA() + rowfilhar[clsTabelaBancoDeDados.dd()] + clsTabelaBancoDeDados.CU());

                if (TabelaFilhar.Rows.Count == 0)
                {
                    // Thirty-four header parameters, indexes 0 to 33. Most copy the column of the
                    // same name. Parameter 18 is the fixed Jg() value, 31 the central reference,
                    // 32 the current date and time, and 33 a random string.
                    cBd_creatE_KanalZero.Parameters = new MySqlParameter[34];

                    cBd_creatE_KanalZero.Parameters[0] = new MySqlParameter(clsTabelaBancoDeDados.dd(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[0].Value = rowfilhar[clsTabelaBancoDeDados.dd()];

                    cBd_creatE_KanalZero.Parameters[1] = new MySqlParameter(clsTabelaBancoDeDados.BS(), MySqlDbType.LongText);
                    cBd_creatE_KanalZero.Parameters[1].Value = rowfilhar[clsTabelaBancoDeDados.BS()];

                    cBd_creatE_KanalZero.Parameters[2] = new MySqlParameter(clsTabelaBancoDeDados.dE(), MySqlDbType.Int32);
                    cBd_creatE_KanalZero.Parameters[2].Value = rowfilhar[clsTabelaBancoDeDados.dE()];

                    cBd_creatE_KanalZero.Parameters[3] = new MySqlParameter(clsTabelaBancoDeDados.de(), MySqlDbType.LongText);
                    cBd_creatE_KanalZero.Parameters[3].Value = rowfilhar[clsTabelaBancoDeDados.de()];

                    cBd_creatE_KanalZero.Parameters[4] = new MySqlParameter(clsTabelaBancoDeDados.Cn(), MySqlDbType.DateTime);
                    cBd_creatE_KanalZero.Parameters[4].Value = rowfilhar[clsTabelaBancoDeDados.Cn()];

                    cBd_creatE_KanalZero.Parameters[5] = new MySqlParameter(clsTabelaBancoDeDados.dF(), MySqlDbType.DateTime);
                    cBd_creatE_KanalZero.Parameters[5].Value = rowfilhar[clsTabelaBancoDeDados.dF()];

                    cBd_creatE_KanalZero.Parameters[6] = new MySqlParameter(clsTabelaBancoDeDados.N(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[6].Value = rowfilhar[clsTabelaBancoDeDados.N()];

                    cBd_creatE_KanalZero.Parameters[7] = new MySqlParameter(clsTabelaBancoDeDados.bt(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[7].Value = rowfilhar[clsTabelaBancoDeDados.bt()];

                    cBd_creatE_KanalZero.Parameters[8] = new MySqlParameter(clsTabelaBancoDeDados.bU(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[8].Value = rowfilhar[clsTabelaBancoDeDados.bU()];

                    cBd_creatE_KanalZero.Parameters[9] = new MySqlParameter(clsTabelaBancoDeDados.df(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[9].Value = rowfilhar[clsTabelaBancoDeDados.df()];

                    cBd_creatE_KanalZero.Parameters[10] = new MySqlParameter(clsTabelaBancoDeDados.dG(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[10].Value = rowfilhar[clsTabelaBancoDeDados.dG()];

                    cBd_creatE_KanalZero.Parameters[11] = new MySqlParameter(clsTabelaBancoDeDados.dg(), MySqlDbType.LongText);
                    cBd_creatE_KanalZero.Parameters[11].Value = rowfilhar[clsTabelaBancoDeDados.dg()];

                    cBd_creatE_KanalZero.Parameters[12] = new MySqlParameter(clsTabelaBancoDeDados.dH(), MySqlDbType.LongText);
                    cBd_creatE_KanalZero.Parameters[12].Value = rowfilhar[clsTabelaBancoDeDados.dH()];

                    cBd_creatE_KanalZero.Parameters[13] = new MySqlParameter(clsTabelaBancoDeDados.dI(), MySqlDbType.LongText);
                    cBd_creatE_KanalZero.Parameters[13].Value = rowfilhar[clsTabelaBancoDeDados.dI()];

                    cBd_creatE_KanalZero.Parameters[14] = new MySqlParameter(clsTabelaBancoDeDados.di(), MySqlDbType.LongText);
                    cBd_creatE_KanalZero.Parameters[14].Value = rowfilhar[clsTabelaBancoDeDados.di()];

                    cBd_creatE_KanalZero.Parameters[15] = new MySqlParameter(clsTabelaBancoDeDados.aN(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[15].Value = rowfilhar[clsTabelaBancoDeDados.aN()];

                    cBd_creatE_KanalZero.Parameters[16] = new MySqlParameter(clsTabelaBancoDeDados.dJ(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[16].Value = rowfilhar[clsTabelaBancoDeDados.dJ()];

                    cBd_creatE_KanalZero.Parameters[17] = new MySqlParameter(clsTabelaBancoDeDados.dj(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[17].Value = rowfilhar[clsTabelaBancoDeDados.dj()];

                    cBd_creatE_KanalZero.Parameters[18] = new MySqlParameter(clsTabelaBancoDeDados.dK(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[18].Value = clsTabelaBancoDeDados.Jg();

                    cBd_creatE_KanalZero.Parameters[19] = new MySqlParameter(clsTabelaBancoDeDados.k(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[19].Value = rowfilhar[clsTabelaBancoDeDados.k()];

                    cBd_creatE_KanalZero.Parameters[20] = new MySqlParameter(clsTabelaBancoDeDados.dk(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[20].Value = rowfilhar[clsTabelaBancoDeDados.dk()];

                    cBd_creatE_KanalZero.Parameters[21] = new MySqlParameter(clsTabelaBancoDeDados.dL(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[21].Value = rowfilhar[clsTabelaBancoDeDados.dL()];

                    cBd_creatE_KanalZero.Parameters[22] = new MySqlParameter(clsTabelaBancoDeDados.dl(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[22].Value = rowfilhar[clsTabelaBancoDeDados.dl()];

                    cBd_creatE_KanalZero.Parameters[23] = new MySqlParameter(clsTabelaBancoDeDados.dM(), MySqlDbType.Int32);
                    cBd_creatE_KanalZero.Parameters[23].Value = rowfilhar[clsTabelaBancoDeDados.dM()];

                    cBd_creatE_KanalZero.Parameters[24] = new MySqlParameter(clsTabelaBancoDeDados.vq(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[24].Value = rowfilhar[clsTabelaBancoDeDados.vq()];

                    cBd_creatE_KanalZero.Parameters[25] = new MySqlParameter(clsTabelaBancoDeDados.Q(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[25].Value = rowfilhar[clsTabelaBancoDeDados.Q()];

                    cBd_creatE_KanalZero.Parameters[26] = new MySqlParameter(clsTabelaBancoDeDados.@do(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[26].Value = rowfilhar[clsTabelaBancoDeDados.@do()];

                    cBd_creatE_KanalZero.Parameters[27] = new MySqlParameter(clsTabelaBancoDeDados.dm(), MySqlDbType.Int32);
                    cBd_creatE_KanalZero.Parameters[27].Value = rowfilhar[clsTabelaBancoDeDados.dm()];

                    cBd_creatE_KanalZero.Parameters[28] = new MySqlParameter(clsTabelaBancoDeDados.BP(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[28].Value = rowfilhar[clsTabelaBancoDeDados.BP()];

                    cBd_creatE_KanalZero.Parameters[29] = new MySqlParameter(clsTabelaBancoDeDados.Bj(), MySqlDbType.Int32);
                    cBd_creatE_KanalZero.Parameters[29].Value = rowfilhar[clsTabelaBancoDeDados.Bj()];

                    cBd_creatE_KanalZero.Parameters[30] = new MySqlParameter(clsTabelaBancoDeDados.adm(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[30].Value = rowfilhar[clsTabelaBancoDeDados.adm()];
                    // Sets the static company reference from the document row. This happens only
                    // for documents not yet on the remote side, so after the loop it holds the
                    // company of the last document sent.
                    DTO_Referencias.REFERENCIA_EMPRESA = rowfilhar[clsTabelaBancoDeDados.adm()].ToString();

                    cBd_creatE_KanalZero.Parameters[31] = new MySqlParameter(clsTabelaBancoDeDados.aEa(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[31].Value = DTO_Referencias.REFERENCIA_CENTRAL;

                    cBd_creatE_KanalZero.Parameters[32] = new MySqlParameter(clsTabelaBancoDeDados.aEB(), MySqlDbType.DateTime);
                    cBd_creatE_KanalZero.Parameters[32].Value = cSuporte.data_E_hora_BD();

                    cBd_creatE_KanalZero.Parameters[33] = new MySqlParameter(clsTabelaBancoDeDados.aEb(), MySqlDbType.Text);
                    // cRandom.Next(10, 99) gives a length from 10 to 98, since the upper bound is
                    // exclusive. alfanumericoAleatorio then fills that many characters.
                    cBd_creatE_KanalZero.Parameters[33].Value = alfanumericoAleatorio(cRandom.Next(10, 99));

                    // Lines are read and sent only after the header command succeeds, so a failed
                    // header sends none of its lines.
                    if (cBd_creatE_KanalZero.executarComandoParamentro(clsTabelaBancoDeDados.aEC(), cBd_creatE_KanalZero.Parameters))
                    {
                        // Lines are read from cBd_create by the same dd value that keyed the
                        // remote check.
                        foreach (DataRow rowfilharlinha in cBd_create.retDadosTabela(clsTabelaBancoDeDados.aEc() + rowfilhar[clsTabelaBancoDeDados.dd()] + clsTabelaBancoDeDados.CU()).Rows)
                        {
                            // Each line gets a fresh 12-parameter array. Parameter 4 (dm) and
                            // parameter 11 (fv) are set to 0 instead of being taken from the line.
                            cBd_creatE_KanalZero.Parameters = new MySqlParameter[12];

                            cBd_creatE_KanalZero.Parameters[0] = new MySqlParameter(clsTabelaBancoDeDados.ft(), MySqlDbType.VarChar);
                            cBd_creatE_KanalZero.Parameters[0].Value = rowfilharlinha[clsTabelaBancoDeDados.ft()];

                            cBd_creatE_KanalZero.Parameters[1] = new MySqlParameter(clsTabelaBancoDeDados.et(), MySqlDbType.Int32);
                            cBd_creatE_KanalZero.Parameters[1].Value = rowfilharlinha[clsTabelaBancoDeDados.et()];

                            cBd_creatE_KanalZero.Parameters[2] = new MySqlParameter(clsTabelaBancoDeDados.fu(), MySqlDbType.VarChar);
                            cBd_creatE_KanalZero.Parameters[2].Value = rowfilharlinha[clsTabelaBancoDeDados.fu()];

                            cBd_creatE_KanalZero.Parameters[3] = new MySqlParameter(clsTabelaBancoDeDados.CP(), MySqlDbType.VarChar);
                            cBd_creatE_KanalZero.Parameters[3].Value = rowfilharlinha[clsTabelaBancoDeDados.CP()];

                            cBd_creatE_KanalZero.Parameters[4] = new MySqlParameter(clsTabelaBancoDeDados.dm(), MySqlDbType.Int32);
                            cBd_creatE_KanalZero.Parameters[4].Value = 0;

                            cBd_creatE_KanalZero.Parameters[5] = new MySqlParameter(clsTabelaBancoDeDados.dM(), MySqlDbType.Int32);
                            cBd_creatE_KanalZero.Parameters[5].Value = rowfilharlinha[clsTabelaBancoDeDados.dM()];

                            cBd_creatE_KanalZero.Parameters[6] = new MySqlParameter(clsTabelaBancoDeDados.Cn(), MySqlDbType.DateTime);
                            cBd_creatE_KanalZero.Parameters[6].Value = rowfilharlinha[clsTabelaBancoDeDados.Cn()];

                            cBd_creatE_KanalZero.Parameters[7] = new MySqlParameter(clsTabelaBancoDeDados.N(), MySqlDbType.Decimal);
                            cBd_creatE_KanalZero.Parameters[7].Value = rowfilharlinha[clsTabelaBancoDeDados.N()];
                            cBd_creatE_KanalZero.Parameters[8] = new MySqlParameter(clsTabelaBancoDeDados.df(), MySqlDbType.Decimal);
                            cBd_creatE_KanalZero.Parameters[8].Value = rowfilharlinha[clsTabelaBancoDeDados.df()];

                            cBd_creatE_KanalZero.Parameters[9] = new MySqlParameter(clsTabelaBancoDeDados.fV(), MySqlDbType.Decimal);
                            cBd_creatE_KanalZero.Parameters[9].Value = rowfilharlinha[clsTabelaBancoDeDados.fV()];

                            cBd_creatE_KanalZero.Parameters[10] = new MySqlParameter(clsTabelaBancoDeDados.dG(), MySqlDbType.Decimal);
                            cBd_creatE_KanalZero.Parameters[10].Value = rowfilharlinha[clsTabelaBancoDeDados.dG()];

                            cBd_creatE_KanalZero.Parameters[11] = new MySqlParameter(clsTabelaBancoDeDados.fv(), MySqlDbType.Decimal);
                            cBd_creatE_KanalZero.Parameters[11].Value = 0;
                            if (cBd_creatE_KanalZero.executarComandoParamentro(clsTabelaBancoDeDados.aED(), cBd_creatE_KanalZero.Parameters))
                            {
                            }
                        }
                    }
                }
            }
        

            return true;

        }
        /// <summary>
        /// Same flow as DocumentoVendas, but documents are selected with the aEd suffix. After each
        /// line is accepted, that line's product is exported through ProdutoKanalzero.
        /// </summary>
        public bool Documento(int Idmodulo)
        {
            int ID_ARMAZEM = 0;
            foreach (DataRow rowfilhar in cBd_create.retDadosTabela(clsTabelaBancoDeDados.adZ() + Idmodulo + clsTabelaBancoDeDados.aEd()).Rows)
            {
                DataTable TabelaFilhar = cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.aEA() + rowfilhar[clsTabelaBancoDeDados.dd()] + clsTabelaBancoDeDados.CU());

                if (TabelaFilhar.Rows.Count == 0)
                {
                    cBd_creatE_KanalZero.Parameters = new MySqlParameter[34];

                    cBd_creatE_KanalZero.Parameters[0] = new MySqlParameter(clsTabelaBancoDeDados.dd(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[0].Value = rowfilhar[clsTabelaBancoDeDados.dd()];

                    cBd_creatE_KanalZero.Parameters[1] = new MySqlParameter(clsTabelaBancoDeDados.BS(), MySqlDbType.LongText);
                    cBd_creatE_KanalZero.Parameters[1].Value = rowfilhar[clsTabelaBancoDeDados.BS()];

                    cBd_creatE_KanalZero.Parameters[2] = new MySqlParameter(clsTabelaBancoDeDados.dE(), MySqlDbType.Int32);
                    cBd_creatE_KanalZero.Parameters[2].Value = rowfilhar[clsTabelaBancoDeDados.dE()];

                    cBd_creatE_KanalZero.Parameters[3] = new MySqlParameter(clsTabelaBancoDeDados.de(), MySqlDbType.LongText);
                    cBd_creatE_KanalZero.Parameters[3].Value = rowfilhar[clsTabelaBancoDeDados.de()];

                    cBd_creatE_KanalZero.Parameters[4] = new MySqlParameter(clsTabelaBancoDeDados.Cn(), MySqlDbType.DateTime);
                    cBd_creatE_KanalZero.Parameters[4].Value = rowfilhar[clsTabelaBancoDeDados.Cn()];

                    cBd_creatE_KanalZero.Parameters[5] = new MySqlParameter(clsTabelaBancoDeDados.dF(), MySqlDbType.DateTime);
                    cBd_creatE_KanalZero.Parameters[5].Value = rowfilhar[clsTabelaBancoDeDados.dF()];

                    cBd_creatE_KanalZero.Parameters[6] = new MySqlParameter(clsTabelaBancoDeDados.N(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[6].Value = rowfilhar[clsTabelaBancoDeDados.N()];

                    cBd_creatE_KanalZero.Parameters[7] = new MySqlParameter(clsTabelaBancoDeDados.bt(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[7].Value = rowfilhar[clsTabelaBancoDeDados.bt()];

                    cBd_creatE_KanalZero.Parameters[8] = new MySqlParameter(clsTabelaBancoDeDados.bU(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[8].Value = rowfilhar[clsTabelaBancoDeDados.bU()];

                    cBd_creatE_KanalZero.Parameters[9] = new MySqlParameter(clsTabelaBancoDeDados.df(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[9].Value = rowfilhar[clsTabelaBancoDeDados.df()];

                    cBd_creatE_KanalZero.Parameters[10] = new MySqlParameter(clsTabelaBancoDeDados.dG(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[10].Value = rowfilhar[clsTabelaBancoDeDados.dG()];

                    cBd_creatE_KanalZero.Parameters[11] = new MySqlParameter(clsTabelaBancoDeDados.dg(), MySqlDbType.LongText);
                    cBd_creatE_KanalZero.Parameters[11].Value = rowfilhar[clsTabelaBancoDeDados.dg()];

                    cBd_creatE_KanalZero.Parameters[12] = new MySqlParameter(clsTabelaBancoDeDados.dH(), MySqlDbType.LongText);
                    cBd_creatE_KanalZero.Parameters[12].Value = rowfilhar[clsTabelaBancoDeDados.dH()];

                    cBd_creatE_KanalZero.Parameters[13] = new MySqlParameter(clsTabelaBancoDeDados.dI(), MySqlDbType.LongText);
                    cBd_creatE_KanalZero.Parameters[13].Value = rowfilhar[clsTabelaBancoDeDados.dI()];

                    cBd_creatE_KanalZero.Parameters[14] = new MySqlParameter(clsTabelaBancoDeDados.di(), MySqlDbType.LongText);
                    cBd_creatE_KanalZero.Parameters[14].Value = rowfilhar[clsTabelaBancoDeDados.di()];

                    cBd_creatE_KanalZero.Parameters[15] = new MySqlParameter(clsTabelaBancoDeDados.aN(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[15].Value = rowfilhar[clsTabelaBancoDeDados.aN()];

                    cBd_creatE_KanalZero.Parameters[16] = new MySqlParameter(clsTabelaBancoDeDados.dJ(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[16].Value = rowfilhar[clsTabelaBancoDeDados.dJ()];

                    cBd_creatE_KanalZero.Parameters[17] = new MySqlParameter(clsTabelaBancoDeDados.dj(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[17].Value = rowfilhar[clsTabelaBancoDeDados.dj()];

                    cBd_creatE_KanalZero.Parameters[18] = new MySqlParameter(clsTabelaBancoDeDados.dK(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[18].Value = clsTabelaBancoDeDados.Jg();

                    cBd_creatE_KanalZero.Parameters[19] = new MySqlParameter(clsTabelaBancoDeDados.k(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[19].Value = rowfilhar[clsTabelaBancoDeDados.k()];

                    cBd_creatE_KanalZero.Parameters[20] = new MySqlParameter(clsTabelaBancoDeDados.dk(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[20].Value = rowfilhar[clsTabelaBancoDeDados.dk()];

                    cBd_creatE_KanalZero.Parameters[21] = new MySqlParameter(clsTabelaBancoDeDados.dL(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[21].Value = rowfilhar[clsTabelaBancoDeDados.dL()];

                    cBd_creatE_KanalZero.Parameters[22] = new MySqlParameter(clsTabelaBancoDeDados.dl(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[22].Value = rowfilhar[clsTabelaBancoDeDados.dl()];

                    cBd_creatE_KanalZero.Parameters[23] = new MySqlParameter(clsTabelaBancoDeDados.dM(), MySqlDbType.Int32);
                    cBd_creatE_KanalZero.Parameters[23].Value = rowfilhar[clsTabelaBancoDeDados.dM()];

                    cBd_creatE_KanalZero.Parameters[24] = new MySqlParameter(clsTabelaBancoDeDados.vq(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[24].Value = rowfilhar[clsTabelaBancoDeDados.vq()];

                    cBd_creatE_KanalZero.Parameters[25] = new MySqlParameter(clsTabelaBancoDeDados.Q(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[25].Value = rowfilhar[clsTabelaBancoDeDados.Q()];

                    cBd_creatE_KanalZero.Parameters[26] = new MySqlParameter(clsTabelaBancoDeDados.@do(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[26].Value = rowfilhar[clsTabelaBancoDeDados.@do()];

                    cBd_creatE_KanalZero.Parameters[27] = new MySqlParameter(clsTabelaBancoDeDados.dm(), MySqlDbType.Int32);
                    cBd_creatE_KanalZero.Parameters[27].Value = rowfilhar[clsTabelaBancoDeDados.dm()];

                    cBd_creatE_KanalZero.Parameters[28] = new MySqlParameter(clsTabelaBancoDeDados.BP(), MySqlDbType.Decimal);
                    cBd_creatE_KanalZero.Parameters[28].Value = rowfilhar[clsTabelaBancoDeDados.BP()];

                    cBd_creatE_KanalZero.Parameters[29] = new MySqlParameter(clsTabelaBancoDeDados.Bj(), MySqlDbType.Int32);
                    cBd_creatE_KanalZero.Parameters[29].Value = rowfilhar[clsTabelaBancoDeDados.Bj()];

                    cBd_creatE_KanalZero.Parameters[30] = new MySqlParameter(clsTabelaBancoDeDados.adm(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[30].Value = rowfilhar[clsTabelaBancoDeDados.adm()];
                    // As in DocumentoVendas, the static company reference is set per document
                    // sent. ProdutoKanalzero below receives the same adm value explicitly and
                    // writes it there again.
                    DTO_Referencias.REFERENCIA_EMPRESA = rowfilhar[clsTabelaBancoDeDados.adm()].ToString();

                    cBd_creatE_KanalZero.Parameters[31] = new MySqlParameter(clsTabelaBancoDeDados.aEa(), MySqlDbType.VarChar);
                    cBd_creatE_KanalZero.Parameters[31].Value = DTO_Referencias.REFERENCIA_CENTRAL;

                    cBd_creatE_KanalZero.Parameters[32] = new MySqlParameter(clsTabelaBancoDeDados.aEB(), MySqlDbType.DateTime);
                    cBd_creatE_KanalZero.Parameters[32].Value = cSuporte.data_E_hora_BD();

                    cBd_creatE_KanalZero.Parameters[33] = new MySqlParameter(clsTabelaBancoDeDados.aEb(), MySqlDbType.Text);
                    cBd_creatE_KanalZero.Parameters[33].Value = alfanumericoAleatorio(cRandom.Next(10, 99));

                    if (cBd_creatE_KanalZero.executarComandoParamentro(clsTabelaBancoDeDados.aEC(), cBd_creatE_KanalZero.Parameters))
                    {
                        // The line rows are fetched into a table before the loop starts. The
                        // ProdutoKanalzero calls inside the loop use only retDadosTabela and
                        // executarComando, so they do not disturb this enumeration or the
                        // Parameters array rebuilt for each line.
                        foreach (DataRow rowfilharlinha in cBd_create.retDadosTabela(clsTabelaBancoDeDados.aEc() + rowfilhar[clsTabelaBancoDeDados.dd()] + clsTabelaBancoDeDados.CU()).Rows)
                        {
                            cBd_creatE_KanalZero.Parameters = new MySqlParameter[12];

                            cBd_creatE_KanalZero.Parameters[0] = new MySqlParameter(clsTabelaBancoDeDados.ft(), MySqlDbType.VarChar);
                            cBd_creatE_KanalZero.Parameters[0].Value = rowfilharlinha[clsTabelaBancoDeDados.ft()];

                            cBd_creatE_KanalZero.Parameters[1] = new MySqlParameter(clsTabelaBancoDeDados.et(), MySqlDbType.Int32);
                            cBd_creatE_KanalZero.Parameters[1].Value = rowfilharlinha[clsTabelaBancoDeDados.et()];

                            cBd_creatE_KanalZero.Parameters[2] = new MySqlParameter(clsTabelaBancoDeDados.fu(), MySqlDbType.VarChar);
                            cBd_creatE_KanalZero.Parameters[2].Value = rowfilharlinha[clsTabelaBancoDeDados.fu()];

                            cBd_creatE_KanalZero.Parameters[3] = new MySqlParameter(clsTabelaBancoDeDados.CP(), MySqlDbType.VarChar);
                            cBd_creatE_KanalZero.Parameters[3].Value = rowfilharlinha[clsTabelaBancoDeDados.CP()];
                            cBd_creatE_KanalZero.Parameters[4] = new MySqlParameter(clsTabelaBancoDeDados.dm(), MySqlDbType.Int32);
                            cBd_creatE_KanalZero.Parameters[4].Value = 0;
                            cBd_creatE_KanalZero.Parameters[5] = new MySqlParameter(clsTabelaBancoDeDados.dM(), MySqlDbType.Int32);
                            cBd_creatE_KanalZero.Parameters[5].Value = rowfilharlinha[clsTabelaBancoDeDados.dM()];

                            cBd_creatE_KanalZero.Parameters[6] = new MySqlParameter(clsTabelaBancoDeDados.Cn(), MySqlDbType.DateTime);
                            cBd_creatE_KanalZero.Parameters[6].Value = rowfilharlinha[clsTabelaBancoDeDados.Cn()];

                            cBd_creatE_KanalZero.Parameters[7] = new MySqlParameter(clsTabelaBancoDeDados.N(), MySqlDbType.Decimal);
                            cBd_creatE_KanalZero.Parameters[7].Value = rowfilharlinha[clsTabelaBancoDeDados.N()];
                            cBd_creatE_KanalZero.Parameters[8] = new MySqlParameter(clsTabelaBancoDeDados.df(), MySqlDbType.Decimal);
                            cBd_creatE_KanalZero.Parameters[8].Value = rowfilharlinha[clsTabelaBancoDeDados.df()];

                            cBd_creatE_KanalZero.Parameters[9] = new MySqlParameter(clsTabelaBancoDeDados.fV(), MySqlDbType.Decimal);
                            cBd_creatE_KanalZero.Parameters[9].Value = rowfilharlinha[clsTabelaBancoDeDados.fV()];

                            cBd_creatE_KanalZero.Parameters[10] = new MySqlParameter(clsTabelaBancoDeDados.dG(), MySqlDbType.Decimal);
                            cBd_creatE_KanalZero.Parameters[10].Value = rowfilharlinha[clsTabelaBancoDeDados.dG()];

                            cBd_creatE_KanalZero.Parameters[11] = new MySqlParameter(clsTabelaBancoDeDados.fv(), MySqlDbType.Decimal);
                            cBd_creatE_KanalZero.Parameters[11].Value = 0;
                            if (cBd_creatE_KanalZero.executarComandoParamentro(clsTabelaBancoDeDados.aED(), cBd_creatE_KanalZero.Parameters))
                            {

                                // Passes the line's fu value as product id and the header's adm
                                // value as company. ProdutoKanalzero uses DTO_configura.IDMUDULO,
                                // not this method's Idmodulo, and skips any product its own remote
                                // check already finds.
                                ProdutoKanalzero(DTO_configura.IDMUDULO, rowfilharlinha[clsTabelaBancoDeDados.fu()].ToString(), rowfilhar[clsTabelaBancoDeDados.adm()].ToString());
                            }
                        }
                    }
                }
            }
  

            return true;

        }
        /// <summary>
        /// Funcao para fazer aletorio numero com letras
        /// </summary>
        /// <param name="tamanho"></param>
        /// <returns></returns>
        public string alfanumericoAleatorio(int tamanho)
        {

            // The character set comes from aEE(). Enumerable.Repeat yields that set tamanho times,
            // and each copy contributes one character at a random index. For example, tamanho 12
            // gives 12 characters drawn independently, repeats allowed, and tamanho 0 gives an
            // empty string.
            string chars = clsTabelaBancoDeDados.aEE();
            // A new Random is created on each call, separate from the cRandom field that chose the
            // length.
            var random = new Random();
            var result = new string(
                Enumerable.Repeat(chars, tamanho)
                    .Select(s => s[random.Next(s.Length)])
                    .ToArray());
            return result;
        }
        /// <summary>
        /// Verificar se os produtos ja existem no Kanalzero
        /// </summary>
        /// <returns></returns>
        public bool ProdutoBeltetiaKanalzerolocal()
        {

            // Reads rows from the remote side for the static company reference, copies the ones
            // not yet matched into cBd_create, then marks them on the remote side.
            foreach (DataRow rowPRoduto in cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.adO() + DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU()).Rows)
            {
              
                // This existence check also runs on the remote side, keyed by BV with the aEe
                // suffix and without the company reference, unlike the local adN check in
                // ProdutoBeltetiaKanalzero.
                if (cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.adN() + rowPRoduto[clsTabelaBancoDeDados.BV()] + clsTabelaBancoDeDados.aEe()).Rows.Count == 0)
                {
                        // Twelve parameters, indexes 0 to 11. Compared with
                        // ProdutoBeltetiaKanalzero, the company parameter is absent, parameter 9
                        // is named adc and reads the adb column, and the last two values are
                        // passed through ToString().
                        cBd_create.Parameters = new MySqlParameter[12];
                        cBd_create.Parameters[0] = new MySqlParameter(clsTabelaBancoDeDados.Q(), MySqlDbType.VarChar);
                        cBd_create.Parameters[0].Value = rowPRoduto[clsTabelaBancoDeDados.Q()];
                        cBd_create.Parameters[1] = new MySqlParameter(clsTabelaBancoDeDados.aU(), MySqlDbType.Int32);
                        cBd_create.Parameters[1].Value = rowPRoduto[clsTabelaBancoDeDados.aU()];
                        cBd_create.Parameters[2] = new MySqlParameter(clsTabelaBancoDeDados.BD(), MySqlDbType.Decimal);
                        cBd_create.Parameters[2].Value = rowPRoduto[clsTabelaBancoDeDados.BD()];
                        cBd_create.Parameters[3] = new MySqlParameter(clsTabelaBancoDeDados.Bc(), MySqlDbType.Decimal);
                        cBd_create.Parameters[3].Value = rowPRoduto[clsTabelaBancoDeDados.Bc()];
                        cBd_create.Parameters[4] = new MySqlParameter(clsTabelaBancoDeDados.BF(), MySqlDbType.Decimal);
                        cBd_create.Parameters[4].Value = rowPRoduto[clsTabelaBancoDeDados.BF()];
                        cBd_create.Parameters[5] = new MySqlParameter(clsTabelaBancoDeDados.BE(), MySqlDbType.Decimal);
                        cBd_create.Parameters[5].Value = rowPRoduto[clsTabelaBancoDeDados.BE()];
                        cBd_create.Parameters[6] = new MySqlParameter(clsTabelaBancoDeDados.Bi(), MySqlDbType.Decimal);
                        cBd_create.Parameters[6].Value = rowPRoduto[clsTabelaBancoDeDados.Bi()];
                        cBd_create.Parameters[7] = new MySqlParameter(clsTabelaBancoDeDados.Bd(), MySqlDbType.Decimal);
                        cBd_create.Parameters[7].Value = rowPRoduto[clsTabelaBancoDeDados.Bd()];
                        cBd_create.Parameters[8] = new MySqlParameter(clsTabelaBancoDeDados.Bk(), MySqlDbType.Decimal);
                        cBd_create.Parameters[8].Value = rowPRoduto[clsTabelaBancoDeDados.Bk()];
                        cBd_create.Parameters[9] = new MySqlParameter(clsTabelaBancoDeDados.adc(), MySqlDbType.Int32);
                        cBd_create.Parameters[9].Value = rowPRoduto[clsTabelaBancoDeDados.adb()];
                        cBd_create.Parameters[10] = new MySqlParameter(clsTabelaBancoDeDados.BC(), MySqlDbType.VarChar);
                        cBd_create.Parameters[10].Value = rowPRoduto[clsTabelaBancoDeDados.BC()].ToString();
                        cBd_create.Parameters[11] = new MySqlParameter(clsTabelaBancoDeDados.BJ(), MySqlDbType.Int32);
                        cBd_create.Parameters[11].Value = rowPRoduto[clsTabelaBancoDeDados.BJ()].ToString();


                        // Runs aEF on cBd_create. Only a success leads to marking the remote row
                        // with the same adP command the export methods run locally.
                        if (cBd_create.executarComandoParamentro(clsTabelaBancoDeDados.aEF(), cBd_create.Parameters))
                        {
                            cBd_creatE_KanalZero.executarComando(clsTabelaBancoDeDados.adP() + rowPRoduto[clsTabelaBancoDeDados.BV()] + clsTabelaBancoDeDados.ada()+DTO_Referencias.REFERENCIA_EMPRESA + clsTabelaBancoDeDados.CU());
                        }
                    }

                
            }
            return true;
        }
        /// <summary>
        /// Registar a licença da filial
        /// </summary>
        /// <param name="licenca"></param>
        /// <returns></returns>
        public bool Licencafiliasi(DTO_Licenca licenca)
        {
            // Eight parameters map fields of licenca one to one, all declared VarChar, except
            // parameter 4 (aEG), which is set to 1 for every call.
            cBd_creatE_KanalZero.Parameters = new MySqlParameter[8];

            cBd_creatE_KanalZero.Parameters[0] = new MySqlParameter(clsTabelaBancoDeDados.xP(), MySqlDbType.VarChar);
            cBd_creatE_KanalZero.Parameters[0].Value = licenca.Nome_da_Empresa;

            cBd_creatE_KanalZero.Parameters[1] = new MySqlParameter(clsTabelaBancoDeDados.CI(), MySqlDbType.VarChar);
            cBd_creatE_KanalZero.Parameters[1].Value = licenca.NIF_da_Empresa;

            cBd_creatE_KanalZero.Parameters[2] = new MySqlParameter(clsTabelaBancoDeDados.zw(), MySqlDbType.VarChar);
            cBd_creatE_KanalZero.Parameters[2].Value = licenca.Data_de_Solicitacao;

            cBd_creatE_KanalZero.Parameters[3] = new MySqlParameter(clsTabelaBancoDeDados.aEf(), MySqlDbType.VarChar);
            cBd_creatE_KanalZero.Parameters[3].Value = licenca.Data;

            cBd_creatE_KanalZero.Parameters[4] = new MySqlParameter(clsTabelaBancoDeDados.aEG(), MySqlDbType.VarChar);
            cBd_creatE_KanalZero.Parameters[4].Value = 1;

            cBd_creatE_KanalZero.Parameters[5] = new MySqlParameter(clsTabelaBancoDeDados.xO(), MySqlDbType.VarChar);
            cBd_creatE_KanalZero.Parameters[5].Value = licenca.Codigo_do_Parceiro;

            cBd_creatE_KanalZero.Parameters[6] = new MySqlParameter(clsTabelaBancoDeDados.aEg(), MySqlDbType.VarChar);
            cBd_creatE_KanalZero.Parameters[6].Value = licenca.Parceiro;

            cBd_creatE_KanalZero.Parameters[7] = new MySqlParameter(clsTabelaBancoDeDados.aAa(), MySqlDbType.VarChar);
            cBd_creatE_KanalZero.Parameters[7].Value = licenca.Estado_da_Licenca;

            // Returns the command's success flag.
            if (cBd_creatE_KanalZero.executarComandoParamentro(clsTabelaBancoDeDados.aEH(), cBd_creatE_KanalZero.Parameters))
            {
                return true;
            }
            else
                return false;

        }
        /// <summary>
        /// Verificar a licença
        /// </summary>
        /// <returns></returns>
        public bool VerificarLicenca()
        {


            // ULTIMO_USO is a scratch value for computing the new static
            // DTO_Kanal_ZeroFilhar.AsyncBD (an alias of DTO_DraroRixFilhar), which the timing
            // methods below also read and write.
            DateTime ULTIMO_USO;
            // A true result from cBd_create's aEh() query ends the method with false, without
            // contacting the remote side.
            if (cBd_create.LeituraBool(clsTabelaBancoDeDados.aEh()))
            {

                // AsyncBD is moved forward only when it differs from R(). If it already equals
                // R(), it is left as is.
                if (DTO_Kanal_ZeroFilhar.AsyncBD != clsTabelaBancoDeDados.R())
                {
                    ULTIMO_USO = Convert.ToDateTime(cSuporte.data_E_hora_BD());
                    ULTIMO_USO = ULTIMO_USO.AddDays(1);
                    // AsyncBD becomes the current date and time plus one day, written with the
                    // PT() format.
                    DTO_Kanal_ZeroFilhar.AsyncBD = ULTIMO_USO.ToString(clsTabelaBancoDeDados.PT());
                }



                return false;
            }
            else
            {
                // Without an internet connection the remote lookup is skipped, and the method
                // falls through to the 30-minute path below.
                if (cDados.verificarConnexaoInternet())
                {
                    // Reads column aEf of the REFERENCIA_ENCOMENDA license row from the remote
                    // side. A result equal to R() skips the date comparison.
                    string data_baner = cBd_creatE_KanalZero.Leitura(clsTabelaBancoDeDados.aEI() + DTO_Referencias.REFERENCIA_ENCOMENDA + clsTabelaBancoDeDados.aEi(), clsTabelaBancoDeDados.aEf());
                    if (data_baner != clsTabelaBancoDeDados.R())
                    {
                        // Returns true only when the remote date is strictly later than
                        // cSuporte.data_BD(): a date one day ahead passes, the same date does not.
                        // Convert.ToDateTime throws if either string cannot be parsed.
                        if (Convert.ToDateTime(data_baner) > Convert.ToDateTime(cSuporte.data_BD()))
                            return true;


                    }





                }


                // Every path in this branch that does not return true ends here. AsyncBD becomes
                // the current date and time plus 30 minutes in the PT() format, and the method
                // returns false.
                ULTIMO_USO = Convert.ToDateTime(cSuporte.data_E_hora_BD());
                ULTIMO_USO = ULTIMO_USO.AddMinutes(30);
                DTO_Kanal_ZeroFilhar.AsyncBD = ULTIMO_USO.ToString(clsTabelaBancoDeDados.PT());
                return false;
            }

        }

        /// <summary>
        /// Offline it returns false and leaves AsyncBD unchanged. Online it loads AsyncBD from
        /// cBd_create and creates a row with today's date when the aEJ() query is empty; otherwise
        /// it returns the aEk() check.
        /// </summary>
        public bool VerificarDataScrinization()
        {
            if (cDados.verificarConnexaoInternet())
            {
                // AsyncBD is assigned before the empty check, so on an empty table it holds
                // whatever Leitura returns for no rows.
                DTO_Kanal_ZeroFilhar.AsyncBD = cBd_create.Leitura(clsTabelaBancoDeDados.aEJ(), clsTabelaBancoDeDados.aEj());
                if (cBd_create.retDadosTabela(clsTabelaBancoDeDados.aEJ()).Rows.Count == 0)
                    return cBd_create.executarComando(clsTabelaBancoDeDados.aEK()+cSuporte.data_BD()+clsTabelaBancoDeDados.Dj());

                // Reached only when the aEJ() query has at least one row. The answer comes from a
                // different query, aEk().
                return cBd_create.LeituraBool(clsTabelaBancoDeDados.aEk());
            }
            else
            return false;
        }
        /// <summary>
        /// Moves the locally stored last-access time forward by an amount read from the remote
        /// license row and writes it back to cBd_create. Returns true only when that write
        /// succeeds.
        /// </summary>
        public bool VerificarDataScrinizationUpdate()
        {


            if (cDados.verificarConnexaoInternet())
            {
                // Ultimo_Acesso is read from the aEk() query. The same query later supplies
                // id_licenca, which keys the write.
                string Ultimo_Acesso = cBd_create.Leitura(clsTabelaBancoDeDados.aEk(), clsTabelaBancoDeDados.aEj());

                // data_unidade and times come from the same remote row for REFERENCIA_ENCOMENDA: a
                // unit text and a count to add.
                string data_unidade = cBd_creatE_KanalZero.Leitura(clsTabelaBancoDeDados.aEI() + DTO_Referencias.REFERENCIA_ENCOMENDA + clsTabelaBancoDeDados.aEL(), clsTabelaBancoDeDados.aEl());
                int times = cBd_creatE_KanalZero.LeituraInt(clsTabelaBancoDeDados.aEI() + DTO_Referencias.REFERENCIA_ENCOMENDA + clsTabelaBancoDeDados.aEL(), clsTabelaBancoDeDados.aEM());


                int id_licenca = cBd_create.LeituraInt(clsTabelaBancoDeDados.aEk(), clsTabelaBancoDeDados.xV());
                // An Ultimo_Acesso equal to R() skips the whole update, and the method returns
                // false.
                if (Ultimo_Acesso != clsTabelaBancoDeDados.R())
                {
                    // The unit comparison trims and lowercases both sides, so spacing and case in
                    // the stored text do not matter. With the aEm() unit and times = 2 the time
                    // moves forward 2 hours; with aEN(), 2 minutes; with any other unit it stays
                    // unchanged but is still written back.
                    if (data_unidade.Trim().ToLower() == clsTabelaBancoDeDados.aEm().Trim().ToLower())
                    {
                        Ultimo_Acesso = Convert.ToDateTime(Ultimo_Acesso).AddHours(times).ToString();
                    }
                    else if (data_unidade.Trim().ToLower() == clsTabelaBancoDeDados.aEN().Trim().ToLower())
                    {
                        Ultimo_Acesso = Convert.ToDateTime(Ultimo_Acesso).AddMinutes(times).ToString();
                    }


                    cBd_create.Parameters = new MySqlParameter[2];
                    cBd_create.Parameters[0] = new MySqlParameter(clsTabelaBancoDeDados.aEj(), MySqlDbType.DateTime);
                    // Convert.ToDateTime throws if Ultimo_Acesso cannot be parsed. The stored
                    // value uses the PT() format, while AsyncBD below receives the default
                    // ToString() form of the same moment.
                    cBd_create.Parameters[0].Value = Convert.ToDateTime(Ultimo_Acesso).ToString(clsTabelaBancoDeDados.PT());
                    cBd_create.Parameters[1] = new MySqlParameter(clsTabelaBancoDeDados.xV(), MySqlDbType.Int32);
                    cBd_create.Parameters[1].Value = id_licenca;
                    // AsyncBD is updated before the write, so it changes even when
                    // executarComandoParamentro fails.
                    DTO_Kanal_ZeroFilhar.AsyncBD = Ultimo_Acesso;
                    if (cBd_create.executarComandoParamentro(clsTabelaBancoDeDados.aEn(), cBd_create.Parameters))
                        return true;

                }

            }
            return false;
        }
        /// <summary>
        /// When online, resets the stored access time to the current date and time from
        /// data_hora_BD. Returns false offline or when the write fails.
        /// </summary>
        public bool RestarteTempo()
        {
            if (cDados.verificarConnexaoInternet())
            {
                cBd_create.Parameters = new MySqlParameter[2];
                cBd_create.Parameters[0] = new MySqlParameter(clsTabelaBancoDeDados.aEj(), MySqlDbType.DateTime);
                cBd_create.Parameters[0].Value = cSuporte.data_hora_BD();
                cBd_create.Parameters[1] = new MySqlParameter(clsTabelaBancoDeDados.xV(), MySqlDbType.Int32);
                // Unlike VerificarDataScrinizationUpdate, the id is fixed at 1 instead of read
                // from cBd_create.
                cBd_create.Parameters[1].Value = 1;
                // AsyncBD is set before the write, from a second data_hora_BD call, so it can
                // differ slightly from the stored value.
                DTO_Kanal_ZeroFilhar.AsyncBD = cSuporte.data_hora_BD();
                if (cBd_create.executarComandoParamentro(clsTabelaBancoDeDados.aEn(), cBd_create.Parameters))
                    return true;

            }
            return false;
        }
        public string idLicenca()
        {

            // Reads column xV of the REFERENCIA_ENCOMENDA license row from the remote side,
            // whatever the variable name says.
            string data_expiracao = cBd_creatE_KanalZero.Leitura(clsTabelaBancoDeDados.aEI() + DTO_Referencias.REFERENCIA_ENCOMENDA + clsTabelaBancoDeDados.aEi(), clsTabelaBancoDeDados.xV());
            // Both branches return the same string, including when it equals R(), so callers get
            // the value exactly as read.
            if (data_expiracao != clsTabelaBancoDeDados.R())
            {
                return data_expiracao;
            }


            return data_expiracao;

        }
        public bool NdeFilias()
        {

            // Numero da Empresa na plataforma
            int Number_Durador = cBd_creatE_KanalZero.LeituraInt(clsTabelaBancoDeDados.aEI() + DTO_Referencias.REFERENCIA_ENCOMENDA + clsTabelaBancoDeDados.aEi(), clsTabelaBancoDeDados.aEG());
            // Both numbers come from cBd_creatE_KanalZero: the first is a value read from the
            // license row, the second is the row count of the aEO() query for the same reference.
            int Number_Local_DB = cBd_creatE_KanalZero.retDadosTabela(clsTabelaBancoDeDados.aEO() + DTO_Referencias.REFERENCIA_ENCOMENDA + clsTabelaBancoDeDados.CU()).Rows.Count;

            // True only while the stored number exceeds the counted rows. For example, 3 against 2
            // gives true, and 3 against 3 gives false.
            if (Number_Durador > Number_Local_DB)
            {
                return true;
            }
            else
                return false;
        }
    }
}
