/*
 * Gives access to camareira records. Two methods return whole tables from queries held in
 * AppResources. Deletion runs only after the user confirms. Adding first checks whether the code
 * already exists, then inserts it through a single parameter. Every call goes through one
 * DAL_create_BD instance, and AddCamareira replaces that instance's Parameters array before each
 * insert.
 */
using System;
using System.Data;
using MODEL.Hoteleiro;
using DAL.Configuracao;
using MySql.Data.MySqlClient;
namespace BLL.Hoteleiro
{
    public class camareira_BLL
    {

        private DAL_create_BD cmd = new DAL_create_BD();


        public DataTable ListaCamareira()
        {
            try
            {
                return cmd.retDadosTabela(AppResources.ListaCamareiraBase);

            }
            catch (Exception m)
            {
                throw m;
            }
        }

        public DataTable ListaFuncionario()
        {
            try
            {
                return cmd.retDadosTabela(AppResources.ListaFuncionarioBase);

            }
            catch (Exception m)
            {
                throw m;
            }
        }


        public bool deleteCamareira(camareira_DTO camareira_DTO)
        {
            // Nothing is deleted unless the confirmation returns true. The description appears
            // only in the prompt; the delete command is built from the code alone.
            if (cmd.msgConfirmacao(AppResources.LblDeleteMsg + camareira_DTO.Descricao))
            {
                return cmd.executarComando(AppResources.DeleteCamareira + camareira_DTO.Codigo);
            }
            return false;
        }

        public bool AddCamareira(camareira_DTO camareira_DTO, bool semss = false)
        {
            // The code is escaped before it is joined into the existence query, and a null code is
            // read as an empty string.
            if (!cmd.LeituraBool(AppResources.LeituraCamareira + MySqlHelper.EscapeString(camareira_DTO.Codigo ?? string.Empty) + AppResources.LeituraCamareiraFinish))
            {
                cmd.Parameters = new MySqlParameter[1] {
                    new MySqlParameter(AppResources.CodigoColumn, MySqlDbType.VarChar)};
                cmd.Parameters[0].Value = camareira_DTO.Codigo;
                if (cmd.executarComandoParamentro(AppResources.AddCamareira, cmd.Parameters))
                {
                    // semss only suppresses the success message; the result is true either way.
                    if (semss)
                    {
                        return true;
                    }
                    cmd.msgInformacao(AppResources.CamareiraInformacaoSucesso);
                    return true;
                }
            }
            // Reached both when the code already exists and when the insert fails. It looks up the
            // name stored for that code and returns whatever msgErro returns.
            return cmd.msgErro(cmd.Leitura(AppResources.CamareiraJaExisteNome + MySqlHelper.EscapeString(camareira_DTO.Codigo ?? string.Empty), AppResources.NomeColumn) + AppResources.CamareiraJaExiste);
        }

    }
}
