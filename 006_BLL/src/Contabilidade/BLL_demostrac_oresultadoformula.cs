/*
 * Reads three tables and updates formula rows through one shared DAL_create_BD instance, taking
 * every query text and parameter name from BLL_Suporte methods rather than from literals. The two
 * editing methods bind the same five DTO_formula values as Text parameters and differ only in the
 * name given to the code parameter and in which stored command they run.
 */
using BLL.Configuracoes;
using DAL.Configuracao;
using MODEL.Contabilidade;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace BLL.Contabilidade
{
    public class BLL_demostracãoresultadoformula
    {
        /// <summary>
        /// Each read replaces tabela and returns it, so the field always holds the result of the
        /// latest read on this instance.
        /// </summary>
        DataTable tabela;

        public DataTable Demostracaoresiltado()
        {
            tabela = new DataTable();
            // The empty DataTable made on the previous line is discarded; callers get whatever
            // retDadosTabela returns.
            tabela = dal.retDadosTabela(that._bCt_());
            return tabela;
        }

        public DataTable balanco()
        {
            tabela = new DataTable();
            tabela = dal.retDadosTabela(that._bCu_());
            return tabela;
        }

        /// <summary>
        /// Differs from balanco only by letter case and by running the query from _bCv_ instead of
        /// _bCu_.
        /// </summary>
        public DataTable Balanco()
        {
            tabela = new DataTable();
            tabela = dal.retDadosTabela(that._bCv_());
            return tabela;
        }


        BLL_Suporte that = new BLL_Suporte();

        DAL_create_BD dal = new DAL_create_BD();
        BindingSource bindingSource = new BindingSource();
        DTO_formula formula = new DTO_formula();

        public bool EditarFormula(DTO_formula DTO_formula)
        {
            try
            {
                // A fresh five-slot array replaces dal.Parameters on every call, so parameters
                // left by an earlier command are never reused.
                dal.Parameters = new MySqlParameter[5];
                dal.Parameters[0] = new MySqlParameter(that._bCw_(), MySqlDbType.Text);
                dal.Parameters[0].Value = DTO_formula.Conta;
                dal.Parameters[1] = new MySqlParameter(that._bCx_(), MySqlDbType.Text);
                dal.Parameters[1].Value = DTO_formula.Perido;
                dal.Parameters[2] = new MySqlParameter(that._bCy_(), MySqlDbType.Text);
                dal.Parameters[2].Value = DTO_formula.Formula;
                dal.Parameters[3] = new MySqlParameter(that._bCz_(), MySqlDbType.Text);
                dal.Parameters[3].Value = DTO_formula.Codigo;
                dal.Parameters[4] = new MySqlParameter(that._bDA_(), MySqlDbType.Text);
                dal.Parameters[4].Value = DTO_formula.OP;
                // The boolean from executarComandoParamentro is passed straight back; an exception
                // is rethrown by the catch, so failures reach the caller rather than turning into
                // false.
                return dal.executarComandoParamentro(that._bFd_(), dal.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }

        }

        public bool EditarFormulaBL(DTO_formula DTO_formula)
        {
            try
            {
                dal.Parameters = new MySqlParameter[5];
                dal.Parameters[0] = new MySqlParameter(that._bCw_(), MySqlDbType.Text);
                dal.Parameters[0].Value = DTO_formula.Conta;
                dal.Parameters[1] = new MySqlParameter(that._bCx_(), MySqlDbType.Text);
                dal.Parameters[1].Value = DTO_formula.Perido;
                dal.Parameters[2] = new MySqlParameter(that._bCy_(), MySqlDbType.Text);
                dal.Parameters[2].Value = DTO_formula.Formula;
                // This is the only binding that differs from EditarFormula: Codigo goes under the
                // name from _bDB_, and the command from _bFe_ runs below.
                dal.Parameters[3] = new MySqlParameter(that._bDB_(), MySqlDbType.Text);
                dal.Parameters[3].Value = DTO_formula.Codigo;
                dal.Parameters[4] = new MySqlParameter(that._bDA_(), MySqlDbType.Text);
                dal.Parameters[4].Value = DTO_formula.OP;
                return dal.executarComandoParamentro(that._bFe_(), dal.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }

        }
    }
}
