// The date and time of the database server in MySQL form, which BLL_Entidade.ListasEEliminacao.cs reads as
// MODEL.Biblioteca.BLL_DataHoraAtual.DatatimeMysql(); the support DAL reads it.
using DAL.Configuracao;

namespace MODEL.Biblioteca
{
    public static class BLL_DataHoraAtual
    {
        public static string DatatimeMysql()
        {
            return new DAL_suporte().data_E_hora_BD();
        }
    }
}
