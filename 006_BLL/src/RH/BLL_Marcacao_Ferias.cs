/*
 * Stores holiday bookings and their date periods. RegistarMarcacaoFerias looks up a booking for
 * the employee and year, updates it if found and inserts one otherwise, then returns that
 * booking's id, which RegistarPeriodoFerias needs as ID_MARCACAO_FERIAS for each period row.
 * LimparPeriodo removes the periods attached to a booking id, DeliteMarcacaoFerias deletes a
 * booking by id, and ListarMarcacaoFerias lists bookings. All writes share the Parameters array on
 * the one DAL object and rebuild it before each command.
 */
using System;
using DAL.Configuracao;
using System.Data;
using System.Data.SqlTypes;
using BLL.Configuracao;
using System.Windows.Forms;
using MODEL.Configuracao;
using MODEL.Entidades;
using BLL.Faturacao;
using static DevExpress.Utils.Svg.CommonSvgImages;
using MODEL.RH;


namespace BLL.RH
{
    public  class BLL_Marcacao_Ferias
    {

        /// <summary>
        /// Shared by every method here; because Parameters lives on it, two calls running together
        /// on the same instance would overwrite each other's parameter array.
        /// </summary>
        private DAL_create_BD objectoDAL = new DAL_create_BD();


        /// <summary>
        /// Returns the booking id on success and 0 on any failure, so callers must treat 0 as "not
        /// saved".
        /// </summary>
        public int RegistarMarcacaoFerias(DTO_Marcacao_Ferias dto)
        {
            try
            {

                // The lookup filters by employee id and year spliced between three fragments:
                // employee 12 becomes fragment one, "12", fragment two, the year, fragment three.
                DataTable dt = objectoDAL.retDadosTabela(Tabela.TabelaRH.RetidarEquipamento() +  				            dto.ID_FUNCIONARIO.ToString() +              
                                                            Tabela.TabelaRH.RetidarEquipamento2() + dto.ANO.ToString() +     
                                                            Tabela.TabelaRH.RetidarEquipamento3());

                // A row means a booking for that employee and year already exists; only the first
                // row is used, and any further rows are left untouched.
                if (dt.Rows.Count > 0)
                {

                    int id_marcacao = Convert.ToInt32(dt.Rows[0][Tabela.ID_MARCACAO_FERIAS]);

                    // The update sends the booking id first and the year last, and never the
                    // employee id, so the booking stays with the employee it was found for.
                    objectoDAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[9];
                    objectoDAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.ID_MARCACAO_FERIAS, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objectoDAL.Parameters[0].Value = id_marcacao;
                    objectoDAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.TOTAL_DIAS, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objectoDAL.Parameters[1].Value = dto.TOTAL_DIAS;
                    objectoDAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.DIAS_MARCADOS, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objectoDAL.Parameters[2].Value = dto.DIAS_MARCADOS;
                    objectoDAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.DIAS_GOZADOS, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objectoDAL.Parameters[3].Value = dto.DIAS_GOZADOS;
                    objectoDAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.DIAS_PENDENTES, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objectoDAL.Parameters[4].Value = dto.DIAS_PENDENTES;
                    objectoDAL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.TOTAL_RECEBER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objectoDAL.Parameters[5].Value = dto.TOTAL_RECEBER;
                    objectoDAL.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.PROCESSADO, MySql.Data.MySqlClient.MySqlDbType.VarString);
                    objectoDAL.Parameters[6].Value = dto.PROCESSADO;
                    objectoDAL.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.OBSERVACAO , MySql.Data.MySqlClient.MySqlDbType.Text);
                    objectoDAL.Parameters[7].Value = dto.OBSERVACAO;
                    objectoDAL.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.ANO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objectoDAL.Parameters[8].Value = dto.ANO ;


                    // The bool from the update is discarded, so the found id is returned even if
                    // the command reports failure; an existing booking 40 yields 40 either way.
                    objectoDAL.executarComandoParamentro(Tabela.TabelaRH.EditarMarcacaoFerias(), objectoDAL.Parameters);

                    return id_marcacao;
                }
                else
                {


                    // The insert puts the employee id and year first, where the update had the
                    // booking id; the employee id uses the parameter name from Tabela.TabelaVenda.
                    objectoDAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[9];
                    objectoDAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.TabelaVenda.ID_FUNCIONARIO , MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objectoDAL.Parameters[0].Value = dto.ID_FUNCIONARIO;
                     objectoDAL.Parameters[1] =new MySql.Data.MySqlClient.MySqlParameter(Tabela.ANO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objectoDAL.Parameters[1].Value = dto.ANO;


                    objectoDAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.TOTAL_DIAS, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objectoDAL.Parameters[2].Value = dto.TOTAL_DIAS;
                    objectoDAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.DIAS_MARCADOS, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objectoDAL.Parameters[3].Value = dto.DIAS_MARCADOS;
                    objectoDAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.DIAS_GOZADOS, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objectoDAL.Parameters[4].Value = dto.DIAS_GOZADOS;
                    objectoDAL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.DIAS_PENDENTES, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    objectoDAL.Parameters[5].Value = dto.DIAS_PENDENTES;
                    objectoDAL.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.TOTAL_RECEBER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    objectoDAL.Parameters[6].Value = dto.TOTAL_RECEBER;
                    objectoDAL.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.PROCESSADO, MySql.Data.MySqlClient.MySqlDbType.VarString);
                    objectoDAL.Parameters[7].Value = dto.PROCESSADO;
                    objectoDAL.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.OBSERVACAO, MySql.Data.MySqlClient.MySqlDbType.Text);
                    objectoDAL.Parameters[8].Value = dto.OBSERVACAO;




                    bool insert = objectoDAL.executarComandoParamentro(Tabela.TabelaRH.AdicionarMarcacaoFerias(), objectoDAL.Parameters);

                    if (insert)
                    {
                        // The new id is read back with a separate query for the last inserted
                        // booking and its Tabela.ID_ column; if that query returns no row, Rows[0]
                        // throws and the catch below turns it into 0.
                        DataTable dtt = objectoDAL.retDadosTabela(Tabela.TabelaRH.RetornarUltimaMarcacaoInserida());
                        return Convert.ToInt32(dtt.Rows[0][Tabela.ID_]);
                    }
                    // Reached when executarComandoParamentro reports that the insert failed.
                    return 0;

                }
            }
            catch
            {
                // Any exception, whether from the lookup, update, insert or read-back, collapses
                // to 0, and the exception itself is not passed on.
                return 0;
            }
      

        }

        /// <summary>
        /// Writes one period; the dto's ID_MARCACAO_FERIAS is expected to be the id
        /// RegistarMarcacaoFerias returned, and a 0 from that method is not checked here.
        /// </summary>
        public bool RegistarPeriodoFerias(DTO_Marcacao_Ferias_Periodo dto)
        {
            try
            {
                objectoDAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                objectoDAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.ID_MARCACAO_FERIAS, MySql.Data.MySqlClient.MySqlDbType.Int32);
                objectoDAL.Parameters[0].Value = dto.ID_MARCACAO_FERIAS;
                // Start and end go as MySqlDbType.Date, while TOTAL_DIAS is supplied by the caller
                // and not computed here from the two dates.
                objectoDAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.DATA_INICIO, MySql.Data.MySqlClient.MySqlDbType.Date);
                objectoDAL.Parameters[1].Value = dto.DATA_INICIO;
                objectoDAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.DATA_FIM, MySql.Data.MySqlClient.MySqlDbType.Date);
                objectoDAL.Parameters[2].Value = dto.DATA_FIM;
                objectoDAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.TOTAL_DIAS, MySql.Data.MySqlClient.MySqlDbType.Int32);
                objectoDAL.Parameters[3].Value = dto.TOTAL_DIAS;
                objectoDAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.GOZADO, MySql.Data.MySqlClient.MySqlDbType.VarString);
                objectoDAL.Parameters[4].Value = dto.GOZADO;
                objectoDAL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.PROCESSADO, MySql.Data.MySqlClient.MySqlDbType.VarString);
                objectoDAL.Parameters[5].Value = dto.PROCESSADO;
                // ESTADO is sent under the Ativo placeholder name, the same name that the delete
                // commands fill with Tabela.Eliminar.
                objectoDAL.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.Ativo, MySql.Data.MySqlClient.MySqlDbType.VarString);
                objectoDAL.Parameters[6].Value = dto.ESTADO;
                objectoDAL.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.OBSERVACAO, MySql.Data.MySqlClient.MySqlDbType.Text);
                objectoDAL.Parameters[7].Value = dto.OBSERVACAO;


                return objectoDAL.executarComandoParamentro(Tabela.TabelaRH.AdicionarPeriodoFerias(), objectoDAL.Parameters);
            }
            catch
            {
                // Exceptions become false, the same result as a failed insert, so callers cannot
                // tell the two apart.
                return false;
            }
      

        }

        /// <summary>
        /// Unlike the two methods above, there is no try block, so database exceptions reach the
        /// caller; the if simply returns the command's bool.
        /// </summary>
        public bool DeliteMarcacaoFerias(DTO_Marcacao_Ferias dTO_Marcacao_Ferias)
        {
            

          
              objectoDAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                objectoDAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.ID_MARCACAO_FERIAS, MySql.Data.MySqlClient.MySqlDbType.Int32);
                objectoDAL.Parameters[0].Value = dTO_Marcacao_Ferias.ID_MARCACAO_FERIAS;
                objectoDAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.Ativo, MySql.Data.MySqlClient.MySqlDbType.VarString);
                objectoDAL.Parameters[1].Value = Tabela.Eliminar;


            if (objectoDAL.executarComandoParamentro(Tabela.TabelaRH.ELIMINAR_MARCACAO_FERIAS(), objectoDAL.Parameters))
            {
                return true;
            }
            else
                return false;
      

        }




        public bool LimparPeriodo( int id_marcacao)
        {



            // The booking id is spliced between two fragments, so 40 gives fragment one, "40",
            // fragment two; the method returns executarComando's bool and has no try block.
            if (objectoDAL.executarComando(Tabela.TabelaRH.ELIMINAR_PERIODO_POR_MARCACAO() + id_marcacao.ToString() + Tabela.TabelaRH.ELIMINAR_PERIODO_POR_MARCACAO_2()))
            {
                return true;
            }
            else
                return false;
      

        }

        public DataTable ListarMarcacaoFerias()
        {


            // Takes no filter; whatever the listing query selects comes back as a DataTable, and
            // exceptions are passed on.
            return objectoDAL.retDadosTabela(Tabela.TabelaRH.ListarMarcacaoFerias());


        }
    }
}
