/*
 * Inserts one record from a DTO_GuiaRemessa through an eleven-parameter command, runs single-value
 * update commands keyed by an escaped identifier or code, and reads one value for a vehicle id.
 * Every method goes through the one DAL_create_BD instance held in dao, and CadGuiaremessa stores
 * its parameter array on that instance before executing. String keys are escaped with
 * MySqlHelper.EscapeString and placed between fixed command fragments, with null turned into an
 * empty string. Only the insert catches exceptions, turning any failure into false; the other
 * methods let DAL errors reach the caller.
 */
using System;
using System.Linq;
using DAL.Configuracao;
using MODEL.Comercial;


namespace BLL.Comercial
{
    public class BLL_GuiaRemessa
    {
        /// <summary>
        /// One DAL instance per BLL_GuiaRemessa object; its Parameters property keeps whatever
        /// array the last insert set, and CadGuiaremessa replaces the whole array before each use.
        /// </summary>
        DAL_create_BD dao = new DAL_create_BD();
        /// <summary>
        /// Slots 0–10 are matched to the Bab command by parameter name, and the VarChar, Int32 and
        /// DateTime types set here tell the provider how to send each value. Returns whatever
        /// executarComandoParamentro reports, or false if building or running the command throws.
        /// </summary>
        public bool CadGuiaremessa(DTO_GuiaRemessa DTO_GuiaRemessa)
        {
            try
            {
                this.dao.Parameters = new MySql.Data.MySqlClient.MySqlParameter[11];
                this.dao.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(ERP.Data.database.Variavel.BpCa, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.dao.Parameters[0].Value = DTO_GuiaRemessa.Idfactura;
                this.dao.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(ERP.Data.database.Variavel.mo, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.dao.Parameters[1].Value = DTO_GuiaRemessa.Idveiculo;
                this.dao.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(ERP.Data.database.Variavel.BpBY, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                // Data is sent as text formatted with the bz pattern rather than as a DateTime
                // value, although the parameter is typed DateTime; Datadescarga in slot 6 uses the
                // same pattern.
                this.dao.Parameters[2].Value = DTO_GuiaRemessa.Data.ToString(ERP.Data.database.Variavel.bz);
                this.dao.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(ERP.Data.database.Variavel.Bpy, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.dao.Parameters[3].Value = DTO_GuiaRemessa.Logarentrega;
                this.dao.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(ERP.Data.database.Variavel.BpBZ, MySql.Data.MySqlClient.MySqlDbType.VarChar);

                this.dao.Parameters[4].Value = DTO_GuiaRemessa.Veiculo;
                this.dao.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(ERP.Data.database.Variavel.bjz, MySql.Data.MySqlClient.MySqlDbType.VarChar);

                this.dao.Parameters[5].Value = DTO_GuiaRemessa.Matricula;
                this.dao.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(ERP.Data.database.Variavel.Bpz, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                this.dao.Parameters[6].Value = DTO_GuiaRemessa.Datadescarga.ToString(ERP.Data.database.Variavel.bz);
                this.dao.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(ERP.Data.database.Variavel.BpDj, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.dao.Parameters[7].Value = DTO_GuiaRemessa.Logardescarga;
                this.dao.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(ERP.Data.database.Variavel.BpCb, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                // Horaentrega and Horadescarga go through Convert.ToDateTime; text that does not
                // parse throws FormatException, which the catch below turns into false with
                // nothing executed.
                this.dao.Parameters[8].Value = Convert.ToDateTime(DTO_GuiaRemessa.Horaentrega);
                this.dao.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(ERP.Data.database.Variavel.BpCc, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                this.dao.Parameters[9].Value = Convert.ToDateTime(DTO_GuiaRemessa.Horadescarga);
                this.dao.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(ERP.Data.database.Variavel.BpCd, MySql.Data.MySqlClient.MySqlDbType.VarChar);

                this.dao.Parameters[10].Value = DTO_GuiaRemessa.Motorista;

                return this.dao.executarComandoParamentro(ERP.Data.database.Variavel.Bab, this.dao.Parameters);



            }
            catch
            {
                // Every exception, from a conversion or from the DAL, ends here, so the caller
                // cannot tell a bad value from a database error.
                return false;
            }


        }


        public bool UpdGuiaremessa(string IDGUIA)
        {
            // The command ends with the row count of the table returned by the BpCg query, which
            // runs while the string is being built; e.g. if that query returns 7 rows the text
            // ends in "7". A null IDGUIA becomes an empty escaped value, so the command still
            // runs.
            return this.dao.executarComando(ERP.Data.database.Variavel.BpCe + MySql.Data.MySqlClient.MySqlHelper.EscapeString(IDGUIA ?? string.Empty) + ERP.Data.database.Variavel.BpCf + this.dao.retDadosTabela(ERP.Data.database.Variavel.BpCg).Rows.Count);
        }

        /// <summary>
        /// This method and the four below share one shape: a leading fragment, the escaped key,
        /// then the closing fragment lf, with only the leading fragment differing. Each returns
        /// executarComando's result and does not catch.
        /// </summary>
        public bool UpdENCMK(string IDGUIA)
        {
            return this.dao.executarComando(ERP.Data.database.Variavel.BpCh + MySql.Data.MySqlClient.MySqlHelper.EscapeString(IDGUIA ?? string.Empty) + ERP.Data.database.Variavel.lf);
        }
        public bool UpdGuiaremessaFT(string IDGUIA)
        {
            return this.dao.executarComando(ERP.Data.database.Variavel.BpCi + MySql.Data.MySqlClient.MySqlHelper.EscapeString(IDGUIA ?? string.Empty) + ERP.Data.database.Variavel.lf);
        }



        public bool UpdGuiaremessaGR(string IDGUIA)
        {
            return this.dao.executarComando(ERP.Data.database.Variavel.BpCj + MySql.Data.MySqlClient.MySqlHelper.EscapeString(IDGUIA ?? string.Empty) + ERP.Data.database.Variavel.lf);
        }

        public bool UpdORPP(string CODIGO)
        {
            return this.dao.executarComando(ERP.Data.database.Variavel.BpCk + MySql.Data.MySqlClient.MySqlHelper.EscapeString(CODIGO ?? string.Empty) + ERP.Data.database.Variavel.lf);
        }



        public bool UpdPR(string CODIGO)
        {
            return this.dao.executarComando(ERP.Data.database.Variavel.BpCl + MySql.Data.MySqlClient.MySqlHelper.EscapeString(CODIGO ?? string.Empty) + ERP.Data.database.Variavel.lf);
        }

        /// <summary>
        /// Two escaped values are joined by the BpCn fragment with CODIGO first; swapping the
        /// arguments swaps their places in the command text.
        /// </summary>
        public bool UpdCODIGOATUAL(string CODIGO, string CODIGOATUAL)
        {
            return this.dao.executarComando(ERP.Data.database.Variavel.BpCm + MySql.Data.MySqlClient.MySqlHelper.EscapeString(CODIGO ?? string.Empty) + ERP.Data.database.Variavel.BpCn + MySql.Data.MySqlClient.MySqlHelper.EscapeString(CODIGOATUAL ?? string.Empty) + ERP.Data.database.Variavel.lf);
        }

        /// <summary>
        /// Reads one value through Leitura, naming the same bjz constant that CadGuiaremessa uses
        /// for the Matricula parameter; the vehicle id is escaped as text here, while
        /// CadGuiaremessa sends Idveiculo as Int32.
        /// </summary>
        public string Matricula(string IDVeiculo)
        {
            return this.dao.Leitura(ERP.Data.database.Variavel.BpCo + MySql.Data.MySqlClient.MySqlHelper.EscapeString(IDVeiculo ?? string.Empty) + ERP.Data.database.Variavel.lf, ERP.Data.database.Variavel.bjz);
        }




    }
}
