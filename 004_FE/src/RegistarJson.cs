/*
 * Data access for electronic invoicing over MySQL, built on the shared BD helper plus a second
 * helper, BDFE, that stores submission logs and company registrations. Documents flow through it
 * in order. ContigenciaConte checks each pending document's NIF and marks NIFAGT as Valido or
 * Invalido. CarregarDocumentosParaEnvioAsync and CarregarDocumentoEDetalhesAsync then load the
 * valid ones with their items into FE.Models objects. RegistarRequesID saves the returned request
 * id, and the RegistarEstadoAGT family records the answer. Other methods copy invoice JSON back
 * into tb_documentos and tb_itens_documentos, and keep the single FE configuration in
 * tb_tipoComercial. Every parameterised write assigns BD.Parameters first and passes it to the
 * executing call, so two such calls must not overlap on one instance.
 */
using DAL.Configuracao;
using FE;
using FE.Models;
using MODEL;
using MODEL.FE;
using MODEL.Fiscal;
using MODEL.Modulo;
using MySql.Data.MySqlClient;
using Mysqlx.Crud;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Reflection.Emit;
using System.Threading.Tasks;
using System.Windows.Forms;

/// <summary>
/// Exceptions are almost always caught inside each method. The caller only sees false, 0 or an
/// empty string, and the JSON import methods also show a message box.
/// </summary>
public class RegistarJson
{
    /// <summary>
    /// Shared by most methods. Its Parameters property is reassigned before every parameterised
    /// command, so it carries state between the assignment and the execute call.
    /// </summary>
    DAL_create_BD_ParaleloFE BD = new DAL_create_BD_ParaleloFE();
    /// <summary>
    /// Second data-access object. It is used for the server date-time and for the inserts into
    /// registos_de_faturas and configuracao_fatura_eletronica, which are not written through BD.
    /// </summary>
    DAL_licenca BDFE = new DAL_licenca();
    /// <summary>
    /// Supplies the version strings that DadosSistema combines into VersaoCompleta.
    /// </summary>
    BLL.Modulo.BLL_NomeSoftwere nomeSoftware = new BLL.Modulo.BLL_NomeSoftwere();
    /// <summary>
    /// Overwritten on every DadosSistema call, whichever field is requested, so it only holds the
    /// text of the most recent call.
    /// </summary>
    string VersaoCompleta = "";

    /// <summary>
    /// Stores the request id returned for a submission, any JSON error text and the payload sent,
    /// all on the document row matched by CODIGO. RegistarEstadoAGT later finds the same row
    /// through REQUEST, and a non-null REQUEST keeps the row out of the contingency and send
    /// queries.
    /// </summary>
    public bool RegistarRequesID(string RequestID, string Codigo,string ERROJSON,string JSON)
    {
        try
        {
            BD.Parameters = new MySqlParameter[4];
            BD.Parameters[0] = new MySqlParameter("REQUEST", MySqlDbType.VarChar) { Value = RequestID };
            BD.Parameters[1] = new MySqlParameter("CODIGO", MySqlDbType.VarChar) { Value = Codigo };
            BD.Parameters[2] = new MySqlParameter("ERROJSON", MySqlDbType.VarChar) { Value = ERROJSON };
            BD.Parameters[3] = new MySqlParameter("JSON", MySqlDbType.Text) { Value = JSON };
            // Runs through executarComandoParamentro2 rather than executarComandoParamentro, so
            // its success result comes from that helper.
            string sql = "UPDATE tb_documentos SET REQUEST=@REQUEST,ERROJSON=@ERROJSON ,JSON=@JSON WHERE CODIGO=@CODIGO";
            return BD.executarComandoParamentro2(sql, BD.Parameters);
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Returns the DATA_ column of the document with the given CODIGO as text. The code is escaped
    /// with TextoSql because it is concatenated inside quotes.
    /// </summary>
    public string dataEmissao(string codigo)
    {
        return BD.Leitura("SELECT *FROM tb_documentos WHERE CODIGO = '" + TextoSql(codigo) + "' ", "DATA_");
    }

    /// <summary>
    /// Reads PRECO_VENDA for one product id through Leituradecimal. The id is escaped and
    /// concatenated into the query.
    /// </summary>
    public decimal PrecoProduto(string ID_PRODUTO)
    {
        return BD.Leituradecimal("SELECT *FROM tb_produto WHERE ID_PRODUTO = '" + TextoSql(ID_PRODUTO) + "' ", "PRECO_VENDA");
    }

    /// <summary>
    /// Used wherever a value is concatenated between single quotes in SQL. MySqlHelper.EscapeString
    /// escapes quotes and backslashes, and null becomes an empty string, so the query then matches
    /// an empty value.
    /// </summary>
    private static string TextoSql(string valor)
    {
        return MySqlHelper.EscapeString(valor ?? string.Empty);
    }

    /// <summary>
    /// Maps null and DBNull to 0. Any other value goes to Convert.ToDecimal, which throws on text
    /// that is not numeric. Used on reader columns in the async loaders.
    /// </summary>
    private static decimal DecimalOuZero(object valor)
    {
        return valor == null || valor == DBNull.Value ? 0m : Convert.ToDecimal(valor);
    }


    /// <summary>
    /// Writes the NIF check result into NIFAGT. ContigenciaConte passes "Valido" or "Invalido", and
    /// only rows holding "Valido" are picked up by CarregarDocumentosParaEnvioAsync.
    /// </summary>
    public bool VerificarNif(string CODIGO,string NIFAGT)
    {
        try
        {
            BD.Parameters = new MySqlParameter[2];
            BD.Parameters[0] = new MySqlParameter("CODIGO", MySqlDbType.VarChar) { Value = CODIGO };
            BD.Parameters[1] = new MySqlParameter("NIFAGT", MySqlDbType.VarChar) { Value = NIFAGT };

            string sql = "UPDATE tb_documentos SET NIFAGT=@NIFAGT WHERE CODIGO=@CODIGO;";
            return BD.executarComandoParamentro(sql, BD.Parameters);
        }
        catch
        {
            return false;
        }
    }
    /// <summary>
    /// Links a series id to level 1; the ID_NIVEL value is fixed rather than taken from a
    /// parameter. Each call inserts a new row, so how repeated calls behave depends on the table's
    /// keys.
    /// </summary>
    public bool RegistarSerieUser(string IDSERIE)
    {
        try
        {
            BD.Parameters = new MySqlParameter[2];
            BD.Parameters[0] = new MySqlParameter("ID_NIVEL", MySqlDbType.VarChar) { Value = "1" };
            BD.Parameters[1] = new MySqlParameter("ID_SERIE", MySqlDbType.VarChar) { Value = IDSERIE };

            string sql = "INSERT INTO tb_serieuser (ID_NIVEL, ID_SERIE) VALUES (@ID_NIVEL, @ID_SERIE);";
            return BD.executarComandoParamentro(sql, BD.Parameters);
        }
        catch
        {
            return false;
        }
    }


    /// <summary>
    /// Logs one submission in registos_de_faturas. The partner id, company NIF and name, and the
    /// machine's disk, machine name and processor are gathered at call time through IdParceiro,
    /// DadosEmpresa and DadosSistema, so each call issues several reads and WMI queries before the
    /// insert.
    /// </summary>
    public bool InserirRegistoFatura(string N_fatura, string requestID, string estadoAGT, string payload)
    {
        try
        {
            BD.Parameters = new MySqlParameter[11];
            BD.Parameters[0] = new MySqlParameter("@id_do_parceiro", MySqlDbType.Int32) { Value = IdParceiro() };
            BD.Parameters[1] = new MySqlParameter("@NIF_do_cliente", MySqlDbType.VarChar) { Value = DadosEmpresa("NIF") };
            BD.Parameters[2] = new MySqlParameter("@Nome_da_Empresa", MySqlDbType.VarChar) { Value = DadosEmpresa("DESCRICAO") };
            BD.Parameters[3] = new MySqlParameter("@Request_ID", MySqlDbType.VarChar) { Value = requestID };
            // The state column is written with the literal text "Null", not a database NULL.
            BD.Parameters[4] = new MySqlParameter("@Estado_AGT", MySqlDbType.VarChar) { Value = "Null" };
            // The send time comes from BDFE's data_Hora_BD, so it follows that server's clock
            // rather than the local one.
            BD.Parameters[5] = new MySqlParameter("@Data_de_Envio", MySqlDbType.DateTime) { Value = BDFE.data_Hora_BD() };
            BD.Parameters[6] = new MySqlParameter("@PayLoad", MySqlDbType.Text) { Value = payload };
            BD.Parameters[7] = new MySqlParameter("@HD", MySqlDbType.VarChar) { Value = DadosSistema("HD") };
            BD.Parameters[8] = new MySqlParameter("@Placa", MySqlDbType.VarChar) { Value = DadosSistema("PLACA") };
            BD.Parameters[9] = new MySqlParameter("@Processador", MySqlDbType.VarChar) { Value = DadosSistema("PROCESSADOR") };
            BD.Parameters[10] = new MySqlParameter("@N_da_Fatura", MySqlDbType.VarChar) { Value = N_fatura };

            string sql = @"
            INSERT INTO registos_de_faturas
            (
                id_do_parceiro,
                NIF_do_cliente,
                Nome_da_Empresa,
                Request_ID,
                Estado_AGT,
                Data_de_Envio,
                PayLoad,
                HD,
                Placa,
                Processador,
                N_da_Fatura
            )
            VALUES
            (
                @id_do_parceiro,
                @NIF_do_cliente,
                @Nome_da_Empresa,
                @Request_ID,
                @Estado_AGT,
                @Data_de_Envio,
                @PayLoad,
                @HD,
                @Placa,
                @Processador,
                @N_da_Fatura
            );";

            // The parameter array is built on BD.Parameters but executed through BDFE. The row
            // lands in BDFE's database while the values come from BD's.
            return BDFE.executarComandoParamentro(sql, BD.Parameters);
        }
        catch
        {
            return false;
        }
    }


    /// <summary>
    /// Registers the installation for electronic invoicing in configuracao_fatura_eletronica
    /// through BDFE. It combines partner-entered values with the local company record from
    /// tb_empresa and this machine's version, machine name and processor id.
    /// </summary>
    public bool RegistarEmpresa(string nomeEmpresa,string nifEmpresa,string parceiro,string senhaParceiro,string telemovel, string obs,string Idparceiro)
    {
        try
        {
            BD.Parameters = new MySqlParameter[14];
            BD.Parameters[0] = new MySqlParameter("@NOME_EMPRESA", MySqlDbType.VarChar) { Value = nomeEmpresa };
            BD.Parameters[1] = new MySqlParameter("@nif_BI", MySqlDbType.VarChar) { Value = nifEmpresa };
            BD.Parameters[2] = new MySqlParameter("@PARCEIRO", MySqlDbType.VarChar) { Value = parceiro };
            // The senhaParceiro argument is stored in the codename column.
            BD.Parameters[3] = new MySqlParameter("@codename", MySqlDbType.VarChar) { Value = senhaParceiro };
            BD.Parameters[4] = new MySqlParameter("@TELEMOVEL", MySqlDbType.VarChar) { Value = telemovel };
            BD.Parameters[5] = new MySqlParameter("@Observacao", MySqlDbType.Text) { Value = obs };
            BD.Parameters[6] = new MySqlParameter("@Nome_cliente", MySqlDbType.VarChar) { Value = DadosEmpresa("DESCRICAO") };
            BD.Parameters[7] = new MySqlParameter("@NIF_Cliente", MySqlDbType.VarChar) { Value = DadosEmpresa("NIF") };
            BD.Parameters[8] = new MySqlParameter("@Telefone", MySqlDbType.VarChar) { Value = DadosEmpresa("TELEFONE") };
            BD.Parameters[9] = new MySqlParameter("@Morada", MySqlDbType.VarChar) { Value = DadosEmpresa("RUA") };
            // Idparceiro arrives as a string but is bound as Int32, so the driver converts it when
            // the command runs. Non-numeric text fails at that point and the method returns false.
            BD.Parameters[10] = new MySqlParameter("@Id_da_Parceria", MySqlDbType.Int32) { Value = Idparceiro };
            BD.Parameters[11] = new MySqlParameter("@Versao", MySqlDbType.VarChar) { Value = DadosSistema("VERSAO") };
            BD.Parameters[12] = new MySqlParameter("@Placa", MySqlDbType.VarChar) { Value = DadosSistema("PLACA") };
            BD.Parameters[13] = new MySqlParameter("@Processador", MySqlDbType.VarChar) { Value = DadosSistema("PROCESSADOR") };


            string sql = @"
            INSERT INTO configuracao_fatura_eletronica
            (
                nome_empresa,
                nif_BI,
                parceiro,
                codename,
                telemovel,
                Observacao,
                Nome_cliente,
                NIF_Cliente,
                Telefone,
                Morada,
                Id_da_Parceria,
                Versao,
                Placa,
                Processador
            )
            VALUES
            (
                @NOME_EMPRESA,
                @nif_BI,
                @PARCEIRO,
                @codename,
                @TELEMOVEL,
                @Observacao,
                @Nome_cliente,
                @NIF_Cliente,
                @Telefone,
                @Morada,
                @Id_da_Parceria,
                @Versao,
                @Placa,
                @Processador
            );";

            return BDFE.executarComandoParamentro(sql, BD.Parameters);
        }
        catch (Exception)
        {
            return false;
        }
    }


    /// <summary>
    /// Returns one piece of machine or build information by key: VERSAO, PLACA, PROCESSADOR or HD.
    /// Any other key gives an empty string. The version text is rebuilt first on every call.
    /// </summary>
    public string DadosSistema(string campo)
    {
        // When TesteFe.ExisteFE is set, the FE version and FE build suffix are used, otherwise the
        // standard ones. Either way the result starts with "Versão ".
        if (TesteFe.ExisteFE)
        {
            VersaoCompleta = "Versão " + nomeSoftware.VersaoSoftwareFE() + DAL_create_BD.VersaoFeCompilacao;
        }
        else
        {
            VersaoCompleta = "Versão " + nomeSoftware.VersaoSoftware() + DAL_create_BD.Bversiom;
        }
        switch (campo)
        {
            case "VERSAO":
                return VersaoCompleta;

            case "PLACA":
                return Environment.MachineName;

            case "PROCESSADOR":
                // WMI query through System.Management. Only the first processor returned is used,
                // and null comes back when none is listed or the property is missing.
                var pro = new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor")
                            .Get()
                            .Cast<ManagementObject>()
                            .FirstOrDefault();
                return pro?["ProcessorId"]?.ToString();

            // Same approach as the processor case: the Model of the first disk drive reported by
            // Win32_DiskDrive, or null.
            case "HD":
                var hd = new ManagementObjectSearcher("select Model from Win32_DiskDrive")
                            .Get()
                            .Cast<ManagementObject>()
                            .FirstOrDefault();
                return hd?["Model"]?.ToString();

            // Unrecognised keys, including lowercase versions of the ones above, fall here because
            // the switch is case-sensitive.
            default:
                return string.Empty;
        }
    }


    /// <summary>
    /// Takes the partner code from the tb_clentee row with the highest ID and maps it to the id in
    /// parceiros_brariro.
    /// </summary>
    public int IdParceiro()
    {
        return IdParceiroKanal(BD.Leitura("SELECT * FROM tb_clentee ORDER BY tb_clentee.ID DESC", "CODIGOPARCEIRO"));
    }
    /// <summary>
    /// Looks up the numeric id in parceiros_brariro for a partner code through LeituraInt. The code
    /// is escaped and compared as text.
    /// </summary>
    public int IdParceiroKanal(string Codigo_do_Parceiro)
    {
        return BD.LeituraInt("SELECT * FROM parceiros_brariro where Codigo_do_Parceiro ='" + TextoSql(Codigo_do_Parceiro) + "'", "id");
    }


    /// <summary>
    /// The query has no WHERE clause, so the value comes from whatever row Leitura reads out of the
    /// whole tb_empresa table. The column name is passed straight through as campo.
    /// </summary>
    public string DadosEmpresa(string campo)
    {
        return BD.Leitura("SELECT * FROM tb_empresa", campo);
    }

    /// <summary>
    /// True when any tb_documentos row has this CODIGO. The query is identical to ExisteFactura's.
    /// </summary>
    public bool ExisteDoc(string CODIGO)
    {
     return BD.LeituraBool("SELECT * FROM tb_documentos where CODIGO ='" + TextoSql(CODIGO) + "'");
    }
    /// <summary>
    /// Runs the given SQL through a new DAL_create_BD instance instead of the shared BD field. The
    /// query text is used as given.
    /// </summary>
    public DataTable BDDadosDash(string query)
    {
        DAL_create_BD BD = new DAL_create_BD();
        return BD.retDadosTabela(query);
    }
    /// <summary>
    /// Runs arbitrary SQL on the shared BD object. The caller must build and escape the query.
    /// </summary>
    public DataTable BDDados(string query)
    {
        return BD.retDadosTabela(query);
    }
    /// <summary>
    /// Reads POSTO_VENDA from tb_empresa, with the same unfiltered query as DadosEmpresa.
    /// </summary>
    public string EstabelecimentoSerie()
    {
        return BD.Leitura("SELECT *FROM tb_empresa", "POSTO_VENDA");
    }


    /// <summary>
    /// True when a tb_tipoComercial row of type FE exists. It uses a fresh DAL_create_BD rather
    /// than the shared field, and any exception yields false.
    /// </summary>
    public bool VerificarTipoFacturacao()
    {
        try
        {
            DAL_create_BD BD = new DAL_create_BD();
            return BD.LeituraBool("select *from tb_tipoComercial where TIPOCOMERCIAL ='FE'");
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Verificar se existe qualquer tipo de facturacão FE OU NORMAL...
    /// </summary>
    /// <returns></returns>
    public bool VerificarTipoFacturacaoSeExsite()
    {
        try
        {
            // Broader than VerificarTipoFacturacao: a row of type SAFT also counts.
            return BD.LeituraBool("select *from tb_tipoComercial where TIPOCOMERCIAL ='FE' OR TIPOCOMERCIAL ='SAFT'");
        }
        catch
        {
            return false;
        }
    }
    /// <summary>
    /// Returns the SERIE of the FE configuration row, read through a fresh DAL_create_BD, or an
    /// empty string on failure.
    /// </summary>
    public string TipoEnviou()
    {
        try
        {
            DAL_create_BD BD = new DAL_create_BD();
            return BD.Leitura("select *from tb_tipoComercial where TIPOCOMERCIAL ='FE'", "SERIE");
        }
        catch
        {
            return "";
        }
    }

    /// <summary>
    /// True only when the FE configuration row has SERIE equal to "C". Other series values, or no
    /// FE row at all, give false.
    /// </summary>
    public bool TipoSerie()
    {
        try
        {
            return BD.LeituraBool("select *from tb_tipoComercial where TIPOCOMERCIAL ='FE' AND SERIE='C'");
        }
        catch
        {
            return false;
        }
    }



    /// <summary>
    /// Checks for an FE series whose ESTADO is 'Activado'. This is the same OBS/ESTADO pair that
    /// GravarSeriesNoBanco writes.
    /// </summary>
    public bool TEMSerie()
    {
        try
        {
            return BD.LeituraBool("select *from tb_seriedocumentos where OBS ='FE' AND ESTADO = 'Activado' ");
        }
        catch
        {

            return false;
        }
    }
    /// <summary>
    /// Returns the ACESSO column of the FE configuration row, the value stored by
    /// InsertTipoComercial and UpdateTipoComercial, or an empty string if the read fails.
    /// </summary>
    public string FEKye()
    {
        try
        {
            return BD.Leitura("select *from tb_tipoComercial where TIPOCOMERCIAL ='FE'", "ACESSO");
        }
        catch
        {
            return "";
        }
    }

    /// <summary>
    /// Counts whole days since the FE row's DATA_ using MySQL DATEDIFF. For example, a DATA_ ten
    /// days before today gives 10, and a DATA_ of today gives 0.
    /// </summary>
    public int DiasSemAtualizarFE()
    {
        try
        {
            string sql = @"
             SELECT DATEDIFF(CURDATE(), DATA_) as  DATANET
             FROM tb_tipoComercial 
             WHERE TIPOCOMERCIAL = 'FE'
             LIMIT 1";
            var result = BD.Leitura(sql, "DATANET");

            // No FE row, a NULL date or non-numeric text all end as 0, which is the same result as
            // a row updated today.
            return int.TryParse(result, out var dias) ? dias : 0;
        }
        catch
        {
            return 0;
        }
    }

    /// <summary>
    /// Creates a tb_tipoComercial row. TIPOCOMERCIAL is bound as an enum, so only values the column
    /// accepts, such as FE or SAFT used elsewhere here, can be stored.
    /// </summary>
    public bool InsertTipoComercial(string tipo,string acesso,string Serie)
    {
        try
        {
            BD.Parameters = new MySqlParameter[4];
            BD.Parameters[0] = new MySqlParameter("TIPOCOMERCIAL", MySqlDbType.Enum) { Value = tipo };
            BD.Parameters[1] = new MySqlParameter("ACESSO", MySqlDbType.VarChar) { Value = acesso };
            BD.Parameters[2] = new MySqlParameter("SERIE", MySqlDbType.VarChar) { Value = Serie};
            // The date is passed as a "yyyy-MM-dd" string, so only the local calendar day is
            // stored. DiasSemAtualizarFE measures from this value.
            BD.Parameters[3] = new MySqlParameter("DATA_", MySqlDbType.Date) { Value = DateTime.Now.ToString("yyyy-MM-dd") };
            string sql = "INSERT INTO tb_tipoComercial (TIPOCOMERCIAL, ACESSO,SERIE,DATA_) VALUES (@TIPOCOMERCIAL, @ACESSO,@SERIE,@DATA_);";
            return BD.executarComandoParamentro(sql, BD.Parameters);
        }
        catch
        {
            return false;

        }
    }


    /// <summary>
    /// Same existence test as ExisteDoc, on an escaped CODIGO.
    /// </summary>
    public bool ExisteFactura(string CODIGO)
    {
       
        return BD.LeituraBool("Select *from tb_documentos where CODIGO='" + TextoSql(CODIGO) + "'");
    }
    /// <summary>
    /// Imports a JSON whose root holds a documents list, and only the first document is used. It
    /// overwrites the header in tb_documentos, then updates each matching item row in place. The
    /// individual update results are ignored, so true means only that no exception occurred.
    /// </summary>
    public bool UpdateFacturaFromJsonIva(string json)
    {
        try
        {
            MODEL.Root data = JsonConvert.DeserializeObject<MODEL.Root>(json);

            // An empty list gives null and shows a message box. A missing documents property
            // throws instead, and the catch shows the error.
            MODEL.Document doc = data.documents.FirstOrDefault();
            if (doc == null)
            {
                MessageBox.Show("Documento não encontrado no JSON.");
                return false;
            }

            string codigoDoc = doc.documentNo;

            // -----------------------
            // 1️⃣ Atualizar tb_documentos
            // -----------------------
            BD.Parameters = new MySqlParameter[10];
            BD.Parameters[0] = new MySqlParameter("CLIENTE", MySqlDbType.VarChar) { Value = doc.companyName };
            BD.Parameters[1] = new MySqlParameter("NIF", MySqlDbType.VarChar) { Value = doc.customerTaxID };
            // Convert.ToDateTime parses the date with the machine culture, and an unparseable date
            // throws into the catch before anything is written.
            BD.Parameters[2] = new MySqlParameter("DATA_", MySqlDbType.Date) { Value = Convert.ToDateTime(doc.documentDate) };
            BD.Parameters[3] = new MySqlParameter("VALOR", MySqlDbType.Decimal) { Value = ToDecimalSeguro(doc.documentTotals.netTotal) };
            BD.Parameters[4] = new MySqlParameter("IVA", MySqlDbType.Decimal) { Value = ToDecimalSeguro(doc.documentTotals.taxPayable) };
            BD.Parameters[5] = new MySqlParameter("DEBITO", MySqlDbType.Decimal) { Value = ToDecimalSeguro(doc.documentTotals.grossTotal) };
            BD.Parameters[6] = new MySqlParameter("JSON", MySqlDbType.LongText) { Value = json };
            BD.Parameters[7] = new MySqlParameter("CODIGO", MySqlDbType.VarChar) { Value = codigoDoc };
            BD.Parameters[8] = new MySqlParameter("STATU", MySqlDbType.VarChar) { Value = doc.documentStatus };
            BD.Parameters[9] = new MySqlParameter("DATA_ENTREGA", MySqlDbType.Date) { Value = Convert.ToDateTime(doc.documentDate) };

            string updateDoc = @"
        UPDATE tb_documentos SET
            CLIENTE = @CLIENTE,
            NIF = @NIF,
            DATA_ = @DATA_,
            VALOR = @VALOR,
            IVA = @IVA,
            DEBITO = @DEBITO,
            JSON = @JSON,
            STATU = @STATU,
            DATA_ENTREGA = @DATA_ENTREGA
        WHERE CODIGO = @CODIGO;
        ";

            // Header and item updates are separate commands. If a later line throws, the header
            // keeps its new values while the remaining items stay unchanged.
            BD.executarComandoParamentro(updateDoc, BD.Parameters);



            // -----------------------
            // 2️⃣ Atualizar itens
            // -----------------------
            foreach (var l in doc.lines)
            {
                
                decimal iva = 0;

                // Only the first tax of a line counts. A line with no taxes records IVA 0.
                if (l.taxes != null && l.taxes.Count > 0)
                {
                    iva = ToDecimalSeguro(l.taxes[0].taxContribution);
                }

                BD.Parameters = new MySqlParameter[10];
                BD.Parameters[0] = new MySqlParameter("PRODUTO", MySqlDbType.VarChar) { Value = l.productDescription };
                BD.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal) { Value = ToDecimalSeguro(l.quantity) };
                BD.Parameters[2] = new MySqlParameter("ID_DOCUMENTO", MySqlDbType.VarChar) { Value = codigoDoc };
                BD.Parameters[3] = new MySqlParameter("DATA_", MySqlDbType.Date) { Value = Convert.ToDateTime(doc.documentDate) };
                BD.Parameters[4] = new MySqlParameter("VALOR", MySqlDbType.Decimal) { Value = ToDecimalSeguro(l.unitPrice) };
                // The stored amount adds the settlement amount back onto the credit amount. For
                // example, credit 900 and settlement 100 give MONTANTE 1000.
                BD.Parameters[5] = new MySqlParameter("MONTANTE", MySqlDbType.Decimal) { Value = ToDecimalSeguro(l.creditAmount) + ToDecimalSeguro(l.settlementAmount) };
                BD.Parameters[6] = new MySqlParameter("IVA", MySqlDbType.Decimal) { Value = iva };
                // The discount is stored per unit. For example, settlement 150 over quantity 3
                // gives 50. A quantity of 0 or an unparseable quantity makes the divisor 0 and
                // raises DivideByZeroException, which ends the import through the catch.
                BD.Parameters[7] = new MySqlParameter("DESCONTO", MySqlDbType.Decimal) { Value = ToDecimalSeguro(l.settlementAmount ?? "0")/ ToDecimalSeguro(l.quantity) };
                // productCode must be an integer string. Text such as "ABC" throws
                // FormatException, and a null code becomes 0.
                BD.Parameters[8] = new MySqlParameter("ID_STOCK", MySqlDbType.Int64) { Value = Convert.ToInt64(l.productCode ?? "0") };
                BD.Parameters[9] = new MySqlParameter("LINHA", MySqlDbType.VarChar) { Value = l.lineNumber};

                // Rows are matched by document code and stock id together. A JSON line whose
                // product is not already on the document updates nothing, and two local rows with
                // the same product both receive the same values.
                string updateItem = @"
    UPDATE tb_itens_documentos SET

        PRODUTO = @PRODUTO,
        QUANTIDADE = @QUANTIDADE,
        DATA_ = @DATA_,
        VALOR = @VALOR,
        MONTANTE = @MONTANTE,
        IVA = @IVA,
        DESCONTO = @DESCONTO,
        ID_STOCK = @ID_STOCK

    WHERE ID_DOCUMENTO = @ID_DOCUMENTO
    AND ID_STOCK = @ID_STOCK;
    ";

                // The LINHA parameter is bound but the statement does not reference it.
                BD.executarComandoParamentro(updateItem, BD.Parameters);
            }


            // Reached even when no rows matched, since affected-row counts are not checked.
            return true;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao atualizar: " + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// Imports a JSON whose root holds a single document. It updates the header, deletes every item
    /// of that document, then inserts the JSON lines as new items, so the local items end up
    /// mirroring the JSON rather than being matched one by one.
    /// </summary>
    public bool UpdateFacturaFromJson(string json)
    {
        try
        {
            var data = JsonConvert.DeserializeObject<MODEL.FE.Root>(json);
            // A missing document object throws NullReferenceException here, before any write, and
            // the catch shows the message.
            string codigoDoc = data.document.documentNo;
            // ---------------------------
            // 1️⃣ Atualizar DOCUMENTO
            // ---------------------------
            BD.Parameters = new MySqlParameter[10];
            BD.Parameters[0] = new MySqlParameter("CLIENTE", MySqlDbType.VarChar) { Value = data.document.companyName };
            BD.Parameters[1] = new MySqlParameter("NIF", MySqlDbType.VarChar) { Value = data.document.customerTaxID };
            BD.Parameters[2] = new MySqlParameter("DATA_", MySqlDbType.Date) { Value = data.document.documentDate };
            BD.Parameters[3] = new MySqlParameter("VALOR", MySqlDbType.Decimal) { Value = ToDecimalSeguro(data.document.documentTotals.netTotal) };
            BD.Parameters[4] = new MySqlParameter("IVA", MySqlDbType.Decimal) { Value = Convert.ToDecimal(data.document.documentTotals.taxPayable, System.Globalization.CultureInfo.InvariantCulture) };
            BD.Parameters[5] = new MySqlParameter("DEBITO", MySqlDbType.Decimal) { Value = Convert.ToDecimal(data.document.documentTotals.grossTotal, System.Globalization.CultureInfo.InvariantCulture) };
            BD.Parameters[6] = new MySqlParameter("JSON", MySqlDbType.LongText) { Value = json };
            BD.Parameters[7] = new MySqlParameter("CODIGO", MySqlDbType.VarChar) { Value = codigoDoc };
            BD.Parameters[8] = new MySqlParameter("STATU", MySqlDbType.VarChar) { Value = codigoDoc };
            BD.Parameters[9] = new MySqlParameter("DATA_ENTREGA", MySqlDbType.Date) { Value = data.document.documentDate };

            string sqlDoc = @"
        UPDATE tb_documentos SET
            CLIENTE = @CLIENTE,
            NIF = @NIF,
            DATA_ = @DATA_,
            VALOR = @VALOR,
            IVA = @IVA,
            DEBITO = @DEBITO,
            JSON = @JSON,
            STATU =@STATU,
            DATA_ENTREGA = @DATA_ENTREGA
        WHERE CODIGO = @CODIGO;
        ";
            // As in the other import, command results are ignored. Only exceptions reach the
            // catch.
            BD.executarComandoParamentro(sqlDoc, BD.Parameters);

            // ---------------------------
            // 2️⃣ Apagar itens antigos
            // ---------------------------
            BD.Parameters = new MySqlParameter[1];
            BD.Parameters[0] = new MySqlParameter("CODIGO", MySqlDbType.VarChar) { Value = codigoDoc };
            // Removes all items keyed by the document code before the inserts below. Items with no
            // matching JSON line are therefore gone after the call.
            string deleteItens = "DELETE FROM tb_itens_documentos WHERE ID_DOCUMENTO = @CODIGO;";
            BD.executarComandoParamentro(deleteItens, BD.Parameters);

            // ---------------------------
            // 3️⃣ Inserir itens novos
            // ---------------------------
            foreach (var l in data.document.lines)
            {
                BD.Parameters = new MySqlParameter[9];
                BD.Parameters[0] = new MySqlParameter("PRODUTO", MySqlDbType.VarChar) { Value = l.productDescription };
                BD.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal) { Value = ToDecimalSeguro(l.quantity) };
                BD.Parameters[2] = new MySqlParameter("ID_DOCUMENTO", MySqlDbType.VarChar) { Value = codigoDoc };
                BD.Parameters[3] = new MySqlParameter("DATA_", MySqlDbType.Date) { Value = Convert.ToDateTime(data.document.documentDate) };
                BD.Parameters[4] = new MySqlParameter("VALOR", MySqlDbType.Decimal) { Value = ToDecimalSeguro(l.unitPrice) };
                BD.Parameters[5] = new MySqlParameter("MONTANTE", MySqlDbType.Decimal) { Value = ToDecimalSeguro(l.creditAmount) };
                // Each inserted line receives the whole document's taxPayable as its IVA, not a
                // per-line figure. For example, a two-line invoice with taxPayable 140 stores 140
                // on both lines.
                BD.Parameters[6] = new MySqlParameter("IVA", MySqlDbType.Decimal) { Value = ToDecimalSeguro(data.document.documentTotals.taxPayable) };
                BD.Parameters[7] = new MySqlParameter("DESCONTO", MySqlDbType.Decimal) { Value = ToDecimalSeguro(l.settlementAmount ?? "0") };
                // Converted with ToInt32 although the parameter type is Int64, so codes above
                // Int32.MaxValue or non-numeric codes throw.
                BD.Parameters[8] = new MySqlParameter("ID_STOCK", MySqlDbType.Int64) { Value = Convert.ToInt32(l.productCode ?? "0") };

                string sqlItem = @"
            INSERT INTO tb_itens_documentos 
            (PRODUTO, QUANTIDADE, ID_DOCUMENTO, DATA_, VALOR, MONTANTE, IVA, DESCONTO,ID_STOCK)
            VALUES 
            (@PRODUTO, @QUANTIDADE, @ID_DOCUMENTO, @DATA_, @VALOR, @MONTANTE, @IVA, @DESCONTO,@ID_STOCK);
            ";
                BD.executarComandoParamentro(sqlItem, BD.Parameters);
            }

            // Returned after the loop finishes, whether or not each insert reported success.
            return true;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao atualizar: " + ex.Message);
            return false;
        }
    }



    /// <summary>
    /// Appends the JSON lines to tb_itens_documentos without touching the header or deleting
    /// existing items. Calling it twice for the same document stores every line twice.
    /// </summary>
    public bool InsertFacturaFromJson(string json)
    {
        try
        {
            var data = JsonConvert.DeserializeObject<MODEL.FE.Root>(json);
          

                // data.document must be present. Otherwise this line throws and the catch reports
                // it.
                string codigoDoc = data.document.documentNo;
                foreach (var l in data.document.lines)
                {
                    BD.Parameters = new MySqlParameter[9];
                    BD.Parameters[0] = new MySqlParameter("PRODUTO", MySqlDbType.VarChar) { Value = l.productDescription };
                    BD.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal) { Value =ToDecimalSeguro(l.quantity) };
                    BD.Parameters[2] = new MySqlParameter("ID_DOCUMENTO", MySqlDbType.VarChar) { Value = codigoDoc };
                    BD.Parameters[3] = new MySqlParameter("DATA_", MySqlDbType.Date) { Value = Convert.ToDateTime(data.document.documentDate) };
                    BD.Parameters[4] = new MySqlParameter("VALOR", MySqlDbType.Decimal) { Value = ToDecimalSeguro(l.unitPrice) };
                    BD.Parameters[5] = new MySqlParameter("MONTANTE", MySqlDbType.Decimal) { Value = ToDecimalSeguro(l.creditAmount)};
                    BD.Parameters[6] = new MySqlParameter("IVA", MySqlDbType.Decimal) { Value = ToDecimalSeguro(data.document.documentTotals.taxPayable) };
                    BD.Parameters[7] = new MySqlParameter("DESCONTO", MySqlDbType.Decimal) { Value = ToDecimalSeguro(l.settlementAmount ?? "0") };
                string productCode = l.productCode ?? "0"; 
                // The same integer rules apply as in UpdateFacturaFromJson: null becomes 0, and
                // text or out-of-range values throw.
                BD.Parameters[8] = new MySqlParameter("ID_STOCK", MySqlDbType.Int64) { Value = Convert.ToInt32(productCode) };

                string sqlItem = @"
            INSERT INTO tb_itens_documentos 
            (PRODUTO, QUANTIDADE, ID_DOCUMENTO, DATA_, VALOR, MONTANTE, IVA, DESCONTO,ID_STOCK)
            VALUES 
            (@PRODUTO, @QUANTIDADE, @ID_DOCUMENTO, @DATA_, @VALOR, @MONTANTE, @IVA, @DESCONTO,@ID_STOCK);
            ";
                    BD.executarComandoParamentro(sqlItem, BD.Parameters);
                }
            

            return true;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao atualizar: " + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// Tries invariant culture (dot decimal) first, then the machine culture; anything unparseable
    /// or null becomes 0. The invariant attempt accepts no group separators, so "1,5" falls through
    /// to the local culture.
    /// </summary>
    public decimal ToDecimalSeguro(object valor)
    {
        // Null is handled before ToString, because ToString on null would throw.
        if (valor == null)
            return 0m;

        // Tenta com ponto decimal (InvariantCulture - formato padrão do banco)
        if (decimal.TryParse(valor.ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out decimal resultado))
            return resultado;

        // Tenta com cultura local da máquina
        if (decimal.TryParse(valor.ToString(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out resultado))
            return resultado;

        // Also reached for empty strings. An empty value is stored as 0 rather than rejected.
        return 0m;
    }
    /// <summary>
    /// Changes only the SERIE of the row with the highest ID_TIPOCOMERCIAL. The id is read in a
    /// separate query just before the update.
    /// </summary>
    public bool UpdateTipoComercialSerie(string Serie)
    {
        try
        {
            BD.Parameters = new MySqlParameter[2];
            BD.Parameters[0] = new MySqlParameter("SERIE", MySqlDbType.VarChar) { Value = Serie };
            // The MAX value is read as text and bound as VarChar. If the table is empty the id is
            // empty, and the update matches nothing.
            BD.Parameters[1] = new MySqlParameter("ID_TIPOCOMERCIAL", MySqlDbType.VarChar) { Value = BD.Leitura("SELECT MAX(ID_TIPOCOMERCIAL) AS ID FROM tb_tipoComercial", "ID") };
            string sql = @"UPDATE tb_tipoComercial
			SET 
				SERIE = @SERIE
				WHERE ID_TIPOCOMERCIAL = @ID_TIPOCOMERCIAL
			";


            return BD.executarComandoParamentro(sql, BD.Parameters);
        }
        catch
        {
            return false;

        }
    }
    /// <summary>
    /// Overwrites type, access value, series and date on the row with the highest ID_TIPOCOMERCIAL.
    /// Passing the date as today resets DiasSemAtualizarFE to 0 when that is the FE row.
    /// </summary>
    public bool UpdateTipoComercial(string tipo, string acesso, string Serie)
    {
        try
        {

            BD.Parameters = new MySqlParameter[5];
            BD.Parameters[0] = new MySqlParameter("TIPOCOMERCIAL", MySqlDbType.Enum) { Value = tipo };
            BD.Parameters[1] = new MySqlParameter("ACESSO", MySqlDbType.VarChar) { Value = acesso };
            BD.Parameters[2] = new MySqlParameter("SERIE", MySqlDbType.VarChar) { Value = Serie };
            BD.Parameters[3] = new MySqlParameter("DATA_", MySqlDbType.Date) { Value = DateTime.Now.ToString("yyyy-MM-dd") };
            BD.Parameters[4] = new MySqlParameter("ID_TIPOCOMERCIAL", MySqlDbType.VarChar) { Value = BD.Leitura("SELECT MAX(ID_TIPOCOMERCIAL) AS ID FROM tb_tipoComercial", "ID") };

            string sql = @"UPDATE tb_tipoComercial
			SET 
				TIPOCOMERCIAL = @TIPOCOMERCIAL,
				ACESSO = @ACESSO,
				SERIE = @SERIE,
				DATA_ = @DATA_
				WHERE ID_TIPOCOMERCIAL = @ID_TIPOCOMERCIAL
			";


            return BD.executarComandoParamentro(sql, BD.Parameters);
        }
        catch
        {
            return false;

        }
    }    
    /// <summary>
    /// Contingency pass. It takes up to 30 invoice-type documents that have no request and no NIF
    /// check yet, checks each customer NIF through ServicoDeNIF, and stores Valido or Invalido. The
    /// return value is the count left after re-running the same selection, any exception gives 0,
    /// and a call covers at most 30 documents.
    /// </summary>
    public int ContigenciaConte()
    {
        try
        {


            // The type list includes 'AC', and ordering by ID_DOCUMENTO processes the oldest
            // pending documents first.
            string SolicitarConticencia = @"
            SELECT 
                CODIGO, TIPO, CLIENTE, NIF, ENDERECO, PAIS, 
                DATA_, VALOR, IVA, IEC, RETENCAO, ESTADO, STATU, DESCONTO, DEBITO, CREDITO
            FROM tb_documentos 
            WHERE TIPO IN('FT','FR','NC','ND','RC','RE','RG','FA','FG','AC') AND REQUEST IS NULL AND NIFAGT IS NULL
            ORDER BY ID_DOCUMENTO 
            LIMIT 30";

            var documentos = BD.retDadosTabela(SolicitarConticencia);
            var nif = "";
            foreach (DataRow row in documentos.Rows)
            {
                // The consumer text is replaced by the fixed taxpayer number, the same
                // substitution used when loading documents for sending.
                nif = row["NIF"].ToString() == "CONSUMIDOR FINAL" ? "999999999" : row["NIF"].ToString();
                FE.SolicitarNIF.Models.ObterContribuinteResponse obterContribuinte = FE.SolicitarNIF.ServicoDeNIF.ServicoDeNIFDados("NIF", nif);


                // A number is Valido when the service returns a taxpayer, and the substituted
                // consumer number is always Valido. A service exception aborts the remaining rows
                // and returns 0.
                if (obterContribuinte.Result.Contribuinte != null || nif == "999999999")
                    VerificarNif(row["CODIGO"].ToString(), "Valido");
                else
                    VerificarNif(row["CODIGO"].ToString(), "Invalido");

            }
            // Rows marked above now have NIFAGT set and drop out. For example, 45 pending
            // documents leave 15 after one call.
            return BD.retDadosTabela(SolicitarConticencia).Rows.Count;
        }
        catch
        {
            return 0;
        }
    }

    /// <summary>
    /// Stamps today's date on the tb_tipoComercial row with ID 1 only. For DiasSemAtualizarFE this
    /// restarts the count when that row is the FE row.
    /// </summary>
    public bool AtualizarData()
    {
        try
        {
            BD.Parameters = new MySqlParameter[2];
            BD.Parameters[0] = new MySqlParameter("ID_TIPOCOMERCIAL", MySqlDbType.Int32) { Value = 1 };
            BD.Parameters[1] = new MySqlParameter("DATA_", MySqlDbType.Date) { Value = DateTime.Now.ToString("yyyy-MM-dd") };
            string sql = "UPDATE tb_tipoComercial SET DATA_=@DATA_ WHERE ID_TIPOCOMERCIAL=@ID_TIPOCOMERCIAL;";
            return BD.executarComandoParamentro(sql, BD.Parameters);
        }
        catch
        {
            return false;

        }
    }

    /// <summary>
    /// Creates or refreshes an FE series as active. ON DUPLICATE KEY UPDATE turns a repeat of an
    /// existing key into an update of OBS, dates and ESTADO instead of an error.
    /// </summary>
    public bool GravarSeriesNoBanco(string Nome)
    {
        try
        {
           
            BD.Parameters = new MySqlParameter[5];
            BD.Parameters[0] = new MySqlParameter("SERIE", MySqlDbType.VarChar) { Value = Nome };
            BD.Parameters[1] = new MySqlParameter("OBS", MySqlDbType.VarChar) { Value = "FE" };
            BD.Parameters[2] = new MySqlParameter("DATAC", MySqlDbType.Date) { Value = DateTime.Now.Date };
            // The end date is set 50 years past today, so the series stays valid well beyond any
            // normal use.
            BD.Parameters[3] = new MySqlParameter("DATAF", MySqlDbType.Date) { Value = DateTime.Now.AddYears(50).Date };
            BD.Parameters[4] = new MySqlParameter("ESTADO", MySqlDbType.VarChar) { Value = "Activado" };

            // Which column collision counts as a duplicate depends on the unique keys defined on
            // tb_seriedocumentos.
            string sql = @"
                INSERT INTO tb_seriedocumentos (SERIE, OBS, DATAC, DATAF, ESTADO)
                VALUES (@SERIE, @OBS, @DATAC, @DATAF, @ESTADO)
                ON DUPLICATE KEY UPDATE
                    OBS=@OBS,
                    DATAC=@DATAC,
                    DATAF=@DATAF,
                    ESTADO=@ESTADO;
            ";

            return BD.executarComandoParamentro(sql, BD.Parameters);
        }
        catch
        {
            return false;
        }
    }



    /// <summary>
    /// Records a status and error text for a document found by CODIGO. RegistarEstadoAGT writes the
    /// same two columns but finds the row by REQUEST.
    /// </summary>
    public bool RegistarEstadoAGToUTRO(string EstadoAGT, string codigo, string ERROESTADO)
    {
        try
        {
            BD.Parameters = new MySqlParameter[3];
            BD.Parameters[0] = new MySqlParameter("ESTADOAGT", MySqlDbType.VarChar) { Value = EstadoAGT };
            BD.Parameters[1] = new MySqlParameter("CODIGO", MySqlDbType.VarChar) { Value = codigo };
            BD.Parameters[2] = new MySqlParameter("ERROESTADO", MySqlDbType.VarChar) { Value = ERROESTADO };
            return BD.executarComandoParamentro("UPDATE tb_documentos SET ESTADOAGT=@ESTADOAGT,ERROESTADO=@ERROESTADO WHERE CODIGO=@CODIGO", BD.Parameters);
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Renames a document from codigo to CodNovo across items, receipt links, the document row and
    /// payments, with foreign key checks off. This lets the child rows point to the new code before
    /// the parent row has it.
    /// </summary>
    public bool RegistarEstadoAGTSeire(string codigo, string CodNovo)
    {
        try
        {
            // Turns off foreign key checks for the statements that follow, so the children can be
            // renamed ahead of tb_documentos.
            BD.executarComando("SET FOREIGN_KEY_CHECKS = 0;");
            BD.Parameters = new MySqlParameter[2];
            BD.Parameters[0] = new MySqlParameter("CODIGONOVO", MySqlDbType.VarChar) { Value = CodNovo };
            BD.Parameters[1] = new MySqlParameter("ID_DOCUMENTO", MySqlDbType.VarChar) { Value = codigo };
            BD.executarComandoParamentro("UPDATE tb_itens_documentos SET ID_DOCUMENTO=@CODIGONOVO WHERE ID_DOCUMENTO=@ID_DOCUMENTO", BD.Parameters);


            // If the old code appears as an invoice in tb_recibos_facturas, only the FACTURA links
            // are renamed. Otherwise the code is treated as a receipt and the RECIBO links are
            // renamed.
            if (BD.LeituraBool("select *from tb_recibos_facturas where FACTURA='" + TextoSql(codigo) + "'"))
            {
                BD.Parameters = new MySqlParameter[2];
                BD.Parameters[0] = new MySqlParameter("CODIGONOVO", MySqlDbType.VarChar) { Value = CodNovo };
                BD.Parameters[1] = new MySqlParameter("FACTURA", MySqlDbType.VarChar) { Value = codigo };
                BD.executarComandoParamentro("UPDATE tb_recibos_facturas SET FACTURA=@CODIGONOVO WHERE FACTURA=@FACTURA", BD.Parameters);
            }
            else
            {
                BD.Parameters = new MySqlParameter[2];
                BD.Parameters[0] = new MySqlParameter("CODIGONOVO", MySqlDbType.VarChar) { Value = CodNovo };
                BD.Parameters[1] = new MySqlParameter("RECIBO", MySqlDbType.VarChar) { Value = codigo };
                BD.executarComandoParamentro("UPDATE tb_recibos_facturas SET RECIBO=@CODIGONOVO WHERE RECIBO=@RECIBO", BD.Parameters);
            }

            BD.Parameters = new MySqlParameter[2];
            BD.Parameters[0] = new MySqlParameter("CODIGONOVO", MySqlDbType.VarChar) { Value = CodNovo };
            BD.Parameters[1] = new MySqlParameter("CODIGO", MySqlDbType.VarChar) { Value = codigo };
            // The document row itself is renamed after its items and links, then the payment rows
            // follow.
            BD.executarComandoParamentro("UPDATE tb_documentos SET CODIGO=@CODIGONOVO WHERE CODIGO=@CODIGO", BD.Parameters);

            BD.Parameters = new MySqlParameter[2];
            BD.Parameters[0] = new MySqlParameter("CODIGONOVO", MySqlDbType.VarChar) { Value = CodNovo };
            BD.Parameters[1] = new MySqlParameter("CODIGO_DOCUMENTO", MySqlDbType.VarChar) { Value = codigo };
            BD.executarComandoParamentro("UPDATE tb_pagamento_documento SET CODIGO_DOCUMENTO=@CODIGONOVO WHERE CODIGO_DOCUMENTO=@CODIGO_DOCUMENTO", BD.Parameters);

            // Restores checks only on the success path. The method returns true without looking at
            // the individual update results.
            BD.executarComando("SET FOREIGN_KEY_CHECKS = 1;");
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// The codigo argument is matched against REQUEST, so it must be the request id saved by
    /// RegistarRequesID. Every document sharing that request receives the status.
    /// </summary>
    public bool RegistarEstadoAGT(string EstadoAGT, string codigo,string ERROESTADO)
    {
        try
        {
            BD.Parameters = new MySqlParameter[3];
            BD.Parameters[0] = new MySqlParameter("ESTADOAGT", MySqlDbType.VarChar) { Value = EstadoAGT };
            BD.Parameters[1] = new MySqlParameter("REQUEST", MySqlDbType.VarChar) { Value = codigo };
            BD.Parameters[2] = new MySqlParameter("ERROESTADO", MySqlDbType.VarChar) { Value = ERROESTADO };
           return BD.executarComandoParamentro("UPDATE tb_documentos SET ESTADOAGT=@ESTADOAGT,ERROESTADO=@ERROESTADO WHERE REQUEST=@REQUEST",BD.Parameters);
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Marks a document, found by CODIGO, with the fixed valid text and clears any previous error
    /// text.
    /// </summary>
    public bool RegistarEstadoValidar(string codigo)
    {
        try
        {
            BD.Parameters = new MySqlParameter[3];
            BD.Parameters[0] = new MySqlParameter("ESTADOAGT", MySqlDbType.VarChar) { Value = "Factura Valida" };
            BD.Parameters[1] = new MySqlParameter("CODIGO", MySqlDbType.VarChar) { Value = codigo };
            BD.Parameters[2] = new MySqlParameter("ERROESTADO", MySqlDbType.VarChar) { Value = "" };
            return BD.executarComandoParamentro("UPDATE tb_documentos SET ESTADOAGT=@ESTADOAGT,ERROESTADO=@ERROESTADO WHERE CODIGO=@CODIGO", BD.Parameters);
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Documents that were sent (REQUEST set) but have no state get 'Fatura inválida'. The literal
    /// text 'null' counts as no state, alongside NULL and an empty string.
    /// </summary>
    public bool CorrigirEstadosVazios()
    {
        try
        {
            // Corrigir documentos com REQUEST mas ESTADOAGT vazio
            string sql = @"
                UPDATE tb_documentos 
                SET ESTADOAGT = 'Fatura inválida' 
                WHERE (REQUEST IS NOT NULL AND REQUEST <> '') 
                AND (ESTADOAGT IS NULL OR ESTADOAGT = '' OR ESTADOAGT = 'null')";

            return BD.executarComando(sql);
        }
        catch
        {
            return false;
        }
    }
    public bool VerifcarTipodeDocumento()
    {
        try
        {
            // Existence check before the bulk update. It looks for any document without TIPOAGT
            // dated on or after the latest FE configuration date.
            string VERIFICAR = @"
             SELECT * 
             FROM tb_documentos d
             WHERE (d.TIPOAGT IS NULL OR d.TIPOAGT = '')
             AND d.DATA_ >= (
                 SELECT MAX(DATA_) 
                 FROM tb_tipocomercial 
                 WHERE TIPOCOMERCIAL = 'FE'
             )
             LIMIT 1;";

            var dt = BD.retDadosTabela(VERIFICAR);

            if (dt.Rows.Count > 0)
            {
                // Sets TIPOAGT to 'N' on all such documents at once. If no FE row exists, MAX
                // gives NULL, the date comparison is never true, and nothing changes.
                string Atualizar = @"
                        UPDATE tb_documentos 
                        SET tb_documentos.TIPOAGT = 'N'
                        WHERE (tb_documentos.TIPOAGT IS NULL OR tb_documentos.TIPOAGT = '')
                        AND tb_documentos.DATA_ >= (
                            SELECT MAX(DATA_) 
                            FROM tb_tipocomercial l
                            WHERE TIPOCOMERCIAL = 'FE'
                        );";

                BD.executarComando(Atualizar);
            }
        }
        catch
        {

        }

        return false;
    }

    /// <summary>
    /// Sets only ESTADOAGT by CODIGO and leaves ERROESTADO as it was, unlike
    /// RegistarEstadoAGToUTRO.
    /// </summary>
    public bool RegistarEstadoAGTVerificar(string EstadoAGT, string codigo)
    {
        try
        {
            BD.Parameters = new MySqlParameter[2];
            BD.Parameters[0] = new MySqlParameter("ESTADOAGT", MySqlDbType.VarChar) { Value = EstadoAGT };
            BD.Parameters[1] = new MySqlParameter("CODIGO", MySqlDbType.VarChar) { Value = codigo };
            return BD.executarComandoParamentro("UPDATE tb_documentos SET ESTADOAGT=@ESTADOAGT WHERE CODIGO=@CODIGO", BD.Parameters);
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Lists entities for fiscal status checks, exposing CONTRIBUINTE as NIF.
    /// </summary>
    public DataTable ListaCliente()
    {

        // Entity ids 1 to 3 are excluded by the ID_ENTIDADE > 3 filter.
        string sql = "SELECT tb_entidades.ID_ENTIDADE, tb_entidades.NOME,tb_entidades.CONTRIBUINTE AS NIF ,tb_entidades.ESTADOFISCAL FROM tb_entidades WHERE tb_entidades.ID_ENTIDADE > 3";
        return BD.retDadosTabela(sql);
    }
    /// <summary>
    /// Saves the fiscal status and copies the NIF into DOCUMENTO. CarregarDocumentoEDetalhesAsync
    /// reads DOCUMENTO as the customer NIF.
    /// </summary>
    public bool AtualizarEstadoFiscal(int idEntidade, string estadoFiscal,string nif)
    {
        try
        {
            BD.Parameters = new MySqlParameter[3];
            BD.Parameters[0] = new MySqlParameter("estado", MySqlDbType.VarChar) { Value = estadoFiscal };
            BD.Parameters[1] = new MySqlParameter("id", MySqlDbType.Int32) { Value = idEntidade };
            BD.Parameters[2] = new MySqlParameter("DOCUMENTO", MySqlDbType.VarChar) { Value = nif };
         
            string sql = "UPDATE tb_entidades SET ESTADOFISCAL=@estado , DOCUMENTO=@DOCUMENTO WHERE ID_ENTIDADE=@id";

            return BD.executarComandoParamentro(sql, BD.Parameters);
        }
        catch
        {
            return false;

        }
    }
    /// <summary>
    /// Lists the invoices paid by one receipt, with their date and value, joined through
    /// tb_recibos_facturas.
    /// </summary>
    public DataTable ListaRecibosFactura(string RECIBO)
    {
        string query = "SELECT tb_documentos.CODIGO,tb_documentos.DATA_,tb_recibos_facturas.RECIBO,tb_documentos.VALOR FROM tb_documentos INNER JOIN tb_recibos_facturas ON tb_recibos_facturas.FACTURA = tb_documentos.CODIGO WHERE tb_recibos_facturas.RECIBO ='" + TextoSql(RECIBO) + "'";
        return BD.retDadosTabela(query);
      
    }

    /// <summary>
    /// Returns every invoice-type document, newest first, with its request, state, error columns
    /// and stored JSON, for display.
    /// </summary>
    public DataTable CarregarDocumentos()
    {
        
        string sql = @"
        SELECT 
            CODIGO, TIPO, CLIENTE, NIF,
            DATA_, REQUEST, ESTADOAGT, ERROJSON, ERROESTADO,JSON
        FROM tb_documentos
        WHERE TIPO IN('FT','FR','NC','ND','RC','RE','RG','FA','FG','AC') 
        ORDER BY DATA_ DESC";

        return BD.retDadosTabela(sql);
    }



    /// <summary>
    /// Gives the NIF of the invoice settled by a receipt. It is the fallback when a receipt's own
    /// customer has no DOCUMENTO value.
    /// </summary>
    private string NifRecibo(string Recibo)
    {
        return BD.Leitura("SELECT tb_documentos.NIF FROM tb_recibos_facturas INNER JOIN tb_documentos ON tb_documentos.CODIGO =tb_recibos_facturas.FACTURA WHERE tb_recibos_facturas.RECIBO='"+TextoSql(Recibo)+"'", "NIF");
    }

    /// <summary>
    /// Picks the single oldest document still needing a status check. These are documents with a
    /// request but no recorded error state, or documents whose state is the technical failure text
    /// or 'null'.
    /// </summary>
    public DataTable BuscarDocumentoPendente()
    {
        // 'AC' is absent from this type list, unlike the contingency and listing queries.
        string sql = @"
        SELECT  
             CODIGO,
             REQUEST,
             ESTADOAGT
         FROM tb_documentos
         WHERE TIPO IN ('FT','FR','NC','ND','RC','RE','RG','FA','FG')
           AND (
                 (ERROESTADO IS NULL AND REQUEST IS NOT NULL AND TRIM(REQUEST) <> '') 
                 OR
                 TRIM(UPPER(ESTADOAGT)) = 'FACTURA INVÁLIDA FALHA TECNICA'
                 or
                 TRIM(UPPER(ESTADOAGT)) = 'null'
               )
         ORDER BY ID_DOCUMENTO ASC
         LIMIT 1";

        return BD.retDadosTabela(sql);
    }

    /// <summary>
    /// Versão Async - usa MySqlConnection.OpenAsync e ExecuteReaderAsync para não bloquear a UI
    /// A conexão é criada localmente para cada chamada (não compartilhada) para suportar paralelismo
    /// </summary>
    public async Task<(FE.Models.Documento doc, List<FE.Models.ItemDocumento> itens)> CarregarDocumentoEDetalhesAsync(string codigo)
    {
        // Pega a connection string dos parâmetros do BD
        string connString = "datasource=" + DAL_servidor.SERVIDOR +
                            ";port=" + DAL_servidor.PORTA +
                            ";username=" + DAL_servidor.UTILIZADOR +
                            ";password=" + DAL_servidor.SENHA +
                            ";database=" + DAL_servidor.BD.Trim() + ";Pooling=true;MaximumPoolSize=50;";
        // The argument is kept as the search value, and the variable codigo is then reused to hold
        // the optional SQL fragment.
        string filtro = codigo;
        // A non-empty code adds a LIKE filter wrapped in %, so a partial code matches. An empty or
        // null code selects the oldest invoice-type document of all.
        if (!string.IsNullOrEmpty(codigo))
            codigo = "AND CODIGO  LIKE @filtro";
        else
            codigo = string.Empty;
        FE.Models.Documento documento = null;

        // ✅ CONNECTION NOVA - FECHADA IMEDIATAMENTE APÓS USO
        using (var conn = new MySql.Data.MySqlClient.MySqlConnection(connString))
        {
            await conn.OpenAsync();

            // Only the fragment is interpolated, and the code itself is bound as @filtro. LIMIT 1
            // with ascending ID_DOCUMENTO takes the earliest match when several codes contain the
            // text.
            string sqlDoc = $@"
			SELECT 
				CODIGO, TIPO, CLIENTE, NIF, ENDERECO, PAIS, 
				DATA_, VALOR, IVA, IEC, RETENCAO, ESTADO, STATU, DESCONTO, DEBITO, CREDITO,ID_CLIENTE 
			FROM tb_documentos 
			WHERE TIPO IN('FT','FR','NC','ND','RC','RE','RG','FA','FG','AC') {codigo} ORDER BY ID_DOCUMENTO ASC LIMIT 1";

            using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(sqlDoc, conn))
            {
                // The parameter is added only when the fragment was, keeping the placeholder and
                // the binding in step.
                if (!string.IsNullOrEmpty(filtro))
                    cmd.Parameters.AddWithValue("@filtro", "%" + filtro + "%");

                using (var reader = await cmd.ExecuteReaderAsync())
                {
                    // No matching row leaves documento null, and the method then returns (null,
                    // null) without querying items.
                    if (await reader.ReadAsync())
                    {
                        // The customer NIF comes from the entity's DOCUMENTO column, read through
                        // the shared BD object while this reader is still open on its own
                        // connection.
                        string NifBD = BD.Leitura("SELECT *FROM tb_entidades WHERE ID_ENTIDADE = '" + TextoSql(reader["ID_CLIENTE"].ToString()) + "' ", "DOCUMENTO");
                        // The consumer text becomes the same fixed taxpayer number used in
                        // ContigenciaConte.
                        NifBD = NifBD == "CONSUMIDOR FINAL" ? "999999999" : NifBD;
                        // An empty entity NIF falls back to the NIF of the invoice linked to this
                        // code as a receipt.
                        if (string.IsNullOrEmpty(NifBD))
                            NifBD = NifRecibo(reader["CODIGO"].ToString());
                        // A net total of VALOR minus DESCONTO: VALOR 1000 and DESCONTO 100 give
                        // 900. The grand total uses DEBITO unless it is 0, then CREDITO. A NULL
                        // date falls back to today, and ESTADO 'Cancelado' marks the document as
                        // cancelled.
                        documento = new FE.Models.Documento
                        {
                            Numero = reader["CODIGO"].ToString(),
                            StatuDoc = reader["STATU"].ToString(),
                            Tipo = reader["TIPO"]?.ToString()?.Trim() ?? "FT",
                            DataEmissao = reader["DATA_"] as DateTime? ?? DateTime.Today,
                            CodigoEac = "A1234",
                            TotalSemImposto = DecimalOuZero(reader["VALOR"])- DecimalOuZero(reader["DESCONTO"]),
                            Desconto= DecimalOuZero(reader["DESCONTO"]),
                            TotalIVA = DecimalOuZero(reader["IVA"]),
                            TotalGeral = DecimalOuZero(reader["DEBITO"]) == 0 ? DecimalOuZero(reader["CREDITO"]) : DecimalOuZero(reader["DEBITO"]),
                            RetencaoIRT = DecimalOuZero(reader["RETENCAO"]),
                            Anulado = reader["ESTADO"].ToString() == "Cancelado" ,
                            Cliente = new FE.Models.Cliente
                            {
                                Nome = reader["CLIENTE"]?.ToString() ?? "Consumidor Final",
                                NIF = NifBD,
                                Endereco = reader["ENDERECO"]?.ToString() ?? "N/A",
                                Pais = "AO"
                            }
                        };
                    }
                }
            }
        } // ✅ CONNECTION FECHADA AQUI - LIBERA SOCKET IMEDIATAMENTE

        // Returning early here also skips the second connection.
        if (documento == null)
            return (null, null);

        // When STATU holds a different code than the document's own, it is read as a related
        // document, and that document's NIF fills a still-empty NIF.
        if (string.IsNullOrEmpty(documento.Cliente.NIF) && documento.Numero != documento.StatuDoc) {
            documento.Cliente.NIF = BD.Leitura("SELECT *FROM tb_documentos WHERE CODIGO = '" + TextoSql(documento.StatuDoc) + "' ", "NIF");
        }
        // Last fallback: STATU is treated as a receipt code, and the NIF comes from an invoice it
        // settles.
        if (string.IsNullOrEmpty(documento.Cliente.NIF) && documento.Numero != documento.StatuDoc)
        {
            documento.Cliente.NIF = BD.Leitura("SELECT tb_documentos.NIF,tb_recibos_facturas.RECIBO FROM tb_documentos INNER JOIN tb_recibos_facturas ON tb_recibos_facturas.FACTURA = tb_documentos.CODIGO WHERE tb_recibos_facturas.RECIBO = '" + TextoSql(documento.StatuDoc) + "' ", "NIF");
        }
       
        // Items are read on a second connection, opened only after the first is disposed.
        var itens = new List<FE.Models.ItemDocumento>();

        // ✅ CONNECTION SEPARADA PARA ITENS
        using (var connItens = new MySql.Data.MySqlClient.MySqlConnection(connString))
        {
            await connItens.OpenAsync();

            // Only items whose ESTADO is 'Ativa' are included.
            string sqlItens = @"
        SELECT 
            PRODUTO, QUANTIDADE, VALOR, MONTANTE, IVA, UNI, OBS,
            ID_STOCK, TAXA_ITEN, DESCONTO
        FROM tb_itens_documentos 
        WHERE ID_DOCUMENTO = @codigo AND ESTADO = 'Ativa'";

            using (var cmdItens = new MySql.Data.MySqlClient.MySqlCommand(sqlItens, connItens))
            {
                cmdItens.Parameters.AddWithValue("@codigo", documento.Numero);

                using (var readerItens = await cmdItens.ExecuteReaderAsync())
                {
                    while (await readerItens.ReadAsync())
                    {
                        decimal valorUnitario = DecimalOuZero(readerItens["VALOR"]);
                        // A NULL quantity counts as 1, so the line still has a total. A NULL
                        // discount or IVA counts as 0.
                        decimal quantidade = readerItens["QUANTIDADE"] == DBNull.Value ? 1 : Convert.ToDecimal(readerItens["QUANTIDADE"]);
                        decimal taxa = DecimalOuZero(readerItens["TAXA_ITEN"]);
                        decimal desconto = readerItens["DESCONTO"] == DBNull.Value ? 0 : Convert.ToDecimal(readerItens["DESCONTO"]);
                        decimal iva = readerItens["IVA"] == DBNull.Value ? 0 : Convert.ToDecimal(readerItens["IVA"]);

                        // Per-unit discount is taken off the unit price before the line total;
                        // e.g. VALOR 500, DESCONTO 50, quantity 3 gives price 450 and net 1350.
                        decimal precoFinal = valorUnitario - desconto;

                        // A NULL stock id becomes the code "GENERIC". Each item carries the
                        // parent's STATU so it can be traced back to the document.
                        itens.Add(new FE.Models.ItemDocumento
                        {
                            CodigoProduto = readerItens["ID_STOCK"] == DBNull.Value ? "GENERIC" : readerItens["ID_STOCK"].ToString(),
                            Descricao = readerItens["PRODUTO"]?.ToString(),
                            Quantidade = quantidade,
                            Unidade = "UN",
                            PrecoUnitarioBase = valorUnitario,
                            desconto = desconto,
                            PrecoUnitario = precoFinal,
                            TotalSemImposto = quantidade * precoFinal,
                            TaxaIVA = taxa,
                            ValorIVA = iva,
                            Statu = documento.StatuDoc
                        });
                    }
                }
            }
        } // ✅ CONNECTION FECHADA AQUI

        // ✅ RETORNA AMBOS - DOCUMENTO + DETALHES
        return (documento, itens);
    }

    /// <summary>
    /// Versão Async - carrega documentos para envio em paralelo
    /// CADA DOCUMENTO USA SUA PRÓPRIA CONNECTION (não compartilhada)
    /// </summary>
    public async Task<List<(FE.Models.Documento doc, List<FE.Models.ItemDocumento> itens)>> CarregarDocumentosParaEnvioAsync(bool temInternet)
    {
        // The caller's connectivity flag short-circuits to null, not an empty list, so callers
        // must handle null.
        if (!temInternet)
            return null;

        // Pega connection string
        string connString = "datasource=" + DAL_servidor.SERVIDOR +
                            ";port=" + DAL_servidor.PORTA +
                            ";username=" + DAL_servidor.UTILIZADOR +
                            ";password=" + DAL_servidor.SENHA +
                            ";database=" + DAL_servidor.BD.Trim() + ";Pooling=true;MaximumPoolSize=50;";

        // Filled in two passes: document codes first, then the items of each document.
        var documentosComItens = new List<(FE.Models.Documento doc, List<FE.Models.ItemDocumento> itens)>();

        // Abre connection para buscar documentos base
        using (var conn = new MySql.Data.MySqlClient.MySqlConnection(connString))
        {
            await conn.OpenAsync();

            // Takes up to 30 documents not yet sent (no REQUEST) whose NIF was marked Valido by
            // ContigenciaConte. There is no ORDER BY, so the database decides which 30 come back.
            string sqlDocs = @"
        SELECT 
            CODIGO, TIPO, CLIENTE, NIF, ENDERECO, PAIS, DATA_, 
            VALOR, IVA, RETENCAO, ESTADO, STATU, DESCONTO, DEBITO, CREDITO
        FROM tb_documentos
        WHERE REQUEST IS NULL AND NIFAGT = 'Valido'
        LIMIT 30";

            using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(sqlDocs, conn))
            using (var reader = await cmd.ExecuteReaderAsync())
            {
                while (await reader.ReadAsync())
                {
                    // Only the code and STATU are filled in. Totals, customer and dates stay at
                    // their defaults, and full details come from CarregarDocumentoEDetalhesAsync.
                    documentosComItens.Add((
                        new FE.Models.Documento
                        {
                            Numero = reader["CODIGO"].ToString(),
                            StatuDoc = reader["STATU"].ToString(),
                        },
                        new List<FE.Models.ItemDocumento>()
                    ));
                }
            }
        } // ✅ CONNECTION PRINCIPAL FECHADA

        // ✅ NOVA CONNECTION PARA CADA DETALHE
        for (int i = 0; i < documentosComItens.Count; i++)
        {
            // Documents are processed one after another, each waiting for its own connection to
            // close before the next one opens.
            var doc = documentosComItens[i].doc;

            // A fresh connection per document, taken from the pool of up to 50 set in the
            // connection string.
            using (var connItens = new MySql.Data.MySqlClient.MySqlConnection(connString))
            {
                await connItens.OpenAsync();

                string sqlItens = @"
            SELECT PRODUTO, QUANTIDADE, VALOR, IVA, ID_STOCK, TAXA_ITEN, DESCONTO
            FROM tb_itens_documentos
            WHERE ID_DOCUMENTO = @codigo AND ESTADO = 'Ativa'";

                using (var cmdItens = new MySql.Data.MySqlClient.MySqlCommand(sqlItens, connItens))
                {
                    cmdItens.Parameters.AddWithValue("@codigo", doc.Numero);

                    using (var readerItens = await cmdItens.ExecuteReaderAsync())
                    {
                        while (await readerItens.ReadAsync())
                        {
                            // Each item gets only the product code, or "GENERIC" when the stock id
                            // is NULL, and the description. The other selected columns are not
                            // copied.
                            documentosComItens[i].itens.Add(new FE.Models.ItemDocumento
                            {
                                CodigoProduto = readerItens["ID_STOCK"] == DBNull.Value ? "GENERIC" : readerItens["ID_STOCK"].ToString(),
                                Descricao = readerItens["PRODUTO"]?.ToString()
                            });
                        }
                    }
                }
            } // ✅ CONNECTION DE DETALHES FECHADA
        }

        // Documents with no active items are still returned, each with an empty item list.
        return documentosComItens;
    }

}
