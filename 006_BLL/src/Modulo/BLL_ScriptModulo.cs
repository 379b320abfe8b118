/*
 * Seeds the module table with its default rows the first time it is found empty. It runs a fixed
 * sequence of twelve insert commands through one data-access object and stops at the first one
 * that reports failure.
 */
using DAL.Configuracao;


namespace BLL.Modulo
{
    public class BLL_ScriptModulo
    {
        DAL_create_BD DAL_create_BD_new = new DAL_create_BD();

        public bool Modulos()
        {
            // Seeding runs only when the module table query returns zero rows. Any existing row,
            // even a single one, skips all twelve inserts.
            if (DAL_create_BD_new.retDadosTabela(Recursos.QuerysModulo.tabela_modulo).Rows.Count == 0)
            {
                // Each command returns false at once on failure, so later inserts are not
                // attempted. Commands already executed are not undone here.
                if(!DAL_create_BD_new.executarComando(Recursos.QuerysModulo.insert_comerciante))return false;
                if(!DAL_create_BD_new.executarComando(Recursos.QuerysModulo.insert_cliente))return false;
                if(!DAL_create_BD_new.executarComando(Recursos.QuerysModulo.insert_funcionario))return false;
                if(!DAL_create_BD_new.executarComando(Recursos.QuerysModulo.insert_TipoIva))return false;
                if(!DAL_create_BD_new.executarComando(Recursos.QuerysModulo.insert_Configuracao))return false;
                if(!DAL_create_BD_new.executarComando(Recursos.QuerysModulo.insert_AC_antigoseAC))return false;
                if(!DAL_create_BD_new.executarComando(Recursos.QuerysModulo.insert_Iva))return false;
                if(!DAL_create_BD_new.executarComando(Recursos.QuerysModulo.insert_artigo_brinde))return false;
                if(!DAL_create_BD_new.executarComando(Recursos.QuerysModulo.insert_recibi))return false;

                if(!DAL_create_BD_new.executarComando(Recursos.QuerysModulo.insert_fatura))return false;
                if(!DAL_create_BD_new.executarComando(Recursos.QuerysModulo.insert_proforma))return false;
                if(!DAL_create_BD_new.executarComando(Recursos.QuerysModulo.insert_factura_recibo))return false;
            }
           // Returns true both when seeding succeeds and when the table was already filled, so a
           // false result always means an insert failed.
           return true;
        }
    }
}
