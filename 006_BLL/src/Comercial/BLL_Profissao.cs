/*
 * Reads professions and job positions through one DAL_create_BD instance: whole tables come back
 * as a DataTable, and single values are read by profession id or, through a subquery on candidato,
 * by a candidate's id. Each method builds its SQL by concatenating an int id and lets any
 * exception reach the caller.
 */
using DAL.Configuracao;
using MODEL.Configuracao;
using System;
using MySql.Data.MySqlClient;
using System.Data;

namespace BLL.Comercial
{
    public class BLL_Profissao
    {
        private DAL_create_BD DAL =new DAL_create_BD();
        public DataTable ListarProfissao()
        {
            try
            {
                string sql = "SELECT * FROM profissao";
                return DAL.retDadosTabela(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public string ListarProfissaoPorId(int id)
        {
            try
            {
                string sql = "SELECT DESCRICAO FROM  profissao WHERE ID_PROFISSAO=" + id;
                return DAL.Leitura(sql, "DESCRICAO");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public int ListarProfissaoPorIdINT(int id)
        {
            try
            {
                // Selects the same id it was given, so for id 7 the value read is 7 when that
                // profession row exists.
                string sql = "SELECT ID_PROFISSAO FROM  profissao WHERE ID_PROFISSAO=" + id;
                return DAL.LeituraInt(sql, "ID_PROFISSAO");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public string ListarProfissaoCandidatoDescricao(int id)
        {
            try
            {
                // The inner SELECT takes the candidate's ID_PROFISSAO, and the outer one fetches
                // the matching profession row.
                string sql = "SELECT * FROM  profissao WHERE ID_PROFISSAO=(SELECT ID_PROFISSAO FROM  candidato WHERE ID_CANDIDATO=" + id + ")";
                return DAL.Leitura(sql, "DESCRICAO");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public int ListarProfissaoCandidatoID(int id)
        {
            try
            {
                // Runs the same query as ListarProfissaoCandidatoDescricao but reads the
                // ID_PROFISSAO column, so it returns the candidate's profession id instead of its
                // text.
                string sql = "SELECT * FROM  profissao WHERE ID_PROFISSAO=(SELECT ID_PROFISSAO FROM  candidato WHERE ID_CANDIDATO=" + id + ")";
                return DAL.LeituraInt(sql, "ID_PROFISSAO");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public DataTable ListarCargo()
        {
            try
            {
                string sql = "SELECT * FROM cargo";
                return DAL.retDadosTabela(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
