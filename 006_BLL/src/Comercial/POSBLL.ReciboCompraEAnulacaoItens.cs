/*
 * Records purchase receipts and voids invoice lines, fully or partially, against a MySQL store
 * through the shared acessoDados object. Every write method first replaces acessoDados.Parameters
 * with a new named-parameter array and then passes that array to executarComandoParamentro, so two
 * of these calls must not overlap on the same instance. The void methods start from the same line
 * query: BllComandosSql.Selecttodoscampos plus the invoice id, limited to rows whose
 * poscom.DOCUMENTO_ORIGEM is empty. AnulacaoParcial copies the original tb_pos header, runs the
 * partial-void command, voids items by module and ends by registering the payment.
 * TentarExtrairMes and TentarExtrairAno pull a month and a year out of line codes for the
 * per-client variant.
 */
using dal;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace BLL.Comercial
{ public partial class POSBLL
  {
    /// <summary>
    /// Returns true without touching the database when Pagamento is empty, and false when the
    /// command reports failure or anything in the block throws. Any other path returns true.
    /// </summary>
    public bool GerarRG_Compra(FaturaDTO EntFactura)//Fatura
    {

      try
      {
        // Only an empty Pagamento skips the write. A null Pagamento is not equal to "", so it
        // still goes ahead.
        if (EntFactura.Pagamento != "")
        {
          List<MySql.Data.MySqlClient.MySqlParameter> parametersnovo = new List<MySql.Data.MySqlClient.MySqlParameter>();
          // The array is sized to 28 so that indexes 0 to 27 are all filled before execution. It
          // replaces whatever array an earlier call left on acessoDados.
          acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[28];
          acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("prm_Codigo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
          acessoDados.Parameters[0].Value = EntFactura.Codigo;

          acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("prm_Tipo", MySql.Data.MySqlClient.MySqlDbType.LongText);
          acessoDados.Parameters[1].Value = EntFactura.Tipo;

          acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("prm_ClienteID", MySql.Data.MySqlClient.MySqlDbType.Int32);
          acessoDados.Parameters[2].Value = EntFactura.ClienteID;

          acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("prm_Localentrega", MySql.Data.MySqlClient.MySqlDbType.LongText);
          acessoDados.Parameters[3].Value = EntFactura.Lugar_entrega;

          acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("prm_Data", MySql.Data.MySqlClient.MySqlDbType.Datetime);
          // The stored date comes from the database clock through dalSuporte.data_BD, while the
          // hash below is built from EntFactura.Data and EntFactura.Hora.
          acessoDados.Parameters[4].Value = dalSuporte.data_BD();

          acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("prm_Dataentrega", MySql.Data.MySqlClient.MySqlDbType.Datetime);
          acessoDados.Parameters[5].Value = EntFactura.Data_entrega;

          acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("prm_Valor", MySql.Data.MySqlClient.MySqlDbType.Decimal);
          acessoDados.Parameters[6].Value = EntFactura.Valor;

          acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("prm_Debito", MySql.Data.MySqlClient.MySqlDbType.Decimal);
          acessoDados.Parameters[7].Value = EntFactura.Debito;

          acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("prm_Credito", MySql.Data.MySqlClient.MySqlDbType.Decimal);
          acessoDados.Parameters[8].Value = EntFactura.Credito;

          acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("prm_Iva", MySql.Data.MySqlClient.MySqlDbType.Decimal);
          acessoDados.Parameters[9].Value = EntFactura.Iva;

          acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("prm_Desconto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
          acessoDados.Parameters[10].Value = EntFactura.Desconto;


          acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("prm_Pagamento", MySql.Data.MySqlClient.MySqlDbType.LongText);
          acessoDados.Parameters[11].Value = EntFactura.Pagamento;

          acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("prm_Hash", MySql.Data.MySqlClient.MySqlDbType.LongText);
          // The hash input takes Codigo, Debito and Tipo, then Data and Hora joined by a
          // semicolon, then Data a second time.
          acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + ";" + EntFactura.Hora, EntFactura.Data);

          acessoDados.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("prm_Assinatura", MySql.Data.MySqlClient.MySqlDbType.LongText);
          acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;

          acessoDados.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("prm_Chaveammissao", MySql.Data.MySqlClient.MySqlDbType.LongText);
          // Chaveammissao gets the same Codigo value as prm_Codigo.
          acessoDados.Parameters[14].Value = EntFactura.Codigo;

          acessoDados.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("prm_Hora", MySql.Data.MySqlClient.MySqlDbType.Datetime);
          // Convert.ToDateTime throws if Hora cannot be parsed. The catch below turns that into a
          // false result.
          acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

          acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("prm_Pago", MySql.Data.MySqlClient.MySqlDbType.Decimal);
          acessoDados.Parameters[16].Value = EntFactura.Pago;

          acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("prm_Troco", MySql.Data.MySqlClient.MySqlDbType.Decimal);
          acessoDados.Parameters[17].Value = EntFactura.Troco;

          acessoDados.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("prmIDPONTO_VENDA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
          acessoDados.Parameters[18].Value = USDT.Id_PontoVenda;


          acessoDados.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("prm_Endereco", MySql.Data.MySqlClient.MySqlDbType.VarChar);
          acessoDados.Parameters[19].Value = EntFactura.Endereco;

          acessoDados.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("prm_Municipio", MySql.Data.MySqlClient.MySqlDbType.VarChar);
          acessoDados.Parameters[20].Value = EntFactura.Municipio;

          acessoDados.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter("prm_Pais", MySql.Data.MySqlClient.MySqlDbType.VarChar);
          acessoDados.Parameters[21].Value = EntFactura.Pais;

          acessoDados.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter("prm_Cliente", MySql.Data.MySqlClient.MySqlDbType.VarChar);
          acessoDados.Parameters[22].Value = EntFactura.Cliente;

          acessoDados.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter("prm_ID_USUARIO", MySql.Data.MySqlClient.MySqlDbType.Int32);
          acessoDados.Parameters[23].Value = EntFactura.Id_Utilizador;

          acessoDados.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter("prmIDCaixa", MySql.Data.MySqlClient.MySqlDbType.Int32);
          // The cash-register id comes from its own query on tb_caixa, keyed on the invoice's user
          // id, and runs before the command executes.
          acessoDados.Parameters[24].Value = acessoDados.LeituraInt("Select id_caixa from tb_caixa where id_Usuario=" + EntFactura.Id_Utilizador.ToString(), "id_caixa");

          acessoDados.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter("prmMoedainternacional", MySql.Data.MySqlClient.MySqlDbType.VarChar);
          acessoDados.Parameters[25].Value = "prm_Credito";

          acessoDados.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter("prmIDMODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
          acessoDados.Parameters[26].Value = DTO_configura.IDMUDULO;

          acessoDados.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter("prmArea", MySql.Data.MySqlClient.MySqlDbType.VarChar);
          acessoDados.Parameters[27].Value = EntFactura.AREA;

          // Only an explicit false from the command returns false here. Success falls through to
          // the final return true.
          if (!acessoDados.executarComandoParamentro(MysqlComando.GerarRG_Compra, acessoDados.Parameters))
          {
            return false;
          }

        }


      }
      catch
      {
        // Every exception is reduced to false, so callers get no detail about the cause.
        return false;
      }
      return true;
    }
    /// <summary>
    /// Returns true as soon as one matching line has a nonzero Total. For example, Totals of 0, 0
    /// and 5 return true on the third row. An empty result, or all Totals zero, returns false.
    /// </summary>
    public bool ExisteAnulacao(string IDFACTURA)
    {
      // IDFACTURA is appended straight after the shared select prefix. The extra filter keeps only
      // rows with an empty DOCUMENTO_ORIGEM, the same rows that AnularItensTotal and
      // AnularItensTotalSeforEscola process.
      DataTable Tabela = acessoDados.retDadosTabela(BllComandosSql.Selecttodoscampos + IDFACTURA + " and poscom.DOCUMENTO_ORIGEM='' ");
      if (Tabela.Rows.Count > 0)
      { for (int i = 0; i < Tabela.Rows.Count; i++)
        {
          if (Convert.ToDecimal(Tabela.Rows[i]["Total"].ToString()) != 0)
          {
            return true;
          }
        }
      }

      return false;

    }
    /// <summary>
    /// Appends the current module id, DTO_configura.IDMUDULO, to the Pos_Pagar query.
    /// </summary>
    public DataTable BaixaPOS()
    {
      return acessoDados.retDadosTabela(MysqlComando.Pos_Pagar + DTO_configura.IDMUDULO.ToString());
    }
    public DataTable BaixaPOSProduto(int ID_PRODUTO)
    {
      return acessoDados.retDadosTabela(MysqlComando.Pos_Produto_Pagar + ID_PRODUTO.ToString());
    }
    /// <summary>
    /// Runs the same query as BaixaPOS but returns one column, named by campo, as a string.
    /// </summary>
    public string BaixaPOSDocumento(string campo)
    {
      return acessoDados.Leitura(MysqlComando.Pos_Pagar + DTO_configura.IDMUDULO.ToString(), campo);
    }
    /// <summary>
    /// Looks up NOME_COMPLETO for the user whose id is appended to Pos_Utilizadores.
    /// </summary>
    public string Utilizador(string ID)
    {
      return acessoDados.Leitura(MysqlComando.Pos_Utilizadores + ID, "NOME_COMPLETO");
    }
    /// <summary>
    /// ID_STOCK is appended as text to the Pos_Inventario query.
    /// </summary>
    public DataTable InventarioPOS(string ID_STOCK)
    {
      return acessoDados.retDadosTabela(MysqlComando.Pos_Inventario + ID_STOCK);
    }



    /// <summary>
    /// Walks each matching line and inserts a void row through InsertAnulacao when the line has a
    /// positive gap between DEBITO and Total. Returns true if any line exists, whether or not a row
    /// was inserted, and false when there are none. Exceptions are thrown again to the caller.
    /// </summary>
    public bool AnularItensTotal(FaturaDTO EntFactura, string IDFACTURA)
    {

      try
      {
        DataTable TabelaN = acessoDados.retDadosTabela(BllComandosSql.Selecttodoscampos + IDFACTURA + " and poscom.DOCUMENTO_ORIGEM='' ");
        if (TabelaN.Rows.Count > 0)
        {
          for (int i = 0; i < TabelaN.Rows.Count; i++)
          {
            // A new 14-slot array is made on each pass because the previous one was already handed
            // to the insert command.
            acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[14];

            acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("prm_CODIGO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = TabelaN.Rows[i]["CODIGO"].ToString();

            acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("prm_DEBITO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            decimal Real;
            Real = 0;
            // Real is the absolute difference between DEBITO and Total. DEBITO 100 with Total 30
            // gives 70, and DEBITO 30 with Total 100 also gives 70.
            if (Convert.ToDecimal(TabelaN.Rows[i]["DEBITO"].ToString()) >= Convert.ToDecimal(TabelaN.Rows[i]["Total"].ToString()))
              Real = Convert.ToDecimal(TabelaN.Rows[i]["DEBITO"].ToString()) - Convert.ToDecimal(TabelaN.Rows[i]["Total"].ToString());
            else
              Real = Convert.ToDecimal(TabelaN.Rows[i]["Total"].ToString()) - Convert.ToDecimal(TabelaN.Rows[i]["DEBITO"].ToString());
            acessoDados.Parameters[1].Value = Real;

            acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("prm_REFERENCIA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            acessoDados.Parameters[2].Value = TabelaN.Rows[i]["REFERENCIA"].ToString();

            acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("prm_DOCUMENTO_ORIGEM", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            acessoDados.Parameters[3].Value = EntFactura.Codigo;
            acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("prm_QUANTIDADE", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // The void row always carries quantity 0. Amounts come from the line's own columns.
            acessoDados.Parameters[4].Value = 0;

            acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("prm_ID_USUARIO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // The user comes from the static ClienteFacturaDTO.IDUSUARIOFACTURA, not from
            // EntFactura, so that value must be set before the call.
            acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

            acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("prm_Data", MySql.Data.MySqlClient.MySqlDbType.Datetime);
            acessoDados.Parameters[6].Value = dalSuporte.data_BD();

            acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("prm_Valor", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            acessoDados.Parameters[7].Value = Convert.ToDecimal(TabelaN.Rows[i]["VALOR"].ToString());

            acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("prm_IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            acessoDados.Parameters[8].Value = Convert.ToDecimal(TabelaN.Rows[i]["IVA"].ToString());

            acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("prm_CREDITO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            acessoDados.Parameters[9].Value = Convert.ToDecimal(TabelaN.Rows[i]["CREDITO"].ToString());

            acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("prm_Desconto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            acessoDados.Parameters[10].Value = Convert.ToDecimal(TabelaN.Rows[i]["DESCONTO"].ToString());

            acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("prm_Total", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            // prm_Total receives the line's DEBITO column, not the difference held in Real.
            acessoDados.Parameters[11].Value = Convert.ToDecimal(TabelaN.Rows[i]["DEBITO"].ToString());
            acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("prm_TOTALIVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            // The tax total is obtained per line from IVAANULAR, using the line's REFERENCIA and
            // the invoice id.
            acessoDados.Parameters[12].Value = IVAANULAR(TabelaN.Rows[i]["REFERENCIA"].ToString(),IDFACTURA);
            acessoDados.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("prm_TOTALDESCONTO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            acessoDados.Parameters[13].Value = TabelaN.Rows[i]["TOTALDESCONTO"].ToString();


            // A line whose DEBITO equals its Total gives Real 0 and produces no void row. The loop
            // then moves on to the next line.
            if (Real > 0)
            {
              acessoDados.executarComandoParamentro(MysqlComando.InsertAnulacao, acessoDados.Parameters);
            }
          }

          // Reached after every line is handled, whatever number of inserts actually ran.
          return true;
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
      // Reached only when the query returned no lines.
      return false;
    }
    /// <summary>
    /// Finds the first dd-MM-yyyy token and returns its month. A token whose month field is 07
    /// gives 7. Null, blank or non-matching text returns false and leaves mes at 0.
    /// </summary>
    public bool TentarExtrairMes(string texto, out int mes)
    {
      mes = 0;
      if (string.IsNullOrWhiteSpace(texto))
        return false;
      // The \b anchors mean the token must not be joined to letters or digits on either side. A
      // hyphen or a space counts as a boundary.
      string padraoMes = @"\b(\d{2}-\d{2}-\d{4})\b"; // dd-MM-yyyy
      Match match = Regex.Match(texto, padraoMes);
      if (!match.Success) return false;
      string dataStr = match.Groups[1].Value;
      try
      {
        // ParseExact checks that the day exists in that month. A token such as 31-02 or month 13
        // matches the pattern but throws here, so the method returns false with mes still 0.
        mes = DateTime.ParseExact(dataStr, "dd-MM-yyyy", CultureInfo.InvariantCulture).Month;
        return true;
      }
      catch
      {
        return false;
      }
    }
    /// <summary>
    /// Returns the first standalone four-digit number that starts with 19 or 20. Null, blank or
    /// non-matching text returns false and leaves ano at 0.
    /// </summary>
    public bool TentarExtrairAno(string texto, out int ano)
    {
      ano = 0;
      if (string.IsNullOrWhiteSpace(texto))
        return false;
      string padraoAno = @"\b(19|20)\d{2}\b";
      Match match = Regex.Match(texto, padraoAno);
      if (!match.Success) return false;
      // The match is always four digits, so TryParse succeeds whenever a match exists.
      return int.TryParse(match.Value, out ano);
    }
    /// <summary>
    /// For each matching line, this reads the year and month embedded in the line's CODIGO and
    /// updates the client's launch record for that month and year. Lines with no month in the code
    /// fall back to REFERENCIA as the month. Returns true if any line exists and false otherwise,
    /// and throws exceptions again.
    /// </summary>
    public bool AnularItensTotalSeforEscola(FaturaDTO EntFactura, string IDFACTURA, int idCliente)
    {

      try
      {
        DataTable Tabela = acessoDados.retDadosTabela(BllComandosSql.Selecttodoscampos + IDFACTURA + " and poscom.DOCUMENTO_ORIGEM='' ");
        // The launch id is looked up once per client, before the loop, and shared by every line.
        // The lookup runs even when the invoice has no lines.
        int idLancamento = VerificaSeExisteLancamentoDeMesEAno0(idCliente);
        if (Tabela.Rows.Count > 0)
        {
          for (int i = 0; i < Tabela.Rows.Count; i++)
          {
            DateTime dataRegisto = Convert.ToDateTime(Tabela.Rows[i]["Data"]);
            string Referencia = Tabela.Rows[i]["CODIGO"].ToString();
            int ano;
            int mes;
            string anoref = "";
            string mesref = "";

            // anoref and mesref are SQL fragments with a leading space. Each stays empty when its
            // value is not found in the code.
            if (TentarExtrairAno(Referencia, out ano))
              anoref = " ANO=" + ano.ToString();

            if (TentarExtrairMes(Referencia, out mes))
              mesref = " MES_ANTIGO=" + mes.ToString();

            // The branch depends only on whether a month was found. The year passed to
            // VerificaSeExisteLancamentoDeMesEAno1 is the line's registration year, while the ANO
            // fragment uses the year read from the code, and the two can differ.
            if (!string.IsNullOrEmpty(mesref))
            {
              VerificaSeExisteLancamentoDeMesEAno1(idLancamento, mes, dataRegisto.Year);
              // The command text is the prefix, then the launch id, a comma, the month fragment, a
              // comma and the year fragment. Launch 12 with month 3 gives "12, MES_ANTIGO=3, ANO="
              // followed by the code's year.
              acessoDados.executarComando(MysqlComando.Update_LanccamentoMesAno + idLancamento.ToString() + "," + mesref + "," + anoref);
            }
            else
            {
              // Here REFERENCIA must convert to an Int32, and it is used as the month number.
              VerificaSeExisteLancamentoDeMesEAno1(idLancamento, Convert.ToInt32(Tabela.Rows[i]["REFERENCIA"]), dataRegisto.Year);
            }
          }
          return true;
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
      return false;
    }

    /// <summary>
    /// Despite the name, this only checks whether tb_pos_anulados already holds any row whose
    /// DOCUMENTO_ORIGEM equals IDFACTURA. It changes nothing.
    /// </summary>
    public bool AnularItensTotalCompra(FaturaDTO EntFactura, string IDFACTURA)
    {

      try
      {
        // Single quotes are doubled so that a quote inside the code stays inside the SQL literal.
        // A null IDFACTURA concatenates as an empty string, so the query compares against ''.
        string codigoFacturaSql = IDFACTURA == null ? null : IDFACTURA.Replace("'", "''");
        return acessoDados.LeituraBool("SELECT count(CODIGO)>0 as Contagem from tb_pos_anulados where DOCUMENTO_ORIGEM='" + codigoFacturaSql + "'");
      }
      catch (Exception ex)
      {
        throw ex;
      }

    }
    /// <summary>
    /// Writes a partial-void document whose credit equals Total and whose other fields are copied
    /// from the original tb_pos row. On success it voids the given products and returns the result
    /// of RegistarPagamento. Any exception returns false.
    /// </summary>
    public bool AnulacaoParcial(FaturaDTO EntFactura, string IDFACTURA, decimal Total, List<DTO_Produto> produtos)
    {

      try
      {
        List<MySql.Data.MySqlClient.MySqlParameter> parametersnovo = new List<MySql.Data.MySqlClient.MySqlParameter>();
        string codigoFacturaSql = IDFACTURA == null ? null : IDFACTURA.Replace("'", "''");



        // Data and Hora are overwritten on the caller's object with database time before the hash
        // below reads them, so the caller also sees the new values afterwards.
        EntFactura.Data = dalSuporte.data_BD();
        EntFactura.Hora = dalSuporte.hora_BD();

        acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[31];
        acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("prm_Codigo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
        acessoDados.Parameters[0].Value = EntFactura.Codigo;

        acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("prm_Tipo", MySql.Data.MySqlClient.MySqlDbType.LongText);
        acessoDados.Parameters[1].Value = EntFactura.Tipo;

        acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("prm_ClienteID", MySql.Data.MySqlClient.MySqlDbType.Int32);
        // Each copied field runs its own SELECT * for the same tb_pos row. Changing the source
        // table or key means changing every one of these lookups.
        acessoDados.Parameters[2].Value = acessoDados.Leitura("SELECT * from tb_pos where CODIGO='" + codigoFacturaSql + "'", "ClienteID");

        acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("prm_Localentrega", MySql.Data.MySqlClient.MySqlDbType.LongText);
        acessoDados.Parameters[3].Value = acessoDados.Leitura("SELECT * from tb_pos where CODIGO='" + codigoFacturaSql + "'", "Localentrega");

        acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("prm_Data", MySql.Data.MySqlClient.MySqlDbType.Datetime);
        acessoDados.Parameters[4].Value = EntFactura.Data;

        acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("prm_Dataentrega", MySql.Data.MySqlClient.MySqlDbType.Datetime);
        // The delivery date is read, parsed and passed back as a yyyy-MM-dd string.
        acessoDados.Parameters[5].Value = Convert.ToDateTime(acessoDados.Leitura("SELECT * from tb_pos where CODIGO='" + codigoFacturaSql + "'", "Dataentrega")).ToString("yyyy-MM-dd");

        acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("prm_Valor", MySql.Data.MySqlClient.MySqlDbType.Decimal);
        acessoDados.Parameters[6].Value = acessoDados.Leituradecimal("SELECT * from tb_pos where CODIGO='" + codigoFacturaSql + "'", "Valor");

        acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("prm_Debito", MySql.Data.MySqlClient.MySqlDbType.Decimal);
        acessoDados.Parameters[7].Value = acessoDados.Leituradecimal("SELECT * from tb_pos where CODIGO='" + codigoFacturaSql + "'", "Credito");

        acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("prm_Credito", MySql.Data.MySqlClient.MySqlDbType.Decimal);
        // Credito carries Total, the amount being voided, instead of a value copied from the
        // original row.
        acessoDados.Parameters[8].Value = Total;

        acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("prm_Iva", MySql.Data.MySqlClient.MySqlDbType.Decimal);
        acessoDados.Parameters[9].Value = acessoDados.Leituradecimal("SELECT * from tb_pos where CODIGO='" + codigoFacturaSql + "'", "Iva");

        acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("prm_Desconto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
        acessoDados.Parameters[10].Value = acessoDados.Leituradecimal("SELECT * from tb_pos where CODIGO='" + codigoFacturaSql + "'", "Desconto");


        acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("prm_Pagamento", MySql.Data.MySqlClient.MySqlDbType.LongText);
        acessoDados.Parameters[11].Value = acessoDados.Leitura("SELECT * from tb_pos where CODIGO='" + codigoFacturaSql + "'", "Pagamento");

        acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("prm_Hash", MySql.Data.MySqlClient.MySqlDbType.LongText);
        acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + ";" + EntFactura.Hora, EntFactura.Data);

        acessoDados.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("prm_Assinatura", MySql.Data.MySqlClient.MySqlDbType.LongText);
        acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;

        acessoDados.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("prm_Chaveammissao", MySql.Data.MySqlClient.MySqlDbType.LongText);
        // prm_Codigo holds EntFactura.Codigo, while Chaveammissao holds IDFACTURA, the code of the
        // invoice being voided.
        acessoDados.Parameters[14].Value = IDFACTURA;

        acessoDados.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("prm_Hora", MySql.Data.MySqlClient.MySqlDbType.Datetime);
        acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

        acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("prm_Pago", MySql.Data.MySqlClient.MySqlDbType.Decimal);
        acessoDados.Parameters[16].Value = acessoDados.Leituradecimal("SELECT * from tb_pos where CODIGO='" + codigoFacturaSql + "'", "Pago");

        acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("prm_Troco", MySql.Data.MySqlClient.MySqlDbType.Decimal);
        acessoDados.Parameters[17].Value = acessoDados.Leituradecimal("SELECT * from tb_pos where CODIGO='" + codigoFacturaSql + "'", "Troco");

        acessoDados.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("prmIDPONTO_VENDA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
        acessoDados.Parameters[18].Value = USDT.Id_PontoVenda;

        acessoDados.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("prm_Endereco", MySql.Data.MySqlClient.MySqlDbType.VarChar);
        acessoDados.Parameters[19].Value = acessoDados.Leitura("SELECT * from tb_pos where CODIGO='" + codigoFacturaSql + "'", "Endereco");

        acessoDados.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("prm_Municipio", MySql.Data.MySqlClient.MySqlDbType.VarChar);
        acessoDados.Parameters[20].Value = acessoDados.Leitura("SELECT * from tb_pos where CODIGO='" + codigoFacturaSql + "'", "Municipio");

        acessoDados.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter("prm_Pais", MySql.Data.MySqlClient.MySqlDbType.VarChar);
        acessoDados.Parameters[21].Value = acessoDados.Leitura("SELECT * from tb_pos where CODIGO='" + codigoFacturaSql + "'", "Pais");

        acessoDados.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter("prm_Cliente", MySql.Data.MySqlClient.MySqlDbType.VarChar);
        acessoDados.Parameters[22].Value = acessoDados.Leitura("SELECT * from tb_pos where CODIGO='" + codigoFacturaSql + "'", "Cliente");

        acessoDados.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter("prm_ID_USUARIO", MySql.Data.MySqlClient.MySqlDbType.Int32);
        // The user comes from the static ClienteFacturaDTO, which must be set before the call, as
        // it must be for AnularItensTotal.
        acessoDados.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;



        acessoDados.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter("prm_Moeda", MySql.Data.MySqlClient.MySqlDbType.VarChar);
        // Moeda is sent empty, and the international currency is taken from USDT.
        acessoDados.Parameters[24].Value = "";

        acessoDados.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter("prmMoedainternacional", MySql.Data.MySqlClient.MySqlDbType.VarChar);
        acessoDados.Parameters[25].Value = USDT.Moedainternacional;

        acessoDados.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter("_Observacao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
        acessoDados.Parameters[26].Value = EntFactura.Observacao;


        acessoDados.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter("prmIDCaixa", MySql.Data.MySqlClient.MySqlDbType.Int32);
        // The cash register is looked up by ClienteFacturaDTO.IDUSUARIOFACTURA, not by a user id
        // on EntFactura.
        acessoDados.Parameters[27].Value = acessoDados.LeituraInt("Select id_caixa from tb_caixa where id_Usuario=" + ClienteFacturaDTO.IDUSUARIOFACTURA, "id_caixa");

        acessoDados.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter("prmIDMODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
        acessoDados.Parameters[28].Value = DTO_configura.IDMUDULO;

        acessoDados.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter("prm_OperacaoGTISISA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
        acessoDados.Parameters[29].Value = ClienteFacturaDTO.CONTRIBUINTE;

        acessoDados.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter("prm_NotadeCredito", MySql.Data.MySqlClient.MySqlDbType.VarChar);
        acessoDados.Parameters[30].Value = ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO;

        // Items are voided only after the header command succeeds. Module 2 goes to
        // AnularItensParcialHoteleiro and every other module goes to AnularItensParcial. Payment
        // registration runs last, and its result becomes the method's return value.
        if (acessoDados.executarComandoParamentro(MysqlComando.ANULACAO_PARCIAL_COM_REGISTO, acessoDados.Parameters))
        {
          //INICIO ANULAR ITENS

          if (DTO_configura.IDMUDULO == 2)
            AnularItensParcialHoteleiro(EntFactura, IDFACTURA, produtos);
          else
            AnularItensParcial(EntFactura, IDFACTURA, produtos);

          //FIM

          return RegistarPagamento(EntFactura, Total);
        }

      }
      catch { return false; }
      return true;
    }
  }

}
