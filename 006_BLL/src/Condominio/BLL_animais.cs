/*
 * Validates animal records and moves them between the forms and a MySQL database through one
 * DAL_create_BD instance that every method shares. Add and update check four required fields
 * against the C1 constant, then load that instance's Parameters array with typed MySqlParameters
 * and run a parameterized command. Delete asks the user to confirm and then runs a command built
 * by concatenation. Validation errors and successful saves are reported through the data object's
 * message helpers, whose return values become the methods' results. Consultaanimais rebuilds one
 * record column by column and returns it inside the BindingSource's underlying list.
 */
using DAL.Configuracao;
using MODEL.Condominio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Condominio
{
    public class BLL_animais
    {
        /// <summary>
        /// Holds the list that Consultaanimais returns; each call gives it a new
        /// List&lt;DTO_animais&gt; as DataSource, and Add appends to that list.
        /// </summary>
        BindingSource lis = new BindingSource();
        List<string> itens = new List<string>();
        List<string> listagem = new List<string>();


        /// <summary>
        /// The one data-access object behind every method here. Add and update overwrite its
        /// Parameters array before each command, so the array only reflects the most recent call.
        /// </summary>
        DAL_create_BD acessoDados = new DAL_create_BD();
        /// <summary>
        /// Consultaanimais replaces this with a new object before filling it. The object handed out
        /// by an earlier call is never modified by a later one.
        /// </summary>
        DTO_animais dc = new DTO_animais();


        /// <summary>
        /// Returns the table produced by the C237 query. Any exception from retDadosTabela reaches
        /// the caller through the rethrow.
        /// </summary>
        public DataTable Listaanimais()
        {
            try
            {
                return acessoDados.retDadosTabela(MODEL.Condominio.BLL.Constantes.BLL.C237());
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Returns the result of the error message when validation fails, the result of the
        /// information message on success, and false when the command reports failure.
        /// </summary>
        public bool Addanimais(DTO_animais DTO_animais)
        {
            // The checks run in the order Descricao, Obs, Tipo, Idcasa, and only the first field
            // equal to C1 is reported. For example, a record with both Obs and Tipo matching gets
            // only the C2178 message.
            if (DTO_animais.Descricao == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2177()); }
            else if (DTO_animais.Obs == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2178()); }
            else if (DTO_animais.Tipo == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2179()); }
            else if (DTO_animais.Idcasa == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2180()); }
            else
            {
                // Parameter names come from the C2181 to C2184 constants. Idcasa is the only one
                // typed Int32; the others are VarChar.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4]
            {
           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2181(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2182(), MySql.Data.MySqlClient.MySqlDbType.Int32),
           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2183(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2184(), MySql.Data.MySqlClient.MySqlDbType.VarChar)

            };
                // The values are set by index, so this order must match the array above: 0
                // Descricao, 1 Idcasa, 2 Obs, 3 Tipo.
                acessoDados.Parameters[0].Value = DTO_animais.Descricao;
                acessoDados.Parameters[1].Value = DTO_animais.Idcasa;
                acessoDados.Parameters[2].Value = DTO_animais.Obs;
                acessoDados.Parameters[3].Value = DTO_animais.Tipo;
                // The information message is shown only after the C2185 command succeeds. A failed
                // command returns false with no message from this method.
                if (acessoDados.executarComandoParamentro(MODEL.Condominio.BLL.Constantes.BLL.C2185(), acessoDados.Parameters) == true)
                {
                    return acessoDados.msgInformacao(MODEL.Condominio.BLL.Constantes.BLL.C2186());
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Uses the same four checks and messages as Addanimais, and adds Codigo as a fifth
        /// parameter to identify the row.
        /// </summary>
        public bool updanimais(DTO_animais DTO_animais)
        {
            if (DTO_animais.Descricao == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2177()); }
            else if (DTO_animais.Obs == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2178()); }
            else if (DTO_animais.Tipo == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2179()); }
            else if (DTO_animais.Idcasa == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2180()); }
            else
            {
                // The first four parameters repeat Addanimais's names and types. C2187 is appended
                // as an Int32 that carries Codigo.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5]
            {
           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2181(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2182(), MySql.Data.MySqlClient.MySqlDbType.Int32),
           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2183(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2184(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2187(), MySql.Data.MySqlClient.MySqlDbType.Int32)

            };
                acessoDados.Parameters[0].Value = DTO_animais.Descricao;
                acessoDados.Parameters[1].Value = DTO_animais.Idcasa;
                acessoDados.Parameters[2].Value = DTO_animais.Obs;
                acessoDados.Parameters[3].Value = DTO_animais.Tipo;
                // Index 4 must stay in step with the C2187 parameter declared last in the array.
                acessoDados.Parameters[4].Value = DTO_animais.Codigo;
                if (acessoDados.executarComandoParamentro(MODEL.Condominio.BLL.Constantes.BLL.C2188(), acessoDados.Parameters) == true)
                {
                    return acessoDados.msgInformacao(MODEL.Condominio.BLL.Constantes.BLL.C2189());
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Returns false without touching the database when the user declines. Otherwise it returns
        /// the result of executarComando.
        /// </summary>
        public bool deleteanimais(DTO_animais DTO_animais)
        {
            if (acessoDados.msgConfirmacao(MODEL.Condominio.BLL.Constantes.BLL.C1888() + DTO_animais.Descricao))
            {
                // Codigo is appended to the C2190 text exactly as it is stored in the record.
                return acessoDados.executarComando(MODEL.Condominio.BLL.Constantes.BLL.C2190() + DTO_animais.Codigo);

            }
            else
                return false;
        }
        /// <summary>
        /// Returns a list holding one record on success. If ID is not a whole number, or any read
        /// throws, the exception is swallowed and the list comes back empty.
        /// </summary>
        public List<DTO_animais> Consultaanimais(string ID)
        {
            try
            {
                // BindingSource.Clear empties the list currently used as DataSource, which is the
                // list returned by the previous call. A caller that keeps an earlier result sees
                // it emptied here.
                lis.Clear();
                lis.DataSource = new List<DTO_animais>();
                dc = new DTO_animais();
                // Normalizes the ID text; for example " 007" becomes "7". A null or non-numeric ID
                // throws here and leaves the new empty list as the result.
                ID = int.Parse(ID).ToString();
                dc.Codigo = ID;
                // Each field comes from its own Leitura call on the same C2191 + ID + C2192 query,
                // naming the column to read. The column constants are the same ones used as
                // parameter names in Addanimais.
                dc.Descricao = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2191() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2181());
                dc.Tipo = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2191() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2184());
                dc.Obs = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2191() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2183());
                dc.Idcasa = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2191() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2182());
                // Adding through the BindingSource puts dc into the List<DTO_animais> that was set
                // as DataSource above.
                lis.Add(dc);
            }
            catch
            {
            }
            // The cast returns the same list object that lis holds, not a copy.
            return lis.DataSource as List<DTO_animais>;
        }
        /// <summary>
        /// Reads the C2181 column from the C2193 query, with ID_CASA appended unchanged.
        /// </summary>
        public string CASA(string ID_CASA)
        {
            return acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2193() + ID_CASA, MODEL.Condominio.BLL.Constantes.BLL.C2181());
        }
    }
}
