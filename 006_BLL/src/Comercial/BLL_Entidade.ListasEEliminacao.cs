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
        public bool Saida_Banco(DTO_Entidade dto_Entidade)
        {
            dfz.Parameters = new MySqlParameter[12];
            dfz.Parameters[0] = new MySqlParameter("p_TIPO_DEPOSITO", MySqlDbType.VarChar);
            dfz.Parameters[0].Value = dto_Entidade.TIPO_DEPOSITO;
            dfz.Parameters[1] = new MySqlParameter("p_DebitarContaCorrente", MySqlDbType.Decimal);
            dfz.Parameters[1].Value = dto_Entidade.DebitarContaCorrente;
            dfz.Parameters[2] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
            dfz.Parameters[2].Value = dto_Entidade.CODIGO;
            dfz.Parameters[3] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.Int32);
            dfz.Parameters[3].Value = dfz.LeituraInt("SELECT ID_FUNCIONARIO FROM UTILIZADOR WHERE ID = " + dto_Entidade.ID_UTILIZADOR + "", "ID_FUNCIONARIO");
            dfz.Parameters[4] = new MySqlParameter("p_TIPO", MySqlDbType.VarChar);
            dfz.Parameters[4].Value = dto_Entidade.TIPO;
            dfz.Parameters[5] = new MySqlParameter("p_ID_CONTA", MySqlDbType.VarChar);
            dfz.Parameters[5].Value = dto_Entidade.ID_CONTA;
            dfz.Parameters[6] = new MySqlParameter("p_DESCRICAO", MySqlDbType.VarChar);
            dfz.Parameters[6].Value = dto_Entidade.DESCRICAO;
            dfz.Parameters[7] = new MySqlParameter("p_REFERENCIA", MySqlDbType.VarChar);
            dfz.Parameters[7].Value = dto_Entidade.REFERENCIA;
            dfz.Parameters[8] = new MySqlParameter("p_FORMA_PAGAMENTO", MySqlDbType.VarChar);
            dfz.Parameters[8].Value = dto_Entidade.FORMA_PAGAMENTO;
            dfz.Parameters[9] = new MySqlParameter("p_USER", MySqlDbType.VarChar);
            dfz.Parameters[9].Value = dfz.Leitura("select NOME_COMPLETO from funcionario_detalhe where ID_CONTRATO_FUNC = '" + MySqlHelper.EscapeString(Convert.ToString(dto_Entidade.ID_CAIXA) ?? "") + "'", "NOME_COMPLETO");
            dfz.Parameters[10] = new MySqlParameter("p_ID_MODULO", MySqlDbType.Int32);
            dfz.Parameters[10].Value = DTO_configura.IDMUDULO;
            dfz.Parameters[11] = new MySqlParameter("p_DATAHORA", MySqlDbType.VarChar);
            dfz.Parameters[11].Value = MODEL.Biblioteca.BLL_DataHoraAtual.DatatimeMysql();


            return dfz.executarComandoParamentro("call inserir_bancaria (?p_TIPO_DEPOSITO,?p_DebitarContaCorrente,"+
                "?p_CODIGO,?p_ID_UTILIZADOR,?p_TIPO,?p_ID_CONTA,?p_DESCRICAO,?p_REFERENCIA,"+
                "?p_FORMA_PAGAMENTO,?p_USER,?p_ID_MODULO,?p_DATAHORA)", dfz.Parameters);
        }
         public bool Saida_Caixa(DTO_Entidade dto_Entidade)
        {
            dfz.Parameters = new MySqlParameter[12];
            dfz.Parameters[0] = new MySqlParameter("p_TIPO_DEPOSITO", MySqlDbType.VarChar);
            dfz.Parameters[0].Value = dto_Entidade.TIPO_DEPOSITO;
            dfz.Parameters[1] = new MySqlParameter("p_DebitarContaCorrente", MySqlDbType.Decimal);
            dfz.Parameters[1].Value = dto_Entidade.DebitarContaCorrente;
            dfz.Parameters[2] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
            dfz.Parameters[2].Value = dto_Entidade.CODIGO;
            dfz.Parameters[3] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.Int32);
            dfz.Parameters[3].Value = dfz.LeituraInt("SELECT ID_FUNCIONARIO FROM UTILIZADOR WHERE ID = " + dto_Entidade.ID_UTILIZADOR + "", "ID_FUNCIONARIO");
            dfz.Parameters[4] = new MySqlParameter("p_TIPO", MySqlDbType.VarChar);
            dfz.Parameters[4].Value = dto_Entidade.TIPO;
            dfz.Parameters[5] = new MySqlParameter("p_ID_CAIXA", MySqlDbType.VarChar);
            dfz.Parameters[5].Value = dto_Entidade.ID_CAIXA;
            dfz.Parameters[6] = new MySqlParameter("p_DESCRICAO", MySqlDbType.VarChar);
            dfz.Parameters[6].Value = dto_Entidade.DESCRICAO;
            dfz.Parameters[7] = new MySqlParameter("p_REFERENCIA", MySqlDbType.VarChar);
            dfz.Parameters[7].Value = dto_Entidade.REFERENCIA;
            dfz.Parameters[8] = new MySqlParameter("p_FORMA_PAGAMENTO", MySqlDbType.VarChar);
            dfz.Parameters[8].Value = dto_Entidade.FORMA_PAGAMENTO;
            dfz.Parameters[9] = new MySqlParameter("p_USER", MySqlDbType.VarChar);
            dfz.Parameters[9].Value = dfz.Leitura("select NOME_COMPLETO from funcionario_detalhe where ID_CONTRATO_FUNC = '" + MySqlHelper.EscapeString(Convert.ToString(dto_Entidade.ID_CAIXA) ?? "") + "'", "NOME_COMPLETO");
            dfz.Parameters[10] = new MySqlParameter("p_ID_MODULO", MySqlDbType.Int32);
            dfz.Parameters[10].Value = DTO_configura.IDMUDULO;
            dfz.Parameters[11] = new MySqlParameter("p_DATAHORA", MySqlDbType.VarChar);
            dfz.Parameters[11].Value = MODEL.Biblioteca.BLL_DataHoraAtual.DatatimeMysql();


            return dfz.executarComandoParamentro("call inserir_caixa (?p_TIPO_DEPOSITO,?p_DebitarContaCorrente," +
                "?p_CODIGO,?p_ID_UTILIZADOR,?p_TIPO,?p_ID_CAIXA,?p_DESCRICAO,?p_REFERENCIA," +
                "?p_FORMA_PAGAMENTO,?p_USER,?p_ID_MODULO,?p_DATAHORA)", dfz.Parameters);
        }
        public bool Entrada_Conta(DTO_Entidade dto_Entidade)
        {
            dfz.Parameters = new MySqlParameter[12];
            dfz.Parameters[0] = new MySqlParameter("p_TIPO_DEPOSITO", MySqlDbType.VarChar);
            dfz.Parameters[0].Value = dto_Entidade.TIPO_DEPOSITO;
            dfz.Parameters[1] = new MySqlParameter("p_DebitarContaCorrente", MySqlDbType.Decimal);
            dfz.Parameters[1].Value = dto_Entidade.DebitarContaCorrente;
            dfz.Parameters[2] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
            dfz.Parameters[2].Value = dto_Entidade.CODIGO;
            dfz.Parameters[3] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.Int32);
            dfz.Parameters[3].Value = dfz.LeituraInt("SELECT ID_FUNCIONARIO FROM UTILIZADOR WHERE ID = " + dto_Entidade.ID_UTILIZADOR + "", "ID_FUNCIONARIO");
            dfz.Parameters[4] = new MySqlParameter("p_TIPO", MySqlDbType.VarChar);
            dfz.Parameters[4].Value = dto_Entidade.TIPO;
            dfz.Parameters[5] = new MySqlParameter("p_ID_CONTA", MySqlDbType.VarChar);
            dfz.Parameters[5].Value = dto_Entidade.ID_CONTA;
            dfz.Parameters[6] = new MySqlParameter("p_DESCRICAO", MySqlDbType.VarChar);
            dfz.Parameters[6].Value = dto_Entidade.DESCRICAO;
            dfz.Parameters[7] = new MySqlParameter("p_REFERENCIA", MySqlDbType.VarChar);
            dfz.Parameters[7].Value = dto_Entidade.REFERENCIA;
            dfz.Parameters[8] = new MySqlParameter("p_FORMA_PAGAMENTO", MySqlDbType.VarChar);
            dfz.Parameters[8].Value = dto_Entidade.FORMA_PAGAMENTO;
            dfz.Parameters[9] = new MySqlParameter("p_USER", MySqlDbType.VarChar);
            DataTable Dados = dfz.retDadosTabela("select * from conta where ID_CONTA = '" + MySqlHelper.EscapeString(Convert.ToString(dto_Entidade.ID_CONTA) ?? "") + "'"); 
            dfz.Parameters[9].Value = Dados.Rows[0]["BANCO"].ToString() +" <> "+ Dados.Rows[0]["HOLDER"].ToString() +"";
            dfz.Parameters[10] = new MySqlParameter("p_ID_MODULO", MySqlDbType.Int32);
            dfz.Parameters[10].Value = DTO_configura.IDMUDULO;
            dfz.Parameters[11] = new MySqlParameter("p_DATAHORA", MySqlDbType.VarChar);
            dfz.Parameters[11].Value = MODEL.Biblioteca.BLL_DataHoraAtual.DatatimeMysql();


            return dfz.executarComandoParamentro("call inserir_bancaria (?p_TIPO_DEPOSITO,?p_DebitarContaCorrente," +
                "?p_CODIGO,?p_ID_UTILIZADOR,?p_TIPO,?p_ID_CONTA,?p_DESCRICAO,?p_REFERENCIA," +
                "?p_FORMA_PAGAMENTO,?p_USER,?p_ID_MODULO,?p_DATAHORA)", dfz.Parameters);
        }

        public DataTable ListarModeloEntidade()
        {
            try
            {
                return dfz.retDadosTabela("SELECT * FROM modeloentidade");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        public DataTable ListarPais()
        {
            try
            {
                return dfz.retDadosTabela("SELECT * FROM pais");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        public DataTable ListarFornecedores()
        {
            try
            {
                return dfz.retDadosTabela("call view_ent_geral('select * from entidade;','Fornecedor',-1)");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        public DataTable ListarClientes()
        {
            try
            {
                return dfz.retDadosTabela("call view_ent_geral('select * from entidade;','Cliente',"+DTO_configura.IDMUDULO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
        public DataTable ListarClientesHos()
        {
            try
            {
                return dfz.retDadosTabela("call view_ent_geral('select * from entidade;','Cliente',3)");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        public DataTable ListarClientes_RH()
        {
            try
            {
                return dfz.retDadosTabela("SELECT * FROM entidade ORDER BY NOME");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        public DataTable ListarClientes_1()
        {
            try
            {
                return dfz.retDadosTabela("SELECT * FROM view_ent_geral WHERE TIPO = 'Cliente' and ID_MODULO_CADASTRO  = "+ DTO_configura.IDMUDULO + " and STATUS = 1");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        public DataTable ListarClientes_todos()
        {
            try
            {
                return dfz.retDadosTabela("SELECT * FROM view_ent_geral WHERE TIPO = 'Cliente' and STATUS = 1");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListarEntidade_todos_por_nome(DTO_Entidade dTO_Entidade)
        {
            try
            {
                return dfz.retDadosTabela("call view_ent_geral_por_nome('select * from entidade;','Funcionario', 0 , '" + MySqlHelper.EscapeString(dTO_Entidade.NOME ?? "") + "')");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public DataTable ListarEntidade_todos()
        {
            try
            {
                return dfz.retDadosTabela("call view_ent_geral('select * from entidade;','',-1)");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListarFuncionar_Contrato()
        {
            try
            {
                return dfz.retDadosTabela("SELECT * FROM view_ent_geral WHERE TIPO = 'Funcionario' and ID_MODULO_CADASTRO  = 0 and STATUS = 1");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public DataTable ListarFuncionar_ContratoPorNOme(DTO_Entidade dTO_Entidade)
        {
            try
            {
                return dfz.retDadosTabela("call view_ent_geral_por_nome('select * from entidade;','Funcionario',0 ,'" + MySqlHelper.EscapeString(dTO_Entidade.NOME ?? "") + "') ");
            }
            catch (Exception ex)
            {
            throw ex;
            }

    }
        public DataTable ListarFuncionario()
        {
            try
            {
                return dfz.retDadosTabela("call view_ent_geral('SELECT fundFunc.*,ent.ID_MODULO_CADASTRO as IDMUDULO FROM entidade_tec as fundFunc inner join entidade as ent on ent.ID_ENTIDADE=fundFunc.ID_TEC','Funcionario',-99)");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
        public DataTable ListarFuncionariosPorNome(DTO_Entidade dTO_Entidade)
        {
            try
            {
                return dfz.retDadosTabela("call view_funcionario_por_nome('SELECT fundFunc.*,ent.ID_MODULO_CADASTRO as IDMUDULO FROM entidade_tec as fundFunc inner join entidade as ent on ent.ID_ENTIDADE=fundFunc.ID_TEC','Funcionario', 0 , '" + MySqlHelper.EscapeString(dTO_Entidade.NOME ?? "") + "')");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public DataTable ListarClientesPorNome(DTO_Entidade dTO_Entidade)
        {
            try
            {
                return dfz.retDadosTabela("call view_ent_geral_cliente_por_nome('select * from entidade;','Cliente', -1 , '" + MySqlHelper.EscapeString(dTO_Entidade.NOME ?? "") + "')");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        public DataTable ListarClientesPorNome_RH(DTO_Entidade dTO_Entidade)
        {
            try
            {
                return dfz.retDadosTabela("call view_ent_geral_por_nome('select * from entidade;','', -1 , '" + MySqlHelper.EscapeString(dTO_Entidade.NOME ?? "") + "')");
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        public DataTable ListarMotoristas()
        {
            try
            {
                return dfz.retDadosTabela("SELECT * FROM view_ent_geral WHERE TIPO = 'EntidadeColetiva'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
        public bool restaurarCliente(string IDCliente, string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende restaurar o cliente " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dfz.executarComando("call recuperar_cl_sn('" + IDCliente))
                {
                    dfz.msgInformacao("O Cliente foi restaurado com sucesso!");
                    return true;
                }
            }
            return false;
        }
        public bool restaurarFornecedor(string IDFornecedor, string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende restaurar o fornecedor " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dfz.executarComando("call recuperar_fornecedor1('" + IDFornecedor))
                {
                    dfz.msgInformacao("O Fornecedor foi restaurado com sucesso!");
                    return true;
                }
            }
            return false;
        }
        public bool restaurarentidadesHospital(string IDCliente, string nome, string tabela, string tipo)
        {
            if (MessageBox.Show("Tem certeza que pretende restaurar o " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dfz.Parameters = new MySqlParameter[1];
                dfz.Parameters[0] = new MySqlParameter("p_ID_TEC", MySqlDbType.VarChar);
                dfz.Parameters[0].Value = IDCliente;
                if (dfz.executarComandoParamentro("UPDATE `" + (tabela ?? "").Replace("`", "``") + "` set STATUS = 1 where ID_TEC=?p_ID_TEC", dfz.Parameters))
                {
                    dfz.msgInformacao(tipo + " foi restaurado com sucesso!");
                    return true;
                }
            }
            return false;
        }
        public bool restaurarUtilizador(string IDCliente, string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende restaurar o " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dfz.Parameters = new MySqlParameter[1];
                dfz.Parameters[0] = new MySqlParameter("p_ID", MySqlDbType.VarChar);
                dfz.Parameters[0].Value = IDCliente;
                if (dfz.executarComandoParamentro("UPDATE UTILIZADOR set STATUS = 1 where ID=?p_ID", dfz.Parameters))
                {
                    dfz.msgInformacao(nome + " foi restaurado com sucesso!");
                    return true;
                }
            }
            return false;
        }
        public bool EliminarFornecedor(string IDFornecedor,string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende eliminar o fornecedor " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dfz.executarComando("call eliminar_fornecedo('" + IDFornecedor))
                {
                    dfz.msgInformacao("O Fornecedor foi eliminado com sucesso!");
                    return true;
                }
            }
            return false;
        }
        public bool EliminarCliente(string IDCliente, string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende eliminar o cliente " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (ListaFT(IDCliente) == 0)
                {
                    if (dfz.executarComando("call eliminar_cl_sn('" + IDCliente))
                        dfz.msgInformacao("O Cliente foi eliminado com sucesso!");
                    return true;
                }
                else
                {
                    dfz.msgInformacao("Este cliente não pode ser eliminado, pois existe transações feita com este, por favor desactiva-lo.");
                    return true;
                }
               
            }
            return false;
        }
        public decimal ListaFT(string ID_CLIENTE)
        {
            return dfz.Leituradecimal("select count(*) QTD from fatura where ID_MODULO = " + DTO_configura.IDMUDULO + " and TIPO = 'V' and ID_CLIENTE = '" + MySqlHelper.EscapeString(ID_CLIENTE ?? "") + "' and PAGO <> 1","QTD");
        }
        public bool EliminarTurma(int ID_TURMA, string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende eliminar o " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dfz.executarComando("call eliminar_Turma("+ID_TURMA))
                    dfz.msgInformacao("A Turma foi eliminado com sucesso!");
                return true;

            }
            return false;
        }
        public bool EliminarProfessor(string IDProfessor,string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende eliminar o " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dfz.executarComando("call eliminar_professor(" + IDProfessor))
                    dfz.msgInformacao("O Professor foi eliminado com sucesso!");
                return true;

            }
            return false;
        }
        public bool EliminarCriterioAvaliacao(string ID_CRITERIOS_AVALIACAO, string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende eliminar o " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dfz.executarComando("call eliminar_criterios_Avaliacao(" + ID_CRITERIOS_AVALIACAO))
                    dfz.msgInformacao("O Critério foi eliminado com sucesso!");
                return true;

            }
            return false;
        }
        public bool EliminarEncarregado(string IDEncarregado, string nome)
        {
            if (MessageBox.Show("Tem certeza que pretende eliminar o " + nome + " ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dfz.retDadosTabela("SELECT * FROM entidade where ID_RESPONSAVEL_PROCESSO_MATRICULAR='" + MySqlHelper.EscapeString(IDEncarregado ?? "") + "' AND STATUS=1").Rows.Count == 0)
                {
                    if (dfz.executarComando("call eliminar_encarregado(" + IDEncarregado))
                    {
                        dfz.msgInformacao("O Encarregado foi eliminado com sucesso!");
                        return true;
                    }
                }
                return dfz.msgInformacao("Não pode eliminar este Encarregado de Educação, pois existe aluno(s) que já foi(foram) vinculados a este!");
                

            }
            return false;
        }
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
        public bool EditarEntidadeColectiva(DTO_Entidade dto)
        {
            try
            {
                dfz.Parameters = new MySqlParameter[6];
                dfz.Parameters[0] = new MySqlParameter("p_Nome", MySqlDbType.VarChar);
                dfz.Parameters[0].Value = dto.NOME;
                dfz.Parameters[1] = new MySqlParameter("p_Contribuinte", MySqlDbType.VarChar);
                dfz.Parameters[1].Value = dto.CONTRIBUINTE;
                dfz.Parameters[2] = new MySqlParameter("p_Tipo", MySqlDbType.VarChar);
                dfz.Parameters[2].Value = dto.TIPO_ENTIDADE; 
                dfz.Parameters[3] = new MySqlParameter("p_ID_NACIONALIDADE", MySqlDbType.Int32);
                dfz.Parameters[3].Value = dto.ID_NACIONALIDADE;
                dfz.Parameters[4] = new MySqlParameter("p_IMAGEM", MySqlDbType.LongBlob);
                dfz.Parameters[4].Value = dto.IMAGEM;
                dfz.Parameters[5] = new MySqlParameter("p_ID_ENTIDADE", MySqlDbType.Int32);
                dfz.Parameters[5].Value = dto.ID_ENTIDADE;

                return dfz.executarComandoParamentro("call editar_entidadecolectiva(?p_Nome, ?p_Contribuinte, " +
                    "?p_Tipo,?p_ID_NACIONALIDADE,?p_IMAGEM,?p_ID_ENTIDADE)", dfz.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool CadTecnicoSingular(DTO_Entidade dto)
        {
            try
            {
                if(AddEntidade(dto))
                {
                    dfz.Parameters = new MySqlParameter[6];
                    dfz.Parameters[0] = new MySqlParameter("p_ID_TEC", MySqlDbType.Int32);
                    dfz.Parameters[0].Value = GetLastID();
                    dfz.Parameters[1] = new MySqlParameter("p_ESTADO_CIVIL", MySqlDbType.VarChar);
                    dfz.Parameters[1].Value = dto.ESTADO_CIVIL;
                    dfz.Parameters[2] = new MySqlParameter("p_DT_NASC", MySqlDbType.VarChar);
                    dfz.Parameters[2].Value = dto.DT_NASC;
                    dfz.Parameters[3] = new MySqlParameter("p_ID_HABILITACAO", MySqlDbType.Int32);
                    dfz.Parameters[3].Value = dto.ID_HABILITACAO; 
                    dfz.Parameters[4] = new MySqlParameter("p_ID_PROFISSAO", MySqlDbType.Int32);
                    dfz.Parameters[4].Value = dto.ID_PROFISSAO;
                    dfz.Parameters[5] = new MySqlParameter("p_GENERO", MySqlDbType.VarChar);
                    dfz.Parameters[5].Value = dto.GENERO;

                    if (dfz.executarComandoParamentro("call cad_tecnico_singular(?p_ID_TEC, ?p_ESTADO_CIVIL, " +
                        "?p_DT_NASC,?p_ID_HABILITACAO,?p_ID_PROFISSAO,?p_GENERO)", dfz.Parameters))
                        return AddTecnico(dto);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        public bool EliminarMorada(int ID_MORADA)
        {
            try
            {
                dfz.Parameters = new MySqlParameter[2];
                dfz.Parameters[0] = new MySqlParameter("p_ID_MORADA", MySqlDbType.Int32);
                dfz.Parameters[0].Value = ID_MORADA;
                dfz.Parameters[1] = new MySqlParameter("p_user", MySqlDbType.VarChar);
                dfz.Parameters[1].Value = dfz.nmUtilizador;
                return dfz.executarComandoParamentro("UPDATE entidade_morada SET STATUS=0,USER_CANCELADO=?p_user WHERE ID_MORADA = " + ID_MORADA + "", dfz.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool AddTecnico(DTO_Entidade dto)
        {
            try
            {
                dfz.Parameters = new MySqlParameter[3];
                dfz.Parameters[0] = new MySqlParameter("p_ID_TEC", MySqlDbType.Int32);
                dfz.Parameters[0].Value = GetLastID();
                dfz.Parameters[1] = new MySqlParameter("p_DebitarContaCorrente", MySqlDbType.Decimal);
                dfz.Parameters[1].Value = dto.DebitarContaCorrente;
                dfz.Parameters[2] = new MySqlParameter("p_ID_AREA", MySqlDbType.Int32);
                dfz.Parameters[2].Value = dto.ID_AREA;

                return dfz.executarComandoParamentro("call cad_ent_tec(?p_ID_TEC, ?p_DebitarContaCorrente, ?p_ID_AREA)", dfz.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool EditarTecnico(DTO_Entidade dto)
        {
            try
            {
                dfz.Parameters = new MySqlParameter[3];
                dfz.Parameters[0] = new MySqlParameter("p_ID_TEC", MySqlDbType.Int32);
                dfz.Parameters[0].Value = dto.ID_ENTIDADE;
                dfz.Parameters[1] = new MySqlParameter("p_DebitarContaCorrente", MySqlDbType.Decimal);
                dfz.Parameters[1].Value = dto.DebitarContaCorrente;
                dfz.Parameters[2] = new MySqlParameter("p_ID_AREA", MySqlDbType.Int32);
                dfz.Parameters[2].Value = dto.ID_AREA;

                return dfz.executarComandoParamentro("update entidade_tec set DebitarContaCorrente=?p_DebitarContaCorrente, ID_AREA_TECNICO = ?p_ID_AREA where ID_TEC=?p_ID_TEC", dfz.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool EliminarContacto(int ID_CONTACTO)
        {
            try
            {
                dfz.Parameters = new MySqlParameter[2];
                dfz.Parameters[0] = new MySqlParameter("p_ID_CONTACTO", MySqlDbType.Int32);
                dfz.Parameters[0].Value = ID_CONTACTO;
                dfz.Parameters[1] = new MySqlParameter("p_user", MySqlDbType.VarChar);
                dfz.Parameters[1].Value = dfz.nmUtilizador;
                return dfz.executarComandoParamentro("UPDATE entidade_contact SET STATUS=0,USER_CANCELADO=?p_user WHERE ID_CONTACTO = " + ID_CONTACTO + "", dfz.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
