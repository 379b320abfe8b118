/*
 * Manages routes (Rota), vehicles (veiculo) and the veiculo_rotas table that links them, all
 * through one DAL_create_BD instance. Writes that carry user text go through the shared
 * DAL.Parameters array, which each such method rebuilds at its start, while id-only statements
 * concatenate the value into the SQL. Routes and vehicles are deleted softly by setting ELIMINADO,
 * which the list queries then filter on. Error handling differs by method: some rethrow and others
 * return false or null.
 */
using MODEL.Comercial;
using System;
using MySql.Data.MySqlClient;
using System.Data;
using DAL.Configuracao;

namespace BLL.Comercial
{
    public class BLL_Veiculo
    {
        DAL_create_BD DAL = new DAL_create_BD();
        public DataTable ListarRotas()
        {
            try
            {
                // IFNULL makes rows whose ELIMINADO is NULL count as not deleted. FORMAT with the
                // de_DE locale adds VALORM as text, so a VALOR of 1234.5 shows as 1.234,50.
                return DAL.retDadosTabela(@"SELECT *,format(VALOR,2,'de_DE') as VALORM  FROM Rota WHERE IFNULL(ELIMINADO,0)<>1");
            }
            catch(Exception)
            {
                throw;
            }
        }
        public string VerificarRota(DTO_Rota dto)
        {
            // Returns the description when a route with exactly this text exists, deleted ones
            // included, since ELIMINADO is not checked. A null DESCRICAO is searched as an empty
            // string, and EscapeString escapes quotes in the text.
            return DAL.Leitura(@"SELECT DESCRICAO FROM Rota WHERE DESCRICAO='" + MySqlHelper.EscapeString(dto.DESCRICAO ?? "") + "'", "DESCRICAO");
        }
        public string VerificarMatricula(DTO_Veiculo dto)
        {
            // Does the same lookup for a plate number in veiculo, again without the ELIMINADO
            // filter.
            return DAL.Leitura(@"SELECT MATRICULA FROM veiculo WHERE MATRICULA='" + MySqlHelper.EscapeString(dto.MATRICULA ?? "") + "'", "MATRICULA");
        }
        public bool AddRota(DTO_Rota dto)
        {
            try
            {
                DAL.Parameters = new MySqlParameter[2];
                DAL.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.LongText);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                DAL.Parameters[1] = new MySqlParameter("VALOR", MySqlDbType.Decimal);
                DAL.Parameters[1].Value = dto.VALOR;
                return DAL.executarComandoParamentro(@"INSERT INTO Rota (DESCRICAO,VALOR)
                                                    VALUES(?DESCRICAO,?VALOR)", DAL.Parameters);

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        public bool EditaRota(DTO_Rota dto)
        {
            try
            {
                // ID_ROTA goes in as a VarChar parameter that only matches the id in the WHERE
                // clause. Placeholders are bound by name, so the array order does not have to
                // follow the SQL.
                DAL.Parameters = new MySqlParameter[3];
                DAL.Parameters[0] = new MySqlParameter("ID_ROTA", MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.ID_ROTA;
                DAL.Parameters[1] = new MySqlParameter("DESCRICAO", MySqlDbType.LongText);
                DAL.Parameters[1].Value = dto.DESCRICAO;
                DAL.Parameters[2] = new MySqlParameter("VALOR", MySqlDbType.Decimal);
                DAL.Parameters[2].Value = dto.VALOR;
                return DAL.executarComandoParamentro(@"UPDATE Rota SET DESCRICAO=?DESCRICAO,VALOR=?VALOR WHERE ID_ROTA=?ID_ROTA", DAL.Parameters);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool EliminarRota(DTO_Rota dto)
        {
            try
            {
                DAL.Parameters = new MySqlParameter[2];
                DAL.Parameters[0] = new MySqlParameter("ID_ROTA", MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.ID_ROTA;
                DAL.Parameters[1] = new MySqlParameter("ELIMINADO", MySqlDbType.VarChar);
                // Marks the route as deleted rather than removing it, so rows in veiculo_rotas
                // that point to it stay in place. Any failure returns false instead of throwing.
                DAL.Parameters[1].Value = "1";
            return DAL.executarComandoParamentro(@"UPDATE Rota SET ELIMINADO=?ELIMINADO WHERE ID_ROTA=?ID_ROTA", DAL.Parameters);
            }
            catch
            {
                return false;
            }
        }
        public bool AddVeiculoRotas(DTO_Rota dto)
        {
            try
            {
                // Adds one vehicle-route link per call, with both ids written straight into the
                // SQL text.
                return DAL.executarComando(@"INSERT INTO veiculo_rotas (ID_ROTA,ID_VEICULO)VALUES("+dto.ID_ROTA+","+dto.ID_VEICULO+")");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool ApagarRotas(int ID_VEICULO)
        {
            try
            {
                // Removes every route link of the vehicle at once. The DELETE is sent through
                // LeituraBool, so the result is whatever that method reports for a statement with
                // no result set, and an exception gives false.
                return DAL.LeituraBool(@"DELETE FROM veiculo_rotas WHERE ID_VEICULO="+ID_VEICULO); 
            }
            catch
            {
                return false;
            }
        }
        public DataTable ListarRotas(int ID_VEICULO)
        {
            try
            {
                // The vehicle filter sits in the INNER JOIN's ON clause, so only routes linked to
                // this vehicle come back, including routes later soft-deleted. A failure returns
                // null rather than an empty table.
                return DAL.retDadosTabela(@"SELECT RT.ID_ROTA,RT.DESCRICAO,format(VALOR,2,'de_DE') as VALORM FROM Rota RT INNER JOIN veiculo_rotas VR ON VR.ID_ROTA=RT.ID_ROTA AND VR.ID_VEICULO=" + ID_VEICULO);
            }
            catch
            {
                return null;
            }
        }
        public bool AddVeiculo(DTO_Veiculo dto)
        {
            try
            {
                // Each of the eight values fills one INSERT placeholder, and MODELO is bound as an
                // Int32. Any exception returns false.
                DAL.Parameters = new MySqlParameter[8];
                DAL.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                DAL.Parameters[1] = new MySqlParameter("MATRICULA", MySqlDbType.VarChar);
                DAL.Parameters[1].Value = dto.MATRICULA;
                DAL.Parameters[2] = new MySqlParameter("MODELO", MySqlDbType.Int32);
                DAL.Parameters[2].Value = dto.MODELO;
                DAL.Parameters[3] = new MySqlParameter("COMBUSTIVEL", MySqlDbType.VarChar);
                DAL.Parameters[3].Value = dto.COMBUSTIVEL;
                DAL.Parameters[4] = new MySqlParameter("COR", MySqlDbType.VarChar);
                DAL.Parameters[4].Value = dto.COR;
                DAL.Parameters[5] = new MySqlParameter("KM", MySqlDbType.Decimal);
                DAL.Parameters[5].Value = dto.KM;
                DAL.Parameters[6] = new MySqlParameter("CAPACIDADE", MySqlDbType.Decimal);
                DAL.Parameters[6].Value = dto.CAPACIDADE;
                DAL.Parameters[7] = new MySqlParameter("ANO", MySqlDbType.VarChar);
                DAL.Parameters[7].Value = dto.ANO;
                return DAL.executarComandoParamentro(@"INSERT INTO veiculo (DESCRICAO,MATRICULA,MODELO,COMBUSTIVEL,COR,KM,CAPACIDADE,ANO)
                                                      VALUES(?DESCRICAO,?MATRICULA,?MODELO,?COMBUSTIVEL,?COR,?KM,?CAPACIDADE,?ANO)", DAL.Parameters);
            }
            catch
            {
                return false;
            }

        }
        public bool EditarVeiculo(DTO_Veiculo dto)
        {
            try
            {
                // Sets the same eight fields as AddVeiculo, plus ID_VEICULO for the WHERE clause.
                // Every column is overwritten, so the DTO must carry the current values of any
                // fields that are not being changed.
                DAL.Parameters = new MySqlParameter[9];
                DAL.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                DAL.Parameters[1] = new MySqlParameter("MATRICULA", MySqlDbType.VarChar);
                DAL.Parameters[1].Value = dto.MATRICULA;
                DAL.Parameters[2] = new MySqlParameter("MODELO", MySqlDbType.Int32);
                DAL.Parameters[2].Value = dto.MODELO;
                DAL.Parameters[3] = new MySqlParameter("COMBUSTIVEL", MySqlDbType.VarChar);
                DAL.Parameters[3].Value = dto.COMBUSTIVEL;
                DAL.Parameters[4] = new MySqlParameter("COR", MySqlDbType.VarChar);
                DAL.Parameters[4].Value = dto.COR;
                DAL.Parameters[5] = new MySqlParameter("KM", MySqlDbType.Decimal);
                DAL.Parameters[5].Value = dto.KM;
                DAL.Parameters[6] = new MySqlParameter("CAPACIDADE", MySqlDbType.Decimal);
                DAL.Parameters[6].Value = dto.CAPACIDADE;
                DAL.Parameters[7] = new MySqlParameter("ANO", MySqlDbType.VarChar);
                DAL.Parameters[7].Value = dto.ANO;
                DAL.Parameters[8] = new MySqlParameter("ID_VEICULO", MySqlDbType.VarChar);
                DAL.Parameters[8].Value = dto.ID_VEICULO;
                return DAL.executarComandoParamentro(@"UPDATE veiculo SET DESCRICAO=?DESCRICAO,MATRICULA=?MATRICULA,MODELO=?MODELO,
                                                        COMBUSTIVEL=?COMBUSTIVEL,COR=?COR,KM=?KM,CAPACIDADE=?CAPACIDADE,ano=?ANO WHERE ID_VEICULO=?ID_VEICULO", DAL.Parameters);
            }
            catch
            {
                return false;
            }
        }
        public string Modelo(int ID_MODELO)
        {
            try
            {
                // Returns the model's description, or null when the query throws.
                return DAL.Leitura(@"SELECT DESCRICAO FROM  modelo WHERE ID_MODELO=" + ID_MODELO, "DESCRICAO");
            }
            catch
            {
                return null;
            }
        }
        public DataTable ListarVeiculos()
        {
            try
            {
                // Unlike the route list, ELIMINADO=0 leaves out vehicles whose flag is NULL, since
                // NULL = 0 is not true in SQL.
                return DAL.retDadosTabela(@"SELECT * FROM VEiculo WHERE ELIMINADO=0");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable BuscarVeiculos()
        {
            try
            {
                // Returns a lighter list of id, description and plate, or null on failure.
                return DAL.retDadosTabela(@"SELECT ID_VEICULO,DESCRICAO,MATRICULA FROM  VEiculo WHERE ELIMINADO=0");
            }
            catch
            {
                return null;
            }
        }
        public bool EliminarVeiculo(int Id_Veiculo)
        {
            // Soft delete using the same flag that ListarVeiculos and BuscarVeiculos filter on.
            // The vehicle's route links are left in place.
            return DAL.executarComando(@"UPDATE  VEiculo SET ELIMINADO=1 WHERE ID_VEICULO=" + Id_Veiculo);
        }
        public int GetLastID()
        {
            try
            {
                // MAX also covers soft-deleted vehicles, so with ids 3, 8 and 12 the result is 12
                // whatever their ELIMINADO. The alias gives LeituraInt an ID_VEICULO column to
                // read.
                return DAL.LeituraInt(@"SELECT MAX(ID_veiculo) ID_VEICULO FROM  VEiculo", "ID_VEICULO");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
