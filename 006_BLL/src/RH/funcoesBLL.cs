/*
 * Maintains rows of tb_funcoesRH, whose Estados column holds 'A' for active or 'I' for removed.
 * Add and update validate the DTO in order: the description must not be empty, Subsidio must not
 * be negative, and no other active row may have the same description. The first failure is
 * reported through msgErro, and only a DTO that passes all checks is written with command 119 or
 * 120. Removal asks for confirmation and then sets Estados to 'I'. ConsultafuncoesRH rebuilds one
 * DTO by code.
 */
using DAL;
using DAL.Configuracao;
using MODEL.RH;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.RH
{
   public class funcoesBLL
    {
        private BindingSource Binding = new BindingSource();
        private List<string> List_funcoesRH = new List<string>();
        DAL_create_BD DAL_cBD = new DAL_create_BD();
        funcoesDTO funcoesDTO = new funcoesDTO();
        private List<string> Lista = new List<string>();

        public DataTable ListafuncoesRH() { try { return DAL_cBD.retDadosTabela("select * from tb_funcoesRH where Estados = 'A'"); } catch (Exception ex) { throw ex; } }

    
        /// <summary>
        /// The parameter shadows the funcoesDTO field, so only the argument is read. A Subsidio of
        /// 0 passes, while -1 stops at the second check before any query runs. On any rejection the
        /// caller receives whatever msgErro returns.
        /// </summary>
        public bool AddfuncoesRH(funcoesDTO funcoesDTO)
        {
            if (funcoesDTO.Descricao == "") return DAL_cBD.msgErro("Deve preencher o campo dencrição antes de proceder com armazenamento");
            else if (funcoesDTO.Subsidio < 0) return DAL_cBD.msgErro("Não pode subsidio com valor inferior a zero");
            else if (DAL_cBD.LeituraBool("select funcoesRH.Codigo from tb_funcoesRH funcoesRH where funcoesRH.Descricao like '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(funcoesDTO.Descricao ?? "") + "' and funcoesRH.Estados = 'A'") == true) return DAL_cBD.msgErro("Não pode função ja existente");
            else
            {
                DAL_cBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL_cBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_cBD.Parameters[0].Value = funcoesDTO.Descricao;
                DAL_cBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@Subsidio", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL_cBD.Parameters[1].Value = funcoesDTO.Subsidio;
                // On success the result of msgInformacao is returned; if the command reports
                // failure the method returns false.
                if (DAL_cBD.executarComandoParamentro(119, DAL_cBD.Parameters))
                {
                    return DAL_cBD.msgInformacao("salvo com successo....");
                }
                return false;
            }
        }
        public bool updafuncoesRH(funcoesDTO funcoesDTO)
        {
            // Same checks as AddfuncoesRH, but the duplicate query also excludes the row's own
            // Codigo. Editing code 5 while keeping its current description is therefore allowed,
            // while taking another active row's description is rejected.
            if (funcoesDTO.Descricao == "") return DAL_cBD.msgErro("Deve preencher o campo dencrição antes de proceder com armazenamento");
            else if (funcoesDTO.Subsidio < 0) return DAL_cBD.msgErro("Não pode subsidio com valor inferior a zero");
            else if (DAL_cBD.LeituraBool("select funcoesRH.Codigo from tb_funcoesRH funcoesRH where funcoesRH.Descricao like '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(funcoesDTO.Descricao ?? "") + "' and funcoesRH.Estados = 'A' AND funcoesRH.Codigo <> '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(funcoesDTO.Codigo ?? "") + "'") == true) return DAL_cBD.msgErro("Não pode função ja existente");
            else
            {
                DAL_cBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                DAL_cBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_cBD.Parameters[0].Value = funcoesDTO.Descricao;
                DAL_cBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@Codigo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL_cBD.Parameters[1].Value = funcoesDTO.Codigo;
                DAL_cBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@Subsidio", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL_cBD.Parameters[2].Value = funcoesDTO.Subsidio;
                if (DAL_cBD.executarComandoParamentro(120, DAL_cBD.Parameters))
                {
                    return DAL_cBD.msgInformacao("Actualizado com Successo ...");
                }
                return false;
            }
        }
        public bool deletefuncoesRH(funcoesDTO funcoesDTO)
        {
            // Nothing is written unless the user confirms. Setting Estados to 'I' removes the row
            // from ListafuncoesRH and from the duplicate checks, so its description can be used
            // again.
            if (DAL_cBD.msgConfirmacao("Deseja realmente fazer a remoção ..." + " \n " + funcoesDTO.Descricao))
            {
                return DAL_cBD.executarComando("update tb_funcoesRH set Estados = 'I' where Codigo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(funcoesDTO.Codigo ?? "") + "'");
            }
            return false;
        }
        public List<funcoesDTO> ConsultafuncoesRH(string ID)
        {
            try
            {
                // Clearing the BindingSource and giving it a new list means each call returns at
                // most one DTO, never items from earlier calls.
                this.Binding.Clear();
                this.Binding.DataSource = new List<funcoesDTO>();
                funcoesDTO = new funcoesDTO();
                funcoesDTO.Codigo = ID;
                funcoesDTO.Descricao = DAL_cBD.Leitura("select * from tb_funcoesRH where tb_funcoesRH.Codigo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(ID ?? "") + "'", "Descricao");
                funcoesDTO.Subsidio = DAL_cBD.Leituradecimal("select * from tb_funcoesRH where tb_funcoesRH.Codigo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(ID ?? "") + "'", "Subsidio");
                Binding.Add(funcoesDTO);
            }

            catch { }
            // If a read throws, the empty catch swallows the error and the list is returned
            // without the DTO.
            return Binding.DataSource as List<funcoesDTO>;
        }
    }
}
