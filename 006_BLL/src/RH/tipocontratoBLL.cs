/*
 * Maintains contract-type rows in tb_tipocontratoRH, using the same active/removed scheme on
 * Estados ('A' or 'I'). Addtipocontrato and updatipocontrato check their input in order: the
 * description must not be empty, Mese must not be negative, and no other active row may share the
 * description. Only input that passes all checks reaches executarComandoParamentro with command
 * 123 or 124, and the outcome is reported through msgErro or msgInformacao. Deletion needs user
 * confirmation and only flips Estados to 'I'. Consultatipocontrato reads one row's fields back
 * into a DTO.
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
    public class tipocontratoBLL
    {

        /// <summary>
        /// The BindingSource is reset on each lookup. It holds the list that Consultatipocontrato
        /// returns.
        /// </summary>
        private BindingSource Binding = new BindingSource();
        private List<string> List_tipocontratoRH = new List<string>();
        DAL_create_BD DAL_cBD = new DAL_create_BD();
        tipocontratoDTO tipocontratoDTO = new tipocontratoDTO();
        private List<string> Lista = new List<string>();

        public DataTable Listatipocontrato() { try { return DAL_cBD.retDadosTabela("select * from tb_tipocontratoRH where Estados = 'A'"); } catch (Exception ex) { throw ex; } }

    
        /// <summary>
        /// The parameter shadows the tipocontratoDTO field. A Mese of 0 is accepted and a negative
        /// value is rejected before the duplicate query runs. Because no wildcards are added to
        /// LIKE, the whole escaped description is compared against active rows only.
        /// </summary>
        public bool Addtipocontrato(tipocontratoDTO tipocontratoDTO)
        {
            if (tipocontratoDTO.Descricao == "") return DAL_cBD.msgErro("Deve preencher o campo dencrição antes de proceder com armazenamento");
            else if (tipocontratoDTO.Mese < 0) return DAL_cBD.msgErro("Não pode Mes com valor inferior a zero");
            else if (DAL_cBD.LeituraBool("select tipocontratoRH.Codigo from tb_tipocontratoRH tipocontratoRH where tipocontratoRH.Descricao like '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(tipocontratoDTO.Descricao ?? "") + "' and tipocontratoRH.Estados = 'A'") == true) return DAL_cBD.msgErro("Não pode Tipo de contrato ja existente");
            else
            {
                DAL_cBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL_cBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_cBD.Parameters[0].Value = tipocontratoDTO.Descricao;
                DAL_cBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@Mese", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL_cBD.Parameters[1].Value = tipocontratoDTO.Mese;
                // Mese is bound as Decimal; on success the result of msgInformacao is returned,
                // otherwise false.
                if (DAL_cBD.executarComandoParamentro(123, DAL_cBD.Parameters))
                {
                    return DAL_cBD.msgInformacao("salvo com successo....");
                }
                return false;
            }
        }
        public bool updatipocontrato(tipocontratoDTO tipocontratoDTO)
        {
            // The duplicate check here excludes the edited row's own Codigo. Saving code 3 with
            // its current description finds no other active match and goes through, while reusing
            // another active row's description is refused.
            if (tipocontratoDTO.Descricao == "") return DAL_cBD.msgErro("Deve preencher o campo dencrição antes de proceder com armazenamento");
            else if (tipocontratoDTO.Mese < 0) return DAL_cBD.msgErro("Não pode Mes com valor inferior a zero");
            else if (DAL_cBD.LeituraBool("select tipocontratoRH.Codigo from tb_tipocontratoRH tipocontratoRH where tipocontratoRH.Descricao like '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(tipocontratoDTO.Descricao ?? "") + "' and tipocontratoRH.Estados = 'A' AND tipocontratoRH.Codigo <> '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(tipocontratoDTO.Codigo ?? "") + "'") == true) return DAL_cBD.msgErro("Não pode Tipo de contrato ja existente");
            else
            {
                DAL_cBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                DAL_cBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_cBD.Parameters[0].Value = tipocontratoDTO.Descricao;
                DAL_cBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@Codigo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL_cBD.Parameters[1].Value = tipocontratoDTO.Codigo;
                DAL_cBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@Mese", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL_cBD.Parameters[2].Value = tipocontratoDTO.Mese;
                // Unlike the insert, this binds Codigo as an Int32 parameter so the command can
                // target the edited row.
                if (DAL_cBD.executarComandoParamentro(124, DAL_cBD.Parameters))
                {
                    return DAL_cBD.msgInformacao("Actualizado com Successo ...");
                }
                return false;
            }
        }
        public bool deletetipocontrato(tipocontratoDTO tipocontratoDTO)
        {
            // The row is changed only when msgConfirmacao returns true. Setting Estados to 'I'
            // keeps it out of Listatipocontrato and out of later duplicate checks.
            if (DAL_cBD.msgConfirmacao("Deseja realmente fazer a remoção ..." + " \n " + tipocontratoDTO.Descricao))
            {
                return DAL_cBD.executarComando("update tb_tipocontratoRH set Estados = 'I' where Codigo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(tipocontratoDTO.Codigo ?? "") + "'");
            }
            return false;
        }
        /// <summary>
        /// Each call clears the BindingSource and starts a new list, so the result holds at most
        /// the one DTO built here.
        /// </summary>
        public List<tipocontratoDTO> Consultatipocontrato(string ID)
        {
            try
            {
                this.Binding.Clear();
                this.Binding.DataSource = new List<tipocontratoDTO>();
                tipocontratoDTO = new tipocontratoDTO();
                tipocontratoDTO.Codigo = ID;
                // Description and Mese come from two separate queries on the same escaped code,
                // each reading one column. The ?? "" passes EscapeString an empty string instead
                // of null.
                tipocontratoDTO.Descricao = DAL_cBD.Leitura("select * from tb_tipocontratoRH where tb_tipocontratoRH.Codigo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(ID ?? "") + "'", "Descricao");
                tipocontratoDTO.Mese = DAL_cBD.Leituradecimal("select * from tb_tipocontratoRH where tb_tipocontratoRH.Codigo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(ID ?? "") + "'", "Mese");
                Binding.Add(tipocontratoDTO);
            }

            catch { }
            // An exception during the reads is swallowed, so the caller gets the list without the
            // DTO rather than an error.
            return Binding.DataSource as List<tipocontratoDTO>;
        }
    }
}
