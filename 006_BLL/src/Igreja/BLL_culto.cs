/*
 * Validates worship-service records held in DTO_culto and stores, lists, reads and deletes them
 * through one shared DAL_create_BD instance, which also shows every user message. Inserts and
 * updates bind their values through cBanco.Parameters, and that array is replaced before each
 * command, so one call's bindings never carry into the next. Numeric ids go through
 * Convert.ToInt32 before they are spliced into query text, and the two date strings of Listaculto
 * are escaped with MySqlHelper.EscapeString. Consultaculto rebuilds a single DTO_culto from
 * separate column reads and returns it in a one-item list.
 */
using DAL.Configuracao;
using MODEL.Igreja;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace BLL.Igreja
{
    public class BLL_culto
    {
        private BindingSource bindingSource = new BindingSource();
        private List<String> listaoSelect = new List<string>();
        private DAL_create_BD cBanco = new DAL_create_BD();
        private List<string> listar = new List<string>();
        private DTO_culto clDTO_culto = new DTO_culto();
        private DAL_suporte cLayout = new DAL_suporte();

        public DataTable Listaculto(string DATA, string DATAFINAL)
        {
            try
            {
                // Null dates become empty strings before escaping, so EscapeString never receives
                // null; both values are spliced between SQLCU015, SQLCU16 and SQLCU17 rather than
                // bound as parameters.
                return cBanco.retDadosTabela(DALResource.SQLCU015 + MySqlHelper.EscapeString(DATA ?? string.Empty) + DALResource.SQLCU16 + MySqlHelper.EscapeString(DATAFINAL ?? string.Empty) + DALResource.SQLCU17);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public DataTable ListaMembro(string ID_CULTO)
        {
            try
            {
                // Convert.ToInt32 turns a string such as " 42" into 42 and back into "42", so only
                // a plain integer reaches the query text; non-numeric text throws FormatException,
                // and null becomes 0.
                return cBanco.retDadosTabela(DALResource.SQLC050 + Convert.ToInt32(ID_CULTO).ToString());
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public Boolean Addculto(DTO_culto DTO_culto)
        {

            // Fields are checked in the order Local, Motivo, Obs; the first one equal to SQLEmpty
            // ends the method with that field's error message, and cBanco.msgErro supplies the
            // result.
            if (DTO_culto.Local == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQL1282);
            else if (DTO_culto.Motivo == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLC44);
            else if (DTO_culto.Obs == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLC45);
            else
            {
                // The array has exactly four slots; adding a column to the insert means enlarging
                // it, or the new index throws IndexOutOfRangeException.
                cBanco.Parameters = new MySqlParameter[4];
                cBanco.Parameters[0] = new MySqlParameter(DALResource.SQLC46, MySqlDbType.VarChar);
                cBanco.Parameters[0].Value = DTO_culto.Motivo;
                cBanco.Parameters[1] = new MySqlParameter(DALResource.SQLC23, MySqlDbType.VarChar);
                cBanco.Parameters[1].Value = DTO_culto.Local;
                cBanco.Parameters[2] = new MySqlParameter(DALResource.SQLC47, MySqlDbType.VarChar);
                cBanco.Parameters[2].Value = DTO_culto.Obs;
                cBanco.Parameters[3] = new MySqlParameter(DALResource.SQLC31, MySqlDbType.DateTime);
                cBanco.Parameters[3].Value = DTO_culto.Data;


                if (cBanco.executarComandoParamentro(DALResource.SQLCU18, cBanco.Parameters))
                {
                    // On success the method returns whatever msgInformacao returns after it shows
                    // SQLC48; a failed command falls through to false.
                    return cBanco.msgInformacao(DALResource.SQLC48);
                }

            }
            return false;
        }

        public Boolean Addaconvidados(DTO_culto DTO_culto)
        {

            // Both ids are bound as Int32; the culto id uses the parameter name SQLC51, which is
            // also the column that UltimoID reads.
            cBanco.Parameters = new MySqlParameter[2];
            cBanco.Parameters[0] = new MySqlParameter(DALResource.SQLC24, MySqlDbType.Int32);
            cBanco.Parameters[0].Value = DTO_culto.Idmembro;
            cBanco.Parameters[1] = new MySqlParameter(DALResource.SQLC51, MySqlDbType.Int32);
            cBanco.Parameters[1].Value = DTO_culto.Idculto;


            if (cBanco.executarComandoParamentro(DALResource.SQLCU19, cBanco.Parameters))
            {
                return true;
            }
            return false;
        }

        public string UltimoID()
        {
            // Returns the SQLC51 column of the SQLCU20 query as text; that name is the same one
            // Addaconvidados binds Idculto to.
            return cBanco.Leitura(DALResource.SQLCU20, DALResource.SQLC51);
        }

        public void editarConvidados(DTO_culto DTO_culto)
        {
            // Codigo is forced to an integer as in ListaMembro; the result of executarComando is
            // not passed back to the caller.
            cBanco.executarComando(DALResource.SQLC52 + Convert.ToInt32(DTO_culto.Codigo).ToString());
        }

        public Boolean updculto(DTO_culto DTO_culto)
        {

            if (DTO_culto.Local == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQL1282);
            else if (DTO_culto.Motivo == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLC44);
            else if (DTO_culto.Obs == DALResource.SQLEmpty)
                return cBanco.msgErro(DALResource.SQLC45);
            else
            {
                // Validation matches Addculto, and the bindings match too, plus Codigo bound as
                // Int32 under SQLC51 in the fifth slot.
                cBanco.Parameters = new MySqlParameter[5];
                cBanco.Parameters[0] = new MySqlParameter(DALResource.SQLC46, MySqlDbType.VarChar);
                cBanco.Parameters[0].Value = DTO_culto.Motivo;
                cBanco.Parameters[1] = new MySqlParameter(DALResource.SQLC23, MySqlDbType.VarChar);
                cBanco.Parameters[1].Value = DTO_culto.Local;
                cBanco.Parameters[2] = new MySqlParameter(DALResource.SQLC47, MySqlDbType.VarChar);
                cBanco.Parameters[2].Value = DTO_culto.Obs;
                cBanco.Parameters[3] = new MySqlParameter(DALResource.SQLC31, MySqlDbType.DateTime);
                cBanco.Parameters[3].Value = DTO_culto.Data;
                cBanco.Parameters[4] = new MySqlParameter(DALResource.SQLC51, MySqlDbType.Int32);
                cBanco.Parameters[4].Value = DTO_culto.Codigo;

                if (cBanco.executarComandoParamentro(DALResource.SQLC53, cBanco.Parameters))
                {
                    return cBanco.msgInformacao(DALResource.SQLC54);
                }

            }
            return false;
        }



        public Boolean deleteculto(DTO_culto DTO_culto)
        {
            // Nothing is deleted unless the confirmation prompt, which shows Motivo, returns true;
            // after that the method returns the delete command's result.
            if (cBanco.msgConfirmacao(DALResource.SQLConfirmacao + DTO_culto.Motivo))
            {
                return cBanco.executarComando(DALResource.SQLC55 + Convert.ToInt32(DTO_culto.Codigo).ToString());
            }
            return false;
        }

        public List<DTO_culto> Consultaculto(string ID)
        {
            try
            {
                // The shared bindingSource gets a fresh list on each call; the Add below puts the
                // one DTO into that list, and that list is what the method returns.
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTO_culto>();

                clDTO_culto = new DTO_culto();
                //--Sempre o dado que estou passando para fazer pesquisa
                clDTO_culto.Codigo = ID;
                // One conversion serves all four reads; a non-numeric ID throws here, the empty
                // catch swallows it, and the caller gets the new, still empty list.
                string idCulto = Convert.ToInt32(ID).ToString();
                // Each field comes from its own Leitura call, which runs the same SQLC56 query and
                // picks one column, so one record costs four round trips; Data arrives as text.
                clDTO_culto.Motivo = cBanco.Leitura(DALResource.SQLC56 + idCulto + DALResource.SQLCU17, DALResource.SQLC46);
                clDTO_culto.Local = cBanco.Leitura(DALResource.SQLC56 + idCulto + DALResource.SQLCU17, DALResource.SQLC23);
                clDTO_culto.Obs = cBanco.Leitura(DALResource.SQLC56 + idCulto + DALResource.SQLCU17, DALResource.SQLC47);
                clDTO_culto.Data = cBanco.Leitura(DALResource.SQLC56 + idCulto + DALResource.SQLCU17, DALResource.SQLC31);

                bindingSource.Add(clDTO_culto);

            }
            catch
            {
            }
            return bindingSource.DataSource as List<DTO_culto>;
        }



        public String ORGANIZADOR(String ID_ORGANIZADOREVENTO)
        {
            // Reads column SQLC46 from the SQLC25 lookup for the integer id.
            return cBanco.Leitura(DALResource.SQLC25 + Convert.ToInt32(ID_ORGANIZADOREVENTO).ToString(), DALResource.SQLC46);
        }
    }
}               
