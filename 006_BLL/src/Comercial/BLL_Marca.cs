/*
 * Adds, edits, soft-deletes and lists brands in tb_marca. Writes fill the Parameters array of the
 * one DAL_create_BD field and return the bool from executarComandoParamentro; reads return a
 * DataTable from retDadosTabela or one column value from Leitura. Deletion only sets Activo to 0,
 * and every read except SelecioarPrimeramarca keeps to rows with ACTIVO = 1, so deleted brands
 * leave the lists but keep their rows. Each method rethrows any exception to its caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DAL.Configuracao;
using MODEL.Comercial;
using MySql.Data.MySqlClient;

namespace BLL.Comercial
{
	
	public class BLL_Marca
	{
		DAL_create_BD DAL_Marca = new DAL_create_BD();

		/// <summary>
		/// The insert names no ID or ACTIVO column and lets the database stamp DATA_ALT with
		/// current_timestamp; no check for an existing brand with the same name is made here.
		/// </summary>
		public bool AddMarca(DTO_Marca entMarca)
		{
			try
			{
				// The array is rebuilt on each call because the DAL instance is shared by all
				// methods of this class; its three entries line up with the three @ placeholders
				// of the INSERT.
				DAL_Marca.Parameters = new MySqlParameter[3];
				DAL_Marca.Parameters[0] = new MySqlParameter("_MARCA", MySqlDbType.VarChar);
				DAL_Marca.Parameters[0].Value = entMarca.MARCA;
				DAL_Marca.Parameters[1] = new MySqlParameter("_UTILIZADOR", MySqlDbType.Int32);
				DAL_Marca.Parameters[1].Value = entMarca.UTILIZADOR;
				DAL_Marca.Parameters[2] = new MySqlParameter("_TIPO", MySqlDbType.VarChar);
				DAL_Marca.Parameters[2].Value = entMarca.TIPO;
				return DAL_Marca.executarComandoParamentro("INSERT INTO tb_marca(MARCA,DATA_ALT,UTILIZADOR,TIPO) VALUES (@_MARCA,current_timestamp,@_UTILIZADOR,@_TIPO);", DAL_Marca.Parameters);
			}

			catch (Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// Changes MARCA and TIPO of the row with this ID_MARCA only; UTILIZADOR and DATA_ALT keep
		/// their stored values.
		/// </summary>
		public bool EditarMarca(DTO_Marca entMarca)
		{
			try
			{
				DAL_Marca.Parameters = new MySqlParameter[3];
				DAL_Marca.Parameters[0] = new MySqlParameter("_MARCA", MySqlDbType.VarChar);
				DAL_Marca.Parameters[0].Value = entMarca.MARCA;
				DAL_Marca.Parameters[1] = new MySqlParameter("_ID_MARCA", MySqlDbType.Int32);
				DAL_Marca.Parameters[1].Value = entMarca.ID_MARCA;
                DAL_Marca.Parameters[2] = new MySqlParameter("_TIPO", MySqlDbType.VarChar);
                DAL_Marca.Parameters[2].Value = entMarca.TIPO;
                return DAL_Marca.executarComandoParamentro("UPDATE tb_marca set MARCA=@_MARCA,TIPO=@_TIPO WHERE ID_MARCA=@_ID_MARCA;", DAL_Marca.Parameters);
			}

			catch (Exception ex)
			{
				throw ex;
			}

		}

		public bool Eliminar(DTO_Marca entMarca)
		{
			try
			{
				DAL_Marca.Parameters = new MySqlParameter[2];
				DAL_Marca.Parameters[0] = new MySqlParameter("_ID_MARCA", MySqlDbType.Int32);
				DAL_Marca.Parameters[0].Value = entMarca.ID_MARCA;
				DAL_Marca.Parameters[1] = new MySqlParameter("_ID_EMPRESA", MySqlDbType.VarChar);
				// The company id comes from the static DAL_create_BD.ID_EMPRESA, so a brand whose
				// ID_EMPRESA differs is not touched by the update.
				DAL_Marca.Parameters[1].Value = DAL_create_BD.ID_EMPRESA;
				return DAL_Marca.executarComandoParamentro("UPDATE tb_marca set Activo = 0 WHERE ID_MARCA=@_ID_MARCA and ID_EMPRESA = @_ID_EMPRESA;", DAL_Marca.Parameters);
			}

			catch (Exception ex)
			{
				throw ex;
			}

		}

		public DataTable ListarMarca()
		{
			try
			{
                // DATE_FORMAT turns DATA_ALT into text ordered day-month-year then
                // hour:minute:second, so the DATA column sorts as text, not as a date.
                return DAL_Marca.retDadosTabela("SELECT Distinct ID_MARCA AS ID,MARCA AS MARCA,tb_marca.UTILIZADOR AS UTILIZADOR,DATE_FORMAT(DATA_ALT,'%d-%m-%Y %H:%i:%S') AS DATA, TIPO AS TIPO from tb_marca WHERE tb_marca.ACTIVO = 1; -- BLL_marca.cs;;84");
			}

			catch (Exception ex)
			{
				throw ex;
			}

		}

        public DataTable ListarMarcaVeiculo()
        {
            try
            {
                return DAL_Marca.retDadosTabela("select ID_MARCA,MARCA from tb_marca WHERE ACTIVO = 1 and TIPO = 'VEICULO' order by marca asc;  -- BLL_marca.cs;;96");
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListarModeloVeiculo(int ID_MARCA)
        {
            try
            {
                // ID_MARCA is an int, so its ToString puts only digits into the SQL; only the
                // brand's ACTIVO is checked, not that of the models.
                return DAL_Marca.retDadosTabela("select ID_MODELO,MODELO FROM tb_modelo INNER JOIN tb_marca ON tb_modelo.FK_ID_MARCA = tb_marca.ID_MARCA WHERE tb_marca.ACTIVO = 1 AND ID_MARCA = " + ID_MARCA.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DataTable SelecioarPrimeramarca()
        {
            try
            {
                // No ACTIVO filter here, so the lowest ID_MARCA may belong to a deleted brand.
                return DAL_Marca.retDadosTabela("select ID_MARCA from tb_marca ORDER BY ID_MARCA ASC limit 1; -- BLL_marca.cs;;119");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// SELECT * FROM tb_marca where ACTIVO = 1 and MARCA = 'SEM MARCA'; -- BLL_marca.cs;;281
        /// </summary>
        public string ListarSemMarca()
        {
            try
            {
                // Both SEM MARCA readers run the same query and differ only in the column read:
                // MARCA here, ID_MARCA in ListarSemMarcaID.
                return DAL_Marca.Leitura("SELECT * FROM tb_marca where ACTIVO = 1 and MARCA = 'SEM MARCA'; -- BLL_marca.cs;;281", "MARCA");
            }

            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// SELECT * FROM tb_marca where ACTIVO = 1 and MARCA = 'SEM MARCA'; -- BLL_marca.cs;;281
        /// </summary>
        public string ListarSemMarcaID()
        {
            try
            {
                return DAL_Marca.Leitura("SELECT * FROM tb_marca where ACTIVO = 1 and MARCA = 'SEM MARCA'; -- BLL_marca.cs;;281", "ID_MARCA");
            }

            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
