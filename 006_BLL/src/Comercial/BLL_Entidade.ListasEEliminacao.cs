/*
 * Handles entity-related database work: it records bank and cash movements through stored
 * procedures, returns lists of entities, countries and entity models as DataTables, soft-deletes
 * and restores records after a Yes/No dialog, and chains inserts and edits of technician records.
 * Every method goes through the shared acessoDados object. Each method that binds values writes a
 * fresh MySqlParameter array into acessoDados.Parameters just before the command that uses it.
 * Several queries take the module id from DTO_configura.IDMUDULO, either to scope the rows they
 * read or to stamp the movements they insert. The dialog-driven methods block on MessageBox and
 * report success through acessoDados.msgInformacao.
 */
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class BLL_Entidade
    {
        /// <summary>
        /// Builds twelve values and calls inserir_bancaria with them. Two values are looked up
        /// first: the user id is mapped to its ID_FUNCIONARIO, and the p_USER text is read from
        /// funcionario_detalhe. Returns whatever executarComandoParamentro reports for the
        /// procedure call.
        /// </summary>
        public bool Saida_Banco(DTO_Entidade dto_Entidade)
        {
            // The array size must equal the number of ?p_ placeholders in the call text. The
            // placeholders refer to the parameters by name, so the slot index only controls
            // filling order.
            acessoDados.Parameters = new MySqlParameter[12];
            acessoDados.Parameters[0] = new MySqlParameter("p_TIPO_DEPOSITO", MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = dto_Entidade.TIPO_DEPOSITO;
            acessoDados.Parameters[1] = new MySqlParameter("p_DebitarContaCorrente", MySqlDbType.Decimal);
            acessoDados.Parameters[1].Value = dto_Entidade.DebitarContaCorrente;
            acessoDados.Parameters[2] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
            acessoDados.Parameters[2].Value = dto_Entidade.CODIGO;
            acessoDados.Parameters[3] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.Int32);
            // The procedure does not get the DTO's ID_UTILIZADOR itself but the ID_FUNCIONARIO of
            // that UTILIZADOR row. For example, user 7 linked to funcionario 42 sends 42.
            acessoDados.Parameters[3].Value = acessoDados.LeituraInt("SELECT ID_FUNCIONARIO FROM UTILIZADOR WHERE ID = " + dto_Entidade.ID_UTILIZADOR + "", "ID_FUNCIONARIO");
            acessoDados.Parameters[4] = new MySqlParameter("p_TIPO", MySqlDbType.VarChar);
            acessoDados.Parameters[4].Value = dto_Entidade.TIPO;
            acessoDados.Parameters[5] = new MySqlParameter("p_ID_CONTA", MySqlDbType.VarChar);
            acessoDados.Parameters[5].Value = dto_Entidade.ID_CONTA;
            acessoDados.Parameters[6] = new MySqlParameter("p_DESCRICAO", MySqlDbType.VarChar);
            acessoDados.Parameters[6].Value = dto_Entidade.DESCRICAO;
            acessoDados.Parameters[7] = new MySqlParameter("p_REFERENCIA", MySqlDbType.VarChar);
            acessoDados.Parameters[7].Value = dto_Entidade.REFERENCIA;
            acessoDados.Parameters[8] = new MySqlParameter("p_FORMA_PAGAMENTO", MySqlDbType.VarChar);
            acessoDados.Parameters[8].Value = dto_Entidade.FORMA_PAGAMENTO;
            acessoDados.Parameters[9] = new MySqlParameter("p_USER", MySqlDbType.VarChar);
            acessoDados.Parameters[9].Value = acessoDados.Leitura("select NOME_COMPLETO from funcionario_detalhe where ID_CONTRATO_FUNC = '" + MySqlHelper.EscapeString(Convert.ToString(dto_Entidade.ID_CAIXA) ?? "") + "'", "NOME_COMPLETO");
            acessoDados.Parameters[10] = new MySqlParameter("p_ID_MODULO", MySqlDbType.Int32);
            // The module id comes from the static configuration, not from the DTO, so all
            // movements from this process carry the same module.
            acessoDados.Parameters[10].Value = DTO_configura.IDMUDULO;
            acessoDados.Parameters[11] = new MySqlParameter("p_DATAHORA", MySqlDbType.VarChar);
            // The timestamp is built by the application through DatatimeMysql and bound as text,
            // so the stored time comes from the client's clock.
            acessoDados.Parameters[11].Value = MODEL.Biblioteca.BLL_DataHoraAtual.DatatimeMysql();


            // The placeholder order in this text must follow the procedure's parameter list,
            // because CALL arguments are positional on the server side.
            return acessoDados.executarComandoParamentro("call inserir_bancaria (?p_TIPO_DEPOSITO,?p_DebitarContaCorrente,"+
                "?p_CODIGO,?p_ID_UTILIZADOR,?p_TIPO,?p_ID_CONTA,?p_DESCRICAO,?p_REFERENCIA,"+
                "?p_FORMA_PAGAMENTO,?p_USER,?p_ID_MODULO,?p_DATAHORA)", acessoDados.Parameters);
        }
         /// <summary>
         /// Has the same twelve-value shape as Saida_Banco. Here slot 5 carries ID_CAIXA as
         /// p_ID_CAIXA, and the call targets inserir_caixa instead of inserir_bancaria.
         /// </summary>
         public bool Saida_Caixa(DTO_Entidade dto_Entidade)
        {
            acessoDados.Parameters = new MySqlParameter[12];
            acessoDados.Parameters[0] = new MySqlParameter("p_TIPO_DEPOSITO", MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = dto_Entidade.TIPO_DEPOSITO;
            acessoDados.Parameters[1] = new MySqlParameter("p_DebitarContaCorrente", MySqlDbType.Decimal);
            acessoDados.Parameters[1].Value = dto_Entidade.DebitarContaCorrente;
            acessoDados.Parameters[2] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
            acessoDados.Parameters[2].Value = dto_Entidade.CODIGO;
            acessoDados.Parameters[3] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.Int32);
            acessoDados.Parameters[3].Value = acessoDados.LeituraInt("SELECT ID_FUNCIONARIO FROM UTILIZADOR WHERE ID = " + dto_Entidade.ID_UTILIZADOR + "", "ID_FUNCIONARIO");
            acessoDados.Parameters[4] = new MySqlParameter("p_TIPO", MySqlDbType.VarChar);
            acessoDados.Parameters[4].Value = dto_Entidade.TIPO;
            acessoDados.Parameters[5] = new MySqlParameter("p_ID_CAIXA", MySqlDbType.VarChar);
            acessoDados.Parameters[5].Value = dto_Entidade.ID_CAIXA;
            acessoDados.Parameters[6] = new MySqlParameter("p_DESCRICAO", MySqlDbType.VarChar);
            acessoDados.Parameters[6].Value = dto_Entidade.DESCRICAO;
            acessoDados.Parameters[7] = new MySqlParameter("p_REFERENCIA", MySqlDbType.VarChar);
            acessoDados.Parameters[7].Value = dto_Entidade.REFERENCIA;
            acessoDados.Parameters[8] = new MySqlParameter("p_FORMA_PAGAMENTO", MySqlDbType.VarChar);
            acessoDados.Parameters[8].Value = dto_Entidade.FORMA_PAGAMENTO;
            acessoDados.Parameters[9] = new MySqlParameter("p_USER", MySqlDbType.VarChar);
            // The p_USER text is the NOME_COMPLETO whose ID_CONTRATO_FUNC equals ID_CAIXA,
            // converted to text and escaped before it is placed inside the quotes.
            acessoDados.Parameters[9].Value = acessoDados.Leitura("select NOME_COMPLETO from funcionario_detalhe where ID_CONTRATO_FUNC = '" + MySqlHelper.EscapeString(Convert.ToString(dto_Entidade.ID_CAIXA) ?? "") + "'", "NOME_COMPLETO");
            acessoDados.Parameters[10] = new MySqlParameter("p_ID_MODULO", MySqlDbType.Int32);
            acessoDados.Parameters[10].Value = DTO_configura.IDMUDULO;
            acessoDados.Parameters[11] = new MySqlParameter("p_DATAHORA", MySqlDbType.VarChar);
            acessoDados.Parameters[11].Value = MODEL.Biblioteca.BLL_DataHoraAtual.DatatimeMysql();


            return acessoDados.executarComandoParamentro("call inserir_caixa (?p_TIPO_DEPOSITO,?p_DebitarContaCorrente," +
                "?p_CODIGO,?p_ID_UTILIZADOR,?p_TIPO,?p_ID_CAIXA,?p_DESCRICAO,?p_REFERENCIA," +
                "?p_FORMA_PAGAMENTO,?p_USER,?p_ID_MODULO,?p_DATAHORA)", acessoDados.Parameters);
        }
        /// <summary>
        /// Calls the same inserir_bancaria procedure with the same placeholders as Saida_Banco. The
        /// only difference is how p_USER is filled: here it is composed from the conta row of
        /// ID_CONTA.
        /// </summary>
        public bool Entrada_Conta(DTO_Entidade dto_Entidade)
        {
            acessoDados.Parameters = new MySqlParameter[12];
            acessoDados.Parameters[0] = new MySqlParameter("p_TIPO_DEPOSITO", MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = dto_Entidade.TIPO_DEPOSITO;
            acessoDados.Parameters[1] = new MySqlParameter("p_DebitarContaCorrente", MySqlDbType.Decimal);
            acessoDados.Parameters[1].Value = dto_Entidade.DebitarContaCorrente;
            acessoDados.Parameters[2] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
            acessoDados.Parameters[2].Value = dto_Entidade.CODIGO;
            acessoDados.Parameters[3] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.Int32);
            acessoDados.Parameters[3].Value = acessoDados.LeituraInt("SELECT ID_FUNCIONARIO FROM UTILIZADOR WHERE ID = " + dto_Entidade.ID_UTILIZADOR + "", "ID_FUNCIONARIO");
            acessoDados.Parameters[4] = new MySqlParameter("p_TIPO", MySqlDbType.VarChar);
            acessoDados.Parameters[4].Value = dto_Entidade.TIPO;
            acessoDados.Parameters[5] = new MySqlParameter("p_ID_CONTA", MySqlDbType.VarChar);
            acessoDados.Parameters[5].Value = dto_Entidade.ID_CONTA;
            acessoDados.Parameters[6] = new MySqlParameter("p_DESCRICAO", MySqlDbType.VarChar);
            acessoDados.Parameters[6].Value = dto_Entidade.DESCRICAO;
            acessoDados.Parameters[7] = new MySqlParameter("p_REFERENCIA", MySqlDbType.VarChar);
            acessoDados.Parameters[7].Value = dto_Entidade.REFERENCIA;
            acessoDados.Parameters[8] = new MySqlParameter("p_FORMA_PAGAMENTO", MySqlDbType.VarChar);
            acessoDados.Parameters[8].Value = dto_Entidade.FORMA_PAGAMENTO;
            acessoDados.Parameters[9] = new MySqlParameter("p_USER", MySqlDbType.VarChar);
            // Loads every column of the account row. Only BANCO and HOLDER are used below.
            DataTable Dados = acessoDados.retDadosTabela("select * from conta where ID_CONTA = '" + MySqlHelper.EscapeString(Convert.ToString(dto_Entidade.ID_CONTA) ?? "") + "'"); 
            // Uses the first returned row only. An ID_CONTA with no conta row leaves an empty
            // table, and Rows[0] throws before the procedure runs. For example, BANCO "B1" and
            // HOLDER "H1" produce "B1 <> H1".
            acessoDados.Parameters[9].Value = Dados.Rows[0]["BANCO"].ToString() +" <> "+ Dados.Rows[0]["HOLDER"].ToString() +"";
            acessoDados.Parameters[10] = new MySqlParameter("p_ID_MODULO", MySqlDbType.Int32);
            acessoDados.Parameters[10].Value = DTO_configura.IDMUDULO;
            acessoDados.Parameters[11] = new MySqlParameter("p_DATAHORA", MySqlDbType.VarChar);
            acessoDados.Parameters[11].Value = MODEL.Biblioteca.BLL_DataHoraAtual.DatatimeMysql();


            return acessoDados.executarComandoParamentro("call inserir_bancaria (?p_TIPO_DEPOSITO,?p_DebitarContaCorrente," +
                "?p_CODIGO,?p_ID_UTILIZADOR,?p_TIPO,?p_ID_CONTA,?p_DESCRICAO,?p_REFERENCIA," +
                "?p_FORMA_PAGAMENTO,?p_USER,?p_ID_MODULO,?p_DATAHORA)", acessoDados.Parameters);
        }

        /// <summary>
        /// Returns the whole modeloentidade table. The catch rethrows, so any database exception
        /// reaches the caller unchanged in type.
        /// </summary>
        public DataTable ListarModeloEntidade()
        {
            try
            {
                return acessoDados.retDadosTabela("SELECT * FROM modeloentidade");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        /// <summary>
        /// Returns every row of pais with no filter or ordering.
        /// </summary>
        public DataTable ListarPais()
        {
            try
            {
                return acessoDados.retDadosTabela("SELECT * FROM pais");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        /// <summary>
        /// Passes a query text, the type 'Fornecedor' and -1 to view_ent_geral. ListarClientes
        /// passes the configured module id in that third position instead.
        /// </summary>
        public DataTable ListarFornecedores()
        {
            try
            {
                return acessoDados.retDadosTabela("call view_ent_geral('select * from entidade;','Fornecedor',-1)");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        /// <summary>
        /// The third procedure argument is the configured module id, concatenated as a number, so
        /// the client list depends on DTO_configura.IDMUDULO.
        /// </summary>
        public DataTable ListarClientes()
        {
            try
            {
                return acessoDados.retDadosTabela("call view_ent_geral('select * from entidade;','Cliente',"+DTO_configura.IDMUDULO + ")");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
        /// <summary>
        /// Same call as ListarClientes, but with the fixed module argument 3 instead of the
        /// configured one.
        /// </summary>
        public DataTable ListarClientesHos()
        {
            try
            {
                return acessoDados.retDadosTabela("call view_ent_geral('select * from entidade;','Cliente',3)");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        /// <summary>
        /// Reads every entidade row ordered by NOME, with no type, status or module filter.
        /// </summary>
        public DataTable ListarClientes_RH()
        {
            try
            {
                return acessoDados.retDadosTabela("SELECT * FROM entidade ORDER BY NOME");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        /// <summary>
        /// Queries view_ent_geral as a view rather than calling the procedure of the same name.
        /// Only active (STATUS = 1) clients registered under the configured module are returned.
        /// </summary>
        public DataTable ListarClientes_1()
        {
            try
            {
                return acessoDados.retDadosTabela("SELECT * FROM view_ent_geral WHERE TIPO = 'Cliente' and ID_MODULO_CADASTRO  = "+ DTO_configura.IDMUDULO + " and STATUS = 1");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        /// <summary>
        /// Same filter as ListarClientes_1 without the module condition, so active clients of every
        /// module are returned.
        /// </summary>
        public DataTable ListarClientes_todos()
        {
            try
            {
                return acessoDados.retDadosTabela("SELECT * FROM view_ent_geral WHERE TIPO = 'Cliente' and STATUS = 1");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Passes 'Funcionario', 0 and the escaped name to view_ent_geral_por_nome. A null NOME is
        /// sent as an empty string. Apart from whitespace, the call matches
        /// ListarFuncionar_ContratoPorNOme.
        /// </summary>
        public DataTable ListarEntidade_todos_por_nome(DTO_Entidade dTO_Entidade)
        {
            try
            {
                return acessoDados.retDadosTabela("call view_ent_geral_por_nome('select * from entidade;','Funcionario', 0 , '" + MySqlHelper.EscapeString(dTO_Entidade.NOME ?? "") + "')");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// An empty type and -1 are the arguments that distinguish this call from the typed lists
        /// above.
        /// </summary>
        public DataTable ListarEntidade_todos()
        {
            try
            {
                return acessoDados.retDadosTabela("call view_ent_geral('select * from entidade;','',-1)");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns active 'Funcionario' rows whose ID_MODULO_CADASTRO is 0, which is the same 0
        /// that the by-name employee searches pass.
        /// </summary>
        public DataTable ListarFuncionar_Contrato()
        {
            try
            {
                return acessoDados.retDadosTabela("SELECT * FROM view_ent_geral WHERE TIPO = 'Funcionario' and ID_MODULO_CADASTRO  = 0 and STATUS = 1");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Sends the same procedure and arguments as ListarEntidade_todos_por_nome. The name is
        /// escaped, and null becomes an empty string.
        /// </summary>
        public DataTable ListarFuncionar_ContratoPorNOme(DTO_Entidade dTO_Entidade)
        {
            try
            {
                return acessoDados.retDadosTabela("call view_ent_geral_por_nome('select * from entidade;','Funcionario',0 ,'" + MySqlHelper.EscapeString(dTO_Entidade.NOME ?? "") + "') ");
            }
            catch (Exception ex)
            {
            throw ex;
            }

    }
        /// <summary>
        /// Instead of the plain entidade query, passes a join of entidade_tec with entidade that
        /// exposes ID_MODULO_CADASTRO as IDMUDULO, together with the argument -99.
        /// </summary>
        public DataTable ListarFuncionario()
        {
            try
            {
                return acessoDados.retDadosTabela("call view_ent_geral('SELECT fundFunc.*,ent.ID_MODULO_CADASTRO as IDMUDULO FROM entidade_tec as fundFunc inner join entidade as ent on ent.ID_ENTIDADE=fundFunc.ID_TEC','Funcionario',-99)");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
        /// <summary>
        /// Sends the same join text as ListarFuncionario, but to view_funcionario_por_nome with
        /// module argument 0 and the escaped name.
        /// </summary>
        public DataTable ListarFuncionariosPorNome(DTO_Entidade dTO_Entidade)
        {
            try
            {
                return acessoDados.retDadosTabela("call view_funcionario_por_nome('SELECT fundFunc.*,ent.ID_MODULO_CADASTRO as IDMUDULO FROM entidade_tec as fundFunc inner join entidade as ent on ent.ID_ENTIDADE=fundFunc.ID_TEC','Funcionario', 0 , '" + MySqlHelper.EscapeString(dTO_Entidade.NOME ?? "") + "')");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Uses the client-specific procedure view_ent_geral_cliente_por_nome with -1 as the module
        /// argument, unlike the module-scoped ListarClientes.
        /// </summary>
        public DataTable ListarClientesPorNome(DTO_Entidade dTO_Entidade)
        {
            try
            {
                return acessoDados.retDadosTabela("call view_ent_geral_cliente_por_nome('select * from entidade;','Cliente', -1 , '" + MySqlHelper.EscapeString(dTO_Entidade.NOME ?? "") + "')");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        /// <summary>
        /// An empty type with -1 makes this the by-name counterpart of ListarEntidade_todos.
        /// </summary>
        public DataTable ListarClientesPorNome_RH(DTO_Entidade dTO_Entidade)
        {
            try
            {
                return acessoDados.retDadosTabela("call view_ent_geral_por_nome('select * from entidade;','', -1 , '" + MySqlHelper.EscapeString(dTO_Entidade.NOME ?? "") + "')");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        /// <summary>
        /// Returns rows of type 'EntidadeColetiva' with no STATUS or module filter, so inactive
        /// rows are included.
        /// </summary>
        public DataTable ListarMotoristas()
        {
            try
            {
                return acessoDados.retDadosTabela("SELECT * FROM view_ent_geral WHERE TIPO = 'EntidadeColetiva'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
        /// <summary>
        /// Shows a modal Yes/No dialog first. The procedure runs only on Yes, and true is returned
        /// only when it succeeds. A No answer or a failed command returns false with no message.
        /// </summary>
        public bool restaurarCliente(string IDCliente, string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende restaurar o cliente " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // IDCliente is placed between single quotes in the call text as given, without
                // escaping.
                if (acessoDados.executarComando("call recuperar_cl_sn('" + IDCliente + "')"))
                {
                    acessoDados.msgInformacao("O Cliente foi restaurado com sucesso!");
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Follows the same confirm, call and message pattern as restaurarCliente, using
        /// recuperar_fornecedor1.
        /// </summary>
        public bool restaurarFornecedor(string IDFornecedor, string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende restaurar o fornecedor " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (acessoDados.executarComando("call recuperar_fornecedor1('" + IDFornecedor + "')"))
                {
                    acessoDados.msgInformacao("O Fornecedor foi restaurado com sucesso!");
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Restores a row in a table chosen by the caller by setting STATUS back to 1 where ID_TEC
        /// matches. The message shown after success starts with the caller's tipo text.
        /// </summary>
        public bool restaurarentidadesHospital(string IDCliente, string nome, string tabela, string tipo)
        {
            if (MessageBox.Show("Tem certeza que pretende restaurar o " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                acessoDados.Parameters = new MySqlParameter[1];
                acessoDados.Parameters[0] = new MySqlParameter("p_ID_TEC", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = IDCliente;
                // The table name cannot be bound as a parameter, so it is wrapped in backticks
                // with inner backticks doubled. For example, a`b becomes `a``b`. The id is bound
                // as p_ID_TEC.
                if (acessoDados.executarComandoParamentro("UPDATE `" + (tabela ?? "").Replace("`", "``") + "` set STATUS = 1 where ID_TEC=?p_ID_TEC", acessoDados.Parameters))
                {
                    acessoDados.msgInformacao(tipo + " foi restaurado com sucesso!");
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Sets STATUS = 1 directly on UTILIZADOR with the id bound. This is the same soft-delete
        /// flag that the other restore methods reset.
        /// </summary>
        public bool restaurarUtilizador(string IDCliente, string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende restaurar o " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                acessoDados.Parameters = new MySqlParameter[1];
                acessoDados.Parameters[0] = new MySqlParameter("p_ID", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = IDCliente;
                if (acessoDados.executarComandoParamentro("UPDATE UTILIZADOR set STATUS = 1 where ID=?p_ID", acessoDados.Parameters))
                {
                    acessoDados.msgInformacao(nome + " foi restaurado com sucesso!");
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true only when the user confirms and eliminar_fornecedo succeeds. Otherwise it
        /// returns false and shows no message.
        /// </summary>
        public bool EliminarFornecedor(string IDFornecedor,string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende eliminar o fornecedor " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (acessoDados.executarComando("call eliminar_fornecedo('" + IDFornecedor + "')"))
                {
                    acessoDados.msgInformacao("O Fornecedor foi eliminado com sucesso!");
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Deletion is gated twice: first by the dialog, then by ListaFT. The delete procedure is
        /// called only when the client has no matching invoices.
        /// </summary>
        public bool EliminarCliente(string IDCliente, string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende eliminar o cliente " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A count of 0 means no unpaid 'V' invoices for this client in the current module.
                // Paid invoices do not block deletion.
                if (ListaFT(IDCliente) == 0)
                {
                    if (acessoDados.executarComando("call eliminar_cl_sn('" + IDCliente + "')"))
                        acessoDados.msgInformacao("O Cliente foi eliminado com sucesso!");
                    return true;
                }
                else
                {
                    // When invoices exist, this message is shown and eliminar_cl_sn is never
                    // called.
                    acessoDados.msgInformacao("Este cliente não pode ser eliminado, pois existe transações feita com este, por favor desactiva-lo.");
                    return true;
                }
               
            }
            return false;
        }
        /// <summary>
        /// Counts the client's fatura rows in the configured module with TIPO 'V' and PAGO other
        /// than 1. For example, three invoices with one marked PAGO = 1 give 2. A row with NULL
        /// PAGO fails the &lt;&gt; test and is not counted.
        /// </summary>
        public decimal ListaFT(string ID_CLIENTE)
        {
            return acessoDados.Leituradecimal("select count(*) QTD from fatura where ID_MODULO = " + DTO_configura.IDMUDULO + " and TIPO = 'V' and ID_CLIENTE = '" + MySqlHelper.EscapeString(ID_CLIENTE ?? "") + "' and PAGO <> 1","QTD");
        }
        /// <summary>
        /// The integer id is concatenated into the call. The success message appears only when
        /// eliminar_Turma reports success.
        /// </summary>
        public bool EliminarTurma(int ID_TURMA, string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende eliminar o " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (acessoDados.executarComando("call eliminar_Turma("+ID_TURMA + ")"))
                    acessoDados.msgInformacao("A Turma foi eliminado com sucesso!");
                return true;

            }
            return false;
        }
        /// <summary>
        /// IDProfessor is concatenated unquoted, so the procedure receives it as a numeric literal.
        /// The message appears only on success.
        /// </summary>
        public bool EliminarProfessor(string IDProfessor,string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende eliminar o " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (acessoDados.executarComando("call eliminar_professor(" + IDProfessor + ")"))
                    acessoDados.msgInformacao("O Professor foi eliminado com sucesso!");
                return true;

            }
            return false;
        }
        /// <summary>
        /// Follows the same pattern as EliminarProfessor, using eliminar_criterios_Avaliacao with
        /// an unquoted id.
        /// </summary>
        public bool EliminarCriterioAvaliacao(string ID_CRITERIOS_AVALIACAO, string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende eliminar o " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (acessoDados.executarComando("call eliminar_criterios_Avaliacao(" + ID_CRITERIOS_AVALIACAO + ")"))
                    acessoDados.msgInformacao("O Critério foi eliminado com sucesso!");
                return true;

            }
            return false;
        }
        /// <summary>
        /// After confirmation, checks for active entidade rows that name this guardian in
        /// ID_RESPONSAVEL_PROCESSO_MATRICULAR. Rows with STATUS other than 1 do not block deletion.
        /// </summary>
        public bool EliminarEncarregado(string IDEncarregado, string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende eliminar o " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (acessoDados.retDadosTabela("SELECT * FROM entidade where ID_RESPONSAVEL_PROCESSO_MATRICULAR='" + MySqlHelper.EscapeString(IDEncarregado ?? "") + "' AND STATUS=1").Rows.Count == 0)
                {
                    if (acessoDados.executarComando("call eliminar_encarregado(" + IDEncarregado + ")"))
                    {
                        acessoDados.msgInformacao("O Encarregado foi eliminado com sucesso!");
                        return true;
                    }
                }
                // This line is reached both when active linked rows exist and when
                // eliminar_encarregado returns false. The method then returns whatever
                // msgInformacao returns.
                return acessoDados.msgInformacao("Não pode eliminar este Encarregado de Educação, pois existe aluno(s) que já foi(foram) vinculados a este!");
                

            }
            return false;
        }
        /// <summary>
        /// Runs two updates in order. The collective-entity update runs only after EditarTecnico
        /// returns true. If the second step returns false, the first update is not undone here.
        /// </summary>
        public bool EditarTecnicoColectivo(DTO_Entidade dto)
        {
            try
            {
                if (EditarTecnico(dto))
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
        /// Binds six values for editar_entidadecolectiva. p_Tipo takes TIPO_ENTIDADE, not TIPO, and
        /// the image bytes are bound as LongBlob.
        /// </summary>
        public bool EditarEntidadeColectiva(DTO_Entidade dto)
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[6];
                acessoDados.Parameters[0] = new MySqlParameter("p_Nome", MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = dto.NOME;
                acessoDados.Parameters[1] = new MySqlParameter("p_Contribuinte", MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = dto.CONTRIBUINTE;
                acessoDados.Parameters[2] = new MySqlParameter("p_Tipo", MySqlDbType.VarChar);
                acessoDados.Parameters[2].Value = dto.TIPO_ENTIDADE; 
                acessoDados.Parameters[3] = new MySqlParameter("p_ID_NACIONALIDADE", MySqlDbType.Int32);
                acessoDados.Parameters[3].Value = dto.ID_NACIONALIDADE;
                acessoDados.Parameters[4] = new MySqlParameter("p_IMAGEM", MySqlDbType.LongBlob);
                acessoDados.Parameters[4].Value = dto.IMAGEM;
                acessoDados.Parameters[5] = new MySqlParameter("p_ID_ENTIDADE", MySqlDbType.Int32);
                acessoDados.Parameters[5].Value = dto.ID_ENTIDADE;

                return acessoDados.executarComandoParamentro("call editar_entidadecolectiva(?p_Nome, ?p_Contribuinte, " +
                    "?p_Tipo,?p_ID_NACIONALIDADE,?p_IMAGEM,?p_ID_ENTIDADE)", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs three dependent steps: AddEntidade, then cad_tecnico_singular, then AddTecnico.
        /// Each step runs only when the previous one returned true, so a false result can leave the
        /// earlier rows already written.
        /// </summary>
        public bool CadTecnicoSingular(DTO_Entidade dto)
        {
            try
            {
                if(AddEntidade(dto))
                {
                    acessoDados.Parameters = new MySqlParameter[6];
                    acessoDados.Parameters[0] = new MySqlParameter("p_ID_TEC", MySqlDbType.Int32);
                    // The id comes from GetLastID, not from the DTO, so this step depends on
                    // AddEntidade having just run. AddTecnico calls GetLastID again for its own
                    // row.
                    acessoDados.Parameters[0].Value = GetLastID();
                    acessoDados.Parameters[1] = new MySqlParameter("p_ESTADO_CIVIL", MySqlDbType.VarChar);
                    acessoDados.Parameters[1].Value = dto.ESTADO_CIVIL;
                    acessoDados.Parameters[2] = new MySqlParameter("p_DT_NASC", MySqlDbType.VarChar);
                    acessoDados.Parameters[2].Value = dto.DT_NASC;
                    acessoDados.Parameters[3] = new MySqlParameter("p_ID_HABILITACAO", MySqlDbType.Int32);
                    acessoDados.Parameters[3].Value = dto.ID_HABILITACAO; 
                    acessoDados.Parameters[4] = new MySqlParameter("p_ID_PROFISSAO", MySqlDbType.Int32);
                    acessoDados.Parameters[4].Value = dto.ID_PROFISSAO;
                    acessoDados.Parameters[5] = new MySqlParameter("p_GENERO", MySqlDbType.VarChar);
                    acessoDados.Parameters[5].Value = dto.GENERO;

                    // AddTecnico replaces acessoDados.Parameters with its own array. This is only
                    // done after this procedure call has completed, so the values above are not
                    // overwritten while still in use.
                    if (acessoDados.executarComandoParamentro("call cad_tecnico_singular(?p_ID_TEC, ?p_ESTADO_CIVIL, " +
                        "?p_DT_NASC,?p_ID_HABILITACAO,?p_ID_PROFISSAO,?p_GENERO)", acessoDados.Parameters))
                        return AddTecnico(dto);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Soft delete: sets STATUS to 0 and records acessoDados.nmUtilizador in USER_CANCELADO, so
        /// the row stays in entidade_morada. The integer id is concatenated, while the user name is
        /// bound.
        /// </summary>
        public bool EliminarMorada(int ID_MORADA)
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[2];
                acessoDados.Parameters[0] = new MySqlParameter("p_ID_MORADA", MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = ID_MORADA;
                acessoDados.Parameters[1] = new MySqlParameter("p_user", MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = acessoDados.nmUtilizador;
                return acessoDados.executarComandoParamentro("UPDATE entidade_morada SET STATUS=0,USER_CANCELADO=?p_user WHERE ID_MORADA = " + ID_MORADA + "", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserts the entidade_tec row through cad_ent_tec using the id from GetLastID. It is
        /// therefore meaningful only right after an entity insert, as in CadTecnicoSingular.
        /// </summary>
        public bool AddTecnico(DTO_Entidade dto)
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[3];
                acessoDados.Parameters[0] = new MySqlParameter("p_ID_TEC", MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = GetLastID();
                acessoDados.Parameters[1] = new MySqlParameter("p_DebitarContaCorrente", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = dto.DebitarContaCorrente;
                acessoDados.Parameters[2] = new MySqlParameter("p_ID_AREA", MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = dto.ID_AREA;

                return acessoDados.executarComandoParamentro("call cad_ent_tec(?p_ID_TEC, ?p_DebitarContaCorrente, ?p_ID_AREA)", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike AddTecnico, takes the id from dto.ID_ENTIDADE. The DTO field ID_AREA is written
        /// to the column ID_AREA_TECNICO.
        /// </summary>
        public bool EditarTecnico(DTO_Entidade dto)
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[3];
                acessoDados.Parameters[0] = new MySqlParameter("p_ID_TEC", MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;
                acessoDados.Parameters[1] = new MySqlParameter("p_DebitarContaCorrente", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = dto.DebitarContaCorrente;
                acessoDados.Parameters[2] = new MySqlParameter("p_ID_AREA", MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = dto.ID_AREA;

                return acessoDados.executarComandoParamentro("update entidade_tec set DebitarContaCorrente=?p_DebitarContaCorrente, ID_AREA_TECNICO = ?p_ID_AREA where ID_TEC=?p_ID_TEC", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Uses the same soft-delete pattern as EliminarMorada, applied to entidade_contact and
        /// keyed by ID_CONTACTO.
        /// </summary>
        public bool EliminarContacto(int ID_CONTACTO)
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[2];
                acessoDados.Parameters[0] = new MySqlParameter("p_ID_CONTACTO", MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = ID_CONTACTO;
                acessoDados.Parameters[1] = new MySqlParameter("p_user", MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = acessoDados.nmUtilizador;
                return acessoDados.executarComandoParamentro("UPDATE entidade_contact SET STATUS=0,USER_CANCELADO=?p_user WHERE ID_CONTACTO = " + ID_CONTACTO + "", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
