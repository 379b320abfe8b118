/*
 * Manages vehicle models in tb_modelo, each tied to a brand through FK_ID_MARCA. Add and edit
 * first ask LeituraBool whether an active model with the same name already exists under that
 * brand; on a hit they return whatever bll_sms.msgErro returns for a message naming the model, and
 * only otherwise run the parameterised write through the shared DAL_create_BD field. Text put
 * straight into SQL goes through MySqlHelper.EscapeString with null turned into an empty string,
 * and numbers are ints. Deletion sets ACTIVO to 0 and every read keeps to active rows.
 */
using BLL.Modulo;
using System;
using System.Data;
using System.Windows.Forms;
using DAL.Configuracao;
using GestaoEmpresarial.Classes.Configuracao;
using MODEL.Comercial;
using MySql.Data.MySqlClient;

namespace BLL.Comercial
{
	
	public class BLL_Modelo
	{
		DAL_create_BD DAL_Modelo = new DAL_create_BD();
        /// <summary>
        /// Used only for the duplicate message, whose return value becomes the result of AddModelo
        /// or EditarModelo.
        /// </summary>
        BLL_sms bll_sms = new BLL_sms();
        #region MODELO
        public DataTable ListarModelos()
		{
			try
			{
				return DAL_Modelo.retDadosTabela("SELECT MODELO from tb_modelo where ACTIVO = 1 -- BLL_Modelo.cs;;14");
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}

		public bool AddModelo(DTO_Modelo dto)
		{
			try
			{
				DAL_Modelo.Parameters = new MySqlParameter[2];
				DAL_Modelo.Parameters[0] = new MySqlParameter("_MODELO", MySqlDbType.VarChar);
				DAL_Modelo.Parameters[0].Value = dto.MODELO;
				DAL_Modelo.Parameters[1] = new MySqlParameter("_ID_MARCA", MySqlDbType.Int32);
				DAL_Modelo.Parameters[1].Value = dto.ID_MARCA;
				// The name is compared as escaped text, so a null MODELO is checked as an empty
				// name.
				if(DAL_Modelo.LeituraBool("Select ACTIVO,ID_MODELO from tb_modelo where ACTIVO = 1 and MODELO = '"+MySqlHelper.EscapeString(dto.MODELO ?? "")+ "' and FK_ID_MARCA = "+dto.ID_MARCA.ToString()))
					return bll_sms.msgErro("ESTE M" + GestaoEmpresarial.Classes.Configuracao.gst_item_nuiture.Acute + "ODELO DE VE" + GestaoEmpresarial.Classes.Configuracao.gst_item_nuiture.Atilde + "CULO J" + GestaoEmpresarial.Classes.Configuracao.gst_item_nuiture.Acircumflex + "NICIOU COM O NOME:\n" + dto.MODELO);
				// The UPDATE brings back a deleted model with the same name and brand by setting
				// ACTIVO to 1 and refreshing DATA_ALT.
				return DAL_Modelo.executarComandoParamentro("UPDATE tb_modelo set DATA_ALT = current_timestamp(),ACTIVO = 1 where MODELO = @_MODELO and FK_ID_MARCA = @_ID_MARCA; -- BLL_Modelo.cs;;36;;INSERT INTO tb_modelo(MODELO,DATA_ALT,FK_ID_MARCA) VALUES (@_MODELO,current_timestamp(),@_ID_MARCA);", DAL_Modelo.Parameters);
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}

		public bool EditarModelo(DTO_Modelo dto)
		{
			try
			{
				DAL_Modelo.Parameters = new MySqlParameter[3];
				DAL_Modelo.Parameters[0] = new MySqlParameter("_MODELO", MySqlDbType.VarChar);
				DAL_Modelo.Parameters[0].Value = dto.MODELO;
				DAL_Modelo.Parameters[1] = new MySqlParameter("_ID_MARCA", MySqlDbType.Int32);
				DAL_Modelo.Parameters[1].Value = dto.ID_MARCA;
				DAL_Modelo.Parameters[2] = new MySqlParameter("_ID_MODELO", MySqlDbType.Int32);
				DAL_Modelo.Parameters[2].Value = dto.ID_MODELO;
				// The extra ID_MODELO <> condition leaves out the row being edited, so saving a
				// model under its own current name is not seen as a duplicate.
				if(DAL_Modelo.LeituraBool("Select ACTIVO,ID_MODELO from tb_modelo where ACTIVO = 1 and MODELO = '" + MySqlHelper.EscapeString(dto.MODELO ?? "") + "' and FK_ID_MARCA = " + dto.ID_MARCA.ToString() + " and ID_MODELO <>" + dto.ID_MODELO.ToString()))
					return bll_sms.msgErro("ESTE M" + GestaoEmpresarial.Classes.Configuracao.gst_item_nuiture.Acute + "ODELO DE VE" + GestaoEmpresarial.Classes.Configuracao.gst_item_nuiture.Atilde + "CULO J" + GestaoEmpresarial.Classes.Configuracao.gst_item_nuiture.Acircumflex + "NICIOU COM O NOME:\n" + dto.MODELO);
				// FK_ID_MARCA is written too, so an edit can move a model to another brand.
				return DAL_Modelo.executarComandoParamentro("UPDATE tb_modelo set MODELO=@_MODELO,FK_ID_MARCA=@_ID_MARCA,DATA_ALT = current_timestamp() WHERE ID_MODELO=@_ID_MODELO; -- BLL_Modelo.cs;;61", DAL_Modelo.Parameters);
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}

		public bool Eliminar(DTO_Modelo dto)
		{
			try
			{
				DAL_Modelo.Parameters = new MySqlParameter[2];
				DAL_Modelo.Parameters[0] = new MySqlParameter("_ID_EMPRESA", MySqlDbType.VarChar);
				DAL_Modelo.Parameters[0].Value = DAL_create_BD.ID_EMPRESA;
				DAL_Modelo.Parameters[1] = new MySqlParameter("_ID_MODELO", MySqlDbType.Int32);
				DAL_Modelo.Parameters[1].Value = dto.ID_MODELO;
				return DAL_Modelo.executarComandoParamentro("UPDATE tb_modelo set ACTIVO = 0 WHERE ID_MODELO=@_ID_MODELO and ID_EMPRESA = @_ID_EMPRESA;", DAL_Modelo.Parameters);
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}

        public DataTable ListarModeloPorMArca(string MARCA)
        {
            try
            {
                // If two active brands share this name the subquery returns more than one row and
                // MySQL raises an error, which is rethrown; if none matches, the subquery gives
                // NULL and no model is returned.
                return DAL_Modelo.retDadosTabela("SELECT ID_MODELO,MODELO from tb_modelo where ACTIVO = 1 and FK_ID_MARCA = (select ID_MARCA FROM tb_marca where ACTIVO = 1 and MARCA ='"+ MySqlHelper.EscapeString(MARCA ?? "") + "'); -- BLL_Modelo.cs;;96");
            }

            catch (Exception ex)
            {
                throw ex;
            }

        }

		public DataTable ListarModelosEtiqueta()
		{
			try
			{
				// DISTINCT runs over all brands, so a name used under two brands appears once.
				return DAL_Modelo.retDadosTabela("SELECT distinct MODELO from tb_modelo where ACTIVO = 1 order by MODELO -- BLL_Modelo.cs;;106");
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}

		#endregion
		
	}
}
