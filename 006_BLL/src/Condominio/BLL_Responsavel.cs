/*
 * Adds, updates, deletes, lists and looks up single records of two kinds, each held in a
 * MODEL.Condominio.DTO_Responsavel, by passing text from bra.bru to the DAL_create_BD instance in
 * dal. Every write follows the same order: reject a Descricao equal to bru.R(), run a duplicate
 * check through LeituraBool, fill dal.Parameters, then run the command and report through dal's
 * message helpers, whose bool result is returned. The two Consulta methods share the bs and
 * DTO_Responsavel fields and rebuild them on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using bru = bra.bru;

namespace BLL.Condominio
{
    public class BLL_Responsavel
    {
        /// <summary>
        /// Holds the one-element result list for the Consulta methods; because BindingSource.Clear
        /// empties the current data source, a new Consulta call also empties the list returned by
        /// the previous call.
        /// </summary>
        BindingSource bs = new BindingSource();
        List<String> op = new List<string>();
        DAL.Configuracao.DAL_create_BD dal = new DAL.Configuracao.DAL_create_BD();
        List<String> op_eletroximidade = new List<string>();
        /// <summary>
        /// Overwritten by each Consulta call; the add, update and delete methods use their
        /// parameter of the same name instead of this field.
        /// </summary>
        MODEL.Condominio.DTO_Responsavel DTO_Responsavel = new MODEL.Condominio.DTO_Responsavel();
        DAL.Configuracao.DAL_suporte dal2 = new DAL.Configuracao.DAL_suporte();

        public DataTable Listatipoevento()
        {
            try
            {
                return dal.retDadosTabela(bru.Boo());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool Addtipoevento(MODEL.Condominio.DTO_Responsavel DTO_Responsavel)
        {
            // A Descricao equal to bru.R() stops the insert before any database work, and the
            // result of dal.msgErro is returned.
            if (DTO_Responsavel.Descricao == bru.R())
                return dal.msgErro(bru.ol());

            // The description is escaped with MySqlHelper.EscapeString because it is joined into
            // the query text; a true result means a match exists, so the insert is refused.
            if (dal.LeituraBool(bru.BmZ() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DTO_Responsavel.Descricao) + bru.om()))
                return dal.msgErro(bru.BoQ());
            // dal.Parameters is state shared on dal, so it is rebuilt right before each command
            // rather than reused from an earlier call.
            dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
            dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
            {
                Value = DTO_Responsavel.Descricao
            };
            if (dal.executarComandoParamentro(bru.BoP(), dal.Parameters))
            {
                // On success the method returns whatever msgInformacao returns; a failed command
                // returns false.
                return dal.msgInformacao(bru.Bop());
            }

            return false;
        }
        public bool updtipoevento(MODEL.Condominio.DTO_Responsavel DTO_Responsavel)
        {
            if (DTO_Responsavel.Descricao == bru.R())
                return dal.msgErro(bru.ol());

            // Unlike the add check, this query text also takes Codigo, placed between bru.Boq()
            // and bru.ajC().
            if (dal.LeituraBool(bru.BmZ() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DTO_Responsavel.Descricao) + bru.Boq() + DTO_Responsavel.Codigo + bru.ajC()))
                return dal.msgErro(bru.BoQ());
            dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];

            dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
            {
                Value = DTO_Responsavel.Descricao
            };

            // Codigo is bound as Int32 under the name from bru.BmO().
            dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bru.BmO(), MySql.Data.MySqlClient.MySqlDbType.Int32)
            {
                Value = DTO_Responsavel.Codigo
            };
            if (dal.executarComandoParamentro(bru.BoR(), dal.Parameters))
            {
                return dal.msgInformacao(bru.Bor());
            }

            return false;
        }


        public bool deletetipoevento(MODEL.Condominio.DTO_Responsavel DTO_Responsavel)
        {
            // Nothing is deleted unless the user confirms a prompt built from bru.eG() and the
            // description; the command text is bru.BoS() with Codigo appended.
            if (dal.msgConfirmacao(bru.eG() + DTO_Responsavel.Descricao))
            {
                return dal.executarComando(bru.BoS() + DTO_Responsavel.Codigo);
            }
            return false;


        }

        public List<MODEL.Condominio.DTO_Responsavel> Consultatipoevento(string ID)
        {
            try
            {
                // Clear runs before DataSource is replaced, so it empties the list from the
                // previous call, not the new one.
                bs.Clear();
                bs.DataSource = new List<MODEL.Condominio.DTO_Responsavel>();
                DTO_Responsavel = new MODEL.Condominio.DTO_Responsavel
                {
                    Codigo = ID,
                    Descricao = dal.Leitura(bru.Bos() + ID + bru.CU(), bru.Q()),

                };

                bs.Add(DTO_Responsavel);
            }
            catch { }
            return bs.DataSource as List<MODEL.Condominio.DTO_Responsavel>;
        }


        public DataTable Listaorganizadorevento()
        {
            try
            {
                return dal.retDadosTabela(bru.BoT());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool Addorganizadorevento(MODEL.Condominio.DTO_Responsavel DTO_Responsavel)
        {
            if (DTO_Responsavel.Descricao == bru.R())
                return dal.msgErro(bru.ol());
            // Numero must be non-null and exactly 9 characters long, so a value of length 8 or 10
            // is rejected before the duplicate check runs.
            if (DTO_Responsavel.Numero.Length!=9)
                return dal.msgErro(bru.Bot());
            if (dal.LeituraBool(bru.BoU() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DTO_Responsavel.Descricao) + bru.om()))
                return dal.msgErro(bru.Bov());
            dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
            {
                Value = DTO_Responsavel.Descricao
            };
            dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bru.aKX(), MySql.Data.MySqlClient.MySqlDbType.Int32)
            {
                Value = DTO_Responsavel.Numero
            };
            if (dal.executarComandoParamentro(bru.Bou(), dal.Parameters))
            {
                return dal.msgInformacao(bru.BoV());
            }

            return false;
        }
        public bool updorganizadorevento(MODEL.Condominio.DTO_Responsavel DTO_Responsavel)
        {
            if (DTO_Responsavel.Descricao == bru.R())
                return dal.msgErro(bru.ol());
            if (DTO_Responsavel.Numero.Length != 9)
                return dal.msgErro(bru.Bot());

            // Same duplicate check as the add path, but the query text also includes Codigo,
            // placed between bru.BoW() and bru.ajC().
            if (dal.LeituraBool(bru.BoU() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DTO_Responsavel.Descricao) + bru.BoW() + DTO_Responsavel.Codigo + bru.ajC()))
                return dal.msgErro(bru.Bov());
            // Three parameters are bound in order: Descricao, Codigo and Numero, named from
            // bru.Q(), bru.aLl() and bru.aKX().
            dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];

            dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
            {
                Value = DTO_Responsavel.Descricao
            };

            dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bru.aLl(), MySql.Data.MySqlClient.MySqlDbType.Int32)
            {
                Value = DTO_Responsavel.Codigo
            };
            dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bru.aKX(), MySql.Data.MySqlClient.MySqlDbType.Int32)
            {
                Value = DTO_Responsavel.Numero
            };
            if (dal.executarComandoParamentro(bru.Bow(), dal.Parameters))
            {
                return dal.msgInformacao(bru.BoX());
            }

            return false;
        }


        public bool deleteorganizadorevento(MODEL.Condominio.DTO_Responsavel DTO_Responsavel)
        {
            if (dal.msgConfirmacao(bru.eG() + DTO_Responsavel.Descricao))
            {
                // Same confirm-then-delete flow as deletetipoevento, with the command text from
                // bru.Box().
                return dal.executarComando(bru.Box() + DTO_Responsavel.Codigo);
            }
            return false;


        }

        public List<MODEL.Condominio.DTO_Responsavel> Consultaorganizadorevento(string ID)
        {
            try
            {
                bs.Clear();
                bs.DataSource = new List<MODEL.Condominio.DTO_Responsavel>();
                // The same query text is read twice, once for the bru.Q() column and once for
                // bru.aKX(), so one lookup makes two database reads.
                DTO_Responsavel = new MODEL.Condominio.DTO_Responsavel
                {
                    Codigo = ID,
                    Descricao = dal.Leitura(bru.BoY() + ID + bru.CU(), bru.Q()),
                    Numero = dal.Leitura(bru.BoY() + ID + bru.CU(), bru.aKX()),

                };

                bs.Add(DTO_Responsavel);
            }
            catch { }
            return bs.DataSource as List<MODEL.Condominio.DTO_Responsavel>;
        }
    }
}
