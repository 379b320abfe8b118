/*
 * Point-of-sale logic that keeps a cart keyed by POSHOSPITALAR_DTO.IDCAMA, lists cart, exam,
 * tariff and stock data for the UI, and turns cart, exam or consultation contents into an invoice
 * header plus one sales row per item. Most database work goes through the shared bd instance, with
 * SQL text and column names taken from bra.bru and record keys appended from static context such
 * as POSHOSPITALAR_DTO.IDCAMA and ClienteFacturaDTO fields, so that context must be set before any
 * call. The instance keeps scratch state between calls: POSCarrinho carries values into AddProduto
 * and AddCama, and venda is refilled for each invoice line. The invoice methods insert the header
 * first and, only when that succeeds, walk the item rows; the cart and exam variants also write a
 * stock update after each line.
 */
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using MODEL.Hospitalar;
using MODEL.Hoteleiro;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Hospitalar
{
    public class POSHOSPITALARBLL
    {
        /// <summary>
        /// Source of the date and time strings used as timestamps: data_BD for dates, hora_BD for
        /// times, and data_E_hora_BD or data_hora_BD where a combined value is needed.
        /// </summary>
        private DAL.Configuracao.DAL_suporte suporte = new DAL.Configuracao.DAL_suporte();
        /// <summary>
        /// Shared scratch record for cart lines. AddProduto and AddCama overwrite most fields, but
        /// DESCONTO and OBS are read and never set there, so they keep whatever value the instance
        /// last held; ConsultaStock replaces this reference with a new object per row, leaving it
        /// pointing at the last row it built.
        /// </summary>
        private POSHETELEIRODTO POSCarrinho = new POSHETELEIRODTO();
        /// <summary>
        /// Reused by ListaCampos, which clears and refills it, so every caller of ListaCampos
        /// shares the same list instance.
        /// </summary>
        private List<string> listaCampos = new List<string>();
        /// <summary>
        /// Reads boolean configuration flags; ReadProdutoStock uses them to pick which query shape
        /// to run.
        /// </summary>
        private BLL.Configuracao.config_BLL configBLL = new BLL.Configuracao.config_BLL();
        /// <summary>
        /// Binding source whose underlying list is the value returned by ConsultaStock; it is
        /// cleared and given a fresh list on each call.
        /// </summary>
        private BindingSource bsStock = new BindingSource();
        private List<string> listaStock = new List<string>();
        /// <summary>
        /// Produces the hash stored with each invoice header, and exposes the static
        /// DAL_RSA.Sinplificarchave written beside it.
        /// </summary>
        private DAL_RSA rsa = new DAL_RSA();
        /// <summary>
        /// Scratch line-item record refilled from each row inside the invoice loops before being
        /// copied into the sales-line parameters.
        /// </summary>
        private VendaDTO venda = new VendaDTO();
        private BindingSource bsProdutos = new BindingSource();
        private List<string> listaProdutos = new List<string>();
        /// <summary>
        /// Data access object for every read and command here. Its Parameters property is replaced
        /// with a new array right before each parameterized command, so a parameter array never
        /// survives from one command to the next.
        /// </summary>
        private DAL_create_BD bd = new DAL_create_BD();
        /// <summary>
        /// Holds the table last produced by ReadProdutoStock; the method rebuilds it on every call
        /// and returns the same reference.
        /// </summary>
        private DataTable tabelaProdutos;
        /// <summary>
        /// Clears the shared listaCampos and adds three column names from bra.bru, returning that
        /// same list, so a list obtained from an earlier call changes when this runs again.
        /// </summary>
        private List<string> ListaCampos()
        {
            listaCampos.Clear();
            listaCampos.Add(bra.bru.aqx());
            listaCampos.Add(bra.bru.Q());
            listaCampos.Add(bra.bru.GL());
            return listaCampos;
        }

        /// <summary>
        /// Adds one unit of product codigo to the cart of the bed in POSHOSPITALAR_DTO.IDCAMA under
        /// document type Doc. Cart rows dated today for that bed and code are updated in place;
        /// otherwise a new row with quantity 1 is inserted. Returns true only when the insert or
        /// update command reports success.
        /// </summary>
        public bool AddProduto(string codigo, string Doc)
        {
            // Trimmed before use because the code is concatenated into the lookup queries below
            // and stored as a parameter.
            POSCarrinho.CODIGO = codigo.Trim();
            // Reads the quantity already in the cart for this bed and code; the update branch
            // increments this value.
            POSCarrinho.QUANTIDADE = bd.Leituradecimal(bra.bru.aqY() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.aMQ() + POSCarrinho.CODIGO + bra.bru.CU(), bra.bru.et());
            // Chained assignment: the unit price read for the code is stored in both PRECO and
            // TOTAL; TOTAL is recomputed from quantity in both branches below.
            POSCarrinho.TOTAL = POSCarrinho.PRECO = bd.Leituradecimal(bra.bru.UX() + POSCarrinho.CODIGO, bra.bru.BE());
            // This reads a rate, not an amount; the branches below overwrite IVA with the computed
            // tax value.
            POSCarrinho.IVA = bd.Leituradecimal(bra.bru.Ux() + POSCarrinho.CODIGO, bra.bru.aW());
            POSCarrinho.DESCRICAO = bd.Leitura(bra.bru.UX() + POSCarrinho.CODIGO, bra.bru.Q());
            // The existence check adds today's date from suporte.data_BD to the bed and code
            // filter, so a row for the same code on an earlier day leads to a fresh insert rather
            // than an update.
            if (!bd.LeituraBool(bra.bru.aqY() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.aMQ() + POSCarrinho.CODIGO + bra.bru.YH() + suporte.data_BD() + bra.bru.CU()))
            {
                // A new cart row always starts at one unit, whatever the quantity read above
                // returned.
                POSCarrinho.QUANTIDADE = 1;

                // DESCONTO is not read from the database here; it is whatever the shared
                // POSCarrinho already holds, scaled by the quantity.
                POSCarrinho.DESCONTO = POSCarrinho.DESCONTO * POSCarrinho.QUANTIDADE;

                POSCarrinho.TOTAL = POSCarrinho.PRECO * POSCarrinho.QUANTIDADE;

                // Tax is a percentage of the total after discount, computed only when the rate is
                // positive. Example: PRECO 50, QUANTIDADE 1, DESCONTO 0, rate 14 gives TOTAL 50
                // and IVA (50 - 0) * 14 / 100 = 7. A rate of 0 leaves IVA at 0.
                if (POSCarrinho.IVA > 0)
                    POSCarrinho.IVA = ((POSCarrinho.TOTAL - POSCarrinho.DESCONTO) * POSCarrinho.IVA) / 100;
                // Seventeen named parameters for the insert. MySql parameters bind by name, so
                // each name from bra.bru has to match a placeholder in the command text from
                // bra.bru.aqy(); the array index only matters for filling it.
                bd.Parameters = new MySqlParameter[17];
                bd.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                bd.Parameters[0].Value = POSCarrinho.DESCRICAO;
                bd.Parameters[1] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                // Indices 1, 15 and 16 all receive the same date from suporte.data_BD, so the new
                // row's three date fields start equal.
                bd.Parameters[1].Value = suporte.data_BD();
                bd.Parameters[2] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                bd.Parameters[2].Value = POSCarrinho.IVA;
                bd.Parameters[3] = new MySqlParameter(bra.bru.nZ(), MySqlDbType.Decimal);
                bd.Parameters[3].Value = POSCarrinho.PRECO;
                bd.Parameters[4] = new MySqlParameter(bra.bru.Fl(), MySqlDbType.Decimal);
                bd.Parameters[4].Value = POSCarrinho.TOTAL;
                bd.Parameters[5] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                bd.Parameters[5].Value = POSCarrinho.DESCONTO;
                bd.Parameters[6] = new MySqlParameter(bra.bru.uV(), MySqlDbType.VarChar);
                bd.Parameters[6].Value = bra.bru.R();
                bd.Parameters[7] = new MySqlParameter(bra.bru.EX(), MySqlDbType.VarChar);
                bd.Parameters[7].Value = POSCarrinho.OBS;
                bd.Parameters[8] = new MySqlParameter(bra.bru.U(), MySqlDbType.Int32);
                bd.Parameters[8].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                bd.Parameters[9] = new MySqlParameter(bra.bru.BS(), MySqlDbType.VarChar);
                bd.Parameters[9].Value = Doc;
                bd.Parameters[10] = new MySqlParameter(bra.bru.aqx(), MySqlDbType.VarChar);
                bd.Parameters[10].Value = POSHOSPITALAR_DTO.IDCAMA;
                bd.Parameters[11] = new MySqlParameter(bra.bru.dE(), MySqlDbType.VarChar);
                bd.Parameters[11].Value = ClienteFacturaDTO.CLIENTEID;
                bd.Parameters[12] = new MySqlParameter(bra.bru.aMq(), MySqlDbType.VarChar);
                bd.Parameters[12].Value = bra.bru.sA();
                bd.Parameters[13] = new MySqlParameter(bra.bru.fu(), MySqlDbType.VarChar);
                bd.Parameters[13].Value = POSCarrinho.CODIGO;
                bd.Parameters[14] = new MySqlParameter(bra.bru.et(), MySqlDbType.Decimal);
                bd.Parameters[14].Value = POSCarrinho.QUANTIDADE;
                bd.Parameters[15] = new MySqlParameter(bra.bru.aMR(), MySqlDbType.DateTime);
                bd.Parameters[15].Value = suporte.data_BD();
                bd.Parameters[16] = new MySqlParameter(bra.bru.aMr(), MySqlDbType.DateTime);
                bd.Parameters[16].Value = suporte.data_BD();
                // The insert's success is the method's result; a failed command falls through to
                // return false.
                if (bd.executarComandoParamentro(bra.bru.aqy(), bd.Parameters))
                {
                    return true;
                }
            }
            else
            {
                // Existing rows grow by exactly one unit per call. Example: stored quantity 2
                // becomes 3, and with PRECO 50 the TOTAL becomes 150 and, with rate 14 and no
                // discount, IVA 21.
                POSCarrinho.QUANTIDADE++;

                POSCarrinho.DESCONTO = POSCarrinho.DESCONTO * POSCarrinho.QUANTIDADE;

                POSCarrinho.TOTAL = POSCarrinho.PRECO * POSCarrinho.QUANTIDADE;

                if (POSCarrinho.IVA > 0)
                    POSCarrinho.IVA = ((POSCarrinho.TOTAL - POSCarrinho.DESCONTO) * POSCarrinho.IVA) / 100;

                // Seven parameters for the update: the new quantity, tax and total plus the keys
                // (code, user, document type, bed) that select the row to change.
                bd.Parameters = new MySqlParameter[7];
                bd.Parameters[0] = new MySqlParameter(bra.bru.et(), MySqlDbType.Decimal);
                bd.Parameters[0].Value = POSCarrinho.QUANTIDADE;
                bd.Parameters[1] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                bd.Parameters[1].Value = POSCarrinho.IVA;
                bd.Parameters[2] = new MySqlParameter(bra.bru.Fl(), MySqlDbType.Decimal);
                bd.Parameters[2].Value = POSCarrinho.TOTAL;
                bd.Parameters[3] = new MySqlParameter(bra.bru.fu(), MySqlDbType.VarChar);
                bd.Parameters[3].Value = POSCarrinho.CODIGO;
                bd.Parameters[4] = new MySqlParameter(bra.bru.U(), MySqlDbType.VarChar);
                bd.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                bd.Parameters[5] = new MySqlParameter(bra.bru.BS(), MySqlDbType.VarChar);
                bd.Parameters[5].Value = Doc;
                bd.Parameters[6] = new MySqlParameter(bra.bru.aqx(), MySqlDbType.VarChar);
                bd.Parameters[6].Value = POSHOSPITALAR_DTO.IDCAMA;
                if (bd.executarComandoParamentro(bra.bru.aqZ(), bd.Parameters))
                {
                    return true;
                }
            }

            // Reached when either the insert or the update command reports failure.
            return false;

        }

        /// <summary>
        /// Adds one bed-stay charge for tariff codigo to the cart of the current bed, with a
        /// one-day stay. If the bed is already occupied the new stay starts at that bed's last
        /// checkout, so consecutive calls chain day after day. Returns true only when the insert
        /// command succeeds.
        /// </summary>
        public bool AddCama(string codigo, string Doc)
        {
            POSCarrinho.CODIGO = codigo.Trim();
            // The description is read from the bed record keyed by POSHOSPITALAR_DTO.IDCAMA, while
            // tax rate and price below are read by the codigo argument.
            POSCarrinho.DESCRICAO = bd.Leitura(bra.bru.aqz() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.CU(), bra.bru.Q());
            POSCarrinho.IVA = bd.Leituradecimal(bra.bru.aRA() + codigo, bra.bru.aW());
            POSCarrinho.PRECO = bd.Leituradecimal(bra.bru.aRa() + codigo, bra.bru.N());
            // Default check-in is the current date and time; checkout is one day later as computed
            // by CalcularCheckout.
            POSCarrinho.CHECKIN = suporte.data_E_hora_BD();
            POSCarrinho.CHECKOUT = CalcularCheckout(codigo, POSCarrinho.CHECKIN);

            // When the bed already has a stay recorded, the check-in is moved to that stay's
            // checkout so the two periods do not overlap. Example: a previous checkout one day
            // after a previous check-in becomes the new check-in, and the new checkout lands one
            // further day later.
            if (CamaOcupada())
            {
                // UltimoCheckout returns text; it is parsed and re-formatted with the bra.bru.PT()
                // pattern so it matches the format CalcularCheckout produces and consumes.
                POSCarrinho.CHECKIN = Convert.ToDateTime(UltimoCheckout()).ToString(bra.bru.PT());
                POSCarrinho.CHECKOUT = CalcularCheckout(codigo, POSCarrinho.CHECKIN);
            }
            // A bed line is one unit, so the total equals the price read for the tariff.
            POSCarrinho.TOTAL = POSCarrinho.PRECO;

            // Same tax rule as in AddProduto: rate applied to total minus the DESCONTO carried by
            // POSCarrinho. Example: price 200, discount 0, rate 14 gives IVA 28.
            if (POSCarrinho.IVA > 0)
                POSCarrinho.IVA = ((POSCarrinho.TOTAL - POSCarrinho.DESCONTO) * POSCarrinho.IVA) / 100;

            // Sixteen named parameters; unlike AddProduto this insert carries explicit check-in
            // and checkout values and the tariff code under the bra.bru.GL() name.
            bd.Parameters = new MySqlParameter[16];
            bd.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
            bd.Parameters[0].Value = POSCarrinho.DESCRICAO;
            bd.Parameters[1] = new MySqlParameter(bra.bru.aMR(), MySqlDbType.DateTime);
            bd.Parameters[1].Value = POSCarrinho.CHECKIN;
            bd.Parameters[2] = new MySqlParameter(bra.bru.aMr(), MySqlDbType.DateTime);
            bd.Parameters[2].Value = POSCarrinho.CHECKOUT;
            bd.Parameters[3] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
            bd.Parameters[3].Value = POSCarrinho.IVA;
            bd.Parameters[4] = new MySqlParameter(bra.bru.nZ(), MySqlDbType.Decimal);
            bd.Parameters[4].Value = POSCarrinho.PRECO;
            bd.Parameters[5] = new MySqlParameter(bra.bru.Fl(), MySqlDbType.Decimal);
            bd.Parameters[5].Value = POSCarrinho.TOTAL;
            bd.Parameters[6] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
            bd.Parameters[6].Value = POSCarrinho.DESCONTO;
            bd.Parameters[7] = new MySqlParameter(bra.bru.uV(), MySqlDbType.VarChar);
            bd.Parameters[7].Value = bra.bru.R();
            bd.Parameters[8] = new MySqlParameter(bra.bru.EX(), MySqlDbType.VarChar);
            bd.Parameters[8].Value = POSCarrinho.OBS;
            bd.Parameters[9] = new MySqlParameter(bra.bru.GL(), MySqlDbType.VarChar);
            bd.Parameters[9].Value = codigo;
            bd.Parameters[10] = new MySqlParameter(bra.bru.U(), MySqlDbType.Int32);
            bd.Parameters[10].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            bd.Parameters[11] = new MySqlParameter(bra.bru.BS(), MySqlDbType.VarChar);
            bd.Parameters[11].Value = Doc;
            bd.Parameters[12] = new MySqlParameter(bra.bru.aqx(), MySqlDbType.VarChar);
            bd.Parameters[12].Value = POSHOSPITALAR_DTO.IDCAMA;
            bd.Parameters[13] = new MySqlParameter(bra.bru.dE(), MySqlDbType.VarChar);
            bd.Parameters[13].Value = ClienteFacturaDTO.CLIENTEID;
            bd.Parameters[14] = new MySqlParameter(bra.bru.et(), MySqlDbType.Decimal);
            // The quantity parameter is fixed at one because each call books a single day.
            bd.Parameters[14].Value = 1;
            bd.Parameters[15] = new MySqlParameter(bra.bru.aMq(), MySqlDbType.VarChar);
            bd.Parameters[15].Value = bra.bru.aaq();
            // The command text comes from bra.bru.aRB(), which differs from the product insert in
            // AddProduto.
            if (bd.executarComandoParamentro(bra.bru.aRB(), bd.Parameters))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs one command built from ClienteFacturaDTO.CLIENTEID and returns its success flag.
        /// </summary>
        public bool Update()
        {
            return bd.executarComando(bra.bru.aRb() + ClienteFacturaDTO.CLIENTEID.ToString() + bra.bru.CU());
        }


        /// <summary>
        /// Sets the state of the current bed (POSHOSPITALAR_DTO.IDCAMA) to ESTADO by concatenating
        /// both into the command text; Anular_Finalizar_Quarto calls this as its last step.
        /// </summary>
        public bool UpdateCama(string ESTADO)
        {
            return bd.executarComando(bra.bru.aRC() + ESTADO + bra.bru.aRc() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.CU());
        }


        /// <summary>
        /// Changes the state of the record identified by ID_TRIAGEM to SITUACAO; AnularExame
        /// delegates here with its arguments in the opposite order.
        /// </summary>
        public bool UpdateTriagem(string ID_TRIAGEM, string SITUACAO)
        {
            return bd.executarComando(bra.bru.aRD() + SITUACAO + bra.bru.aRd() + ID_TRIAGEM + bra.bru.CU());
        }

        /// <summary>
        /// Same pattern as UpdateTriagem but with a different command text, still keyed by
        /// ID_TRIAGEM.
        /// </summary>
        public bool UpdateConsulta(string ID_TRIAGEM, string SITUACAO)
        {
            return bd.executarComando(bra.bru.aRE() + SITUACAO + bra.bru.aRe() + ID_TRIAGEM + bra.bru.CU());
        }

        /// <summary>
        /// Reads the bra.bru.aHe() column for the given ID_TRIAGEM; PagarConsulta and
        /// VenderConsulta read the same column name as the code of each consultation line.
        /// </summary>
        public string Idconsultaexames(string ID_TRIAGEM)
        {
            return bd.Leitura(bra.bru.aRF() + ID_TRIAGEM + bra.bru.CU(), bra.bru.aHe());
        }

        /// <summary>
        /// Runs a fixed query with no key appended and returns whether it yields true.
        /// </summary>
        public bool VerificarCama()
        {
            return bd.LeituraBool(bra.bru.aRf());
        }

        /// <summary>
        /// True when the current bed has a matching record; AddCama uses this to decide whether to
        /// chain the new stay after UltimoCheckout.
        /// </summary>
        private bool CamaOcupada()
        {
            return bd.LeituraBool(bra.bru.aRG() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.CU());
        }


        /// <summary>
        /// Shares the bra.bru.aRG() prefix with CamaOcupada but appends the IDQUARTO argument and a
        /// different suffix instead of the current bed.
        /// </summary>
        public bool verificarQuantoOcupado(string IDQUARTO)
        {
            return bd.LeituraBool(bra.bru.aRG() + IDQUARTO + bra.bru.aRg());
        }


        /// <summary>
        /// Parses checkin, adds one calendar day and formats the result with the bra.bru.PT()
        /// pattern, so the checkout keeps the same time of day one day later; the codigo argument
        /// does not affect the result.
        /// </summary>
        private string CalcularCheckout(string codigo, string checkin)
        {
            DateTime data = Convert.ToDateTime(checkin);
            data = data.AddDays(1);
            return data.ToString(bra.bru.PT());
        }

        /// <summary>
        /// Reads, for the current bed, the column named by bra.bru.aMr(), which is the same name
        /// used for the checkout parameter in AddCama.
        /// </summary>
        private string UltimoCheckout()
        {
            return bd.Leitura(bra.bru.aRG() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.amG(), bra.bru.aMr());
        }


        /// <summary>
        /// Returns the rows of a fixed query; any exception from the read is passed to the caller.
        /// </summary>
        public DataTable ListaEntidadeLaboratorio()
        {
            try
            {
                return bd.retDadosTabela(bra.bru.aRH());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Lists rows for the given IDSALA, which is concatenated between two bra.bru fragments.
        /// </summary>
        public DataTable ListaTarifa(string IDSALA)
        {
            try
            {
                return bd.retDadosTabela(bra.bru.aRh() + IDSALA + bra.bru.aRI());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds exactly the same query text as ListaTarifa for the same IDSALA.
        /// </summary>
        public DataTable ListaTarifa_F(string IDSALA)
        {
            try
            {
                return bd.retDadosTabela(bra.bru.aRh() + IDSALA + bra.bru.aRI());
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Cart rows for the current bed filtered by the tipo argument.
        /// </summary>
        public DataTable ListaCarrinhopos(string tipo)
        {
            try
            {
                return bd.retDadosTabela(bra.bru.aRi() + tipo + bra.bru.aRJ() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.aMf());
            }
            catch (Exception e) { throw e; }
        }



        /// <summary>
        /// Deletes the record whose id UltimotarifaDelete returns for this type and the current
        /// bed; the lookup runs first and its result is appended to the delete command.
        /// </summary>
        public bool EliminarTarifa(string Tipo)
        {
            return bd.executarComando(bra.bru.aRj() + UltimotarifaDelete(Tipo));
        }


        /// <summary>
        /// Reads the bra.bru.aMv() column for the current bed and TIPO; EliminarTarifa uses the
        /// value as the key to delete.
        /// </summary>
        public string UltimotarifaDelete(string TIPO)
        {
            return bd.Leitura(bra.bru.aRK() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.amg() + TIPO + bra.bru.aNf(), bra.bru.aMv());
        }
        /// <summary>
        /// Fixed query with no bed or client key appended.
        /// </summary>
        public DataTable ListaCarrinhoposInternados()
        {
            try
            {
                return bd.retDadosTabela(bra.bru.aRk());
            }
            catch (Exception e) { throw e; }
        }



        /// <summary>
        /// Same filter shape as ListaCarrinhopos (tipo and current bed) with a different query
        /// prefix and suffix.
        /// </summary>
        public DataTable ListaCarrinhoposValor(string tipo)
        {
            try
            {
                return bd.retDadosTabela(bra.bru.aRL() + tipo + bra.bru.aRJ() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.CU());
            }
            catch (Exception e) { throw e; }
        }

        public decimal PAGAMENTOQUARTO()
        {
            return decimal.Zero;
        }
        /// <summary>
        /// Cart rows of the current bed for tipo, built with the bra.bru.aRl() prefix.
        /// </summary>
        public DataTable ListaCarrinhoposProduto(string tipo)
        {
            try
            {
                return bd.retDadosTabela(bra.bru.aRl() + tipo + bra.bru.aRJ() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.aRM());
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Same filter as ListaCarrinhoposProduto with a different prefix and suffix.
        /// </summary>
        public DataTable ListaCarrinhoposProdutos(string tipo)
        {
            try
            {
                return bd.retDadosTabela(bra.bru.aRm() + tipo + bra.bru.aRJ() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.aMJ());
            }
            catch (Exception e) { throw e; }
        }
        /// <summary>
        /// Reads the bra.bru.dE() column for the current bed and TIPO; that column name is the one
        /// bound to the client id in the cart inserts.
        /// </summary>
        public string IDCLIENTE(string TIPO)
        {
            return bd.Leitura(bra.bru.aRG() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.amg() + TIPO + bra.bru.CU(), bra.bru.dE());
        }
        /// <summary>
        /// The query is built from the current bed alone; tipo is not part of the text.
        /// </summary>
        public DataTable ListaValorTotal(string tipo)
        {
            try
            {
                return bd.retDadosTabela(bra.bru.aRN() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.CU());
            }
            catch (Exception e) { throw e; }
        }
        /// <summary>
        /// Rows for the record in ClienteFacturaDTO.TRIAGEM, appended at the end of the query.
        /// </summary>
        public DataTable ListaValorTotalExemaTodos()
        {
            try
            {
                return bd.retDadosTabela(bra.bru.aRn() + ClienteFacturaDTO.TRIAGEM);
            }
            catch (Exception e) { throw e; }
        }
        /// <summary>
        /// Keyed by ClienteFacturaDTO.CLIENTEID instead of the triage id.
        /// </summary>
        public DataTable ListaValorTotalExemaTodosInterno()
        {
            try
            {
                return bd.retDadosTabela(bra.bru.aRO() + ClienteFacturaDTO.CLIENTEID.ToString() + bra.bru.aRo());
            }
            catch (Exception e) { throw e; }
        }
        
        /// <summary>
        /// Filters by both the invoicing user ClienteFacturaDTO.IDUSUARIOFACTURA and
        /// ClienteFacturaDTO.TRIAGEM.
        /// </summary>
        public DataTable ListaValorTotalExema()
        {
            try
            {
                return bd.retDadosTabela(bra.bru.aRP() + ClienteFacturaDTO.IDUSUARIOFACTURA + bra.bru.aRp() + ClienteFacturaDTO.TRIAGEM);
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Runs one command keyed by ClienteFacturaDTO.TRIAGEM and returns its success flag.
        /// </summary>
        public bool cancelarExame()
        {
            return bd.executarComando(bra.bru.aRQ() + ClienteFacturaDTO.TRIAGEM);
        }

        /// <summary>
        /// Rows keyed by ClienteFacturaDTO.TRIAGEM; VenderExame iterates these to write its sales
        /// lines.
        /// </summary>
        public DataTable ListaExema()
        {
            try
            {
                return bd.retDadosTabela(bra.bru.aRq() + ClienteFacturaDTO.TRIAGEM);
            }
            catch (Exception e) { throw e; }
        }
        /// <summary>
        /// Rows keyed by ClienteFacturaDTO.CLIENTEID; VenderExameInrtno iterates these to write its
        /// sales lines.
        /// </summary>
        public DataTable ListaExemaInterno()
        {
            try
            {
                return bd.retDadosTabela(bra.bru.aRR() + ClienteFacturaDTO.CLIENTEID.ToString() + bra.bru.aPq());
            }
            catch (Exception e) { throw e; }
        }
        /// <summary>
        /// Records one payment against the current client and bed: payment form, type, amount,
        /// currency and change, stamped with the current date and time. Returns the command's
        /// success flag.
        /// </summary>
        public bool AddPagamentocama(string ID_FORMA, string TIPO, decimal VALOR, string ID_MOEDA, decimal TROCO)
        {
            bd.Parameters = new MySqlParameter[8];
            bd.Parameters[0] = new MySqlParameter(bra.bru.bL(), MySqlDbType.VarChar);
            bd.Parameters[0].Value = ClienteFacturaDTO.CLIENTEID;
            bd.Parameters[1] = new MySqlParameter(bra.bru.Qz(), MySqlDbType.VarChar);
            bd.Parameters[1].Value = ID_FORMA;
            bd.Parameters[2] = new MySqlParameter(bra.bru.aqx(), MySqlDbType.VarChar);
            bd.Parameters[2].Value = POSHOSPITALAR_DTO.IDCAMA;
            bd.Parameters[3] = new MySqlParameter(bra.bru.BS(), MySqlDbType.VarChar);
            bd.Parameters[3].Value = TIPO;
            bd.Parameters[4] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
            bd.Parameters[4].Value = VALOR;
            bd.Parameters[5] = new MySqlParameter(bra.bru.em(), MySqlDbType.VarChar);
            bd.Parameters[5].Value = ID_MOEDA;
            bd.Parameters[6] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal);
            bd.Parameters[6].Value = TROCO;
            bd.Parameters[7] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
            // Uses data_hora_BD, so the payment keeps the time of day and not just the date.
            bd.Parameters[7].Value = suporte.data_hora_BD();
            if (bd.executarComandoParamentro(bra.bru.aRr(), bd.Parameters))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Inserts one row linking ID_DOCUMENTOS to ASSEGURADO with NumPerm. Any exception,
        /// including a non-numeric ASSEGURADO, is swallowed and reported as false.
        /// </summary>
        public bool AddAsseguradora(string ID_DOCUMENTOS, string ASSEGURADO, string NumPerm)
        {
            try
            {
                bd.Parameters = new MySqlParameter[3];
                bd.Parameters[0] = new MySqlParameter(bra.bru.aRS(), MySqlDbType.Int32);
                // Convert.ToInt32 throws on text such as "abc", which the empty catch turns into a
                // false result; null converts to 0.
                bd.Parameters[0].Value = Convert.ToInt32(ASSEGURADO);
                bd.Parameters[1] = new MySqlParameter(bra.bru.CP(), MySqlDbType.VarChar);
                bd.Parameters[1].Value = ID_DOCUMENTOS;
                bd.Parameters[2] = new MySqlParameter(bra.bru.aoS(), MySqlDbType.VarChar);
                bd.Parameters[2].Value = NumPerm;
                if (bd.executarComandoParamentro(bra.bru.aRs(), bd.Parameters))
                {
                    return true;
                }
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Returns the boolean read for the asseguradora and id pair, both concatenated into the
        /// query text.
        /// </summary>
        public bool verfPermissaoAsseguradora(string asseguradora, string id)
        {
            return bd.LeituraBool(bra.bru.aRT() + asseguradora + bra.bru.aRt() + id + bra.bru.O());
        }



        /// <summary>
        /// Turns the current bed's cart into an invoice: inserts the header, then for every row
        /// from AddVendas writes a sales line and an updated stock quantity. Returns false if the
        /// header insert fails or any exception occurs; a Pagamento equal to bra.bru.R() skips all
        /// work and returns true.
        /// </summary>
        public bool VenderFT_FR_GR_GT(FaturaDTO EntFactura)
        {
            try
            {
                // Guard on the payment field; when it matches bra.bru.R() nothing is written and
                // control reaches the final return true.
                if (EntFactura.Pagamento != bra.bru.R())
                {
                    List<MySqlParameter> mySqlParameterList = new List<MySqlParameter>();
                    // Date and time are fixed before the parameters are built because both feed
                    // the stored hash as well as their own columns.
                    EntFactura.Data = suporte.data_BD();
                    EntFactura.Hora = suporte.hora_BD();
                    // For the three document types matched here the credit is set equal to the
                    // debit and the description comes from bra.bru.bU(); type bra.bru.a() only
                    // gets the bra.bru.bt() description, and any other type gets bra.bru.R().
                    if (EntFactura.Tipo == bra.bru.B() || EntFactura.Tipo == bra.bru.jO() || EntFactura.Tipo == bra.bru.F())
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = bra.bru.bU();
                    }
                    else if (EntFactura.Tipo == bra.bru.a())
                        EntFactura.Descricao = bra.bru.bt();
                    else
                        EntFactura.Descricao = bra.bru.R();
                    // The tax amount of the invoice is read from the database for the current bed,
                    // replacing whatever EntFactura.Iva held on entry.
                    EntFactura.Iva = bd.Leituradecimal(bra.bru.aRU() + POSHOSPITALAR_DTO.IDCAMA, bra.bru.df());

                    // Thirty named parameters for the header insert, including the hash, key and
                    // module id; the values must be final before this point since the hash is
                    // computed from them.
                    bd.Parameters = new MySqlParameter[30];
                    bd.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar);
                    bd.Parameters[0].Value = EntFactura.Codigo;
                    bd.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText);
                    bd.Parameters[1].Value = EntFactura.Tipo;
                    bd.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32);
                    bd.Parameters[2].Value = EntFactura.ClienteID;
                    bd.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText);
                    bd.Parameters[3].Value = EntFactura.Lugar_entrega;
                    bd.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                    bd.Parameters[4].Value = EntFactura.Data;
                    bd.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime);
                    bd.Parameters[5].Value = EntFactura.Data_entrega;
                    bd.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                    // The bra.bru.N() column gets the debit minus tax. Example: Debito 1140 with
                    // Iva 140 stores 1000 there and 1140 in the debit column.
                    bd.Parameters[6].Value = EntFactura.Debito - EntFactura.Iva;
                    bd.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal);
                    bd.Parameters[7].Value = EntFactura.Debito;
                    bd.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal);
                    bd.Parameters[8].Value = EntFactura.Credito;
                    bd.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                    bd.Parameters[9].Value = EntFactura.Iva;
                    bd.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                    bd.Parameters[10].Value = EntFactura.Desconto;
                    bd.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText);
                    bd.Parameters[11].Value = EntFactura.Pagamento;
                    bd.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText);
                    // The hash covers code, debit, type, the date joined to the time by
                    // bra.bru.dh(), and the date; changing any of these after this line would
                    // leave the stored hash out of step with the row.
                    bd.Parameters[12].Value = rsa.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
                    bd.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText);
                    bd.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    bd.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText);
                    bd.Parameters[14].Value = EntFactura.Codigo;
                    bd.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.VarChar);
                    bd.Parameters[15].Value = suporte.data_hora_BD();
                    bd.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal);
                    bd.Parameters[16].Value = EntFactura.Pago;
                    bd.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal);
                    bd.Parameters[17].Value = EntFactura.Troco;
                    bd.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar);
                    bd.Parameters[18].Value = bra.bru.Jg();
                    bd.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar);
                    bd.Parameters[19].Value = EntFactura.Endereco;
                    bd.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar);
                    bd.Parameters[20].Value = EntFactura.Municipio;
                    bd.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar);
                    bd.Parameters[21].Value = EntFactura.Pais;
                    bd.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar);
                    bd.Parameters[22].Value = EntFactura.Cliente;
                    bd.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                    bd.Parameters[23].Value = EntFactura.Id_Utilizador;
                    bd.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar);
                    bd.Parameters[24].Value = bra.bru.vS();
                    bd.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    bd.Parameters[25].Value = EntFactura.Descricao;
                    bd.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar);
                    bd.Parameters[26].Value = EntFactura.Observacao;
                    bd.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32);
                    // Looked up again from ClienteFacturaDTO.IDUSUARIOFACTURA at insert time; the
                    // sales-line loop repeats the same lookup for every row.
                    bd.Parameters[27].Value = bd.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                    bd.Parameters[28] = new MySqlParameter(bra.bru.BP(), MySqlDbType.Decimal);
                    bd.Parameters[28].Value = EntFactura.Retencao;
                    bd.Parameters[29] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32);
                    bd.Parameters[29].Value = DTO_configura.IDMUDULO;

                    // Header insert gates the line loop; when it fails the method returns false
                    // and no sales lines or stock changes are written.
                    if (bd.executarComandoParamentro(bra.bru.vr(), bd.Parameters))
                    {
                        // Each cart row of the current bed becomes one sales line; the row values
                        // are copied into venda, converting numeric columns with
                        // Convert.ToDecimal, which throws on text that is not a number and ends
                        // the method through the catch.
                        foreach (DataRow pesquisarVendasEmAberto in AddVendas(EntFactura.Tipo).Rows)
                        {
                            venda.Codigo = pesquisarVendasEmAberto[bra.bru.aqx()].ToString();
                            venda.Nome = pesquisarVendasEmAberto[bra.bru.Q()].ToString();
                            venda.Preco_unitario = pesquisarVendasEmAberto[bra.bru.nZ()].ToString();
                            venda.Quantidade = Convert.ToDecimal(pesquisarVendasEmAberto[bra.bru.et()].ToString());
                            venda.Valor_imposto = Convert.ToDecimal(pesquisarVendasEmAberto[bra.bru.df()].ToString());
                            venda.Montante = Convert.ToDecimal(pesquisarVendasEmAberto[bra.bru.Fl()].ToString());
                            venda.Desconto = Convert.ToDecimal(pesquisarVendasEmAberto[bra.bru.dG()].ToString());
                            // Current stock for the row's product, read by the product id in the
                            // bra.bru.fu() column.
                            venda.Quantidade_atualizada = bd.Leituradecimal(bra.bru.vu() + pesquisarVendasEmAberto[bra.bru.fu()].ToString() + bra.bru.CU(), bra.bru.mN());
                            // Stock after the sale. Example: 10 in stock and 3 sold gives
                            // Quantidade_nova 7, later written by the stock update.
                            venda.Quantidade_nova = venda.Quantidade_atualizada - venda.Quantidade;

                            bd.Parameters = new MySqlParameter[17];
                            bd.Parameters[0] = new MySqlParameter(bra.bru.ft(), MySqlDbType.VarChar);
                            bd.Parameters[0].Value = venda.Nome;
                            bd.Parameters[1] = new MySqlParameter(bra.bru.et(), MySqlDbType.Int32);
                            bd.Parameters[1].Value = venda.Quantidade;
                            bd.Parameters[2] = new MySqlParameter(bra.bru.aqx(), MySqlDbType.VarChar);
                            bd.Parameters[2].Value = venda.Codigo;
                            bd.Parameters[3] = new MySqlParameter(bra.bru.CP(), MySqlDbType.VarChar);
                            bd.Parameters[3].Value = EntFactura.Codigo;
                            bd.Parameters[4] = new MySqlParameter(bra.bru.dm(), MySqlDbType.VarChar);
                            bd.Parameters[4].Value = bd.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                            bd.Parameters[5] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                            bd.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            bd.Parameters[6] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                            bd.Parameters[6].Value = suporte.data_BD();
                            bd.Parameters[7] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                            bd.Parameters[7].Value = venda.Preco_unitario;
                            bd.Parameters[8] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                            bd.Parameters[8].Value = venda.Valor_imposto;
                            bd.Parameters[9] = new MySqlParameter(bra.bru.fV(), MySqlDbType.Decimal);
                            bd.Parameters[9].Value = venda.Montante;
                            bd.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                            bd.Parameters[10].Value = venda.Desconto;
                            bd.Parameters[11] = new MySqlParameter(bra.bru.fv(), MySqlDbType.Decimal);
                            bd.Parameters[11].Value = 0;
                            bd.Parameters[12] = new MySqlParameter(bra.bru.aMR(), MySqlDbType.DateTime);
                            bd.Parameters[12].Value = Convert.ToDateTime(pesquisarVendasEmAberto[bra.bru.aMR()].ToString()).ToString(bra.bru.PT());
                            bd.Parameters[13] = new MySqlParameter(bra.bru.aMr(), MySqlDbType.DateTime);
                            bd.Parameters[13].Value = Convert.ToDateTime(pesquisarVendasEmAberto[bra.bru.aMr()].ToString()).ToString(bra.bru.PT());
                            bd.Parameters[14] = new MySqlParameter(bra.bru.GL(), MySqlDbType.VarChar);
                            bd.Parameters[14].Value = pesquisarVendasEmAberto[bra.bru.GL()].ToString();
                            // When the row holds a product id it is used directly and its tax rate
                            // read through BuscarTaxaProduto; otherwise the id is looked up from
                            // the line description with BuscarIdProduto and its rate read from
                            // that id.
                            if (pesquisarVendasEmAberto[bra.bru.fu()].ToString() != null && pesquisarVendasEmAberto[bra.bru.fu()].ToString() != bra.bru.R())
                            {
                                bd.Parameters[15] = new MySqlParameter(bra.bru.fu(), MySqlDbType.Int32);
                                bd.Parameters[15].Value = pesquisarVendasEmAberto[bra.bru.fu()].ToString();
                                bd.Parameters[16] = new MySqlParameter(bra.bru.fW(), MySqlDbType.Decimal);
                                bd.Parameters[16].Value = BuscarTaxaProduto(Convert.ToInt32(pesquisarVendasEmAberto[bra.bru.fu()].ToString()));
                            }
                            else
                            {
                                bd.Parameters[15] = new MySqlParameter(bra.bru.fu(), MySqlDbType.Int32);
                                bd.Parameters[15].Value = BuscarIdProduto(venda.Nome);
                                bd.Parameters[16] = new MySqlParameter(bra.bru.fW(), MySqlDbType.Decimal);
                                bd.Parameters[16].Value = BuscarTaxaProduto(BuscarIdProduto(venda.Nome));
                            }

                            // After the sales line is inserted the product's stock is set to
                            // Quantidade_nova; the outcome of this stock command is not checked.
                            if (bd.executarComandoParamentro(bra.bru.aRu(), bd.Parameters) && (pesquisarVendasEmAberto[bra.bru.fu()].ToString() != null || pesquisarVendasEmAberto[bra.bru.fu()].ToString() != bra.bru.R()))
                            {
                                bd.Parameters = new MySqlParameter[3];
                                bd.Parameters[0] = new MySqlParameter(bra.bru.mN(), MySqlDbType.Int32);
                                bd.Parameters[0].Value = venda.Quantidade_nova;
                                bd.Parameters[1] = new MySqlParameter(bra.bru.BV(), MySqlDbType.LongText);
                                bd.Parameters[1].Value = pesquisarVendasEmAberto[bra.bru.fu()].ToString();
                                bd.Parameters[2] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText);
                                bd.Parameters[2].Value = bra.bru.ft();
                                bd.executarComandoParamentro(bra.bru.aNr(), bd.Parameters);
                            }
                        }
                    }
                    else
                        return false;
                }
            }
            catch
            {
                // Any exception ends the method with false; commands already executed before it,
                // such as the header insert, are not undone here.
                return false;
            }
            // Reached after the loop, or when the payment guard skipped everything; failures of
            // individual line inserts do not change this result.
            return true;
        }

        /// <summary>
        /// Finds a product id by matching its description, concatenated into the query; used when a
        /// cart row has no product id.
        /// </summary>
        private int BuscarIdProduto(string descricao)
        {
            return bd.LeituraInt(bra.bru.aRV() + descricao + bra.bru.CU(), bra.bru.BV());
        }
        /// <summary>
        /// Reads the bra.bru.aW() column for the product, the same column AddProduto reads as the
        /// tax rate.
        /// </summary>
        public decimal BuscarTaxaProduto(int IdProduto)
        {
            return bd.Leituradecimal(bra.bru.aNW() + IdProduto.ToString(), bra.bru.aW());
        }


        /// <summary>
        /// Same header-then-lines pattern as VenderExame, but the lines come from ListaExemaInterno
        /// (keyed by client id) and each processed line also gets the ordemSenha number written
        /// against its bra.bru.aMv() id before the follow-up command runs.
        /// </summary>
        public bool VenderExameInrtno(FaturaDTO EntFactura)
        {

            try
            {
                if (EntFactura.Pagamento != bra.bru.R())
                {
                    List<MySqlParameter> mySqlParameterList = new List<MySqlParameter>();
                    EntFactura.Data = suporte.data_BD();
                    EntFactura.Hora = suporte.hora_BD();
                    if (EntFactura.Tipo == bra.bru.B() || EntFactura.Tipo == bra.bru.jO() || EntFactura.Tipo == bra.bru.F())
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = bra.bru.bU();
                    }
                    else if (EntFactura.Tipo == bra.bru.a())
                        EntFactura.Descricao = bra.bru.bt();
                    else
                        EntFactura.Descricao = bra.bru.R();
                    // Thirty-one parameters: the thirtieth slot adds
                    // ClienteFacturaDTO.CONTRIBUINTE, and the stored amount is EntFactura.Valor
                    // rather than debit minus tax.
                    bd.Parameters = new MySqlParameter[31];
                    bd.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar);
                    bd.Parameters[0].Value = EntFactura.Codigo;
                    bd.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText);
                    bd.Parameters[1].Value = EntFactura.Tipo;
                    bd.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32);
                    bd.Parameters[2].Value = EntFactura.ClienteID;
                    bd.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText);
                    bd.Parameters[3].Value = EntFactura.Lugar_entrega;
                    bd.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                    bd.Parameters[4].Value = EntFactura.Data;
                    bd.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime);
                    bd.Parameters[5].Value = EntFactura.Data_entrega;
                    bd.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                    bd.Parameters[6].Value = EntFactura.Valor;
                    bd.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal);
                    bd.Parameters[7].Value = EntFactura.Debito;
                    bd.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal);
                    bd.Parameters[8].Value = EntFactura.Credito;
                    bd.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                    bd.Parameters[9].Value = EntFactura.Iva;
                    bd.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                    bd.Parameters[10].Value = EntFactura.Desconto;
                    bd.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText);
                    bd.Parameters[11].Value = EntFactura.Pagamento;
                    bd.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText);
                    bd.Parameters[12].Value = rsa.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
                    bd.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText);
                    bd.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    bd.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText);
                    bd.Parameters[14].Value = EntFactura.Codigo;
                    bd.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.DateTime);
                    // Hora holds only a time; Convert.ToDateTime combines it with today's date to
                    // produce the DateTime value.
                    bd.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                    bd.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal);
                    bd.Parameters[16].Value = EntFactura.Pago;
                    bd.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal);
                    bd.Parameters[17].Value = EntFactura.Troco;
                    bd.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar);
                    bd.Parameters[18].Value = bra.bru.Jg();
                    bd.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar);
                    bd.Parameters[19].Value = EntFactura.Endereco;
                    bd.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar);
                    bd.Parameters[20].Value = EntFactura.Municipio;
                    bd.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar);
                    bd.Parameters[21].Value = EntFactura.Pais;
                    bd.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar);
                    bd.Parameters[22].Value = EntFactura.Cliente;
                    bd.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                    bd.Parameters[23].Value = EntFactura.Id_Utilizador;
                    bd.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar);
                    bd.Parameters[24].Value = bra.bru.vS();
                    bd.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    bd.Parameters[25].Value = EntFactura.Descricao;
                    bd.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar);
                    bd.Parameters[26].Value = EntFactura.Observacao;
                    bd.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32);
                    bd.Parameters[27].Value = bd.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                    bd.Parameters[28] = new MySqlParameter(bra.bru.BP(), MySqlDbType.Decimal);
                    bd.Parameters[28].Value = EntFactura.Retencao;
                    bd.Parameters[29] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32);
                    bd.Parameters[29].Value = DTO_configura.IDMUDULO;
                    bd.Parameters[30] = new MySqlParameter(bra.bru.CI(), MySqlDbType.VarChar);
                    bd.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;
                    int ordemSenha;
                    // One random number per invoice from a cryptographic generator; every line of
                    // this sale receives the same value.
                    using (var gerador = new System.Security.Cryptography.RNGCryptoServiceProvider())
                    {
                        byte[] bytes = new byte[4];
                        gerador.GetBytes(bytes);
                        // Four random bytes read as an unsigned integer, reduced modulo 88888888
                        // to 0..88888887, then offset by 11111111, so the result is an eight-digit
                        // number from 11111111 to 99999998. Example: a raw value of 5 gives
                        // 11111116.
                        ordemSenha = 11111111 + (int)(BitConverter.ToUInt32(bytes, 0) % 88888888u);
                    }
                    if (bd.executarComandoParamentro(bra.bru.Xt(), bd.Parameters))
                    {

                        // Every exam line for the current client becomes a sales line; numeric
                        // columns go through Convert.ToDecimal, so a non-numeric value aborts via
                        // the catch.
                        foreach (DataRow pesquisarVendasEmAberto in ListaExemaInterno().Rows)
                        {
                            venda.Codigo = pesquisarVendasEmAberto[bra.bru.fu()].ToString();
                            venda.Nome = pesquisarVendasEmAberto[bra.bru.Q()].ToString();
                            venda.Preco_unitario = pesquisarVendasEmAberto[bra.bru.nZ()].ToString();
                            venda.Quantidade = Convert.ToDecimal(pesquisarVendasEmAberto[bra.bru.et()].ToString());
                            venda.Valor_imposto = Convert.ToDecimal(pesquisarVendasEmAberto[bra.bru.df()].ToString());
                            venda.Montante = Convert.ToDecimal(pesquisarVendasEmAberto[bra.bru.Fl()].ToString());
                            venda.Desconto = Convert.ToDecimal(pesquisarVendasEmAberto[bra.bru.dG()].ToString());
                            venda.Quantidade_atualizada = bd.Leituradecimal(bra.bru.vu() + pesquisarVendasEmAberto[bra.bru.fu()].ToString() + bra.bru.CU(), bra.bru.mN());
                            venda.Quantidade_nova = venda.Quantidade_atualizada - venda.Quantidade;

                            bd.Parameters = new MySqlParameter[13];
                            bd.Parameters[0] = new MySqlParameter(bra.bru.ft(), MySqlDbType.VarChar);
                            bd.Parameters[0].Value = venda.Nome;
                            bd.Parameters[1] = new MySqlParameter(bra.bru.et(), MySqlDbType.Int32);
                            bd.Parameters[1].Value = venda.Quantidade;
                            bd.Parameters[2] = new MySqlParameter(bra.bru.fu(), MySqlDbType.VarChar);
                            bd.Parameters[2].Value = venda.Codigo;
                            bd.Parameters[3] = new MySqlParameter(bra.bru.CP(), MySqlDbType.VarChar);
                            bd.Parameters[3].Value = EntFactura.Codigo;
                            bd.Parameters[4] = new MySqlParameter(bra.bru.dm(), MySqlDbType.VarChar);
                            bd.Parameters[4].Value = bd.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                            bd.Parameters[5] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                            bd.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            bd.Parameters[6] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                            bd.Parameters[6].Value = suporte.data_BD();
                            bd.Parameters[7] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                            bd.Parameters[7].Value = venda.Preco_unitario;
                            bd.Parameters[8] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                            bd.Parameters[8].Value = venda.Valor_imposto;
                            bd.Parameters[9] = new MySqlParameter(bra.bru.fV(), MySqlDbType.Decimal);
                            bd.Parameters[9].Value = venda.Montante;
                            bd.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                            bd.Parameters[10].Value = venda.Desconto;
                            bd.Parameters[11] = new MySqlParameter(bra.bru.fv(), MySqlDbType.Decimal);
                            bd.Parameters[11].Value = 0;
                            bd.Parameters[12] = new MySqlParameter(bra.bru.fW(), MySqlDbType.Decimal);
                            // The tax rate is read as text by the line's product code and bound to
                            // a Decimal parameter.
                            bd.Parameters[12].Value = bd.Leitura(bra.bru.fw() + venda.Codigo, bra.bru.aW());

                            if (bd.executarComandoParamentro(bra.bru.aRv(), bd.Parameters) && (pesquisarVendasEmAberto[bra.bru.fu()].ToString() != null || pesquisarVendasEmAberto[bra.bru.fu()].ToString() != bra.bru.R()))
                            {
                                bd.Parameters = new MySqlParameter[3];
                                bd.Parameters[0] = new MySqlParameter(bra.bru.mN(), MySqlDbType.Int32);
                                bd.Parameters[0].Value = venda.Quantidade_nova;
                                bd.Parameters[1] = new MySqlParameter(bra.bru.BV(), MySqlDbType.LongText);
                                bd.Parameters[1].Value = pesquisarVendasEmAberto[bra.bru.fu()].ToString();
                                bd.Parameters[2] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText);
                                bd.Parameters[2].Value = bra.bru.ft();
                                bd.executarComandoParamentro(bra.bru.aNr(), bd.Parameters);

                                // Writes ordemSenha against the line's bra.bru.aMv() id; it runs
                                // only after the line insert succeeded and the stock update was
                                // issued.
                                bd.executarComando(bra.bru.aRW() + ordemSenha.ToString() + bra.bru.DJ() + pesquisarVendasEmAberto[bra.bru.aMv()].ToString() + bra.bru.Dj());

                                // Last per-line command, keyed by the same bra.bru.aMv() id; its
                                // result is not checked.
                                bd.executarComando(bra.bru.aRw() + pesquisarVendasEmAberto[bra.bru.aMv()].ToString());


                            }
                        }
                    }
                    else
                        return false;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }



        /// <summary>
        /// Exam invoice for the record in ClienteFacturaDTO.TRIAGEM: inserts the header with the
        /// same rules as VenderExameInrtno, then turns every row of ListaExema into a sales line
        /// with a stock update. Returns false on header failure or any exception, true otherwise,
        /// including when the payment guard skips all work.
        /// </summary>
        public bool VenderExame(FaturaDTO EntFactura)
        {

            try
            {
                if (EntFactura.Pagamento != bra.bru.R())
                {
                    List<MySqlParameter> mySqlParameterList = new List<MySqlParameter>();
                    EntFactura.Data = suporte.data_BD();
                    EntFactura.Hora = suporte.hora_BD();
                    if (EntFactura.Tipo == bra.bru.B() || EntFactura.Tipo == bra.bru.jO() || EntFactura.Tipo == bra.bru.F())
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = bra.bru.bU();
                    }
                    else if (EntFactura.Tipo == bra.bru.a())
                        EntFactura.Descricao = bra.bru.bt();
                    else
                        EntFactura.Descricao = bra.bru.R();
                    bd.Parameters = new MySqlParameter[31];
                    bd.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar);
                    bd.Parameters[0].Value = EntFactura.Codigo;
                    bd.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText);
                    bd.Parameters[1].Value = EntFactura.Tipo;
                    bd.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32);
                    bd.Parameters[2].Value = EntFactura.ClienteID;
                    bd.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText);
                    bd.Parameters[3].Value = EntFactura.Lugar_entrega;
                    bd.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                    bd.Parameters[4].Value = EntFactura.Data;
                    bd.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime);
                    bd.Parameters[5].Value = EntFactura.Data_entrega;
                    bd.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                    bd.Parameters[6].Value = EntFactura.Valor;
                    bd.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal);
                    bd.Parameters[7].Value = EntFactura.Debito;
                    bd.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal);
                    bd.Parameters[8].Value = EntFactura.Credito;
                    bd.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                    bd.Parameters[9].Value = EntFactura.Iva;
                    bd.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                    bd.Parameters[10].Value = EntFactura.Desconto;
                    bd.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText);
                    bd.Parameters[11].Value = EntFactura.Pagamento;
                    bd.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText);
                    bd.Parameters[12].Value = rsa.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
                    bd.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText);
                    bd.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    bd.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText);
                    bd.Parameters[14].Value = EntFactura.Codigo;
                    bd.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.DateTime);
                    bd.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                    bd.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal);
                    bd.Parameters[16].Value = EntFactura.Pago;
                    bd.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal);
                    bd.Parameters[17].Value = EntFactura.Troco;
                    bd.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar);
                    bd.Parameters[18].Value = bra.bru.Jg();
                    bd.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar);
                    bd.Parameters[19].Value = EntFactura.Endereco;
                    bd.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar);
                    bd.Parameters[20].Value = EntFactura.Municipio;
                    bd.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar);
                    bd.Parameters[21].Value = EntFactura.Pais;
                    bd.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar);
                    bd.Parameters[22].Value = EntFactura.Cliente;
                    bd.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                    bd.Parameters[23].Value = EntFactura.Id_Utilizador;
                    bd.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar);
                    bd.Parameters[24].Value = bra.bru.vS();
                    bd.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    bd.Parameters[25].Value = EntFactura.Descricao;
                    bd.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar);
                    bd.Parameters[26].Value = EntFactura.Observacao;
                    bd.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32);
                    bd.Parameters[27].Value = bd.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                    bd.Parameters[28] = new MySqlParameter(bra.bru.BP(), MySqlDbType.Decimal);
                    bd.Parameters[28].Value = EntFactura.Retencao;
                    bd.Parameters[29] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32);
                    bd.Parameters[29].Value = DTO_configura.IDMUDULO;
                    bd.Parameters[30] = new MySqlParameter(bra.bru.CI(), MySqlDbType.VarChar);
                    bd.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;
                    if (bd.executarComandoParamentro(bra.bru.Xt(), bd.Parameters))
                    {

                        // Lines come from ListaExema, so ClienteFacturaDTO.TRIAGEM must identify
                        // the exam record before the call.
                        foreach (DataRow pesquisarVendasEmAberto in ListaExema().Rows)
                        {
                            venda.Codigo = pesquisarVendasEmAberto[bra.bru.fu()].ToString();
                            venda.Nome = pesquisarVendasEmAberto[bra.bru.Q()].ToString();
                            venda.Preco_unitario = pesquisarVendasEmAberto[bra.bru.nZ()].ToString();
                            venda.Quantidade = Convert.ToDecimal(pesquisarVendasEmAberto[bra.bru.et()].ToString());
                            venda.Valor_imposto = Convert.ToDecimal(pesquisarVendasEmAberto[bra.bru.df()].ToString());
                            venda.Montante = Convert.ToDecimal(pesquisarVendasEmAberto[bra.bru.Fl()].ToString());
                            venda.Desconto = Convert.ToDecimal(pesquisarVendasEmAberto[bra.bru.dG()].ToString());
                            venda.Quantidade_atualizada = bd.Leituradecimal(bra.bru.vu() + pesquisarVendasEmAberto[bra.bru.fu()].ToString() + bra.bru.CU(), bra.bru.mN());
                            venda.Quantidade_nova = venda.Quantidade_atualizada - venda.Quantidade;

                            bd.Parameters = new MySqlParameter[13];
                            bd.Parameters[0] = new MySqlParameter(bra.bru.ft(), MySqlDbType.VarChar);
                            bd.Parameters[0].Value = venda.Nome;
                            bd.Parameters[1] = new MySqlParameter(bra.bru.et(), MySqlDbType.Int32);
                            bd.Parameters[1].Value = venda.Quantidade;
                            bd.Parameters[2] = new MySqlParameter(bra.bru.fu(), MySqlDbType.VarChar);
                            bd.Parameters[2].Value = venda.Codigo;
                            bd.Parameters[3] = new MySqlParameter(bra.bru.CP(), MySqlDbType.VarChar);
                            bd.Parameters[3].Value = EntFactura.Codigo;
                            bd.Parameters[4] = new MySqlParameter(bra.bru.dm(), MySqlDbType.VarChar);
                            bd.Parameters[4].Value = bd.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                            bd.Parameters[5] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                            bd.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            bd.Parameters[6] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                            bd.Parameters[6].Value = suporte.data_BD();
                            bd.Parameters[7] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                            bd.Parameters[7].Value = venda.Preco_unitario;
                            bd.Parameters[8] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                            bd.Parameters[8].Value = venda.Valor_imposto;
                            bd.Parameters[9] = new MySqlParameter(bra.bru.fV(), MySqlDbType.Decimal);
                            bd.Parameters[9].Value = venda.Montante;
                            bd.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                            bd.Parameters[10].Value = venda.Desconto;
                            bd.Parameters[11] = new MySqlParameter(bra.bru.fv(), MySqlDbType.Decimal);
                            bd.Parameters[11].Value = 0;
                            bd.Parameters[12] = new MySqlParameter(bra.bru.fW(), MySqlDbType.Decimal);
                            bd.Parameters[12].Value = bd.Leitura(bra.bru.fw() + venda.Codigo, bra.bru.aW());

                            if (bd.executarComandoParamentro(bra.bru.aRv(), bd.Parameters) && (pesquisarVendasEmAberto[bra.bru.fu()].ToString() != null || pesquisarVendasEmAberto[bra.bru.fu()].ToString() != bra.bru.R()))
                            {
                                bd.Parameters = new MySqlParameter[3];
                                bd.Parameters[0] = new MySqlParameter(bra.bru.mN(), MySqlDbType.Int32);
                                bd.Parameters[0].Value = venda.Quantidade_nova;
                                bd.Parameters[1] = new MySqlParameter(bra.bru.BV(), MySqlDbType.LongText);
                                bd.Parameters[1].Value = pesquisarVendasEmAberto[bra.bru.fu()].ToString();
                                bd.Parameters[2] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText);
                                bd.Parameters[2].Value = bra.bru.ft();
                                bd.executarComandoParamentro(bra.bru.aNr(), bd.Parameters);

                                // Follow-up command keyed by the line's bra.bru.aMv() id, issued
                                // after the stock update; no ordemSenha is written in this
                                // variant.
                                bd.executarComando(bra.bru.aRw() + pesquisarVendasEmAberto[bra.bru.aMv()].ToString());


                            }
                        }
                    }
                    else
                        return false;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }




        /// <summary>
        /// Creates a new invoice for a consultation from the stored invoice IDFACTURA: most header
        /// values are re-read from that invoice, then one sales line is written per row that
        /// POSHOSPITALAR_BLL.BuscarValorConsulta returns for ClienteFacturaDTO.IDCONSULTA. Stops
        /// with false at the first failed line, on header failure or on any exception.
        /// </summary>
        public bool PagarConsulta(FaturaDTO EntFactura, string IDFACTURA)
        {
            try
            {
                if (EntFactura.Pagamento != bra.bru.R())
                {
                    // Later holds the bra.bru.dE() value of the source invoice, the column name
                    // other inserts bind to the client id; it keys the check that decides the line
                    // price.
                    string ID_Factura = bra.bru.R();
                    // Each of these reads runs a separate query against the source invoice; credit
                    // and debit read here are replaced by the type rule below for the three
                    // matching types.
                    EntFactura.Credito = bd.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.bU());
                    EntFactura.Debito = bd.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.bt());
                    EntFactura.Iva = bd.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.df());
                    EntFactura.Valor = bd.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.N());
                    EntFactura.Desconto = bd.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dG());

                    // Same type rule as in the other invoice methods, applied after the stored
                    // amounts are loaded, so for those three types the credit read from the source
                    // invoice is discarded.
                    if (EntFactura.Tipo == bra.bru.B() || EntFactura.Tipo == bra.bru.jO() || EntFactura.Tipo == bra.bru.F())
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = bra.bru.bU();
                    }
                    else if (EntFactura.Tipo == bra.bru.a())
                    {
                        EntFactura.Descricao = bra.bru.bt();
                    }
                    else
                    {
                        EntFactura.Descricao = bra.bru.R();
                    }
                    EntFactura.Data = suporte.data_BD();
                    EntFactura.Hora = suporte.hora_BD();
                    //INSERI NA TABELA Facturas TODOS OS DADOS DA VENDA
                    bd.Parameters = new MySqlParameter[31];
                    bd.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar);
                    bd.Parameters[0].Value = EntFactura.Codigo;
                    bd.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText);
                    bd.Parameters[1].Value = EntFactura.Tipo;
                    bd.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32);
                    // Assigns ID_Factura and the parameter value in one expression from the source
                    // invoice.
                    bd.Parameters[2].Value = ID_Factura = bd.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dE());
                    bd.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText);
                    // For types bra.bru.a() and bra.bru.B() the field is bra.bru.aRx() followed by
                    // the source invoice's bra.bru.k() value; other types get bra.bru.R().
                    bd.Parameters[3].Value = EntFactura.Tipo == bra.bru.a() || EntFactura.Tipo == bra.bru.B() ? bra.bru.aRx() + bd.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.k()) : bra.bru.R();
                    bd.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                    bd.Parameters[4].Value = EntFactura.Data;
                    bd.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime);
                    // The date is re-formatted with the bra.bru.bz() pattern rather than passed as
                    // stored.
                    bd.Parameters[5].Value = Convert.ToDateTime(EntFactura.Data).ToString(bra.bru.bz());
                    bd.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                    bd.Parameters[6].Value = bd.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.N());
                    bd.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal);
                    bd.Parameters[7].Value = EntFactura.Debito;
                    bd.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal);
                    bd.Parameters[8].Value = EntFactura.Credito;
                    bd.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                    bd.Parameters[9].Value = bd.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.df());
                    bd.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                    bd.Parameters[10].Value = bd.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dG());
                    bd.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText);
                    bd.Parameters[11].Value = bd.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dg());
                    bd.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText);
                    // The debit is formatted with the bra.bru.HC() pattern and parsed back, so the
                    // hash uses the amount as that pattern renders it.
                    bd.Parameters[12].Value = rsa.Hash(EntFactura.Codigo, Convert.ToDecimal(EntFactura.Debito.ToString(bra.bru.HC())), EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
                    bd.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText);
                    bd.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    bd.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText);
                    bd.Parameters[14].Value = EntFactura.Codigo;
                    bd.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.DateTime);
                    bd.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                    bd.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal);
                    bd.Parameters[16].Value = bd.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dJ());
                    bd.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal);
                    bd.Parameters[17].Value = EntFactura.Troco;
                    bd.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar);
                    bd.Parameters[18].Value = bra.bru.Jg();
                    bd.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar);
                    bd.Parameters[19].Value = bd.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.k());
                    bd.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar);
                    bd.Parameters[20].Value = bd.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dk());
                    bd.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar);
                    bd.Parameters[21].Value = bd.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dL());
                    bd.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar);
                    bd.Parameters[22].Value = bd.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dl());
                    bd.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                    bd.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    bd.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar);
                    // Fixed values here differ from the other invoice methods: bra.bru.R() instead
                    // of bra.bru.vS(), and a description from bra.bru.aRY() instead of the
                    // type-based one.
                    bd.Parameters[24].Value = bra.bru.R();
                    bd.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    bd.Parameters[25].Value = bra.bru.aRY();
                    bd.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar);
                    bd.Parameters[26].Value = EntFactura.Observacao;
                    bd.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32);
                    bd.Parameters[27].Value = bd.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                    bd.Parameters[28] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32);
                    bd.Parameters[28].Value = DTO_configura.IDMUDULO;
                    bd.Parameters[29] = new MySqlParameter(bra.bru.CI(), MySqlDbType.VarChar);
                    bd.Parameters[29].Value = bd.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.CI());
                    bd.Parameters[30] = new MySqlParameter(bra.bru.aRy(), MySqlDbType.VarChar);
                    // Extra field taken from the static ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO;
                    // the retention column bound elsewhere is absent from this insert.
                    bd.Parameters[30].Value = ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO;

                    // Header insert with command bra.bru.aRZ(); the line loop runs only after it
                    // succeeds.
                    if (bd.executarComandoParamentro(bra.bru.aRZ(), bd.Parameters))
                    {
                        //REGISTRA AS VENDAS NA TABELA DE VENDAS 
                        POSHOSPITALAR_BLL BLL = new POSHOSPITALAR_BLL();
                        // Convert.ToInt32 throws on a non-numeric IDCONSULTA, which the catch
                        // turns into false after the header is already written.
                        DataTable dt = BLL.BuscarValorConsulta(Convert.ToInt32(ClienteFacturaDTO.IDCONSULTA));
                        foreach (DataRow dr in dt.Rows)
                        {
                            venda.Codigo = dr[bra.bru.aHe()].ToString();
                            venda.Nome = dr[bra.bru.Q()].ToString();
                            venda.Preco_unitario = dr[bra.bru.N()].ToString();
                            // Every consultation line is one unit carrying the invoice-level tax,
                            // amount and discount loaded from the source invoice.
                            venda.Quantidade = 1;
                            venda.Valor_imposto = EntFactura.Iva;
                            venda.Montante = EntFactura.Valor;
                            venda.Desconto = EntFactura.Desconto;
                            //ARMAZENAR O TOTAL DA FATURA SE O CLIENTE FOR A DINHEIRO
                            if (bd.LeituraBool(bra.bru.aoo() + ID_Factura + bra.bru.CU()))
                                venda.Preco_unitario = venda.Montante.ToString(bra.bru.HC());
                            bd.Parameters = new MySqlParameter[14];
                            bd.Parameters[0] = new MySqlParameter(bra.bru.ft(), MySqlDbType.VarChar);
                            bd.Parameters[0].Value = venda.Nome;
                            bd.Parameters[1] = new MySqlParameter(bra.bru.et(), MySqlDbType.Int32);
                            bd.Parameters[1].Value = venda.Quantidade;
                            bd.Parameters[2] = new MySqlParameter(bra.bru.apG(), MySqlDbType.Int32);
                            bd.Parameters[2].Value = venda.Codigo;
                            bd.Parameters[3] = new MySqlParameter(bra.bru.CP(), MySqlDbType.VarChar);
                            bd.Parameters[3].Value = EntFactura.Codigo;
                            bd.Parameters[4] = new MySqlParameter(bra.bru.dm(), MySqlDbType.VarChar);
                            bd.Parameters[4].Value = bd.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                            bd.Parameters[5] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                            bd.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            bd.Parameters[6] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                            bd.Parameters[6].Value = suporte.data_BD();
                            bd.Parameters[7] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                            bd.Parameters[7].Value = venda.Preco_unitario;
                            bd.Parameters[8] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                            bd.Parameters[8].Value = venda.Valor_imposto;
                            bd.Parameters[9] = new MySqlParameter(bra.bru.fV(), MySqlDbType.Decimal);
                            bd.Parameters[9].Value = venda.Montante;
                            bd.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                            bd.Parameters[10].Value = venda.Desconto;
                            bd.Parameters[11] = new MySqlParameter(bra.bru.fv(), MySqlDbType.Decimal);
                            bd.Parameters[11].Value = 0;
                            bd.Parameters[12] = new MySqlParameter(bra.bru.fu(), MySqlDbType.Int32);
                            bd.Parameters[12].Value = BuscarIdProduto(venda.Nome);
                            bd.Parameters[13] = new MySqlParameter(bra.bru.fW(), MySqlDbType.Decimal);
                            bd.Parameters[13].Value = bd.Leitura(bra.bru.fw() + BuscarIdProduto(venda.Nome).ToString(), bra.bru.aW());
                            // The first failed line insert ends the method with false; lines
                            // already written stay in place.
                            if (!bd.executarComandoParamentro(bra.bru.aRz(), bd.Parameters))
                            {
                                return false;
                            }
                        }
                    }
                    else
                        return false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Consultation invoice built from EntFactura: inserts the header with the same parameters
        /// as VenderExame except that bra.bru.di() gets EntFactura.Status, then writes one sales
        /// line per row from POSHOSPITALAR_BLL.BuscarValorConsulta. The first failed line returns
        /// false; no stock update is made.
        /// </summary>
        public bool VenderConsulta(FaturaDTO EntFactura)
        {

            try
            {
                if (EntFactura.Pagamento != bra.bru.R())
                {
                    List<MySqlParameter> mySqlParameterList = new List<MySqlParameter>();
                    EntFactura.Data = suporte.data_BD();
                    EntFactura.Hora = suporte.hora_BD();
                    if (EntFactura.Tipo == bra.bru.B() || EntFactura.Tipo == bra.bru.jO() || EntFactura.Tipo == bra.bru.F())
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = bra.bru.bU();
                    }
                    else if (EntFactura.Tipo == bra.bru.a())
                        EntFactura.Descricao = bra.bru.bt();
                    else
                        EntFactura.Descricao = bra.bru.R();
                    bd.Parameters = new MySqlParameter[31];
                    bd.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar);
                    bd.Parameters[0].Value = EntFactura.Codigo;
                    bd.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText);
                    bd.Parameters[1].Value = EntFactura.Tipo;
                    bd.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32);
                    bd.Parameters[2].Value = EntFactura.ClienteID;
                    bd.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText);
                    bd.Parameters[3].Value = EntFactura.Lugar_entrega;
                    bd.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                    bd.Parameters[4].Value = EntFactura.Data;
                    bd.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime);
                    bd.Parameters[5].Value = EntFactura.Data_entrega;
                    bd.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                    bd.Parameters[6].Value = EntFactura.Valor;
                    bd.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal);
                    bd.Parameters[7].Value = EntFactura.Debito;
                    bd.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal);
                    bd.Parameters[8].Value = EntFactura.Credito;
                    bd.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                    bd.Parameters[9].Value = EntFactura.Iva;
                    bd.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                    bd.Parameters[10].Value = EntFactura.Desconto;
                    bd.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText);
                    bd.Parameters[11].Value = EntFactura.Pagamento;
                    bd.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText);
                    // Debit is passed through the bra.bru.HC() pattern before hashing, as in
                    // PagarConsulta.
                    bd.Parameters[12].Value = rsa.Hash(EntFactura.Codigo, Convert.ToDecimal(EntFactura.Debito.ToString(bra.bru.HC())), EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
                    bd.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText);
                    bd.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    bd.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText);
                    bd.Parameters[14].Value = EntFactura.Status;
                    bd.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.DateTime);
                    bd.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                    bd.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal);
                    bd.Parameters[16].Value = EntFactura.Pago;
                    bd.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal);
                    bd.Parameters[17].Value = EntFactura.Troco;
                    bd.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar);
                    bd.Parameters[18].Value = bra.bru.Jg();
                    bd.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar);
                    bd.Parameters[19].Value = EntFactura.Endereco;
                    bd.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar);
                    bd.Parameters[20].Value = EntFactura.Municipio;
                    bd.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar);
                    bd.Parameters[21].Value = EntFactura.Pais;
                    bd.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar);
                    bd.Parameters[22].Value = EntFactura.Cliente;
                    bd.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                    bd.Parameters[23].Value = EntFactura.Id_Utilizador;
                    bd.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar);
                    bd.Parameters[24].Value = bra.bru.vS();
                    bd.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    bd.Parameters[25].Value = EntFactura.Descricao;
                    bd.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar);
                    bd.Parameters[26].Value = EntFactura.Observacao;
                    bd.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32);
                    bd.Parameters[27].Value = bd.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                    bd.Parameters[28] = new MySqlParameter(bra.bru.BP(), MySqlDbType.Decimal);
                    bd.Parameters[28].Value = EntFactura.Retencao;
                    bd.Parameters[29] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32);
                    bd.Parameters[29].Value = DTO_configura.IDMUDULO;
                    bd.Parameters[30] = new MySqlParameter(bra.bru.CI(), MySqlDbType.VarChar);
                    bd.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;
                    if (bd.executarComandoParamentro(bra.bru.Xt(), bd.Parameters))
                    {

                        POSHOSPITALAR_BLL BLL = new POSHOSPITALAR_BLL();
                        DataTable dt = BLL.BuscarValorConsulta(Convert.ToInt32(ClienteFacturaDTO.IDCONSULTA));
                        
                        foreach (DataRow dr in dt.Rows)
                        {
                            venda.Codigo = dr[bra.bru.aHe()].ToString();
                            venda.Nome = dr[bra.bru.Q()].ToString();
                            venda.Preco_unitario = dr[bra.bru.N()].ToString();
                            venda.Quantidade = 1;
                            venda.Valor_imposto = EntFactura.Iva;
                            venda.Montante = EntFactura.Valor;
                            venda.Desconto = EntFactura.Desconto;
                            //ARMAZENAR O TOTAL DA FATURA SE O CLIENTE FOR A DINHEIRO
                            if (bd.LeituraBool(bra.bru.aoo() + EntFactura.ClienteID.ToString() + bra.bru.CU()))
                                venda.Preco_unitario = venda.Montante.ToString(bra.bru.HC());
                            bd.Parameters = new MySqlParameter[14];
                            bd.Parameters[0] = new MySqlParameter(bra.bru.ft(), MySqlDbType.VarChar);
                            bd.Parameters[0].Value = venda.Nome;
                            bd.Parameters[1] = new MySqlParameter(bra.bru.et(), MySqlDbType.Int32);
                            bd.Parameters[1].Value = venda.Quantidade;
                            bd.Parameters[2] = new MySqlParameter(bra.bru.apG(), MySqlDbType.Int32);
                            bd.Parameters[2].Value = venda.Codigo;
                            bd.Parameters[3] = new MySqlParameter(bra.bru.CP(), MySqlDbType.VarChar);
                            bd.Parameters[3].Value=EntFactura.Codigo;
                            bd.Parameters[4] = new MySqlParameter(bra.bru.dm(), MySqlDbType.VarChar);
                            bd.Parameters[4].Value = bd.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                            bd.Parameters[5] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                            bd.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            bd.Parameters[6]= new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                            bd.Parameters[6].Value = suporte.data_BD();
                            bd.Parameters[7]= new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                            bd.Parameters[7].Value = venda.Preco_unitario;
                            bd.Parameters[8]= new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                            bd.Parameters[8].Value = venda.Valor_imposto;
                            bd.Parameters[9]= new MySqlParameter(bra.bru.fV(), MySqlDbType.Decimal);
                            bd.Parameters[9].Value = venda.Montante;
                            bd.Parameters[10]= new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                            bd.Parameters[10].Value = venda.Desconto;
                            bd.Parameters[11]= new MySqlParameter(bra.bru.fv(), MySqlDbType.Decimal);
                            bd.Parameters[11].Value = 0;
                            bd.Parameters[12]= new MySqlParameter(bra.bru.fu(), MySqlDbType.Int32);
                            bd.Parameters[12].Value = BuscarIdProduto(venda.Nome);
                            bd.Parameters[13]= new MySqlParameter(bra.bru.fW(), MySqlDbType.Decimal);
                            bd.Parameters[13].Value = bd.Leitura(bra.bru.fw() + BuscarIdProduto(venda.Nome).ToString(), bra.bru.aW());
                            if (!bd.executarComandoParamentro(bra.bru.aRz(), bd.Parameters))
                            {
                                return false;
                            }
                        }
                    }
                    else
                        return false;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs three steps in order for the current bed: a command keyed by bed and tipo, a second
        /// keyed by bed alone, then UpdateCama(Estado). Any failing step stops the chain and
        /// returns false, and earlier successful steps are not reverted.
        /// </summary>
        public bool Anular_Finalizar_Quarto(string Estado, string tipo)
        {
            if (bd.executarComando(bra.bru.arA() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.amm() + tipo + bra.bru.CU()))
            {
                if (bd.executarComando(bra.bru.ara() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.CU()))
                {
                    if (UpdateCama(Estado))
                    {
                        return true;
                    }
                }

            }
            return false;
        }

        /// <summary>
        /// Delegates to UpdateTriagem; note the argument order there is id first and state second,
        /// the reverse of this method's signature.
        /// </summary>
        public bool AnularExame(string Estado,int ID_TRIAGEM)
        {
            if (UpdateTriagem(ID_TRIAGEM.ToString(), Estado))
            {
                return true;
            }
            return false;
        }




        /// <summary>
        /// Rows feeding VenderFT_FR_GR_GT; the query is keyed by POSHOSPITALAR_DTO.IDCAMA only,
        /// with tipo not part of the text.
        /// </summary>
        public DataTable AddVendas(string tipo)
        {
            try
            {
                return bd.retDadosTabela(bra.bru.arB() + POSHOSPITALAR_DTO.IDCAMA + bra.bru.CU());
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Builds a list of stock items from a query filtered by the selected category and the
        /// search text, one POSHETELEIRODTO per row. Exceptions are swallowed, so a failure mid-way
        /// returns the items built so far.
        /// </summary>
        public List<POSHETELEIRODTO> ConsultaStock(string pesquisar, string armazem)
        {
            DataTable TABELA = null;
            try
            {
                // Filter text grows in steps: a category clause when DTO_pagination.IDCATEGORIA1
                // is not 0, then a search clause appended to it.
                string Categoria = bra.bru.R();
                if (DTO_pagination.IDCATEGORIA1 != 0)
                    Categoria = bra.bru.arb() + DTO_pagination.IDCATEGORIA1.ToString() + bra.bru.CU();
                // The search text is trimmed and passed through MySqlHelper.EscapeString before
                // being concatenated into the filter.
                if (pesquisar != bra.bru.R())
                    Categoria = Categoria + bra.bru.arC() + MySqlHelper.EscapeString(pesquisar.Trim()) + bra.bru.JZ();
                // BindingSource.Clear empties the list returned by the previous call before a new
                // list is attached, so callers still holding that earlier list see it become
                // empty.
                bsStock.Clear();
                listaStock.Clear();
                bsStock.DataSource = new List<POSHETELEIRODTO>();
                TABELA = bd.retDadosTabela(bra.bru.arc() + Categoria);
                for (int i = 0; i < TABELA.Rows.Count; i++)
                {
                    // A fresh object per row is needed because each is added to the list; this
                    // also leaves the POSCarrinho field pointing at the last row, which AddProduto
                    // and AddCama then reuse.
                    POSCarrinho = new POSHETELEIRODTO();
                    POSCarrinho.CODIGO = TABELA.Rows[i][bra.bru.dd()].ToString();
                    POSCarrinho.DESCRICAO = TABELA.Rows[i][bra.bru.Q()].ToString();
                    // When the price column text equals bra.bru.R(), the price is read from the
                    // product through buscarPrecoNoProduto using the row's id; otherwise
                    // decimal.Parse converts the column, and a parse failure ends the loop through
                    // the empty catch.
                    POSCarrinho.PRECO = TABELA.Rows[i][bra.bru.nZ()].ToString() == bra.bru.R() ? buscarPrecoNoProduto(Convert.ToInt32(TABELA.Rows[i][bra.bru.dd()].ToString())) : decimal.Parse(TABELA.Rows[i][bra.bru.nZ()].ToString());
                    // Stock falls back to 0 under the same test; otherwise the column text is
                    // parsed as a decimal.
                    POSCarrinho.QUANTIDADE = TABELA.Rows[i][bra.bru.mN()].ToString() == bra.bru.R() ? 0 : decimal.Parse(TABELA.Rows[i][bra.bru.mN()].ToString());
                    bsStock.Add(POSCarrinho);
                }
            }
            catch { }
            // The returned list is the BindingSource's own underlying list, so later calls to this
            // method empty and replace what it holds.
            return bsStock.DataSource as List<POSHETELEIRODTO>;
        }
        /// <summary>
        /// Fallback price lookup by product id, used by ConsultaStock when a stock row carries no
        /// price.
        /// </summary>
        public decimal buscarPrecoNoProduto(int ID_PRODUTO)
        {
            return bd.Leituradecimal(bra.bru.arD() + ID_PRODUTO.ToString() + bra.bru.K(), bra.bru.Bd());
        }
        /// <summary>
        /// Runs one command with ID_CARRINHO appended and returns its success flag.
        /// </summary>
        public bool EliminarAnalise(int ID_CARRINHO)
        {
            try
            {
                return bd.executarComando(bra.bru.aPv() + ID_CARRINHO.ToString());
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Returns product stock rows for the current module, choosing among six query shapes: with
        /// an empty search the bra.bru.arE() flag picks between two; with a search the
        /// bra.bru.arh() flag picks a pair of shapes and bra.bru.arE() picks within the pair.
        /// </summary>
        public DataTable ReadProdutoStock(string pesquisar, string armazem)
        {
            string Categoria = bra.bru.R();
            // The category clause here ends with bra.bru.ard(), unlike ConsultaStock which ends it
            // with bra.bru.CU().
            if (DTO_pagination.IDCATEGORIA1 != 0)
                Categoria = bra.bru.arb() + DTO_pagination.IDCATEGORIA1.ToString() + bra.bru.ard();
            tabelaProdutos = new DataTable();
            // A null warehouse becomes an empty string before escaping, so the concatenation below
            // never sees null.
            armazem = MySqlHelper.EscapeString(armazem ?? string.Empty);
            if (pesquisar == bra.bru.R())
            {
                // Empty search path: only the starting fragment differs between the two flag
                // states; module id, warehouse and category are spliced in the same way.
                if (configBLL.Bool(bra.bru.arE()))
                    tabelaProdutos = bd.retDadosTabela(bra.bru.are() + DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + Categoria + bra.bru.arf() + DTO_configura.IDMUDULO.ToString() + bra.bru.arG() + DTO_configura.IDMUDULO.ToString() + bra.bru.arg());
                else
                    tabelaProdutos = bd.retDadosTabela(bra.bru.arH() + DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + Categoria + bra.bru.arf() + DTO_configura.IDMUDULO.ToString() + bra.bru.arG() + DTO_configura.IDMUDULO.ToString() + bra.bru.arg());

            }
            else
            {
                // Escaped once here and trimmed at each use inside the queries.
                pesquisar = MySqlHelper.EscapeString(pesquisar);
                // With this flag set the search uses the arF/arG joining fragments; without it the
                // arK/ark fragments, and the last variant also ends with bra.bru.arM() instead of
                // bra.bru.arg().
                if (configBLL.Bool(bra.bru.arh()))
                {
                    if (configBLL.Bool(bra.bru.arE()))
                        tabelaProdutos = bd.retDadosTabela(bra.bru.arI() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + Categoria + bra.bru.arf() + DTO_configura.IDMUDULO.ToString() + bra.bru.arG() + DTO_configura.IDMUDULO.ToString() + bra.bru.arg());
                    else
                        tabelaProdutos = bd.retDadosTabela(bra.bru.arJ() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + Categoria + bra.bru.arf() + DTO_configura.IDMUDULO.ToString() + bra.bru.arG() + DTO_configura.IDMUDULO.ToString() + bra.bru.arg());

                }
                else
                {
                    if (configBLL.Bool(bra.bru.arE()))
                        tabelaProdutos = bd.retDadosTabela(bra.bru.arj() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO.ToString() + bra.bru.arK() + armazem + bra.bru.O() + Categoria + bra.bru.arf() + DTO_configura.IDMUDULO.ToString() + bra.bru.ark() + DTO_configura.IDMUDULO.ToString() + bra.bru.arg());

                    else

                        tabelaProdutos = bd.retDadosTabela(bra.bru.arL() + pesquisar.Trim() + bra.bru.arl() + DTO_configura.IDMUDULO.ToString() + bra.bru.arK() + armazem + bra.bru.O() + Categoria + bra.bru.arf() + DTO_configura.IDMUDULO.ToString() + bra.bru.ark() + DTO_configura.IDMUDULO.ToString() + bra.bru.arM());

                }
            }
            // The same table is also kept in the tabelaProdutos field until the next call replaces
            // it.
            return tabelaProdutos;
        }

    }
}
