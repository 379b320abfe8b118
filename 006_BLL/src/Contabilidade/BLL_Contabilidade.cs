/*
 * Reads lookup and search tables for the accounting screens through DAL_create_BD.retDadosTabela
 * and returns them as DataTables. The search method passes free text through texto before placing
 * it inside a quoted LIKE pattern.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BLL.Contabilidade
{
    public class BLL_Contabilidade
    {
        #region variaveis

        private DAL.Configuracao.DAL_create_BD DAL_create_BD = new DAL.Configuracao.DAL_create_BD();
        /// <summary>
        /// Every read method shares this field and overwrites it on each call. The empty DataTable
        /// created first is replaced at once by the query result.
        /// </summary>
        private DataTable dt;
        private BindingSource bindS = new BindingSource();
        MODEL.Contabilidade.DTO_conta DTO_conta = new MODEL.Contabilidade.DTO_conta();
        private BLL.Configuracoes.BLL_Suporte DA = new BLL.Configuracoes.BLL_Suporte();

        #endregion variaveis

        #region  LEITURA DE TABELAS

        public DataTable ReadListaFluxo()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela("Select N,Descricao from FluxoCaixa order by 1;");
            return dt;
        }

        public DataTable ReadListaCentro()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela("Select COD_CC,Cod_Centro as 'Codigo',NomeCentro as 'Nome' from CENTROCUSTO order by 1;");
            return dt;
        }

        /// <summary>
        /// Tipo picks one of four LIKE searches on the escaped text: cost centres by name, accounts
        /// by name, cash-flow lines by description, or accounts by name or code. A Tipo matching
        /// none of the four constants returns the empty table created first. In the last query the
        /// code pattern has no trailing wildcard, so '11' matches CONTA '2111' but not '1120'.
        /// </summary>
        public DataTable ReadPesquisar(string Tipo, string Pesquisa)
        {
            dt = new DataTable();
            string pesquisa = texto(Pesquisa);
            if (Tipo == Numeracao.TIPO1)
                dt = DAL_create_BD.retDadosTabela("select COD_CC as 'Codigo',Cod_Centro as 'Codigo Centro', NomeCentro as 'Nome Centro' from CENTROCUSTO " +
                    "WHERE NomeCentro like '%" + pesquisa + "%' order by 1;");
            else if (Tipo == Numeracao.SN)
                dt = DAL_create_BD.retDadosTabela("select COD as 'Codigo',CONTA as 'Codigo Centro',NOME as 'Nome Centro' from conta " +
                    "WHERE NOME like '%" + pesquisa + "%' order by 1;");
            else if (Tipo == Numeracao.TIPO2)
                dt = DAL_create_BD.retDadosTabela("select N,Descricao as 'Nome' from fluxocaixa WHERE Descricao like '%" + pesquisa + "%' order by 1;");
            else if (Tipo == Numeracao.DESCRICAO)
                dt = DAL_create_BD.retDadosTabela("SELECT COD,CONTA,NOME,TIPOCONTA,ContaTotalizadora as 'Total',ContaAgrupadora as 'Agrup',IVA FROM conta where NOME like ('%" + pesquisa + "%') OR CONTA like ('%" + pesquisa + "');");
            return dt;
        }

        /// <summary>
        /// Escapes quotes and backslashes so the value can sit inside a quoted SQL literal. Null is
        /// treated as an empty string.
        /// </summary>
        private static string texto(string valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor ?? string.Empty);
        }

        #endregion LEITURA DE TABELAS
    }
}
