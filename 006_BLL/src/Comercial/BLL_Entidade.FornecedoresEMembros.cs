/*
 * Creates and edits several kinds of partner (tercializador/técnico, fornecedor, proprietário,
 * membro) by chaining steps that each write one MySQL table, and lists fornecedores and filiais as
 * DataTables. Each composite method runs its steps in a fixed order and calls the next only when
 * the previous one returned true, so it returns true only when every step succeeded. The steps
 * share state: each one builds a fresh array in db.Parameters just before executing, replacing
 * what the previous step left there. Insert chains key child rows by GetLastID, read after the
 * parent insert succeeds. Exceptions are caught and rethrown, so errors reach the caller as
 * exceptions, while false means a step reported no success.
 */
using System;
using System.Data;
using System.Linq;

namespace BLL.Comercial
{
    public partial class BLL_Entidade
    {
        /// <summary>
        /// Every method here writes db.Parameters and then passes it to executarComandoParamentro,
        /// so two calls must not run interleaved on the same BLL_Entidade instance.
        /// </summary>
        DAL.Configuracao.DAL_create_BD db = new DAL.Configuracao.DAL_create_BD();
        DAL.Configuracao.DAL_suporte dsu = new DAL.Configuracao.DAL_suporte();
        DAL.Configuracao.DAL_RSA rsa = new DAL.Configuracao.DAL_RSA();
        BLL.Modulo.BLL_sms smt = new Modulo.BLL_sms();
        DAL.Configuracao.DAL_create_BD_Paralelo dbP = new DAL.Configuracao.DAL_create_BD_Paralelo();
        //-------------Entidade tecnico---------------//
        public bool EditarTercializadorFisico(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                // Order is the tb_tecnico row first, then the pessoa física data, then the common
                // entity data; a false at any step stops the chain.
                if(EditarTercializador(dto))
                {
                    if(EditarPessoaFisica(dto))
                        return EditarEntidade(dto);
                }
            }catch(Exception ex)
            {
                throw ex;
            }
            // Reached when EditarTercializador or EditarPessoaFisica returns false.
            return false;
        }
        public bool EditarTercializadorColectivo(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                // The colectivo variant has no pessoa física step, and the entity update goes
                // through EditarEntidadeColectiva.
                if (EditarTercializador(dto))
                {
                    return EditarEntidadeColectiva(dto);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }
        /// <summary>
        /// Writes only DEBITARCONTACORRENTE, on the tb_tecnico row whose ID_PARCEIRO equals
        /// dto.ID_ENTIDADE, and returns what executarComandoParamentro reports.
        /// </summary>
        public bool EditarTercializador(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                // The array is sized to the two @-placeholders in the UPDATE, and each value binds
                // by its parameter name.
                db.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                db.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_ENTIDADE", MySql.Data.MySqlClient.MySqlDbType.Int32);
                db.Parameters[0].Value = dto.ID_ENTIDADE;
                db.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("P_DEBITARCONTACORRENTE", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                db.Parameters[1].Value = dto.DebitarContaCorrente;
                return db.executarComandoParamentro("UPDATE tb_tecnico SET DEBITARCONTACORRENTE=@P_DEBITARCONTACORRENTE WHERE ID_PARCEIRO=@P_ID_ENTIDADE", db.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool EditarTecnicoFisico(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                // Unlike EditarTercializadorFisico, this chain updates the common entity before
                // the pessoa física row.
                if (EditarTecnico(dto))
                {
                     if (EditarEntidade(dto))
                            return EditarPessoaFisica(dto);
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool CadTecnicoColectivo(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                 // AddTecnico runs only after AddEntidade returns true, so the entity row always
                 // exists before the técnico row is added.
                 if (AddEntidade(dto))
                        return AddTecnico(dto);
            }catch(Exception ex)
            {
                throw ex;
            }
            return false;
        }
        //----------------------Entidade Tecnico Fisico---------
        public bool CadTecializadorSingular(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                // Three inserts run in sequence: the entity, the tb_pessoafisica row built below,
                // then AddTercializador.
                if (AddEntidade(dto))
                {
                    //-------------AddPessoafisica---------------//
                    db.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                    db.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_PARCEIRO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // ID_PARCEIRO comes from GetLastID, called only after AddEntidade succeeded,
                    // so the row is tied to whatever that call reports at this point.
                    db.Parameters[0].Value = GetLastID();
                    // Values bind by name, so the array order does not have to follow the column
                    // order in the INSERT text.
                    db.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_ESTADO_CIVIL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    db.Parameters[1].Value = dto.ESTADO_CIVIL;
                    db.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("P_DT_NASCIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    db.Parameters[2].Value = dto.DT_NASC;
                    db.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_HABILITACAOLITERARIA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    db.Parameters[3].Value = dto.ID_HABILITACAO;
                    db.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_PROFISSAO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    db.Parameters[4].Value = dto.ID_PROFISSAO;
                    db.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("P_GENERO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    db.Parameters[5].Value = dto.GENERO;
                    if (db.executarComandoParamentro("INSERT INTO tb_pessoafisica SET ID_PARCEIRO=@P_ID_PARCEIRO,ID_ESTADO_CIVIL=@P_ID_ESTADO_CIVIL,DT_NASCIMENTO=@P_DT_NASCIMENTO,GENERO=@P_GENERO,ID_HABILITACAOLITERARIA=@P_ID_HABILITACAOLITERARIA,ID_PROFISSAO=@P_ID_PROFISSAO", db.Parameters))
                        return AddTercializador(dto);
                }
            }        
            catch(Exception ex)
            {
                throw ex;
            }
            return false;
        }        
        //------------------Fornecedor-------------------
        public DataTable BuscarFornecedor(string Condicao,string origem)
        { 
            try
            {
                DataTable dataTable;
                // A null Condicao also takes this branch, because null != "" is true; ?? "" then
                // turns it into LIKE '%%', which matches every row with a non-null INSTITUICAO.
                // Example: "abc" becomes LIKE '%abc%', with quotes and backslashes escaped by
                // EscapeString.
                if (Condicao!="")
                    dataTable = db.retDadosTabela(@"SELECT tb_parceiro.*,tb_fornecedor.* from tb_parceiro INNER JOIN tb_fornecedor ON tb_parceiro.ID_PARCEIRO=tb_fornecedor.ID_PARCEIRO WHERE tb_parceiro.ESTADO='True' AND tb_parceiro.INSTITUICAO LIKE '%" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Condicao ?? "") + @"%' ORDER BY tb_parceiro.ID_PARCEIRO DESC");
                else
                    dataTable = db.retDadosTabela(@"SELECT tb_parceiro.*,tb_fornecedor.* from tb_parceiro INNER JOIN tb_fornecedor ON tb_parceiro.ID_PARCEIRO=tb_fornecedor.ID_PARCEIRO WHERE tb_parceiro.ESTADO='True' ORDER BY tb_parceiro.ID_PARCEIRO DESC");
                return dataTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Uses the same search shape as BuscarFornecedor, but over partners joined to tb_empresa
        /// with ESTADO='False', and returns only ID_PARCEIRO, NUIT and INSTITUICAO, highest id
        /// first.
        /// </summary>
        public DataTable ListarFilial(string Condicao)
        {
            try
            {
                DataTable dataTable;
                // An empty string lists all such partners; null, like any other value, goes to the
                // filtered query.
                if (Condicao != "")
                    dataTable = db.retDadosTabela(@"SELECT tb_parceiro.ID_PARCEIRO,tb_parceiro.NUIT,tb_parceiro.INSTITUICAO from tb_parceiro 
                    INNER JOIN tb_empresa ON tb_parceiro.ID_PARCEIRO=tb_empresa.ID_PARCEIRO WHERE tb_parceiro.ESTADO='False' AND tb_parceiro.INSTITUICAO LIKE '%" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Condicao ?? "") + @"%' ORDER BY tb_parceiro.ID_PARCEIRO DESC");
                else
                    dataTable = db.retDadosTabela(@"SELECT tb_parceiro.ID_PARCEIRO,tb_parceiro.NUIT,tb_parceiro.INSTITUICAO from tb_parceiro 
                    INNER JOIN tb_empresa ON tb_parceiro.ID_PARCEIRO=tb_empresa.ID_PARCEIRO WHERE tb_parceiro.ESTADO='False' ORDER BY tb_parceiro.ID_PARCEIRO DESC");
               
                return dataTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool AddEmpresa(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                // AddEntidadeEmpresa must succeed first so that RegistarFornecedor can fall back
                // to GetLastID when dto.ID_ENTIDADE is not positive.
                if (AddEntidadeEmpresa(dto))
                    if (RegistarFornecedor(dto))
                        return true;

            }catch(Exception ex)
            {
                throw ex;
            }
            return false;
        }
        public bool AddFornecedorColectiva(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                // Same as AddEmpresa, except the partner row is inserted by AddEntidade.
                if (AddEntidade(dto))
                    if (RegistarFornecedor(dto))
                        return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }
        /// <summary>
        /// Has no try/catch, so exceptions leave directly. ID_MODULO comes from the static
        /// DTO_configura.IDMUDULO, and ID_MOEDA is always bound to 1, whatever the dto holds.
        /// </summary>
        public bool RegistarFornecedor(MODEL.Comercial.DTO_Entidade dto)
        {

            db.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
            db.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_PARCEIRO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // Picks the partner id. Example: ID_ENTIDADE 57 binds 57, while 0 or a negative value
            // binds the GetLastID result, which the add flows rely on right after inserting the
            // partner.
            db.Parameters[0].Value = dto.ID_ENTIDADE > 0 ? dto.ID_ENTIDADE : GetLastID(); 
            db.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_MODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            db.Parameters[1].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
            db.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_REGIMEIVA", MySql.Data.MySqlClient.MySqlDbType.Int32);
            db.Parameters[2].Value = dto.ID_REGIME;
            db.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_MOEDA", MySql.Data.MySqlClient.MySqlDbType.Int32);
            db.Parameters[3].Value = 1;
            db.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("P_DIASVENCIMENTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            db.Parameters[4].Value = dto.DiasVencimentoFactura;
            db.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("P_CONTA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            db.Parameters[5].Value = dto.CONTA;
            db.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("P_TIPOLANCAMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            db.Parameters[6].Value = dto.TIPOLANCAMENTO;
            return db.executarComandoParamentro("INSERT INTO tb_fornecedor(ID_PARCEIRO,ID_MODULO,ID_REGIMEIVA,ID_MOEDA,DIASVENCIMENTO,CONTA,TIPOLANCAMENTO) VALUES(@P_ID_PARCEIRO,@P_ID_MODULO,@P_ID_REGIMEIVA,@P_ID_MOEDA,@P_DIASVENCIMENTO,@P_CONTA,@P_TIPOLANCAMENTO)", db.Parameters);
        }
        /// <summary>
        /// Updates the regime, conta, tipo de lançamento and vencimento days; ID_MODULO and
        /// ID_MOEDA keep the values set by RegistarFornecedor.
        /// </summary>
        public bool EditarFornecedor(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                db.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                db.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_PARCEIRO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // There is no GetLastID fallback here, so dto.ID_ENTIDADE must already identify
                // the row; an id that matches no row changes nothing.
                db.Parameters[0].Value = dto.ID_ENTIDADE;
                db.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("P_DIASVENCIMENTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                db.Parameters[1].Value = dto.DiasVencimentoFactura;
                db.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_REGIMEIVA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                db.Parameters[2].Value = dto.ID_REGIME;
                db.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("P_CONTA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[3].Value = dto.CONTA;
                db.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("P_TIPOLANCAMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[4].Value = dto.TIPOLANCAMENTO;
                return db.executarComandoParamentro("UPDATE tb_fornecedor set ID_REGIMEIVA=@P_ID_REGIMEIVA,CONTA=@P_CONTA,TIPOLANCAMENTO=@P_TIPOLANCAMENTO,DIASVENCIMENTO=@P_DIASVENCIMENTO WHERE ID_PARCEIRO=@P_ID_PARCEIRO", db.Parameters);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public bool EditarFornecedorFisico(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                // Only the fornecedor and pessoa física rows are touched; no common entity update
                // runs in this chain.
                if (EditarFornecedor(dto))
                {
                    return EditarPessoaFisica(dto);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }
        /// <summary>
        /// The target row is whatever GetLastID returns when this is called, not an id from the
        /// caller. The 'True' and 'False' values that BuscarFornecedor and ListarFilial test decide
        /// which list the partner shows up in.
        /// </summary>
        public bool updateEstadoFornecedor(string estado)
        {
           // The value is escaped with EscapeString and concatenated into the SQL text; null
           // becomes an empty string.
           return db.executarComando("UPDATE tb_parceiro set ESTADO='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(estado ?? "") + "' WHERE ID_PARCEIRO=" + GetLastID().ToString());
        }
        //---------------proprietario------------

            public bool EditarProprietarioFisico(MODEL.Comercial.DTO_Entidade dto)
            {
                try
                {
                    // The entity update runs first, and EditarPessoaFisica follows only if it
                    // returned true.
                    if (EditarEntidadeProp(dto))
                    {
                        return EditarPessoaFisica(dto);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return false;
            }
            /// <summary>
            /// Passes the dto to EditarEntidade unchanged and rethrows any exception.
            /// </summary>
            private bool EditarEntidadeProp(MODEL.Comercial.DTO_Entidade d)
            {
                try
                {
                    return EditarEntidade(d);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            public bool AddproprietarioFisica(MODEL.Comercial.DTO_Entidade dto)
            {
                try
                {
                    // Three inserts run in sequence: the entity, tb_pessoafisicaprop, then
                    // tb_proprietario through AddProprietario.
                    if (AddEntidade(dto))
                    {
                        db.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                        db.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_PARCEIRO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        // Read only after AddEntidade succeeded, so this row takes the id reported
                        // at that point.
                        db.Parameters[0].Value = GetLastID();
                        db.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("P_DT_NASCIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        db.Parameters[1].Value = dto.DT_NASC;
                        db.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_ESTADO_CIVIL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        db.Parameters[2].Value = dto.ESTADO_CIVIL;
                        db.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("P_GENERO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        db.Parameters[3].Value = dto.GENERO;
                        // AddProprietario calls GetLastID again, after this insert, so both child
                        // rows share an id only if GetLastID still reports the same partner then.
                        if (db.executarComandoParamentro("INSERT INTO tb_pessoafisicaprop(ID_PARCEIRO,DT_NASCIMENTO,ID_ESTADO_CIVIL,GENERO) VALUES(@P_ID_PARCEIRO,@P_DT_NASCIMENTO,@P_ID_ESTADO_CIVIL,@P_GENERO)", db.Parameters))
                            return AddProprietario(dto);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return false;
            }

        /// <summary>
        /// Inserts a tb_proprietario row holding nothing but ID_PARCEIRO, taken from GetLastID at
        /// call time.
        /// </summary>
        private bool AddProprietario(MODEL.Comercial.DTO_Entidade d)
        {
            try
            {
                db.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                db.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_PARCEIRO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                db.Parameters[0].Value = GetLastID();
                return db.executarComandoParamentro("INSERT INTO tb_proprietario SET ID_PARCEIRO=@P_ID_PARCEIRO ", db.Parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }



        //------membro
        public bool EditarMembroFisico(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                // EditarEntidadeMembro updates both tb_membro and the common entity; the pessoa
                // física membro row is updated last.
                if (EditarEntidadeMembro(dto))
                {
                    return EditarPessoaFisicaMembro(dto);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;

        }
        public bool AddMembroFisica(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            { 
                // Follows the same three-step pattern as AddproprietarioFisica, but adds
                // ID_PROFISSAO to tb_pessoafisicamembro and ends with tb_membro.
                if (AddEntidade(dto))
                {
                    db.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                    db.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_PARCEIRO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    db.Parameters[0].Value = GetLastID();
                    db.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("P_DT_NASCIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    db.Parameters[1].Value = dto.DT_NASC;
                    db.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_ESTADO_CIVIL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    db.Parameters[2].Value = dto.ESTADO_CIVIL;
                    db.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("P_GENERO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    db.Parameters[3].Value = dto.GENERO;
                    db.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_PROFISSAO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    db.Parameters[4].Value = dto.ID_PROFISSAO;
                    if (db.executarComandoParamentro("INSERT INTO tb_pessoafisicamembro(ID_PARCEIRO,DT_NASCIMENTO,ID_ESTADO_CIVIL,GENERO,ID_PROFISSAO) VALUES(@P_ID_PARCEIRO,@P_DT_NASCIMENTO,@P_ID_ESTADO_CIVIL,@P_GENERO,@P_ID_PROFISSAO)", db.Parameters))
                        return AddMembro(dto);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }
        /// <summary>
        /// Columns and dto fields do not share names: ID_MEMBRO takes d.ID_FUNCAO and
        /// ID_ESTADO_MEMBRO takes d.ID_ESTADO, and the same mapping is used by
        /// EditarEntidadeMembro.
        /// </summary>
        private bool AddMembro(MODEL.Comercial.DTO_Entidade d)
        {
            try
            {
                db.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                db.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_PARCEIRO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                db.Parameters[0].Value = GetLastID();
                db.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_MEMBRO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                db.Parameters[1].Value = d.ID_FUNCAO;
                db.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("P_BATISMO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[2].Value = d.BATISMO;
                // DATA is bound as Date, while the birth dates in the pessoa física inserts are
                // bound as VarChar.
                db.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("P_DATA", MySql.Data.MySqlClient.MySqlDbType.Date);
                db.Parameters[3].Value = d.DATA;
                db.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("P_COMUNHAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[4].Value = d.COMUNHAO;
                db.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_ESTADO_MEMBRO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                db.Parameters[5].Value = d.ID_ESTADO;
                db.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("P_IGREJA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[6].Value = d.IGREJA;
                return db.executarComandoParamentro("INSERT INTO tb_membro SET ID_PARCEIRO=@P_ID_PARCEIRO, ID_MEMBRO=@P_ID_MEMBRO, BATISMO=@P_BATISMO, DATA=@P_DATA,COMUNHAO=@P_COMUNHAO,ID_ESTADO_MEMBRO=@P_ID_ESTADO_MEMBRO, IGREJA=@P_IGREJA", db.Parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Writes the same six tb_membro columns as AddMembro, keyed by d.ID_ENTIDADE instead of
        /// GetLastID, then updates the common entity only if that UPDATE returned true.
        /// </summary>
        private bool EditarEntidadeMembro(MODEL.Comercial.DTO_Entidade d)
        {
            try
            {
                db.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                db.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_PARCEIRO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                db.Parameters[0].Value = d.ID_ENTIDADE;
                db.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_MEMBRO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                db.Parameters[1].Value = d.ID_FUNCAO;
                db.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("P_BATISMO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[2].Value = d.BATISMO;
                db.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("P_DATA", MySql.Data.MySqlClient.MySqlDbType.Date);
                db.Parameters[3].Value = d.DATA;
                db.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("P_COMUNHAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[4].Value = d.COMUNHAO;
                db.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("P_ID_ESTADO_MEMBRO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                db.Parameters[5].Value = d.ID_ESTADO;
                db.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("P_IGREJA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[6].Value = d.IGREJA;
                if (db.executarComandoParamentro("UPDATE tb_membro SET ID_MEMBRO=@P_ID_MEMBRO, BATISMO=@P_BATISMO, DATA=@P_DATA,COMUNHAO=@P_COMUNHAO,ID_ESTADO_MEMBRO=@P_ID_ESTADO_MEMBRO, IGREJA=@P_IGREJA WHERE ID_PARCEIRO=@P_ID_PARCEIRO", db.Parameters))
                {
                    return EditarEntidade(d);
                }                
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return false;
        }

    }
}
