/*
 * Business logic for a house-based point of sale. It reads tables and flags through CR_BD using
 * SQL text joined from config_suporte and config_PREFIXO fragments, and most of that text is
 * scoped by the static DTO_POSCONDOMINIO.IDCASA. AddTaxaMes, AddTaxa, AddTaxaFaturaAuto,
 * AddDividaCarrinho and AddCasa price a charge and insert it with a CHECKIN/CHECKOUT period, as
 * what the code's own comments call cart rows. The Vender methods insert a hashed document header
 * and then copy those rows into document lines. These calls rewrite POSHOTELEIRODTO, EntVENDA and
 * CR_BD.Parameters, so IDCASA and ClienteFacturaDTO must be set first, and charges must be added
 * before selling.
 */
using BLL.Comercial;
using BLL.Configuracao;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Condominio;
using MODEL.Configuracao;
using MODEL.Hoteleiro;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace BLL.Condominio
{
    /// <summary>
    /// The fields are helper objects and scratch records. The house, user and client come from the
    /// static DTO_POSCONDOMINIO.IDCASA and ClienteFacturaDTO values, so separate instances all work
    /// on whichever house is selected at the time. Two calls on one instance running at once would
    /// overwrite each other's scratch fields and CR_BD.Parameters.
    /// </summary>
    public class BLL_POS
    {
        /// <summary>
        /// Source of the charges to generate. AddTaxaMes, AddTaxa and AddTaxaFaturaAuto iterate the
        /// rows that ListataxaPOS returns for the house's datacasaTipo value and read the ART and
        /// Designa columns of each row.
        /// </summary>
        BLL_taxacondominio BLL_taxa = new BLL_taxacondominio();
        BindingSource BS = new BindingSource();
        List<string> ArrayNomes = new List<string>();
        /// <summary>
        /// Scratch record for the charge being inserted. The pricing fields are overwritten per
        /// item before the parameters are built. CHECKIN carries over between items in AddTaxa and
        /// AddTaxaFaturaAuto, so its value at any step depends on what the previous item did to it.
        /// </summary>
        POSHETELEIRODTO POSHOTELEIRODTO = new POSHETELEIRODTO();
        /// <summary>
        /// The Vender methods use it for the header hash (Hash) and for the value stored beside
        /// that hash (Sinplificarchave).
        /// </summary>
        DAL_RSA DAL_RSA = new DAL_RSA();
        /// <summary>
        /// Reused for every line row copied in the Vender loops. Its fields are overwritten per
        /// row, so after a sale it holds only the last row.
        /// </summary>
        VendaDTO EntVENDA = new VendaDTO();
        BindingSource CondominioSource = new BindingSource();
        List<string> condominioOficial = new List<string>();
        /// <summary>
        /// Runs every query and command in this class. Its Parameters array is replaced just before
        /// each parameterized command and passed back into executarComandoParamentro, so the array
        /// belongs to the most recent command built on this instance.
        /// </summary>
        DAL_create_BD CR_BD = new DAL_create_BD();
        DAL_suporte SU = new DAL_suporte();
        List<string> DataTableToPDF = new List<string>();
        /// <summary>
        /// Supplies configuration values. ValorInt(IDCollum()) gives the last part of the billing
        /// date strings (dia in AddTaxaFaturaAuto), and String(Erro2()) gives the fallback for
        /// ultimadata.
        /// </summary>
        config_BLL BLL_C = new config_BLL();
        private List<string> GetColun()
        {
            DataTableToPDF.Clear();
            DataTableToPDF.Add(config_PREFIXO.BarraCasa());
            DataTableToPDF.Add(config_PREFIXO.Designa());
            DataTableToPDF.Add(config_PREFIXO.ART());
            return DataTableToPDF;
        }

        /// <summary>
        /// Runs the Strcodominio query. Any exception is caught and the empty DataTable created
        /// first is returned, so callers get zero rows instead of an error.
        /// </summary>
        public DataTable Listarcondominio()
        {
            DataTable DT = new DataTable();
            try
            {
                DT = CR_BD.retDadosTabela(config_suporte.Strcodominio());

            }
            catch (Exception)
            {

            }
            return DT;
        }

        /// <summary>
        /// Runs the StrcasaUltima query as is. Exceptions reach the caller.
        /// </summary>
        public DataTable ListaCasaUltima()
        {
            try
            {
                return CR_BD.retDadosTabela(config_suporte.StrcasaUltima());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the house search from optional filters. Pesquisar is escaped with
        /// MySqlHelper.EscapeString before it is wrapped, and a null Pesquisar becomes the empty
        /// string for that escaping. When Pesquisar equals Vazio(), or Tipo matches neither
        /// Tiponumero() nor TipoBlock(), the search filter becomes Vazio().
        /// </summary>
        public DataTable ListaCasa(string ID_CONDOMINIO, string Pesquisar, string Tipo, string ID_EDIFICIO)
        {
            try
            {
                // Tiponumero selects the Tiponumero2 opening, and TipoBlock selects TipoBlock2;
                // both close with Tiponumero3. The Vazio() test is checked first, so Tipo is
                // ignored when Pesquisar equals Vazio(). Example: Tipo = TipoBlock() and Pesquisar
                // "B" give TipoBlock2() + "B" + Tiponumero3().
                if (Pesquisar != config_PREFIXO.Vazio() && Tipo == config_suporte.Tiponumero())
                    Pesquisar = config_suporte.Tiponumero2() + MySqlHelper.EscapeString(Pesquisar ?? string.Empty) + config_suporte.Tiponumero3();
                else if (Pesquisar != config_PREFIXO.Vazio() && Tipo == config_suporte.TipoBlock())
                    Pesquisar = config_suporte.TipoBlock2() + MySqlHelper.EscapeString(Pesquisar ?? string.Empty) + config_suporte.Tiponumero3();
                else
                    Pesquisar = config_PREFIXO.Vazio();


                // ID_EDIFICIO equal to Eddifisis() drops the building filter. Any other value is
                // placed between TipoBlock3() and Fecha_colchetes() exactly as given.
                if (ID_EDIFICIO != config_suporte.Eddifisis())
                    ID_EDIFICIO = config_suporte.TipoBlock3() + ID_EDIFICIO + config_PREFIXO.Fecha_colchetes();
                else
                    ID_EDIFICIO = config_PREFIXO.Vazio();

                // The parts are joined in a fixed order: the Tipopesquizacasa prefix,
                // ID_CONDOMINIO, TipoBlock4, the search filter, TipoBlock4 again, the building
                // filter, then Condominio_emp. Dropped filters become Vazio(), so the separators
                // stay in place whichever filters are active.
                return CR_BD.retDadosTabela(config_suporte.Tipopesquizacasa() + ID_CONDOMINIO + config_suporte.TipoBlock4() + Pesquisar + config_suporte.TipoBlock4() + ID_EDIFICIO + config_suporte.Condominio_emp());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns what LeituraBool reports for the TBResponsavel query with Idcasa appended.
        /// </summary>
        public bool Responsavel(string Idcasa)
        {
            return CR_BD.LeituraBool(config_suporte.TBResponsavel() + Idcasa);
        }

        public string ResponsavelDescricao(string Idcasa)
        {
            // Runs the same TBResponsavel query twice, once for the Designa column and once for
            // Nome. The two results are joined with Strong4() between them and
            // ApresentarVisualCasa2() after them.
            return CR_BD.Leitura(config_suporte.TBResponsavel() + Idcasa, config_PREFIXO.Designa()) + config_suporte.Strong4() + CR_BD.Leitura(config_suporte.TBResponsavel() + Idcasa, config_PREFIXO.Nome()) + config_suporte.ApresentarVisualCasa2();
        }

        /// <summary>
        /// Same query as Responsavel, returning the IDRESPONSAVEL column as text.
        /// </summary>
        public string ResponsavelID(string Idcasa)
        {
            return CR_BD.Leitura(config_suporte.TBResponsavel() + Idcasa, config_PREFIXO.IDRESPONSAVEL());
        }

        public DataTable ListaValorTotal(string tipo)
        {
            try
            {
                // tipo and the current IDCASA are placed between the qq4, Erro1 and
                // imagemcarrocasa fragments. Exceptions reach the caller.
                return CR_BD.retDadosTabela(config_suporte.qq4() + tipo + config_suporte.Erro1() + DTO_POSCONDOMINIO.IDCASA + config_suporte.imagemcarrocasa());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns rows for tipo and the current house, limited by a date string built at call
        /// time. VenderNCB uses these rows as its line source.
        /// </summary>
        public DataTable AddVendasCobranca(string tipo)
        {
            try
            {
                // h joins SU.data_BD_ANO(), a hyphen, SU.data_BD_MES(), a hyphen and the IDCollum
                // value from BLL_C.ValorInt. ClienteDevedor and divida build the same three-part
                // string, so all three use the same text for a given moment and configuration.
                var h = SU.data_BD_ANO() + config_suporte.Hifen() + SU.data_BD_MES() + config_suporte.Hifen() + BLL_C.ValorInt(config_suporte.IDCollum());

                // The text is qq + tipo + qq2 + IDCASA + qq3 + h + O2. divida builds the same
                // shape with its own ID in place of IDCASA.
                return CR_BD.retDadosTabela(config_suporte.qq() + tipo + config_suporte.qq2() + DTO_POSCONDOMINIO.IDCASA + config_suporte.qq3() + h + config_suporte.O2());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the lISTADASCONDOMINIO query for the three-part date string, but only when that
        /// string parses as a date.
        /// </summary>
        public DataTable ClienteDevedor()
        {
            try
            {
                var h = SU.data_BD_ANO() + config_suporte.Hifen() + SU.data_BD_MES() + config_suporte.Hifen() + BLL_C.ValorInt(config_suporte.IDCollum());

                DateTime NEWDATA;
                // TryParseExact with the DataMesDiaPT format and the invariant culture checks h
                // before h goes into SQL. A configured value that does not form a valid date in
                // that format sets result to false.
                bool result = DateTime.TryParseExact(h, config_suporte.DataMesDiaPT(),
                        CultureInfo.InvariantCulture, DateTimeStyles.None, out NEWDATA);

                // Datavalida
                if (result)
                {
                    return CR_BD.retDadosTabela(config_suporte.lISTADASCONDOMINIO() + h+ config_suporte.lISTADASCONDOMINIO1());
                }
                // When the date check fails, callers get a new DataTable with no columns and no
                // rows rather than an exception.
                return new DataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks whether the qq/qq2/qq3/O2 query finds anything. The query is built like
        /// AddVendasCobranca's, with the given ID in place of IDCASA and the same three-part date.
        /// </summary>
        public bool divida(string tipo, string ID)
        {
            try
            {
                var data = SU.data_BD_ANO() + config_suporte.Hifen() + SU.data_BD_MES() + config_suporte.Hifen() + BLL_C.ValorInt(config_suporte.IDCollum());

                return CR_BD.LeituraBool(config_suporte.qq() + tipo + config_suporte.qq2() + ID + config_suporte.qq3() + data + config_suporte.O2());
            }
            catch (Exception ex)
            {
            }
            // Reached only after an exception, which is discarded. A failure is therefore reported
            // as false, the same result as finding no match.
            return false;
        }

        public DataTable AddVendas(string tipo)
        {
            try
            {
                // Lists the current cart rows for tipo and the house, ending with Strong3().
                // VenderFT_FR_GR_GT and VenderFT_Auto copy these rows into document lines.
                return CR_BD.retDadosTabela(config_suporte.qq() + tipo + config_suporte.qq2() + DTO_POSCONDOMINIO.IDCASA + config_suporte.Strong3());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable AddVendasDivida(string tipo)
        {
            try
            {
                // Same shape as AddVendas but starts with qq10(). VenderFT_Divida reads its lines
                // from this query.
                return CR_BD.retDadosTabela(config_suporte.qq10() + tipo + config_suporte.qq2() + DTO_POSCONDOMINIO.IDCASA + config_suporte.Strong3());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable AddVendasGeral(string tipo)
        {
            try
            {
                // Makes two round trips. COdigoDoc first reads the document code for tipo, and
                // that code is then placed between qq23 and qq24 in the outer query.
                return CR_BD.retDadosTabela(config_suporte.qq20() + tipo + config_suporte.qq23() + COdigoDoc(tipo) + config_suporte.qq24());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable AddVendasGeralRecibo(string tipo)
        {
            try
            {
                // Same document-code lookup as AddVendasGeral, but the outer query is qq21/qq25
                // and does not include tipo itself.
                return CR_BD.retDadosTabela(config_suporte.qq21() + COdigoDoc(tipo) + config_suporte.qq25());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string COdigoDoc(string tipo)
        {
            // Reads the GetDoc column of the qq22 query for tipo. The callers place the returned
            // text straight into their SQL.
            return CR_BD.Leitura(config_suporte.qq22() + tipo + config_suporte.qq24(), config_PREFIXO.GetDoc());

        }


        public DataTable ListaCarrinhopos(string tipo)
        {
            try
            {
                // Cart listing for tipo under the current house, using qq30 and qq34.
                return CR_BD.retDadosTabela(config_suporte.qq30() + tipo + config_suporte.qq2() + DTO_POSCONDOMINIO.IDCASA + config_suporte.qq34());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListaCarrinhopos_Pendentes()
        {
            try
            {
                // Pending listing. It takes no tipo and is scoped only by IDCASA through qq31 and
                // qq35.
                return CR_BD.retDadosTabela(config_suporte.qq31() + DTO_POSCONDOMINIO.IDCASA + config_suporte.qq35());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListaCarrinhoposPago(string tipo)
        {
            try
            {
                // Paid listing for tipo under the current house, using qq32 and qq33.
                return CR_BD.retDadosTabela(config_suporte.qq32() + tipo + config_suporte.qq2() + DTO_POSCONDOMINIO.IDCASA + config_suporte.qq33());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string UltimotarifaDelete()
        {
            // Reads the Pedido column of the qq40/qq41 query for the current house.
            // EliminarTarifa() uses it to pick the row to delete.
            return CR_BD.Leitura(config_suporte.qq40() + DTO_POSCONDOMINIO.IDCASA + config_suporte.qq41(), config_PREFIXO.Pedido());
        }

        public bool EliminarTarifa()
        {
            // Two steps in order: the Pedido lookup runs first, and its text is then placed
            // between qq42 and qq43.
            return CR_BD.executarComando(config_suporte.qq42() + UltimotarifaDelete() + config_suporte.qq43());
        }

        public bool LimparCarrinho()
        {
            // Runs qq44 with no house, user or client in the text, so what it affects depends on
            // that fragment alone.
            return CR_BD.executarComando(config_suporte.qq44());
        }

        public DataTable ListaTarifa()
        {
            try
            {
                // Runs the fixed qq50 query with no filter from this class.
                return CR_BD.retDadosTabela(config_suporte.qq50());

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool EliminarTarifaData(string dataCheckin)
        {
            // dataCheckin is parsed with DateTime.Parse under the current culture and reformatted
            // with DataMesDiaPT before it goes into the command. Text that does not parse throws
            // FormatException, which is not caught here.
            return CR_BD.executarComando(config_suporte.qq45() + DTO_POSCONDOMINIO.IDCASA + config_suporte.qq46() + DateTime.Parse(dataCheckin).ToString(config_suporte.DataMesDiaPT()) + config_suporte.Whenları());
        }

        public bool EliminarTarifa(string IDtarifa)
        {
            // The IDtarifa overload appends the Pedido found for that tariff to qq42 with no
            // closing fragment. The parameterless version adds qq43 after it.
            return CR_BD.executarComando(config_suporte.qq42() + UltimotarifaDelete(IDtarifa));
        }

        public string UltimotarifaDelete(string IDtarifa)
        {
            // Same Pedido lookup as the parameterless overload, narrowed by qq47 + IDtarifa +
            // qq48.
            return CR_BD.Leitura(config_suporte.qq40() + DTO_POSCONDOMINIO.IDCASA + config_suporte.qq47() + IDtarifa + config_suporte.qq48(), config_PREFIXO.Pedido());
        }

        /// <summary>
        /// Inserts one charge row per ListataxaPOS item for the current house in a single pass. It
        /// returns true whatever the inserts return.
        /// </summary>
        public bool AddTaxaMes(string Doc)
        {
            //calcula a data actual da Casa
            var dataactual = string.Empty;

            // The start is ProximaData() when ExisteCheckin() reports an earlier row for this
            // house. Otherwise it is the value of SU.data_E_hora_BD().
            if (ExisteCheckin())
            {
                POSHOTELEIRODTO.CHECKIN = Convert.ToDateTime(ProximaData()).ToString(config_suporte.DataCsharp()); //data ultima data + data actual
            }
            else
                POSHOTELEIRODTO.CHECKIN = SU.data_E_hora_BD();

            // dataactual keeps this start so that parameter 14 can be derived from it, because
            // CHECKIN is reset for each item below.
            dataactual = POSHOTELEIRODTO.CHECKIN;

            //colocar data inicial da Casa
            foreach (DataRow dr in BLL_taxa.ListataxaPOS(datacasaTipo()).Rows)
            {
                // CODIGO and DESCRICAO come from the ART and Designa columns of the tax row. The
                // tax rate and price are then read per code with the qq and qq55 queries.
                POSHOTELEIRODTO.CODIGO = dr[config_PREFIXO.ART()].ToString();
                POSHOTELEIRODTO.DESCRICAO = dr[config_PREFIXO.Designa()].ToString();
                POSHOTELEIRODTO.IVA = CR_BD.Leituradecimal(config_suporte.qq() + POSHOTELEIRODTO.CODIGO + config_suporte.O2(), config_PREFIXO.ValorSouIva());
                POSHOTELEIRODTO.PRECO = CR_BD.Leituradecimal(config_suporte.qq55() + POSHOTELEIRODTO.CODIGO + config_suporte.O2(), config_PREFIXO.Preco());
                // Example: PRECO 1000 and TAXAPAGA() 20 give DESCONTO = 1000 − 1000·20/100 = 800.
                // TAXAPAGA returns an int, but PRECO is decimal, so the whole expression is
                // computed in decimal without integer truncation.
                POSHOTELEIRODTO.DESCONTO = POSHOTELEIRODTO.PRECO - POSHOTELEIRODTO.PRECO * TAXAPAGA() / 100;
                // Unlike AddTaxa, CHECKIN is reset here for each item, so the start computed above
                // survives only through dataactual. CHECKOUT is one calendar month later.
                // DateTime.AddMonths clamps to the last day of the month, so the 31st before a
                // 30-day month becomes the 30th.
                POSHOTELEIRODTO.CHECKIN = SU.data_E_hora_BD();
                POSHOTELEIRODTO.CHECKOUT = UltimaData(POSHOTELEIRODTO.CHECKIN);

                //tarifa com a ultimumdata
                if (Tarifaexiste(POSHOTELEIRODTO.CODIGO))
                {
                    POSHOTELEIRODTO.CHECKIN = Convert.ToDateTime(ProximaDataCodigo(POSHOTELEIRODTO.CODIGO)).ToString(config_suporte.DataCsharp());
                    POSHOTELEIRODTO.CHECKOUT = UltimaData(POSHOTELEIRODTO.CHECKIN);
                }

                // TOTAL is the undiscounted price. IVA arrives as the rate read above and leaves
                // as an amount computed on TOTAL − DESCONTO. Continuing the example with rate 14:
                // (1000 − 800)·14/100 = 28. A rate of zero or below is stored as read.
                POSHOTELEIRODTO.TOTAL = POSHOTELEIRODTO.PRECO;
                if (POSHOTELEIRODTO.IVA > 0)
                    POSHOTELEIRODTO.IVA = (POSHOTELEIRODTO.TOTAL - POSHOTELEIRODTO.DESCONTO) * POSHOTELEIRODTO.IVA / 100;

                // The parameter names come from config_PREFIXO and must match the placeholders in
                // the qq60 command text.
                CR_BD.Parameters = new MySqlParameter[15];
                CR_BD.Parameters[0] = new MySqlParameter(config_PREFIXO.Designa(), MySqlDbType.VarChar);
                CR_BD.Parameters[0].Value = POSHOTELEIRODTO.DESCRICAO;
                CR_BD.Parameters[1] = new MySqlParameter(config_PREFIXO.CHECKIN(), MySqlDbType.DateTime);
                CR_BD.Parameters[1].Value = POSHOTELEIRODTO.CHECKIN;
                CR_BD.Parameters[2] = new MySqlParameter(config_PREFIXO.CHECKOUT(), MySqlDbType.DateTime);
                CR_BD.Parameters[2].Value = POSHOTELEIRODTO.CHECKOUT;
                CR_BD.Parameters[3] = new MySqlParameter(config_PREFIXO.Valor(), MySqlDbType.Decimal);
                CR_BD.Parameters[3].Value = POSHOTELEIRODTO.IVA;
                CR_BD.Parameters[4] = new MySqlParameter(config_PREFIXO.Preco(), MySqlDbType.Decimal);
                CR_BD.Parameters[4].Value = POSHOTELEIRODTO.PRECO;
                CR_BD.Parameters[5] = new MySqlParameter(config_PREFIXO.TOTAL(), MySqlDbType.Decimal);
                CR_BD.Parameters[5].Value = POSHOTELEIRODTO.TOTAL;
                CR_BD.Parameters[6] = new MySqlParameter(config_PREFIXO.DESCONTOcounsme(), MySqlDbType.Decimal);
                CR_BD.Parameters[6].Value = POSHOTELEIRODTO.DESCONTO;
                CR_BD.Parameters[7] = new MySqlParameter(config_PREFIXO.Parcelado(), MySqlDbType.VarChar);
                // Parcelado is stored as Vazio() for generated charges.
                CR_BD.Parameters[7].Value = config_PREFIXO.Vazio();
                CR_BD.Parameters[8] = new MySqlParameter(config_PREFIXO.OBSERVACOE(), MySqlDbType.VarChar);
                CR_BD.Parameters[8].Value = POSHOTELEIRODTO.OBS;
                CR_BD.Parameters[9] = new MySqlParameter(config_PREFIXO.ART(), MySqlDbType.VarChar);
                CR_BD.Parameters[9].Value = POSHOTELEIRODTO.CODIGO;
                CR_BD.Parameters[10] = new MySqlParameter(config_PREFIXO.IDUTILIZADOR(), MySqlDbType.Int32);
                // User and client come from the static ClienteFacturaDTO, so both must be set
                // before this method is called. The house code goes into index 12 from IDCASA.
                CR_BD.Parameters[10].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                CR_BD.Parameters[11] = new MySqlParameter(config_PREFIXO.Tarifanome(), MySqlDbType.VarChar);
                CR_BD.Parameters[11].Value = Doc;
                CR_BD.Parameters[12] = new MySqlParameter(config_PREFIXO.BarraCasa(), MySqlDbType.VarChar);
                CR_BD.Parameters[12].Value = DTO_POSCONDOMINIO.IDCASA;
                CR_BD.Parameters[13] = new MySqlParameter(config_PREFIXO.IDCLIENTE(), MySqlDbType.VarChar);
                CR_BD.Parameters[13].Value = ClienteFacturaDTO.CLIENTEID;
                CR_BD.Parameters[14] = new MySqlParameter(config_PREFIXO.Add(), MySqlDbType.Date);
                // The Add date is dataactual plus one month, formatted with DataMesDiaPT; a start
                // on the 15th stores the 15th of the next month. In AddTaxa and AddTaxaFaturaAuto
                // this slot holds CHECKIN itself.
                CR_BD.Parameters[14].Value = Convert.ToDateTime(dataactual).AddMonths(1).ToString(config_suporte.DataMesDiaPT());
                // The command result is not used. A failed insert neither stops the loop nor
                // changes the return value.
                if(CR_BD.executarComandoParamentro(config_suporte.qq60(), CR_BD.Parameters))
                {

                }
            }


            return true;
        }

        /// <summary>
        /// Generates charges for up to 30 passes. Each pass first asks DataExistecaCheckin(). When
        /// it reports true the method returns true at once; otherwise it inserts one row per
        /// ListataxaPOS item and loops again. The bound of 30 limits the work if that check never
        /// turns true.
        /// </summary>
        public bool AddTaxa(string Doc)
        {

            //calcula a data actual da Casa
            var dataactual = string.Empty;
            //verificar fabtura anterior
            bool NCB = false;

            //buscar o ultimo dia do mes anterior
            string ultimadata = BuscarDataCasa();
            // BuscarDataCasa reads DataFim for the house. A null or empty result falls back to the
            // configured BLL_C.String(Erro2()) value.
            if (String.IsNullOrEmpty(ultimadata))
            {
                ultimadata = BLL_C.String(config_suporte.Erro2());
            }

            // If ultimadata still equals Vazio(), Erro3() is shown and nothing is inserted.
            // MessageBox.Show blocks the calling thread until the user closes it.
            if (ultimadata == config_PREFIXO.Vazio())
            {
                MessageBox.Show(config_suporte.Erro3());
                return false;
            }
            else
            {
                for (int i = 1; i <= 30; i++)
                {
                    //data actual é somada a data da ultima fatura
                    if (!DataExistecaCheckin())
                    {
                        // With an earlier row, the pass starts from ProximaData(). With none, it
                        // starts from ultimadata, which is the house's DataFim or its fallback.
                        // Convert.ToDateTime throws FormatException if that text is not a date,
                        // and this method does not catch it.
                        if (ExisteCheckin())
                        {
                            NCB = true;
                            POSHOTELEIRODTO.CHECKIN = Convert.ToDateTime(ProximaData()).ToString(config_suporte.DataCsharp()); //data ultima data + data actual
                        }
                        else
                            POSHOTELEIRODTO.CHECKIN = Convert.ToDateTime(ultimadata).ToString(config_suporte.DataCsharp());// tal com esta **tarifa inicial da casa

                        // The start chosen for this pass is kept in dataactual before the item
                        // loop moves CHECKIN.
                        dataactual = POSHOTELEIRODTO.CHECKIN;

                        //colocar data inicial da Casa
                        foreach (DataRow dr in BLL_taxa.ListataxaPOS(datacasaTipo()).Rows)
                        {
                            POSHOTELEIRODTO.CODIGO = dr[config_PREFIXO.ART()].ToString();
                            POSHOTELEIRODTO.DESCRICAO = dr[config_PREFIXO.Designa()].ToString();
                            // The rate and price lookups are the same per-code queries used by
                            // AddTaxaMes and AddCasa, run again for each item on each pass.
                            POSHOTELEIRODTO.IVA = CR_BD.Leituradecimal(config_suporte.qq() + POSHOTELEIRODTO.CODIGO + config_suporte.O2(), config_PREFIXO.ValorSouIva());
                            POSHOTELEIRODTO.PRECO = CR_BD.Leituradecimal(config_suporte.qq55() + POSHOTELEIRODTO.CODIGO + config_suporte.O2(), config_PREFIXO.Preco());
                            POSHOTELEIRODTO.DESCONTO = POSHOTELEIRODTO.PRECO - POSHOTELEIRODTO.PRECO * TAXAPAGA() / 100;
                            // CHECKIN is not reset inside this loop. When the Tarifaexiste branch
                            // moves it for one item, the next item's CHECKOUT is computed from the
                            // moved value.
                            POSHOTELEIRODTO.CHECKOUT = UltimaData(POSHOTELEIRODTO.CHECKIN);

                            //tarifa com a ultimumdata
                            if (Tarifaexiste(POSHOTELEIRODTO.CODIGO))
                            {
                                POSHOTELEIRODTO.CHECKIN = Convert.ToDateTime(ProximaDataCodigo(POSHOTELEIRODTO.CODIGO)).ToString(config_suporte.DataCsharp());
                                POSHOTELEIRODTO.CHECKOUT = UltimaData(POSHOTELEIRODTO.CHECKIN);
                            }

                            POSHOTELEIRODTO.TOTAL = POSHOTELEIRODTO.PRECO;
                            if (POSHOTELEIRODTO.IVA > 0)
                                POSHOTELEIRODTO.IVA = (POSHOTELEIRODTO.TOTAL - POSHOTELEIRODTO.DESCONTO) * POSHOTELEIRODTO.IVA / 100;

                            CR_BD.Parameters = new MySqlParameter[15];
                            CR_BD.Parameters[0] = new MySqlParameter(config_PREFIXO.Designa(), MySqlDbType.VarChar);
                            CR_BD.Parameters[0].Value = POSHOTELEIRODTO.DESCRICAO;
                            CR_BD.Parameters[1] = new MySqlParameter(config_PREFIXO.CHECKIN(), MySqlDbType.DateTime);
                            CR_BD.Parameters[1].Value = POSHOTELEIRODTO.CHECKIN;
                            CR_BD.Parameters[2] = new MySqlParameter(config_PREFIXO.CHECKOUT(), MySqlDbType.DateTime);
                            CR_BD.Parameters[2].Value = POSHOTELEIRODTO.CHECKOUT;
                            CR_BD.Parameters[3] = new MySqlParameter(config_PREFIXO.Valor(), MySqlDbType.Decimal);
                            CR_BD.Parameters[3].Value = POSHOTELEIRODTO.IVA;
                            CR_BD.Parameters[4] = new MySqlParameter(config_PREFIXO.Preco(), MySqlDbType.Decimal);
                            CR_BD.Parameters[4].Value = POSHOTELEIRODTO.PRECO;
                            CR_BD.Parameters[5] = new MySqlParameter(config_PREFIXO.TOTAL(), MySqlDbType.Decimal);
                            CR_BD.Parameters[5].Value = POSHOTELEIRODTO.TOTAL;
                            CR_BD.Parameters[6] = new MySqlParameter(config_PREFIXO.DESCONTOcounsme(), MySqlDbType.Decimal);
                            CR_BD.Parameters[6].Value = POSHOTELEIRODTO.DESCONTO;
                            CR_BD.Parameters[7] = new MySqlParameter(config_PREFIXO.Parcelado(), MySqlDbType.VarChar);
                            CR_BD.Parameters[7].Value = config_PREFIXO.Vazio();
                            CR_BD.Parameters[8] = new MySqlParameter(config_PREFIXO.OBSERVACOE(), MySqlDbType.VarChar);
                            CR_BD.Parameters[8].Value = POSHOTELEIRODTO.OBS;
                            CR_BD.Parameters[9] = new MySqlParameter(config_PREFIXO.ART(), MySqlDbType.VarChar);
                            CR_BD.Parameters[9].Value = POSHOTELEIRODTO.CODIGO;
                            CR_BD.Parameters[10] = new MySqlParameter(config_PREFIXO.IDUTILIZADOR(), MySqlDbType.Int32);
                            CR_BD.Parameters[10].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            CR_BD.Parameters[11] = new MySqlParameter(config_PREFIXO.Tarifanome(), MySqlDbType.VarChar);
                            CR_BD.Parameters[11].Value = Doc;
                            CR_BD.Parameters[12] = new MySqlParameter(config_PREFIXO.BarraCasa(), MySqlDbType.VarChar);
                            CR_BD.Parameters[12].Value = DTO_POSCONDOMINIO.IDCASA;
                            CR_BD.Parameters[13] = new MySqlParameter(config_PREFIXO.IDCLIENTE(), MySqlDbType.VarChar);
                            CR_BD.Parameters[13].Value = ClienteFacturaDTO.CLIENTEID;
                            CR_BD.Parameters[14] = new MySqlParameter(config_PREFIXO.Add(), MySqlDbType.Date);
                            // The Add date here is CHECKIN itself, not one month later as in
                            // AddTaxaMes and AddCasa.
                            CR_BD.Parameters[14].Value = POSHOTELEIRODTO.CHECKIN;
                            if(CR_BD.executarComandoParamentro(config_suporte.qq60(), CR_BD.Parameters))
                            {


                            }
                        }

                    }
                    else
                        return true;

                }
                // Reached after 30 passes in which DataExistecaCheckin() stayed false. The method
                // still returns true.
                return true;
            }
        }

        public string BuscarDataCasa()
        {
          // Returns the DataFim column from qq70 + IDCASA + TBemp_casa_Coll(). AddTaxa,
          // AddTaxaFaturaAuto and AddDividaCarrinho all start from this value.
          return  CR_BD.Leitura(config_suporte.qq70() + DTO_POSCONDOMINIO.IDCASA + config_suporte.TBemp_casa_Coll(), config_PREFIXO.DataFim());
        }

        /// <summary>
        /// Works like AddTaxa, but a pass inserts only when its start date is not later than a
        /// billing date built from the configured day and the SU year and month values. Charges are
        /// therefore generated up to that billing date at most.
        /// </summary>
        public bool AddTaxaFaturaAuto(string Doc)
        {
            //calcula a data actual da Casa
            var dataactual = string.Empty;
            //verificar fabtura anterior
            bool NCB = false;

            //buscar o ultimo dia do mes anterior
            string ultimadata = BuscarDataCasa();
            if (String.IsNullOrEmpty(ultimadata))
            {
                ultimadata = BLL_C.String(config_suporte.Erro2());
            }

            if (ultimadata == config_PREFIXO.Vazio())
            {
                // Same guard as AddTaxa, but the message box has the ExUlt() caption, an OK button
                // and an information icon.
                MessageBox.Show(config_suporte.Erro3(),config_suporte.ExUlt(),MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                for (int i = 1; i <= 30; i++)
                {
                    //data actual é somada a data da ultima fatura
                    if (!DataExistecaCheckin())
                    {
                        if (ExisteCheckin())
                        {
                            NCB = true;
                            // Same start rule as AddTaxa. ProximaData() is used when earlier rows
                            // exist, otherwise ultimadata.
                            POSHOTELEIRODTO.CHECKIN = Convert.ToDateTime(ProximaData()).ToString(config_suporte.DataCsharp()); //data ultima data + data actual
                        }
                        else
                            POSHOTELEIRODTO.CHECKIN = Convert.ToDateTime(ultimadata).ToString(config_suporte.DataCsharp());// tal com esta **tarifa inicial da casa

                        dataactual = POSHOTELEIRODTO.CHECKIN;

                        int dia;
                        // The configured value is parsed as an int, and a non-numeric value and
                        // zero both become 1. Example: "15" stays 15, while "abc" or "0" gives 1.
                        // Negative numbers pass through unchanged.
                        if (!int.TryParse(BLL_C.ValorInt(config_suporte.IDCollum()), out dia))
                            dia = 0;

                        if (dia == 0)
                            dia = 1;

                        // dataauto is the NewDate() format filled with SU.data_BD_ANO(),
                        // SU.data_BD_MES() and dia. Convert.ToDateTime below throws if the
                        // resulting text is not a valid date, and the exception is not caught
                        // here.
                        string dataauto = string.Format(config_suporte.NewDate(), SU.data_BD_ANO(), SU.data_BD_MES(),dia);

                        // Example: if dataauto converts to day 10 and dataactual to day 1 of the
                        // same month, the items are inserted; a start on day 20 skips them for
                        // this pass. A skipped pass writes nothing, so the loop can run all 30
                        // passes without inserting and still return true.
                        if (Convert.ToDateTime(dataauto) >= Convert.ToDateTime(dataactual))
                        {

                            //colocar data inicial da Casa
                            foreach (DataRow dr in BLL_taxa.ListataxaPOS(datacasaTipo()).Rows)
                            {
                                // Item fields come from the ART and Designa columns of each tax
                                // row, as in AddTaxa.
                                POSHOTELEIRODTO.CODIGO = dr[config_PREFIXO.ART()].ToString();
                                POSHOTELEIRODTO.DESCRICAO = dr[config_PREFIXO.Designa()].ToString();
                                POSHOTELEIRODTO.IVA = CR_BD.Leituradecimal(config_suporte.qq() + POSHOTELEIRODTO.CODIGO + config_suporte.O2(), config_PREFIXO.ValorSouIva());
                                POSHOTELEIRODTO.PRECO = CR_BD.Leituradecimal(config_suporte.qq55() + POSHOTELEIRODTO.CODIGO + config_suporte.O2(), config_PREFIXO.Preco());
                                POSHOTELEIRODTO.DESCONTO = POSHOTELEIRODTO.PRECO - POSHOTELEIRODTO.PRECO * TAXAPAGA() / 100;
                                // CHECKIN is not reset per item here either, so an adjustment made
                                // by the Tarifaexiste branch carries into the next item's period.
                                POSHOTELEIRODTO.CHECKOUT = UltimaData(POSHOTELEIRODTO.CHECKIN);

                                //tarifa com a ultimumdata
                                if (Tarifaexiste(POSHOTELEIRODTO.CODIGO))
                                {
                                    // The per-code restart point from ProximaDataCodigo overrides
                                    // the pass start for this item only in CHECKOUT's calculation.
                                    // It then remains in CHECKIN for later items.
                                    POSHOTELEIRODTO.CHECKIN = Convert.ToDateTime(ProximaDataCodigo(POSHOTELEIRODTO.CODIGO)).ToString(config_suporte.DataCsharp());
                                    POSHOTELEIRODTO.CHECKOUT = UltimaData(POSHOTELEIRODTO.CHECKIN);
                                }

                                POSHOTELEIRODTO.TOTAL = POSHOTELEIRODTO.PRECO;
                                if (POSHOTELEIRODTO.IVA > 0)
                                    POSHOTELEIRODTO.IVA = (POSHOTELEIRODTO.TOTAL - POSHOTELEIRODTO.DESCONTO) * POSHOTELEIRODTO.IVA / 100;

                                CR_BD.Parameters = new MySqlParameter[15];
                                CR_BD.Parameters[0] = new MySqlParameter(config_PREFIXO.Designa(), MySqlDbType.VarChar);
                                CR_BD.Parameters[0].Value = POSHOTELEIRODTO.DESCRICAO;
                                CR_BD.Parameters[1] = new MySqlParameter(config_PREFIXO.CHECKIN(), MySqlDbType.DateTime);
                                CR_BD.Parameters[1].Value = POSHOTELEIRODTO.CHECKIN;
                                CR_BD.Parameters[2] = new MySqlParameter(config_PREFIXO.CHECKOUT(), MySqlDbType.DateTime);
                                CR_BD.Parameters[2].Value = POSHOTELEIRODTO.CHECKOUT;
                                CR_BD.Parameters[3] = new MySqlParameter(config_PREFIXO.Valor(), MySqlDbType.Decimal);
                                CR_BD.Parameters[3].Value = POSHOTELEIRODTO.IVA;
                                CR_BD.Parameters[4] = new MySqlParameter(config_PREFIXO.Preco(), MySqlDbType.Decimal);
                                CR_BD.Parameters[4].Value = POSHOTELEIRODTO.PRECO;
                                CR_BD.Parameters[5] = new MySqlParameter(config_PREFIXO.TOTAL(), MySqlDbType.Decimal);
                                CR_BD.Parameters[5].Value = POSHOTELEIRODTO.TOTAL;
                                CR_BD.Parameters[6] = new MySqlParameter(config_PREFIXO.DESCONTOcounsme(), MySqlDbType.Decimal);
                                CR_BD.Parameters[6].Value = POSHOTELEIRODTO.DESCONTO;
                                CR_BD.Parameters[7] = new MySqlParameter(config_PREFIXO.Parcelado(), MySqlDbType.VarChar);
                                CR_BD.Parameters[7].Value = config_PREFIXO.Vazio();
                                CR_BD.Parameters[8] = new MySqlParameter(config_PREFIXO.OBSERVACOE(), MySqlDbType.VarChar);
                                CR_BD.Parameters[8].Value = POSHOTELEIRODTO.OBS;
                                CR_BD.Parameters[9] = new MySqlParameter(config_PREFIXO.ART(), MySqlDbType.VarChar);
                                CR_BD.Parameters[9].Value = POSHOTELEIRODTO.CODIGO;
                                CR_BD.Parameters[10] = new MySqlParameter(config_PREFIXO.IDUTILIZADOR(), MySqlDbType.Int32);
                                CR_BD.Parameters[10].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                                CR_BD.Parameters[11] = new MySqlParameter(config_PREFIXO.Tarifanome(), MySqlDbType.VarChar);
                                CR_BD.Parameters[11].Value = Doc;
                                CR_BD.Parameters[12] = new MySqlParameter(config_PREFIXO.BarraCasa(), MySqlDbType.VarChar);
                                CR_BD.Parameters[12].Value = DTO_POSCONDOMINIO.IDCASA;
                                CR_BD.Parameters[13] = new MySqlParameter(config_PREFIXO.IDCLIENTE(), MySqlDbType.VarChar);
                                CR_BD.Parameters[13].Value = ClienteFacturaDTO.CLIENTEID;
                                CR_BD.Parameters[14] = new MySqlParameter(config_PREFIXO.Add(), MySqlDbType.Date);
                                // As in AddTaxa, the Add slot receives CHECKIN.
                                CR_BD.Parameters[14].Value = POSHOTELEIRODTO.CHECKIN;
                                if (CR_BD.executarComandoParamentro(config_suporte.qq60(), CR_BD.Parameters))
                                {


                                }
                            }


                        }


                    }
                    else
                        return true;

                }
                // Also reached when every pass skipped its insert because of the date comparison.
                return true;
            }
        }

        /// <summary>
        ///  adiciona valor carrinho
        /// </summary>
        public bool AddDividaCarrinho(string Doc, decimal valor, string produto)
        {
            //verificar fabtura anterior
            bool NCB = false;

            //buscar o ultimo dia do mes anterior
            string ultimadata = BuscarDataCasa();
            // Inserts one charge with the caller's amount and description for the current house,
            // unless DataExistecaCheckin() already reports a row; in that case it returns true
            // without inserting. The ultimadata fallback matches AddTaxa, but there is no Vazio()
            // check or message here.
            if (String.IsNullOrEmpty(ultimadata))
            {
                ultimadata = BLL_C.String(config_suporte.Erro2());
            }

            // Any exception in the insert path returns false. That includes a start date
            // Convert.ToDateTime cannot parse.
            try
            {
                //data actual é somada a data da ultima fatura
                if (!DataExistecaCheckin())
                {
                   // The start is one month before ultimadata. The 15th of a month becomes the
                   // 15th of the previous month, and the 31st after a 30-day month becomes the
                   // 30th.
                   POSHOTELEIRODTO.CHECKIN = Convert.ToDateTime(ultimadata).AddMonths(-1).ToString(config_suporte.DataCsharp());// tal com esta **tarifa inicial da casa

                    string data = POSHOTELEIRODTO.CHECKIN;
                    int dia;
                    if (!int.TryParse(BLL_C.ValorInt(config_suporte.IDCollum()), out dia))
                        dia = 0;

                    if (dia == 0)
                        dia = 1;

                    string dataauto = string.Format(config_suporte.NewDate(), SU.data_BD_ANO(), SU.data_BD_MES(), dia);

                    // The stored item code is the house id itself. The tax rate lookup,
                    // Tarifaexiste and ProximaDataCodigo below are therefore keyed by IDCASA
                    // rather than by a product code.
                    POSHOTELEIRODTO.CODIGO = DTO_POSCONDOMINIO.IDCASA;
                    POSHOTELEIRODTO.DESCRICAO = produto;
                    POSHOTELEIRODTO.IVA = CR_BD.Leituradecimal(config_suporte.qq() + POSHOTELEIRODTO.CODIGO + config_suporte.O2(), config_PREFIXO.ValorSouIva());
                    // PRECO is the caller's valor, with no discount. TOTAL equals it, and a
                    // positive rate turns IVA into valor·rate/100; 500 at rate 14 gives 70.
                    POSHOTELEIRODTO.PRECO = valor;
                    POSHOTELEIRODTO.DESCONTO = 0;
                    // CHECKOUT is one calendar month after the start, using the month-only
                    // UltimaData overload.
                    POSHOTELEIRODTO.CHECKOUT = UltimaData(POSHOTELEIRODTO.CHECKIN);

                    //tarifa com a ultimumdata
                    if (Tarifaexiste(POSHOTELEIRODTO.CODIGO))
                    {
                        // If the house code already has a tariff row, the period restarts at that
                        // code's ProximaDataCodigo.
                        POSHOTELEIRODTO.CHECKIN = Convert.ToDateTime(ProximaDataCodigo(POSHOTELEIRODTO.CODIGO)).ToString(config_suporte.DataCsharp());
                        POSHOTELEIRODTO.CHECKOUT = UltimaData(POSHOTELEIRODTO.CHECKIN);
                    }

                    POSHOTELEIRODTO.TOTAL = POSHOTELEIRODTO.PRECO;
                    if (POSHOTELEIRODTO.IVA > 0)
                        POSHOTELEIRODTO.IVA = (POSHOTELEIRODTO.TOTAL - POSHOTELEIRODTO.DESCONTO) * POSHOTELEIRODTO.IVA / 100;

                    CR_BD.Parameters = new MySqlParameter[15];
                    CR_BD.Parameters[0] = new MySqlParameter(config_PREFIXO.Designa(), MySqlDbType.VarChar);
                    CR_BD.Parameters[0].Value = POSHOTELEIRODTO.DESCRICAO;
                    CR_BD.Parameters[1] = new MySqlParameter(config_PREFIXO.CHECKIN(), MySqlDbType.DateTime);
                    CR_BD.Parameters[1].Value = POSHOTELEIRODTO.CHECKIN;
                    CR_BD.Parameters[2] = new MySqlParameter(config_PREFIXO.CHECKOUT(), MySqlDbType.DateTime);
                    CR_BD.Parameters[2].Value = POSHOTELEIRODTO.CHECKOUT;
                    CR_BD.Parameters[3] = new MySqlParameter(config_PREFIXO.Valor(), MySqlDbType.Decimal);
                    CR_BD.Parameters[3].Value = POSHOTELEIRODTO.IVA;
                    CR_BD.Parameters[4] = new MySqlParameter(config_PREFIXO.Preco(), MySqlDbType.Decimal);
                    CR_BD.Parameters[4].Value = POSHOTELEIRODTO.PRECO;
                    CR_BD.Parameters[5] = new MySqlParameter(config_PREFIXO.TOTAL(), MySqlDbType.Decimal);
                    CR_BD.Parameters[5].Value = POSHOTELEIRODTO.TOTAL;
                    CR_BD.Parameters[6] = new MySqlParameter(config_PREFIXO.DESCONTOcounsme(), MySqlDbType.Decimal);
                    CR_BD.Parameters[6].Value = POSHOTELEIRODTO.DESCONTO;
                    CR_BD.Parameters[7] = new MySqlParameter(config_PREFIXO.Parcelado(), MySqlDbType.VarChar);
                    CR_BD.Parameters[7].Value = config_PREFIXO.Vazio();
                    CR_BD.Parameters[8] = new MySqlParameter(config_PREFIXO.OBSERVACOE(), MySqlDbType.VarChar);
                    CR_BD.Parameters[8].Value = POSHOTELEIRODTO.OBS;
                    CR_BD.Parameters[9] = new MySqlParameter(config_PREFIXO.ART(), MySqlDbType.VarChar);
                    CR_BD.Parameters[9].Value = POSHOTELEIRODTO.CODIGO;
                    CR_BD.Parameters[10] = new MySqlParameter(config_PREFIXO.IDUTILIZADOR(), MySqlDbType.Int32);
                    CR_BD.Parameters[10].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    CR_BD.Parameters[11] = new MySqlParameter(config_PREFIXO.Tarifanome(), MySqlDbType.VarChar);
                    CR_BD.Parameters[11].Value = Doc;
                    CR_BD.Parameters[12] = new MySqlParameter(config_PREFIXO.BarraCasa(), MySqlDbType.VarChar);
                    CR_BD.Parameters[12].Value = DTO_POSCONDOMINIO.IDCASA;
                    CR_BD.Parameters[13] = new MySqlParameter(config_PREFIXO.IDCLIENTE(), MySqlDbType.VarChar);
                    CR_BD.Parameters[13].Value = ClienteFacturaDTO.CLIENTEID;
                    CR_BD.Parameters[14] = new MySqlParameter(config_PREFIXO.Add(), MySqlDbType.Date);
                    // The Add slot is CHECKIN, as in AddTaxa.
                    CR_BD.Parameters[14].Value = POSHOTELEIRODTO.CHECKIN;
                    if (CR_BD.executarComandoParamentro(config_suporte.qq60(), CR_BD.Parameters))
                    {


                    }


                }
                else
                    return true;

            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        public bool PrecoAtendimento(string IDPRODUTO)
        {
            // Returns LeituraBool for the Precopreenchido1/PrecoPreenchido3 query built around
            // IDPRODUTO.
            return CR_BD.LeituraBool(config_suporte.Precopreenchido1() + IDPRODUTO + config_suporte.PrecoPreenchido3());
        }

        /// <summary>
        /// Inserts one charge for a given item code under the current house and returns the
        /// insert's result. A positive valor overrides the stored price; zero or a negative value
        /// uses the same lookup as PrecoTarifa. DESCONTO is set to 0.
        /// </summary>
        public bool AddCasa(string codigo, string Doc, decimal valor)
        {
            POSHOTELEIRODTO.CODIGO = codigo.Trim();
            // DESCRICAO comes from the TaxaemposEDifisio query keyed by IDCASA, not by the item
            // code. Every item added through this method therefore gets the same description for a
            // given house.
            POSHOTELEIRODTO.DESCRICAO = CR_BD.Leitura(config_suporte.TaxaemposEDifisio() + DTO_POSCONDOMINIO.IDCASA + config_suporte.O2(), config_PREFIXO.Designa());
            POSHOTELEIRODTO.IVA = CR_BD.Leituradecimal(config_suporte.qq() + codigo + config_suporte.O2(), config_PREFIXO.ValorSouIva());

            if (valor > 0)
            {
                POSHOTELEIRODTO.PRECO = valor;
            }
            else
                POSHOTELEIRODTO.PRECO = CR_BD.Leituradecimal(config_suporte.qq55() + codigo + config_suporte.O2(), config_PREFIXO.Preco());

            POSHOTELEIRODTO.DESCONTO = 0;
            POSHOTELEIRODTO.CHECKIN = SU.data_E_hora_BD();
            // CHECKOUT uses the overload that reads the item's unit, so the period follows that
            // unit (one day, one month, three months or one year) instead of a fixed month.
            POSHOTELEIRODTO.CHECKOUT = UltimaData(codigo, POSHOTELEIRODTO.CHECKIN);

            //tarifa com a ultimumdata
            if(Tarifaexiste(codigo))
            {
                // When Tarifaexiste finds an earlier row for the code, the start moves to
                // ProximaDataCodigo and CHECKOUT is recomputed with the unit-aware overload.
                POSHOTELEIRODTO.CHECKIN = Convert.ToDateTime(ProximaDataCodigo(codigo)).ToString(config_suporte.DataCsharp());
                POSHOTELEIRODTO.CHECKOUT = UltimaData(codigo, POSHOTELEIRODTO.CHECKIN);
            }

            // dataactual is taken after the Tarifaexiste adjustment, so the Add date follows the
            // moved start. A start on the 5th gives an Add date on the 5th of the next month.
            var dataactual = POSHOTELEIRODTO.CHECKIN;
            POSHOTELEIRODTO.TOTAL = POSHOTELEIRODTO.PRECO;
            if (POSHOTELEIRODTO.IVA > 0)
                POSHOTELEIRODTO.IVA = (POSHOTELEIRODTO.TOTAL - POSHOTELEIRODTO.DESCONTO) * POSHOTELEIRODTO.IVA / 100;

            CR_BD.Parameters = new MySqlParameter[15];
            CR_BD.Parameters[0] = new MySqlParameter(config_PREFIXO.Designa(), MySqlDbType.VarChar);
            CR_BD.Parameters[0].Value = POSHOTELEIRODTO.DESCRICAO;
            CR_BD.Parameters[1] = new MySqlParameter(config_PREFIXO.CHECKIN(), MySqlDbType.DateTime);
            CR_BD.Parameters[1].Value = POSHOTELEIRODTO.CHECKIN;
            CR_BD.Parameters[2] = new MySqlParameter(config_PREFIXO.CHECKOUT(), MySqlDbType.DateTime);
            CR_BD.Parameters[2].Value = POSHOTELEIRODTO.CHECKOUT;
            CR_BD.Parameters[3] = new MySqlParameter(config_PREFIXO.Valor(), MySqlDbType.Decimal);
            CR_BD.Parameters[3].Value = POSHOTELEIRODTO.IVA;
            CR_BD.Parameters[4] = new MySqlParameter(config_PREFIXO.Preco(), MySqlDbType.Decimal);
            CR_BD.Parameters[4].Value = POSHOTELEIRODTO.PRECO;
            CR_BD.Parameters[5] = new MySqlParameter(config_PREFIXO.TOTAL(), MySqlDbType.Decimal);
            CR_BD.Parameters[5].Value = POSHOTELEIRODTO.TOTAL;
            CR_BD.Parameters[6] = new MySqlParameter(config_PREFIXO.DESCONTOcounsme(), MySqlDbType.Decimal);
            CR_BD.Parameters[6].Value = POSHOTELEIRODTO.DESCONTO;
            CR_BD.Parameters[7] = new MySqlParameter(config_PREFIXO.Parcelado(), MySqlDbType.VarChar);
            CR_BD.Parameters[7].Value = config_PREFIXO.Vazio();
            CR_BD.Parameters[8] = new MySqlParameter(config_PREFIXO.OBSERVACOE(), MySqlDbType.VarChar);
            CR_BD.Parameters[8].Value = POSHOTELEIRODTO.OBS;
            CR_BD.Parameters[9] = new MySqlParameter(config_PREFIXO.ART(), MySqlDbType.VarChar);
            CR_BD.Parameters[9].Value = codigo;
            CR_BD.Parameters[10] = new MySqlParameter(config_PREFIXO.IDUTILIZADOR(), MySqlDbType.Int32);
            CR_BD.Parameters[10].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            CR_BD.Parameters[11] = new MySqlParameter(config_PREFIXO.Tarifanome(), MySqlDbType.VarChar);
            CR_BD.Parameters[11].Value = Doc;
            CR_BD.Parameters[12] = new MySqlParameter(config_PREFIXO.BarraCasa(), MySqlDbType.VarChar);
            CR_BD.Parameters[12].Value = DTO_POSCONDOMINIO.IDCASA;
            CR_BD.Parameters[13] = new MySqlParameter(config_PREFIXO.IDCLIENTE(), MySqlDbType.VarChar);
            CR_BD.Parameters[13].Value = ClienteFacturaDTO.CLIENTEID;
            CR_BD.Parameters[14] = new MySqlParameter(config_PREFIXO.Add(), MySqlDbType.Date);
            // The Add date is dataactual plus one month, formatted with DataMesDiaPT, whatever the
            // unit of the item.
            CR_BD.Parameters[14].Value = Convert.ToDateTime(dataactual).AddMonths(1).ToString(config_suporte.DataMesDiaPT());

            // Unlike the AddTaxa family, this method returns the insert's own result.
            if (CR_BD.executarComandoParamentro(config_suporte.qq60(), CR_BD.Parameters))
            {
                return true;
            }
            return false;
        }

        public decimal PrecoTarifa(string codigo)
        {
            // The same qq55/Preco lookup that the insert methods run inline to fill PRECO.
            return CR_BD.Leituradecimal(config_suporte.qq55() + codigo + config_suporte.O2(), config_PREFIXO.Preco());
        }

        /// <summary>
        /// Updates the cart row given by IDCARRINHO with a fixed discount amount, recomputing total
        /// and tax from the stored price for codigo.
        /// </summary>
        public bool AddDescontoCasa(string codigo, decimal desconro, string IDCARRINHO)
        {
            POSHOTELEIRODTO.CODIGO = codigo.Trim();
            POSHOTELEIRODTO.IVA = CR_BD.Leituradecimal(config_suporte.qq() + codigo + config_suporte.O2(), config_PREFIXO.ValorSouIva());
            POSHOTELEIRODTO.PRECO = CR_BD.Leituradecimal(config_suporte.qq55() + codigo + config_suporte.O2(), config_PREFIXO.Preco());
            POSHOTELEIRODTO.DESCONTO = desconro;
            // Here the discount is an amount taken off the price, and the tax is on that total.
            // Price 1000, discount 100 and rate 14 give TOTAL 900 and IVA 126. The insert methods
            // differ: their TOTAL stays the undiscounted price.
            POSHOTELEIRODTO.TOTAL = POSHOTELEIRODTO.PRECO - POSHOTELEIRODTO.DESCONTO;
            if (POSHOTELEIRODTO.IVA > 0)
                POSHOTELEIRODTO.IVA = POSHOTELEIRODTO.TOTAL * POSHOTELEIRODTO.IVA / 100;

            // Five parameters go to qq71: the tax amount, price, total, discount and the row key
            // under the Pedido name.
            CR_BD.Parameters = new MySqlParameter[5];
            CR_BD.Parameters[0] = new MySqlParameter(config_PREFIXO.Valor(), MySqlDbType.Decimal);
            CR_BD.Parameters[0].Value = POSHOTELEIRODTO.IVA;
            CR_BD.Parameters[1] = new MySqlParameter(config_PREFIXO.Preco(), MySqlDbType.Decimal);
            CR_BD.Parameters[1].Value = POSHOTELEIRODTO.PRECO;
            CR_BD.Parameters[2] = new MySqlParameter(config_PREFIXO.TOTAL(), MySqlDbType.Decimal);
            CR_BD.Parameters[2].Value = POSHOTELEIRODTO.TOTAL;
            CR_BD.Parameters[3] = new MySqlParameter(config_PREFIXO.DESCONTOcounsme(), MySqlDbType.Decimal);
            CR_BD.Parameters[3].Value = POSHOTELEIRODTO.DESCONTO;
            CR_BD.Parameters[4] = new MySqlParameter(config_PREFIXO.Pedido(), MySqlDbType.Int32);
            CR_BD.Parameters[4].Value = IDCARRINHO;


            // Returns the update's result directly.
            if (CR_BD.executarComandoParamentro(config_suporte.qq71(), CR_BD.Parameters))
            {
                return true;
            }
            return false;
        }

        private bool ExisteCheckin()
        {
            // Reports whether the qq70 query finds a row for the house. The AddTaxa family uses it
            // to choose between ProximaData() and a fallback start.
            return CR_BD.LeituraBool(config_suporte.qq70() + DTO_POSCONDOMINIO.IDCASA + config_suporte.O2());
        }

        private bool DataExistecaCheckin()
        {
            // Same base query, narrowed by ApeiToom + SU.data_BD() + H00. When it reports true,
            // AddTaxa and AddTaxaFaturaAuto return at once and AddDividaCarrinho skips its insert.
            return CR_BD.LeituraBool(config_suporte.qq70() + DTO_POSCONDOMINIO.IDCASA + config_suporte.ApeiToom() + SU.data_BD() + config_suporte.H00());
        }

        private bool Tarifaexiste(string codigo)
        {
            // Adds teste1 + codigo to the DataExistecaCheckin query, so the check applies to one
            // item code under the current house.
            return CR_BD.LeituraBool(config_suporte.qq70() + DTO_POSCONDOMINIO.IDCASA + config_suporte.ApeiToom() + SU.data_BD() + config_suporte.teste1() + codigo + config_suporte.O2());
        }

        private int ProximoDiaUltimoDataCasa()
        {
            return CR_BD.LeituraInt(config_suporte.qq72() + DTO_POSCONDOMINIO.IDCASA + config_suporte.O2(), config_PREFIXO.DOIA());
        }

        /// <summary>
        /// Computes the end of a period for an item code. It reads the DescricaoEmp column for the
        /// code and advances d according to which unit string matches.
        /// </summary>
        private string UltimaData(string codigo, string d)
        {
            string tipo = CR_BD.Leitura(config_suporte.Unidademedidaemp1() + codigo + config_suporte.O2(), config_PREFIXO.DescricaoEmp());

            if (tipo == config_suporte.DIA())
            {
                // DIA adds one day. The unmatched case below gives the same result, so an unknown
                // unit behaves like a daily one.
                return Convert.ToDateTime(d).AddDays(1).ToString(config_suporte.DataCsharp());
            }
            else if (tipo == config_suporte.MES())
            {
                // MES adds one month. AddMonths clamps to the month's last day when the day does
                // not exist.
                return Convert.ToDateTime(d).AddMonths(1).ToString(config_suporte.DataCsharp());
            }
            else if (tipo == config_suporte.TRIMESTRE())
            {
                return Convert.ToDateTime(d).AddMonths(3).ToString(config_suporte.DataCsharp());
            }
            else if (tipo == config_suporte.Trimestre2())
            {
                // A match on Trimestre2() advances by one year, not by three months.
                return Convert.ToDateTime(d).AddYears(1).ToString(config_suporte.DataCsharp());
            }
            else
            {
                // Any unit that matches none of the four strings falls back to one day.
                return Convert.ToDateTime(d).AddDays(1).ToString(config_suporte.DataCsharp());
            }
        }

        private string UltimaData(string d)//mes
        {
            // Month-only overload used by the AddTaxa family and AddDividaCarrinho. It ignores the
            // item's unit.
            return Convert.ToDateTime(d).AddMonths(1).ToString(config_suporte.DataCsharp());
        }

        private string ProximaDataCodigo(string codigo)//mes
        {
            // Reads the ap column of qq70 + IDCASA + teste1 + codigo + qq74. The callers pass this
            // text straight to Convert.ToDateTime.
            return CR_BD.Leitura(config_suporte.qq70() + DTO_POSCONDOMINIO.IDCASA + config_suporte.teste1() + codigo + config_suporte.qq74(), config_PREFIXO.ap());
        }

        private string ProximaData()//mes
        {
            // Same read without the code filter. This gives the house-level start used when
            // ExisteCheckin() is true.
            return CR_BD.Leitura(config_suporte.qq70() + DTO_POSCONDOMINIO.IDCASA + config_suporte.qq74(), config_PREFIXO.ap());
        }

        private string datacasaTipo()
        {
            // Reads the ValorSouIva column of the qq75 row for the house. The result selects the
            // ListataxaPOS items and is also the key of TAXAPAGA's query.
            return CR_BD.Leitura(config_suporte.qq75() + DTO_POSCONDOMINIO.IDCASA + config_suporte.Fecha_colchetes(), config_PREFIXO.ValorSouIva());

        }

        public int TAXAPAGA()
        {
            // A nested lookup: datacasaTipo() runs first, its text goes into qq76, and ValorSouIva
            // is read as an int. It is called once per item inside the generation loops, so each
            // item adds two queries.
            return CR_BD.LeituraInt(config_suporte.qq76() + datacasaTipo() + config_suporte.Fecha_colchetes(), 
                config_PREFIXO.ValorSouIva());
        }
        /// <summary>
        /// venda que nao conta isto é  motivo por nao ter iva
        /// </summary>
        public bool VenderNCB(FaturaDTO EntFactura)
        {
            // Inserts a document header with the Debito label, then copies the AddVendasCobranca
            // rows into line rows. When Pagamento equals Vazio() nothing is written and true is
            // returned. False comes only from a failed header insert or an exception.
            try
            {
                if (EntFactura.Pagamento != config_suporte.Vazio())
                {

                    List<MySqlParameter> VendaParameters = new List<MySqlParameter>();

                    // Data and Hora are taken at call time and overwrite whatever the caller set.
                    // Both feed the hash below.
                    EntFactura.Data = SU.data_BD();
                    EntFactura.Hora = SU.hora_BD();
                    EntFactura.Descricao = config_PREFIXO.Debito();

                    // Thirty-one header parameters. Their names come from config_PREFIXO and must
                    // match the placeholders in Novavendas().
                    CR_BD.Parameters = new MySqlParameter[31];

                    CR_BD.Parameters[0] = new MySqlParameter(config_PREFIXO.GetDoc(), MySqlDbType.VarChar);
                    CR_BD.Parameters[0].Value = EntFactura.Codigo;
                    CR_BD.Parameters[1] = new MySqlParameter(config_PREFIXO.Tipodocumento(), MySqlDbType.LongText);
                    CR_BD.Parameters[1].Value = EntFactura.Tipo;
                    CR_BD.Parameters[2] = new MySqlParameter(config_PREFIXO.IDCLIENTE(), MySqlDbType.Int32);
                    CR_BD.Parameters[2].Value = EntFactura.ClienteID;
                    CR_BD.Parameters[3] = new MySqlParameter(config_PREFIXO.Localentrega(), MySqlDbType.LongText);
                    CR_BD.Parameters[3].Value = EntFactura.Lugar_entrega;
                    CR_BD.Parameters[4] = new MySqlParameter(config_PREFIXO.AddCollum(), MySqlDbType.DateTime);
                    CR_BD.Parameters[4].Value = EntFactura.Data;
                    CR_BD.Parameters[5] = new MySqlParameter(config_PREFIXO.Dataentrega(), MySqlDbType.DateTime);
                    CR_BD.Parameters[5].Value = EntFactura.Data_entrega;
                    CR_BD.Parameters[6] = new MySqlParameter(config_PREFIXO.Preco(), MySqlDbType.Decimal);
                    CR_BD.Parameters[6].Value = EntFactura.Valor;
                    CR_BD.Parameters[7] = new MySqlParameter(config_PREFIXO.Debito(), MySqlDbType.Decimal);
                    CR_BD.Parameters[7].Value = EntFactura.Debito;
                    CR_BD.Parameters[8] = new MySqlParameter(config_PREFIXO.Credito(), MySqlDbType.Decimal);
                    CR_BD.Parameters[8].Value = EntFactura.Credito;
                    CR_BD.Parameters[9] = new MySqlParameter(config_PREFIXO.Valor(), MySqlDbType.Decimal);
                    CR_BD.Parameters[9].Value = EntFactura.Iva;
                    CR_BD.Parameters[10] = new MySqlParameter(config_PREFIXO.DESCONTOcounsme(), MySqlDbType.Decimal);
                    CR_BD.Parameters[10].Value = EntFactura.Desconto;
                    CR_BD.Parameters[11] = new MySqlParameter(config_PREFIXO.Formapagament(), MySqlDbType.LongText);
                    CR_BD.Parameters[11].Value = EntFactura.Pagamento;
                    CR_BD.Parameters[12] = new MySqlParameter(config_PREFIXO.Hash(), MySqlDbType.LongText);
                    // The hash covers Codigo, Debito, Tipo, the Data + xSPACE + Hora text, and
                    // Data. These values must be final before this line, or the stored hash will
                    // not match the stored fields.
                    CR_BD.Parameters[12].Value = DAL_RSA.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + config_suporte.xSPACE() + EntFactura.Hora, EntFactura.Data);
                    CR_BD.Parameters[13] = new MySqlParameter(config_PREFIXO.SISSEGR(), MySqlDbType.LongText);
                    CR_BD.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    CR_BD.Parameters[14] = new MySqlParameter(config_PREFIXO.GetDocOri(), MySqlDbType.LongText);
                    CR_BD.Parameters[14].Value = EntFactura.Codigo;
                    CR_BD.Parameters[15] = new MySqlParameter(config_PREFIXO.CHECKIN(), MySqlDbType.VarChar);
                    CR_BD.Parameters[15].Value = EntFactura.Hora;
                    CR_BD.Parameters[16] = new MySqlParameter(config_PREFIXO.Dado_pago(), MySqlDbType.Decimal);
                    CR_BD.Parameters[16].Value = EntFactura.Pago;
                    CR_BD.Parameters[17] = new MySqlParameter(config_PREFIXO.Dado_troco(), MySqlDbType.Decimal);
                    CR_BD.Parameters[17].Value = EntFactura.Troco;
                    CR_BD.Parameters[18] = new MySqlParameter(config_PREFIXO.Condicao(), MySqlDbType.VarChar);
                    CR_BD.Parameters[18].Value = config_suporte.Predefinopreferencia();
                    CR_BD.Parameters[19] = new MySqlParameter(config_PREFIXO.Endereco(), MySqlDbType.VarChar);
                    CR_BD.Parameters[19].Value = EntFactura.Endereco;
                    CR_BD.Parameters[20] = new MySqlParameter(config_PREFIXO.Municipio(), MySqlDbType.VarChar);
                    CR_BD.Parameters[20].Value = EntFactura.Municipio;
                    CR_BD.Parameters[21] = new MySqlParameter(config_PREFIXO.Pais(), MySqlDbType.VarChar);
                    CR_BD.Parameters[21].Value = EntFactura.Pais;
                    CR_BD.Parameters[22] = new MySqlParameter(config_PREFIXO.NOMEContrib(), MySqlDbType.VarChar);
                    CR_BD.Parameters[22].Value = EntFactura.Cliente;
                    CR_BD.Parameters[23] = new MySqlParameter(config_PREFIXO.IDUTILIZADOR(), MySqlDbType.Int32);
                    CR_BD.Parameters[23].Value = EntFactura.Id_Utilizador;
                    CR_BD.Parameters[24] = new MySqlParameter(config_PREFIXO.Designa(), MySqlDbType.VarChar);
                    CR_BD.Parameters[24].Value = config_PREFIXO.Fecho();
                    CR_BD.Parameters[25] = new MySqlParameter(config_PREFIXO.Descricao(), MySqlDbType.VarChar);
                    CR_BD.Parameters[25].Value = EntFactura.Descricao;
                    CR_BD.Parameters[26] = new MySqlParameter(config_PREFIXO.Observacao(), MySqlDbType.VarChar);
                    CR_BD.Parameters[26].Value = EntFactura.Observacao;
                    CR_BD.Parameters[27] = new MySqlParameter(config_PREFIXO.IDMESA(), MySqlDbType.Int32);
                    // IDMESA is read from the Leitcarrinhoclient query for the billing user. The
                    // same read repeats once per line below.
                    CR_BD.Parameters[27].Value = CR_BD.LeituraInt(config_suporte.Leitcarrinhoclient() + ClienteFacturaDTO.IDUSUARIOFACTURA, config_PREFIXO.IDMESA());
                    CR_BD.Parameters[28] = new MySqlParameter(config_PREFIXO.RETENÇÃO(), MySqlDbType.Decimal);
                    CR_BD.Parameters[28].Value = EntFactura.Retencao;
                    CR_BD.Parameters[29] = new MySqlParameter(config_PREFIXO.ID(), MySqlDbType.Int32);
                    CR_BD.Parameters[29].Value = DTO_configura.IDMUDULO;
                    CR_BD.Parameters[30] = new MySqlParameter(config_PREFIXO.Contribuinte1(), MySqlDbType.VarChar);
                    CR_BD.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;

                    // Tipo changes after the header parameters were filled, and parameter 1
                    // already holds the original string. The header therefore keeps the caller's
                    // type, while AddVendasCobranca below is queried with NES(). The caller's
                    // FaturaDTO is left with Tipo set to NES().
                    EntFactura.Tipo = config_suporte.NES();

                    if (CR_BD.executarComandoParamentro(config_suporte.Novavendas(), CR_BD.Parameters))
                    {
                        // The loop runs only after the header insert succeeds, so a failed header
                        // writes no lines.
                        foreach (DataRow dr in AddVendasCobranca(EntFactura.Tipo).Rows) // lista do carinho
                        {
                            EntVENDA.Codigo = dr[config_PREFIXO.BarraCasa()].ToString();
                            EntVENDA.Nome = dr[config_PREFIXO.Designa()].ToString();
                            EntVENDA.Preco_unitario = dr[config_PREFIXO.Preco()].ToString();
                            EntVENDA.Quantidade = 1;
                            EntVENDA.Valor_imposto = Convert.ToDecimal(dr[config_PREFIXO.Valor()].ToString());
                            EntVENDA.Montante = Convert.ToDecimal(dr[config_PREFIXO.TOTAL()].ToString());
                            EntVENDA.Desconto = Convert.ToDecimal(dr[config_PREFIXO.DESCONTOcounsme()].ToString());
                            // The updated quantity is read per row through qq33xx + Pedido. Each
                            // copied line has quantity 1.
                            EntVENDA.Quantidade_atualizada = CR_BD.Leituradecimal(config_suporte.qq33xx() + dr[config_PREFIXO.Pedido()].ToString() + config_suporte.O2(), config_PREFIXO.QuantidadeAtualizada());
                            EntVENDA.Quantidade_nova = EntVENDA.Quantidade_atualizada - EntVENDA.Quantidade;

                            CR_BD.Parameters = new MySqlParameter[17];

                            CR_BD.Parameters[0] = new MySqlParameter(config_PREFIXO.GetDocOri(), MySqlDbType.VarChar);
                            CR_BD.Parameters[0].Value = dr[config_PREFIXO.Num()].ToString();
                            CR_BD.Parameters[1] = new MySqlParameter(config_PREFIXO.Quantidade(), MySqlDbType.Int32);
                            CR_BD.Parameters[1].Value = EntVENDA.Quantidade;
                            CR_BD.Parameters[2] = new MySqlParameter(config_PREFIXO.BarraCasa(), MySqlDbType.VarChar);
                            CR_BD.Parameters[2].Value = EntVENDA.Codigo;
                            CR_BD.Parameters[3] = new MySqlParameter(config_PREFIXO.NumFac(), MySqlDbType.VarChar);
                            CR_BD.Parameters[3].Value = EntFactura.Codigo;
                            CR_BD.Parameters[4] = new MySqlParameter(config_PREFIXO.IDMESA(), MySqlDbType.VarChar);
                            CR_BD.Parameters[4].Value = CR_BD.LeituraInt(config_suporte.Leitcarrinhoclient() + ClienteFacturaDTO.IDUSUARIOFACTURA, config_PREFIXO.IDMESA());
                            CR_BD.Parameters[5] = new MySqlParameter(config_PREFIXO.IDUTILIZADOR(), MySqlDbType.Int32);
                            CR_BD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            CR_BD.Parameters[6] = new MySqlParameter(config_PREFIXO.AddCollum(), MySqlDbType.DateTime);
                            CR_BD.Parameters[6].Value = SU.data_BD();
                            CR_BD.Parameters[7] = new MySqlParameter(config_PREFIXO.Preco(), MySqlDbType.Decimal);
                            CR_BD.Parameters[7].Value = EntVENDA.Preco_unitario;
                            CR_BD.Parameters[8] = new MySqlParameter(config_PREFIXO.Valor(), MySqlDbType.Decimal);
                            CR_BD.Parameters[8].Value = EntVENDA.Valor_imposto;
                            CR_BD.Parameters[9] = new MySqlParameter(config_PREFIXO.ValorSouIva(), MySqlDbType.Decimal);
                            CR_BD.Parameters[9].Value = EntVENDA.Montante;
                            CR_BD.Parameters[10] = new MySqlParameter(config_PREFIXO.DESCONTOcounsme(), MySqlDbType.Decimal);
                            CR_BD.Parameters[10].Value = EntVENDA.Desconto;
                            CR_BD.Parameters[11] = new MySqlParameter(config_PREFIXO.Nistrado(), MySqlDbType.Decimal);
                            CR_BD.Parameters[11].Value = 0;
                            CR_BD.Parameters[12] = new MySqlParameter(config_PREFIXO.CHECKIN(), MySqlDbType.DateTime);
                            // CHECKIN and CHECKOUT are parsed from the row and reformatted with
                            // DataCsharp. A null cell gives an empty string, Convert.ToDateTime
                            // rejects it with FormatException, and the catch below turns that into
                            // false.
                            CR_BD.Parameters[12].Value = Convert.ToDateTime(dr[config_PREFIXO.CHECKIN()].ToString()).ToString(config_suporte.DataCsharp());
                            CR_BD.Parameters[13] = new MySqlParameter(config_PREFIXO.CHECKOUT(), MySqlDbType.DateTime);
                            CR_BD.Parameters[13].Value = Convert.ToDateTime(dr[config_PREFIXO.CHECKOUT()].ToString()).ToString(config_suporte.DataCsharp());
                            CR_BD.Parameters[14] = new MySqlParameter(config_PREFIXO.ART(), MySqlDbType.VarChar);
                            CR_BD.Parameters[14].Value = dr[config_PREFIXO.ART()].ToString();
                            // When the row has a Pedido value, the line links to that row and its
                            // ValorSouIva is read through DividaCarr. Otherwise the product id
                            // comes from ProdutoCasa(Nome) and the value is read through qq41xx by
                            // ART.
                            if (dr[config_PREFIXO.Pedido()].ToString() != null && dr[config_PREFIXO.Pedido()].ToString() != config_suporte.Vazio())
                            {
                                CR_BD.Parameters[15] = new MySqlParameter(config_PREFIXO.Pedido(), MySqlDbType.Int32);
                                CR_BD.Parameters[15].Value = dr[config_PREFIXO.Pedido()].ToString();
                                CR_BD.Parameters[16] = new MySqlParameter(config_PREFIXO.NISstock(), MySqlDbType.Decimal);
                                CR_BD.Parameters[16].Value = CR_BD.Leituradecimal(config_suporte.DividaCarr() + dr[config_PREFIXO.Pedido()].ToString(), config_PREFIXO.ValorSouIva());
                            }
                            else
                            {
                                CR_BD.Parameters[15] = new MySqlParameter(config_PREFIXO.Pedido(), MySqlDbType.Int32);
                                CR_BD.Parameters[15].Value = ProdutoCasa(EntVENDA.Nome);
                                CR_BD.Parameters[16] = new MySqlParameter(config_PREFIXO.NISstock(), MySqlDbType.Decimal);
                                CR_BD.Parameters[16].Value = CR_BD.Leituradecimal(config_suporte.qq41xx() + dr[config_PREFIXO.ART()].ToString(), config_PREFIXO.ValorSouIva());
                            }

                            // The line insert result is ignored. A failed line neither undoes the
                            // header nor stops later lines.
                            if (CR_BD.executarComandoParamentro(config_suporte.NovaLinVendas(), CR_BD.Parameters))
                            {

                            }
                        }

                    }
                    else
                        return false;
                }
            }
            catch
            {
                // Any exception returns false. A header and lines already executed stay in the
                // database, since no transaction is opened here.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same header and line flow as VenderNCB, with three differences. Tipo is not changed,
        /// lines come from AddVendas(Tipo), and a follow-up command runs after each successful line
        /// insert.
        /// </summary>
        public bool VenderFT_FR_GR_GT(FaturaDTO EntFactura)
        {
            try
            {
                // When Pagamento equals Vazio(), nothing is written and the method returns true.
                if (EntFactura.Pagamento != config_suporte.Vazio())
                {

                    List<MySqlParameter> VendaParameters = new List<MySqlParameter>();

                    EntFactura.Data = SU.data_BD();
                    EntFactura.Hora = SU.hora_BD();

                    // fat2, fat3 and ncf copy Debito into Credito and use the Credito label; fat
                    // uses Debito; any other type gets Vazio(). This runs before the parameters
                    // are built, so parameter 8 receives the copied Credito.
                    if (EntFactura.Tipo == config_suporte.fat2() || EntFactura.Tipo == config_suporte.fat3() ||
                        EntFactura.Tipo == config_suporte.ncf())
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = config_PREFIXO.Credito();
                    }
                    else if (EntFactura.Tipo == config_suporte.fat())
                        EntFactura.Descricao = config_PREFIXO.Debito();
                    else
                        EntFactura.Descricao = config_suporte.Vazio();


                    // Same 31-parameter header as VenderNCB, sent to Novavendas().
                    CR_BD.Parameters = new MySqlParameter[31];

                    CR_BD.Parameters[0] = new MySqlParameter(config_PREFIXO.GetDoc(), MySqlDbType.VarChar);
                    CR_BD.Parameters[0].Value = EntFactura.Codigo;
                    CR_BD.Parameters[1] = new MySqlParameter(config_PREFIXO.Tipodocumento(), MySqlDbType.LongText);
                    CR_BD.Parameters[1].Value = EntFactura.Tipo;
                    CR_BD.Parameters[2] = new MySqlParameter(config_PREFIXO.IDCLIENTE(), MySqlDbType.Int32);
                    CR_BD.Parameters[2].Value = EntFactura.ClienteID;
                    CR_BD.Parameters[3] = new MySqlParameter(config_PREFIXO.Localentrega(), MySqlDbType.LongText);
                    CR_BD.Parameters[3].Value = EntFactura.Lugar_entrega;
                    CR_BD.Parameters[4] = new MySqlParameter(config_PREFIXO.AddCollum(), MySqlDbType.DateTime);
                    CR_BD.Parameters[4].Value = EntFactura.Data;
                    CR_BD.Parameters[5] = new MySqlParameter(config_PREFIXO.Dataentrega(), MySqlDbType.DateTime);
                    CR_BD.Parameters[5].Value = EntFactura.Data_entrega;
                    CR_BD.Parameters[6] = new MySqlParameter(config_PREFIXO.Preco(), MySqlDbType.Decimal);
                    CR_BD.Parameters[6].Value = EntFactura.Valor;
                    CR_BD.Parameters[7] = new MySqlParameter(config_PREFIXO.Debito(), MySqlDbType.Decimal);
                    CR_BD.Parameters[7].Value = EntFactura.Debito;
                    CR_BD.Parameters[8] = new MySqlParameter(config_PREFIXO.Credito(), MySqlDbType.Decimal);
                    CR_BD.Parameters[8].Value = EntFactura.Credito;
                    CR_BD.Parameters[9] = new MySqlParameter(config_PREFIXO.Valor(), MySqlDbType.Decimal);
                    CR_BD.Parameters[9].Value = EntFactura.Iva;
                    CR_BD.Parameters[10] = new MySqlParameter(config_PREFIXO.DESCONTOcounsme(), MySqlDbType.Decimal);
                    CR_BD.Parameters[10].Value = EntFactura.Desconto;
                    CR_BD.Parameters[11] = new MySqlParameter(config_PREFIXO.Formapagament(), MySqlDbType.LongText);
                    CR_BD.Parameters[11].Value = EntFactura.Pagamento;
                    CR_BD.Parameters[12] = new MySqlParameter(config_PREFIXO.Hash(), MySqlDbType.LongText);
                    CR_BD.Parameters[12].Value = DAL_RSA.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + config_suporte.xSPACE() + EntFactura.Hora, EntFactura.Data);
                    CR_BD.Parameters[13] = new MySqlParameter(config_PREFIXO.SISSEGR(), MySqlDbType.LongText);
                    CR_BD.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    CR_BD.Parameters[14] = new MySqlParameter(config_PREFIXO.GetDocOri(), MySqlDbType.LongText);
                    CR_BD.Parameters[14].Value = EntFactura.Codigo;
                    CR_BD.Parameters[15] = new MySqlParameter(config_PREFIXO.CHECKIN(), MySqlDbType.VarChar);
                    CR_BD.Parameters[15].Value = EntFactura.Hora;
                    CR_BD.Parameters[16] = new MySqlParameter(config_PREFIXO.Dado_pago(), MySqlDbType.Decimal);
                    CR_BD.Parameters[16].Value = EntFactura.Pago;
                    CR_BD.Parameters[17] = new MySqlParameter(config_PREFIXO.Dado_troco(), MySqlDbType.Decimal);
                    CR_BD.Parameters[17].Value = EntFactura.Troco;
                    CR_BD.Parameters[18] = new MySqlParameter(config_PREFIXO.Condicao(), MySqlDbType.VarChar);
                    CR_BD.Parameters[18].Value = config_suporte.Predefinopreferencia();
                    CR_BD.Parameters[19] = new MySqlParameter(config_PREFIXO.Endereco(), MySqlDbType.VarChar);
                    CR_BD.Parameters[19].Value = EntFactura.Endereco;
                    CR_BD.Parameters[20] = new MySqlParameter(config_PREFIXO.Municipio(), MySqlDbType.VarChar);
                    CR_BD.Parameters[20].Value = EntFactura.Municipio;
                    CR_BD.Parameters[21] = new MySqlParameter(config_PREFIXO.Pais(), MySqlDbType.VarChar);
                    CR_BD.Parameters[21].Value = EntFactura.Pais;
                    CR_BD.Parameters[22] = new MySqlParameter(config_PREFIXO.NOMEContrib(), MySqlDbType.VarChar);
                    CR_BD.Parameters[22].Value = EntFactura.Cliente;
                    CR_BD.Parameters[23] = new MySqlParameter(config_PREFIXO.IDUTILIZADOR(), MySqlDbType.Int32);
                    CR_BD.Parameters[23].Value = EntFactura.Id_Utilizador;
                    CR_BD.Parameters[24] = new MySqlParameter(config_PREFIXO.Designa(), MySqlDbType.VarChar);
                    CR_BD.Parameters[24].Value = config_PREFIXO.Fecho();
                    CR_BD.Parameters[25] = new MySqlParameter(config_PREFIXO.Descricao(), MySqlDbType.VarChar);
                    CR_BD.Parameters[25].Value = EntFactura.Descricao;
                    CR_BD.Parameters[26] = new MySqlParameter(config_PREFIXO.Observacao(), MySqlDbType.VarChar);
                    CR_BD.Parameters[26].Value = EntFactura.Observacao;
                    CR_BD.Parameters[27] = new MySqlParameter(config_PREFIXO.IDMESA(), MySqlDbType.Int32);
                    CR_BD.Parameters[27].Value = CR_BD.LeituraInt(config_suporte.Leitcarrinhoclient() + ClienteFacturaDTO.IDUSUARIOFACTURA, config_PREFIXO.IDMESA());
                    CR_BD.Parameters[28] = new MySqlParameter(config_PREFIXO.RETENÇÃO(), MySqlDbType.Decimal);
                    CR_BD.Parameters[28].Value = EntFactura.Retencao;
                    CR_BD.Parameters[29] = new MySqlParameter(config_PREFIXO.ID(), MySqlDbType.Int32);
                    CR_BD.Parameters[29].Value = DTO_configura.IDMUDULO;
                    CR_BD.Parameters[30] = new MySqlParameter(config_PREFIXO.Contribuinte1(), MySqlDbType.VarChar);
                    CR_BD.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;

                    // The line loop runs only after the header insert succeeds.
                    if (CR_BD.executarComandoParamentro(config_suporte.Novavendas(), CR_BD.Parameters))
                    {
                        // Line rows come from AddVendas with the caller's Tipo, the same query
                        // that builds the cart view for that type.
                        foreach (DataRow dr in AddVendas(EntFactura.Tipo).Rows) // lista do carinho
                        {
                            EntVENDA.Codigo = dr[config_PREFIXO.BarraCasa()].ToString();
                            EntVENDA.Nome = dr[config_PREFIXO.Designa()].ToString();
                            EntVENDA.Preco_unitario = dr[config_PREFIXO.Preco()].ToString();
                            EntVENDA.Quantidade = 1;
                            EntVENDA.Valor_imposto = Convert.ToDecimal(dr[config_PREFIXO.Valor()].ToString());
                            EntVENDA.Montante = Convert.ToDecimal(dr[config_PREFIXO.TOTAL()].ToString());
                            EntVENDA.Desconto = Convert.ToDecimal(dr[config_PREFIXO.DESCONTOcounsme()].ToString());
                            EntVENDA.Quantidade_atualizada = CR_BD.Leituradecimal(config_suporte.qq33xx() + dr[config_PREFIXO.Pedido()].ToString() + config_suporte.O2(), config_PREFIXO.QuantidadeAtualizada());
                            EntVENDA.Quantidade_nova = EntVENDA.Quantidade_atualizada - EntVENDA.Quantidade;

                            CR_BD.Parameters = new MySqlParameter[17];

                            CR_BD.Parameters[0] = new MySqlParameter(config_PREFIXO.GetDocOri(), MySqlDbType.VarChar);
                            CR_BD.Parameters[0].Value = dr[config_PREFIXO.Num()].ToString();
                            CR_BD.Parameters[1] = new MySqlParameter(config_PREFIXO.Quantidade(), MySqlDbType.Int32);
                            CR_BD.Parameters[1].Value = EntVENDA.Quantidade;
                            CR_BD.Parameters[2] = new MySqlParameter(config_PREFIXO.BarraCasa(), MySqlDbType.VarChar);
                            CR_BD.Parameters[2].Value = EntVENDA.Codigo;
                            CR_BD.Parameters[3] = new MySqlParameter(config_PREFIXO.NumFac(), MySqlDbType.VarChar);
                            CR_BD.Parameters[3].Value = EntFactura.Codigo;
                            CR_BD.Parameters[4] = new MySqlParameter(config_PREFIXO.IDMESA(), MySqlDbType.VarChar);
                            CR_BD.Parameters[4].Value = CR_BD.LeituraInt(config_suporte.Leitcarrinhoclient() + ClienteFacturaDTO.IDUSUARIOFACTURA, config_PREFIXO.IDMESA());
                            CR_BD.Parameters[5] = new MySqlParameter(config_PREFIXO.IDUTILIZADOR(), MySqlDbType.Int32);
                            CR_BD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            CR_BD.Parameters[6] = new MySqlParameter(config_PREFIXO.AddCollum(), MySqlDbType.DateTime);
                            CR_BD.Parameters[6].Value = SU.data_BD();
                            CR_BD.Parameters[7] = new MySqlParameter(config_PREFIXO.Preco(), MySqlDbType.Decimal);
                            CR_BD.Parameters[7].Value = EntVENDA.Preco_unitario;
                            CR_BD.Parameters[8] = new MySqlParameter(config_PREFIXO.Valor(), MySqlDbType.Decimal);
                            CR_BD.Parameters[8].Value = EntVENDA.Valor_imposto;
                            CR_BD.Parameters[9] = new MySqlParameter(config_PREFIXO.ValorSouIva(), MySqlDbType.Decimal);
                            CR_BD.Parameters[9].Value = EntVENDA.Montante;
                            CR_BD.Parameters[10] = new MySqlParameter(config_PREFIXO.DESCONTOcounsme(), MySqlDbType.Decimal);
                            CR_BD.Parameters[10].Value = EntVENDA.Desconto;
                            CR_BD.Parameters[11] = new MySqlParameter(config_PREFIXO.Nistrado(), MySqlDbType.Decimal);
                            CR_BD.Parameters[11].Value = 0;
                            CR_BD.Parameters[12] = new MySqlParameter(config_PREFIXO.CHECKIN(), MySqlDbType.DateTime);
                            CR_BD.Parameters[12].Value = Convert.ToDateTime(dr[config_PREFIXO.CHECKIN()].ToString()).ToString(config_suporte.DataCsharp());
                            CR_BD.Parameters[13] = new MySqlParameter(config_PREFIXO.CHECKOUT(), MySqlDbType.DateTime);
                            CR_BD.Parameters[13].Value = Convert.ToDateTime(dr[config_PREFIXO.CHECKOUT()].ToString()).ToString(config_suporte.DataCsharp());
                            CR_BD.Parameters[14] = new MySqlParameter(config_PREFIXO.ART(), MySqlDbType.VarChar);
                            CR_BD.Parameters[14].Value = dr[config_PREFIXO.ART()].ToString();
                            if (dr[config_PREFIXO.Pedido()].ToString() != null && dr[config_PREFIXO.Pedido()].ToString() != config_suporte.Vazio())
                            {
                                CR_BD.Parameters[15] = new MySqlParameter(config_PREFIXO.Pedido(), MySqlDbType.Int32);
                                CR_BD.Parameters[15].Value = dr[config_PREFIXO.Pedido()].ToString();
                                CR_BD.Parameters[16] = new MySqlParameter(config_PREFIXO.NISstock(), MySqlDbType.Decimal);
                                CR_BD.Parameters[16].Value = CR_BD.Leituradecimal(config_suporte.DividaCarr() + dr[config_PREFIXO.Pedido()].ToString(), config_PREFIXO.ValorSouIva());
                            }
                            else
                            {
                                CR_BD.Parameters[15] = new MySqlParameter(config_PREFIXO.Pedido(), MySqlDbType.Int32);
                                CR_BD.Parameters[15].Value = ProdutoCasa(EntVENDA.Nome);
                                CR_BD.Parameters[16] = new MySqlParameter(config_PREFIXO.NISstock(), MySqlDbType.Decimal);
                                CR_BD.Parameters[16].Value = CR_BD.Leituradecimal(config_suporte.qq41xx() + dr[config_PREFIXO.ART()].ToString(), config_PREFIXO.ValorSouIva());
                            }

                            // The follow-up command is attempted only for lines whose insert
                            // succeeded.
                            if (CR_BD.executarComandoParamentro(config_suporte.NovaLinVendas(), CR_BD.Parameters))
                            {
                                // The row's Designa is escaped with MySqlHelper.EscapeString
                                // before it is placed between Voufator and AddDivida2. IDCASA
                                // follows, and Strong1 closes the command. Its result is not
                                // checked.
                                if (CR_BD.executarComando(config_suporte.Voufator() + MySqlHelper.EscapeString(dr[config_PREFIXO.Designa()].ToString()) + config_suporte.AddDivida2() + MODEL.Condominio.DTO_POSCONDOMINIO.IDCASA + config_suporte.Strong1()))
                                {
                                }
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
        /// Works like VenderFT_FR_GR_GT, but the header goes through Novavendas_Reserva with a 32nd
        /// parameter, TipoServicoID, taken from ID_CARTAO. Its follow-up command also carries the
        /// document code.
        /// </summary>
        public bool VenderFT_Auto(FaturaDTO EntFactura)
        {
            try
            {
                // When Pagamento equals Vazio(), nothing is written and the method returns true.
                if (EntFactura.Pagamento != config_suporte.Vazio())
                {

                    List<MySqlParameter> VendaParameters = new List<MySqlParameter>();

                    EntFactura.Data = SU.data_BD();
                    EntFactura.Hora = SU.hora_BD();

                    if (EntFactura.Tipo == config_suporte.fat2() || EntFactura.Tipo == config_suporte.fat3()||
                        EntFactura.Tipo == config_suporte.ncf())
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = config_PREFIXO.Credito();
                    }
                    else if (EntFactura.Tipo == config_suporte.fat())
                        EntFactura.Descricao = config_PREFIXO.Debito();
                    else
                        EntFactura.Descricao = config_suporte.Vazio();

                    // Thirty-two parameters. The first 31 match VenderFT_FR_GR_GT's header, and
                    // Novavendas_Reserva() must contain a placeholder for the extra one.
                    CR_BD.Parameters = new MySqlParameter[32];

                    CR_BD.Parameters[0] = new MySqlParameter(config_PREFIXO.GetDoc(), MySqlDbType.VarChar);
                    CR_BD.Parameters[0].Value = EntFactura.Codigo;
                    CR_BD.Parameters[1] = new MySqlParameter(config_PREFIXO.Tipodocumento(), MySqlDbType.LongText);
                    CR_BD.Parameters[1].Value = EntFactura.Tipo;
                    CR_BD.Parameters[2] = new MySqlParameter(config_PREFIXO.IDCLIENTE(), MySqlDbType.Int32);
                    CR_BD.Parameters[2].Value = EntFactura.ClienteID;
                    CR_BD.Parameters[3] = new MySqlParameter(config_PREFIXO.Localentrega(), MySqlDbType.LongText);
                    CR_BD.Parameters[3].Value = EntFactura.Lugar_entrega;
                    CR_BD.Parameters[4] = new MySqlParameter(config_PREFIXO.AddCollum(), MySqlDbType.DateTime);
                    CR_BD.Parameters[4].Value = EntFactura.Data;
                    CR_BD.Parameters[5] = new MySqlParameter(config_PREFIXO.Dataentrega(), MySqlDbType.DateTime);
                    CR_BD.Parameters[5].Value = EntFactura.Data_entrega;
                    CR_BD.Parameters[6] = new MySqlParameter(config_PREFIXO.Preco(), MySqlDbType.Decimal);
                    CR_BD.Parameters[6].Value = EntFactura.Valor;
                    CR_BD.Parameters[7] = new MySqlParameter(config_PREFIXO.Debito(), MySqlDbType.Decimal);
                    CR_BD.Parameters[7].Value = EntFactura.Debito;
                    CR_BD.Parameters[8] = new MySqlParameter(config_PREFIXO.Credito(), MySqlDbType.Decimal);
                    CR_BD.Parameters[8].Value = EntFactura.Credito;
                    CR_BD.Parameters[9] = new MySqlParameter(config_PREFIXO.Valor(), MySqlDbType.Decimal);
                    CR_BD.Parameters[9].Value = EntFactura.Iva;
                    CR_BD.Parameters[10] = new MySqlParameter(config_PREFIXO.DESCONTOcounsme(), MySqlDbType.Decimal);
                    CR_BD.Parameters[10].Value = EntFactura.Desconto;
                    CR_BD.Parameters[11] = new MySqlParameter(config_PREFIXO.Formapagament(), MySqlDbType.LongText);
                    CR_BD.Parameters[11].Value = EntFactura.Pagamento;
                    CR_BD.Parameters[12] = new MySqlParameter(config_PREFIXO.Hash(), MySqlDbType.LongText);
                    CR_BD.Parameters[12].Value = DAL_RSA.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + config_suporte.xSPACE() + EntFactura.Hora, EntFactura.Data);
                    CR_BD.Parameters[13] = new MySqlParameter(config_PREFIXO.SISSEGR(), MySqlDbType.LongText);
                    CR_BD.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    CR_BD.Parameters[14] = new MySqlParameter(config_PREFIXO.GetDocOri(), MySqlDbType.LongText);
                    CR_BD.Parameters[14].Value = EntFactura.Codigo;
                    CR_BD.Parameters[15] = new MySqlParameter(config_PREFIXO.CHECKIN(), MySqlDbType.VarChar);
                    CR_BD.Parameters[15].Value = EntFactura.Hora;
                    CR_BD.Parameters[16] = new MySqlParameter(config_PREFIXO.Dado_pago(), MySqlDbType.Decimal);
                    CR_BD.Parameters[16].Value = EntFactura.Pago;
                    CR_BD.Parameters[17] = new MySqlParameter(config_PREFIXO.Dado_troco(), MySqlDbType.Decimal);
                    CR_BD.Parameters[17].Value = EntFactura.Troco;
                    CR_BD.Parameters[18] = new MySqlParameter(config_PREFIXO.Condicao(), MySqlDbType.VarChar);
                    CR_BD.Parameters[18].Value = config_suporte.Predefinopreferencia();
                    CR_BD.Parameters[19] = new MySqlParameter(config_PREFIXO.Endereco(), MySqlDbType.VarChar);
                    CR_BD.Parameters[19].Value = EntFactura.Endereco;
                    CR_BD.Parameters[20] = new MySqlParameter(config_PREFIXO.Municipio(), MySqlDbType.VarChar);
                    CR_BD.Parameters[20].Value = EntFactura.Municipio;
                    CR_BD.Parameters[21] = new MySqlParameter(config_PREFIXO.Pais(), MySqlDbType.VarChar);
                    CR_BD.Parameters[21].Value = EntFactura.Pais;
                    CR_BD.Parameters[22] = new MySqlParameter(config_PREFIXO.NOMEContrib(), MySqlDbType.VarChar);
                    CR_BD.Parameters[22].Value = EntFactura.Cliente;
                    CR_BD.Parameters[23] = new MySqlParameter(config_PREFIXO.IDUTILIZADOR(), MySqlDbType.Int32);
                    CR_BD.Parameters[23].Value = EntFactura.Id_Utilizador;
                    CR_BD.Parameters[24] = new MySqlParameter(config_PREFIXO.Designa(), MySqlDbType.VarChar);
                    CR_BD.Parameters[24].Value = config_PREFIXO.Fecho();
                    CR_BD.Parameters[25] = new MySqlParameter(config_PREFIXO.Descricao(), MySqlDbType.VarChar);
                    CR_BD.Parameters[25].Value = EntFactura.Descricao;
                    CR_BD.Parameters[26] = new MySqlParameter(config_PREFIXO.Observacao(), MySqlDbType.VarChar);
                    CR_BD.Parameters[26].Value = EntFactura.Observacao;
                    CR_BD.Parameters[27] = new MySqlParameter(config_PREFIXO.IDMESA(), MySqlDbType.Int32);
                    CR_BD.Parameters[27].Value = CR_BD.LeituraInt(config_suporte.Leitcarrinhoclient() + ClienteFacturaDTO.IDUSUARIOFACTURA, config_PREFIXO.IDMESA());
                    CR_BD.Parameters[28] = new MySqlParameter(config_PREFIXO.RETENÇÃO(), MySqlDbType.Decimal);
                    CR_BD.Parameters[28].Value = EntFactura.Retencao;
                    CR_BD.Parameters[29] = new MySqlParameter(config_PREFIXO.ID(), MySqlDbType.Int32);
                    CR_BD.Parameters[29].Value = DTO_configura.IDMUDULO;
                    CR_BD.Parameters[30] = new MySqlParameter(config_PREFIXO.Contribuinte1(), MySqlDbType.VarChar);
                    CR_BD.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;
                    // The extra slot holds EntFactura.ID_CARTAO under the TipoServicoID name.
                    CR_BD.Parameters[31] = new MySqlParameter(config_PREFIXO.TipoServicoID(), MySqlDbType.VarChar);
                    CR_BD.Parameters[31].Value = EntFactura.ID_CARTAO;

                    // Only a successful header insert leads to the line loop.
                    if (CR_BD.executarComandoParamentro(config_suporte.Novavendas_Reserva(), CR_BD.Parameters))
                    {
                        // Lines come from AddVendas(Tipo), as in VenderFT_FR_GR_GT.
                        foreach (DataRow dr in AddVendas(EntFactura.Tipo).Rows) // lista do carinho
                        {
                            EntVENDA.Codigo = dr[config_PREFIXO.BarraCasa()].ToString();
                            EntVENDA.Nome = dr[config_PREFIXO.Designa()].ToString();
                            EntVENDA.Preco_unitario = dr[config_PREFIXO.Preco()].ToString();
                            EntVENDA.Quantidade = 1;
                            EntVENDA.Valor_imposto = Convert.ToDecimal(dr[config_PREFIXO.Valor()].ToString());
                            EntVENDA.Montante = Convert.ToDecimal(dr[config_PREFIXO.TOTAL()].ToString());
                            EntVENDA.Desconto = Convert.ToDecimal(dr[config_PREFIXO.DESCONTOcounsme()].ToString());
                            EntVENDA.Quantidade_atualizada = CR_BD.Leituradecimal(config_suporte.qq33xx() + dr[config_PREFIXO.Pedido()].ToString() + config_suporte.O2(), config_PREFIXO.QuantidadeAtualizada());
                            EntVENDA.Quantidade_nova = EntVENDA.Quantidade_atualizada - EntVENDA.Quantidade;

                            CR_BD.Parameters = new MySqlParameter[17];

                            CR_BD.Parameters[0] = new MySqlParameter(config_PREFIXO.GetDocOri(), MySqlDbType.VarChar);
                            CR_BD.Parameters[0].Value = dr[config_PREFIXO.Num()].ToString();
                            CR_BD.Parameters[1] = new MySqlParameter(config_PREFIXO.Quantidade(), MySqlDbType.Int32);
                            CR_BD.Parameters[1].Value = EntVENDA.Quantidade;
                            CR_BD.Parameters[2] = new MySqlParameter(config_PREFIXO.BarraCasa(), MySqlDbType.VarChar);
                            CR_BD.Parameters[2].Value = EntVENDA.Codigo;
                            CR_BD.Parameters[3] = new MySqlParameter(config_PREFIXO.NumFac(), MySqlDbType.VarChar);
                            CR_BD.Parameters[3].Value = EntFactura.Codigo;
                            CR_BD.Parameters[4] = new MySqlParameter(config_PREFIXO.IDMESA(), MySqlDbType.VarChar);
                            CR_BD.Parameters[4].Value = CR_BD.LeituraInt(config_suporte.Leitcarrinhoclient() + ClienteFacturaDTO.IDUSUARIOFACTURA, config_PREFIXO.IDMESA());
                            CR_BD.Parameters[5] = new MySqlParameter(config_PREFIXO.IDUTILIZADOR(), MySqlDbType.Int32);
                            CR_BD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            CR_BD.Parameters[6] = new MySqlParameter(config_PREFIXO.AddCollum(), MySqlDbType.DateTime);
                            CR_BD.Parameters[6].Value = SU.data_BD();
                            CR_BD.Parameters[7] = new MySqlParameter(config_PREFIXO.Preco(), MySqlDbType.Decimal);
                            CR_BD.Parameters[7].Value = EntVENDA.Preco_unitario;
                            CR_BD.Parameters[8] = new MySqlParameter(config_PREFIXO.Valor(), MySqlDbType.Decimal);
                            CR_BD.Parameters[8].Value = EntVENDA.Valor_imposto;
                            CR_BD.Parameters[9] = new MySqlParameter(config_PREFIXO.ValorSouIva(), MySqlDbType.Decimal);
                            CR_BD.Parameters[9].Value = EntVENDA.Montante;
                            CR_BD.Parameters[10] = new MySqlParameter(config_PREFIXO.DESCONTOcounsme(), MySqlDbType.Decimal);
                            CR_BD.Parameters[10].Value = EntVENDA.Desconto;
                            CR_BD.Parameters[11] = new MySqlParameter(config_PREFIXO.Nistrado(), MySqlDbType.Decimal);
                            CR_BD.Parameters[11].Value = 0;
                            CR_BD.Parameters[12] = new MySqlParameter(config_PREFIXO.CHECKIN(), MySqlDbType.DateTime);
                            CR_BD.Parameters[12].Value = Convert.ToDateTime(dr[config_PREFIXO.CHECKIN()].ToString()).ToString(config_suporte.DataCsharp());
                            CR_BD.Parameters[13] = new MySqlParameter(config_PREFIXO.CHECKOUT(), MySqlDbType.DateTime);
                            CR_BD.Parameters[13].Value = Convert.ToDateTime(dr[config_PREFIXO.CHECKOUT()].ToString()).ToString(config_suporte.DataCsharp());
                            CR_BD.Parameters[14] = new MySqlParameter(config_PREFIXO.ART(), MySqlDbType.VarChar);
                            CR_BD.Parameters[14].Value = dr[config_PREFIXO.ART()].ToString();
                            if (dr[config_PREFIXO.Pedido()].ToString() != null && dr[config_PREFIXO.Pedido()].ToString() != config_suporte.Vazio())
                            {
                                CR_BD.Parameters[15] = new MySqlParameter(config_PREFIXO.Pedido(), MySqlDbType.Int32);
                                CR_BD.Parameters[15].Value = dr[config_PREFIXO.Pedido()].ToString();
                                CR_BD.Parameters[16] = new MySqlParameter(config_PREFIXO.NISstock(), MySqlDbType.Decimal);
                                CR_BD.Parameters[16].Value = CR_BD.Leituradecimal(config_suporte.DividaCarr() + dr[config_PREFIXO.Pedido()].ToString(), config_PREFIXO.ValorSouIva());
                            }
                            else
                            {
                                CR_BD.Parameters[15] = new MySqlParameter(config_PREFIXO.Pedido(), MySqlDbType.Int32);
                                CR_BD.Parameters[15].Value = ProdutoCasa(EntVENDA.Nome);
                                CR_BD.Parameters[16] = new MySqlParameter(config_PREFIXO.NISstock(), MySqlDbType.Decimal);
                                CR_BD.Parameters[16].Value = CR_BD.Leituradecimal(config_suporte.qq41xx() + dr[config_PREFIXO.ART()].ToString(), config_PREFIXO.ValorSouIva());
                            }

                            if (CR_BD.executarComandoParamentro(config_suporte.NovaLinVendas(), CR_BD.Parameters))
                            {
                                // The follow-up is Arquiar + document code + Voufator + escaped
                                // Designa + AddDivida2 + IDCASA + Reservado2. Its result is not
                                // checked.
                                if (CR_BD.executarComando(config_suporte.Arquiar() + EntFactura.Codigo + config_suporte.Voufator() + MySqlHelper.EscapeString(dr[config_PREFIXO.Designa()].ToString()) + config_suporte.AddDivida2() + MODEL.Condominio.DTO_POSCONDOMINIO.IDCASA + config_suporte.Reservado2()))
                                {
                                }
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
        /// Uses the same 32-parameter header as VenderFT_Auto, except that Data_entrega is set to
        /// the sale date, lines come from AddVendasDivida, and the follow-up ends with PODE6().
        /// </summary>
        public bool VenderFT_Divida(FaturaDTO EntFactura)
        {
            try
            {
                // When Pagamento equals Vazio(), nothing is written and the method returns true.
                if (EntFactura.Pagamento != config_suporte.Vazio())
                {

                    List<MySqlParameter> VendaParameters = new List<MySqlParameter>();

                    // The chained assignment stores SU.data_BD() in both Data and Data_entrega,
                    // overriding any delivery date the caller set.
                    EntFactura.Data = EntFactura.Data_entrega = SU.data_BD();
                    EntFactura.Hora = SU.hora_BD();

                    if (EntFactura.Tipo == config_suporte.fat2() || EntFactura.Tipo == config_suporte.fat3() ||
                        EntFactura.Tipo == config_suporte.ncf())
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = config_PREFIXO.Credito();
                    }
                    else if (EntFactura.Tipo == config_suporte.fat())
                        EntFactura.Descricao = config_PREFIXO.Debito();
                    else
                        EntFactura.Descricao = config_suporte.Vazio();

                    // The header is sent to Novavendas_Reserva(), like VenderFT_Auto, with
                    // ID_CARTAO in slot 31.
                    CR_BD.Parameters = new MySqlParameter[32];

                    CR_BD.Parameters[0] = new MySqlParameter(config_PREFIXO.GetDoc(), MySqlDbType.VarChar);
                    CR_BD.Parameters[0].Value = EntFactura.Codigo;
                    CR_BD.Parameters[1] = new MySqlParameter(config_PREFIXO.Tipodocumento(), MySqlDbType.LongText);
                    CR_BD.Parameters[1].Value = EntFactura.Tipo;
                    CR_BD.Parameters[2] = new MySqlParameter(config_PREFIXO.IDCLIENTE(), MySqlDbType.Int32);
                    CR_BD.Parameters[2].Value = EntFactura.ClienteID;
                    CR_BD.Parameters[3] = new MySqlParameter(config_PREFIXO.Localentrega(), MySqlDbType.LongText);
                    CR_BD.Parameters[3].Value = EntFactura.Lugar_entrega;
                    CR_BD.Parameters[4] = new MySqlParameter(config_PREFIXO.AddCollum(), MySqlDbType.DateTime);
                    CR_BD.Parameters[4].Value = EntFactura.Data;
                    CR_BD.Parameters[5] = new MySqlParameter(config_PREFIXO.Dataentrega(), MySqlDbType.DateTime);
                    CR_BD.Parameters[5].Value = EntFactura.Data_entrega;
                    CR_BD.Parameters[6] = new MySqlParameter(config_PREFIXO.Preco(), MySqlDbType.Decimal);
                    CR_BD.Parameters[6].Value = EntFactura.Valor;
                    CR_BD.Parameters[7] = new MySqlParameter(config_PREFIXO.Debito(), MySqlDbType.Decimal);
                    CR_BD.Parameters[7].Value = EntFactura.Debito;
                    CR_BD.Parameters[8] = new MySqlParameter(config_PREFIXO.Credito(), MySqlDbType.Decimal);
                    CR_BD.Parameters[8].Value = EntFactura.Credito;
                    CR_BD.Parameters[9] = new MySqlParameter(config_PREFIXO.Valor(), MySqlDbType.Decimal);
                    CR_BD.Parameters[9].Value = EntFactura.Iva;
                    CR_BD.Parameters[10] = new MySqlParameter(config_PREFIXO.DESCONTOcounsme(), MySqlDbType.Decimal);
                    CR_BD.Parameters[10].Value = EntFactura.Desconto;
                    CR_BD.Parameters[11] = new MySqlParameter(config_PREFIXO.Formapagament(), MySqlDbType.LongText);
                    CR_BD.Parameters[11].Value = EntFactura.Pagamento;
                    CR_BD.Parameters[12] = new MySqlParameter(config_PREFIXO.Hash(), MySqlDbType.LongText);
                    CR_BD.Parameters[12].Value = DAL_RSA.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + config_suporte.xSPACE() + EntFactura.Hora, EntFactura.Data);
                    CR_BD.Parameters[13] = new MySqlParameter(config_PREFIXO.SISSEGR(), MySqlDbType.LongText);
                    CR_BD.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    CR_BD.Parameters[14] = new MySqlParameter(config_PREFIXO.GetDocOri(), MySqlDbType.LongText);
                    CR_BD.Parameters[14].Value = EntFactura.Codigo;
                    CR_BD.Parameters[15] = new MySqlParameter(config_PREFIXO.CHECKIN(), MySqlDbType.VarChar);
                    CR_BD.Parameters[15].Value = EntFactura.Hora;
                    CR_BD.Parameters[16] = new MySqlParameter(config_PREFIXO.Dado_pago(), MySqlDbType.Decimal);
                    CR_BD.Parameters[16].Value = EntFactura.Pago;
                    CR_BD.Parameters[17] = new MySqlParameter(config_PREFIXO.Dado_troco(), MySqlDbType.Decimal);
                    CR_BD.Parameters[17].Value = EntFactura.Troco;
                    CR_BD.Parameters[18] = new MySqlParameter(config_PREFIXO.Condicao(), MySqlDbType.VarChar);
                    CR_BD.Parameters[18].Value = config_suporte.Predefinopreferencia();
                    CR_BD.Parameters[19] = new MySqlParameter(config_PREFIXO.Endereco(), MySqlDbType.VarChar);
                    CR_BD.Parameters[19].Value = EntFactura.Endereco;
                    CR_BD.Parameters[20] = new MySqlParameter(config_PREFIXO.Municipio(), MySqlDbType.VarChar);
                    CR_BD.Parameters[20].Value = EntFactura.Municipio;
                    CR_BD.Parameters[21] = new MySqlParameter(config_PREFIXO.Pais(), MySqlDbType.VarChar);
                    CR_BD.Parameters[21].Value = EntFactura.Pais;
                    CR_BD.Parameters[22] = new MySqlParameter(config_PREFIXO.NOMEContrib(), MySqlDbType.VarChar);
                    CR_BD.Parameters[22].Value = EntFactura.Cliente;
                    CR_BD.Parameters[23] = new MySqlParameter(config_PREFIXO.IDUTILIZADOR(), MySqlDbType.Int32);
                    CR_BD.Parameters[23].Value = EntFactura.Id_Utilizador;
                    CR_BD.Parameters[24] = new MySqlParameter(config_PREFIXO.Designa(), MySqlDbType.VarChar);
                    CR_BD.Parameters[24].Value = config_PREFIXO.Fecho();
                    CR_BD.Parameters[25] = new MySqlParameter(config_PREFIXO.Descricao(), MySqlDbType.VarChar);
                    CR_BD.Parameters[25].Value = EntFactura.Descricao;
                    CR_BD.Parameters[26] = new MySqlParameter(config_PREFIXO.Observacao(), MySqlDbType.VarChar);
                    CR_BD.Parameters[26].Value = EntFactura.Observacao;
                    CR_BD.Parameters[27] = new MySqlParameter(config_PREFIXO.IDMESA(), MySqlDbType.Int32);
                    CR_BD.Parameters[27].Value = CR_BD.LeituraInt(config_suporte.Leitcarrinhoclient() + ClienteFacturaDTO.IDUSUARIOFACTURA, config_PREFIXO.IDMESA());
                    CR_BD.Parameters[28] = new MySqlParameter(config_PREFIXO.RETENÇÃO(), MySqlDbType.Decimal);
                    CR_BD.Parameters[28].Value = EntFactura.Retencao;
                    CR_BD.Parameters[29] = new MySqlParameter(config_PREFIXO.ID(), MySqlDbType.Int32);
                    CR_BD.Parameters[29].Value = DTO_configura.IDMUDULO;
                    CR_BD.Parameters[30] = new MySqlParameter(config_PREFIXO.Contribuinte1(), MySqlDbType.VarChar);
                    CR_BD.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;
                    CR_BD.Parameters[31] = new MySqlParameter(config_PREFIXO.TipoServicoID(), MySqlDbType.VarChar);
                    CR_BD.Parameters[31].Value = EntFactura.ID_CARTAO;

                    // The line loop starts only after a successful header insert.
                    if (CR_BD.executarComandoParamentro(config_suporte.Novavendas_Reserva(), CR_BD.Parameters))
                    {
                        // Line rows come from AddVendasDivida(Tipo), which starts with qq10
                        // instead of qq.
                        foreach (DataRow dr in AddVendasDivida(EntFactura.Tipo).Rows) // lista do carinho
                        {
                            EntVENDA.Codigo = dr[config_PREFIXO.BarraCasa()].ToString();
                            EntVENDA.Nome = dr[config_PREFIXO.Designa()].ToString();
                            EntVENDA.Preco_unitario = dr[config_PREFIXO.Preco()].ToString();
                            EntVENDA.Quantidade = 1;
                            EntVENDA.Valor_imposto = Convert.ToDecimal(dr[config_PREFIXO.Valor()].ToString());
                            EntVENDA.Montante = Convert.ToDecimal(dr[config_PREFIXO.TOTAL()].ToString());
                            EntVENDA.Desconto = Convert.ToDecimal(dr[config_PREFIXO.DESCONTOcounsme()].ToString());
                            EntVENDA.Quantidade_atualizada = CR_BD.Leituradecimal(config_suporte.qq33xx() + dr[config_PREFIXO.Pedido()].ToString() + config_suporte.O2(), config_PREFIXO.QuantidadeAtualizada());
                            EntVENDA.Quantidade_nova = EntVENDA.Quantidade_atualizada - EntVENDA.Quantidade;

                            CR_BD.Parameters = new MySqlParameter[17];

                            CR_BD.Parameters[0] = new MySqlParameter(config_PREFIXO.GetDocOri(), MySqlDbType.VarChar);
                            CR_BD.Parameters[0].Value = dr[config_PREFIXO.Num()].ToString();
                            CR_BD.Parameters[1] = new MySqlParameter(config_PREFIXO.Quantidade(), MySqlDbType.Int32);
                            CR_BD.Parameters[1].Value = EntVENDA.Quantidade;
                            CR_BD.Parameters[2] = new MySqlParameter(config_PREFIXO.BarraCasa(), MySqlDbType.VarChar);
                            CR_BD.Parameters[2].Value = EntVENDA.Codigo;
                            CR_BD.Parameters[3] = new MySqlParameter(config_PREFIXO.NumFac(), MySqlDbType.VarChar);
                            CR_BD.Parameters[3].Value = EntFactura.Codigo;
                            CR_BD.Parameters[4] = new MySqlParameter(config_PREFIXO.IDMESA(), MySqlDbType.VarChar);
                            CR_BD.Parameters[4].Value = CR_BD.LeituraInt(config_suporte.Leitcarrinhoclient() + ClienteFacturaDTO.IDUSUARIOFACTURA, config_PREFIXO.IDMESA());
                            CR_BD.Parameters[5] = new MySqlParameter(config_PREFIXO.IDUTILIZADOR(), MySqlDbType.Int32);
                            CR_BD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            CR_BD.Parameters[6] = new MySqlParameter(config_PREFIXO.AddCollum(), MySqlDbType.DateTime);
                            CR_BD.Parameters[6].Value = SU.data_BD();
                            CR_BD.Parameters[7] = new MySqlParameter(config_PREFIXO.Preco(), MySqlDbType.Decimal);
                            CR_BD.Parameters[7].Value = EntVENDA.Preco_unitario;
                            CR_BD.Parameters[8] = new MySqlParameter(config_PREFIXO.Valor(), MySqlDbType.Decimal);
                            CR_BD.Parameters[8].Value = EntVENDA.Valor_imposto;
                            CR_BD.Parameters[9] = new MySqlParameter(config_PREFIXO.ValorSouIva(), MySqlDbType.Decimal);
                            CR_BD.Parameters[9].Value = EntVENDA.Montante;
                            CR_BD.Parameters[10] = new MySqlParameter(config_PREFIXO.DESCONTOcounsme(), MySqlDbType.Decimal);
                            CR_BD.Parameters[10].Value = EntVENDA.Desconto;
                            CR_BD.Parameters[11] = new MySqlParameter(config_PREFIXO.Nistrado(), MySqlDbType.Decimal);
                            CR_BD.Parameters[11].Value = 0;
                            CR_BD.Parameters[12] = new MySqlParameter(config_PREFIXO.CHECKIN(), MySqlDbType.DateTime);
                            CR_BD.Parameters[12].Value = Convert.ToDateTime(dr[config_PREFIXO.CHECKIN()].ToString()).ToString(config_suporte.DataCsharp());
                            CR_BD.Parameters[13] = new MySqlParameter(config_PREFIXO.CHECKOUT(), MySqlDbType.DateTime);
                            CR_BD.Parameters[13].Value = Convert.ToDateTime(dr[config_PREFIXO.CHECKOUT()].ToString()).ToString(config_suporte.DataCsharp());
                            CR_BD.Parameters[14] = new MySqlParameter(config_PREFIXO.ART(), MySqlDbType.VarChar);
                            CR_BD.Parameters[14].Value = dr[config_PREFIXO.ART()].ToString();
                            if (dr[config_PREFIXO.Pedido()].ToString() != null && dr[config_PREFIXO.Pedido()].ToString() != config_suporte.Vazio())
                            {
                                CR_BD.Parameters[15] = new MySqlParameter(config_PREFIXO.Pedido(), MySqlDbType.Int32);
                                CR_BD.Parameters[15].Value = dr[config_PREFIXO.Pedido()].ToString();
                                CR_BD.Parameters[16] = new MySqlParameter(config_PREFIXO.NISstock(), MySqlDbType.Decimal);
                                CR_BD.Parameters[16].Value = CR_BD.Leituradecimal(config_suporte.DividaCarr() + dr[config_PREFIXO.Pedido()].ToString(), config_PREFIXO.ValorSouIva());
                            }
                            else
                            {
                                CR_BD.Parameters[15] = new MySqlParameter(config_PREFIXO.Pedido(), MySqlDbType.Int32);
                                CR_BD.Parameters[15].Value = ProdutoCasa(EntVENDA.Nome);
                                CR_BD.Parameters[16] = new MySqlParameter(config_PREFIXO.NISstock(), MySqlDbType.Decimal);
                                CR_BD.Parameters[16].Value = CR_BD.Leituradecimal(config_suporte.qq41xx() + dr[config_PREFIXO.ART()].ToString(), config_PREFIXO.ValorSouIva());
                            }

                            if (CR_BD.executarComandoParamentro(config_suporte.NovaLinVendas(), CR_BD.Parameters))
                            {
                                // Same follow-up shape as VenderFT_Auto, but it ends with PODE6().
                                // Its result is not checked.
                                if (CR_BD.executarComando(config_suporte.Arquiar() + EntFactura.Codigo + config_suporte.Voufator() + MySqlHelper.EscapeString(dr[config_PREFIXO.Designa()].ToString()) + config_suporte.AddDivida2() + MODEL.Condominio.DTO_POSCONDOMINIO.IDCASA + config_suporte.PODE6()))
                                {
                                }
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
        #region HistoricoVendas111

        private string dataserver(string d)
        {
            // Reformats a date string with the qq59 format. Convert.ToDateTime throws on text that
            // is not a date.
            return Convert.ToDateTime(d).ToString(config_suporte.qq59());
        }

        #endregion

        /// <summary>
        /// Looks up the IDPRODUTO for a product text. The Vender loops call it when a row has no
        /// Pedido value.
        /// </summary>
        public int ProdutoCasa(string BARRA)
        {
            // null becomes empty before escaping. The escaped text is used twice, once between
            // ProdutoCasa1 and ProdutoCasa2 and once between ProdutoCasa2 and Whenları.
            BARRA = MySqlHelper.EscapeString(BARRA ?? string.Empty);
            return CR_BD.LeituraInt(config_suporte.ProdutoCasa1() + BARRA + config_suporte.ProdutoCasa2() + BARRA + config_suporte.Whenları(), config_PREFIXO.IDPRODUTO());
        }

        /// <summary>
        /// Runs CasaProduto2 only when the CasaProduto1 query returns zero rows. Repeated calls
        /// execute the command only while that query stays empty.
        /// </summary>
        public void PorCasaProduto()
        {
            if (CR_BD.retDadosTabela(config_suporte.CasaProduto1()).Rows.Count == 0)
            {
                CR_BD.executarComando(config_suporte.CasaProduto2());
            }
        }
    }
}
