/*
 * Reads lookup lists of exemption reasons, IEC reasons and product types, plus two single values
 * by id, through the DAL_create_BD field; every method rethrows any exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DAL.Configuracao;
using MODEL.Comercial;
using MySql.Data.MySqlClient;

namespace BLL.Comercial
{
	
	public class BLL_Motivo_isencao
	{
		DTO_Motivo_isencao dto_Motivo_isencao = new DTO_Motivo_isencao();
		DAL_create_BD DAL_Motivo_isencao = new DAL_create_BD();
		
		public DataTable ListarMotivoIsencao()
		{
			try
			{
				return DAL_Motivo_isencao.retDadosTabela("SELECT ID_MOTIVO,DESCRICAO from tb_motivo_isencao where ACTIVO = 1 -- BLL_Motivo_isencao.cs;;17");
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}

		public DataTable ListarIEC()
		{
			try
			{
				return DAL_Motivo_isencao.retDadosTabela("SELECT ID_MOTIVO,DESCRICAO from tb_motivo_iec where ACTIVO = 1 -- BLL_Motivo_isencao.cs;;30");
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}

		public DataTable ListarTIPOPRODUTO()
		{
			try
			{
				return DAL_Motivo_isencao.retDadosTabela("SELECT ID_PRODUTO_TIPO, DESCRICAO from tb_produto_tipo where ACTIVO = 1 -- BLL_Motivo_isencao.cs;;43");
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}

		public string GetDadosIEC(int idMotivoIsencao)
		{
			try
			{
				// Returns, as a string, the IEC reason id linked to an exemption reason; the int
				// id keeps the concatenated SQL to digits.
				return DAL_Motivo_isencao.Leitura(@"select FK_ID_MOTIVO_IEC FROM tb_motivo_isencao where ID_MOTIVO = "+idMotivoIsencao.ToString(), "FK_ID_MOTIVO_IEC");
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}

		public string GetDadosMotivoIsencao(int idMotivoIsencao)
		{
			try
			{
                // The query reads tb_motivo_iec, so the id expected here is an IEC reason id, such
                // as the value from GetDadosIEC converted to int.
                return DAL_Motivo_isencao.Leitura(@"Select DESCRICAO from tb_motivo_iec where ID_MOTIVO = "+ idMotivoIsencao.ToString(), "DESCRICAO");
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}

	}
}
