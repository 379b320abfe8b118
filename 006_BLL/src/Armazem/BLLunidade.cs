/*
 * Business logic for two small lookup tables, units and product types, each with parallel list,
 * add, update, delete and single-record query methods. Every call goes through one DAL_create_BD
 * instance. Reads, existence checks and deletes send query text built from bra.bru fragments with
 * escaped values spliced in, while inserts and updates bind the description and code as MySQL
 * parameters. Add and update write only after the existence check reports false, and the DAL's
 * message helpers report outcomes to the user and supply the method's result. Each query call
 * empties and replaces the shared BindingSource list and DTO field.
 */
using DAL.Configuracao;
using MODEL.Armazem;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Armazem
{
    public class BLLunidade
    {
        /// <summary>
        /// Shared by both query methods. Clear() empties the list behind it, so each query call
        /// also empties the list returned by the previous query call before a new list is assigned.
        /// </summary>
        private BindingSource bindingSource = new BindingSource();
        private DAL_create_BD dal_create_BD = new DAL_create_BD();
        private List<string> elencoOCOR = new List<string>();
        private List<string> Lista_Tabelas_Cadastros = new List<string>();
        /// <summary>
        /// Replaced with a new instance by each query call before it is filled.
        /// </summary>
        private DTOunidade dtounidade = new DTOunidade();

        /// <summary>
        /// Escapes special characters for MySQL string literals, and null becomes an empty string,
        /// so concatenated query text never fails on a null value.
        /// </summary>
        private static string EscapeSql(string valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor ?? string.Empty);
        }

        public DataTable Listaunidade()
        {
            try
            {
                // Returns the table the DAL reads for the unit listing query, and any exception is
                // rethrown to the caller.
                return dal_create_BD.retDadosTabela(bra.bru.bMC());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public DataTable ListaTipoProduto()
        {
            try
            {
                return dal_create_BD.retDadosTabela(bra.bru.bMc());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public Boolean Addunidade(DTOunidade DTOunidade)
        {

            // A description equal to this rejected value is refused before any database access,
            // and the error helper's return value becomes the result.
            if (DTOunidade.Descricao == bra.bru.R())
                return dal_create_BD.msgErro(bra.bru.ol());

            // Existence check with the escaped description spliced between two fragments. A true
            // result means a match already exists, so the error branch runs and nothing is
            // inserted.
            if (!dal_create_BD.LeituraBool(bra.bru.bMD() + EscapeSql(DTOunidade.Descricao) + bra.bru.om()))
            {
                // Parameters is a property of the shared DAL object, so each write assigns a fresh
                // array instead of adding to the old one.
                dal_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                dal_create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_create_BD.Parameters[0].Value = DTOunidade.Descricao;

                // Only a successful execute shows the information message. A failed execute falls
                // through to return false.
                if (dal_create_BD.executarComandoParamentro(bra.bru.bMd(), dal_create_BD.Parameters))
                {
                    return dal_create_BD.msgInformacao(bra.bru.bME());
                }
            }
            else
                return dal_create_BD.msgErro(bra.bru.bMe());
            return false;

        }
        /// <summary>
        /// Follows the same sequence as Addunidade, using the product type fragments and messages.
        /// </summary>
        public Boolean AddTipoProduto(DTOunidade DTOunidade)
        {

            if (DTOunidade.Descricao == bra.bru.R())
                return dal_create_BD.msgErro(bra.bru.ol());

            if (!dal_create_BD.LeituraBool(bra.bru.bMF() + EscapeSql(DTOunidade.Descricao) + bra.bru.bMf()))
            {
                dal_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                dal_create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_create_BD.Parameters[0].Value = DTOunidade.Descricao;

                if (dal_create_BD.executarComandoParamentro(bra.bru.bMG(), dal_create_BD.Parameters))
                {
                    return dal_create_BD.msgInformacao(bra.bru.bMg());
                }
            }
            else
                return dal_create_BD.msgErro(bra.bru.bMH());
            return false;

        }
        public Boolean updaunidade(DTOunidade DTOunidade)
        {


            if (DTOunidade.Descricao == bra.bru.R())
                return dal_create_BD.msgErro(bra.bru.ol());

            // This duplicate check puts the escaped code into the query text as well as the
            // description.
            if (!dal_create_BD.LeituraBool(bra.bru.bMD() + EscapeSql(DTOunidade.Descricao) + bra.bru.bMh() + EscapeSql(DTOunidade.Codigo) + bra.bru.oP()))
            {
                dal_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                dal_create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_create_BD.Parameters[0].Value = DTOunidade.Descricao;
                // The code is bound as Int32 although the DTO holds it as a string.
                dal_create_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bMI(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal_create_BD.Parameters[1].Value = DTOunidade.Codigo;
                if (dal_create_BD.executarComandoParamentro(bra.bru.bMi(), dal_create_BD.Parameters))
                {
                    return dal_create_BD.msgInformacao(bra.bru.bMJ());
                }
            }
            else
                return dal_create_BD.msgErro(bra.bru.bMe());
            return false;

        }
        /// <summary>
        /// Follows the same sequence as updaunidade, using the product type fragments and messages.
        /// </summary>
        public Boolean updaTipoProduto(DTOunidade DTOunidade)
        {


            if (DTOunidade.Descricao == bra.bru.R())
                return dal_create_BD.msgErro(bra.bru.ol());

            if (!dal_create_BD.LeituraBool(bra.bru.bMF() + EscapeSql(DTOunidade.Descricao) + bra.bru.bMj() + EscapeSql(DTOunidade.Codigo) + bra.bru.bMK()))
            {
                dal_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                dal_create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_create_BD.Parameters[0].Value = DTOunidade.Descricao;
                dal_create_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bMk(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal_create_BD.Parameters[1].Value = DTOunidade.Codigo;
                if (dal_create_BD.executarComandoParamentro(bra.bru.bML(), dal_create_BD.Parameters))
                {
                    return dal_create_BD.msgInformacao(bra.bru.bMl());
                }
            }
            else
                return dal_create_BD.msgErro(bra.bru.bMH());
            return false;

        }
        public Boolean deleteunidade(DTOunidade DTOunidade)
        {
            // The user must confirm a prompt that shows the description. Declining returns false
            // without touching the database.
            if (dal_create_BD.msgConfirmacao(bra.bru.eG() + DTOunidade.Descricao))
            {
                // The escaped code is appended directly to the delete fragment rather than bound
                // as a parameter, and the DAL's execute result is returned.
                return dal_create_BD.executarComando(bra.bru.bMM() + EscapeSql(DTOunidade.Codigo));
            }
            return false;
        }
        public Boolean deleteTipoProduto(DTOunidade DTOunidade)
        {
            if (dal_create_BD.msgConfirmacao(bra.bru.eG() + DTOunidade.Descricao))
            {
                return dal_create_BD.executarComando(bra.bru.bMm() + EscapeSql(DTOunidade.Codigo));
            }
            return false;
        }
        /// <summary>
        /// Builds a one-element list: Codigo is copied from ID unchanged, and Descricao comes from
        /// a single-column read keyed by the escaped ID.
        /// </summary>
        public List<DTOunidade> Consultaunidade(String ID)
        {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTOunidade>();
                dtounidade = new DTOunidade();
                dtounidade.Codigo = ID;
                dtounidade.Descricao = dal_create_BD.Leitura(bra.bru.bMN() + EscapeSql(ID) + bra.bru.CU(), bra.bru.Q());
                bindingSource.Add(dtounidade);


            }
            catch { }
            // Any exception in the block above is swallowed, and whatever list the BindingSource
            // holds at that point is returned.
            return bindingSource.DataSource as List<DTOunidade>;
        }
        /// <summary>
        /// Same as Consultaunidade, but it reads the description with the product type query
        /// fragment.
        /// </summary>
        public List<DTOunidade> ConsultaTipoProduto(String ID)
        {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTOunidade>();
                dtounidade = new DTOunidade();
                dtounidade.Codigo = ID;
                dtounidade.Descricao = dal_create_BD.Leitura(bra.bru.bMn() + EscapeSql(ID) + bra.bru.CU(), bra.bru.Q());
                bindingSource.Add(dtounidade);


            }
            catch { }
            return bindingSource.DataSource as List<DTOunidade>;
        }
    }
}
