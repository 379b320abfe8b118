/*
 * Registers, deletes and lists workplace accidents through one DAL_create_BD helper held by each
 * instance. The two write methods fill the helper's Parameters array and pass it, with a command
 * name, to executarComandoParamentro, returning that call's bool. The listing passes a name to
 * retDadosTabela and returns the DataTable it gets back. Parameters lives on the helper, so each
 * write call replaces the array left by the previous one, and a single instance should not serve
 * overlapping calls.
 */
using BLL.Configuracao;
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.RH
{
    public class BLL_Acidente_Trabalho
    {
        DAL_create_BD create_BD = new DAL_create_BD();
        public bool RegistarAcidenteTrabalho(DTO_Acidente_Trabalho dTO_Acidente_Trabalho)
        {
            // Six slots in a fixed order. DATA and HORA are sent as VarChar with no conversion or
            // formatting here, so they reach the command exactly as the DTO holds them.
            create_BD.Parameters = new MySqlParameter[6];
            create_BD.Parameters[0] = new MySqlParameter("@ID_TIPO", MySqlDbType.Int32);
            create_BD.Parameters[0].Value = dTO_Acidente_Trabalho.ID_TIPO;
            create_BD.Parameters[1] = new MySqlParameter("@ID_lOCAL", MySqlDbType.Int32);
            create_BD.Parameters[1].Value = dTO_Acidente_Trabalho.ID_lOCAL;
            create_BD.Parameters[2] = new MySqlParameter("@ID_ID_FUNCIONARIO", MySqlDbType.Int32);
            create_BD.Parameters[2].Value = dTO_Acidente_Trabalho.ID_FUNCIONARIO;
            create_BD.Parameters[3] = new MySqlParameter("@LOCALIDADE", MySqlDbType.VarChar);
            create_BD.Parameters[3].Value = dTO_Acidente_Trabalho.LOCALIDADE;
            create_BD.Parameters[4] = new MySqlParameter("@DATA_PD", MySqlDbType.VarChar);
            create_BD.Parameters[4].Value = dTO_Acidente_Trabalho.DATA;
            create_BD.Parameters[5] = new MySqlParameter("@HORA_ACIDENTE", MySqlDbType.VarChar);
            create_BD.Parameters[5].Value = dTO_Acidente_Trabalho.HORA;
            // The if/else only passes on the helper's bool. A false result comes from the helper,
            // not from any check made in this method.
            if (create_BD.executarComandoParamentro("RegistarAcidenteTrabalho", create_BD.Parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool DeliteAcidenteTrabalho(DTO_Acidente_Trabalho dTO_Acidente_Trabalho)
        {
            create_BD.Parameters = new MySqlParameter[2];
            create_BD.Parameters[0] = new MySqlParameter("@ID_ACIDENTE_TRABALHO", MySqlDbType.Int32);
            create_BD.Parameters[0].Value = dTO_Acidente_Trabalho.ID_ACIDENTE_TRABALHO;
            // The current user's name is sent with the id so the procedure can record which user
            // deleted the accident.
            create_BD.Parameters[1] = new MySqlParameter("@user", MySqlDbType.VarChar);
            create_BD.Parameters[1].Value = MODEL.Comercial.ClienteFacturaDTO.NOMEUSUARIOFACTURA;
            if (create_BD.executarComandoParamentro("DeliteAcidenteTrabalho", create_BD.Parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public DataTable ListarAcidenteTrabalho()
        {
            try
            {
                // Exceptions from retDadosTabela are caught only to be rethrown, so every failure
                // still reaches the caller.
                return create_BD.retDadosTabela("ListarAcidenteTrabalho");
            }
            catch (Exception erro)
            {

                throw erro;
            }
        }
    }
}
