/*
 * Enforces simple usage limits: a row-count cap on a table and a fixed validity window checked
 * against the database's own date.
 */
using DAL.Configuracao;
using System;

namespace BLL.Modulo
{
    public class BLL_limitacoes
    {
        DAL_create_BD dAL_create_BD = new DAL_create_BD();

        DAL_suporte dAL_suporte = new DAL_suporte();

        /// <summary>
        /// Loads the whole table just to count its rows. For example, with limit 50, a table
        /// holding 50 rows returns false.
        /// </summary>
        public bool contarNumeroDocumentos(string nomeTabela,int limit)
        {
            if (dAL_create_BD.retDadosTabela("SELECT * FROM " + nomeTabela + "").Rows.Count >= limit) return false;


            return true;
        }

        /// <summary>
        /// Fails through msgErro when the database date falls on or before the start bound, or
        /// after the end bound.
        /// </summary>
        public bool DataLimiteUtilizacao()
        {
            DateTime dataInicio = new DateTime(2021, 7, 2);

            DateTime dataFIM = new DateTime(2022, 9, 25);

            if (dataInicio >= Convert.ToDateTime(dAL_suporte.data_BD()))
            {
                return dAL_create_BD.msgErro("Definição de data do sistema adulterada !!!");
            }
            else if (dataFIM < Convert.ToDateTime(dAL_suporte.data_BD()))
            {
                return dAL_create_BD.msgErro("Licença Expirada");
            }

            return true;
        }

    }
}
