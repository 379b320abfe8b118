/*
 * Business operations for registering, editing and listing people and organisations (entidade rows
 * plus their role rows such as cliente, fornecedor, encarregado, candidato, pessoa_fisica and
 * tercializador), and for managing payment references. Each method builds SQL and runs it through
 * acessoDados, or through acessoDadosReferencias for most writes and some reads of the referencia
 * table. Multi-table registrations insert the entidade row first and then chain further inserts
 * that take the new ID_ENTIDADE from GetLastID(), each step running only if the previous one
 * reported success. Parameterised methods overwrite the shared acessoDados.Parameters array before
 * each command, so a call must finish before another method rebuilds it. ReadExcelFile loads the
 * first worksheet of a spreadsheet into a string DataTable for import.
 */
using DAL.Configuracao;
using MODEL.Armazem;
using MODEL.Comercial;
using MODEL.Configuracao;
using MySql.Data.MySqlClient;
using OfficeOpenXml;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;

namespace BLL.Comercial
{
    public partial class BLL_Entidade
    {
        /// <summary>
        /// Escapes a value for embedding between single quotes in concatenated SQL; null passes
        /// through unchanged. Concatenating that null gives an empty string, so a null field is
        /// stored as '' (for example "NOME='" + null + "'" becomes NOME='').
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }
        /// <summary>
        /// Registers a collective entity as a client through AddClienteColectiva, then adds a
        /// fornecedor row for the same entity. ID_MODULOE is fixed at 1 and ID_MODULOP comes from
        /// DTO_configura.IDMUDULO. Returns true only when both steps succeed; any exception is
        /// rethrown to the caller.
        /// </summary>
        public bool AddEntidadeColectiva(DTO_Entidade dto)
        {
            try
            {
           
                // The fornecedor insert runs only if AddClienteColectiva returned true, and
                // GetLastID() is read at that moment to link the new row.
                if (AddClienteColectiva(dto))
                    if (acessoDados.executarComando("insert into fornecedor (ID_ENTIDADE,ID_MODULOE,ID_MODULOP) values(" + GetLastID() + "," + 1 + "," + DTO_configura.IDMUDULO + ")"))
                        return true;

            }
            catch (Exception e)
            {
                throw e;
            }
            return false;
        }
        /// <summary>
        /// Returns the highest ID_ENTIDADE among fornecedor rows whose idestado is not 5, read from
        /// the column aliased 'ultimo'.
        /// </summary>
        public int ultimoFuncionario()
        {
            return acessoDados.LeituraInt("SELECT MAX(ID_ENTIDADE) as 'ultimo' FROM fornecedor where idestado<>5", "ultimo");
        }
        /// <summary>
        /// Import variant of candidate registration: it does not check for an existing contributor
        /// number first. It inserts entidade, then candidato, then cliente. Each insert runs only
        /// if the previous one succeeded.
        /// </summary>
        public bool AddEntidadeCandidatoImportacao(DTO_Entidade dto)
        {
            try
            {
    
                if (RegistarEntidade(dto))
                {
                    // GetLastID() is evaluated separately for the candidato and the cliente
                    // insert, so both rely on it still returning the entidade inserted by
                    // RegistarEntidade. ano_lectivo and data_registo come from dalSuporte's
                    // current year and date helpers.
                    if (acessoDados.executarComando("INSERT INTO  candidato (ID_ENTIDADE,ID_HABILITACAO,ID_PROFISSAO,DATA_NASC,estado_civil,genero,ID_NACIONALIDADE) VALUES (" + GetLastID() + "," + dto.ID_HABILITACAO + "," + dto.ID_PROFISSAO + ",'" + EscaparSql(dto.DT_NASC) + "','" + EscaparSql(dto.ESTADO_CIVILL) + "','" + EscaparSql(dto.GENERO) + "'," + dto.ID_PAIS + ")"))
                        if (acessoDados.executarComando("insert into cliente(ID_ENTIDADE,ID_MODULOE ,ID_MODULOP ,ID_ENCARREGADO ,nomepai ,nomemae,ID_CURSO,classe,ID_TURNO ,ano_lectivo ,data_registo ,ID_UTILIZADOR) value(" + GetLastID() + "," + 1 + "," + DTO_configura.IDMUDULO + "," + dto.ID_ENCARREGADO + ",'" + EscaparSql(dto.nomePai) + "','" + EscaparSql(dto.nomeMae) + "'," + dto.ID_CURSO + "," + dto.ID_CLASSE + "," + dto.ID_TURNO + ",'" + dalSuporte.data_BD_ANO() + "','" + dalSuporte.data_BD() + "'," + dto.ID_UTILIZADOR + ")"))
                            return true;

                }

            }
            catch (Exception e)
            {

                throw e;
            }
            return false;

        }
       
        /// <summary>
        /// Reads the first worksheet of an Excel file into a DataTable whose columns are all
        /// strings. Row 1 supplies the column names and rows 2 onward supply data. Any exception,
        /// including a file that can't be opened, is swallowed, and the table built up to that
        /// point is returned. That table may be empty or partly filled.
        /// </summary>
        [STAThread]
        public DataTable ReadExcelFile(string filePath)
        {

            // EPPlus needs the license context set before any ExcelPackage is created; this sets
            // it for the whole process on every call.
            // EPPlus 4.5 sets no licence: ExcelPackage.LicenseContext = LicenseContext.Commercial;

            DataTable dataTable = new DataTable();

            try
            {
                using (ExcelPackage package = new ExcelPackage(new FileInfo(filePath)))
                {
                    // A workbook with no worksheets yields an empty table without error.
                    ExcelWorksheet worksheet = package.Workbook.Worksheets.FirstOrDefault();

                    if (worksheet == null)
                    {
                       
                        return dataTable;
                    }

                    // Dimension spans the used range, so totalRows and totalCols count from cell
                    // A1 to the last used cell.
                    int totalRows = worksheet.Dimension.Rows;
                    int totalCols = worksheet.Dimension.Columns;

                    for (int i = 1; i <= totalCols; i++)
                    {
                        string columnName = worksheet.Cells[1, i].Value?.ToString();
                        // Header cells that are empty or null create no column. Data values are
                        // still placed by position (col - 1), so the sheet is expected to have a
                        // header for every used column. Example: headers A1="Nome" and B1="NIF"
                        // give columns 0 and 1, and cell B2 lands in column 1.
                        if (!string.IsNullOrEmpty(columnName))
                        {
                            dataTable.Columns.Add(columnName, typeof(string)); 
                        }
                    }

                    // Row 1 is skipped here because it was consumed as headers. An empty cell
                    // becomes a null string in the DataRow.
                    for (int row = 2; row <= totalRows; row++)
                    {
                        DataRow newRow = dataTable.NewRow();
                        for (int col = 1; col <= totalCols; col++)
                        {
                            string cellValue = worksheet.Cells[row, col].Value?.ToString();
                            newRow[col - 1] = cellValue; 
                        }
                        dataTable.Rows.Add(newRow);
                    }
                }
            }
            catch (Exception)
            {
            }

            return dataTable;
        }
        /// <summary>
        /// Returns how many entidade rows have exactly this CONTRIBUINTE. An empty string returns 0
        /// without querying. A null argument is not caught by the check and queries
        /// CONTRIBUINTE=''.
        /// </summary>
        public int ValidarCandidato(string CONTRIBUINTE)
        {
            if (CONTRIBUINTE != "")
                return acessoDados.retDadosTabela("SELECT * FROM entidade where CONTRIBUINTE='" + EscaparSql(CONTRIBUINTE) + "'").Rows.Count;
            else return 0;

        }
        /// <summary>
        /// Lists guardian entities for display, with columns renamed to Código, Nome, Documento and
        /// Categoria. Only rows with categoriapessoa_id=1 are included, the same value
        /// AddEntidadeEncarregado writes. Rows whose entity or category has idestado 5 are left
        /// out, and the newest IDs come first.
        /// </summary>
        public DataTable ListarEncarregado()
        {
            try
            {
                return acessoDados.retDadosTabela("SELECT ID_ENTIDADE as 'Código',NOME as 'Nome',CONTRIBUINTE as 'Documento',cp.descricao as 'Categoria' FROM entidade as e join categoriapessoa as cp on cp.ID_CATEGORIAPESSOA=e.tipo_entidade where cp.idestado<>5 and e.idestado<>5 and e.categoriapessoa_id=1 order by e.ID_ENTIDADE desc");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Inserts an entidade with categoriapessoa_id 1, then an encarregado row linked through
        /// GetLastID() with ID_MODULOE 1. Returns false if either insert reports failure;
        /// exceptions are rethrown.
        /// </summary>
        public bool AddEntidadeEncarregado(DTO_Entidade dto)
        {
            try
            {
                if (acessoDados.executarComando("insert into entidade(NOME,IDENTIFICACAO ,categoriapessoa_id,CONTRIBUINTE ,TIPO_ENTIDADE,ID_NACIONALIDADE) value('" + EscaparSql(dto.NOME) + "','" + EscaparSql(dto.IDENTIFICACAO) + "'," + 1 + ",'" + EscaparSql(dto.CONTRIBUINTE) + "','" + EscaparSql(dto.TIPO_ENTIDADE) + "'," + dto.ID_NACIONALIDADE + ")"))
                    if (acessoDados.executarComando("insert into encarregado (ID_ENTIDADE,ID_MODULOE)values(" + GetLastID() + "," + 1 + ")"))
                        return true;

            }
            catch (Exception e)
            {

                throw e;
            }
            return false;
        }
        /// <summary>
        /// Sets a client's discount. It updates the active cliente row if one exists, or inserts a
        /// new cliente row with only ID_ENTIDADE and desconto. Example: ID 7 with a cliente row
        /// whose idestado is not 5 is updated; ID 8 with no such row gets an insert. A row with
        /// idestado 5 is not matched by either the check or the update, so it also leads to an
        /// insert.
        /// </summary>
        public bool AddDescontoCliente(decimal desconto, int ID_Entidade)
        {


            try
            {
                System.Globalization.CultureInfo cul = new System.Globalization.CultureInfo("pt-MZ");

                // Sets the calling thread's culture to pt-MZ, and the change stays in effect for
                // that thread after the method returns.
                Thread.CurrentThread.CurrentCulture = cul;
                string valor = desconto.ToString();
                // The same two parameters serve both the update and the insert branches, since
                // both use the names @ID_ENTIDADE and @desconto.
                acessoDados.Parameters = new MySqlParameter[2];
                acessoDados.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = ID_Entidade;
                acessoDados.Parameters[1] = new MySqlParameter("desconto", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = desconto;

                if (acessoDados.LeituraBool("SELECT * FROM cliente where ID_ENTIDADE=" + ID_Entidade + " and idestado<>5"))
                {

                    if (acessoDados.executarComandoParamentro("update cliente set desconto=@desconto where ID_ENTIDADE=@ID_ENTIDADE and idestado<>5", acessoDados.Parameters))
                        return true;
                }
                else
                {
                    if (acessoDados.executarComandoParamentro("insert into cliente(ID_ENTIDADE,desconto)value(@ID_ENTIDADE,@desconto)", acessoDados.Parameters))
                        return true;
                }


            }
            catch (Exception)
            {
                throw;
            }
            return false;



        }
        /// <summary>
        /// Returns whether a referencia row with this REFERENCIA has estado exactly 'Paga'. Any
        /// exception returns false, so a failed query looks the same as an unpaid reference.
        /// </summary>
        public bool GetReferenciaEscolarPaga(string REFERENCIA)
        {
            try
            {
                return acessoDados.LeituraBool("select * from referencia where REFERENCIA='" + EscaparSql(REFERENCIA) + "' and estado ='Paga';");
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Same check as GetReferenciaEscolarPaga, but matching on Codigo_Contrato, the document
        /// code written by AddPagamentoReferencia.
        /// </summary>
        public bool GetReferenciaEscolarPagaDC(string DOCUMENTO)
        {
            try
            {
                return acessoDados.LeituraBool("select * from referencia where Codigo_Contrato='" + EscaparSql(DOCUMENTO) + "' and estado ='Paga';");
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Looks up a paid reference by REFERENCIA and returns its Codigo_Contrato. On any
        /// exception it returns an empty string.
        /// </summary>
        public string GetReferenciaEscolarPagaDoc(string REFERENCIA)
        {
            try
            {
                return acessoDados.Leitura("select * from referencia where REFERENCIA='" + EscaparSql(REFERENCIA) + "' and estado ='Paga';", "Codigo_Contrato");
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Reverse of GetReferenciaEscolarPagaDoc: finds a paid reference by Codigo_Contrato and
        /// returns its REFERENCIA, or an empty string on any exception.
        /// </summary>
        public string GetReferenciaEscolarPagaRef(string DOCUMENTO)
        {
            try
            {
                return acessoDados.Leitura("select * from referencia where Codigo_Contrato='" + EscaparSql(DOCUMENTO) + "' and estado ='Paga';", "REFERENCIA");
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// The reference states written by these methods are the literals 'Paga', 'Enviada' and
        /// 'Processado', and readers filter on 'Paga' and 'Cancelada'. The spelling must match
        /// exactly. These updates go through acessoDadosReferencias, while most reads use acessoDados.
        /// </summary>
        public bool UpdateReferenciaEscolarPaga(string DOCUMENTO)
        {
            try
            {
                // Despite the parameter name, the value is matched against the REFERENCIA column.
                // Every row with that reference is marked, and exceptions return false.
                return acessoDadosReferencias.executarComando("update referencia set estado='Paga' where REFERENCIA='" + EscaparSql(DOCUMENTO) + "'");
            }
            catch
            {
                return false;
            }
        }
        public bool UpdateReferenciaEscolarInviada(string DOCUMENTO)
        {
            try
            {
                // Marks the reference as 'Enviada', matching on the REFERENCIA column. Exceptions
                // return false.
                return acessoDadosReferencias.executarComando("update referencia set estado='Enviada' where REFERENCIA='" + EscaparSql(DOCUMENTO) + "'");
            }
            catch
            {
                return false;
            }
        }
        public bool UpdateReferenciaEscolarProcessado(string DOCUMENTO)
        {
            try
            {
                // Marks the reference as 'Processado', matching on the REFERENCIA column.
                // Exceptions return false.
                return acessoDadosReferencias.executarComando("update referencia set estado='Processado' where REFERENCIA='" + EscaparSql(DOCUMENTO) + "'");
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Deletes every referencia row whose REFERENCIA equals the argument; the argument is not
        /// matched against Codigo_Contrato. Exceptions return false.
        /// </summary>
        public bool DeleteReferenciaEscolar(string DOCUMENTO)
        {
            try
            {
                return acessoDadosReferencias.executarComando("DELETE FROM referencia WHERE REFERENCIA ='" + EscaparSql(DOCUMENTO) + "'");
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Returns all references for a document code except those marked 'Cancelada', using the
        /// references connection. It returns null on any exception, so callers must check for null
        /// before reading Rows.
        /// </summary>
        public DataTable GetReferenciaEscolarVerificarPagamento(string DOCUMENTO)
        {
            try
            {
                return acessoDadosReferencias.retDadosTabela("select * from referencia where Codigo_Contrato='" + EscaparSql(DOCUMENTO) + "' and estado <> 'Cancelada'");
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Returns every non-cancelled reference through acessoDadosReferencias, or null on any
        /// exception.
        /// </summary>
        public DataTable GetReferencia()
        {
            try
            {
                return acessoDadosReferencias.retDadosTabela("select * from referencia where estado <> 'Cancelada'");
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Returns all references for a document code whatever their estado, through acessoDados.
        /// It returns null on exception.
        /// </summary>
        public DataTable GetReferenciaEscolar(string DOCUMENTO)
        {
            try
            {
                return acessoDados.retDadosTabela("select * from referencia where Codigo_Contrato='" + EscaparSql(DOCUMENTO) + "'");
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Returns only references whose estado is exactly 'Paga', or null on exception.
        /// </summary>
        public DataTable GetReferenciaPaga()
        {
            try
            {
                return acessoDados.retDadosTabela("select * From referencia where estado ='Paga'");
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Runs the caller's SQL text unchanged, so any values inside it must already be escaped by
        /// the caller. It returns null on any exception.
        /// </summary>
        public DataTable GetReferenciaTodos(string Query)
        {
            try
            {
                return acessoDados.retDadosTabela(Query);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Inserts a new reference row. DOCUMENTO goes into Codigo_Contrato and NOME into
        /// NOME_CLIENTE. All six values are bound as VarChar parameters, including the amount and
        /// expiry. Unlike the other referencia methods, exceptions here propagate to the caller.
        /// </summary>
        public bool AddPagamentoReferencia(string MOTANTE, string REFERENCIA, string DOCUMENTO, string EXPIRA, string ESTADO, string NOME)
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[6];
                acessoDados.Parameters[0] = new MySqlParameter("MOTANTE", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = MOTANTE;
                acessoDados.Parameters[1] = new MySqlParameter("REFERENCIA", MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = REFERENCIA;
                acessoDados.Parameters[2] = new MySqlParameter("DOCUMENTO", MySqlDbType.VarChar);
                acessoDados.Parameters[2].Value = DOCUMENTO;
                acessoDados.Parameters[3] = new MySqlParameter("EXPIRA", MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = EXPIRA;
                acessoDados.Parameters[4] = new MySqlParameter("ESTADO", MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = ESTADO;
                acessoDados.Parameters[5] = new MySqlParameter("NOME", MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = NOME;
                if (acessoDados.executarComandoParamentro("insert into referencia(MOTANTE,REFERENCIA,Codigo_Contrato,EXPIRA,Estado,NOME_CLIENTE)values" +
                    "(@MOTANTE,@REFERENCIA,@DOCUMENTO,@EXPIRA,@ESTADO,@NOME)", acessoDados.Parameters))
                    return true;
            }
            catch (Exception)
            {

                throw;
            }
            return false;
        }
        /// <summary>
        /// Same upsert as AddDescontoCliente for a double value. The double is assigned to a
        /// parameter declared as MySqlDbType.Decimal, and the method also switches the thread
        /// culture to pt-MZ.
        /// </summary>
        public bool AddDescontoClienteDoub(double desconto, int ID_Entidade)
        {


            try
            {
                System.Globalization.CultureInfo cul = new System.Globalization.CultureInfo("pt-MZ");

                Thread.CurrentThread.CurrentCulture = cul;
                string valor = desconto.ToString();
                acessoDados.Parameters = new MySqlParameter[2];
                acessoDados.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = ID_Entidade;
                acessoDados.Parameters[1] = new MySqlParameter("desconto", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = desconto;

                // The existence check decides between update and insert, using the same
                // idestado<>5 condition as the update.
                if (acessoDados.LeituraBool("SELECT * FROM cliente where ID_ENTIDADE=" + ID_Entidade + " and idestado<>5"))
                {

                    if (acessoDados.executarComandoParamentro("update cliente set desconto=@desconto where ID_ENTIDADE=@ID_ENTIDADE and idestado<>5", acessoDados.Parameters))
                        return true;
                }
                else
                {
                    if (acessoDados.executarComandoParamentro("insert into cliente(ID_ENTIDADE,desconto)value(@ID_ENTIDADE,@desconto)", acessoDados.Parameters))
                        return true;
                }


            }
            catch (Exception)
            {
                throw;
            }
            return false;



        }
        /// <summary>
        /// Reads the desconto column of the client's active cliente row through Leituradecimal. The
        /// ID is concatenated as an integer.
        /// </summary>
        public decimal DescontoGlobal(int ID_Entidade)
        {

            return acessoDados.Leituradecimal("SELECT * FROM cliente where ID_ENTIDADE=" + ID_Entidade + " and idestado<>5", "desconto");

        }
        /// <summary>
        /// Like AddEntidadeEncarregado, but it adds a third insert into pessoa_fisica with birth
        /// date, marital status, gender and nationality. dto.ID_PAIS supplies ID_NACIONALIDADE
        /// there. Each step runs only if the previous one succeeded.
        /// </summary>
        public bool AddEntidadeEncarregadoSingular(DTO_Entidade dto)
        {
            try
            {
                if (acessoDados.executarComando("insert into entidade(NOME,IDENTIFICACAO ,categoriapessoa_id,CONTRIBUINTE ,TIPO_ENTIDADE,ID_NACIONALIDADE) value('" + EscaparSql(dto.NOME) + "','" + EscaparSql(dto.IDENTIFICACAO) + "'," + 1 + ",'" + EscaparSql(dto.CONTRIBUINTE) + "','" + EscaparSql(dto.TIPO_ENTIDADE) + "'," + dto.ID_NACIONALIDADE + ")"))
                    if (acessoDados.executarComando("insert into encarregado (ID_ENTIDADE,ID_MODULOE)values(" + GetLastID() + "," + 1 + ")"))
                        if (acessoDados.executarComando("insert into pessoa_fisica(ID_ENTIDADE,DATA_NASC,estado_civil,genero,ID_NACIONALIDADE)values(" + GetLastID() + ",'" + EscaparSql(dto.DT_NASC) + "','" + EscaparSql(dto.ESTADO_CIVILL) + "','" + EscaparSql(dto.GENERO) + "'," + dto.ID_PAIS + ")"))
                            return true;
            }
            catch(Exception e)
            {
               
                throw e;
            }
            return false;
        }
        /// <summary>
        /// Returns true if any entidade already has this CONTRIBUINTE. AddEntidadeCandidato uses it
        /// as a duplicate guard.
        /// </summary>
        public bool ValidarNifEntidade(DTO_Entidade dto)
        {
            if(acessoDados.retDadosTabela("SELECT * FROM entidade where CONTRIBUINTE='" + EscaparSql(dto.CONTRIBUINTE) + "'").Rows.Count > 0)
                return true;
            else
                return false;
           
        }
        /// <summary>
        /// Returns true if any entidade has exactly this NOME. The comparison follows the database
        /// collation.
        /// </summary>
        public bool ValidarNomeEntidade(DTO_Entidade dto)
        {
            if (acessoDados.retDadosTabela("SELECT * FROM entidade where NOME='" + EscaparSql(dto.NOME) + "'").Rows.Count > 0)
                return true;
            else
                return false;
            
        }
        /// <summary>
        /// Registers a candidate only when no entidade has the same CONTRIBUINTE; otherwise it
        /// shows a message and returns false. On a new contributor it inserts entidade, candidato
        /// and cliente, then completes the registration through AddCliente with fixed card and
        /// due-days values.
        /// </summary>
        public bool AddEntidadeCandidato(DTO_Entidade dto)
        {
            try
            {

                if (!ValidarNifEntidade(dto))
                {
                    if (RegistarEntidade(dto))
                    {
                        // The candidato and cliente inserts only gate the assignment of
                        // DebitarContaCorrente = 0.
                        if (acessoDados.executarComando("INSERT INTO  candidato (ID_ENTIDADE,ID_HABILITACAO,ID_PROFISSAO,DATA_NASC,estado_civil,genero,ID_NACIONALIDADE) VALUES (" + GetLastID() + "," + dto.ID_HABILITACAO + "," + dto.ID_PROFISSAO + ",'" + EscaparSql(dto.DT_NASC) + "','" + EscaparSql(dto.ESTADO_CIVILL) + "','" + EscaparSql(dto.GENERO) + "'," + dto.ID_PAIS + ")"))
                            if (acessoDados.executarComando("insert into cliente(ID_ENTIDADE,ID_MODULOE ,ID_MODULOP ,ID_ENCARREGADO ,nomepai ,nomemae,ID_CURSO,classe,imagem,ID_TURNO ,ano_lectivo ,data_registo ,ID_UTILIZADOR,estado_aprovacao) value(" + GetLastID() + "," + dto.ID_ENCARREGADO + "," + 1 + ",'" + EscaparSql(dto.nomePai) + "','" + EscaparSql(dto.nomeMae) + "'," + dto.ID_CURSO + "," + dto.ID_CLASSE + ",'" + EscaparSql(dto.IMAGEM?.ToString()) + "'," + dto.ID_TURNO + ",'" + dalSuporte.data_BD_ANO() + "','" + dalSuporte.data_BD() + "'," + dto.ID_UTILIZADOR + ",'" + EscaparSql(dto.ESTADO_APROVACAO) + "')"))
                                dto.DebitarContaCorrente = 0;
                        // These three statements run whenever RegistarEntidade succeeded,
                        // regardless of the candidato and cliente insert results. The method's
                        // result is whatever AddCliente returns.
                        dto.CODIGO_CARTAO = "-";
                        dto.DiasVencimentoFactura = 0;
                        return AddCliente(dto);
                    }
                }
                else 
                {
                    // The duplicate message goes through acessoDados.msgInformacao, and nothing is
                    // inserted in this branch.
                    acessoDados.msgInformacao("Essa entidade já existe no sistema");
                    return false;
                }
              

            }
            catch(Exception e)
            {
               
                throw e;
            }
            return false;
            
           
        }
        
        /// <summary>
        /// Lists active suppliers (idestado not 5) with their estado description and country name,
        /// for the current module DTO_configura.IDMUDULO. Columns are renamed for display.
        /// </summary>
        public DataTable ListarFornecedor()
        {
            try
            {
                return acessoDados.retDadosTabela("SELECT fo.ID_ENTIDADE as 'Código',es.descricao as 'Estado',NOME as 'Nome',p.NOME_PAIS as 'País',NUMERO_FORNECEDOR as 'Nº fornecedor',TELEFONE as 'Telefone',NIF  FROM fornecedor as fo join entidade as en on fo.ID_ENTIDADE=en.ID_ENTIDADE join estado as es on es.idestado=fo.idestado join pais as p on p.ID_PAIS=en.ID_NACIONALIDADE where fo.idestado<>5 and ID_MODULOE=" + DTO_configura.IDMUDULO);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns numeroDiasFactura from the cliente row with this ID. No idestado filter is
        /// applied.
        /// </summary>
        public int buscarNumerodeDiasCliente(int ClienteID)
        {
            return acessoDados.LeituraInt("select numeroDiasFactura,ID_ENTIDADE from cliente where ID_ENTIDADE=" + ClienteID, "numeroDiasFactura");
        }
        /// <summary>
        /// Reads idtriagem from the triagem row whose ID_TURNO is 3 and whose Tipo_pagamento equals
        /// the given ID.
        /// </summary>
        public int ID_TRIAGEM(int ClienteID)
        {
            return acessoDados.LeituraInt("select * from triagem where ID_TURNO=3 and Tipo_pagamento=" + ClienteID, "idtriagem");
        }
        /// <summary>
        /// Supplier counterpart of buscarNumerodeDiasCliente, reading numeroDiasFactura from
        /// fornecedor.
        /// </summary>
        public int buscarNumerodeDiasFornecedor(int ClienteID)
        {
            return acessoDados.LeituraInt("select numeroDiasFactura,ID_ENTIDADE from fornecedor where ID_ENTIDADE=" + ClienteID, "numeroDiasFactura");
        }
        /// <summary>
        /// Returns every department whose idestado is not 5, with all columns.
        /// </summary>
        public DataTable ListarDepartmento()
        {
            try
            {
                return acessoDados.retDadosTabela("SELECT  * FROM departamento where idestado<>5");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Inserts the base entidade row with bound parameters, replacing acessoDados.Parameters.
        /// When CONTRIBUINTE is exactly "999999999", "-" is stored instead. IDENTIFICACAO receives
        /// the same value as CONTRIBUINTE. dto.ID_PAIS becomes ID_NACIONALIDADE.
        /// </summary>
        public bool RegistarEntidade(DTO_Entidade dto)
        {
            acessoDados.Parameters = new MySqlParameter[5];
            acessoDados.Parameters[0] = new MySqlParameter("NOME", MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = dto.NOME;
            acessoDados.Parameters[1] = new MySqlParameter("CONTRIBUINTE", MySqlDbType.VarChar);
            acessoDados.Parameters[1].Value = (dto.CONTRIBUINTE == "999999999" ? "-" : dto.CONTRIBUINTE);
            acessoDados.Parameters[2] = new MySqlParameter("IDENTIFICACAO", MySqlDbType.VarChar);
            acessoDados.Parameters[2].Value = (dto.CONTRIBUINTE == "999999999" ? "-" : dto.CONTRIBUINTE);
            acessoDados.Parameters[3] = new MySqlParameter("TIPO_ENTIDADE", MySqlDbType.VarChar);
            acessoDados.Parameters[3].Value = dto.TIPO_ENTIDADE;
            acessoDados.Parameters[4] = new MySqlParameter("ID_PAIS", MySqlDbType.Int32);
            acessoDados.Parameters[4].Value = dto.ID_PAIS;
            
            if (acessoDados.executarComandoParamentro("insert into entidade (NOME, CONTRIBUINTE, IDENTIFICACAO, TIPO_ENTIDADE, ID_NACIONALIDADE) " +
                    "values(@NOME, @CONTRIBUINTE, @IDENTIFICACAO, @TIPO_ENTIDADE, @ID_PAIS)", acessoDados.Parameters))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Registers an outsourced party: AddEntidade first, then AddTercializador for the row it
        /// created. Returns false if AddEntidade fails.
        /// </summary>
        public bool CadTercializadorColectivo(DTO_Entidade dto)
        {
            try
            {
                
                if (AddEntidade(dto))
                {
                    return AddTercializador(dto);
                }
            
            }
            catch (Exception e)
            {
                throw e;
            }
            return false;
        }
        /// <summary>
        /// Updates nomepai and nomemae on the entity's active cliente row. It replaces
        /// acessoDados.Parameters with three parameters.
        /// </summary>
        public bool EditarCandidade(DTO_Entidade dto)
        {
            acessoDados.Parameters = new MySqlParameter[3];
            acessoDados.Parameters[0] = new MySqlParameter("nomepai", MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = dto.nomePai;
            acessoDados.Parameters[1] = new MySqlParameter("nomemae", MySqlDbType.VarChar);
            acessoDados.Parameters[1].Value = dto.nomeMae;
            acessoDados.Parameters[2] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
            acessoDados.Parameters[2].Value = dto.ID_ENTIDADE;
            
            if (acessoDados.executarComandoParamentro("update cliente set nomepai=@nomepai,nomemae=@nomemae where ID_ENTIDADE=@ID_ENTIDADE and idestado<>5", acessoDados.Parameters))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Updates the pupil's pessoa_fisica row. Only if that succeeds does it call EditarEntidade
        /// and then EditarCandidade. The result of EditarEntidade is not checked; the method
        /// returns EditarCandidade's result. Each of these calls rebuilds acessoDados.Parameters in
        /// turn.
        /// </summary>
        public bool EditarPessoaFisicaAluno(DTO_Entidade dto)
        {
            try
            {

                acessoDados.Parameters = new MySqlParameter[7];
                acessoDados.Parameters[0] = new MySqlParameter("DATA_NASC", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = dto.DT_NASC;
                acessoDados.Parameters[1] = new MySqlParameter("estado_civil", MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = dto.ESTADO_CIVILL;
                acessoDados.Parameters[2] = new MySqlParameter("genero", MySqlDbType.VarChar);
                acessoDados.Parameters[2].Value = dto.GENERO;
                acessoDados.Parameters[3] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
                acessoDados.Parameters[3].Value = dto.ID_ENTIDADE;
                acessoDados.Parameters[4] = new MySqlParameter("ID_HABILITACAO", MySqlDbType.Int32);
                acessoDados.Parameters[4].Value = dto.ID_HABILITACAO;
                acessoDados.Parameters[5] = new MySqlParameter("ID_PROFISSAO", MySqlDbType.Int32);
                acessoDados.Parameters[5].Value = dto.ID_PROFISSAO;
                acessoDados.Parameters[6] = new MySqlParameter("ID_NACIONALIDADE", MySqlDbType.Int32);
                // ID_NACIONALIDADE is taken from dto.ID_PAIS, matching the insert methods.
                acessoDados.Parameters[6].Value = dto.ID_PAIS;
                if (acessoDados.executarComandoParamentro("update pessoa_fisica set  DATA_NASC=@DATA_NASC,estado_civil=@estado_civil,genero=@genero,ID_HABILITACAO=@ID_HABILITACAO,ID_PROFISSAO=@ID_PROFISSAO,ID_NACIONALIDADE=@ID_NACIONALIDADE  where ID_ENTIDADE=@ID_ENTIDADE", acessoDados.Parameters))
                {
                    EditarEntidade(dto);
                    return EditarCandidade(dto);

                }
            }
            catch (Exception e)
            {

                throw e;
            }
            return false;
        }

        /// <summary>
        /// Inserts a tercializador row for the entity returned by GetLastID(), so it must run right
        /// after that entity was created. dto.DebitarContaCorrente becomes the opening
        /// contaCorrente.
        /// </summary>
        public bool AddTercializador(DTO_Entidade dto)
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[2];
                acessoDados.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = GetLastID();
                acessoDados.Parameters[1] = new MySqlParameter("contaCorrente", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = dto.DebitarContaCorrente;

                return acessoDados.executarComandoParamentro("insert into tercializador (ID_ENTIDADE,contaCorrente)" +
                    "values(@ID_ENTIDADE,@contaCorrente)", acessoDados.Parameters);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Builds a query for the highest idDocumentoCompra of this document type registered with
        /// dalSuporte's current-year value and the country indicator for DTO_Referencias.IDNIVEL.
        /// dalSuporte.CodigoFactura turns that result, the type and DTO_Referencias.SERIEFE into
        /// the invoice code.
        /// </summary>
        public string ID_Factura(DTO_Entidade EntFactura)
        {
            return dalSuporte.CodigoFactura("select max(idDocumentoCompra)as 'auto' from documento where tipoDoc='" + EscaparSql(EntFactura.TIPO) + "' and data_registo='" + dalSuporte.data_BD_ANO() + "' and idindicadorpais=" + dalSuporte.IndicadorPais(DTO_Referencias.IDNIVEL, EntFactura.TIPO) + ";", EntFactura.TIPO, DTO_Referencias.SERIEFE);
        }
        /// <summary>
        /// Creates the entity through AddEntidade, then a pessoa_fisica row linked by GetLastID(),
        /// then the supplier through RegistarFornecedor. This uses dto.ESTADO_CIVIL converted to
        /// text, not dto.ESTADO_CIVILL.
        /// </summary>
        public bool AddEntidadeFisica(DTO_Entidade dto)
        {
            try
            {
                if (AddEntidade(dto))
                {
                    if (acessoDados.executarComando("INSERT INTO pessoa_fisica(ID_ENTIDADE,DATA_NASC ,estado_civil,genero) VALUES (" + GetLastID() + ",'" + EscaparSql(dto.DT_NASC) + "','" + EscaparSql(Convert.ToString(dto.ESTADO_CIVIL)) + "','" + EscaparSql(dto.GENERO) + "')"))
                        return RegistarFornecedor(dto);
                }

            }
            catch (Exception e)
            {

                throw e;
            }
            return false;
        }
        /// <summary>
        /// Inserts a pessoa_fisica row for the entity returned by GetLastID(), with idestado fixed
        /// at 6. It uses dto.ESTADO_CIVILL and binds the birth date as VarChar text.
        /// </summary>
        public bool AddPessoa(DTO_Entidade dto)
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[6];
                acessoDados.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = GetLastID();
                acessoDados.Parameters[1] = new MySqlParameter("estado_civil", MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = dto.ESTADO_CIVILL;
                acessoDados.Parameters[2] = new MySqlParameter("DATA_NASC", MySqlDbType.VarChar);
                acessoDados.Parameters[2].Value = dto.DT_NASC;
                acessoDados.Parameters[3] = new MySqlParameter("ID_HABILITACAO", MySqlDbType.Int32);
                acessoDados.Parameters[3].Value = dto.ID_HABILITACAO;
                acessoDados.Parameters[4] = new MySqlParameter("ID_PROFISSAO", MySqlDbType.Int32);
                acessoDados.Parameters[4].Value = dto.ID_PROFISSAO;
                acessoDados.Parameters[5] = new MySqlParameter("genero", MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = dto.GENERO;
                return acessoDados.executarComandoParamentro("INSERT INTO pessoa_fisica(ID_ENTIDADE,estado_civil,DATA_NASC,ID_HABILITACAO,genero,idestado,ID_PROFISSAO)" +
           "values(@ID_ENTIDADE,@estado_civil, @DATA_NASC,@ID_HABILITACAO,  @genero,6,@ID_PROFISSAO)", acessoDados.Parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Creates the entity and its pessoa_fisica row, then picks the role by dto.Operacao. Only
        /// the exact text "Cadastrar Técnico Colectivo" leads to AddTecnico(); any other value,
        /// including null, leads to AddTerciliazores().
        /// </summary>
        public bool CadastrarTecnico(DTO_Entidade dto)
        {
            
           
            try
            {
                if (AddEntidade(dto))
                {
                    if (acessoDados.executarComando("INSERT INTO pessoa_fisica(ID_ENTIDADE,DATA_NASC ,estado_civil,genero) VALUES (" + GetLastID() + ",'" + EscaparSql(dto.DT_NASC) + "','" + EscaparSql(Convert.ToString(dto.ESTADO_CIVIL)) + "','" + EscaparSql(dto.GENERO) + "')"))
                    {
                        if (dto.Operacao == "Cadastrar Técnico Colectivo")
                            return AddTecnico();
                        else
                            return AddTerciliazores();
                    }
                }
                   
              
            }
            catch (Exception e)
            {
                throw e;
            }
            return false;
        }
        /// <summary>
        /// Same steps as AddPessoa after AddEntidade, but the marital status comes from
        /// dto.ESTADO_CIVIL. If the pessoa_fisica insert succeeds, the employee record is completed
        /// by AddFuncionario.
        /// </summary>
        public bool CadFuncionarioNormal(DTO_Entidade dto)
        {
            try
            {

                if (AddEntidade(dto))
                {

                    acessoDados.Parameters = new MySqlParameter[6];
                    acessoDados.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
                    // GetLastID() is read right after AddEntidade so the pessoa_fisica row links
                    // to the entity just created.
                    acessoDados.Parameters[0].Value = GetLastID();
                    acessoDados.Parameters[1] = new MySqlParameter("estado_civil", MySqlDbType.VarChar);
                    acessoDados.Parameters[1].Value = dto.ESTADO_CIVIL;
                    acessoDados.Parameters[2] = new MySqlParameter("DATA_NASC", MySqlDbType.VarChar);
                    acessoDados.Parameters[2].Value = dto.DT_NASC;
                    acessoDados.Parameters[3] = new MySqlParameter("ID_HABILITACAO", MySqlDbType.Int32);
                    acessoDados.Parameters[3].Value = dto.ID_HABILITACAO;
                    acessoDados.Parameters[4] = new MySqlParameter("ID_PROFISSAO", MySqlDbType.Int32);
                    acessoDados.Parameters[4].Value = dto.ID_PROFISSAO;
                    acessoDados.Parameters[5] = new MySqlParameter("genero", MySqlDbType.VarChar);
                    acessoDados.Parameters[5].Value = dto.GENERO;
                    if (acessoDados.executarComandoParamentro("INSERT INTO pessoa_fisica(ID_ENTIDADE,estado_civil,DATA_NASC,ID_HABILITACAO,genero,idestado,ID_PROFISSAO)" +
                        "values(@ID_ENTIDADE,@estado_civil, @DATA_NASC,@ID_HABILITACAO,  @genero,6,@ID_PROFISSAO)", acessoDados.Parameters))
                        return AddFuncionario(dto); 
                }
            }
            catch (Exception e)
            {

                throw e;
            }
            return false;
        }
    }
}
