/*
 * Wraps the transport-contract database calls. It lists vehicles and a vehicle's routes and reads
 * one value through IDDESC. It writes a contract only after ValidarContrato returns no row for the
 * same candidate and year. The write sends eleven named parameters through the shared
 * bd.Parameters array to executarComandoParamentro. The reads splice an int ID or an escaped year
 * into bru fragments.
 */
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using MODEL.Escolar;
using bra;

namespace BLL.Escolar
{
    public class BLL_Contrato_TRansporte
    {
        DAL_create_BD bd = new DAL_create_BD();
        public DataTable RotasVeiculos(int idVeiculo)
        {
            return bd.retDadosTabela(bru.asY() + idVeiculo.ToString() + bru.O());
        }
        public string IDDESC()
        {
            return bd.Leitura(bru.asy(), bru.asZ());
        }
        /// <summary>
        /// Returns false without writing when ValidarContrato finds any row for ID_CANDIDATO and
        /// ANO. It also returns false when the command itself reports false.
        /// </summary>
        public bool RegistarContracto(DTO_Matricula dTO_Matricula)
        {
            if (ValidarContrato(dTO_Matricula).Rows.Count == 0)
            {
                bd.Parameters = new MySqlParameter[11];
                bd.Parameters[0] = new MySqlParameter(bru.Lk(), MySqlDbType.Int32);
                bd.Parameters[0].Value = dTO_Matricula.ID_CANDIDATO;
                bd.Parameters[1] = new MySqlParameter(bru.asz(), MySqlDbType.Int32);
                bd.Parameters[1].Value = dTO_Matricula.ID_VEICULO;
                bd.Parameters[2] = new MySqlParameter(bru.qr(), MySqlDbType.VarChar);
                bd.Parameters[2].Value = dTO_Matricula.ANO;
                bd.Parameters[3] = new MySqlParameter(bru.bu(), MySqlDbType.VarChar);
                bd.Parameters[3].Value = dTO_Matricula.DATA;
                bd.Parameters[4] = new MySqlParameter(bru.U(), MySqlDbType.Int32);
                bd.Parameters[4].Value = dTO_Matricula.ID_UTILIZADOR;
                bd.Parameters[5] = new MySqlParameter(bru.EX(), MySqlDbType.VarChar);
                bd.Parameters[5].Value = dTO_Matricula.OBS;
                bd.Parameters[6] = new MySqlParameter(bru.aTA(), MySqlDbType.VarChar);
                bd.Parameters[6].Value = dTO_Matricula.TURMA;
                bd.Parameters[7] = new MySqlParameter(bru.aTa(), MySqlDbType.Int32);
                bd.Parameters[7].Value = dTO_Matricula.ID_CURSO;
                bd.Parameters[8] = new MySqlParameter(bru.ass(), MySqlDbType.Int32);
                bd.Parameters[8].Value = dTO_Matricula.ID_CLASSE;
                bd.Parameters[9] = new MySqlParameter(bru.aTB(), MySqlDbType.Int32);
                bd.Parameters[9].Value = dTO_Matricula.ID_ROTA;
                bd.Parameters[10] = new MySqlParameter(bru.qM(), MySqlDbType.Date);
                // Convert.ToDateTime parses text with the current culture and throws
                // FormatException on text it cannot parse; with no try here, that reaches the
                // caller. A null value becomes DateTime.MinValue. The result is then formatted
                // with bz before binding.
                bd.Parameters[10].Value = Convert.ToDateTime(dTO_Matricula.DATAINICIO).ToString(bru.bz());


                if (bd.executarComandoParamentro(bru.aTb(), bd.Parameters))
                {
                    return true;
                }
            }
            return false;
    

        }

        /// <summary>
        /// The candidate ID is appended as an int and ANO is escaped; these are the two values
        /// RegistarContracto checks before writing.
        /// </summary>
        public DataTable ValidarContrato(DTO_Matricula dTO_Matricula)
        {
            try
            {
                return bd.retDadosTabela(bru.aTC() +dTO_Matricula.ID_CANDIDATO.ToString() +bru.Ss()+Escapar(dTO_Matricula.ANO) + bru.aTc());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }
        public DataTable ListarVeiculo()
        {
            try
            {
                return bd.retDadosTabela(bru.aTD());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }

        static string Escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
