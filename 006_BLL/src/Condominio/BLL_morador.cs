/*
 * Business rules for residents: it lists residents, validates and saves them, deletes and restores
 * them, and loads one resident into a DTO_morador. Every query and command goes through one
 * DAL_create_BD instance. Messages, confirmations and SQL text come from BLL_Textos. Adding and
 * updating set db.Parameters and then run a parameterized command, so that array is shared state
 * that each save replaces. Before a save, verificampo (for adds) or updmorador's own checks (for
 * edits) must pass, including a house-account check that may delete that account after the user
 * confirms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DAL.Configuracao;
using MODEL.Condominio;

namespace BLL.Condominio
{
    public class BLL_morador
    {
        /// <summary>
        /// Backs the list returned by Consultamorador; each call clears it and gives it a new empty
        /// list.
        /// </summary>
        private BindingSource source = new BindingSource();
        private List<string> log = new List<string>();
        /// <summary>
        /// Single data-access object for this instance; add and update overwrite its Parameters
        /// array on every call.
        /// </summary>
        DAL_create_BD db = new DAL_create_BD();
        List<string> lista = new List<string>();
        /// <summary>
        /// Replaced with a fresh object by each Consultamorador call; methods with a DTO_morador
        /// parameter use the parameter, not this field.
        /// </summary>
        DTO_morador DTO_morador = new DTO_morador();

        /// <summary>
        /// Método utilizado para listagem de morador na BLL, onde interage com a DAL, passando a SQL que já esta tratado na DAL,
        /// e retornando assim a informação desejada numa DATATABEL.
        /// </summary>
        /// <returns>retorna DATATABEL</returns>
        public DataTable Listamorador()
        {
            try
            {
                // The whole listing query comes from BLL_Textos; the result is the DataTable
                // filled by retDadosTabela.
                return db.retDadosTabela(BLL_Textos.Listamoradors());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Método utilizado para listagem de moradores com situação de bloqueio
        /// </summary>
        /// <returns>DATABLE</returns>
        public DataTable ListamoradorBloqueado()
        {
            try
            {
                // Same pattern as Listamorador, using the query text for blocked residents.
                return db.retDadosTabela(BLL_Textos.ListamoradorBloqueados());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Método utilizado para listagem de morador, onde interage com a DAL, passando a SQL que já esta tratado na DAL,
        /// e retornando assim a informação desejada numa DATATABEL.
        /// </summary>
        /// <returns>retorna DATATABEL</returns>
        public DataTable ListamoradorPOS(string IDCASA)
        {
            try
            {
                // The house id is parsed as an integer before it is appended, so "012" becomes 12
                // and a non-numeric id throws FormatException before any query runs.
                return db.retDadosTabela(BLL_Textos.ListamoradorsPOS() + int.Parse(IDCASA));
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Verifica atraves do numero da casa se existe conta corrente paga; após confirmação, exclui a conta corrente da casa
        /// </summary>
        public bool VerificarPagamentoCasa(DTO_morador DTO_morador)
        {
            // When the query for this house id returns true, the user is asked to confirm;
            // confirming deletes the house's account rows and returns that command's result, while
            // cancelling falls through to false.
            if (db.LeituraBool(BLL_Textos.CountMordor()+int.Parse(DTO_morador.Idcasa)))
            {
                if (db.msgConfirmacao(BLL_Textos.ConfirmacaoTabela()))
                    return db.executarComando(BLL_Textos.ExcluirMordorCORRENTE() + int.Parse(DTO_morador.Idcasa));
            }
            else
            {
                // When no match is found there is nothing to remove, so the caller may continue.
                return true;
            }

            return false;
        }


        /// <summary>
        /// Edit-mode variant of VerificarPagamentoCasa: the check also filters by the resident's
        /// Codigo through AndCodigo, so it only fires for this resident in this house. On
        /// confirmation the delete still uses only Idcasa.
        /// </summary>
        public bool VerificarPagamentoCasaEditar(DTO_morador DTO_morador)
        {
            if (db.LeituraBool(BLL_Textos.CountMordor() + int.Parse(DTO_morador.Idcasa)+ BLL_Textos.AndCodigo()+ int.Parse(DTO_morador.Codigo)))
            {
                if (db.msgConfirmacao(BLL_Textos.ConfirmacaoTabela()))
                    return db.executarComando(BLL_Textos.ExcluirMordorCORRENTE() + int.Parse(DTO_morador.Idcasa));
            }
            else
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Validates a resident before adding; checks run in order and the first failure shows its
        /// error and returns msgErro's result. Descricao, Idcasa and Situacao are each compared
        /// with BLL_Textos.Zero(). Telefone needs at least 9 characters. Nif must be exactly 10 or
        /// 14 characters long, so a 9- or 12-character Nif fails. The account check runs last,
        /// after every field has passed.
        /// </summary>
        public bool verificampo(DTO_morador DTO_morador)
        {
            if (DTO_morador.Descricao == BLL_Textos.Zero())
                return db.msgErro(BLL_Textos.MsgNOME());
            else if (DTO_morador.Idcasa == BLL_Textos.Zero())
                return db.msgErro(BLL_Textos.MsgCasa());
            else if (DTO_morador.Situacao == BLL_Textos.Zero())
                return db.msgErro(BLL_Textos.MsgSITUACAO());
            else if (DTO_morador.Telefone.Length < 9)
                return db.msgErro(BLL_Textos.MsgTELEFONE());
            else if (DTO_morador.Nif.Length != 10 && DTO_morador.Nif.Length != 14)
                return db.msgErro(BLL_Textos.MsgNIF());
            else if (!VerificarPagamentoCasa(DTO_morador))
                return false;
            else
            {
                // Every check passed, including the house-account step.
                return true;
            }
        }

        /// <summary>
        /// Does no field validation of its own; verificampo holds those checks. The duplicate test
        /// puts Descricao into the query text after MySqlHelper.EscapeString has escaped its quote
        /// characters.
        /// </summary>
        public bool Addmorador(DTO_morador DTO_morador)
        {
            if (!db.LeituraBool((BLL_Textos.IFDescricao() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DTO_morador.Descricao) + BLL_Textos.IFFim()))
            )
            {
                // Eight parameters in a fixed order; updmorador uses the same names and adds
                // Campo21 for the record code.
                db.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                db.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo1(),
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[0].Value = DTO_morador.Descricao;
                db.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo2(),
                    MySql.Data.MySqlClient.MySqlDbType.Int32);
                db.Parameters[1].Value = DTO_morador.Telefone;
                db.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo3(),
                    MySql.Data.MySqlClient.MySqlDbType.Decimal);
                db.Parameters[2].Value = DTO_morador.Telemovel;
                db.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo4(),
                    MySql.Data.MySqlClient.MySqlDbType.Int32);
                db.Parameters[3].Value = DTO_morador.Idcasa;
                db.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo5(),
                    MySql.Data.MySqlClient.MySqlDbType.Enum);
                db.Parameters[4].Value = DTO_morador.Situacao;
                db.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo6(),
                    MySql.Data.MySqlClient.MySqlDbType.Int32);
                db.Parameters[5].Value = DTO_morador.Pagamento;
                db.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo7(),
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[6].Value = DTO_morador.Nif;
                db.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo8(),
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[7].Value = DTO_morador.CodEntidade;

                // The result comes from msgInformacao only when the insert succeeds; a failed
                // insert returns false.
                if (db.executarComandoParamentro(BLL_Textos.Campo9(), db.Parameters))
                {
                    return db.msgInformacao(BLL_Textos.MsgRegistoGuardado());
                }
            }
            else
                return db.msgErro(BLL_Textos.MsgRegistoExistente());

            return false;
        }

        /// <summary>
        /// Repeats verificampo's field checks in the same order but calls
        /// VerificarPagamentoCasaEditar. The duplicate-name test appends AndDIF and this Codigo so
        /// that the record being edited does not count as its own duplicate.
        /// </summary>
        public bool updmorador(DTO_morador DTO_morador)
        {
            if (DTO_morador.Descricao == BLL_Textos.Zero())
                return db.msgErro(BLL_Textos.MsgNOME());
            else if (DTO_morador.Idcasa == BLL_Textos.Zero())
                return db.msgErro(BLL_Textos.MsgCasa());
            else if (DTO_morador.Situacao == BLL_Textos.Zero())
                return db.msgErro(BLL_Textos.MsgSITUACAO());
            else if (DTO_morador.Telefone.Length < 9)
                return db.msgErro(BLL_Textos.MsgTELEFONE());
            else if (DTO_morador.Nif.Length != 10 && DTO_morador.Nif.Length != 14)
                return db.msgErro(BLL_Textos.MsgNIF());
            else if (!VerificarPagamentoCasaEditar(DTO_morador))
                return false;
            else
            {
                if (!db.LeituraBool((BLL_Textos.IFDescricao() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DTO_morador.Descricao) + BLL_Textos.AndDIF() +
                                     int.Parse(DTO_morador.Codigo) + BLL_Textos.IFFimAlterar())))
                {
                    // Nine parameters: the add set plus Codigo under Campo21 at index 5, which
                    // moves Pagamento, Nif and CodEntidade up one slot each.
                    db.Parameters = new MySql.Data.MySqlClient.MySqlParameter[9];
                    db.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo1(),
                        MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    db.Parameters[0].Value = DTO_morador.Descricao;
                    db.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo2(),
                        MySql.Data.MySqlClient.MySqlDbType.Int32);
                    db.Parameters[1].Value = DTO_morador.Telefone;
                    db.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo3(),
                        MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    db.Parameters[2].Value = DTO_morador.Telemovel;
                    db.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo4(),
                        MySql.Data.MySqlClient.MySqlDbType.Int32);
                    db.Parameters[3].Value = DTO_morador.Idcasa;
                    db.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo5(),
                        MySql.Data.MySqlClient.MySqlDbType.Enum);
                    db.Parameters[4].Value = DTO_morador.Situacao;
                    db.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo21(),
                        MySql.Data.MySqlClient.MySqlDbType.Int32);
                    db.Parameters[5].Value = DTO_morador.Codigo;
                    db.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo6(),
                        MySql.Data.MySqlClient.MySqlDbType.Int32);
                    db.Parameters[6].Value = DTO_morador.Pagamento;
                    db.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo7(),
                        MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    db.Parameters[7].Value = DTO_morador.Nif;
                    db.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo8(),
                        MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    db.Parameters[8].Value = DTO_morador.CodEntidade;

                    if (db.executarComandoParamentro(BLL_Textos.Campo10(), db.Parameters))
                    {
                        return db.msgInformacao(BLL_Textos.MsgRegistoAlterado());
                    }
                }
                else
                    return db.msgErro(BLL_Textos.MsgRegistoExistente());

                // Reached when the update command reports failure.
                return false;
            }
        }

        /// <summary>
        /// Asks for confirmation with the resident's description appended to the message. The
        /// delete command then gets the integer-parsed Codigo, so a non-numeric code throws before
        /// the command runs.
        /// </summary>
        public bool deletemorador(DTO_morador DTO_morador)
        {
            if (
                db.msgConfirmacao(BLL_Textos.DescricaoMenssagem() + DTO_morador.Descricao))
            {
                return db.executarComando(BLL_Textos.Campo11() + int.Parse(DTO_morador.Codigo));
            }

            return false;
        }

        /// <summary>
        /// Mirrors deletemorador, but with the restore message and command text.
        /// </summary>
        public bool restaurarMorador(DTO_morador DTO_morador)
        {
            if (
                db.msgConfirmacao(BLL_Textos.RestarurarCasa() + DTO_morador.Descricao))
            {
                return db.executarComando(BLL_Textos.RestarurarCasa2() + int.Parse(DTO_morador.Codigo));
            }

            return false;
        }

        /// <summary>
        /// Builds one DTO_morador with a separate Leitura call for each field, all using the same
        /// query and the normalized ID. Codigo keeps the ID as given while the query uses
        /// int.Parse(ID).ToString(), so "007" is stored as "007" and queried as 7. Any exception is
        /// swallowed; because DataSource is already a new empty list, the method then returns an
        /// empty list, for example when the ID is not numeric.
        /// </summary>
        public List<DTO_morador> Consultamorador(string ID)
        {
            try
            {
                source.Clear();
                //Lista para inserir os valores 
                source.DataSource = new List<DTO_morador>();
                DTO_morador = new DTO_morador();
                DTO_morador.Codigo = ID;
                ID = int.Parse(ID).ToString();
                DTO_morador.Descricao = db.Leitura((BLL_Textos.IDCasado() + ID + BLL_Textos.CP()),
                    BLL_Textos.Campo1());
                DTO_morador.Idcasa = db.Leitura((BLL_Textos.IDCasado() + ID + BLL_Textos.CP()),
                    BLL_Textos.Campo4());
                DTO_morador.Telemovel = db.Leitura((BLL_Textos.IDCasado() + ID + BLL_Textos.CP()),
                    BLL_Textos.Campo3());
                DTO_morador.Telefone = db.Leitura((BLL_Textos.IDCasado() + ID + BLL_Textos.CP()),
                    BLL_Textos.Campo2());
                DTO_morador.Situacao = db.Leitura((BLL_Textos.IDCasado() + ID + BLL_Textos.CP()),
                    BLL_Textos.Campo5());
                DTO_morador.Pagamento = db.Leitura((BLL_Textos.IDCasado() + ID + BLL_Textos.CP()),
                    BLL_Textos.Campo6());
                DTO_morador.Nif = db.Leitura((BLL_Textos.IDCasado() + ID + BLL_Textos.CP()),
                    BLL_Textos.Campo7());
                DTO_morador.CodEntidade = db.Leitura((BLL_Textos.IDCasado() + ID + BLL_Textos.CP()),
                    BLL_Textos.Campo8());
                source.Add(DTO_morador);
            }
            catch
            {
            }

            // Holds the single loaded resident, or nothing if an exception occurred before the
            // Add.
            return source.DataSource as List<DTO_morador>;
        }
        
        /// <summary>
        /// Metodo que retorna a descrição da casa atravez do id da mesma
        /// </summary>
        public string CASA(string IDCASA)
        {
            // Unlike the other lookups, IDCASA is appended exactly as given, with no numeric
            // parsing.
            return db.Leitura(BLL_Textos.CASAS() + IDCASA + BLL_Textos.CP(), BLL_Textos.Campo1());
        }
    }
}
