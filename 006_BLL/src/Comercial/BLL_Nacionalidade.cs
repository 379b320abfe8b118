/*
 * Reads country names from tb_PARCEIRO_PAIS and a partner's nationality id from tb_parceiro,
 * taking the column to read from DALGeral constants. The Candidato methods run the same queries as
 * NacionalidadePorId and NacionalidadePorIdINT.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DAL.Configuracao;


namespace BLL.Comercial
{
	
	public class BLL_Nacionalidade
	{
		DAL_create_BD DAL_Nacionalidade = new DAL_create_BD();


		public DataTable Nacionalidade()
		{
			try
			{
				return DAL_Nacionalidade.retDadosTabela("SELECT ID_PARCEIRO_PAIS AS ID,	DESIGNACAO AS DESIGNACAO from tb_PARCEIRO_PAIS where ACTIVO = 1 -- BLL_Nacionalidade.cs;;13");
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}

		public string NacionalidadePorId(int id)
		{
			try
			{
				// Only active countries match, so a deleted country id gives whatever Leitura
				// returns when no row is found.
				return DAL_Nacionalidade.Leitura("SELECT DESIGNACAO from tb_PARCEIRO_PAIS where ACTIVO = 1 and ID_PARCEIRO_PAIS = "+id.ToString(), DALGeral.DESIGNACAO);
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}

		public int NacionalidadePorIdINT(int id)
		{
			try
			{
				// The id here is a partner id; the nationality id read can be passed to
				// NacionalidadePorId to get its name.
				return DAL_Nacionalidade.LeituraInt("SELECT FK_ID_NACIONALIDADE FROM tb_parceiro where ID_PARCEIRO = "+id.ToString(), DALGeral.ID);
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}

		public string NacionalidadeCandidatoDescricao(int id)
		{
			try
			{
				return DAL_Nacionalidade.Leitura("SELECT DESIGNACAO from tb_PARCEIRO_PAIS where ACTIVO = 1 and ID_PARCEIRO_PAIS = "+id.ToString(), DALGeral.DESIGNACAO);
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}

		public int NacionalidadeCandidatoID(int id)
		{
			try
			{
				return DAL_Nacionalidade.LeituraInt("SELECT FK_ID_NACIONALIDADE FROM tb_parceiro where ID_PARCEIRO = "+id.ToString(), DALGeral.ID);
			}

			catch(Exception ex)
			{
				throw ex;
			}

		}


	}
}
