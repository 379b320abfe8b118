/*
 * Maintains the iec table of codes, descriptions and IEC rates, and reports results to the user
 * through the message helpers on DAL_create_BD. AddIec, AtualizarIec and DeleteIec check the DTO
 * in order and stop at the first failed check, returning what sql.msgErro returns. On success they
 * return what sql.msgInformacao returns, and false when the command does not succeed. ConsultarIec
 * loads one record into the shared dto and bindingsource fields.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using MODEL.Tesouraria;
using MODEL.Configuracao;
using DAL.Configuracao;
using BLL.Configuracao;

namespace BLL.Tesouraria
{
    public class BLL_IEC
    {
        /// <summary>
        /// Reused across ConsultarIec calls; each call clears it and gives it a fresh list.
        /// </summary>
        BindingSource bindingsource = new BindingSource();
        DAL_create_BD sql = new DAL_create_BD();
        /// <summary>
        /// Replaced by ConsultarIec on every call, so a list returned earlier keeps its own
        /// instance.
        /// </summary>
        iec_DTO dto = new iec_DTO();
        public DataTable ListarIec()
        {
            try
            {
                return sql.retDadosTabela("SELECT * FROM iec");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs whatever SQL text the caller passes, unchanged.
        /// </summary>
        public DataTable retDadosTabela(string query)
        {
            try
            {
                return sql.retDadosTabela(query);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool AddIec(iec_DTO dto)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(dto.CodigoNc))
                    return sql.msgErro("Informe o Código");
                
                if (string.IsNullOrWhiteSpace(dto.Descricao))
                    return sql.msgErro("Informe a descrição");
                
                // Only negative rates are refused; a rate of 0 is accepted.
                if (dto.TaxaIec < 0)
                    return sql.msgErro("Informe a taxa IEC");
                
                // Apostrophes are removed from the code for this check only, while the INSERT
                // stores the code as given: "A'1" is checked as "A1".
                if (sql.LeituraBool("SELECT Codigo_NC FROM iec WHERE Codigo_NC = '" + dto.CodigoNc.Replace("'", "") + "'"))
                    return sql.msgErro("Este IEC já está cadastrado. Tente outro");
              
                sql.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                sql.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("Codigo_NC", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                sql.Parameters[0].Value = dto.CodigoNc;
                sql.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.Text);
                sql.Parameters[1].Value = dto.Descricao;
                sql.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("Taxa_IEC", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                sql.Parameters[2].Value = dto.TaxaIec;
                sql.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("ANEXO", MySql.Data.MySqlClient.MySqlDbType.Enum);
                // Every new record gets the fixed ANEXO value "_SEMANEXO.png". AtualizarIec writes
                // the same value, replacing any other.
                sql.Parameters[3].Value = "_SEMANEXO.png";
                if (sql.executarComandoParamentro("INSERT INTO iec(Codigo_NC, DESCRICAO , Taxa_IEC, ANEXO) VALUES(?Codigo_NC,?DESCRICAO, ?Taxa_IEC, ?ANEXO)", sql.Parameters))
                {
                    return sql.msgInformacao("Salvo com sucesso!!");
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        public bool AtualizarIec(iec_DTO dto)
        {
            try
            {
                // A Codigo of 0 means no record was picked from the table.
                if (dto.Codigo == 0)
                    return sql.msgErro("Por Favor selecione na Tabela, Clique 2 Vezes");

                // Record 1 is refused here, as it is in DeleteIec.
                if (dto.Codigo == 1 || dto.Codigo == 1)
                    return sql.msgErro("Não pode Editar este Registo");


                if (string.IsNullOrWhiteSpace(dto.CodigoNc))
                    return sql.msgErro("Informe o Código");


                if (string.IsNullOrWhiteSpace(dto.Descricao))
                    return sql.msgErro("Informe a descrição");


                if (dto.TaxaIec < 0)
                    return sql.msgErro("Informe a taxa IEC");
               

                // Excluding the record's own CODIGO_IEC lets it be saved with its current code,
                // while a code already used by another record is still caught.
                if (sql.LeituraBool("SELECT Codigo_NC FROM iec WHERE Codigo_NC = '" + dto.CodigoNc.Replace("'", "") + "' And CODIGO_IEC <> "+ dto.Codigo) )
                    return sql.msgErro("Este IEC já está cadastrado. Tente outro");
                
                sql.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                sql.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("Codigo_NC", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                sql.Parameters[0].Value = dto.CodigoNc;
                sql.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.Text);
                sql.Parameters[1].Value = dto.Descricao;
                sql.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("Taxa_IEC", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                sql.Parameters[2].Value = dto.TaxaIec;
                sql.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("ANEXO", MySql.Data.MySqlClient.MySqlDbType.Enum);
                sql.Parameters[3].Value = "_SEMANEXO.png";
                sql.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("CODIGO_IEC", MySql.Data.MySqlClient.MySqlDbType.Int32);
                sql.Parameters[4].Value = Convert.ToInt32(dto.Codigo);

                if (sql.executarComandoParamentro("UPDATE iec SET Codigo_NC = ?Codigo_NC, DESCRICAO = ?DESCRICAO, Taxa_IEC = ?Taxa_IEC, ANEXO = ?ANEXO where CODIGO_IEC= ?CODIGO_IEC", sql.Parameters))
                {
                    return sql.msgInformacao("Actualizado com sucesso!!");
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Reads the four columns with four separate queries on CODIGO_IEC. Any exception is
        /// swallowed, so a failed lookup returns without the record instead of throwing.
        /// </summary>
        public List<iec_DTO>ConsultarIec(int ID)
        {
            try
            {
                bindingsource.Clear();
                bindingsource.DataSource = new List<iec_DTO>();  
                dto = new iec_DTO();
                dto.Codigo = ID;
                dto.CodigoNc = sql.Leitura("SELECT * FROM iec WHERE CODIGO_IEC =" + ID, "Codigo_NC");
                dto.Descricao = sql.Leitura("SELECT * FROM iec WHERE CODIGO_IEC =" + ID, "DESCRICAO");
                dto.TaxaIec = sql.Leituradecimal("SELECT * FROM iec WHERE CODIGO_IEC =" + ID, "Taxa_IEC");
                dto.Anexo = sql.Leitura("SELECT * FROM iec WHERE CODIGO_IEC =" + ID, "ANEXO");
                bindingsource.Add(dto);

            }
            catch 
            {

            }
            return bindingsource.DataSource as List<iec_DTO>;
        }


        public bool DeleteIec(iec_DTO dto)
        {
            try
            {
                if (dto.Codigo == 0)
                    return sql.msgErro("Por Favor selecione na Tabela, Clique 2 Vezes");

                if (dto.Codigo == 1 || dto.Codigo == 1)
                    return sql.msgErro("Não pode Excluir este Registo");


                // Nothing is deleted unless the user confirms, and declining returns false.
                if (sql.msgConfirmacao("Você deseja realmente Excluir o IEC nº. " + dto.CodigoNc + "?"))
                {
                    if (sql.executarComando("DELETE FROM iec where CODIGO_IEC = " + dto.Codigo))
                    {
                        return sql.msgInformacao("Deletado com sucesso!!");
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

    }
}
