/*
 * Records balance-integration ledger entries through DAL_create_BD and offers a few lookup helpers
 * around them. A caller first sets the public properties, then calls RegistarIntegracaoBalancete.
 * That method checks the account and TIPO, resolves a related account code through Conta and a
 * transaction code through ReadCodigoTransaccao, and sends one 20-parameter command. Other methods
 * return query results as DataTables, update an account's integration type, and reduce a currency
 * string to a fixed set of characters. The fields codigos, lista and dt belong to the instance and
 * are reused by every call on it.
 */
using DAL;
using DAL.Configuracao;
using MODEL.Contabilidade;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Componentes;

namespace BLL.Contabilidade
{
    public class BLL_integracaoBalancete
    {
        #region propriedades
        /// <summary>
        /// Result buffer for Conta: LeituraLista writes the values it reads here, and Conta clears
        /// it at the start of each call.
        /// </summary>
        List<string> codigos = new List<string>();

        /// <summary>
        /// Column list handed to LeituraLista by Conta; ListaPesquisa adds the identifiers from
        /// suporte.t1() and suporte.aus() to it.
        /// </summary>
        List<string> lista = new List<string>();
        private documentoBLL bllartigo = new documentoBLL();
        private DAL_create_BD acessoDados = new DAL_create_BD();
        private DAL_suporte support = new DAL_suporte();
        private DataTable dt;
        /// <summary>
        /// These properties are the inputs of RegistarIntegracaoBalancete and must be set before
        /// calling it; ID_CONTA selects the account and TIPO decides whether anything is written.
        /// </summary>
        public int ID_CONTA { get; set; }
        public decimal DEBITO { get; set; }
        public decimal CREDITO { get; set; }
        public decimal DEBITOMOEDA { get; set; }
        public decimal CREDITOMOEDA { get; set; }
        public string TEXTO { get; set; }
        public string REFERENCIA { get; set; }
        public string ANO { get; set; }
        public string MES { get; set; }
        public string ANOTRANSACCAO { get; set; }
        public string MESTRANSACCAO { get; set; }
        public string DAT { get; set; }
        public string DATTRANSACCAO { get; set; }
        public string ID_USUARIO { get; set; }
        public string ID_CAMBIO { get; set; }
        public string TIPO { get; set; }
        public string DOCTO { get; set; }

        /// <summary>
        /// Appends the two column identifiers to the shared lista field and returns that same list
        /// instance, not a copy.
        /// </summary>
        List<string> ListaPesquisa()
        {
            lista.Add(suporte.t1());
            lista.Add(suporte.aus());
            return lista;
        }

        #endregion

        /// <summary>
        /// Delegates to DAL_suporte.Codigosuport with the fixed text from suporte.aav() and the
        /// given reference; RegistarIntegracaoBalancete calls it with suporte.avJ() to fill
        /// parameter 13.
        /// </summary>
        public string ReadCodigoTransaccao(string Referencia)
        {
            return support.Codigosuport(suporte.aav(), Referencia);
        }

        /// <summary>
        /// Builds the query text by concatenating year and month, in that order, between fixed
        /// fragments, and returns the boolean that LeituraBool derives from it.
        /// </summary>
        public bool validarImportacao(string ano, string mes)
        {
            return acessoDados.LeituraBool(suporte.aaw() + ano + suporte.avC() + mes + suporte.aax());
        }

        /// <summary>
        /// Writes only when the account check for ID_CONTA reads true and TIPO equals suporte.S2();
        /// in any other case it returns false without sending the command.
        /// </summary>
        public bool RegistarIntegracaoBalancete()
        {
            if (acessoDados.LeituraBool(suporte.aaJ() + ID_CONTA.ToString() + suporte.d8()) && TIPO == suporte.S2())
            {

                // All 20 slots are filled before execution. DEBITO and CREDITO are each bound
                // twice (slots 1, 2, 16 and 17). Slots 3 and 4 take year and month from support,
                // while slots 5 and 6 take the transaction year and month from the properties.
                acessoDados.Parameters = new MySqlParameter[20];
                acessoDados.Parameters[0] = new MySqlParameter(suporte.aay(), MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = TEXTO;
                acessoDados.Parameters[1] = new MySqlParameter(suporte.aaz(), MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = CREDITO;
                acessoDados.Parameters[2] = new MySqlParameter(suporte.avT(), MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = DEBITO;
                acessoDados.Parameters[3] = new MySqlParameter(suporte.abe(), MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = support.data_BD_ANO();
                acessoDados.Parameters[4] = new MySqlParameter(suporte.abd(), MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = support.data_BD_MES();
                acessoDados.Parameters[5] = new MySqlParameter(suporte.avF(), MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = ANOTRANSACCAO;
                acessoDados.Parameters[6] = new MySqlParameter(suporte.avG(), MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = MESTRANSACCAO;
                acessoDados.Parameters[7] = new MySqlParameter(suporte.avD(), MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = DOCTO;
                acessoDados.Parameters[8] = new MySqlParameter(suporte.avZ(), MySqlDbType.VarChar);
                acessoDados.Parameters[8].Value = suporte.zG();
                acessoDados.Parameters[9] = new MySqlParameter(suporte.abf(), MySqlDbType.VarChar);
                acessoDados.Parameters[9].Value = support.data_BD();
                acessoDados.Parameters[10] = new MySqlParameter(suporte.avK(), MySqlDbType.VarChar);
                acessoDados.Parameters[10].Value = support.data_BD();
                acessoDados.Parameters[11] = new MySqlParameter(suporte.aaA(), MySqlDbType.VarChar);
                acessoDados.Parameters[11].Value = REFERENCIA;
                acessoDados.Parameters[12] = new MySqlParameter(suporte.aaB(), MySqlDbType.Int32);
                // Reads column suporte.aT() from the row of the code that Conta returns for
                // ID_CONTA, not from ID_CONTA itself; when Conta finds no match, the lookup uses
                // suporte.H().
                acessoDados.Parameters[12].Value = acessoDados.Leitura(suporte.aaJ() + Conta(ID_CONTA.ToString()) + suporte.d8(), suporte.aT());
                acessoDados.Parameters[13] = new MySqlParameter(suporte.aaC(), MySqlDbType.VarChar);
                acessoDados.Parameters[13].Value = ReadCodigoTransaccao(suporte.avJ());
                acessoDados.Parameters[14] = new MySqlParameter(suporte.avS(), MySqlDbType.VarChar);
                acessoDados.Parameters[14].Value = suporte.fx();
                acessoDados.Parameters[15] = new MySqlParameter(suporte.abb(), MySqlDbType.VarChar);
                acessoDados.Parameters[15].Value = ID_USUARIO;
                acessoDados.Parameters[16] = new MySqlParameter(suporte.avw(), MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = DEBITO;
                acessoDados.Parameters[17] = new MySqlParameter(suporte.avx(), MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = CREDITO;
                acessoDados.Parameters[18] = new MySqlParameter(suporte.abc(), MySqlDbType.VarChar);
                acessoDados.Parameters[18].Value = suporte.avc();
                acessoDados.Parameters[19] = new MySqlParameter(suporte.abg(), MySqlDbType.VarChar);
                acessoDados.Parameters[19].Value = suporte.fx();
                return acessoDados.executarComandoParamentro(suporte.aaD(), acessoDados.Parameters);
            }
            return false;

        }
        /// <summary>
        /// Reads a flat list of values for the account into codigos and returns the element right
        /// after the first entry equal to suporte.S2(). For example, for ["x", S2, "4111"] the
        /// match is at index 1 and "4111" is returned. If no entry matches, it returns suporte.H().
        /// </summary>
        public string Conta(string conta)
        {
            // Clearing first keeps values from an earlier account out of the scan.
            codigos.Clear();
            acessoDados.LeituraLista(codigos, suporte.aaE() + conta + suporte.aaF(), ListaPesquisa());
            for (int I = 0; I < codigos.Count; I++)
            {
                if (codigos[I] == suporte.S2())
                {
                    return codigos[I + 1];
                }
            }
            return suporte.H();
        }

        public DataTable getLancamento()
        {
            // The new DataTable is replaced at once by the DAL result, which is also kept in dt.
            dt = new DataTable();
            dt = acessoDados.retDadosTabela(suporte.aaG());
            return dt;
        }

        public DataTable ReadUpdateContaGL()
        {
            dt = new DataTable();
            dt = acessoDados.retDadosTabela(suporte.avy());
            return dt;
        }

        /// <summary>
        /// Trims both values and escapes them with MySqlHelper.EscapeString before splicing them
        /// into the update text; any exception from the command is caught and discarded.
        /// </summary>
        public bool UpdContaIntegra(string tipoconta, string codigo)
        {
            try
            {

                acessoDados.executarComando(suporte.aaH() + MySqlHelper.EscapeString(tipoconta.Trim())
                                    + suporte.aaI() + MySqlHelper.EscapeString(codigo.Trim())
                                    + suporte.d8());
            }
            catch
            {

            }
            return false;
        }

        /// <summary>
        /// Keeps, in their original order and with repeats, only the characters of moeda found in
        /// dontSearch. A null moeda throws at s.Length.
        /// </summary>
        public string moeda(string moeda)
        {
            // Each char is compared as a one-character string, so only one-character entries in
            // this list can ever match.
            List<string> dontSearch = new List<string>
            {
                suporte.c(),
                suporte.P(),
                suporte.e(),
                suporte.abj(),
                suporte.h(),
                suporte.d(),
                suporte.abs(),
                suporte.j(),
                suporte.abv(),
                suporte.Descr60(),
                suporte.h1(),
                suporte.h6(),
            };
            // Dinheiro starts at suporte.H(). The later comparison with that same value detects
            // that no character was kept, and in that case suporte.Descr60() is returned instead.
            string Dinheiro = suporte.H();
            var s = moeda;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (dontSearch.Contains(c.ToString()))
                {
                    Dinheiro += c.ToString();
                }
            }
            if (Dinheiro == suporte.H()) Dinheiro = suporte.Descr60();
            return Dinheiro;
        }

    }
}
