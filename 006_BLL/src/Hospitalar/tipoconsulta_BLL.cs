/*
 * Validates, inserts, updates, deletes and reads back records carrying Descricao, Pvp, Imposto,
 * Motivo, Tempo and Valor through one DAL_create_BD instance. That instance's shared Parameters
 * property carries the write values. Add and update check fields in one fixed order, then run a
 * LeituraBool duplicate lookup on Descricao before writing. Addtipoconsulta can run silently
 * through its sms flag, while the other writes always report through message boxes. ValorConsulta
 * and TempoConsulta read single columns for one id. Consultatipoconsulta rebuilds a DTO column by
 * column, resolving Imposto and Motivo through Pasta and Pasta_Frequencia.
 */
using MODEL.Hospitalar;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Hospitalar
{
    public class tipoconsulta_BLL
    {

        public DataTable Listatipoconsulta()
        {
            try
            {
                return acessoDados.retDadosTabela(global::bra.bru.aSK());
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// ValorConsulta and TempoConsulta run the same lookup text, aSk plus the escaped
        /// IDCONSULTA plus CU. They differ only in the column read: aGa() here, aHj() in
        /// TempoConsulta.
        /// </summary>
        public decimal ValorConsulta(string IDCONSULTA)
        {
            return acessoDados.Leituradecimal(global::bra.bru.aSk() + Escapar(IDCONSULTA) + global::bra.bru.CU(), global::bra.bru.aGa());
        }
        public decimal TempoConsulta(string IDCONSULTA)
        {
            return acessoDados.Leituradecimal(global::bra.bru.aSk() + Escapar(IDCONSULTA) + global::bra.bru.CU(), global::bra.bru.aHj());
        }

        /// <summary>
        /// With sms false, every message is suppressed: failures return false and success returns
        /// true, so callers can run it without dialogs. With sms true, the result of msgErro or
        /// msgInformacao is returned instead.
        /// </summary>
        public bool Addtipoconsulta(tipoconsulta_DTO tipoconsulta_DTO, bool sms = true)
        {
            // The first failing check wins. The order is: Descricao equal to bra.bru.R(), Imposto
            // equal to bra.bru.R(), negative Valor, then a missing Motivo when Imposto is 2. Valor
            // is checked before Motivo here, unlike in the tariff class. An Imposto such as "x"
            // passes the second check but throws FormatException at the fourth.
            if (tipoconsulta_DTO.Descricao == global::bra.bru.R())
                return sms ? acessoDados.msgErro(global::bra.bru.ol()) : false;
            else if (tipoconsulta_DTO.Imposto == global::bra.bru.R())
                return sms ? acessoDados.msgErro(global::bra.bru.aGh()) : false;
            else if (tipoconsulta_DTO.Valor < 0)
                return sms ? acessoDados.msgErro(global::bra.bru.aGi()) : false;
            else if (Convert.ToInt32(tipoconsulta_DTO.Imposto) == 2 && tipoconsulta_DTO.Motivo == global::bra.bru.R())
                return sms ? acessoDados.msgErro(global::bra.bru.aGJ()) : false;
            else
            {
                // The insert runs only when this lookup on the escaped Descricao finds nothing. A
                // match gives the aSm error, or plain false when sms is off.
                if (!acessoDados.LeituraBool(global::bra.bru.aSL() + Escapar(tipoconsulta_DTO.Descricao) + global::bra.bru.om()))
                {
                    // Six entries replace the shared Parameters array, including Tempo typed Int32
                    // under tU(). The same array is handed to executarComandoParamentro below.
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = tipoconsulta_DTO.Descricao;
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aGK(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = tipoconsulta_DTO.Pvp;
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[2].Value = tipoconsulta_DTO.Imposto;
                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Hx(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = tipoconsulta_DTO.Motivo;
                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.tU(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[4].Value = tipoconsulta_DTO.Tempo;
                    acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[5].Value = tipoconsulta_DTO.Valor;
                    if (acessoDados.executarComandoParamentro(global::bra.bru.aSl(), acessoDados.Parameters))
                    {
                        if (sms) return acessoDados.msgInformacao(global::bra.bru.aSM());
                        return true;
                    }
                }
                else
                    return sms ? acessoDados.msgErro(global::bra.bru.aSm()) : false;
                // Reached only when the insert command fails. No message is shown here, whatever
                // sms says.
                return false;
            }
        }

        /// <summary>
        /// Runs the same checks as Addtipoconsulta, in the same order, but with no sms switch, so
        /// every failure and success shows a message.
        /// </summary>
        public bool updatipoconsulta(tipoconsulta_DTO tipoconsulta_DTO)
        {
            if (tipoconsulta_DTO.Descricao == global::bra.bru.R())
                return acessoDados.msgErro(global::bra.bru.ol());
            else if (tipoconsulta_DTO.Imposto == global::bra.bru.R())
                return acessoDados.msgErro(global::bra.bru.aGh());
            else if (tipoconsulta_DTO.Valor < 0)
                return acessoDados.msgErro(global::bra.bru.aGi());
            else if (Convert.ToInt32(tipoconsulta_DTO.Imposto) == 2 && tipoconsulta_DTO.Motivo == global::bra.bru.R())
                return acessoDados.msgErro(global::bra.bru.aGJ());
            else
            {
                // Same duplicate lookup as the insert, with the escaped Codigo appended as well,
                // so the check depends on both values.
                if (!acessoDados.LeituraBool(global::bra.bru.aSL() + Escapar(tipoconsulta_DTO.Descricao) + global::bra.bru.aSN() + Escapar(tipoconsulta_DTO.Codigo) + global::bra.bru.oP()))
                {
                    // Seven entries: the insert's six plus Codigo, typed Int32, under
                    // bra.bru.aHe().
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = tipoconsulta_DTO.Descricao;
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aGK(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = tipoconsulta_DTO.Pvp;
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[2].Value = tipoconsulta_DTO.Imposto;
                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Hx(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = tipoconsulta_DTO.Motivo;
                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.tU(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[4].Value = tipoconsulta_DTO.Tempo;
                    acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[5].Value = tipoconsulta_DTO.Valor;
                    acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aHe(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[6].Value = tipoconsulta_DTO.Codigo;
                    if (acessoDados.executarComandoParamentro(global::bra.bru.aSn(), acessoDados.Parameters))
                    {
                        return acessoDados.msgInformacao(global::bra.bru.aSO());
                    }
                }
                else
                    return acessoDados.msgErro(global::bra.bru.aSm());
                // Reached only when the update command fails, with no message shown.
                return false;
            }
        }

        public bool deletetipoconsulta(tipoconsulta_DTO tipoconsulta_DTO)
        {
            // Nothing is deleted unless msgConfirmacao returns true. Codigo must parse as an int,
            // or Convert.ToInt32 throws after the prompt.
            if (acessoDados.msgConfirmacao(global::bra.bru.eG() + tipoconsulta_DTO.Descricao))
            {
                return acessoDados.executarComando(global::bra.bru.aSo() + Convert.ToInt32(tipoconsulta_DTO.Codigo));
            }
            else
                return false;
        }
        public List<tipoconsulta_DTO> Consultatipoconsulta(string ID)
        {
            try
            {
                // Clear empties the list bound by the previous call, which is the list that call
                // returned. A caller still holding it sees it emptied.
                bsLista.Clear();
                bsLista.DataSource = new List<tipoconsulta_DTO>();

                tofa = new tipoconsulta_DTO();
                tofa.Codigo = ID;
                // Each field re-runs the lookup text aSP plus the escaped ID plus CU and reads one
                // column. This prefix differs from the aSk text used by ValorConsulta and
                // TempoConsulta.
                tofa.Descricao = acessoDados.Leitura(global::bra.bru.aSP() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.Q());
                tofa.Tempo = acessoDados.Leituradecimal(global::bra.bru.aSP() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.tU());
                tofa.Valor = acessoDados.Leituradecimal(global::bra.bru.aSP() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.N());
                tofa.Pvp = acessoDados.Leituradecimal(global::bra.bru.aSP() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.aGK());
                // Imposto holds an id in the row. Pasta swaps it for the Q() column of the table
                // named by anX(), so the DTO carries that text.
                tofa.Imposto = Pasta(global::bra.bru.anX(), global::bra.bru.aU(), acessoDados.Leitura(global::bra.bru.aSP() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.aU()));

                tofa.Motivo = Pasta_Frequencia(global::bra.bru.anw(), global::bra.bru.aT(), acessoDados.Leitura(global::bra.bru.aSP() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.Hx()));
                // Add is the last step, so if any read above throws, the catch below returns an
                // empty list.
                bsLista.Add(tofa);
            }
            catch { }
            return bsLista.DataSource as List<tipoconsulta_DTO>;
        }
        /// <summary>
        /// Builds aHG + tab + aHg + cl + anM + id and reads the Q() column of the result.
        /// </summary>
        string Pasta(string tab, string cl, string id)
        {
            return acessoDados.Leitura(global::bra.bru.aHG() + tab + global::bra.bru.aHg() + cl + global::bra.bru.anM() + id, global::bra.bru.Q());
        }
        string Pasta_Frequencia(string tab, string cl, string id)
        {
            // When id equals bra.bru.R() it is returned with no query. Otherwise column aT() is
            // read, the same name Consultatipoconsulta passes as cl.
            if (id != global::bra.bru.R())
                return acessoDados.Leitura(global::bra.bru.aHG() + tab + global::bra.bru.aHg() + cl + global::bra.bru.anM() + id, global::bra.bru.aT());
            else return global::bra.bru.R();
        }
        private static string Escapar(string valor)
        {
            return valor == null ? valor : MySqlHelper.EscapeString(valor);
        }

        BindingSource bsLista = new BindingSource();
        List<string> listaSettings = new List<string>();
        DAL.Configuracao.DAL_create_BD acessoDados = new DAL.Configuracao.DAL_create_BD();
        /// <summary>
        /// Reassigned on each Consultatipoconsulta call, so every returned list holds a new DTO.
        /// </summary>
        tipoconsulta_DTO tofa = new tipoconsulta_DTO();
        List<string> listatabela = new List<string>();
    }
}
