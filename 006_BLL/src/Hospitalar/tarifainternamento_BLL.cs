/*
 * Validates, inserts, updates, deletes and reads back records carrying Descricao, Pvp, Imposto,
 * Sala, Valor and Motivo through one DAL_create_BD instance. That instance's shared Parameters
 * property carries the insert and update values. Add and update run the same field checks in the
 * same order. Both then run a LeituraBool lookup on Descricao that stops duplicates before
 * anything is written. Consultatarifainternamento rebuilds a single DTO column by column, turning
 * Imposto, Sala and Motivo into text from other tables through Pasta and Pasta_Frequencia.
 * Feedback goes through msgErro, msgInformacao and msgConfirmacao, whose return values become the
 * methods' results.
 */
using MODEL.Hospitalar;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Hospitalar
{
    public class tarifainternamento_BLL
    {
        public DataTable ListarSala()
        {
            try
            {
                return acessoDados.retDadosTabela(global::bra.bru.aSD());
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        public DataTable Listatarifainternamento(string pesquisar)
        {
            try
            {
                // pesquisar is escaped and appended as the last piece of the text, with no closing
                // fragment after it.
                return acessoDados.retDadosTabela(global::bra.bru.aSd() + Escapar(pesquisar));
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        public bool Addtarifainternamento(tarifainternamento_DTO tarifainternamento_DTO)
        {
            // Checks stop at the first failure, so only one error is shown. The order is:
            // Descricao, Sala or Imposto equal to bra.bru.R(), then a missing Motivo when Imposto
            // is 2, then a negative Valor. A Valor of 0 passes.
            if (tarifainternamento_DTO.Descricao == global::bra.bru.R())
                return acessoDados.msgErro(global::bra.bru.ol());
            else if (tarifainternamento_DTO.Sala == global::bra.bru.R())
                return acessoDados.msgErro(global::bra.bru.aSE());
            else if (tarifainternamento_DTO.Imposto == global::bra.bru.R())
                return acessoDados.msgErro(global::bra.bru.aGh());
            else if (Convert.ToInt32(tarifainternamento_DTO.Imposto) == 2 && tarifainternamento_DTO.Motivo == global::bra.bru.R())
                return acessoDados.msgErro(global::bra.bru.aGJ());
            else if (tarifainternamento_DTO.Valor < 0)
                return acessoDados.msgErro(global::bra.bru.aGi());
            else
            {
                // The insert runs only when this lookup on the escaped Descricao finds nothing. A
                // match reports the aSG error instead.
                if (!acessoDados.LeituraBool(global::bra.bru.aSe() + Escapar(tarifainternamento_DTO.Descricao) + global::bra.bru.om()))
                {
                    // Replaces the shared Parameters array with six entries. The same array is
                    // passed to executarComandoParamentro below, so nothing may reassign
                    // Parameters in between.
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = tarifainternamento_DTO.Descricao;
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aGK(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = tarifainternamento_DTO.Pvp;
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[2].Value = tarifainternamento_DTO.Imposto;
                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.apQ(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = tarifainternamento_DTO.Sala;
                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[4].Value = tarifainternamento_DTO.Valor;
                    acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Hx(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[5].Value = tarifainternamento_DTO.Motivo;
                    if (acessoDados.executarComandoParamentro(global::bra.bru.aSF(), acessoDados.Parameters))
                    {
                        // The result of msgInformacao becomes the method's result after a
                        // successful insert.
                        return acessoDados.msgInformacao(global::bra.bru.aSf());
                    }
                }
                else
                    return acessoDados.msgErro(global::bra.bru.aSG());
                // Reached only when the write command fails. This path shows no message of its
                // own.
                return false;
            }
        }

        public bool updatarifainternamento(tarifainternamento_DTO tarifainternamento_DTO)
        {
            if (tarifainternamento_DTO.Descricao == global::bra.bru.R())
                return acessoDados.msgErro(global::bra.bru.ol());
            else if (tarifainternamento_DTO.Sala == global::bra.bru.R())
                return acessoDados.msgErro(global::bra.bru.aSE());
            else if (tarifainternamento_DTO.Imposto == global::bra.bru.R())
                return acessoDados.msgErro(global::bra.bru.aGh());
            else if (Convert.ToInt32(tarifainternamento_DTO.Imposto) == 2 && tarifainternamento_DTO.Motivo == global::bra.bru.R())
                return acessoDados.msgErro(global::bra.bru.aGJ());
            else if (tarifainternamento_DTO.Valor < 0)
                return acessoDados.msgErro(global::bra.bru.aGi());
            else
            {
                // Same duplicate lookup as the insert, but the escaped Codigo is appended as well,
                // so the check depends on both values.
                if (!acessoDados.LeituraBool(global::bra.bru.aSe() + Escapar(tarifainternamento_DTO.Descricao) + global::bra.bru.aSg() + Escapar(tarifainternamento_DTO.Codigo) + global::bra.bru.oP()))
                {
                    // Seven entries: the insert's six plus Codigo, typed Int32, under
                    // bra.bru.aSH().
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = tarifainternamento_DTO.Descricao;
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aGK(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = tarifainternamento_DTO.Pvp;
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[2].Value = tarifainternamento_DTO.Imposto;
                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.apQ(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = tarifainternamento_DTO.Sala;
                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[4].Value = tarifainternamento_DTO.Valor;
                    acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aSH(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[5].Value = tarifainternamento_DTO.Codigo;
                    acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Hx(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[6].Value = tarifainternamento_DTO.Motivo;
                    if (acessoDados.executarComandoParamentro(global::bra.bru.aSh(), acessoDados.Parameters))
                    {
                        return acessoDados.msgInformacao(global::bra.bru.aSI());
                    }
                }
                else
                    return acessoDados.msgErro(global::bra.bru.aSG());
                // Reached only when the update command fails. This path shows no message of its
                // own.
                return false;
            }
        }

        public bool deletetarifainternamento(tarifainternamento_DTO tarifainternamento_DTO)
        {
            // Nothing is deleted unless msgConfirmacao returns true. Codigo must parse as an int,
            // or Convert.ToInt32 throws after the prompt.
            if (acessoDados.msgConfirmacao(global::bra.bru.eG() + tarifainternamento_DTO.Descricao))
            {
                return acessoDados.executarComando(global::bra.bru.aSi() + Convert.ToInt32(tarifainternamento_DTO.Codigo));
            }
            else
                return false;
        }
        public List<tarifainternamento_DTO> Consultatarifainternamento(string ID)
        {
            try
            {
                // Clear empties the list bound by the previous call, which is the very list that
                // call returned. A caller still holding it sees it emptied.
                bsLista.Clear();
                bsLista.DataSource = new List<tarifainternamento_DTO>();

                tarifa = new tarifainternamento_DTO();
                tarifa.Codigo = ID;
                // Each field re-runs the same lookup text, aSJ plus the escaped ID plus CU, and
                // reads one column from it. One record therefore costs six reads, plus the lookups
                // inside Pasta and Pasta_Frequencia.
                tarifa.Descricao = acessoDados.Leitura(global::bra.bru.aSJ() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.Q());
                tarifa.Valor = acessoDados.Leituradecimal(global::bra.bru.aSJ() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.N());
                tarifa.Pvp = acessoDados.Leituradecimal(global::bra.bru.aSJ() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.aGK());
                // Imposto and Sala hold ids in the row. Pasta turns each id into the Q() column of
                // the table named by anX() or aSj(), so the DTO receives that text rather than the
                // stored id.
                tarifa.Imposto = Pasta(global::bra.bru.anX(), global::bra.bru.aU(), acessoDados.Leitura(global::bra.bru.aSJ() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.aU()));
                tarifa.Sala = Pasta(global::bra.bru.aSj(), global::bra.bru.apQ(), acessoDados.Leitura(global::bra.bru.aSJ() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.apQ()));
                // Motivo may be equal to bra.bru.R(); Pasta_Frequencia then returns it without a
                // second lookup.
                tarifa.Motivo = Pasta_Frequencia(global::bra.bru.anw(), global::bra.bru.aT(), acessoDados.Leitura(global::bra.bru.aSJ() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.Hx()));
                bsLista.Add(tarifa);
            }
            catch { }
            return bsLista.DataSource as List<tarifainternamento_DTO>;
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
            // When id equals bra.bru.R() it is returned as is, with no query. Otherwise the same
            // text as Pasta is built, but column yj() is read instead of Q().
            if (id != global::bra.bru.R())
                return acessoDados.Leitura(global::bra.bru.aHG() + tab + global::bra.bru.aHg() + cl + global::bra.bru.anM() + id, global::bra.bru.yj());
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
        /// Reassigned on each Consultatarifainternamento call, so every returned list holds a new
        /// DTO.
        /// </summary>
        tarifainternamento_DTO tarifa = new tarifainternamento_DTO();
        List<string> listatabela = new List<string>();
    }
}
