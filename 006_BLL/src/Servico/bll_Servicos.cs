/*
 * Reads and writes work states, owner entities, technicians and outsourced entities. Most methods
 * run one SELECT through the shared DAL_create_BD instance and return a DataTable, with integer
 * ids formatted directly into the SQL. Writes follow one pattern: replace dal.Parameters, then
 * pass it to executarComandoParamentro. Removal is always a soft delete that sets Activo to 'F',
 * which the active-only ('V') listings then hide. Ptb_imagem works differently: it opens
 * DAL_create_BD.conexao_static itself, reads a technician's IMAGEM blob and loads it into a
 * PictureBox.
 */
using MODEL.Comercial;
using MODEL.Servico;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
namespace BLL.Servico
{
	public class bll_Servicos
	{
		/// <summary>
		/// The one data-access object for this class. Every write overwrites its Parameters before
		/// executing, so calls on one instance must not overlap.
		/// </summary>
		private DAL.Configuracao.DAL_create_BD dal = new DAL.Configuracao.DAL_create_BD();
        private DAL.Configuracao.DAL_suporte d_suporte = new DAL.Configuracao.DAL_suporte();
        /// <summary>
        /// Working table reused by listaDados and listaDadosPesquisar. Each call assigns a new
        /// table, so a table returned earlier is not changed by a later call.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Estado de obra 
        /// </summary>
		public DataTable ListarEstadoObras()
		{
			try
			{
				return dal.retDadosTabela("Select * From estado_obra Where estado_obra.activo='V'");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// tipo is trimmed and lowercased on both sides before comparing, so " proprietário "
		/// matches "Proprietário". Any other value returns the empty table created at the start.
		/// </summary>
		public DataTable listaDados(string tipo)
        {
           
            dt = new DataTable();
            // Owners are active entities of type CLIENTE, returned with their address text as
            // morada.
            if (tipo.Trim().ToLower() == "Proprietário".Trim().ToLower())
            {
				dt = dal.retDadosTabela("Select en.id_Cliente_entidade,en.Tipo_,en.Activo,en.Detalhe,en.Nome,en.Numero_fiscal,en.Fone_1,en.Fone_2,en.Email,en.Fax,mr.descricao_morada as morada from cliente_entidade en Left join morada mr On en.Id_Cliente_morada=mr.id_morada_cliente where en.Activo='V' and en.Tipo_='CLIENTE'");
            }
            else
            if (tipo.Trim().ToLower() == "Técnico".Trim().ToLower())
            {
                dt = dal.retDadosTabela("Select * From info_tecnico Where info_tecnico.activo='V';");
            }                          
                            
            return dt;

        }
        /// <summary>
        /// query is appended after an AND, so it must be a predicate over the alias each branch
        /// uses: tecnsigu, clientecolectivo, en and te, or en. An unrecognised tipo returns an
        /// empty table.
        /// </summary>
        public DataTable listaDadosPesquisar(string tipo,string query)
        {

            dt = new DataTable();
            if (tipo.Trim().ToLower() == "Técnico e Singular".Trim().ToLower())
            {
                dt = dal.retDadosTabela("Select tecnsigu.* From info_tecnico tecnsigu WHERE tecnsigu.activo='V' AND  " + query + "");
            }
            else
            if (tipo.Trim().ToLower() == "Entidade Colectiva".Trim().ToLower())
            {
                dt = dal.retDadosTabela("Select clientecolectivo.* From cliente_entidade clientecolectivo where clientecolectivo.Activo='V' AND clientecolectivo.Tipo_='CLIENTE' AND " + query + "");
            }
            else
            if (tipo.Trim().ToLower() == "Entidade cometente e Técnico".Trim().ToLower())
            {
                // The INNER JOIN keeps only entities that have an active technician and yields one
                // row per technician, with the technician's name, specialty and image URL added.
                dt = dal.retDadosTabela("Select en.*,te.Nome as nometec,te.Especialidade as especialidadetec,te.Url_image as url from cliente_entidade en INNER JOIN info_tecnico te ON en.ID_CLIENTE_ENTIDADE=te.id_entidade Where te.activo='V' AND en.Activo='V' AND " + query + "");
            }
            else
            if (tipo.Trim().ToLower() == "Proprietário".Trim().ToLower())
            {
                dt = dal.retDadosTabela("Select en.id_Cliente_entidade,en.Tipo_,en.Activo,en.Detalhe,en.Nome,en.Numero_fiscal,en.Fone_1,en.Fone_2,en.Email,en.Fax,mr.descricao_morada as morada from cliente_entidade en Left join morada mr On en.Id_Cliente_morada=mr.id_morada_cliente where en.Activo='V' and en.tipo_='CLIENTE' AND " + query + "");
            }
            return dt;

        }
        /// <summary>
        /// Looks up one technician by id_info_tecnico and adds the owning entity's name as nome.
        /// </summary>
        public DataTable DadosEntidade(int id_entidade)
        {
            return dal.retDadosTabela("SELECT te.*,en.Nome as nome FROM info_tecnico te LEFT JOIN cliente_entidade en ON te.id_entidade=en.ID_CLIENTE_ENTIDADE WHERE te.id_info_tecnico=" + id_entidade.ToString());
        }
        /// <summary>
        /// Runs the same query as DadosTecnicoColectivo.
        /// </summary>
        public DataTable DadosTecnicoSingular(int id_entidade)
        {
		    return dal.retDadosTabela("SELECT * FROM info_tecnico WHERE id_info_tecnico=" + id_entidade.ToString());
        }
		/// <summary>
		/// Filters on the entity id rather than the technician id, so it returns every technician
		/// linked to that entity.
		/// </summary>
		public DataTable DadosTecnicoArea(int id_entidade)
		{
            return dal.retDadosTabela("SELECT te.*,en.Nome as nome FROM info_tecnico te LEFT JOIN cliente_entidade en ON te.id_entidade=en.ID_CLIENTE_ENTIDADE WHERE te.id_entidade=" + id_entidade.ToString());
		}
		/// <summary>
		/// Returns the whole cliente_entidade row for the id.
		/// </summary>
		public DataTable DadosEntidadeHospital(int id_entidade) 
		{
            return dal.retDadosTabela("SELECT * FROM cliente_entidade WHERE ID_CLIENTE_ENTIDADE=" + id_entidade.ToString());
		}
		public DataTable DadosTecnicoColectivo(int id_entidade)
        {
			return dal.retDadosTabela("SELECT * FROM info_tecnico WHERE id_info_tecnico=" + id_entidade.ToString());
		}
		public DataTable DadosEntidadeColectivo(int id_entidade) 
		{
			// Returns the entity row with its address text as mr; DadosTercializadoresColectivo
			// and DadosTercializadoresSingular run this same query.
			return dal.retDadosTabela("SELECT cl.*,morada.descricao_morada as mr FROM cliente_entidade cl LEFT JOIN morada ON cl.Id_Cliente_morada=morada.id_morada_cliente WHERE cl.ID_CLIENTE_ENTIDADE=" + id_entidade.ToString());
		}
		public DataTable DadosEntidadeColectivoImposto(int id_entidade)
        {
			return dal.retDadosTabela("SELECT imp.* FROM cliente_entidade imp WHERE imp.ID_CLIENTE_ENTIDADE=" + id_entidade.ToString());
		}
		/// <summary>
		/// Returns what LeituraBool reports for the DOCUMENTO values of the client's service
		/// requests. Any exception also yields false, so a failed read looks the same as a false
		/// result.
		/// </summary>
		public bool TotalFactura(int ID_CLIENTE)
        {
            bool resultado;
			try
			{
				resultado = dal.LeituraBool("SELECT DOCUMENTO FROM info_servico WHERE ID_CLIENTE=" + ID_CLIENTE.ToString());
            }
			catch
			{
				resultado = false;
			}
            return resultado;
        }
		public DataTable DadosTercializadoresColectivo(int id_entidade) 
		{
			return dal.retDadosTabela("SELECT cl.*,morada.descricao_morada as mr FROM cliente_entidade cl LEFT JOIN morada ON cl.Id_Cliente_morada=morada.id_morada_cliente WHERE cl.ID_CLIENTE_ENTIDADE=" + id_entidade.ToString());
		}
        public DataTable DadosTercializadoresSingular(int id_entidade)
        {
			return dal.retDadosTabela("SELECT cl.*,morada.descricao_morada as mr FROM cliente_entidade cl LEFT JOIN morada ON cl.Id_Cliente_morada=morada.id_morada_cliente WHERE cl.ID_CLIENTE_ENTIDADE=" + id_entidade.ToString());
        }
        /// <summary>
        /// Loads the IMAGEM blob of one technician into the given PictureBox and returns that same
        /// box.
        /// </summary>
        public PictureBox Ptb_imagem(PictureBox ptb_imagem,int id_entidade) {

            try
            {
               
                // Uses the static connection directly instead of going through dal. If Open or any
                // later step throws, the catch closes the connection.
                DAL.Configuracao.DAL_create_BD.conexao_static.Open();
                MySqlCommand scmd = new MySqlCommand("SELECT * FROM info_tecnico WHERE id_info_tecnico='" + id_entidade .ToString()+ "';", DAL.Configuracao.DAL_create_BD.conexao_static);
                MySqlDataAdapter adpt = new MySqlDataAdapter(scmd);
                DataSet ds = new DataSet();
                adpt.Fill(ds, "info_tecnico");
                // When several rows come back, the image is taken from the last one.
                int i = ds.Tables["info_tecnico"].Rows.Count;
                if (i > 0)
                {
                    byte[] bytes = new byte[0];
                    // A database null in IMAGEM fails this cast; the catch then leaves the picture
                    // as it was.
                    bytes = (byte[])ds.Tables["info_tecnico"].Rows[i - 1]["IMAGEM"];
                    // The stream is left open because Image.FromStream needs its stream to stay
                    // open for the life of the image.
                    MemoryStream ms = new MemoryStream(bytes);
                    ptb_imagem.Image = System.Drawing.Image.FromStream(ms);
                }
            }
            catch
            {
                // Any failure is swallowed here, so the caller gets the box back unchanged and
                // sees no error.
                DAL.Configuracao.DAL_create_BD.conexao_static.Close();
            }
            // Runs after the catch as well; closing a connection that is already closed has no
            // effect.
            DAL.Configuracao.DAL_create_BD.conexao_static.Close();
            return ptb_imagem;
		}
		public DataTable DadosMorada(int id_entidade)
		{
			return dal.retDadosTabela("SELECT mr.descricao_morada as morada_cliente FROM cliente_entidade en LEFT JOIN morada mr ON en.Id_Cliente_morada=mr.id_morada_cliente WHERE en.ID_CLIENTE_ENTIDADE='"+ id_entidade.ToString() + "';");
		}
		/// <summary>
		/// Inserts only descricao; every other column of estado_obra takes its table default.
		/// </summary>
		public bool AddEstado_obra(DTO_Estado_Obra dto)
		{
			try
			{
				dal.Parameters = new MySqlParameter[1];

				dal.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.String);
				dal.Parameters[0].Value = dto.descricao;

				return dal.executarComandoParamentro("insert into estado_obra(descricao)values(@DESCRICAO); ", dal.Parameters);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public bool Editar_estado_Obra(DTO_Estado_Obra dto)
		{
			try
			{
				dal.Parameters = new MySqlParameter[2];

				dal.Parameters[0] = new MySqlParameter("Descricao", MySqlDbType.String);
				dal.Parameters[0].Value = dto.descricao;

				dal.Parameters[1] = new MySqlParameter("id_estado_obra", MySqlDbType.String);
				dal.Parameters[1].Value = dto.id_estado_obra;

				return dal.executarComandoParamentro("update estado_obra set descricao =@Descricao where id_estado_obra =@id_estado_obra", dal.Parameters);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Performs a soft delete: the row stays with Activo 'F', and ListarEstadoObras no longer
		/// lists it.
		/// </summary>
		public bool Eliminar(DTO_Estado_Obra dto)
		{
			try
			{
				dal.Parameters = new MySqlParameter[2];

				//campo PK
				dal.Parameters[0] = new MySqlParameter("id_estado_obra", MySqlDbType.String);
				dal.Parameters[0].Value = dto.id_estado_obra;

				dal.Parameters[1] = new MySqlParameter("Activo", MySqlDbType.String);
				dal.Parameters[1].Value = "F";

				return dal.executarComandoParamentro("update estado_obra set Activo = @Activo where id_estado_obra = @id_estado_obra", dal.Parameters);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// dto.ID_ENTIDADE is matched against id_info_tecnico, so it must hold the technician id,
		/// not the entity id.
		/// </summary>
		public bool EliminarTecnico(DTO_Entidade dto)
        {
			try
			{
				dal.Parameters = new MySqlParameter[2];

				dal.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
				dal.Parameters[0].Value = dto.ID_ENTIDADE;

				dal.Parameters[1] = new MySqlParameter("Activo", MySqlDbType.String);
				dal.Parameters[1].Value = "F";

				return dal.executarComandoParamentro("UPDATE info_tecnico SET Activo=@Activo WHERE id_info_tecnico=@ID_ENTIDADE;",dal.Parameters);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Deactivates the cliente_entidade row, which also removes it from the owner listings that
		/// require Activo 'V'.
		/// </summary>
		public bool EliminarTercializador(DTO_Entidade dto)
		{
			try
			{
				dal.Parameters = new MySqlParameter[2];

				dal.Parameters[0] = new MySqlParameter("ID_ENTIDADE", MySqlDbType.Int32);
				dal.Parameters[0].Value = dto.ID_ENTIDADE;

				dal.Parameters[1] = new MySqlParameter("Activo", MySqlDbType.String);
				dal.Parameters[1].Value = "F";

				return dal.executarComandoParamentro("UPDATE cliente_entidade SET Activo=@Activo WHERE id_Cliente_entidade=@ID_ENTIDADE;", dal.Parameters);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public DataTable DadosEntidadeFunc(int id_entidade)
		{
			// The WHERE condition on fun.ID_FUNCIONARIO drops rows without a matching employee, so
			// the LEFT JOINs behave as inner joins here.
			return dal.retDadosTabela("SELECT Te.* FROM info_tecnico te LEFT JOIN cliente_entidade en ON te.id_entidade=en.ID_CLIENTE_ENTIDADE LEFT JOIN funcionario fun ON fun.ID_ENTIDADE=en.ID_CLIENTE_ENTIDADE WHERE fun.ID_FUNCIONARIO=" + id_entidade.ToString());
		}
		public DataTable CarregarRegime()
		{
			try
			{
				// Returns only regimes with Activo 'V'.
				return dal.retDadosTabela("SELECT * FROM regime_cliente WHERE regime_cliente.Activo='V'");
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Carrega a morada do Fornecedor
		/// </summary>
		public DataTable DadosEntidadeFornecedor(int id_entidade) {
            // The id is matched against id_cliente_morada in the cliente_morada table.
            return dal.retDadosTabela("SELECT * FROM cliente_morada WHERE id_cliente_morada=" + id_entidade.ToString());
		}
    }
}
