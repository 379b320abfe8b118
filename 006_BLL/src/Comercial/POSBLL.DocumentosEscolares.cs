/*
 * Writes and reads school-billing records for the point-of-sale layer. Reservations, cart items,
 * invoice headers and write-off headers are inserted with parameterized MySQL statements. Cart
 * lines, student, enrolment and transport data and a client balance are read back with SELECT text
 * built by concatenation. Each write method first fills the shared objCreatBD.Parameters array and
 * then passes it to executarComandoParamentro with SQL whose ?name placeholders reuse the same
 * TabelasTMP column names, so the array must be rebuilt just before each insert.
 * ConsultaPosProdutoFaturaGlobal reads back rows of the cart table that CriarItensEscolar writes,
 * and the document inserts also depend on static values in ClienteFacturaDTO and DTO_configura.
 */
using MODEL.Comercial;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MODEL.Configuracao;
using BLL.Configuracao;
using DAL.Configuracao;
namespace BLL.Comercial
{
  public partial class POSBLL
    {
        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString so it can sit between single quotes in
        /// hand-built SQL text. A null argument returns null, and string concatenation turns that
        /// null into an empty string, so the WHERE clause then compares against ''.
        /// </summary>
        private static string EscaparTextoSql(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Inserts one reservation row for the given user and client and returns the boolean result
        /// of executarComandoParamentro. The row's creation time comes from the server helper, and
        /// its limit date comes from the caller.
        /// </summary>
        public bool FazerReseva( int ID_UTILIZADOR, string tipo, DateTime dataLimite,  int ID_Cliente)
        {

            // There are five slots, one for each placeholder in the insert below. Each parameter
            // is named after its column, and the ?name markers in the SQL use that same name, so a
            // renamed column constant changes both sides together.
            objCreatBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
            objCreatBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.ID_UTILIZADOR, MySql.Data.MySqlClient.MySqlDbType.Int32);
            objCreatBD.Parameters[0].Value = ID_UTILIZADOR;

            objCreatBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.IDCLIENTE, MySql.Data.MySqlClient.MySqlDbType.Int32);
            objCreatBD.Parameters[1].Value = ID_Cliente;

            objCreatBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.TIPO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // The type column is always written as the literal RESERVA, whatever the caller
            // passes.
            objCreatBD.Parameters[2].Value = "RESERVA";

            objCreatBD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DATA_LIMIT, MySql.Data.MySqlClient.MySqlDbType.DateTime);
            objCreatBD.Parameters[3].Value = dataLimite;

            objCreatBD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DATA, MySql.Data.MySqlClient.MySqlDbType.DateTime);
            // DATA is stamped by objsuporte.data_BD at insert time, so two reservations made with
            // the same limit date still carry different creation times.
            objCreatBD.Parameters[4].Value = objsuporte.data_BD();


            
            // MySQL accepts VALUE as a synonym for VALUES, so the statement runs as written. The
            // five columns and the five placeholders are listed in the same order.
            if (objCreatBD.executarComandoParamentro("INSERT INTO " + TabelasTMP.TABELARESERVA + " (" + TabelasTMP.ID_UTILIZADOR + "," + TabelasTMP.IDCLIENTE + "," + TabelasTMP.TIPO + "," + TabelasTMP.DATA_LIMIT + "," + TabelasTMP.DATA + ") VALUE (?" + TabelasTMP.ID_UTILIZADOR + ",?" + TabelasTMP.IDCLIENTE + ",?" + TabelasTMP.TIPO + ",?" + TabelasTMP.DATA_LIMIT + ",?" + TabelasTMP.DATA+ ")", objCreatBD.Parameters))
            {


                return true;
            }
            else
                return false;


        }

        /// <summary>
        /// Rebuilds the list of cart lines for one POS code and document code. It first collects
        /// the matching cart IDs, then reads each field of each line with a separate query, and
        /// returns the list the binding source wraps.
        /// </summary>
        public List<POSDTO> ConsultaPosProdutoFaturaGlobal(string CodPos, string doc) 
        {
            try
            {

                // bindingsource and lista are instance fields shared by every call on this object.
                // Clear on the binding source empties the list it currently wraps, which after an
                // earlier call is the list that call returned. Only then is a fresh empty list
                // attached.
                bindingsource.Clear();
                lista.Clear();
                bindingsource.DataSource = new List<POSDTO>();
                // Only the cart IDs are read here. CodPos and doc are escaped and compared as
                // quoted text, so each must equal the stored value exactly.
                objCreatBD.LeituraLista(lista, "SELECT " + TabelasTMP.IDCARRINHO+ " FROM " + TabelasTMP.TABELACARRINHO + "  WHERE "+TabelasTMP.CODPOS+"='" + EscaparTextoSql(CodPos) + "' AND "+TabelasTMP.CODDOCUMENTO+"='" + EscaparTextoSql(doc) + "'", BuscarNomeFuncao());
                // Every field of a line comes from its own single-column query keyed by
                // IDCARRINHO, twelve per line. Three matching cart rows therefore cost 1 + 3 × 12
                // = 37 queries.
                for (int i = 0; i < lista.Count; i++)
                {

                    // A new DTO is created on each pass, so every entry added below is a separate
                    // object.
                    objPOSDTO = new POSDTO();
                    objPOSDTO.CODIGO = objCreatBD.Leitura("SELECT " + TabelasTMP.PRODUTO + " FROM " + TabelasTMP.TABELACARRINHO + " WHERE " + TabelasTMP.IDCARRINHO + "='" + lista[i].ToString() + "'", TabelasTMP.PRODUTO);
                    objPOSDTO.IDCLIENTE = objCreatBD.Leitura("SELECT " + TabelasTMP.IDCLIENTE + " FROM " + TabelasTMP.TABELACARRINHO + " WHERE " + TabelasTMP.IDCARRINHO + "='" + lista[i].ToString() + "'", TabelasTMP.IDCLIENTE);
                    objPOSDTO.IDCARTAOCONSUMO1 = objCreatBD.Leitura("SELECT " + TabelasTMP.IDCLIENTE + " FROM " + TabelasTMP.TABELACARRINHO + " WHERE " + TabelasTMP.IDCARRINHO + "='" + lista[i].ToString() + "'", TabelasTMP.IDCLIENTE);

                    objPOSDTO.Data = objCreatBD.Leitura("SELECT " + TabelasTMP.DATA + " FROM " + TabelasTMP.TABELACARRINHO + " WHERE " + TabelasTMP.IDCARRINHO + "='" + lista[i].ToString() + "'", TabelasTMP.DATA);
                    objPOSDTO.Obs = objCreatBD.Leitura("SELECT " + TabelasTMP.OBS + " FROM " + TabelasTMP.TABELACARRINHO + " WHERE " + TabelasTMP.IDCARRINHO + "='" + lista[i].ToString() + "'", TabelasTMP.OBS);
                    // The ID is taken straight from lista rather than queried again.
                    objPOSDTO.IDCARRINHO = lista[i].ToString();
                    // Price, quantity, tax, discount and total go through Leituradecimal, and the
                    // text fields go through Leitura.
                    objPOSDTO.PRECO = objCreatBD.Leituradecimal("SELECT " + TabelasTMP.PRECO + " FROM " + TabelasTMP.TABELACARRINHO + " WHERE " + TabelasTMP.IDCARRINHO + "='" + lista[i].ToString() + "'", TabelasTMP.PRECO);
                    objPOSDTO.PRODUTO = objCreatBD.Leitura("SELECT " + TabelasTMP.NOME + " FROM " + TabelasTMP.TABELACARRINHO + " WHERE " + TabelasTMP.IDCARRINHO + "='" + lista[i].ToString() + "'", TabelasTMP.NOME);
                    objPOSDTO.QUANTIDADE = objCreatBD.Leituradecimal("SELECT " + TabelasTMP.QUANTIDADE + " FROM " + TabelasTMP.TABELACARRINHO + " WHERE " + TabelasTMP.IDCARRINHO + "='" + lista[i].ToString() + "'", TabelasTMP.QUANTIDADE);
                    objPOSDTO.IVA = objCreatBD.Leituradecimal("SELECT " + TabelasTMP.IVA + " FROM " + TabelasTMP.TABELACARRINHO + " WHERE " + TabelasTMP.IDCARRINHO + "='" + lista[i].ToString() + "'", TabelasTMP.IVA);
                    objPOSDTO.DESCONTO = objCreatBD.Leituradecimal("SELECT " + TabelasTMP.DESCONTO + " FROM " + TabelasTMP.TABELACARRINHO + " WHERE " + TabelasTMP.IDCARRINHO + "='" + lista[i].ToString() + "'", TabelasTMP.DESCONTO);
                    objPOSDTO.TOTAL = objCreatBD.Leituradecimal("SELECT " + TabelasTMP.TOTAL + " FROM " + TabelasTMP.TABELACARRINHO + " WHERE " + TabelasTMP.IDCARRINHO + "='" + lista[i].ToString() + "'", TabelasTMP.TOTAL);
                    // The product type is looked up in the product table using the code read at
                    // the top of this loop body, so CODIGO must be filled before this line runs.
                    objPOSDTO.TIPO = objCreatBD.Leitura("SELECT " + TabelasTMP.NOME_TIPO + " FROM " + TabelasTMP.TABELAPRODUTO1 + " WHERE " + TabelasTMP.CODIGO + "='" + objPOSDTO.CODIGO + "'", TabelasTMP.TIPO);
                    // A null or empty stored date is replaced with the current server date and
                    // time, so every returned line has a date.
                    if (string.IsNullOrEmpty(objPOSDTO.Data))
                    {
                        objPOSDTO.Data = objsuporte.data_E_hora_BD();
                    }
                    // Adding through the binding source appends to the List<POSDTO> attached
                    // before the loop, and that list is what the method returns.
                    bindingsource.Add(objPOSDTO);
                }



            }
            catch
            {
            }

            // Any exception raised while loading is swallowed. The caller then gets the lines
            // gathered up to that point, which may be none, instead of an error.
            return bindingsource.DataSource as List<POSDTO>;

        }
        /// <summary>
        /// Returns NumeroCandidatura, NomeCompleto, Nif, NumeroBI and Codigo_classe from
        /// ClienteCandidato for the candidate whose ID_Candidato equals idCandidato. The ID is an
        /// int, so its text goes into the SQL unquoted.
        /// </summary>
        public DataTable BuscardadosAlunos(int idCandidato) 
        {   
          return  objCreatBD.retDadosTabela("SELECT " + TabelasTMP.NumeroCandidatura + "," + TabelasTMP.NomeCompleto + "," + TabelasTMP.Nif + "," + TabelasTMP.NumeroBI + "," + TabelasTMP.Codigo_classe + "  FROM " + TabelasTMP.ClienteCandidato + "  WHERE "+TabelasTMP.ID_Candidato+" ="+ idCandidato.ToString());
        }
        /// <summary>
        /// Returns DataMatricula and Obs1 from ClienteOpcaoEscolar for the row whose PR5 equals
        /// idMatricula. The int is concatenated unquoted.
        /// </summary>
        public DataTable BuscardadosAlunosMatriculado(int idMatricula)
        {
            return objCreatBD.retDadosTabela("SELECT " + TabelasTMP.DataMatricula + "," + TabelasTMP.Obs1 + "  FROM " + TabelasTMP.ClienteOpcaoEscolar + " WHERE  " + TabelasTMP.PR5 + "=" + idMatricula.ToString());
        }
        /// <summary>
        /// Joins CONTRATO_TRANSPORTE to ClienteOpcaoEscolar on Id_Matricula = PR5 and filters by
        /// contract ID. The result holds DataMatricula, Obs1 and PR5 of the enrolment that the
        /// contract points to. Because the join is inner, a contract whose Id_Matricula matches no
        /// enrolment row yields no rows.
        /// </summary>
        public DataTable BuscardadosAlunosMatriculadoTransporte(int ID_CONTRATO_TRANSPORTE)
        {
            return objCreatBD.retDadosTabela("SELECT " + TabelasTMP.DataMatricula + "," + TabelasTMP.Obs1 + "," + TabelasTMP.PR5 + "  FROM " +TabelasTMP.ClienteOpcaoEscolar+ " INNER JOIN "+TabelasTMP.CONTRATO_TRANSPORTE+ " ON "+TabelasTMP.CONTRATO_TRANSPORTE+"."+TabelasTMP.Id_Matricula+"="+TabelasTMP.ClienteOpcaoEscolar+"."+TabelasTMP.PR5+  "  WHERE " + TabelasTMP.CONTRATO_TRANSPORTE + "." + TabelasTMP.ID_CONTRATO_TRANSPORTE +"="+ ID_CONTRATO_TRANSPORTE.ToString());
        }
        /// <summary>
        /// Inserts one cart line for a school item from EntVenda. It returns true only when
        /// executarComandoParamentro reports success, and false when the insert fails or any
        /// exception is thrown while the parameters are built or the statement runs.
        /// </summary>
        public bool CriarItensEscolar(VendaDTO EntVenda)
        {
            try
            {
                // There are fourteen slots, one for each column in the insert below. The array
                // size, the parameter list, the column list and the placeholder list must all
                // change together.
                objCreatBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[14];
                objCreatBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.NOME, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                objCreatBD.Parameters[0].Value = EntVenda.Nome;

                objCreatBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Quantity is bound as Int32, so EntVenda.Quantidade must convert to a whole
                // number when the statement runs.
                objCreatBD.Parameters[1].Value = EntVenda.Quantidade;

                objCreatBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.CODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                objCreatBD.Parameters[2].Value = EntVenda.Codigo;

                objCreatBD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.CODDOCUMENTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                objCreatBD.Parameters[3].Value = EntVenda.CodDocumento;

                objCreatBD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.STOCKEM, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Stock and retention are both written as zero for these lines.
                objCreatBD.Parameters[4].Value = 0;


                objCreatBD.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.TABELACARRINHO_PESSOA_ID, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The person ID comes from the static ClienteFacturaDTO.IDUSUARIOFACTURA, not from
                // EntVenda. It must be set for the current client before this method is called.
                objCreatBD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                objCreatBD.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DATA, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                // The line's date is the current server date, not a date carried on EntVenda.
                objCreatBD.Parameters[6].Value = objsuporte.data_BD();


                objCreatBD.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.PRECO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                objCreatBD.Parameters[7].Value = EntVenda.Preco_unitario;


                objCreatBD.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.IVA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // Tax is the percentage Valor_imposto of unit price plus penalty minus discount.
                // For example, Preco_unitario 1000, Multa 50, Desconto 100 and Valor_imposto 14
                // give (1000 + 50 − 100) × 14 / 100 = 133. Quantity is not part of this figure.
                objCreatBD.Parameters[8].Value = ((Convert.ToDecimal(EntVenda.Preco_unitario) + EntVenda.Multa - EntVenda.Desconto) * EntVenda.Valor_imposto) / 100;



                objCreatBD.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // Montante is stored as the total exactly as given. It is not recomputed here from
                // price, tax and discount.
                objCreatBD.Parameters[9].Value = EntVenda.Montante;

                objCreatBD.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DESCONTO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                objCreatBD.Parameters[10].Value = EntVenda.Desconto;

                objCreatBD.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.RETENCAO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                objCreatBD.Parameters[11].Value = 0;

                objCreatBD.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.CATEGORIA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // The tax rate is stored in the CATEGORIA column and the penalty in LISTAPRECO.
                // Code that reads these cart rows has to interpret those two columns that way.
                objCreatBD.Parameters[12].Value = EntVenda.Valor_imposto;

                objCreatBD.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.LISTAPRECO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                objCreatBD.Parameters[13].Value = EntVenda.Multa;

                // Column order and placeholder order match one to one. Adding a column means
                // adding a parameter, growing the array, and appending to both lists at the same
                // position.
                if (objCreatBD.executarComandoParamentro("Insert into " + TabelasTMP.TABELACARRINHO + " (" + TabelasTMP.NOME + "," + TabelasTMP.QUANTIDADE + "," + TabelasTMP.CODIGO + "," + TabelasTMP.CODDOCUMENTO + "," + TabelasTMP.STOCKEM + "," + TabelasTMP.TABELACARRINHO_PESSOA_ID + "," + TabelasTMP.DATA + "," + TabelasTMP.PRECO + "," + TabelasTMP.IVA + "," + TabelasTMP.TOTAL + "," + TabelasTMP.DESCONTO + "," + TabelasTMP.RETENCAO + "," + TabelasTMP.CATEGORIA + "," + TabelasTMP.LISTAPRECO + ") values (?"+TabelasTMP.NOME+", ?"+TabelasTMP.QUANTIDADE+", ?"+TabelasTMP.CODIGO+", ?"+TabelasTMP.CODDOCUMENTO+", ?"+TabelasTMP.STOCKEM+", ?"+TabelasTMP.TABELACARRINHO_PESSOA_ID+", ?"+TabelasTMP.DATA+", ?"+TabelasTMP.PRECO+", ?"+TabelasTMP.IVA+", ?"+TabelasTMP.TOTAL+", ?"+TabelasTMP.DESCONTO+", ?"+TabelasTMP.RETENCAO+", ?"+TabelasTMP.CATEGORIA+", ?"+TabelasTMP.LISTAPRECO+")",objCreatBD.Parameters))
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Inserts an invoice header using the date and time already set on EntFactura. It returns
        /// false without writing when Pagamento equals TabelasTMP.separador, false when the insert
        /// fails or throws, and true otherwise. EntFactura itself is changed in place: Credito and
        /// Descricao keep the values assigned here after the call.
        /// </summary>
        public bool CriarDocumentoEscolarManual(FaturaDTO EntFactura)
        {

            try
            {
                if (EntFactura.Pagamento != TabelasTMP.separador)
                {
                    #region Verificação de Descrição Para Tipo de Documento

                    // For the three listed types, credit is forced equal to debit and the
                    // description becomes SALDOCREDITO. TIPOGT gets HRC, and every other type gets
                    // separador while keeping the caller's Credito. This block must run before the
                    // parameters are built, because Credito and Descricao are read below.
                    if (EntFactura.Tipo == TabelasTMP.TIPOFR || EntFactura.Tipo == TabelasTMP.TIPONA || EntFactura.Tipo == TabelasTMP.TIPOCT)
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = TabelasTMP.TABELACLIENTE_SALDOCREDITO;
                    }
                    else if (EntFactura.Tipo == TabelasTMP.TIPOGT)
                    {
                        EntFactura.Descricao = TabelasTMP.TABELACLIENTE_HRC;
                    }
                    else
                        EntFactura.Descricao = TabelasTMP.separador;
                    #endregion

                    // There are thirty-two slots, one more than CriarDocumentoEscolar, because
                    // this variant also writes TOTALTAX.
                    objCreatBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[32];
                    objCreatBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.CODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[0].Value = EntFactura.Codigo;

                    objCreatBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.Tipo, MySql.Data.MySqlClient.MySqlDbType.LongText);
                    objCreatBD.Parameters[1].Value = EntFactura.Tipo;

                    objCreatBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.CLIENTEID, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objCreatBD.Parameters[2].Value = EntFactura.ClienteID;

                    objCreatBD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.LUGARENTREGA, MySql.Data.MySqlClient.MySqlDbType.LongText);
                    objCreatBD.Parameters[3].Value = EntFactura.Lugar_entrega;

                    objCreatBD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DATA, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                    objCreatBD.Parameters[4].Value = EntFactura.Data;

                    objCreatBD.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DATAENTREGA, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                    objCreatBD.Parameters[5].Value = EntFactura.Data_entrega;

                    objCreatBD.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.VALOR, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[6].Value = EntFactura.Valor;

                    objCreatBD.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DEBITO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[7].Value = EntFactura.Debito;

                    objCreatBD.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.CREDITO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[8].Value = EntFactura.Credito;

                    objCreatBD.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.IVA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[9].Value = EntFactura.Iva;

                    objCreatBD.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DESCONTO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[10].Value = EntFactura.Desconto;

                    objCreatBD.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.PAGAMENTO, MySql.Data.MySqlClient.MySqlDbType.LongText);
                    objCreatBD.Parameters[11].Value = EntFactura.Pagamento;

                    objCreatBD.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.HASH, MySql.Data.MySqlClient.MySqlDbType.LongText);
                    // The hash input is the code, the debit, the type, the date joined to the hour
                    // with TabelasTMP.DataHora, and the date again. Here Data and Hora come from
                    // the caller, and Debito may already have been copied into Credito above, so
                    // the stored hash reflects the values exactly as they stand at this point.
                    objCreatBD.Parameters[12].Value = objrsa.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + TabelasTMP.DataHora + EntFactura.Hora, EntFactura.Data);

                    objCreatBD.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.KEYSTRING, MySql.Data.MySqlClient.MySqlDbType.LongText);
                    // The key string from DAL_RSA.Sinplificarchave is stored next to the hash in
                    // the same row.
                    objCreatBD.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                    objCreatBD.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.REFERENCIA, MySql.Data.MySqlClient.MySqlDbType.LongText);
                    // The reference column repeats Codigo.
                    objCreatBD.Parameters[14].Value = EntFactura.Codigo;

                    objCreatBD.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.HORA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[15].Value = EntFactura.Hora;

                    objCreatBD.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.PAGO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[16].Value = EntFactura.Pago;

                    objCreatBD.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.TROCO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[17].Value = EntFactura.Troco;

                    objCreatBD.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.MOEDA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // Currency code and currency name come from TabelasTMP constants, not from
                    // EntFactura, so every document gets the same currency.
                    objCreatBD.Parameters[18].Value = TabelasTMP.MOEDA_PADRAO;

                    objCreatBD.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.endereco, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[19].Value = EntFactura.Endereco;

                    objCreatBD.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.Municipio, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[20].Value = EntFactura.Municipio;

                    objCreatBD.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.PAIS, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[21].Value = EntFactura.Pais;

                    objCreatBD.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.Cliente, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[22].Value = EntFactura.Cliente;

                    objCreatBD.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.Id_Utilizador, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objCreatBD.Parameters[23].Value = EntFactura.Id_Utilizador;

                    objCreatBD.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.NOME_MOEDA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[24].Value = TabelasTMP.NOME_MOEDA_ACTIVA;

                    objCreatBD.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DESCRICAO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[25].Value = EntFactura.Descricao;

                    objCreatBD.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.OBS, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[26].Value = EntFactura.Observacao;

                    objCreatBD.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.CAIXA_ID, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // The cash-register ID is looked up in PONTO_CAIXA by the invoicing user's ID.
                    // This is one extra query per document, with the int ID concatenated into the
                    // SQL text.
                    objCreatBD.Parameters[27].Value = objCreatBD.LeituraInt("SELECT " + TabelasTMP.CAIXA_ID + " FROM " + TabelasTMP.PONTO_CAIXA + " WHERE " + TabelasTMP.ID_USUARIO_CAIXA + " =" + EntFactura.Id_Utilizador.ToString(), TabelasTMP.IDUSUARIO);


                    objCreatBD.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.RRV, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[28].Value = EntFactura.Retencao;


                    objCreatBD.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.IDMODULO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // The module ID comes from the static DTO_configura.IDMUDULO, so it reflects
                    // whatever module is configured when the call runs.
                    objCreatBD.Parameters[29].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

                    objCreatBD.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.Contribuinte, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // Contribuinte is read from the static ClienteFacturaDTO.CONTRIBUINTE, not
                    // from EntFactura. It therefore holds whatever value was last set there,
                    // including a value set by CriarDocumentoEscolar.
                    objCreatBD.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;


                    // Only this manual variant writes TOTALTAX, always with TabelasTMP.Residuo,
                    // bound with the Enum type.
                    objCreatBD.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.TOTALTAX, MySql.Data.MySqlClient.MySqlDbType.Enum);
                    objCreatBD.Parameters[31].Value = TabelasTMP.Residuo;





                    // The empty success branch falls through to the final return true. Only a
                    // failed insert returns false from here.
                    if (objCreatBD.executarComandoParamentro("Insert into " + TabelasTMP.TABELAFACTURA + " (" + TabelasTMP.CODIGO + "," + TabelasTMP.Tipo + "," + TabelasTMP.CLIENTEID + "," + TabelasTMP.LUGARENTREGA + "," + TabelasTMP.DATA + "," + TabelasTMP.DATAENTREGA + "," + TabelasTMP.VALOR + "," + TabelasTMP.DEBITO + "," + TabelasTMP.CREDITO + "," + TabelasTMP.IVA + "," + TabelasTMP.DESCONTO + "," + TabelasTMP.PAGAMENTO + "," + TabelasTMP.HASH + "," + TabelasTMP.KEYSTRING + "," + TabelasTMP.REFERENCIA + "," + TabelasTMP.HORA + "," + TabelasTMP.PAGO + "," + TabelasTMP.TROCO + "," + TabelasTMP.MOEDA + "," + TabelasTMP.endereco + "," + TabelasTMP.Municipio + "," + TabelasTMP.PAIS + "," + TabelasTMP.Cliente + "," + TabelasTMP.Id_Utilizador + "," + TabelasTMP.NOME_MOEDA + "," + TabelasTMP.DESCRICAO + "," + TabelasTMP.OBS + "," + TabelasTMP.CAIXA_ID + "," + TabelasTMP.RRV + "," + TabelasTMP.IDMODULO + "," + TabelasTMP.Contribuinte + "," + TabelasTMP.TOTALTAX + ") values (?" + TabelasTMP.CODIGO + ", ?" + TabelasTMP.Tipo + ", ?" + TabelasTMP.CLIENTEID + ", ?" + TabelasTMP.LUGARENTREGA + ", ?" + TabelasTMP.DATA + ", ?" + TabelasTMP.DATAENTREGA + ", ?" + TabelasTMP.VALOR + ", ?" + TabelasTMP.DEBITO + ", ?" + TabelasTMP.CREDITO + ", ?" + TabelasTMP.IVA + ", ?" + TabelasTMP.DESCONTO + ", ?" + TabelasTMP.PAGAMENTO + ", ?" + TabelasTMP.HASH + ", ?" + TabelasTMP.KEYSTRING + ", ?" + TabelasTMP.REFERENCIA + ", ?" + TabelasTMP.HORA + ", ?" + TabelasTMP.PAGO + ", ?" + TabelasTMP.TROCO + ", ?" + TabelasTMP.MOEDA + ", ?" + TabelasTMP.endereco + ", ?" + TabelasTMP.Municipio + ", ?" + TabelasTMP.PAIS + ", ?" + TabelasTMP.Cliente + ", ?" + TabelasTMP.Id_Utilizador + ", ?" + TabelasTMP.NOME_MOEDA + ", ?" + TabelasTMP.DESCRICAO + ", ?" + TabelasTMP.OBS + ", ?" + TabelasTMP.CAIXA_ID + ", ?" + TabelasTMP.RRV + ", ?" + TabelasTMP.IDMODULO + ", ?" + TabelasTMP.Contribuinte + ", ?" + TabelasTMP.TOTALTAX + ")", objCreatBD.Parameters))
                    {
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch
            {
                // An exception anywhere after the payment check, including in the cash-register
                // lookup or the hash, ends up here as false.
                return false;

            }
            // This line is reached only when the payment check passed and the insert succeeded.
            return true;
        }

        /// <summary>
        /// Inserts an invoice header like CriarDocumentoEscolarManual, but stamps it with the
        /// current server date and hour, writes no TOTALTAX, and may first overwrite the static
        /// Contribuinte value based on configuration. It returns false for the separador payment, a
        /// failed insert or any exception, and true otherwise.
        /// </summary>
        public bool CriarDocumentoEscolar(FaturaDTO EntFactura)
        {

            try
            {
                if (EntFactura.Pagamento != TabelasTMP.separador)
                {
                    // Data and Hora are overwritten before the hash is computed. Any date on the
                    // incoming EntFactura is discarded, and the caller's object keeps these server
                    // values after the method returns.
                    EntFactura.Data = objsuporte.data_BD();
                    EntFactura.Hora = objsuporte.hora_BD();

                    #region Verificação de Descrição Para Tipo de Documento

                    // The type rules are the same as in the manual variant: credit equals debit
                    // for FR, NA and CT, and the description follows the type. This still has to
                    // happen before the parameters read Credito and Descricao.
                    if (EntFactura.Tipo == TabelasTMP.TIPOFR || EntFactura.Tipo == TabelasTMP.TIPONA || EntFactura.Tipo == TabelasTMP.TIPOCT)
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = TabelasTMP.TABELACLIENTE_SALDOCREDITO;
                    }
                    else if (EntFactura.Tipo == TabelasTMP.TIPOGT)
                    {
                        EntFactura.Descricao = TabelasTMP.TABELACLIENTE_HRC;
                    }
                    else
                        EntFactura.Descricao = TabelasTMP.separador;
                    #endregion

                    // There are thirty-one slots, one per column of the insert below. Unlike the
                    // manual variant, TOTALTAX is not written.
                    objCreatBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[31];
                    objCreatBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.CODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[0].Value = EntFactura.Codigo;

                    objCreatBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.Tipo, MySql.Data.MySqlClient.MySqlDbType.LongText);
                    objCreatBD.Parameters[1].Value = EntFactura.Tipo;

                    objCreatBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.CLIENTEID, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objCreatBD.Parameters[2].Value = EntFactura.ClienteID;

                    objCreatBD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.LUGARENTREGA, MySql.Data.MySqlClient.MySqlDbType.LongText);
                    objCreatBD.Parameters[3].Value = EntFactura.Lugar_entrega;

                    objCreatBD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DATA, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                    objCreatBD.Parameters[4].Value = EntFactura.Data;

                    objCreatBD.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DATAENTREGA, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                    objCreatBD.Parameters[5].Value = EntFactura.Data_entrega;

                    objCreatBD.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.VALOR, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[6].Value = EntFactura.Valor;

                    objCreatBD.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DEBITO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[7].Value = EntFactura.Debito;

                    objCreatBD.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.CREDITO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[8].Value = EntFactura.Credito;

                    objCreatBD.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.IVA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[9].Value = EntFactura.Iva;

                    objCreatBD.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DESCONTO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[10].Value = EntFactura.Desconto;

                    objCreatBD.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.PAGAMENTO, MySql.Data.MySqlClient.MySqlDbType.LongText);
                    objCreatBD.Parameters[11].Value = EntFactura.Pagamento;

                    objCreatBD.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.HASH, MySql.Data.MySqlClient.MySqlDbType.LongText);
                    // Because Data and Hora were just set from the server, the hash here is built
                    // from the insert-time date and hour, not from caller input.
                    objCreatBD.Parameters[12].Value = objrsa.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + TabelasTMP.DataHora + EntFactura.Hora, EntFactura.Data);

                    objCreatBD.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.KEYSTRING, MySql.Data.MySqlClient.MySqlDbType.LongText);
                    objCreatBD.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                    objCreatBD.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.REFERENCIA, MySql.Data.MySqlClient.MySqlDbType.LongText);
                    objCreatBD.Parameters[14].Value = EntFactura.Codigo;

                    objCreatBD.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.HORA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[15].Value = EntFactura.Hora;

                    objCreatBD.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.PAGO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[16].Value = EntFactura.Pago;

                    objCreatBD.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.TROCO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[17].Value = EntFactura.Troco;

                    objCreatBD.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.MOEDA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[18].Value = TabelasTMP.MOEDA_PADRAO;

                    objCreatBD.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.endereco, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[19].Value = EntFactura.Endereco;

                    objCreatBD.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.Municipio, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[20].Value = EntFactura.Municipio;

                    objCreatBD.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.PAIS, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[21].Value = EntFactura.Pais;

                    objCreatBD.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.Cliente, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[22].Value = EntFactura.Cliente;

                    objCreatBD.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.Id_Utilizador, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objCreatBD.Parameters[23].Value = EntFactura.Id_Utilizador;

                    objCreatBD.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.NOME_MOEDA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[24].Value = TabelasTMP.NOME_MOEDA_ACTIVA;

                    objCreatBD.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DESCRICAO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[25].Value = EntFactura.Descricao;

                    objCreatBD.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.OBS, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[26].Value = EntFactura.Observacao;

                    objCreatBD.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.CAIXA_ID, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // Same cash-register lookup as the manual variant: one query keyed by the
                    // invoicing user's ID.
                    objCreatBD.Parameters[27].Value = objCreatBD.LeituraInt("SELECT " + TabelasTMP.CAIXA_ID + " FROM " + TabelasTMP.PONTO_CAIXA + " WHERE " + TabelasTMP.ID_USUARIO_CAIXA + " =" + EntFactura.Id_Utilizador.ToString(), TabelasTMP.IDUSUARIO);


                    objCreatBD.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.RRV, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objCreatBD.Parameters[28].Value = EntFactura.Retencao;


                    objCreatBD.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.IDMODULO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objCreatBD.Parameters[29].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;


                    // When the emitirfac configuration query returns true, the static
                    // ClienteFacturaDTO.CONTRIBUINTE is set to TabelasTMP.valor before it is
                    // bound. That assignment outlives the call and is seen by later documents,
                    // including CriarDocumentoEscolarManual. When the query returns false, the
                    // existing static value is used unchanged.
                    if (objConfigBLL.Bool("Select " + TabelasTMP.emitirfac))
                    MODEL.Comercial.ClienteFacturaDTO.CONTRIBUINTE = TabelasTMP.valor;

                    objCreatBD.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.Contribuinte, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    objCreatBD.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;

                    // Same column list as the manual insert minus TOTALTAX. Placeholders stay in
                    // matching order.
                    if (objCreatBD.executarComandoParamentro("Insert into " + TabelasTMP.TABELAFACTURA + " (" + TabelasTMP.CODIGO + "," + TabelasTMP.Tipo + "," + TabelasTMP.CLIENTEID + "," + TabelasTMP.LUGARENTREGA + "," + TabelasTMP.DATA + "," + TabelasTMP.DATAENTREGA + "," + TabelasTMP.VALOR + "," + TabelasTMP.DEBITO + "," + TabelasTMP.CREDITO + "," + TabelasTMP.IVA + "," + TabelasTMP.DESCONTO + "," + TabelasTMP.PAGAMENTO + "," + TabelasTMP.HASH + "," + TabelasTMP.KEYSTRING + "," + TabelasTMP.REFERENCIA + "," + TabelasTMP.HORA + "," + TabelasTMP.PAGO + "," + TabelasTMP.TROCO + "," + TabelasTMP.MOEDA + "," + TabelasTMP.endereco + "," + TabelasTMP.Municipio + "," + TabelasTMP.PAIS + "," + TabelasTMP.Cliente + "," + TabelasTMP.Id_Utilizador + "," + TabelasTMP.NOME_MOEDA + "," + TabelasTMP.DESCRICAO + "," + TabelasTMP.OBS + "," + TabelasTMP.CAIXA_ID + "," + TabelasTMP.RRV + "," + TabelasTMP.IDMODULO + "," + TabelasTMP.Contribuinte + ") values (?" + TabelasTMP.CODIGO + ", ?" + TabelasTMP.Tipo + ", ?" + TabelasTMP.CLIENTEID + ", ?" + TabelasTMP.LUGARENTREGA + ", ?" + TabelasTMP.DATA + ", ?" + TabelasTMP.DATAENTREGA + ", ?" + TabelasTMP.VALOR + ", ?" + TabelasTMP.DEBITO + ", ?" + TabelasTMP.CREDITO + ", ?" + TabelasTMP.IVA + ", ?" + TabelasTMP.DESCONTO + ", ?" + TabelasTMP.PAGAMENTO + ", ?" + TabelasTMP.HASH + ", ?" + TabelasTMP.KEYSTRING + ", ?" + TabelasTMP.REFERENCIA + ", ?" + TabelasTMP.HORA + ", ?" + TabelasTMP.PAGO + ", ?" + TabelasTMP.TROCO + ", ?" + TabelasTMP.MOEDA + ", ?" + TabelasTMP.endereco + ", ?" + TabelasTMP.Municipio + ", ?" + TabelasTMP.PAIS + ", ?" + TabelasTMP.Cliente + ", ?" + TabelasTMP.Id_Utilizador + ", ?" + TabelasTMP.NOME_MOEDA + ", ?" + TabelasTMP.DESCRICAO + ", ?" + TabelasTMP.OBS + ", ?" + TabelasTMP.CAIXA_ID + ", ?" + TabelasTMP.RRV + ", ?" + TabelasTMP.IDMODULO + ", ?" + TabelasTMP.Contribuinte + ")", objCreatBD.Parameters))
                    {

                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch
            {
                // Any exception, including one from the configuration query or the cash-register
                // lookup, is turned into false here.
                return false;

            }

            // This line is reached only after the payment check passed and the insert succeeded.
            return true;
        }
        /// <summary>
        /// Inserts a minimal invoice row holding only code, debit, date, hour, type and module, and
        /// returns the boolean result of executarComandoParamentro. There is no try block here, so
        /// an exception from the call is not turned into false by this method.
        /// </summary>
        public bool CriarDocumentoBaixa(FaturaDTO EntFactura)
        {

            // Only date, hour and type are bound as parameters. The code, debit and module go into
            // the SQL text directly.
            objCreatBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
            objCreatBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.DATA, MySql.Data.MySqlClient.MySqlDbType.DateTime);
            objCreatBD.Parameters[0].Value = EntFactura.Data;

            objCreatBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.HORA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            objCreatBD.Parameters[1].Value = EntFactura.Hora;

            objCreatBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(TabelasTMP.Tipo, MySql.Data.MySqlClient.MySqlDbType.LongText);
            objCreatBD.Parameters[2].Value = EntFactura.Tipo;

            // Codigo is escaped and quoted inline, DEBITO is the literal 1, and the module ID is
            // written as quoted text. Columns outside this list are not set by this statement.
            if (objCreatBD.executarComandoParamentro("Insert into " + TabelasTMP.TABELAFACTURA + " (" + TabelasTMP.CODIGO + "," + TabelasTMP.DEBITO + "," + TabelasTMP.DATA + "," + TabelasTMP.HORA + "," + TabelasTMP.Tipo + "," + TabelasTMP.IDMODULO + ") values ('" + EscaparTextoSql(EntFactura.Codigo) + "' ," + 1.ToString() + " , ?" + TabelasTMP.DATA + "  , ?" + TabelasTMP.HORA + "  , ?" + TabelasTMP.Tipo + " , '" + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + "' )", objCreatBD.Parameters))
            {
                return true;
            }
            else
                return false;


        }
        /// <summary>
        /// Reads the client's balance column from the client table for EntFactura.ClienteID,
        /// compared as quoted text, and returns what Leituradecimal yields for that row. Only
        /// ClienteID is used from the DTO.
        /// </summary>
        public decimal buscarDebitoCliente(FaturaDTO EntFactura)
        {
            return objCreatBD.Leituradecimal("SELECT " + TabelasTMP.TABELAUTILIZADORES_SALDO_CLIENTE + " FROM " + TabelasTMP.TABELACLIENTE + " WHERE " + TabelasTMP.CLIENTEID + "='" + EntFactura.ClienteID.ToString() + "'", TabelasTMP.SALDO);
        }
    }
}
