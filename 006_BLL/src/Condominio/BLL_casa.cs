/*
 * Validates house records, saves, deletes and reads them through one shared DAL_create_BD
 * instance, and turns street, condominium, floor, typology and building codes into descriptions.
 * Addcasa and updcasa run a fixed chain of field checks, then a duplicate-description query
 * through LeituraBool. Only after both pass do they build a typed MySqlParameter array on the
 * shared data object and run the command. Addcasa chooses between two commands depending on
 * whether a start date was given. Consultacasa rebuilds one record column by column, reading codes
 * before the street and owner lookups that need them.
 */
using DAL.Configuracao;
using MODEL.Condominio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Condominio
{
    public class BLL_casa
    {
        /// <summary>
        /// Holds the list that Consultacasa returns; each call gives it a new List&lt;DTO_casa&gt;
        /// as DataSource.
        /// </summary>
        BindingSource lis = new BindingSource();
        List<string> itens = new List<string>();
        List<string> listagem = new List<string>();


        /// <summary>
        /// Shared by every method here. Addcasa and updcasa overwrite its Parameters array before
        /// each command, so the array only holds the latest call's values.
        /// </summary>
        DAL_create_BD acessoDados = new DAL_create_BD();
        /// <summary>
        /// Consultacasa replaces this with a new object on each call before filling it, so earlier
        /// results are not modified.
        /// </summary>
        DTO_casa dc = new DTO_casa();


        /// <summary>
        /// Returns the table from the C2194 query. Exceptions from retDadosTabela reach the caller
        /// through the rethrow.
        /// </summary>
        public DataTable Listacasa()
        {
            try
            {
                return acessoDados.retDadosTabela(MODEL.Condominio.BLL.Constantes.BLL.C2194());
            }
            catch (Exception ex) { throw ex; }

        }

        /// <summary>
        /// Same pattern as Listacasa, using the C2195 query.
        /// </summary>
        public DataTable ListaAndar()
        {
            try
            {
                return acessoDados.retDadosTabela(MODEL.Condominio.BLL.Constantes.BLL.C2195());
            }
            catch (Exception ex) { throw ex; }

        }
        /// <summary>
        /// Same pattern as Listacasa, using the C2196 query.
        /// </summary>
        public DataTable Listatipologia()
        {
            try
            {
                return acessoDados.retDadosTabela(MODEL.Condominio.BLL.Constantes.BLL.C2196());
            }
            catch (Exception ex) { throw ex; }

        }
        /// <summary>
        /// Returns the error message's result on a failed check or a duplicate, the information
        /// message's result on success, and false when the command reports failure.
        /// </summary>
        public bool Addcasa(DTO_casa DTO_casa)
        {
            // The checks run top to bottom and the first match wins. Descricao, Id_rua,
            // Id_proprietario and Taxa are compared with C1; Tipocasa and Estado with C2;
            // Tipologiacasa with C3. Andarcasa and Id_edificio are tested only when Tipocasa
            // equals C2202. For example, with Tipocasa set to any other value, an Andarcasa equal
            // to C3 passes.
            if (DTO_casa.Descricao == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2177()); }
            else if (DTO_casa.Id_rua == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2197()); }
            else if (DTO_casa.Id_proprietario == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2198()); }
            else if (DTO_casa.Taxa == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2199()); }
            else if (DTO_casa.Tipocasa == MODEL.Condominio.BLL.Constantes.BLL.C2()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2200()); }
            else if (DTO_casa.Tipologiacasa == MODEL.Condominio.BLL.Constantes.BLL.C3()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2201()); }
            else if (DTO_casa.Tipocasa == MODEL.Condominio.BLL.Constantes.BLL.C2202() && DTO_casa.Andarcasa == MODEL.Condominio.BLL.Constantes.BLL.C3()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2203()); }
            else if (DTO_casa.Tipocasa == MODEL.Condominio.BLL.Constantes.BLL.C2202() && DTO_casa.Id_edificio == MODEL.Condominio.BLL.Constantes.BLL.C3()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2204()); }
            else if (DTO_casa.Estado == MODEL.Condominio.BLL.Constantes.BLL.C2()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2205()); }
            else
            {
                // A true result from LeituraBool means the description already exists, and the
                // C2220 error is shown. Descricao is escaped before concatenation, and a null
                // Descricao is sent as an empty string.
                if (!acessoDados.LeituraBool(MODEL.Condominio.BLL.Constantes.BLL.C2206() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DTO_casa.Descricao ?? string.Empty) + MODEL.Condominio.BLL.Constantes.BLL.C3899()))
                {
                    // Data_inicio must not be null, because Trim is called on it before the test.
                    // A value of only spaces, such as "   ", trims to empty and takes the
                    // eleven-parameter branch.
                    if (!string.IsNullOrEmpty(DTO_casa.Data_inicio.Trim()))
                    {
                        // Names come from the C2181 and C2207 to C2216 constants, with C3900
                        // appended for the start date. The id fields and Numero are Int32, Estado
                        // is Enum, and the rest are VarChar.
                        acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12]
                   {
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2181(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2207(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2208(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2209(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2210(), MySql.Data.MySqlClient.MySqlDbType.Enum),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2211(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2212(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2213(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2214(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2215(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2216(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C3900(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                   };
                        // The values are set by index, so the order must match the declarations:
                        // Descricao, Id_rua, Id_proprietario, Id_condominio, Estado, Taxa, Numero,
                        // Tipocasa, Andarcasa, Tipologiacasa, Id_edificio.
                        acessoDados.Parameters[0].Value = DTO_casa.Descricao;
                        acessoDados.Parameters[1].Value = DTO_casa.Id_rua;
                        acessoDados.Parameters[2].Value = DTO_casa.Id_proprietario;
                        acessoDados.Parameters[3].Value = DTO_casa.Id_condominio;
                        acessoDados.Parameters[4].Value = DTO_casa.Estado;
                        acessoDados.Parameters[5].Value = DTO_casa.Taxa;
                        acessoDados.Parameters[6].Value = DTO_casa.Numero;
                        acessoDados.Parameters[7].Value = DTO_casa.Tipocasa;
                        acessoDados.Parameters[8].Value = DTO_casa.Andarcasa;
                        acessoDados.Parameters[9].Value = DTO_casa.Tipologiacasa;
                        acessoDados.Parameters[10].Value = DTO_casa.Id_edificio;
                        // Only this branch sends the start date, as the twelfth parameter.
                        acessoDados.Parameters[11].Value = DTO_casa.Data_inicio;
                        // The C2217 command is used when a start date is present; success shows
                        // the C2218 message.
                        if (acessoDados.executarComandoParamentro(MODEL.Condominio.BLL.Constantes.BLL.C2217(), acessoDados.Parameters) == true)
                        {
                            return acessoDados.msgInformacao(MODEL.Condominio.BLL.Constantes.BLL.C2218());
                        }

                    }
                    else
                    {
                        // The same first eleven parameters as the branch above, without the start
                        // date.
                        acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[11]
             {
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2181(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2207(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2208(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2209(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2210(), MySql.Data.MySqlClient.MySqlDbType.Enum),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2211(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2212(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2213(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2214(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2215(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2216(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
             };
                        acessoDados.Parameters[0].Value = DTO_casa.Descricao;
                        acessoDados.Parameters[1].Value = DTO_casa.Id_rua;
                        acessoDados.Parameters[2].Value = DTO_casa.Id_proprietario;
                        acessoDados.Parameters[3].Value = DTO_casa.Id_condominio;
                        acessoDados.Parameters[4].Value = DTO_casa.Estado;
                        acessoDados.Parameters[5].Value = DTO_casa.Taxa;
                        acessoDados.Parameters[6].Value = DTO_casa.Numero;
                        acessoDados.Parameters[7].Value = DTO_casa.Tipocasa;
                        acessoDados.Parameters[8].Value = DTO_casa.Andarcasa;
                        acessoDados.Parameters[9].Value = DTO_casa.Tipologiacasa;
                        // This is the last value in this branch; index 11 does not exist in this
                        // array.
                        acessoDados.Parameters[10].Value = DTO_casa.Id_edificio;

                        // The C2219 command is used when there is no start date. It shares the
                        // C2218 success message with the other branch.
                        if (acessoDados.executarComandoParamentro(MODEL.Condominio.BLL.Constantes.BLL.C2219(), acessoDados.Parameters) == true)
                        {
                            return acessoDados.msgInformacao(MODEL.Condominio.BLL.Constantes.BLL.C2218());
                        }
                    }
                }
                else
                    return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2220());
                // Reached only when either insert command returns false.
                return false;
            }
        }
        /// <summary>
        /// Differs from Addcasa in its checks: it requires Id_condominio, uses C2222 for the Taxa
        /// message and has no Estado check. It also sends Codigo and never sends Data_inicio.
        /// </summary>
        public bool updcasa(DTO_casa DTO_casa)
        {
            // Again only the first failing check is reported. The Tipocasa C2202 rule makes
            // Andarcasa and Id_edificio required only for that kind of house.
            if (DTO_casa.Descricao == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2177()); }
            else if (DTO_casa.Id_rua == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2197()); }
            else if (DTO_casa.Id_proprietario == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2198()); }
            else if (DTO_casa.Id_condominio == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2221()); }
            else if (DTO_casa.Taxa == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2222()); }
            else if (DTO_casa.Tipocasa == MODEL.Condominio.BLL.Constantes.BLL.C2()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2200()); }
            else if (DTO_casa.Tipologiacasa == MODEL.Condominio.BLL.Constantes.BLL.C3()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2201()); }
            else if (DTO_casa.Tipocasa == MODEL.Condominio.BLL.Constantes.BLL.C2202() && DTO_casa.Andarcasa == MODEL.Condominio.BLL.Constantes.BLL.C3()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2203()); }
            else if (DTO_casa.Tipocasa == MODEL.Condominio.BLL.Constantes.BLL.C2202() && DTO_casa.Id_edificio == MODEL.Condominio.BLL.Constantes.BLL.C3()) { return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2204()); }
            else
            {
                // The duplicate query also takes the house's own Codigo, between C2223 and C2224.
                // Convert.ToInt32 turns "15" into 15, a null Codigo into 0, and throws
                // FormatException for non-numeric text, which is not caught here.
                if (!acessoDados.LeituraBool(MODEL.Condominio.BLL.Constantes.BLL.C2206() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DTO_casa.Descricao ?? string.Empty) + MODEL.Condominio.BLL.Constantes.BLL.C2223() + Convert.ToInt32(DTO_casa.Codigo) + MODEL.Condominio.BLL.Constantes.BLL.C2224()))
                {
                    // Same names and types as Addcasa, with C2182 inserted at index 1 as an Int32
                    // for Codigo. Every later parameter sits one place further along than in
                    // Addcasa.
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12]
               {
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2181(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2182(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2207(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2208(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2209(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2210(), MySql.Data.MySqlClient.MySqlDbType.Enum),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2211(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2212(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2213(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2214(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2215(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2216(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
               };
                    // Codigo at index 1 shifts every following value by one compared with Addcasa.
                    // For example, Id_edificio is index 11 here but index 10 there.
                    acessoDados.Parameters[0].Value = DTO_casa.Descricao;
                    acessoDados.Parameters[1].Value = DTO_casa.Codigo;
                    acessoDados.Parameters[2].Value = DTO_casa.Id_rua;
                    acessoDados.Parameters[3].Value = DTO_casa.Id_proprietario;
                    acessoDados.Parameters[4].Value = DTO_casa.Id_condominio;
                    acessoDados.Parameters[5].Value = DTO_casa.Estado;
                    acessoDados.Parameters[6].Value = DTO_casa.Taxa;
                    acessoDados.Parameters[7].Value = DTO_casa.Numero;
                    acessoDados.Parameters[8].Value = DTO_casa.Tipocasa;
                    acessoDados.Parameters[9].Value = DTO_casa.Andarcasa;
                    acessoDados.Parameters[10].Value = DTO_casa.Tipologiacasa;
                    acessoDados.Parameters[11].Value = DTO_casa.Id_edificio;

                    // On success the C2226 message is shown and its result returned.
                    if (acessoDados.executarComandoParamentro(MODEL.Condominio.BLL.Constantes.BLL.C2225(), acessoDados.Parameters) == true)
                    {
                        return acessoDados.msgInformacao(MODEL.Condominio.BLL.Constantes.BLL.C2226());
                    }
                }
                else
                    return acessoDados.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2220());
                // Reached only when the C2225 command returns false.
                return false;
            }
        }
        /// <summary>
        /// Asks for confirmation with C1888 followed by the description. Declining returns false
        /// without any database call.
        /// </summary>
        public bool deletecasa(DTO_casa DTO_casa)
        {
            if (acessoDados.msgConfirmacao(MODEL.Condominio.BLL.Constantes.BLL.C1888() + DTO_casa.Descricao))
            {
                // Codigo is converted to int before concatenation, so only the number's text
                // reaches the command. A non-numeric Codigo throws FormatException after the user
                // has confirmed.
                return acessoDados.executarComando(MODEL.Condominio.BLL.Constantes.BLL.C2227() + Convert.ToInt32(DTO_casa.Codigo));

            }
            else
                return false;
        }
        /// <summary>
        /// Returns a one-item list on success. If ID is not a whole number, or any read throws, the
        /// exception is swallowed and the list is returned empty.
        /// </summary>
        public List<DTO_casa> Consultacasa(string ID)
        {
            try
            {
                // Clear empties the list that the previous call returned, because that list is
                // still the DataSource until the next line replaces it.
                lis.Clear();
                lis.DataSource = new List<DTO_casa>();
                dc = new DTO_casa();
                // Normalizes ID text, for example "042" becomes "42". Invalid or null text throws
                // here and yields the empty list.
                ID = int.Parse(ID).ToString();
                dc.Codigo = ID;
                // Each column is read by its own Leitura call on the same C2228 + ID + C2192
                // query. That makes thirteen Leitura calls in total with the two lookups below.
                dc.Descricao = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2181());
                dc.Id_rua = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2207());
                // Must follow the Id_rua read, because descricaoRua looks up the street from that
                // code.
                dc.Rua = descricaoRua(dc.Id_rua);
                dc.Id_proprietario = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2208());
                // Must follow the Id_proprietario read. It uses a separate C2229 query and reads
                // the C2902 column.
                dc.Proprietario = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2229() + dc.Id_proprietario, MODEL.Condominio.BLL.Constantes.BLL.C2902());
                dc.Id_condominio = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2209());
                dc.Estado = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2210());
                dc.Taxa = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2211());
                dc.Numero = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2212());
                dc.Tipocasa = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2213());
                dc.Andarcasa = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2214());
                dc.Tipologiacasa = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2215());
                // Data_inicio is not read back, so it stays as DTO_casa's default on the returned
                // record.
                dc.Id_edificio = acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2216());
                // Adding through the BindingSource puts dc into the List<DTO_casa> set as
                // DataSource above.
                lis.Add(dc);
            }
            catch
            {
            }
            // Returns the same list object that lis holds; the next call's Clear empties it.
            return lis.DataSource as List<DTO_casa>;
        }
        /// <summary>
        /// Reads the C2181 column of the C2230 query, with IDRUA appended unchanged. Consultacasa
        /// relies on it for the street text.
        /// </summary>
        public string descricaoRua(string IDRUA)
        {
            return acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2230() + IDRUA, MODEL.Condominio.BLL.Constantes.BLL.C2181());
        }
        /// <summary>
        /// Same lookup pattern, using the C2231 query and ID_CONDOMINIO.
        /// </summary>
        public string CONDOMINIO(string ID_CONDOMINIO)
        {
            return acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2231() + ID_CONDOMINIO, MODEL.Condominio.BLL.Constantes.BLL.C2181());
        }
        /// <summary>
        /// Same lookup pattern, using the C2232 query and ID_ANDAR.
        /// </summary>
        public string ANDAR(string ID_ANDAR)
        {
            return acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2232() + ID_ANDAR, MODEL.Condominio.BLL.Constantes.BLL.C2181());
        }
        /// <summary>
        /// Same lookup pattern, using the C2233 query and ID_TIPOLOGIA.
        /// </summary>
        public string TIPOLOGIA(string ID_TIPOLOGIA)
        {
            return acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2233() + ID_TIPOLOGIA, MODEL.Condominio.BLL.Constantes.BLL.C2181());
        }
        /// <summary>
        /// Same lookup pattern, using the C2234 query and ID_EDIFICIO; the code is appended without
        /// conversion.
        /// </summary>
        public string EDIFICIO(string ID_EDIFICIO)
        {
            return acessoDados.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2234() + ID_EDIFICIO, MODEL.Condominio.BLL.Constantes.BLL.C2181());
        }
    }
}
