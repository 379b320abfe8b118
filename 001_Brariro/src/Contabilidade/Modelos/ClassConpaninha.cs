/*
 * Reads and writes company records in tb_conpaninha and fiscal-year records in
 * tb_aberturaexercicio, all through one DAL_create_BD instance held by the class. The write
 * methods first check the input fields in a fixed order and show a message for the first one that
 * fails. If every check passes, they fill the shared BD.Parameters array and run one parameterised
 * statement. Changing or adding a fiscal year first sets every open row (ESTADO='SIM') to 'NAO',
 * then opens the chosen or new year. ClassDtoCompaninha carries the field values that Editar
 * writes back to an existing company row.
 */
using DAL.Configuracao;

using MySql.Data.MySqlClient;

using System;
using System.Data;
using System.Windows.Forms;

namespace Brariro.Contabilidade.Modelos
{
    /// <summary>
    /// Groups the company and fiscal-year queries; every method goes through the BD field, so all
    /// calls on one instance share its Parameters array.
    /// </summary>
    internal class ClassConpaninha
    {
        // Criar instâncias dos objetos usados para ligar à base de dados
        // e fazer as operações de acesso a dados
        DAL_create_BD BD = new DAL_create_BD();
        BindingSource bgConpaninha = new BindingSource();
        /// <summary>
        /// Shared by ReadPreidocontabilistico and ReadConpaninha; each call puts a fresh table here
        /// and returns it, so a table returned earlier is not changed by a later call.
        /// </summary>
        DataTable tabela;

        // Metodo para Ler pré-definições contábilísticas do ano seleccionado
        public DataTable ReadPreidocontabilistico()
        {
            // recuperaçao de informações d'abertura de exercicio
            tabela = new DataTable();
            // Inner join on tb_conpaninha.CODIGO = tb_aberturaexercicio.EMPRESA, so a year appears
            // only when its EMPRESA value matches a company code; ESTADO 'SIM' is shown as
            // 'ABERTO' and any other value as 'FECHADO', and ANO is renamed ANOCONTABILISTICO for
            // the grid.
            tabela = BD.retDadosTabela("SELECT tb_aberturaexercicio.ID_ABERTURAEXERCICIO as ID, tb_conpaninha.EMPRESA,tb_aberturaexercicio.ANO as 'ANOCONTABILISTICO' ,case tb_aberturaexercicio.ESTADO when 'SIM' THEN 'ABERTO' ELSE 'FECHADO' END AS ESTADO   from tb_aberturaexercicio INNER JOIN tb_conpaninha ON tb_conpaninha.CODIGO = tb_aberturaexercicio.EMPRESA");

            return tabela;
        }
        // Metodo para Ler pré-definição de empresa seleccionada para gerar Facturas
        // Esta informacao vai como cabecalho das facturas
        public DataTable ReadConpaninha()
        {
            // recuperaçao de informações da companhia seleccionada para a facturação
            tabela = new DataTable();
            // Only rows whose ESTADO is exactly 'Activado' are returned; the table can be empty,
            // so callers that read the first row must check Rows.Count.
            tabela = BD.retDadosTabela("SELECT * FROM tb_conpaninha WHERE ESTADO = 'Activado'");

            return tabela;
        }
        //Editar Empr

        public bool Editar(ClassDtoCompaninha dto)
        {
            // Unlike the Cad methods, which swallow errors and return false, this method rethrows
            // any exception, so callers of Editar must handle database errors themselves.
            try
            {
                // Checks run in this order and stop at the first failing field, which gets a
                // message; reaching the end of the chain without the else branch falls through to
                // return false. pais and municipio are rejected when they still hold the literal
                // "--Selecionar--", not when empty; comuna and provincia are not checked.
                if (dto.empresa == "")
                    BD.msgInformacao("Campo Empresa Vazio");
                else if (dto.nif == "")
                    BD.msgInformacao("Campo Nif Vazio");
                else if (dto.tel.ToString() == "")
                    BD.msgInformacao("Campo Telefone Vazio");
                else if (dto.fixo == "")
                    BD.msgInformacao("Campo Telefone Vazio");
                else if (dto.email == "")
                    BD.msgInformacao("Campo Email Vazio");
                else if (dto.fax == "")
                    BD.msgInformacao("Campo Fax Vazio");

                else if (dto.sector_activadade == "")
                    BD.msgInformacao("Campo Sector de Activadade Vazio");
                else if (dto.tipoContribuinte == "")
                    BD.msgInformacao("Campo Tipo de Contribuinte Vazio");
                else if (dto.iva.ToString() == "")
                    BD.msgInformacao("Campo Iva Vazio");

                else if (dto.incorporacaoSociendade == "")
                    BD.msgInformacao("Campo Regime de Atribuição de grupos de actividades Vazio");
                else if (dto.regimesociedade == "")
                    BD.msgInformacao("Campo Fax Vazio");
                else if (dto.reparticaofiscal == "")
                    BD.msgInformacao("Campo repartição Vazio");
                else if (dto.beneficiosfiscais == "")
                    BD.msgInformacao("Campo Beneficios fiscais abrangidos Vazio");

                else if (dto.pais == "--Selecionar--")
                    BD.msgInformacao("Campo Pais Vazio");
                else if (dto.municipio == "--Selecionar--")
                    BD.msgInformacao("Campo Municipio Vazio");
                else if (dto.cidade == "")
                    BD.msgInformacao("Campo Cidade Vazio");
                else if (dto.bairro == "")
                    BD.msgInformacao("Campo Bairro Vazio");
                else if (dto.morada == "")
                    BD.msgInformacao("Campo Morada Vazio");
                else
                {
                    // Twenty-one named parameters; each name must match an @ placeholder in the
                    // UPDATE below, and the array size must grow if a column is added.
                    BD.Parameters = new MySqlParameter[21];
                    BD.Parameters[0] = new MySqlParameter("CODIGO", MySqlDbType.VarChar);
                    BD.Parameters[0].Value = dto.codigo;
                    BD.Parameters[1] = new MySqlParameter("EMPRESA", MySqlDbType.VarChar);
                    BD.Parameters[1].Value = dto.empresa;
                    BD.Parameters[2] = new MySqlParameter("NIF", MySqlDbType.VarChar);
                    BD.Parameters[2].Value = dto.nif;
                    BD.Parameters[3] = new MySqlParameter("TELEFONE", MySqlDbType.VarChar);
                    // dto.tel is an int but is bound as VarChar, so the stored text is its decimal
                    // form, e.g. 923456789 becomes "923456789".
                    BD.Parameters[3].Value = dto.tel;
                    BD.Parameters[4] = new MySqlParameter("PAIS", MySqlDbType.VarChar);
                    BD.Parameters[4].Value = dto.pais;
                    BD.Parameters[5] = new MySqlParameter("CIDADE", MySqlDbType.VarChar);
                    BD.Parameters[5].Value = dto.cidade;
                    BD.Parameters[6] = new MySqlParameter("BAIRRO", MySqlDbType.VarChar);
                    BD.Parameters[6].Value = dto.bairro;
                    BD.Parameters[7] = new MySqlParameter("EMAIL", MySqlDbType.VarChar);
                    BD.Parameters[7].Value = dto.email;
                    BD.Parameters[8] = new MySqlParameter("SECTOR_ACTIVIDADE", MySqlDbType.VarChar);
                    BD.Parameters[8].Value = dto.sector_activadade;
                    BD.Parameters[9] = new MySqlParameter("TIPO_CONTRIBUIENTE", MySqlDbType.VarChar);
                    BD.Parameters[9].Value = dto.tipoContribuinte;

                    BD.Parameters[10] = new MySqlParameter("INCORPORACAO_SOCIEDADE", MySqlDbType.VarChar);
                    BD.Parameters[10].Value = dto.incorporacaoSociendade;
                    BD.Parameters[11] = new MySqlParameter("REGIME_GRUPO_SOCIEDADE", MySqlDbType.VarChar);
                    BD.Parameters[11].Value = dto.regimesociedade;
                    BD.Parameters[12] = new MySqlParameter("BENEFICIOS_FISCAIS", MySqlDbType.VarChar);
                    BD.Parameters[12].Value = dto.beneficiosfiscais;
                    BD.Parameters[13] = new MySqlParameter("REPARTICAO_FISCAIS", MySqlDbType.VarChar);
                    BD.Parameters[13].Value = dto.reparticaofiscal;
                    BD.Parameters[14] = new MySqlParameter("MORADA", MySqlDbType.VarChar);
                    BD.Parameters[14].Value = dto.morada;

                    BD.Parameters[15] = new MySqlParameter("COMUNA", MySqlDbType.VarChar);
                    BD.Parameters[15].Value = dto.comuna;
                    BD.Parameters[16] = new MySqlParameter("FAX", MySqlDbType.VarChar);
                    BD.Parameters[16].Value = dto.fax;
                    BD.Parameters[17] = new MySqlParameter("TELEFONE_FIXO", MySqlDbType.VarChar);
                    BD.Parameters[17].Value = dto.fixo;
                    BD.Parameters[18] = new MySqlParameter("PROVINCIA", MySqlDbType.VarChar);
                    BD.Parameters[18].Value = dto.provincia;
                    BD.Parameters[19] = new MySqlParameter("MUNICIPIO", MySqlDbType.VarChar);
                    BD.Parameters[19].Value = dto.municipio;
                    // IVA is the only decimal column here and is bound as Decimal so its
                    // fractional part is kept.
                    BD.Parameters[20] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                    BD.Parameters[20].Value = dto.iva;
                    // CODIGO appears only in the WHERE clause, so it picks the row and is never
                    // changed; the boolean from executarComandoParamentro becomes the result of
                    // Editar.
                    return BD.executarComandoParamentro("UPDATE tb_conpaninha SET EMPRESA =@EMPRESA,NIF=@NIF,TELEFONE= @TELEFONE,PAIS = @PAIS ,CIDADE = @CIDADE,BAIRRO = @BAIRRO,EMAIL = @EMAIL,SECTOR_ACTIVIDADE=@SECTOR_ACTIVIDADE, TIPO_CONTRIBUIENTE= @TIPO_CONTRIBUIENTE,INCORPORACAO_SOCIEDADE=@INCORPORACAO_SOCIEDADE,REGIME_GRUPO_SOCIEDADE =@REGIME_GRUPO_SOCIEDADE, BENEFICIOS_FISCAIS =@BENEFICIOS_FISCAIS,REPARTICAO_FISCAIS=@REPARTICAO_FISCAIS,MORADA= @MORADA,COMUNA= @COMUNA, FAX =@FAX, TELEFONE_FIXO= @TELEFONE_FIXO, PROVINCIA= @PROVINCIA, MUNICIPIO= @MUNICIPIO, IVA= @IVA WHERE CODIGO = @CODIGO", BD.Parameters);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Reached only when a validation message was shown, so false means nothing was
            // written.
            return false;
        }
        //Criacao de codigo
        public string ReadCodigoConpaninha(string Referencia)
        {

            string codigo = "";
            // The leading 1 makes the number exactly ten digits, so dropping it later keeps nine
            // digits with leading zeros.
            int numinicio = 1000000000;

            // The next code starts from the current row count and skips codes already in use, so it
            // has to be read just before the insert that uses it.
            numinicio += BD.retDadosTabela("SELECT *FROM tb_conpaninha").Rows.Count;

            // Drops the first character; e.g. 5 rows gives 1000000005, string "1000000005", and
            // Substring(1, 9) gives "000000005".
            codigo = numinicio.ToString().Substring(1, numinicio.ToString().Length - 1);
            // Keeps incrementing while Referencia + codigo already exists, e.g. if "CP000000005"
            // is taken it tries "CP000000006", so a gap left by a deleted row cannot produce a
            // duplicate code.
            while (BD.LeituraBoolParamentro("SELECT *FROM tb_conpaninha WHERE CODIGO=@CODIGO", new MySqlParameter[] { new MySqlParameter("CODIGO", Referencia + codigo) }))
            {
                numinicio++;
                codigo = numinicio.ToString().Substring(1, numinicio.ToString().Length - 1);
            }

            // Returns the prefix joined to the nine-digit number, e.g. "CP" + "000000005" gives
            // "CP000000005".
            return Referencia = Referencia + codigo;
        }
        //validar ou valoditar empty

        public bool Empty(string nome, string nif, string tel, string pais, string cidade, string bairro, string email, string fax, string SectorActividade,
            string TipoContribuite, string Sociedades, string RegimeSociedade, string BeneficiosFiscais, string Morada, string Comuna, string Reparticao, string TelefoneFixo, string Provincia, string Municipio, decimal Iva)
        {
            //se nome vazio
            if (nome == "")
                BD.msgInformacao("Campo Empresa Vazio");
            //se nif vazio
            else if (nif == "")
                BD.msgInformacao("Campo Nif Vazio");
            //se tel vazio
            else if (tel == "")
                BD.msgInformacao("Campo Telefone Vazio");
            else if (tel.Length < 9)
                BD.msgInformacao("Númerco Telefone inválido");
            //se Fixo vazio
            else if (TelefoneFixo == "")
                BD.msgInformacao("Campo Telefone Vazio");
            //se email vazio
            else if (email == "")
                BD.msgInformacao("Campo Email Vazio");
            //se fax vazio
            else if (fax == "")
                BD.msgInformacao("Campo Fax Vazio");

            else if (SectorActividade == "")
                BD.msgInformacao("Campo Sector de Activadade Vazio");
            else if (TipoContribuite == "")
                BD.msgInformacao("Campo Tipo de Contribuinte Vazio");
            else if (Iva.ToString() == "")
                BD.msgInformacao("Campo Iva Vazio");

            else if (Sociedades == "")
                BD.msgInformacao("Campo Regime de Atribuição de grupos de actividades Vazio");
            else if (RegimeSociedade == "")
                BD.msgInformacao("Campo Fax Vazio");
            else if (Reparticao == "")
                BD.msgInformacao("Campo repartição Vazio");
            else if (BeneficiosFiscais == "")
                BD.msgInformacao("Campo Beneficios fiscais abrangidos Vazio");

            else if (pais == "--Selecionar--")
                BD.msgInformacao("Campo Pais Vazio");
            else if (Municipio == "--Selecionar--")
                BD.msgInformacao("Campo Municipio Vazio");
            else if (cidade == "")
                BD.msgInformacao("Campo Cidade Vazio");
            else if (bairro == "")
                BD.msgInformacao("Campo Bairro Vazio");
            else if (Morada == "")
                BD.msgInformacao("Campo Morada Vazio");
            else
            {
                // Empty runs the same checks in the same order as CadCompaninha, including the
                // rule that a mobile number shorter than 9 characters is refused (e.g. "92345678"
                // has 8), and returns true only when every field passes.
                return true;
            }
            // Any failing field has already shown its message, so the caller only needs to stop on
            // false.
            return false;
        }

        //*****************************AnoExercicio**********************************

        public int AnoExercicio()
        {
            // 2021 é o valor predefinido csoo nao se escolha ano de exercicio
            if (BD.LeituraInt("Select *from tb_aberturaExercicio where ESTADO='SIM'", "ANO") != 0)
            {
                // A non-zero ANO from a row with ESTADO='SIM' is the open year; the same query
                // runs twice, once to test and once to return.
                return BD.LeituraInt("Select *from tb_aberturaExercicio where ESTADO='SIM'", "ANO");
            }
            else
            {
                // A result of 0 from the test above is treated as no open year, and the fixed year
                // 2021 is returned instead.
                return 2021;
            }

        }
        /// <summary>
        /// Unlike AnoExercicio, this returns the raw LeituraInt result, so a caller gets whatever
        /// value LeituraInt gives when no year is open rather than 2021.
        /// </summary>
        public int AnoExercicioPrincipal()
        {
            return BD.LeituraInt("Select *from tb_aberturaExercicio where ESTADO='SIM'", "ANO");

        }
        //Verificar se existe o ano de exercicio que foi inserido
        public bool AnoExercicioExiste(string Ano)
        {
            // The year text is escaped with MySqlHelper.EscapeString and a null becomes an empty
            // string before being placed inside the quotes.
            return BD.LeituraBool("Select *from tb_aberturaExercicio where ANO='" + MySqlHelper.EscapeString(Ano ?? "") + "'");
        }
        //aceder o ano do exercicio que corre atualmente

        public int AnoExercicioAtual()
        {
            // Sorts by ANO descending so that the highest year comes first, whatever its ESTADO.
            return BD.LeituraInt("Select *from tb_aberturaExercicio order by ano DESC", "ANO");
        }
        //contar o ERanoExercicio

        public int AnoExercicioCont()
        {
            // Counts every fiscal-year row by loading the whole table and reading Rows.Count.
            return BD.retDadosTabela("Select *from tb_aberturaExercicio").Rows.Count;
        }
        //Aceder o ano do exercicio aberto

        public int AnoExercicioAberto()
        {
            // Same ordering as AnoExercicioAtual: the highest ANO comes first, and ESTADO is not
            // filtered.
            return BD.LeituraInt("SELECT *FROM tb_aberturaexercicio ORDER BY (ano) desc", "ANO");
        }

        //Update para fecho anual do ERANOEXERCICIO

        public bool UpdateAnoExercicio()
        {
            // Closes every open year at once; CadAnoExercicio and MudarAnoExercicio call this
            // first so that only the year they then insert or reopen is marked 'SIM'.
            return BD.executarComando("Update  tb_aberturaExercicio set ESTADO='NAO'  where ESTADO='SIM'");
        }


        /// <summary>
        /// Creates a new fiscal year for the company named in nome; any exception is caught and
        /// reported as false.
        /// </summary>
        public bool CadAnoExercicio(string nome, int ano)
        {
            try
            {
                if (nome == "")
                    BD.msgInformacao("Campo Empresa Vazio");
                else
                {
                    // Parameters are built before UpdateAnoExercicio runs; that call uses
                    // executarComando with literal SQL, and the INSERT then receives this array
                    // explicitly.
                    BD.Parameters = new MySqlParameter[2];
                    BD.Parameters[0] = new MySqlParameter("ANO", MySqlDbType.Int32);
                    BD.Parameters[0].Value = ano;

                    BD.Parameters[1] = new MySqlParameter("EMPRESA", MySqlDbType.VarChar);
                    BD.Parameters[1].Value = nome;
                    // The INSERT runs only if closing the open years reports success; otherwise
                    // the method returns false and no year is added.
                    if (UpdateAnoExercicio())
                    //Efectua o primeiro comando de update antes da insercao
                    //FAZENDO este procedimento esta disponibilizar a insercao dum registo em TB_ERANOEXERCICIO
                    {
                        // ESTADO is not given in the INSERT, so the new row gets whatever value
                        // the table assigns to new rows.
                        if (BD.executarComandoParamentro("INSERT INTO tb_aberturaExercicio(ANO,EMPRESA)VALUES(@ANO,@EMPRESA)", BD.Parameters))
                            return true;
                    }

                }
            }
            catch
            {

            }
            return false;
        }

        /// <summary>
        /// Reopens an existing fiscal year chosen by its ID_ABERTURAEXERCICIO, closing all others
        /// first.
        /// </summary>
        public bool MudarAnoExercicio(string ID)
        {
            try
            {
                // If the chosen row is already open, only a message is shown and false is
                // returned, so nothing is updated.
                if (BD.LeituraBool("Select *from tb_aberturaExercicio where ID_ABERTURAEXERCICIO='" + MySqlHelper.EscapeString(ID ?? "") + "' AND ESTADO ='SIM'"))
                    BD.msgInformacao("Este Ano de Exercicio já Está em uso.");

                else
                {
                    BD.Parameters = new MySqlParameter[2];
                    BD.Parameters[0] = new MySqlParameter("ID_ABERTURAEXERCICIO", MySqlDbType.Int32);
                    // ID arrives as a string but is bound to an Int32 parameter, so it must hold a
                    // whole number such as "3".
                    BD.Parameters[0].Value = ID;

                    BD.Parameters[1] = new MySqlParameter("ESTADO", MySqlDbType.String);
                    BD.Parameters[1].Value = "SIM";

                    // All open years are set to 'NAO' before the chosen row is set to 'SIM'; if
                    // this step reports failure the chosen year stays as it was.
                    if (UpdateAnoExercicio())
                    //Efectua o primeiro comando de update antes de activar o ano seleccionado
                    {
                        // Only the row matching the ID is updated, so an ID that matches no row
                        // leaves every year closed after the step above.
                        if (BD.executarComandoParamentro("Update  tb_aberturaExercicio set ESTADO=@ESTADO  where ID_ABERTURAEXERCICIO=@ID_ABERTURAEXERCICIO", BD.Parameters))
                            return true;
                    }
                }
            }
            catch
            {

            }
            // Reached after a validation message, a failed update, or a swallowed exception; the
            // caller cannot tell these apart.
            return false;
        }

        //********************************Cadastrar na Tabela conpaninha ****************************
        public bool CadCompaninha(string nome, string nif, string tel, string pais, string cidade, string bairro, string email, string fax, string SectorActividade,
            string TipoContribuite, string Sociedades, string RegimeSociedade, string BeneficiosFiscais, string Morada, string Comuna, string Reparticao, string TelefoneFixo,
            string Provincia, string Municipio, decimal Iva)
        {
            // Same validation chain as Empty; the first failing field shows its message and the
            // method returns false without touching the database.
            try
            {
                //se nome vazio
                if (nome == "")
                    BD.msgInformacao("Campo Empresa Vazio");
                //se nif vazio
                else if (nif == "")
                    BD.msgInformacao("Campo Nif Vazio");
                //se tel vazio
                else if (tel == "")
                    BD.msgInformacao("Campo Telefone Vazio");
                else if (tel.Length < 9)
                    BD.msgInformacao("Númerco Telefone inválido");
                //se Fixo vazio
                else if (TelefoneFixo == "")
                    BD.msgInformacao("Campo Telefone Vazio");
                //se email vazio
                else if (email == "")
                    BD.msgInformacao("Campo Email Vazio");
                //se fax vazio
                else if (fax == "")
                    BD.msgInformacao("Campo Fax Vazio");

                else if (SectorActividade == "")
                    BD.msgInformacao("Campo Sector de Activadade Vazio");
                else if (TipoContribuite == "")
                    BD.msgInformacao("Campo Tipo de Contribuinte Vazio");
                else if (Iva.ToString() == "")
                    BD.msgInformacao("Campo Iva Vazio");

                else if (Sociedades == "")
                    BD.msgInformacao("Campo Regime de Atribuição de grupos de actividades Vazio");
                else if (RegimeSociedade == "")
                    BD.msgInformacao("Campo Fax Vazio");
                else if (Reparticao == "")
                    BD.msgInformacao("Campo repartição Vazio");
                else if (BeneficiosFiscais == "")
                    BD.msgInformacao("Campo Beneficios fiscais abrangidos Vazio");

                else if (pais == "--Selecionar--")
                    BD.msgInformacao("Campo Pais Vazio");
                else if (Municipio == "--Selecionar--")
                    BD.msgInformacao("Campo Municipio Vazio");
                else if (cidade == "")
                    BD.msgInformacao("Campo Cidade Vazio");
                else if (bairro == "")
                    BD.msgInformacao("Campo Bairro Vazio");
                else if (Morada == "")
                    BD.msgInformacao("Campo Morada Vazio");
                else
                {
                    // Twenty-four named parameters, three more than Editar: ID_USUARIO, ID_EMPRESA
                    // and DATA_, which are filled here rather than from the arguments.
                    BD.Parameters = new MySqlParameter[24];
                    BD.Parameters[0] = new MySqlParameter("CODIGO", MySqlDbType.VarChar);
                    // A new code is built just before the INSERT, e.g. "CP000000005" when the
                    // table holds 5 rows and that code is free.
                    BD.Parameters[0].Value = ReadCodigoConpaninha("CP");
                    BD.Parameters[1] = new MySqlParameter("EMPRESA", MySqlDbType.VarChar);
                    BD.Parameters[1].Value = nome;
                    BD.Parameters[2] = new MySqlParameter("NIF", MySqlDbType.VarChar);
                    BD.Parameters[2].Value = nif;
                    BD.Parameters[3] = new MySqlParameter("TELEFONE", MySqlDbType.VarChar);
                    BD.Parameters[3].Value = tel;
                    BD.Parameters[4] = new MySqlParameter("PAIS", MySqlDbType.VarChar);
                    BD.Parameters[4].Value = pais;
                    BD.Parameters[5] = new MySqlParameter("CIDADE", MySqlDbType.VarChar);
                    BD.Parameters[5].Value = cidade;
                    BD.Parameters[6] = new MySqlParameter("BAIRRO", MySqlDbType.VarChar);
                    BD.Parameters[6].Value = bairro;
                    BD.Parameters[7] = new MySqlParameter("EMAIL", MySqlDbType.VarChar);
                    BD.Parameters[7].Value = email;
                    BD.Parameters[8] = new MySqlParameter("ID_USUARIO", MySqlDbType.VarChar);
                    // The user ID comes from the static ID_UTILIZADOR of frmPrincipal, so it
                    // reflects whoever is set there at the moment of the insert.
                    BD.Parameters[8].Value = frmPrincipal.ID_UTILIZADOR;
                    BD.Parameters[9] = new MySqlParameter("ID_EMPRESA", MySqlDbType.Int32);
                    // ID_EMPRESA is always written as 1 for every new company row.
                    BD.Parameters[9].Value = 1;
                    BD.Parameters[10] = new MySqlParameter("DATA_", MySqlDbType.VarChar);
                    // The date is stored as text in yyyy-MM-dd form, e.g. "2024-03-07" style,
                    // built from the local clock.
                    BD.Parameters[10].Value = DateTime.Now.ToString("yyyy-MM-dd");
                    BD.Parameters[11] = new MySqlParameter("SECTOR_ACTIVIDADE", MySqlDbType.VarChar);
                    BD.Parameters[11].Value = SectorActividade;
                    BD.Parameters[12] = new MySqlParameter("TIPO_CONTRIBUIENTE", MySqlDbType.VarChar);
                    BD.Parameters[12].Value = TipoContribuite;

                    BD.Parameters[13] = new MySqlParameter("INCORPORACAO_SOCIEDADE", MySqlDbType.VarChar);
                    BD.Parameters[13].Value = Sociedades;
                    BD.Parameters[14] = new MySqlParameter("REGIME_GRUPO_SOCIEDADE", MySqlDbType.VarChar);
                    BD.Parameters[14].Value = RegimeSociedade;
                    BD.Parameters[15] = new MySqlParameter("BENEFICIOS_FISCAIS", MySqlDbType.VarChar);
                    BD.Parameters[15].Value = BeneficiosFiscais;
                    BD.Parameters[16] = new MySqlParameter("REPARTICAO_FISCAIS", MySqlDbType.VarChar);
                    BD.Parameters[16].Value = Reparticao;
                    BD.Parameters[17] = new MySqlParameter("MORADA", MySqlDbType.VarChar);
                    BD.Parameters[17].Value = Morada;

                    BD.Parameters[18] = new MySqlParameter("COMUNA", MySqlDbType.VarChar);
                    BD.Parameters[18].Value = Comuna;
                    BD.Parameters[19] = new MySqlParameter("FAX", MySqlDbType.VarChar);
                    BD.Parameters[19].Value = fax;
                    BD.Parameters[20] = new MySqlParameter("TELEFONE_FIXO", MySqlDbType.VarChar);
                    BD.Parameters[20].Value = TelefoneFixo;
                    BD.Parameters[21] = new MySqlParameter("PROVINCIA", MySqlDbType.VarChar);
                    BD.Parameters[21].Value = Provincia;
                    BD.Parameters[22] = new MySqlParameter("MUNICIPIO", MySqlDbType.VarChar);
                    BD.Parameters[22].Value = Municipio;
                    BD.Parameters[23] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                    BD.Parameters[23].Value = Iva;




                    // Returns true only when the INSERT reports success; a failed insert or any
                    // exception falls through to false.
                    if (BD.executarComandoParamentro("INSERT INTO tb_conpaninha(CODIGO,EMPRESA,NIF,TELEFONE,PAIS,CIDADE,BAIRRO,EMAIL,ID_USUARIO,ID_EMPRESA,DATA_,SECTOR_ACTIVIDADE, TIPO_CONTRIBUIENTE,INCORPORACAO_SOCIEDADE,REGIME_GRUPO_SOCIEDADE, BENEFICIOS_FISCAIS,REPARTICAO_FISCAIS,MORADA,COMUNA, FAX, TELEFONE_FIXO, PROVINCIA, MUNICIPIO, IVA) VALUES(@CODIGO,@EMPRESA,@NIF,@TELEFONE,@PAIS,@CIDADE,@BAIRRO,@EMAIL,@ID_USUARIO,@ID_EMPRESA,@DATA_,@SECTOR_ACTIVIDADE, @TIPO_CONTRIBUIENTE,@INCORPORACAO_SOCIEDADE,@REGIME_GRUPO_SOCIEDADE, @BENEFICIOS_FISCAIS,@REPARTICAO_FISCAIS,@MORADA,@COMUNA, @FAX, @TELEFONE_FIXO, @PROVINCIA, @MUNICIPIO, @IVA)", BD.Parameters))
                    {
                        return true;

                    }

                }
            }
            catch
            {

            }
            // False here also covers the validation path, where a message has already been shown.
            return false;
        }
        /// <summary>
        /// Returns the ESTADO column read from tb_bdd, with no filter on which row.
        /// </summary>
        public string validarLicenca()
        {
            // The caller decides what the returned text means; this method only reads it.
            return BD.Leitura("select *from tb_bdd ", "ESTADO");
        }

        /// <summary>
        /// COUNT(NIF) counts rows whose NIF is not null, so 0 means no company has a NIF recorded.
        /// </summary>
        public int getNIFCompanhia()
        {
            return BD.LeituraInt("select  count(NIF) as NIF from tb_conpaninha ", "NIF");
        }
        public string validartNIFCompanhia()
        {
            // LIMIT 1 with no ORDER BY, so with several companies the row whose NIF is returned is
            // not fixed.
            return BD.Leitura("select  *from tb_conpaninha limit 1 ", "NIF");
        }

        public string validartNIFEmpresa()
        {
            // Reads the NIF column from tb_empresa, a different table from the company rows above.
            return BD.Leitura("select  *from tb_empresa ", "NIF");
        }
   

    }

    /// <summary>
    /// Field bag passed to Editar; codigo selects the row to update and the other fields read there
    /// supply its new values.
    /// </summary>
    public class ClassDtoCompaninha
    {
        public string nome;
        public string utilizador;
        public string pais;
        public string nif;
        public string bairro;
        public string cidade;
        /// <summary>
        /// Held as an int, so a value with leading zeros or symbols cannot be stored here.
        /// </summary>
        public int tel;
        public string fixo;
        public string codigo;
        public string sector;
        public string email;
        public string data;
        public string usuario;
        public string empresa;
        public string estado;
        public int usocontabilidade;

        public string sector_activadade;
        public string tipoContribuinte;
        public string incorporacaoSociendade;
        public string regimesociedade;
        public string beneficiosfiscais;
        public string comuna;
        public string fax;
        public string reparticaofiscal;
        public string morada;
        public string provincia;
        public string municipio;
        /// <summary>
        /// Bound as a Decimal parameter by Editar, so fractional rates such as 14.5 are kept.
        /// </summary>
        public decimal iva;
    }

}
