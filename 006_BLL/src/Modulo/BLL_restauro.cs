/*
 * Reads and updates version and last-document information through a parallel data-access object. A
 * support object supplies the database's current date and time when no last document date is
 * available.
 */
using System;
using System.Windows.Forms;
using DAL.Configuracao;


namespace BLL.Modulo
{
    public class BLL_restauro
    {
        DAL_create_BD_Paralelo DAL_create_BD_new = new DAL_create_BD_Paralelo();
        DAL_suporte d_s = new DAL_suporte();

        ///pegar a versão da base de dados
        public int VersaoBD()
        {
            return DAL_create_BD_new.LeituraInt(Recursos.QuerysModulo.SqlVersaoBD, Recursos.QuerysModulo.texto_versao);
        }
        /// <summary>
        /// verificar se a versão atual é menor que a oficial
        /// </summary>
        public void VerificarVersao()
        {
            // Compares the version constant held by DAL_create_BD with the stored version and
            // writes it only when the stored value is lower. Equal or higher stored versions are
            // left unchanged.
            if (DAL_create_BD.VersaoBD > VersaoBD())
            {
                // The update statement is built by concatenating the update prefix, the version
                // number and the where clause.
                DAL_create_BD_new.executarComando(Recursos.QuerysModulo.update_VersaoBD + DAL_create_BD.VersaoBD.ToString() + Recursos.QuerysModulo._whereCodBd);
            }
        }
        public string VerificarDataDoc()
        {
            // When the last-document date reads as the N marker, the database's current date-time
            // is returned. Otherwise the date is read again, formatted, and joined by a space to
            // the separately read time column, so the query can run three times.
            if (DAL_create_BD_new.Leitura(Recursos.QuerysModulo.SqlDataUltimoDoc, Recursos.QuerysModulo.Data_ultima) == Recursos.QuerysModulo.N)
            {
                return d_s.data_hora_BD();
            }
            else
                return Convert.ToDateTime(DAL_create_BD_new.Leitura(Recursos.QuerysModulo.SqlDataUltimoDoc, Recursos.QuerysModulo.Data_ultima)).ToString(Recursos.QuerysModulo.sqlDataHora) + Recursos.QuerysModulo.Espaco + DAL_create_BD_new.Leitura(Recursos.QuerysModulo.SqlDataUltimoDoc, Recursos.QuerysModulo.Hora_ultima);
        }
        /// <summary>
        /// Vaersão do sistema 
        /// </summary>
        public string getVersaoSistema()
        {
            return DAL_create_BD_new.Leitura(Recursos.QuerysModulo.SqlVersaoSistema,Recursos.QuerysModulo.texto_versao);
        }
    }
}
