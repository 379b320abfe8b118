/*
 * Handles triage data. ListaPacienteSms lists rows dated from a configured number of days before
 * the database date up to that date. Addtriagem validates the input in order, writes the triage
 * with twelve named parameters, then updates the pre-triage status for the same Codigo. Error and
 * success messages go through msgErro and msgInformacao on bd, and Addtriagem returns their bool
 * results directly.
 */
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using MODEL.Hospitalar;
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using bra;

namespace BLL.Hospitalar
{
    public class triagem_BLL
    {
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        DAL_suporte dal_suporte = new DAL_suporte();

        BindingSource bsConsulta = new BindingSource();

        List<string> splitId = new List<string>();
        DAL_create_BD bd = new DAL_create_BD();

   
        public DataTable ListaPacienteSms()
        {

            try
            {
                string data;

                DateTime data_format;
                data_format = Convert.ToDateTime(dal_suporte.data_BD());
                // The lower bound is the data_BD date minus the configured count of days: with a
                // value of 7, the range starts seven days before it. The upper bound uses the raw
                // text of a second data_BD call, not a reformatted value.
                data_format = data_format.AddDays(-config_BLL.Int(bru.aSp()));
                data = data_format.ToString(bru.bz());
                return bd.retDadosTabela(bru.aSQ() + data + bru.aSq() + dal_suporte.data_BD() + bru.CU());

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        

        public bool Addtriagem(triagem_DTO triagem_DTO)
        {
            // Checks run in order and stop at the first failure: a temperature of zero or below, a
            // temperature of exactly 25, then Tensao and Perioridade compared with bru.R(). Each
            // failure returns msgErro's bool without writing anything.
            if (triagem_DTO.Temperatura <= 0)
                return bd.msgErro(bru.aSR());
            else if (triagem_DTO.Temperatura == 25)
                return bd.msgErro(bru.aSr());
            else if (triagem_DTO.Tensao == bru.R())
                return bd.msgErro(bru.aSS());
            else if (triagem_DTO.Perioridade == bru.R())
                return bd.msgErro(bru.aPa());
            else
            {

                bd.Parameters = new MySqlParameter[12];
                bd.Parameters[0] = new MySqlParameter(bru.aOQ(), MySqlDbType.VarChar);
                bd.Parameters[0].Value = triagem_DTO.Idpaciente;

                bd.Parameters[1] = new MySqlParameter(bru.aSs(), MySqlDbType.VarChar);
                bd.Parameters[1].Value = triagem_DTO.Tensao;

                bd.Parameters[2] = new MySqlParameter(bru.aST(), MySqlDbType.Decimal);
                bd.Parameters[2].Value = triagem_DTO.Temperatura;

                bd.Parameters[3] = new MySqlParameter(bru.aSt(), MySqlDbType.Decimal);
                bd.Parameters[3].Value = triagem_DTO.Peso;

                bd.Parameters[4] = new MySqlParameter(bru.aSU(), MySqlDbType.Decimal);
                bd.Parameters[4].Value = triagem_DTO.Frespiraturia;

                bd.Parameters[5] = new MySqlParameter(bru.aSu(), MySqlDbType.Decimal);
                bd.Parameters[5].Value = triagem_DTO.Fcardiaco;

                bd.Parameters[6] = new MySqlParameter(bru.Cn(), MySqlDbType.DateTime);
                // The timestamp comes from dal_suporte.data_BD(), not from the DTO.
                bd.Parameters[6].Value = dal_suporte.data_BD();

                bd.Parameters[7] = new MySqlParameter(bru.aSV(), MySqlDbType.VarChar);
                bd.Parameters[7].Value = triagem_DTO.Codigo;


                bd.Parameters[8] = new MySqlParameter(bru.aPD(), MySqlDbType.VarChar);
                bd.Parameters[8].Value = triagem_DTO.Perioridade;

                bd.Parameters[9] = new MySqlParameter(bru.aSv(), MySqlDbType.Decimal);
                bd.Parameters[9].Value = triagem_DTO.Saturacao;

                bd.Parameters[10] = new MySqlParameter(bru.EX(), MySqlDbType.VarChar);
                bd.Parameters[10].Value = triagem_DTO.Obs;

                bd.Parameters[11] = new MySqlParameter(bru.aSW(), MySqlDbType.Decimal);
                bd.Parameters[11].Value = triagem_DTO.Altura;

                // The status change runs only after the triage write reports success. The success
                // message is shown only when both return true, and any false returns false.
                if (bd.executarComandoParamentro(bru.aSw(), bd.Parameters))
                {
                    if (ActerarStatusPreTriagem(triagem_DTO.Codigo))
                    {
                        return bd.msgInformacao(bru.aSX());
                    }
                }
                return false;

            }


        }

        /// <summary>
        /// Codigo is escaped and spliced into the aSx statement. Addtriagem passes the same Codigo
        /// it just wrote.
        /// </summary>
        bool ActerarStatusPreTriagem(string Codigo)
        {
            return bd.executarComando(bru.aSx() + Escapar(Codigo) + bru.CU());
        }

        static string Escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
       
    }
}
