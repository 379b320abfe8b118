/*
 * Read-only queries for the HR screens: each method asks Tabela.TabelaRH for SQL text, appends any
 * integer arguments, hands the text to the one DAL_create_BD instance and returns its DataTable as
 * is.
 */
using System;
using DAL.Configuracao;
using System.Data;
using System.Data.SqlTypes;
using BLL.Configuracao;
using System.Windows.Forms;
using MODEL.Configuracao;
using MODEL.Entidades;
using BLL.Faturacao;
using static DevExpress.Utils.Svg.CommonSvgImages;
using MODEL.RH;


namespace BLL.RH
{
    public  class BLL_Geral
    {

        /// <summary>
        /// One data-access object per BLL_Geral instance; every method here goes through it, and
        /// none of them sets its Parameters array.
        /// </summary>
        private DAL_create_BD objectoDAL = new DAL_create_BD();


        public DataTable ListarFuncionarios()
        {
            try
            {
                return this.objectoDAL.retDadosTabela(Tabela.TabelaRH.ListarFuncionario());
            }
            catch (Exception excepcao)
            {
                throw excepcao;
            }
        }

        /// <summary>
        /// The id is appended to the end of the returned query text, so ID 7 gives that text
        /// followed by "7".
        /// </summary>
        public DataTable BuscarDadosFuncionarios(int ID)
        {
            try
            {
                return this.objectoDAL.retDadosTabela(Tabela.TabelaRH.BuscarDadosFuncionarios() + ID.ToString());
            }
            catch (Exception excepcao)
            {
                throw excepcao;
            }

            
        }


        /// <summary>
        /// Reads the booking that BLL_Marcacao_Ferias.RegistarMarcacaoFerias writes; the employee
        /// id and year are spliced between three fragments, and with no try block any failure
        /// reaches the caller directly.
        /// </summary>
        public DataTable BuscarMarcacaoFerias(int idFuncionario, int ano)
        {

            return this.objectoDAL.retDadosTabela(Tabela.TabelaRH.BuscarMarcacaoFerias() + idFuncionario.ToString() + Tabela.TabelaRH.BuscarMarcacaoFerias2() + ano.ToString() + Tabela.TabelaRH.BuscarMarcacaoFerias3());
        }




        public DataTable BuscarPeriodosFerias(int idMarcacao)
        {

            return this.objectoDAL.retDadosTabela(Tabela.TabelaRH.BuscarPeriodosFerias() + idMarcacao.ToString() + Tabela.TabelaRH.BuscarPeriodosFerias2());
        }

        public DataTable ListarFornecedores()
        {
            try
            {
                return this.objectoDAL.retDadosTabela(Tabela.TabelaRH.ListarFornecedores());
            }
            catch (Exception excepcao)
            {
                throw excepcao;
            }
        }

        /// <summary>
        /// Day goes before month: dia 25 and mes 12 yield fragment one, "25", fragment two, "12",
        /// fragment three.
        /// </summary>
        public DataTable ValidarMesDiaFeriado(int dia, int mes)
        {

            try
            {
                return this.objectoDAL.retDadosTabela(Tabela.TabelaRH.ValidarMesDiaFeriado() + dia.ToString() + Tabela.TabelaRH.ValidarMesDiaFeriado2() + mes.ToString() + Tabela.TabelaRH.ValidarMesDiaFeriado3());
            }
            catch (Exception excepcao)
            {
                throw excepcao;
            }
        }


        public DataTable ListarAnosParaProcessamentoSalarios()
        {
            try
            {
                return this.objectoDAL.retDadosTabela(Tabela.TabelaRH.ListarAnosParaProcessamentoSalarios());
            }
            catch (Exception excepcao)
            {
                throw excepcao;
            }
        }

    }
}
