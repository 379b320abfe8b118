/*
 * Reads and writes service orders in the info_servico table, and looks up the requesters,
 * equipment, service types, outsourced services and sold items that go with them. Every read
 * builds a SQL string and hands it to dal.retDadosTabela. The writes first fill the shared
 * dal.Parameters array and then pass it to dal.executarComandoParamentro. Values interpolated into
 * literals go through Escapar. Condition strings passed to the "Por..." methods are inserted
 * unchanged. Every catch only rethrows, so errors from the data layer reach the caller.
 */
using MODEL.Servico;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.Servico
{
	public class bll_InfoSolicitacao
	{
		/// <summary>
		/// The single data-access object used by every method. AddInfo, EditarEtiqueta, EditarInfo
		/// and EliminarInfo each replace its Parameters array just before running their command, so
		/// one array is built and consumed per call.
		/// </summary>
		private DAL.Configuracao.DAL_create_BD dal = new DAL.Configuracao.DAL_create_BD();
        /// <summary>
        /// Supplies data_BD, which AddInfo stores as the opening timestamp, and data_BD_ANO, the
        /// year CodigoOrder counts and prints.
        /// </summary>
        DAL.Configuracao.DAL_suporte d_suporte = new DAL.Configuracao.DAL_suporte();

        /// <summary>
        /// Escapes quote characters so the value stays inside the single-quoted literal it is
        /// concatenated into. Null passes through as null, and C# concatenates null as an empty
        /// string, so a null argument makes the query compare against ''.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Returns every service order, whatever its ACTIVO flag, with client name, equipment name
        /// and area description. The LEFT JOINs keep orders whose client, equipment or area id has
        /// no match; those name columns come back null.
        /// </summary>
        public DataTable ListarInformacoes()
		{
			try
			{
				return dal.retDadosTabela("SELECT info_servico.*,cli.nome as nomeCliente,eq.nome as nomeEquipamento ,aa.descricao as Area FROM info_servico LEFT JOIN cliente_entidade cli ON cli.id_Cliente_entidade=info_servico.id_CLIENTE LEFT JOIN equipamento eq ON eq.id_equipamento=info_servico.id_EQUIPAMENTO LEFT JOIN area_actividade aa on info_servico.id_area=aa.id_area_Actividade;");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Same columns as ListarInformacoes, limited to rows whose SITUACAO equals the argument
		/// exactly.
		/// </summary>
		public DataTable ListarInformacoesSituacao(string SITUACAO)
		{
			try
			{
				return dal.retDadosTabela("SELECT info_servico.*,cli.nome as nomeCliente,eq.nome as nomeEquipamento ,aa.descricao as Area FROM info_servico LEFT JOIN cliente_entidade cli ON cli.id_Cliente_entidade=info_servico.id_CLIENTE LEFT JOIN equipamento eq ON eq.id_equipamento=info_servico.id_EQUIPAMENTO LEFT JOIN area_actividade aa on info_servico.id_area=aa.id_area_Actividade WHERE info_servico.SITUACAO='" + Escapar(SITUACAO) + "';");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// The argument is matched against info_servico.ID_CLIENTE, not CODIGO. It therefore works
		/// as a client id, and the table can hold several orders for that client.
		/// </summary>
		public DataTable DadosEtiqueta(string CODIGO)
		{
			try
			{
				return dal.retDadosTabela("SELECT info_servico.*,cli.nome as nomeCliente,eq.nome as nomeEquipamento ,aa.descricao as Area FROM info_servico LEFT JOIN cliente_entidade cli ON cli.id_Cliente_entidade=info_servico.id_CLIENTE LEFT JOIN equipamento eq ON eq.id_equipamento=info_servico.id_EQUIPAMENTO LEFT JOIN area_actividade aa on info_servico.id_area=aa.id_area_Actividade WHERE info_servico.ID_CLIENTE='" + Escapar(CODIGO) + "';");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Condicao is placed after WHERE as given. The caller must pass a complete,
		/// already-escaped SQL condition written against the aliases info_servico, cli, eq and aa,
		/// for example cli.nome LIKE 'A%'. GROUP BY info_servico.CODIGO returns one row per order
		/// code.
		/// </summary>
		public DataTable ListarInformacoesPorCodicao(string  Condicao)
		{
			try
			{
				return dal.retDadosTabela("SELECT info_servico.*,cli.nome as nomeCliente,eq.nome as nomeEquipamento ,aa.descricao as Area FROM info_servico LEFT JOIN cliente_entidade cli ON cli.id_Cliente_entidade=info_servico.id_CLIENTE LEFT JOIN equipamento eq ON eq.id_equipamento=info_servico.id_EQUIPAMENTO LEFT JOIN area_actividade aa on info_servico.id_area=aa.id_area_Actividade WHERE " + Condicao + " GROUP BY info_servico.CODIGO");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Codicao is inserted after WHERE unchanged and must use the aliases psrv, area, cli and
		/// eq. There is no GROUP BY here, so rows that share a code all come back.
		/// </summary>
		public DataTable ListarInformacoesPorCodigo(string Codicao)
		{
			try
			{
				return dal.retDadosTabela("SELECT psrv.*,cli.nome as nomeCliente,eq.nome as nomeEquipamento,area.descricao as Area FROM info_servico psrv LEFT JOIN area_actividade area ON area.id_Area_Actividade=psrv.id_area LEFT JOIN cliente_entidade cli ON cli.id_Cliente_entidade=psrv.id_CLIENTE LEFT JOIN equipamento eq ON eq.id_equipamento=psrv.id_EQUIPAMENTO WHERE " + Codicao + "");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Runs exactly the same SQL as ListarInformacoesPorCodigo; only the caller's condition
		/// differs.
		/// </summary>
		public DataTable ListarInformacoesPorNome(string Codicao)
		{
			try
			{
				return dal.retDadosTabela("SELECT psrv.*,cli.nome as nomeCliente,eq.nome as nomeEquipamento,area.descricao as Area FROM info_servico psrv LEFT JOIN area_actividade area ON area.id_Area_Actividade=psrv.id_area LEFT JOIN cliente_entidade cli ON cli.id_Cliente_entidade=psrv.id_CLIENTE LEFT JOIN equipamento eq ON eq.id_equipamento=psrv.id_EQUIPAMENTO WHERE " + Codicao + "");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public int LastID_ORDEM()
		{
			try
			{
                // The second argument must match the result column label MySQL gives the unaliased
                // expression, which is the text MAX(ID_INFO) itself.
                return dal.LeituraInt("SELECT MAX(ID_INFO) FROM info_servico;", "MAX(ID_INFO)");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public DataTable ListarOrdemServicoCondicao(string dtInicio, string dtTermino, string situacao)
		{
			try
			{
				DataTable dt = new DataTable();
				// These two labels mean no situation filter: only the DT_PREVISAO range is
				// applied. Any other text is matched exactly against SITUACAO.
				if (situacao == "(TODAS)" || situacao == "(TODAS SITUAÇÕES)")
				{
					// Both bounds are inclusive and compared as quoted text after escaping, so the
					// caller's format must match the way DT_PREVISAO is stored. Newest openings
					// come first.
					dt = dal.retDadosTabela("SELECT info_servico.*,cli.nome as nomeCliente,eq.nome as nomeEquipamento ,aa.descricao as Area FROM info_servico LEFT JOIN cliente_entidade cli ON cli.id_Cliente_entidade=info_servico.id_CLIENTE LEFT JOIN equipamento eq ON eq.id_equipamento=info_servico.id_EQUIPAMENTO LEFT JOIN area_actividade aa on info_servico.id_area=aa.id_area_Actividade WHERE info_servico.DT_PREVISAO >= '" + Escapar(dtInicio) + "' AND info_servico.DT_PREVISAO <= '" + Escapar(dtTermino) + "' ORDER BY info_servico.DT_ABERTURA DESC");
				}
				else
				{
					dt = dal.retDadosTabela("SELECT info_servico.*,cli.nome as nomeCliente,eq.nome as nomeEquipamento ,aa.descricao as Area FROM info_servico LEFT JOIN cliente_entidade cli ON cli.id_Cliente_entidade=info_servico.id_CLIENTE LEFT JOIN equipamento eq ON eq.id_equipamento=info_servico.id_EQUIPAMENTO LEFT JOIN area_actividade aa on info_servico.id_area=aa.id_area_Actividade WHERE info_servico.DT_PREVISAO >= '" + Escapar(dtInicio) + "' AND info_servico.DT_PREVISAO <= '" + Escapar(dtTermino) + "' AND info_servico.SITUACAO='" + Escapar(situacao) + "' ORDER BY info_servico.DT_ABERTURA DESC");
				}
				return dt;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public DataTable ListarOrdemServicoPorSituacao(string Situacao)
		{
			try
			{
				// Same result columns as ListarInformacoesSituacao, built with the psrv/area
				// aliases.
				return dal.retDadosTabela("SELECT psrv.*,cli.nome as nomeCliente,eq.nome as nomeEquipamento,area.descricao as Area FROM info_servico psrv LEFT JOIN area_actividade area ON area.id_Area_Actividade=psrv.id_area LEFT JOIN cliente_entidade cli ON cli.id_Cliente_entidade=psrv.id_CLIENTE LEFT JOIN equipamento eq ON eq.id_equipamento=psrv.id_EQUIPAMENTO WHERE psrv.SITUACAO='"+ Escapar(Situacao) +"';");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public DataTable ListarSolicitantes()
		{
			try
			{
				// Active ('V') cliente_entidade rows of type 'SOLICITANTE'. The LEFT JOINs turn
				// each lookup id into its description (address, category, regime, sale price,
				// tax), and an unmatched id leaves that column null.
				return dal.retDadosTabela("SELECT en.id_Cliente_entidade,en.Tipo_,en.Activo,en.Detalhe,en.Nome,en.Numero_fiscal,en.Fone_1,en.Fone_2,en.Email,en.Fax,mr.descricao_morada as morada,en.descricao_morada_envio,ct.Designacao_cliente as categoria,rt.Designacao_Regimenteclient as regime,pv.descricao_pvp as preito_venda,ts.descricao_Imposto as isento FROM cliente_entidade en Left join morada mr On en.Id_Cliente_morada=mr.id_morada_cliente left join  categoria_cliente ct on en.Id_categoria_cliente=ct.id_cat_client LEFT JOIN regime_cliente rt on en.id_regime_cliente=rt.id_cliente_Regimente LEFT JOIN preco_venda pv ON en.id_preco_venda_client=pv.id_preco_Venda LEFT JOIN temipostos ts ON en.id_imposto_clientes=ts.id_Imposto LEFT JOIN tabela_preco tpc on en.id_tabela_de_precos=tpc.id_tabela_preco WHERE en.Activo='V' and en.Tipo_='SOLICITANTE'");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public DataTable ListarSolcitantePorNome(string condicao)
		{
			try
			{
				// condicao is appended after AND, so the active/requester filter always applies.
				// It must use the aliases en, mr, ct, rt, pv, ts or op. This variant also joins
				// outrospvps and returns its Descricao$tabela_preco as tabela_preco.
				return dal.retDadosTabela("SELECT en.id_Cliente_entidade,en.Tipo_,en.Activo,en.Detalhe,en.Nome,en.Numero_fiscal,en.Fone_1,en.Fone_2,en.Email,en.Fax,mr.descricao_morada as morada,en.descricao_morada_envio,ct.Designacao_cliente as categoria,rt.Designacao_Regimenteclient as regime,pv.descricao_pvp as preito_venda,ts.descricao_Imposto as isento,op.Descricao$tabela_preco as tabela_preco FROM cliente_entidade en Left join morada mr On en.Id_Cliente_morada=mr.id_morada_cliente left join  categoria_cliente ct on en.Id_categoria_cliente=ct.id_cat_client LEFT JOIN regime_cliente rt on en.id_regime_cliente=rt.id_cliente_Regimente LEFT JOIN preco_venda pv ON en.id_preco_venda_client=pv.id_preco_Venda LEFT JOIN temipostos ts ON en.id_imposto_clientes=ts.id_Imposto LEFT JOIN outrospvps op ON en.id_tabela_de_precos=op.idt$tabela_preco WHERE en.Activo='V' and en.Tipo_='SOLICITANTE' AND " + condicao);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public DataTable ListarEquipamento()
		{
			try
			{
				// Only equipment flagged activo='V', with category description and occupation name
				// joined in.
				return dal.retDadosTabela("SELECT eq.*,cat.descricao as categoria,oc.nome as ocupacao FROM equipamento eq LEFT JOIN categoria_equipamento cat ON eq.id_categoria_equipamento=cat.id_categoria LEFT JOIN tipo_ocupacao oc ON eq.id_tipo_ocupacao=oc.id_ocupacao WHERE eq.activo='V'");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public DataTable ListarServico()
		{
			try
			{
				// Every tipo_servico row, with no active filter, plus its area description.
				return dal.retDadosTabela("SELECT servi.*,are.descricao as area from tipo_servico servi LEFT JOIN area_actividade are ON servi.id_area=are.id_area_Actividade;");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Looks up the area code first, then binds 25 named parameters and inserts one row. The
		/// INSERT lists columns in a different order from the array, which does not matter because
		/// values are bound by name. The method returns whatever executarComandoParamentro reports.
		/// </summary>
		public bool AddInfo(DTO_ORDEM_SERVICO dto)
		{
			try
			{
                // Resolves the code of dto.ID_AREA so the new row stores both the area id and its
                // code. This lookup is parameterised through the dictionary overload.
                DataTable area = dal.retDadosTabela("SELECT codigo_area_actividade FROM area_actividade WHERE id_Area_Actividade=@ID_AREA;", new System.Collections.Generic.Dictionary<string, object> { { "@ID_AREA", dto.ID_AREA } });
                dal.Parameters = new MySqlParameter[25];
                dal.Parameters[0] = new MySqlParameter("OCORRENCIA", MySqlDbType.VarChar);
                dal.Parameters[0].Value = dto.OCORRENCIA;

                dal.Parameters[1] = new MySqlParameter("FORMA_EXECUSSAO", MySqlDbType.VarChar);
                dal.Parameters[1].Value = dto.FORMA_EXECUSSAO;

                dal.Parameters[2] = new MySqlParameter("EQUIPAMENTO", MySqlDbType.VarChar);
                dal.Parameters[2].Value = dto.EQUIPAMENTO;

                dal.Parameters[3] = new MySqlParameter("TIPO_ENTIDADE", MySqlDbType.VarChar);
                dal.Parameters[3].Value = dto.TIPO_ENTIDADE;

                dal.Parameters[4] = new MySqlParameter("SOLICITANTE", MySqlDbType.VarChar);
                dal.Parameters[4].Value = dto.SOLICITANTE;

                dal.Parameters[5] = new MySqlParameter("CONTACTO", MySqlDbType.VarChar);
                dal.Parameters[5].Value = dto.CONTACTO;

                dal.Parameters[6] = new MySqlParameter("DOCUMENTO", MySqlDbType.VarChar);
                dal.Parameters[6].Value = dto.DOCUMENTO;
				
				dal.Parameters[7] = new MySqlParameter("NR_SERIE", MySqlDbType.VarChar);
                dal.Parameters[7].Value = dto.NR_SERIE;

                dal.Parameters[8] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                dal.Parameters[8].Value = dto.ID_UTILIZADOR;

                dal.Parameters[9] = new MySqlParameter("DT_PREVISAO", MySqlDbType.VarChar);
                // Stored as text in day-month-year form: day 5 of month 3 becomes "05-03-"
                // followed by the year. Convert.ToDateTime turns null into DateTime.MinValue,
                // giving "01-01-0001", and throws FormatException on unparseable text.
                dal.Parameters[9].Value = Convert.ToDateTime(dto.DT_PREVISAO).ToString("dd-MM-yyyy");

                dal.Parameters[10] = new MySqlParameter("CODIGO", MySqlDbType.VarChar);
                dal.Parameters[10].Value = dto.CODIGO;

				dal.Parameters[11] = new MySqlParameter("IMAGEM", MySqlDbType.LongBlob);
                dal.Parameters[11].Value = dto.IMAGEM;

                dal.Parameters[12] = new MySqlParameter("ID_CLIENTE", MySqlDbType.Int32);
                dal.Parameters[12].Value = dto.ID_CLIENTE;

                dal.Parameters[13] = new MySqlParameter("DETALHE", MySqlDbType.VarChar);
                dal.Parameters[13].Value = dto.DETALHE;
				
				dal.Parameters[14] = new MySqlParameter("ID_EQUIPAMENTO", MySqlDbType.Int32);
                dal.Parameters[14].Value = dto.ID_EQUIPAMENTO;

                dal.Parameters[15] = new MySqlParameter("OBSFINAL", MySqlDbType.LongText);
                dal.Parameters[15].Value = dto.OBSFINAL;

                dal.Parameters[16] = new MySqlParameter("OBSTECNICO", MySqlDbType.LongText);
                dal.Parameters[16].Value = dto.OBSTECNICO;

                dal.Parameters[17] = new MySqlParameter("PRIORIDADE", MySqlDbType.VarChar);
                dal.Parameters[17].Value = dto.PRIORIDADE;

				dal.Parameters[18] = new MySqlParameter("AVALIACAOCLIENTE", MySqlDbType.VarChar);
                dal.Parameters[18].Value = dto.AVALIACAOCLIENTE;

                dal.Parameters[19] = new MySqlParameter("AVALICAOTECNICO", MySqlDbType.VarChar);
                dal.Parameters[19].Value = dto.AVALICAOTECNICO;

                dal.Parameters[20] = new MySqlParameter("NOMEEQUIPAMENTO", MySqlDbType.VarChar);
                dal.Parameters[20].Value = dto.NOMEEQUIPAMENTO;

                dal.Parameters[21] = new MySqlParameter("DT_SAIDA", MySqlDbType.DateTime);
                // Unlike DT_PREVISAO, this value is written as year-month-day text, for example
                // "0001-01-01" when DT_SAIDA is null.
                dal.Parameters[21].Value = Convert.ToDateTime(dto.DT_SAIDA).ToString("yyyy-MM-dd");

				dal.Parameters[22] = new MySqlParameter("DT_ABERTURA", MySqlDbType.DateTime);
                // The opening time comes from d_suporte, not from the DTO, so callers cannot set
                // it. CodigoOrder later counts rows by the first four characters of this column.
                dal.Parameters[22].Value = d_suporte.data_BD();

                dal.Parameters[23] = new MySqlParameter("ID_AREA", MySqlDbType.Int32);
                dal.Parameters[23].Value = dto.ID_AREA;
				
                dal.Parameters[24] = new MySqlParameter("CODIGO_AREA", MySqlDbType.VarChar);
                // First column of the first row of the area lookup. When ID_AREA matches no area,
                // the row count is 0 and DBNull is stored instead.
                dal.Parameters[24].Value = area.Rows.Count > 0 ? area.Rows[0][0] : DBNull.Value;

                return dal.executarComandoParamentro("INSERT INTO info_servico(DT_ABERTURA,OCORRENCIA,FORMA_EXECUSSAO,EQUIPAMENTO,TIPO_ENTIDADE,SOLICITANTE,CONTACTO,DOCUMENTO,NR_SERIE,ID_UTILIZADOR,DT_PREVISAO,CODIGO,IMAGEM,ID_CLIENTE,DETALHE,ID_EQUIPAMENTO,OBSFINAL,OBSTECNICO,PRIORIDADE,AVALIACAOCLIENTE,AVALICAOTECNICO,NOMEEQUIPAMENTO,DT_SAIDA,ID_AREA,CODIGO_AREA)values(@DT_ABERTURA,@OCORRENCIA,@FORMA_EXECUSSAO,@EQUIPAMENTO,@TIPO_ENTIDADE,@SOLICITANTE,@CONTACTO,@DOCUMENTO,@NR_SERIE,@ID_UTILIZADOR,@DT_PREVISAO,@CODIGO,@IMAGEM,@ID_CLIENTE,@DETALHE,@ID_EQUIPAMENTO,@OBSFINAL,@OBSTECNICO,@PRIORIDADE,@AVALIACAOCLIENTE,@AVALICAOTECNICO,@NOMEEQUIPAMENTO,@DT_SAIDA,@ID_AREA,@CODIGO_AREA);", dal.Parameters);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public bool EditarEtiqueta(DTO_ORDEM_SERVICO dto)
		{
			try
			{
				// Changes only ETIQUETA. Every row whose CODIGO equals dto.CODIGO is updated.
				dal.Parameters = new MySqlParameter[2];

				dal.Parameters[0] = new MySqlParameter("ETIQUETA", MySqlDbType.VarChar);
				dal.Parameters[0].Value = dto.ETIQUETA;

				dal.Parameters[1] = new MySqlParameter("CODIGO", MySqlDbType.VarChar);
				dal.Parameters[1].Value = dto.CODIGO;

                return dal.executarComandoParamentro("UPDATE info_servico SET ETIQUETA=@ETIQUETA WHERE CODIGO=@CODIGO;", dal.Parameters);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public DataTable DadosOrdemServico(int ID_ORDEMSERVICO)
		{
			try
			{
				// The int argument is concatenated as plain digits, so no escaping is needed.
				// Inactive rows are returned too. The bare throw below rethrows the original
				// exception.
				return dal.retDadosTabela("select * from info_servico where ID_INFO=" + ID_ORDEMSERVICO.ToString());
			}
			catch (Exception)
			{

				throw;
			}
		}
		public bool Verificar_Documento(DTO_ORDEM_SERVICO dto) {
			try {
                // Looks for any row with the DTO's DOCUMENTO and returns LeituraBool's answer for
                // that query. A null DOCUMENTO becomes '', so the query then looks for empty
                // documents.
                return dal.LeituraBool("SELECT DOCUMENTO FROM info_servico WHERE DOCUMENTO='" + Escapar(dto.DOCUMENTO) + "' AND DOCUMENTO='" + Escapar(dto.DOCUMENTO) + "';");
			} catch (Exception ex) {
				throw ex;
			}
		}
		public string CodigoOrder()
		{
			try
			{
				// Counts orders whose DT_ABERTURA starts with the current year, including inactive
				// ones, and adds one. With 41 rows this year the code is "S", then the year, then
				// "/42".
				int id = dal.LeituraInt("SELECT COUNT(*) FROM info_servico WHERE SUBSTR(info_servico.DT_ABERTURA,1,4)= '" + d_suporte.data_BD_ANO() + "';", "COUNT(*)") + 1;
				return "S" + d_suporte.data_BD_ANO().ToString() + "/" + id.ToString();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool EditarInfo(DTO_ORDEM_SERVICO dto)
		{
			try
			{
                // Overwrites the editable fields of the row identified by ID_INFO. DT_ABERTURA,
                // CODIGO, ID_UTILIZADOR, ID_CLIENTE, ETIQUETA and ACTIVO keep their stored values.
                dal.Parameters = new MySqlParameter[21];

				dal.Parameters[0] = new MySqlParameter("OCORRENCIA", MySqlDbType.VarChar);
				dal.Parameters[0].Value = dto.OCORRENCIA;

				dal.Parameters[1] = new MySqlParameter("FORMA_EXECUSSAO", MySqlDbType.VarChar);
				dal.Parameters[1].Value = dto.FORMA_EXECUSSAO;

				dal.Parameters[2] = new MySqlParameter("EQUIPAMENTO", MySqlDbType.VarChar);
				dal.Parameters[2].Value = dto.EQUIPAMENTO;

				dal.Parameters[3] = new MySqlParameter("TIPO_ENTIDADE", MySqlDbType.VarChar);
				dal.Parameters[3].Value = dto.TIPO_ENTIDADE;

				dal.Parameters[4] = new MySqlParameter("SOLICITANTE", MySqlDbType.VarChar);
				dal.Parameters[4].Value = dto.SOLICITANTE;

				dal.Parameters[5] = new MySqlParameter("CONTACTO", MySqlDbType.VarChar);
				dal.Parameters[5].Value = dto.CONTACTO;

                dal.Parameters[6] = new MySqlParameter("DOCUMENTO", MySqlDbType.VarChar);
				dal.Parameters[6].Value = dto.DOCUMENTO;

                // Used only in the WHERE clause to pick the row; it is never assigned.
                dal.Parameters[7] = new MySqlParameter("ID_INFO", MySqlDbType.Int32);
				dal.Parameters[7].Value = dto.ID_INFO;
				
                dal.Parameters[8] = new MySqlParameter("IMAGEM", MySqlDbType.LongBlob);
				dal.Parameters[8].Value = dto.IMAGEM;

				dal.Parameters[9] = new MySqlParameter("DETALHE", MySqlDbType.VarChar);
                dal.Parameters[9].Value = dto.DETALHE;

				dal.Parameters[10] = new MySqlParameter("ID_EQUIPAMENTO", MySqlDbType.Int32);
                dal.Parameters[10].Value = dto.ID_EQUIPAMENTO;

                dal.Parameters[11] = new MySqlParameter("NR_SERIE", MySqlDbType.VarChar);
                dal.Parameters[11].Value = dto.NR_SERIE;
		
				dal.Parameters[12] = new MySqlParameter("DT_PREVISAO", MySqlDbType.VarChar);
				// Same day-month-year text form as AddInfo, so edited rows store DT_PREVISAO in
				// the same format as inserted ones.
				dal.Parameters[12].Value = Convert.ToDateTime(dto.DT_PREVISAO).ToString("dd-MM-yyyy");

				dal.Parameters[13] = new MySqlParameter("OBSFINAL", MySqlDbType.LongText);
				dal.Parameters[13].Value = dto.OBSFINAL;

				dal.Parameters[14] = new MySqlParameter("OBSTECNICO", MySqlDbType.LongText);
				dal.Parameters[14].Value = dto.OBSTECNICO;

                dal.Parameters[15] = new MySqlParameter("PRIORIDADE", MySqlDbType.VarChar);
				dal.Parameters[15].Value = dto.PRIORIDADE;

                dal.Parameters[16] = new MySqlParameter("AVALIACAOCLIENTE", MySqlDbType.VarChar);
				dal.Parameters[16].Value = dto.AVALIACAOCLIENTE;

                dal.Parameters[17] = new MySqlParameter("AVALICAOTECNICO", MySqlDbType.VarChar);
				dal.Parameters[17].Value = dto.AVALICAOTECNICO;

                dal.Parameters[18] = new MySqlParameter("NOMEEQUIPAMENTO", MySqlDbType.VarChar);
				dal.Parameters[18].Value = dto.NOMEEQUIPAMENTO;

                dal.Parameters[19] = new MySqlParameter("DT_SAIDA", MySqlDbType.DateTime);
				dal.Parameters[19].Value = Convert.ToDateTime(dto.DT_SAIDA).ToString("yyyy-MM-dd");

                dal.Parameters[20] = new MySqlParameter("ID_AREA", MySqlDbType.Int32);
                dal.Parameters[20].Value = dto.ID_AREA;

                return dal.executarComandoParamentro("UPDATE info_servico SET OCORRENCIA=@OCORRENCIA,FORMA_EXECUSSAO=@FORMA_EXECUSSAO,EQUIPAMENTO=@EQUIPAMENTO,TIPO_ENTIDADE=@TIPO_ENTIDADE,SOLICITANTE=@SOLICITANTE,CONTACTO=@CONTACTO,DOCUMENTO=@DOCUMENTO,IMAGEM=@IMAGEM,DETALHE=@DETALHE,ID_EQUIPAMENTO=@ID_EQUIPAMENTO,NR_SERIE=@NR_SERIE,DT_PREVISAO=@DT_PREVISAO,OBSFINAL=@OBSFINAL,OBSTECNICO=@OBSTECNICO,PRIORIDADE=@PRIORIDADE,AVALIACAOCLIENTE=@AVALIACAOCLIENTE,AVALICAOTECNICO=@AVALICAOTECNICO,NOMEEQUIPAMENTO=@NOMEEQUIPAMENTO,DT_SAIDA=@DT_SAIDA,ID_AREA=@ID_AREA WHERE ID_INFO=@ID_INFO;", dal.Parameters);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public bool EliminarInfo(DTO_ORDEM_SERVICO dto)
		{
			try
			{
                // Marks the order with ACTIVO 'F' instead of deleting it, so the row and its code
                // stay in the table. This uses the same 'V'/'F' convention the cliente_entidade
                // and equipamento filters above rely on.
                dal.Parameters = new MySqlParameter[2];
				
				dal.Parameters[0] = new MySqlParameter("ID_INFO", MySqlDbType.Int32);
				dal.Parameters[0].Value = dto.ID_INFO;

				dal.Parameters[1] = new MySqlParameter("ACTIVO", MySqlDbType.VarChar);
				dal.Parameters[1].Value = "F";
                return dal.executarComandoParamentro("UPDATE info_servico SET ACTIVO=@ACTIVO WHERE ID_INFO=@ID_INFO;", dal.Parameters);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public DataTable DtServico()
		{
			try
			{
				// Returns the same data as ListarServico under different aliases. The area
				// description is again exposed as area.
				return dal.retDadosTabela("SELECT ts.*,try.descricao as area FROM tipo_servico ts LEFT JOIN area_actividade TRY ON try.id_Area_Actividade=ts.id_area;");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public DataTable ServicosParaTercializar(string Pesquisar)
		{
			try
			{
				DataTable dt;
                if (Pesquisar == "(TODOS)")
                {
                    dt = dal.retDadosTabela("SELECT ts.*,tr.codigo_area_actividade AS CODIGO_AREA,tr.descricao AS area FROM tipo_servico ts, area_actividade tr WHERE ts.id_area=tr.id_Area_Actividade;");
                }
                else
                {
                    dt = dal.retDadosTabela("SELECT ts.*,tr.codigo_area_actividade AS CODIGO_AREA,tr.descricao AS area FROM tipo_servico ts, area_actividade tr WHERE ts.id_area=tr.id_Area_Actividade AND ts.Descricao LIKE'"+Escapar(Pesquisar)+"%';");
                }
				return dt;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public DataTable ServicosTercializar(int ID_ORDEMSERVICO)
		{
			try
			{
				// Lists the outsourced-service rows of one order, with each service's description.
				// The LEFT JOIN keeps rows whose id_servico has no tipo_servico match. The id is
				// sent as a quoted literal, which MySQL converts when it compares.
				return dal.retDadosTabela("SELECT serv_t.*,serv.Descricao as servico FROM servico_tercializado serv_t LEFT JOIN tipo_servico serv ON serv.id_Tipo_servico=serv_t.id_servico WHERE serv_t.id_Ordem_Servico='" + ID_ORDEMSERVICO.ToString() + "';");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public DataTable ListarProdutosVendidos(string DataInicio,string DataTermino)
        {
			try
			{
				// Both inputs are parsed with Convert.ToDateTime and rewritten as year-month-day,
				// so callers only need parseable text; invalid text throws FormatException. The
				// inner join drops items with no document header. Client names come only from
				// 'SOLICITANTE' entities, and other clients leave NOMECLIENTE null.
				return dal.retDadosTabela("SELECT item.* ,doci.TICKET,doci.ID_THERAPIST,doci.ID_DOCUMENTO,doci.ID_CLIENTE,doci.DATA,DOCUMECLI.NOMECLIENTE,product.DESCRPRODUCT,product.referencia FROM itemdocventda item inner join docufactcliente as doci on doci.ID_DOCUMENTO=item.ID_DOCUMENTO LEFT JOIN produto product ON product.ID_PRODUTO=item.ID_PRODUTO LEFT JOIN(SELECT id_Cliente_Entidade AS ID_CLIENTE,invc.NOME AS NOMECLIENTE FROM cliente_entidade invc WHERE invc.Tipo_='SOLICITANTE' )AS DOCUMECLI ON DOCUMECLI.ID_CLIENTE=doci.ID_CLIENTE WHERE doci.DATA >= '" + Convert.ToDateTime(DataInicio).ToString("yyyy-MM-dd") + "' and doci.DATA <= '" + Convert.ToDateTime(DataTermino).ToString("yyyy-MM-dd") + "';");
			}
			catch (Exception)
			{
				throw;
			}
        }
	}
}
