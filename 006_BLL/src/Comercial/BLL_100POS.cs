/*
 * Builds and runs one SQL query that generates numbered rows for a given level, with no table data
 * behind it. ListarModelos joins SQL fragments from MODEL.BancodeDados.Clausulas around literal
 * digits, passes the text to DAL_create_BD.retDadosTabela and returns the DataTable; failures are
 * rethrown.
 */
using DAL.Configuracao;
using System;
using System.Data;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public class BLL_100POS
    {
        private Modulo.BLL_sms objsms = new Modulo.BLL_sms();
        private DAL_create_BD Cmd = new DAL_create_BD();

        public DataTable ListarModelos(int Nivel)
        {
            try
            {
                // Each derived table r1..r4 unions four literal rows and numbers them with
                // row_number() over() minus one, giving 0 to 3. Cross joining the four tables
                // gives 256 combinations whose digit sum runs from 0 to 12. The id is that sum
                // plus 1000, so r4=3, r3=2, r2=0, r1=1 gives sum 6 and id 1006, and many rows
                // share an id. Only combinations whose sum matches Nivel under the semelhante()
                // clause are returned.
                return Cmd.retDadosTabela("select (r4.r4+r3.r3+r2.r2+r1.r1 + 1000) as id,r4.r4 as r4, r3.r3 as r3, r2.r2 as r2,r1.r1 as r1 from (select row_number() over() - 1 as r4 from (SELECT 0 FROM DUAL " + MODEL.BancodeDados.Clausulas.union() +MODEL.BancodeDados.Clausulas.SELECT()+ " 1 " + MODEL.BancodeDados.Clausulas.union() + MODEL.BancodeDados.Clausulas.SELECT() + " 2 " + MODEL.BancodeDados.Clausulas.union() + MODEL.BancodeDados.Clausulas.SELECT() + " 3 ) l) r4 "+MODEL.BancodeDados.Clausulas.cross_join()+ " (select row_number() over() - 1 as r3 from (SELECT 0 FROM DUAL " + MODEL.BancodeDados.Clausulas.union() + MODEL.BancodeDados.Clausulas.SELECT() + " 1 " + MODEL.BancodeDados.Clausulas.union() + MODEL.BancodeDados.Clausulas.SELECT() + " 2 " + MODEL.BancodeDados.Clausulas.union() + MODEL.BancodeDados.Clausulas.SELECT() + " 3 ) l) r3 "+MODEL.BancodeDados.Clausulas.cross_join()+ " (select row_number() over() - 1 as r2 from (SELECT 0 FROM DUAL " + MODEL.BancodeDados.Clausulas.union() + MODEL.BancodeDados.Clausulas.SELECT() + " 1 " + MODEL.BancodeDados.Clausulas.union() + MODEL.BancodeDados.Clausulas.SELECT() + " 2 " + MODEL.BancodeDados.Clausulas.union() + MODEL.BancodeDados.Clausulas.SELECT() + " 3 ) l) r2 " + MODEL.BancodeDados.Clausulas.cross_join() + " (select row_number() over() - 1 as r1 from (SELECT 0 FROM DUAL" +MODEL.BancodeDados.Clausulas.union()+ MODEL.BancodeDados.Clausulas.SELECT() + " 1 " + MODEL.BancodeDados.Clausulas.union() + MODEL.BancodeDados.Clausulas.SELECT() + " 2 " + MODEL.BancodeDados.Clausulas.union() + MODEL.BancodeDados.Clausulas.SELECT() + " 3 ) l) r1 where r1.r1+r2.r2+r3.r3+r4.r4 "+MODEL.BancodeDados.Clausulas.semelhante()+"" + Nivel.ToString());
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

    }

}
