/*
 * Turns the rows of a document into ledger lines. Each of the two public methods picks the
 * configured journal for a document type and fetches that document's rows. It inserts one
 * parameterised line per row through create_Bd. If anything was credited, it passes a customer
 * reference to ENTIDADE and returns that result. Both methods write into the shared field lanc
 * (journal, month, year, document number, running debit and credit), so its values carry over
 * between calls. CadtransaccaoGeral also refreshes the fiscal year first, accepts a third document
 * type, reads the reference from each row and adds paired transport entries.
 */
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using BLL.Condominio;
using BLL.Configuracao;
using bra;
using MODEL.Armazem;
using MODEL.Comercial;
using MODEL.Contabilidade;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        /// <summary>
        /// Registar documentos na classe financeira  1- Factura 2-Factura Recibo
        /// </summary>
        public bool CadtransaccaoCondominio(string referencia, string Documento)
        {
            // Tipodocumento must be set first, because every branch below and inside the loop
            // compares against it.
            lanc.Tipodocumento = Documento;

            // All eleven configuration keys must exist. If any one is missing, the method returns
            // false before anything is written.
            if (!config.BoolExiste(bru.Bdb()) || !config.BoolExiste(bru.BdC()) || !config.BoolExiste(bru.Bdc())
                || !config.BoolExiste(bru.BdD()) || !config.BoolExiste(bru.Bdd()) || !config.BoolExiste(bru.BdE())
                || !config.BoolExiste(bru.Bde()) || !config.BoolExiste(bru.BdF()) || !config.BoolExiste(bru.Bdf())
                || !config.BoolExiste(bru.BdG()) || !config.BoolExiste(bru.Bdg()))
            {
                return false;
            }


            // Only the two document types tested here set the journal fields. Any other value
            // leaves lanc's journal, line type and reference unchanged.
            if (lanc.Tipodocumento == bru.a())
            {
                lanc.Diario = config.String(bru.Bdb());
                lanc.Id_diario = config.Identificador(bru.Bdb());
                lanc.Tipolanca = config.String(bru.BdE());
                // The reference is the configured journal value formatted with bru.ahT(). It is
                // used right below to read the document number.
                lanc.Referenciadiario = config.Valor(bru.Bdb()).ToString(bru.ahT());
            }
            else if (lanc.Tipodocumento == bru.B())
            {
                lanc.Diario = config.String(bru.BdC());
                lanc.Id_diario = config.Identificador(bru.BdC());
                lanc.Tipolanca = config.String(bru.Bdd());
                lanc.Referenciadiario = config.Valor(bru.BdC()).ToString(bru.ahT());
            }
            // Month and year come from s and are stored on lanc so every row of this call gets the
            // same period.
            lanc.Mes = s.MES();

            lanc.Ano = s.ANO();
            // Both totals are reset for each call; the loop adds to them only for rows whose
            // insert succeeded.
            lanc.Debito = lanc.Credito = 0;

            
            // The document number is read once, so every row inserted by this call shares the same
            // Docto value.
            lanc.Docto = ReadCodigoTransacao(lanc.Referenciadiario);

            // If AddVendas returns no rows, nothing is inserted, Credito stays 0 and the method
            // returns false.
            foreach (DataRow row in posx.AddVendas(lanc.Tipodocumento).Rows)
            {
                // The product text comes from column bru.fu() when that value differs from
                // bru.R(). Otherwise it comes from posx.ProdutoCasa using column bru.Bdm().
                string produto = bru.R();
                if (row[bru.fu()].ToString() != null && row[bru.fu()].ToString() != bru.R())
                {
                    produto = row[bru.fu()].ToString();
                }
                else
                {
                    produto = posx.ProdutoCasa(row[bru.Bdm()].ToString()).ToString();
                }

                //metodo para escolher os diarios
                if (lanc.Tipodocumento == bru.a())
                {
                    // Line type and reference are set again on every row from the same
                    // configuration keys used above the loop.
                    lanc.Tipolanca = config.String(bru.BdE());
                    lanc.Referenciadiario = config.Valor(bru.Bdb()).ToString(bru.ahT());
                }
                else if (lanc.Tipodocumento == bru.B())
                {
                    lanc.Tipolanca = config.String(bru.Bdd());
                    lanc.Referenciadiario = config.Valor(bru.BdC()).ToString(bru.ahT());
                }

                // The auxiliary account is read by concatenating bru.BCZ(), the configured integer
                // for bru.BdG() and bru.CU(), then taking column bru.aT().
                lanc.Conta_glAuxiliar = create_Bd.Leitura(bru.BCZ() + config.ValorInt(bru.BdG()) + bru.CU(), bru.aT()); //busca a conta gl auxiliar no banco de dados

                // Conta_gl is set to bru.R() here, so the account choice in parameter 12 always
                // takes Conta_glAuxiliar in this method.
                lanc.Conta_gl = bru.R();

                // A new 20-slot array is built for each row. Every slot from 0 to 19 is filled
                // before the command runs.
                create_Bd.Parameters = new MySqlParameter[20];
                create_Bd.Parameters[0] = new MySqlParameter(bru.BCz(), MySqlDbType.VarChar);
                create_Bd.Parameters[0].Value = row[bru.Q()].ToString();
                // When the line type matches bru.Bca() (compared trimmed and lower-cased), the row
                // amount from column bru.Fl() goes to slot 2 and slot 1 gets 0. Otherwise the two
                // are swapped. Slots 16 and 17 are later filled the opposite way round.
                if (lanc.Tipolanca.Trim().ToLower() == bru.Bca().Trim().ToLower())
                {
                    create_Bd.Parameters[1] = new MySqlParameter(bru.BcA(), MySqlDbType.Decimal);
                    create_Bd.Parameters[1].Value = 0;
                    create_Bd.Parameters[2] = new MySqlParameter(bru.Bca(), MySqlDbType.Decimal);
                    create_Bd.Parameters[2].Value = Convert.ToDecimal(row[bru.Fl()].ToString());
                }
                else
                {
                    create_Bd.Parameters[1] = new MySqlParameter(bru.BcA(), MySqlDbType.Decimal);
                    create_Bd.Parameters[1].Value = Convert.ToDecimal(row[bru.Fl()].ToString());
                    create_Bd.Parameters[2] = new MySqlParameter(bru.Bca(), MySqlDbType.Decimal);
                    create_Bd.Parameters[2].Value = 0;
                }
                create_Bd.Parameters[3] = new MySqlParameter(bru.BcB(), MySqlDbType.VarChar);
                create_Bd.Parameters[3].Value = s.ANO();
                create_Bd.Parameters[4] = new MySqlParameter(bru.Bcb(), MySqlDbType.VarChar);
                create_Bd.Parameters[4].Value = s.MES();
                create_Bd.Parameters[5] = new MySqlParameter(bru.BcC(), MySqlDbType.VarChar);
                create_Bd.Parameters[5].Value = lanc.Ano;
                create_Bd.Parameters[6] = new MySqlParameter(bru.Bcc(), MySqlDbType.VarChar);
                create_Bd.Parameters[6].Value = lanc.Mes;
                create_Bd.Parameters[7] = new MySqlParameter(bru.BcD(), MySqlDbType.VarChar);
                create_Bd.Parameters[7].Value = lanc.Docto;
                create_Bd.Parameters[8] = new MySqlParameter(bru.Bcd(), MySqlDbType.VarChar);
                // ReadCodigoDoctoAuto and ReadCodigoTransaccao are called again for each row,
                // unlike Docto, which was read once before the loop.
                create_Bd.Parameters[8].Value = ReadCodigoDoctoAuto();
                create_Bd.Parameters[9] = new MySqlParameter(bru.BcE(), MySqlDbType.VarChar);
                create_Bd.Parameters[9].Value = s.Data();
                create_Bd.Parameters[10] = new MySqlParameter(bru.Bce(), MySqlDbType.VarChar);
                create_Bd.Parameters[10].Value = s.Data();
                create_Bd.Parameters[11] = new MySqlParameter(bru.BcF(), MySqlDbType.VarChar);
                create_Bd.Parameters[11].Value = referencia;
                create_Bd.Parameters[12] = new MySqlParameter(bru.Bcf(), MySqlDbType.Int32);
                create_Bd.Parameters[12].Value = (lanc.Conta_gl == bru.R() ? lanc.Conta_glAuxiliar : lanc.Conta_gl);             
                create_Bd.Parameters[13] = new MySqlParameter(bru.aFb(), MySqlDbType.VarChar);
                create_Bd.Parameters[13].Value = ReadCodigoTransaccao(bru.BcG());
                create_Bd.Parameters[14] = new MySqlParameter(bru.Bcg(), MySqlDbType.VarChar);
                create_Bd.Parameters[14].Value = bru.R();

                create_Bd.Parameters[15] = new MySqlParameter(bru.BcH(), MySqlDbType.Int32);
                create_Bd.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                // Same line-type test as for slots 1 and 2. Here a match puts the amount in slot
                // 16 and 0 in slot 17.
                if (lanc.Tipolanca.Trim().ToLower() == bru.Bca().Trim().ToLower())
                {
                    create_Bd.Parameters[16] = new MySqlParameter(bru.Bch(), MySqlDbType.Decimal);
                    create_Bd.Parameters[16].Value = Convert.ToDecimal(row[bru.Fl()].ToString());
                    create_Bd.Parameters[17] = new MySqlParameter(bru.BcI(), MySqlDbType.Decimal);
                    create_Bd.Parameters[17].Value = 0;
                }
                else {
                    create_Bd.Parameters[16] = new MySqlParameter(bru.Bch(), MySqlDbType.Decimal);
                    create_Bd.Parameters[16].Value = 0;
                    create_Bd.Parameters[17] = new MySqlParameter(bru.BcI(), MySqlDbType.Decimal);
                    create_Bd.Parameters[17].Value = Convert.ToDecimal(row[bru.Fl()].ToString());
                }
                
                create_Bd.Parameters[18] = new MySqlParameter(bru.dZ(), MySqlDbType.VarChar);
                create_Bd.Parameters[18].Value = bru.R();

                create_Bd.Parameters[19] = new MySqlParameter(bru.BcJ(), MySqlDbType.VarChar);
                create_Bd.Parameters[19].Value = bru.R();

                // The extra value, the totals and the final result depend only on rows whose
                // insert returned true. A failed row adds nothing.
                if (create_Bd.executarComandoParamentro(bru.Bcj(), create_Bd.Parameters))
                {
                    // A non-zero amount in column bru.df() is also recorded through
                    // RegistoMDVALORESDIVERSAS under the caller's reference and the product found
                    // above.
                    if (Convert.ToDecimal(row[bru.df()].ToString())
                        != 0)
                        RegistoMDVALORESDIVERSAS(referencia, Convert.ToDecimal(row[bru.df()].ToString()),
                                                       produto);
                    // Example: two rows with Fl 100 and 50 and df 10 and 0 give Credito 150 and
                    // Debito 10.
                    lanc.Debito += Convert.ToDecimal(row[bru.df()].ToString());
                    lanc.Credito += Convert.ToDecimal(row[bru.Fl()].ToString());

                }




            }

            // Only a positive credit total leads to the current-account entry. With the example
            // above, Credito becomes 150 + 10 = 160 before ENTIDADE is called.
            if (lanc.Credito > 0)  //verificar o valor a credito
            {
                lanc.Credito = lanc.Credito + lanc.Debito;
                return ENTIDADE(referencia); //regitro da conta corrente
            }
            // Nothing was credited, so no customer entry or document was saved.
            return false;
        }



        /// <summary>
        /// Does two lookups. It first reads column bru.EI() for the given product using bru.BdN(),
        /// then uses that result as the key in the same bru.BCZ()/bru.CU() read that gives column
        /// bru.aT().
        /// </summary>
        private string ReadContaG(string produto)
        {
            return create_Bd.Leitura(bru.BCZ() + create_Bd.Leitura(bru.BdN() + produto, bru.EI()) + bru.CU(), bru.aT());
        }

        /// <summary>
        /// Registers the current calendar year as the fiscal year when it differs from
        /// documentobll's main year. Any exception is swallowed, so posting continues even if this
        /// step fails.
        /// </summary>
        private void InformarAnoActual()
        {
            try
            {
                int ano = documentobll.AnoExercicioPrincipal();
                if (ano != DateTime.Now.Year)
                    documentobll.CadAnoExercicio(DTO_Referencias.NOME_EMPRESA, DateTime.Now.Year);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Registar documentos na classe financeira  1- Factura 2-Factura Recibo
        /// </summary>
        public bool CadtransaccaoGeral(string Documento)
        {
            // Runs first so the fiscal year is updated before any line is written with lanc.Ano.
            InformarAnoActual();

            // Declared outside the loop, so after the loop entidade holds the value from the last
            // row read, whether or not that row's insert succeeded. That value is what ENTIDADE
            // receives.
            string conta = bru.R();
            string entidade = bru.R();

            // Three document types (bru.e(), bru.aek(), bru.c()) are rejected straight away with
            // false. The others then need the same eleven configuration keys as the condominium
            // method.
            lanc.Tipodocumento = Documento;

            //verificar se existe articulos na tabela configuracao contabilidade diarios .
            if (lanc.Tipodocumento == bru.e() || lanc.Tipodocumento == bru.aek() || lanc.Tipodocumento == bru.c()) return false;
            else if (!config.BoolExiste(bru.Bdb()) || !config.BoolExiste(bru.BdC()) || !config.BoolExiste(bru.Bdc())
                || !config.BoolExiste(bru.BdD()) || !config.BoolExiste(bru.Bdd()) || !config.BoolExiste(bru.BdE())
                || !config.BoolExiste(bru.Bde()) || !config.BoolExiste(bru.BdF()) || !config.BoolExiste(bru.Bdf())
                || !config.BoolExiste(bru.BdG()) || !config.BoolExiste(bru.Bdg()))
            {
                return false;
            }

            if (lanc.Tipodocumento == bru.a())
            {
                lanc.Diario = config.String(bru.Bdb());
                lanc.Id_diario = config.Identificador(bru.Bdb());
                lanc.Tipolanca = config.String(bru.BdE());
                lanc.Referenciadiario = config.Valor(bru.Bdb()).ToString(bru.ahT());
            }
            else if (lanc.Tipodocumento == bru.B())
            {
                lanc.Diario = config.String(bru.BdC());
                lanc.Id_diario = config.Identificador(bru.BdC());
                lanc.Tipolanca = config.String(bru.Bdd());
                lanc.Referenciadiario = config.Valor(bru.BdC()).ToString(bru.ahT());
            }
            else if (lanc.Tipodocumento == bru.C())
            {
                // The third type, bru.C(), takes its journal from bru.Bdn() and its line type from
                // bru.BdO(); neither key is part of the existence check above.
                lanc.Diario = config.String(bru.Bdn());
                lanc.Id_diario = config.Identificador(bru.Bdn());
                lanc.Tipolanca = config.String(bru.BdO());
                lanc.Referenciadiario = config.Valor(bru.Bdn()).ToString(bru.ahT());
            }
            lanc.Mes = s.MES();
            lanc.Ano = s.ANO();
            lanc.Debito = lanc.Credito = 0;
            // As in the condominium method, one document number is read here and shared by every
            // row of the call.
            lanc.Docto = ReadCodigoTransacao(lanc.Referenciadiario);

            // Each row supplies its own account key in column bru.fu() and its own entity in
            // column bru.dd(), instead of a reference passed by the caller.
            foreach (DataRow row in posx.AddVendasGeral(lanc.Tipodocumento).Rows)
            {
                conta = row[bru.fu()].ToString(); //id referencia rubrica subclasse
                entidade = row[bru.dd()].ToString();


                if (lanc.Tipodocumento == bru.a())
                {
                    // Line type and reference are set again from configuration on every row, per
                    // document type.
                    lanc.Tipolanca = config.String(bru.BdE());
                    lanc.Referenciadiario = config.Valor(bru.Bdb()).ToString(bru.ahT());
                }
                else if (lanc.Tipodocumento == bru.B())
                {
                    lanc.Tipolanca = config.String(bru.Bdd());
                    lanc.Referenciadiario = config.Valor(bru.BdC()).ToString(bru.ahT());

                }
                else if (lanc.Tipodocumento == bru.C())
                {
                    lanc.Tipolanca = config.String(bru.BdO());
                    lanc.Referenciadiario = config.Valor(bru.Bdn()).ToString(bru.ahT());
                }


                
                // For bru.C(), both account fields come from ObterIdContaPorClasse(bru.Bdo()). For
                // other types, Conta_gl comes from the row's account key through ReadContaG, and
                // the auxiliary account comes from configuration.
                if(lanc.Tipodocumento == bru.C())
                {
                    lanc.Conta_gl = ObterIdContaPorClasse(bru.Bdo()); 
                    lanc.Conta_glAuxiliar = lanc.Conta_gl;
                }
                else
                {
                    lanc.Conta_glAuxiliar = create_Bd.Leitura(bru.BCZ() + config.ValorInt(bru.BdG()) + bru.CU(), bru.aT());
                    lanc.Conta_gl = ReadContaG(conta);
                }

               
                create_Bd.Parameters = new MySqlParameter[20];
                create_Bd.Parameters[0] = new MySqlParameter(bru.BCz(), MySqlDbType.VarChar);
                // For bru.C(), the text in slot 0 is the row's bru.ft() value prefixed with
                // bru.BdP().
                create_Bd.Parameters[0].Value = lanc.Tipodocumento == bru.C() ? bru.BdP() + row[bru.ft()].ToString() : row[bru.ft()].ToString();
                // Type bru.C() always puts the bru.N() amount in slot 2, whatever the configured
                // line type. Other types follow the bru.Bca() comparison.
                if (lanc.Tipodocumento == bru.C() || lanc.Tipolanca.Trim().ToLower() == bru.Bca().Trim().ToLower())
                {
                    create_Bd.Parameters[1] = new MySqlParameter(bru.BcA(), MySqlDbType.Decimal);
                    create_Bd.Parameters[1].Value = 0;
                    create_Bd.Parameters[2] = new MySqlParameter(bru.Bca(), MySqlDbType.Decimal);
                    create_Bd.Parameters[2].Value = Convert.ToDecimal(row[bru.N()].ToString());
                }
                else
                {
                    create_Bd.Parameters[1] = new MySqlParameter(bru.BcA(), MySqlDbType.Decimal);
                    create_Bd.Parameters[1].Value = Convert.ToDecimal(row[bru.N()].ToString());
                    create_Bd.Parameters[2] = new MySqlParameter(bru.Bca(), MySqlDbType.Decimal);
                    create_Bd.Parameters[2].Value = 0;
                }
                create_Bd.Parameters[3] = new MySqlParameter(bru.BcB(), MySqlDbType.VarChar);
                create_Bd.Parameters[3].Value = s.ANO();
                create_Bd.Parameters[4] = new MySqlParameter(bru.Bcb(), MySqlDbType.VarChar);
                create_Bd.Parameters[4].Value = s.MES();
                create_Bd.Parameters[5] = new MySqlParameter(bru.BcC(), MySqlDbType.VarChar);
                create_Bd.Parameters[5].Value = lanc.Ano; // ano de exercicio
                create_Bd.Parameters[6] = new MySqlParameter(bru.Bcc(), MySqlDbType.VarChar);
                create_Bd.Parameters[6].Value = lanc.Mes;
                create_Bd.Parameters[7] = new MySqlParameter(bru.BcD(), MySqlDbType.VarChar);
                create_Bd.Parameters[7].Value = lanc.Docto;
                create_Bd.Parameters[8] = new MySqlParameter(bru.Bcd(), MySqlDbType.VarChar);
                create_Bd.Parameters[8].Value = ReadCodigoDoctoAuto();
                create_Bd.Parameters[9] = new MySqlParameter(bru.BcE(), MySqlDbType.VarChar);
                create_Bd.Parameters[9].Value = s.Data();
                create_Bd.Parameters[10] = new MySqlParameter(bru.Bce(), MySqlDbType.VarChar);
                create_Bd.Parameters[10].Value = s.Data();
                create_Bd.Parameters[11] = new MySqlParameter(bru.BcF(), MySqlDbType.VarChar);
                create_Bd.Parameters[11].Value = entidade; //entidade
                create_Bd.Parameters[12] = new MySqlParameter(bru.Bcf(), MySqlDbType.Int32);
                // Parameter 12 uses the row's account from ReadContaG and falls back to the
                // auxiliary account only when that account equals bru.R().
                create_Bd.Parameters[12].Value = (lanc.Conta_gl == bru.R() ? lanc.Conta_glAuxiliar : lanc.Conta_gl); 
                create_Bd.Parameters[13] = new MySqlParameter(bru.aFb(), MySqlDbType.VarChar);
                create_Bd.Parameters[13].Value = ReadCodigoTransaccao(bru.BcG());
                create_Bd.Parameters[14] = new MySqlParameter(bru.Bcg(), MySqlDbType.VarChar);
                create_Bd.Parameters[14].Value = bru.R();
                create_Bd.Parameters[15] = new MySqlParameter(bru.BcH(), MySqlDbType.Int32);
                create_Bd.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                // This mirrors the test for slots 1 and 2, so a row with its amount in slot 2 has
                // it in slot 16 as well.
                if (lanc.Tipodocumento == bru.C() || lanc.Tipolanca.Trim().ToLower() == bru.Bca().Trim().ToLower())
                {
                    create_Bd.Parameters[16] = new MySqlParameter(bru.Bch(), MySqlDbType.Decimal);
                    create_Bd.Parameters[16].Value = Convert.ToDecimal(row[bru.N()].ToString());
                    create_Bd.Parameters[17] = new MySqlParameter(bru.BcI(), MySqlDbType.Decimal);
                    create_Bd.Parameters[17].Value = 0;
                }
                else
                {
                    create_Bd.Parameters[16] = new MySqlParameter(bru.Bch(), MySqlDbType.Decimal);
                    create_Bd.Parameters[16].Value = 0;
                    create_Bd.Parameters[17] = new MySqlParameter(bru.BcI(), MySqlDbType.Decimal);
                    create_Bd.Parameters[17].Value = Convert.ToDecimal(row[bru.N()].ToString());
                }
                create_Bd.Parameters[18] = new MySqlParameter(bru.dZ(), MySqlDbType.VarChar);
                create_Bd.Parameters[18].Value = bru.R();
                create_Bd.Parameters[19] = new MySqlParameter(bru.BcJ(), MySqlDbType.VarChar);
                create_Bd.Parameters[19].Value = bru.R();

             
                if (create_Bd.executarComandoParamentro(bru.Bcj(), create_Bd.Parameters))
                {
                    // A non-zero bru.df() amount is recorded under the row's entity and account
                    // key.
                    if (Convert.ToDecimal(row[bru.df()].ToString()) != 0)
                    {
                        RegistoMDVALORESDIVERSAS(entidade, Convert.ToDecimal(row[bru.df()].ToString()), conta);                       
                    }

                    //lancamento de transportadoras -  debito fgt tarifa transp
                    decimal transp = (row[bru.BD()] != DBNull.Value) ? Convert.ToDecimal(row[bru.BD()]) : 0;
                    // A DBNull in either column counts as 0, so a row without transport data
                    // produces no transport entries.
                    decimal imposto = (row[bru.et()] != DBNull.Value) ? Convert.ToDecimal(row[bru.et()]) : 0;
                    // Example: a transport value of 1000 with a factor of 0.14 gives 140. A
                    // product of zero or below skips both transport entries.
                    decimal resultado = transp * imposto;
                    if (resultado > 0)
                    {
                       // The tariff account is looked up from the configured integer for
                       // bru.Bdh(), unless that text is empty or equals bru.Bq().
                       string ntransp=  config.ValorInt(bru.Bdh()).ToString();
                        string conta_transp = bru.R();
                       if(!String.IsNullOrEmpty(ntransp) && ntransp != bru.Bq()) {
                            conta_transp = create_Bd.Leitura(bru.BdI() + ntransp + bru.Bdi(), bru.xV());
                        }

                        // An empty lookup falls back to ObterIdContaPorClasse(bru.aZH()).
                        if (String.IsNullOrEmpty(conta_transp))
                        {
                            conta_transp = ObterIdContaPorClasse(bru.aZH());
                        }

                        //forcedor transportadora
                        string ftransp = config.ValorInt(bru.BdJ()).ToString();
                        // The supplier account follows the same pattern, using key bru.BdJ() and
                        // fallback class bru.aZe().
                        string conta_ftransp = bru.R();
                        if (!String.IsNullOrEmpty(ftransp) && ftransp != bru.Bq())
                        {
                            conta_ftransp = create_Bd.Leitura(bru.BdI() + ftransp + bru.Bdi(), bru.xV());
                        }
                        // An empty supplier lookup falls back to ObterIdContaPorClasse(bru.aZe()).
                        if (String.IsNullOrEmpty(conta_ftransp))
                        {
                            conta_ftransp = ObterIdContaPorClasse(bru.aZe());

                        }
                        // Both entries need both accounts. If either is still empty, no transport
                        // line is written, but the row totals below are still added.
                        if (!String.IsNullOrEmpty(conta_transp) && !String.IsNullOrEmpty(conta_ftransp))
                        {
                            // Fallback de débito/crédito
                            string tipo_debito_tarifa = bru.R();
                            // Each document type reads its own pair of configuration keys for the
                            // tariff side and the supplier side. Other types keep bru.R() and rely
                            // on the defaults below.
                            string tipo_credito_fornecedor = bru.R();

                            // Type bru.B() reads bru.Bdj()/bru.Bdk(), bru.a() reads
                            // bru.BdK()/bru.BdL(), and bru.C() reads bru.Bdp()/bru.BdQ().
                            if (lanc.Tipodocumento == bru.B())
                            {
                                tipo_debito_tarifa = config.String(bru.Bdj());
                                tipo_credito_fornecedor = config.String(bru.Bdk());
                            }
                            else if (lanc.Tipodocumento == bru.a())
                            {
                                tipo_debito_tarifa = config.String(bru.BdK());
                                tipo_credito_fornecedor = config.String(bru.BdL());
                            }
                            else if (lanc.Tipodocumento == bru.C())
                            {
                                tipo_debito_tarifa = config.String(bru.Bdp());
                                tipo_credito_fornecedor = config.String(bru.BdQ());
                            }

                            // Se não estiver configurado usa o fallback base
                            if (String.IsNullOrEmpty(tipo_debito_tarifa)) tipo_debito_tarifa = (lanc.Tipodocumento == bru.C()) ? bru.BcA() : bru.Bca();
                            // The defaults always put the two sides opposite each other. For
                            // bru.C() the tariff side defaults to bru.BcA() and the supplier side
                            // to bru.Bca(); for other types it is the reverse.
                            if (String.IsNullOrEmpty(tipo_credito_fornecedor)) tipo_credito_fornecedor = (lanc.Tipodocumento == bru.C()) ? bru.Bca() : bru.BcA();

                            // Each side gets the full product on at most one column: credit when
                            // its type matches bru.Bca(), debit when it matches bru.BcA(), and 0
                            // on both if it matches neither. Example: product 140 with the tariff
                            // type matching bru.BcA() gives debitoTarifa 140 and creditoTarifa 0.
                            decimal creditoTarifa = (tipo_debito_tarifa.Trim().ToLower() == bru.Bca()) ? resultado : 0;
                            decimal debitoTarifa = (tipo_debito_tarifa.Trim().ToLower() == bru.BcA()) ? resultado : 0;

                            // Same rule for the supplier side, decided by its own configured type.
                            decimal creditoFornecedor = (tipo_credito_fornecedor.Trim().ToLower() == bru.Bca()) ? resultado : 0;
                            decimal debitoFornecedor = (tipo_credito_fornecedor.Trim().ToLower() == bru.BcA()) ? resultado : 0;

                            // The two transport lines are written through the six-argument
                            // overload. Their references are bru.Bdl() or bru.BdM() plus the row's
                            // bru.ft() value, and each gets its own ReadCodigoTransaccao call.
                            RegistoMDVALORESDIVERSAS(bru.Bdl() + row[bru.ft()].ToString(),
                                debitoTarifa, creditoTarifa, entidade, conta_transp, ReadCodigoTransaccao(bru.BcG()));
                            RegistoMDVALORESDIVERSAS(bru.BdM() + row[bru.ft()].ToString(),
                                debitoFornecedor, creditoFornecedor, entidade, conta_ftransp, ReadCodigoTransaccao(bru.BcG()));
                        }
                    }

                    // The row totals come only from bru.df() and bru.N(); the transport product is
                    // not added to them.
                    lanc.Debito += Convert.ToDecimal(row[bru.df()].ToString());
                    lanc.Credito += Convert.ToDecimal(row[bru.N()].ToString());
                }
            }
            
            // As in the condominium method, the current-account entry happens only when Credito is
            // positive. Credito is increased by Debito first.
            if (lanc.Credito > 0)  //verificar o valor a credito
            {
                lanc.Credito = lanc.Credito + lanc.Debito;
                // The entity passed here is the one from the last row of the loop.
                return ENTIDADE(entidade); //regitro da conta corrente 
            }
            return false;
        }

    }
}
