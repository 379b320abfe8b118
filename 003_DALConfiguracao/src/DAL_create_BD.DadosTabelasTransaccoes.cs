/*
 * Fills a MySQL database with its starting rows, then reads accounting transaction rows into DTO
 * lists. criarDadosTabelaBD runs a long chain of check-then-insert steps. Each step runs a query
 * through retDadosTabela and, only when it returns no rows, runs one or more commands through
 * executarComando. The method returns false at the first command that fails. The reader methods
 * share conexao_static and the leitura field. Each one opens the connection, builds its SQL by
 * placing caller text between fixed oa.ob fragments, maps each row into a DTO_Transaccoes and
 * closes the connection. Because they share one connection, calls must not overlap.
 */
using DAL.Configuracao;
using System;
using System.Collections.Generic;
using System.Data;

namespace DAL.Configuracao
{
    public partial class DAL_create_BD
    {
        /// <summary>
        /// Returns true when every step either found existing rows or ran its commands
        /// successfully. Steps run in a fixed order, and a later check can see rows inserted by an
        /// earlier step, so reordering changes what gets inserted. Nothing is rolled back on false.
        /// A rerun picks up where it stopped, because steps whose check now finds rows are skipped.
        /// </summary>
        public bool criarDadosTabelaBD()
        {
            // This block runs only when its check is empty and DAL_servidor.BD differs from the
            // oa.ob.ag() text, ignoring case and surrounding spaces. Its three command results are
            // not checked, so a failure here does not stop the method.
            if (retDadosTabela(oa.ob.bj()).Rows.Count == 0)
            {
                if (DAL_servidor.BD.Trim().ToLower() != oa.ob.ag().Trim().ToLower())
                {
                    // Criar BD
                    executarComando(oa.ob.bK());
                    // Escolher BD
                    executarComando(oa.ob.bk());
                    // Restringir BD
                    executarComando(oa.ob.bL());
                }
            }
            // In this pattern a zero row count means the data is missing. Any row at all counts as
            // present, so partly seeded data is never completed by this step.
            if (retDadosTabela(oa.ob.bl()).Rows.Count == 0)
            { if (!executarComando(oa.ob.bM())) return false; }
            if (retDadosTabela(oa.ob.bm()).Rows.Count == 0)
            { if (!executarComando(oa.ob.ll())) return false; }
            // When the check is empty, every command from listaValores runs in list order. An
            // empty list runs nothing and the step still counts as done.
            if (retDadosTabela(oa.ob.lM()).Rows.Count == 0)
            {
                List<string> ministerios=listaValores();
                foreach (var cm in ministerios)
                {
                    if (!executarComando(cm)) return false;
                }

            }
            if (retDadosTabela(oa.ob.bO()).Rows.Count == 0)
            { if (!executarComando(oa.ob.bo())) return false; }
            if (retDadosTabela(oa.ob.lm()).Rows.Count == 0)
            { if (!executarComando(oa.ob.lN())) return false; }
            // This step reuses the bj query from the first block, so its result can differ from
            // the first check now that the earlier commands have run.
            if (retDadosTabela(oa.ob.bj()).Rows.Count == 0)
            { if (!executarComando(oa.ob.bP())) return false; }
            if (retDadosTabela(oa.ob.bp()).Rows.Count == 0)
            { if (!executarComando(oa.ob.bQ())) return false; }
           
            if (retDadosTabela(oa.ob.bq()).Rows.Count == 0)
            { if (!executarComando(oa.ob.bR())) return false; }
            if (retDadosTabela(oa.ob.br()).Rows.Count == 0)
            { if (!executarComando(oa.ob.bS())) return false; }
            if (retDadosTabela(oa.ob.bs()).Rows.Count == 0)
            { if (!executarComando(oa.ob.bT())) return false; }
            if (retDadosTabela(oa.ob.ln()).Rows.Count == 0)
            { if (!executarComando(oa.ob.lO())) return false; }
            if (retDadosTabela(oa.ob.lo()).Rows.Count == 0)
            { if (!executarComando(oa.ob.lP())) return false; }
            if (retDadosTabela(oa.ob.bt()).Rows.Count == 0)
            { if (!executarComando(oa.ob.bU())) return false; }
            if (retDadosTabela(oa.ob.bu()).Rows.Count == 0)
            { if (!executarComando(oa.ob.bV())) return false; }
            if (retDadosTabela(oa.ob.bv()).Rows.Count == 0)
            { if (!executarComando(oa.ob.bW())) return false; }
            if (retDadosTabela(oa.ob.bw()).Rows.Count == 0)
            { if (!executarComando(oa.ob.bX())) return false; }
            if (retDadosTabela(oa.ob.bx()).Rows.Count == 0)
            { if (!executarComando(oa.ob.bY())) return false; }
            if (retDadosTabela(oa.ob.KL()).Rows.Count == 0)
            { if (!executarComando(oa.ob.lp())) return false; }
            if (retDadosTabela(oa.ob.by()).Rows.Count == 0)
            { if (!executarComando(oa.ob.lQ())) return false; }
            if (retDadosTabela(oa.ob.lq()).Rows.Count == 0)
            { if (!executarComando(oa.ob.lR())) return false; }           
            if (retDadosTabela(oa.ob.bz()).Rows.Count == 0)
            { if (!executarComando(oa.ob.CA())) return false; }
            if (retDadosTabela(oa.ob.Ca()).Rows.Count == 0)
            { if (!executarComando(oa.ob.CB())) return false; }
            if (retDadosTabela(oa.ob.Cb()).Rows.Count == 0)
            { if (!executarComando(oa.ob.CC())) return false; }
            if (retDadosTabela(oa.ob.lr()).Rows.Count == 0)
            { if (!executarComando(oa.ob.lS())) return false; }
            if (retDadosTabela(oa.ob.ls()).Rows.Count == 0)
            {
                // listaMeses is cleared so that it holds only what this run adds. When the check
                // finds rows, listaMeses is not touched at all.
                listaMeses.Clear();

                // anos runs from 2000 through 2049 over the 50 passes. Each pass runs 14 commands
                // and adds 14 listaMeses entries, so a full run makes 700 of each. On the first
                // pass, every command has 2000 spliced into three places.
                int anos = 2000;
                for (int i = 1; i <= 50; i++)
                {
                    // Each command is four fixed fragments with the year between them, and the
                    // second fragment (Bo) is shared by all. The listaMeses entry is a separate
                    // fragment plus the year. A failed command returns false midway, which leaves
                    // earlier years inserted and listaMeses partly filled.
                    if (!executarComando(oa.ob.Ck() + anos + oa.ob.Bo() + anos + oa.ob.CL() + anos + oa.ob.Cl())) return false;//-->Janeiro
                    listaMeses.Add(oa.ob.lT() + anos);

                    if (!executarComando(oa.ob.CM() + anos + oa.ob.Bo() + anos + oa.ob.Cm() + anos + oa.ob.CN())) return false; //-->Fevereiro
                    listaMeses.Add(oa.ob.lt() + anos);

                    if (!executarComando(oa.ob.Cn() + anos + oa.ob.Bo() + anos + oa.ob.CO() + anos + oa.ob.Co())) return false;//-->Março
                    listaMeses.Add(oa.ob.lU() + anos);

                    if (!executarComando(oa.ob.CP() + anos + oa.ob.Bo() + anos + oa.ob.Cp() + anos + oa.ob.CQ())) return false;//-->Abril
                    listaMeses.Add(oa.ob.lu() + anos);

                    if (!executarComando(oa.ob.Cq() + anos + oa.ob.Bo() + anos + oa.ob.CR() + anos + oa.ob.Cr())) return false;//-->Maio
                    listaMeses.Add(oa.ob.lV() + anos);

                    if (!executarComando(oa.ob.CS() + anos + oa.ob.Bo() + anos + oa.ob.Cs() + anos + oa.ob.CT())) return false;//-->Junho
                    listaMeses.Add(oa.ob.lv() + anos);

                    if (!executarComando(oa.ob.Ct() + anos + oa.ob.Bo() + anos + oa.ob.CU() + anos + oa.ob.Cu())) return false;//-->Julho
                    listaMeses.Add(oa.ob.lW() + anos);

                    if (!executarComando(oa.ob.CD() + anos + oa.ob.Bo() + anos + oa.ob.Cd() + anos + oa.ob.CE())) return false;//-->Agosto
                    listaMeses.Add(oa.ob.lw() + anos);

                    if (!executarComando(oa.ob.Ce() + anos + oa.ob.Bo() + anos + oa.ob.CF() + anos + oa.ob.Cf())) return false;//-->Setembro
                    listaMeses.Add(oa.ob.lX() + anos);

                    if (!executarComando(oa.ob.CG() + anos + oa.ob.Bo() + anos + oa.ob.lx() + anos + oa.ob.lY())) return false;//-->Outubro
                    listaMeses.Add(oa.ob.ly() + anos);

                    if (!executarComando(oa.ob.Ch() + anos + oa.ob.Bo() + anos + oa.ob.CI() + anos + oa.ob.Ci())) return false;//-->Novembro
                    listaMeses.Add(oa.ob.lZ() + anos);

                    if (!executarComando(oa.ob.CJ() + anos + oa.ob.Bo() + anos + oa.ob.Cj() + anos + oa.ob.CK())) return false;//-->Dezembro
                    listaMeses.Add(oa.ob.lz() + anos);

                    // ESta parte é para ano de anulamento do ano
                    if (!executarComando(oa.ob.CV() + anos + oa.ob.Bo() + anos + oa.ob.Cv() + anos + oa.ob.CK())) return false;//-->Anulamento
                    // The two extra commands per year reuse CK as their closing fragment, the same
                    // one used for the twelfth month.
                    listaMeses.Add(oa.ob.MA() + anos);


                    // Esta criacao é para o anuamento do mes                    
                    if (!executarComando(oa.ob.CW() + anos + oa.ob.Bo() + anos + oa.ob.Cw() + anos + oa.ob.CK())) return false;//-->Anulamento
                    listaMeses.Add(oa.ob.Ma() + anos);

                    anos += 1;
                }

            }
            // criarEfetividades is computed once here and read again further down. Both blocks
            // that depend on it run only when this check for the current year
            // (suporte.data_BD_ANO) found nothing, even though other rows are inserted in between.
            bool criarEfetividades = retDadosTabela(oa.ob.CX() + suporte.data_BD_ANO()).Rows.Count == 0;
            if (criarEfetividades)
            {
                // The loop runs from the current month to 12. A base month of 9 therefore gives
                // four commands, for months 9, 10, 11 and 12. Convert.ToInt32 throws if
                // data_BD_MES is not numeric, and nothing in this method catches it.
                for (int i = Convert.ToInt32(suporte.data_BD_MES()); i <= 12; i++)
                {
                    // Each command splices in the nomeMes(i) text, the year and the month number
                    // i.
                    if (!executarComando(oa.ob.Cx() + nomeMes(i) + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Bo() + i + oa.ob.Br())) return false;
                }
            }
            if (retDadosTabela(oa.ob.CY() + suporte.data_BD_ANO() + oa.ob.E()).Rows.Count == 0)
            {
                // suporte.data_hora_BD() is called twelve times, once after each of the twelve
                // fragments from MB to Mg, and cF closes the statement.
                if (!executarComando(oa.ob.MB() + suporte.data_hora_BD() + oa.ob.Mb() + suporte.data_hora_BD() + oa.ob.MC() + suporte.data_hora_BD() + oa.ob.Mc() + suporte.data_hora_BD() + oa.ob.MD() + suporte.data_hora_BD() + oa.ob.Md() + suporte.data_hora_BD() + oa.ob.ME() + suporte.data_hora_BD() + oa.ob.Me() + suporte.data_hora_BD() + oa.ob.MF() + suporte.data_hora_BD() + oa.ob.Mf() + suporte.data_hora_BD() + oa.ob.MG() + suporte.data_hora_BD() + oa.ob.Mg() + suporte.data_hora_BD() + oa.ob.cF())) return false;

            }


            if (retDadosTabela(oa.ob.cf()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cG())) return false; }
            if (retDadosTabela(oa.ob.cg()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cH())) return false; }
            if (retDadosTabela(oa.ob.ch()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cI())) return false; }
            if (retDadosTabela(oa.ob.ci()).Rows.Count == 0)
            { if (!executarComando(oa.ob.MH())) return false; }
            if (retDadosTabela(oa.ob.bA()).Rows.Count == 0)
            {
                // The Leitura(cK, BM) value is spliced in twice, around DAL_servidor.BD.
                if (!executarComando(oa.ob.cj() + Leitura(oa.ob.cK(), oa.ob.BM()) + oa.ob.ck() + DAL_servidor.BD + oa.ob.Bo() + Leitura(oa.ob.cK(), oa.ob.BM()) + oa.ob.bn())) return false;
                // The date is 30 days after suporte.data_BD, formatted with oa.ob.x(). A base date
                // on the 1st of a 31-day month gives the 31st. Convert.ToDateTime throws on text
                // it cannot parse.
                if (!executarComando(oa.ob.cL() + Convert.ToDateTime(suporte.data_BD()).AddDays(30).ToString(oa.ob.x()) + oa.ob.cl())) return false;
            }
            if (retDadosTabela(oa.ob.cM()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cm())) return false; }
            if (retDadosTabela(oa.ob.ch()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cN())) return false; }
            if (retDadosTabela(oa.ob.Mh()).Rows.Count == 0)
            { if (!executarComando(oa.ob.MI() + Gerarcaptha() + oa.ob.Mi())) return false; }
            if (retDadosTabela(oa.ob.cn()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cO())) return false; }
            if (retDadosTabela(oa.ob.co()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cP())) return false; }
            if (retDadosTabela(oa.ob.cp()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cQ())) return false; }
            if (retDadosTabela(oa.ob.cq()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cR())) return false; }
            if (retDadosTabela(oa.ob.cr()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cS())) return false; }
            if (retDadosTabela(oa.ob.cs()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cT())) return false; }
            if (retDadosTabela(oa.ob.ct()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cU())) return false; }
            if (retDadosTabela(oa.ob.cu()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cV())) return false; }
            if (retDadosTabela(oa.ob.cv()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cW())) return false; }
            if (retDadosTabela(oa.ob.MJ()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Mj())) return false; }
            if (retDadosTabela(oa.ob.MK()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Mk())) return false; }
            if (retDadosTabela(oa.ob.cw()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cX())) return false; }
            if (retDadosTabela(oa.ob.cx()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cY())) return false; }
            if (retDadosTabela(oa.ob.cy()).Rows.Count == 0)
            { if (!executarComando(oa.ob.cZ())) return false; }
            if (retDadosTabela(oa.ob.cz()).Rows.Count == 0)
            { if (!executarComando(oa.ob.DA())) return false; }
            if (retDadosTabela(oa.ob.by()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Da())) return false; }
            if (retDadosTabela(oa.ob.DB()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Db())) return false; }
            if (retDadosTabela(oa.ob.DC()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dc())) return false; }
            if (retDadosTabela(oa.ob.DD()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dd())) return false; }
            if (retDadosTabela(oa.ob.DE()).Rows.Count == 0)
            { if (!executarComando(oa.ob.De())) return false; }
            if (retDadosTabela(oa.ob.DF()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Df())) return false; }
            if (retDadosTabela(oa.ob.DG()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dg())) return false; if (!executarComando(oa.ob.DH())) return false; if (!executarComando(oa.ob.Dh())) return false; }
            if (retDadosTabela(oa.ob.ML()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Ml())) return false; if (!executarComando(oa.ob.MM())) return false; }
            if (retDadosTabela(oa.ob.DI()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Di() + suporte.data_BD() + oa.ob.Br())) return false; }
            if (retDadosTabela(oa.ob.DJ()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dj())) return false; }
            if (retDadosTabela(oa.ob.DK()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dk())) return false; }
            if (retDadosTabela(oa.ob.DL()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dl())) return false; }
            if (retDadosTabela(oa.ob.DM()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dm())) return false; }
            if (retDadosTabela(oa.ob.DN()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dn())) return false; }
            if (retDadosTabela(oa.ob.DO()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Do())) return false; }
            if (retDadosTabela(oa.ob.DP()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dp())) return false; }
            if (retDadosTabela(oa.ob.DQ()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dq())) return false; }
            if (retDadosTabela(oa.ob.DR()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dr())) return false; }
            if (retDadosTabela(oa.ob.DS()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Ds())) return false; }
            if (retDadosTabela(oa.ob.DT()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dt())) return false; }
            if (retDadosTabela(oa.ob.DU()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Mm())) return false; }
            if (retDadosTabela(oa.ob.DV()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dv())) return false; }
            if (retDadosTabela(oa.ob.DW()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dw())) return false; }
            if (retDadosTabela(oa.ob.DX()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dx())) return false; }
            if (retDadosTabela(oa.ob.DY()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dy())) return false; }
            if (retDadosTabela(oa.ob.DZ()).Rows.Count == 0)
            { if (!executarComando(oa.ob.Dz())) return false; }
            if (retDadosTabela(oa.ob.dA()).Rows.Count == 0)
            { if (!executarComando(oa.ob.da())) return false; }
            if (retDadosTabela(oa.ob.dB()).Rows.Count == 0)
            { if (!executarComando(oa.ob.db())) return false; }
            if (retDadosTabela(oa.ob.dC()).Rows.Count == 0)
            { if (!executarComando(oa.ob.dc())) return false; }
            // These twelve commands each splice in the current year twice. They run only on the
            // run where the year check near the top found no rows.
            if (criarEfetividades)
            {
                if (!executarComando(oa.ob.dD() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br())) return false;
                if (!executarComando(oa.ob.dd() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br())) return false;
                if (!executarComando(oa.ob.dE() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br())) return false;
                if (!executarComando(oa.ob.de() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br())) return false;
                if (!executarComando(oa.ob.dF() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br())) return false;
                if (!executarComando(oa.ob.df() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br())) return false;
                if (!executarComando(oa.ob.dG() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br())) return false;
                if (!executarComando(oa.ob.dg() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br())) return false;
                if (!executarComando(oa.ob.dH() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br())) return false;
                if (!executarComando(oa.ob.dh() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br())) return false;
                if (!executarComando(oa.ob.dI() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br())) return false;
                if (!executarComando(oa.ob.di() + suporte.data_BD_ANO() + oa.ob.Bo() + suporte.data_BD_ANO() + oa.ob.Br())) return false;
            }
            if (retDadosTabela(oa.ob.dJ()).Rows.Count == 0)
            { if (!executarComando(oa.ob.dj())) return false; }
            if (retDadosTabela(oa.ob.dK()).Rows.Count == 0)
            { if (!executarComando(oa.ob.dk())) return false; }
            if (retDadosTabela(oa.ob.dL()).Rows.Count == 0)
            { if (!executarComando(oa.ob.dl())) return false; }
            if (retDadosTabela(oa.ob.dM()).Rows.Count == 0)
            { if (!executarComando(oa.ob.dm())) return false; }
            if (retDadosTabela(oa.ob.dN()).Rows.Count == 0)
            { if (!executarComando(oa.ob.dn())) return false; }
            if (retDadosTabela(oa.ob.dO()).Rows.Count == 0)
            { if (!executarComando(oa.ob.@do())) return false; }
            if (retDadosTabela(oa.ob.dP()).Rows.Count == 0)
            { if (!executarComando(oa.ob.dp())) return false; }
            if (retDadosTabela(oa.ob.dQ()).Rows.Count == 0)
            { if (!executarComando(oa.ob.dq())) return false; }
            if (retDadosTabela(oa.ob.dR()).Rows.Count == 0)
            { if (!executarComando(oa.ob.dr())) return false; }
            if (retDadosTabela(oa.ob.dS()).Rows.Count == 0)
            { if (!executarComando(oa.ob.ds())) return false; }
            if (retDadosTabela(oa.ob.dT()).Rows.Count == 0)
            { if (!executarComando(oa.ob.dt())) return false; }
            if (retDadosTabela(oa.ob.dU()).Rows.Count == 0)
            { if (!executarComando(oa.ob.du())) return false; }
            if (retDadosTabela(oa.ob.dV()).Rows.Count == 0)
            {
                // The insert copies values from the first row of the Bz query. If that query
                // returns no rows, nothing runs and the method carries on. The check stays empty,
                // so the next run tries this step again.
                DataTable impostoTabela = retDadosTabela(oa.ob.Bz());
                // Five columns are read from row 0 with ToString, so a database NULL becomes an
                // empty string in the command. The Bo and dX fragments separate the values.
                if (impostoTabela.Rows.Count != 0)
                    if (!executarComando(oa.ob.dv() + impostoTabela.Rows[0][oa.ob.aq()].ToString() + oa.ob.Bo() + impostoTabela.Rows[0][oa.ob.dW()].ToString() + oa.ob.Bo() + impostoTabela.Rows[0][oa.ob.dw()].ToString() + oa.ob.dX() + impostoTabela.Rows[0][oa.ob.dx()].ToString() + oa.ob.dX() + impostoTabela.Rows[0][oa.ob.dY()].ToString() + oa.ob.dy())) return false;
            }

            if (retDadosTabela(oa.ob.dZ()).Rows.Count == 0)
            { if (!executarComando(oa.ob.dz())) return false; }
            if (retDadosTabela(oa.ob.bu()).Rows.Count == 0)
            { if (!executarComando(oa.ob.EA())) return false; }
            if (retDadosTabela(oa.ob.Ea()).Rows.Count == 0)
            { if (!executarComando(oa.ob.EB())) return false; }
            if (retDadosTabela(oa.ob.Eb()).Rows.Count == 0)
            { if (!executarComando(oa.ob.EC())) return false; }
            if (retDadosTabela(oa.ob.Ec()).Rows.Count == 0)
            { if (!executarComando(oa.ob.ED())) return false; }
            if (retDadosTabela(oa.ob.Ed()).Rows.Count == 0)
            { if (!executarComando(oa.ob.EE())) return false; if (!executarComando(oa.ob.Ee())) return false; }
            // The inserted values are Versao and the MN text, which is spliced in twice.
            if (retDadosTabela(oa.ob.EF()).Rows.Count == 0)
            {
                string data = suporte.data_BD();
                DateTime dateval = DateTime.ParseExact(data, oa.ob.x(), null);
                string dataBD = oa.ob.MN();
                if (!executarComando(oa.ob.Ef() + Versao + oa.ob.Mn() + dataBD + oa.ob.Bo() + dataBD + oa.ob.bn())) return false;
            }
            // Reached only when no command returned false.
            return true;
        }

        /// <summary>
        /// Appends the row count of the Eg query to Referencia, zero-padded to nine digits. Adding
        /// 1000000000 and dropping the first character does the padding. For example, 42 rows gives
        /// 1000000042, then 000000042, so "REF" becomes "REF000000042". The value first taken from
        /// oa.ob.V() is overwritten. The padding holds for counts up to 999999999.
        /// </summary>
        public string ReadCodigoInventario(string Referencia)
        {
            string tabela_codigo = oa.ob.V();
            int contar = 1000000000;
            contar += retDadosTabela(oa.ob.Eg()).Rows.Count;
            tabela_codigo = contar.ToString().Substring(1, contar.ToString().Length - 1);
            return Referencia = Referencia + tabela_codigo;
        }        

        /// <summary>
        /// The caller's query is placed between the EH and Eh fragments. double.Parse uses the
        /// current culture and throws on empty text, which is what a NULL value turns into. Any
        /// exception reaches the caller after the finally block has closed the connection.
        /// </summary>
        public List<MODEL.Contabilidade.DTO_Transaccoes> DocumentoTransacores(string query)
        {
            try
            {
            // Open throws if conexao_static is already open, for example during an overlapping
            // call. There is no catch here, so the caller receives that exception.
            conexao_static.Open();
            MySql.Data.MySqlClient.MySqlCommand commdb = new MySql.Data.MySqlClient.MySqlCommand(oa.ob.EH() + query + oa.ob.Eh(), conexao_static);
            // The reader goes into the shared leitura field and replaces whatever reader was left
            // there.
            leitura = commdb.ExecuteReader();

            List<MODEL.Contabilidade.DTO_Transaccoes> lsTabela = new List<MODEL.Contabilidade.DTO_Transaccoes>();

            while (leitura.Read())
            {
                MODEL.Contabilidade.DTO_Transaccoes dto_out = new MODEL.Contabilidade.DTO_Transaccoes();
                dto_out.DEBITO = double.Parse(leitura[oa.ob.EI()].ToString());
                dto_out.CREDITO = double.Parse(leitura[oa.ob.Ei()].ToString());

                lsTabela.Add(dto_out);
            }
            // The finally block still runs after this return, so the connection is closed before
            // the caller gets the list.
            return lsTabela;
            }
            finally
            {
                conexao_static.Close();
            }
        }

        /// <summary>
        /// Reads three text columns per row. There is no parsing, so NULL values come back as empty
        /// strings instead of throwing.
        /// </summary>
        public List<MODEL.Contabilidade.DTO_Transaccoes> DocumentoJournal(string query)
        {
            try
            {
            conexao_static.Open();
            MySql.Data.MySqlClient.MySqlCommand commdb = new MySql.Data.MySqlClient.MySqlCommand(oa.ob.EJ() + query + oa.ob.Ej(), conexao_static);
            leitura = commdb.ExecuteReader();

            List<MODEL.Contabilidade.DTO_Transaccoes> lsTabela = new List<MODEL.Contabilidade.DTO_Transaccoes>();

            while (leitura.Read())
            {
                MODEL.Contabilidade.DTO_Transaccoes dto_out = new MODEL.Contabilidade.DTO_Transaccoes();

                dto_out.DIARIO = leitura[oa.ob.EK()].ToString();
                // DESCRICAO is read from the aq column, the same column key used when copying from
                // the Bz query in the seeding method.
                dto_out.DESCRICAO = leitura[oa.ob.aq()].ToString();
                dto_out.CODIGO = leitura[oa.ob.Ek()].ToString();

                lsTabela.Add(dto_out);
            }

            return lsTabela;
            }
            finally
            {
                conexao_static.Close();
            }
        }

        /// <summary>
        /// conta is escaped with MySqlHelper.EscapeString, with null treated as empty, and placed
        /// between EL and El. query is inserted as given, followed by Eh.
        /// </summary>
        public List<MODEL.Contabilidade.DTO_Transaccoes> DocumentoJournalTransacores(string query, string conta)
        {
            try
            {
            conexao_static.Open();
            MySql.Data.MySqlClient.MySqlCommand commdb = new MySql.Data.MySqlClient.MySqlCommand(oa.ob.EL() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(conta ?? "") + oa.ob.El() + query + oa.ob.Eh(), conexao_static);
            leitura = commdb.ExecuteReader();

            List<MODEL.Contabilidade.DTO_Transaccoes> lsTabela = new List<MODEL.Contabilidade.DTO_Transaccoes>();

            while (leitura.Read())
            {
                MODEL.Contabilidade.DTO_Transaccoes dto_out = new MODEL.Contabilidade.DTO_Transaccoes();
                dto_out.ID = leitura[oa.ob.EM()].ToString();
                // Date columns pass through Convert.ToDateTime and are reformatted with oa.ob.x().
                // A NULL date throws, and the exception ends the whole read.
                dto_out.DATATUAL = Convert.ToDateTime(leitura[oa.ob.Em()]).ToString(oa.ob.x());
                dto_out.PERIDO = leitura[oa.ob.EN()].ToString();
                dto_out.UTILIZADOR = leitura[oa.ob.En()].ToString();
                dto_out.DESCRICAO = leitura[oa.ob.EO()].ToString();
                dto_out.CODIGO = leitura[oa.ob.Ek()].ToString();
                dto_out.DATA = Convert.ToDateTime(leitura[oa.ob.Eo()]).ToString(oa.ob.x());
                dto_out.CONTA = leitura[oa.ob.EP()].ToString();
                lsTabela.Add(dto_out);
            }

            return lsTabela;
            }
            finally
            {
                conexao_static.Close();
            }
        }

        public List<MODEL.Contabilidade.DTO_Transaccoes> LinhaTransacores(string query, string Linha)
        {
            try
            {
            conexao_static.Open();
            // Linha is escaped the same way as conta in the journal reader, and the statement ends
            // with EQ instead of Eh.
            MySql.Data.MySqlClient.MySqlCommand commdb = new MySql.Data.MySqlClient.MySqlCommand(oa.ob.Ep() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Linha ?? "") + oa.ob.El() + query + oa.ob.EQ(), conexao_static);
            leitura = commdb.ExecuteReader();

            List<MODEL.Contabilidade.DTO_Transaccoes> lsTabela = new List<MODEL.Contabilidade.DTO_Transaccoes>();

            while (leitura.Read())
            {
                MODEL.Contabilidade.DTO_Transaccoes dto_out = new MODEL.Contabilidade.DTO_Transaccoes();
                dto_out.DEBITO = double.Parse(leitura[oa.ob.EI()].ToString());
                dto_out.DATATUAL = Convert.ToDateTime(leitura[oa.ob.Em()]).ToString(oa.ob.x());
                dto_out.CREDITO = double.Parse(leitura[oa.ob.Ei()].ToString());
                dto_out.DESCRICAO = leitura[oa.ob.EO()].ToString();
                // CODIGO comes from the Eq column here, not from Ek as in the journal readers.
                dto_out.CODIGO = leitura[oa.ob.Eq()].ToString();
                dto_out.DATA = Convert.ToDateTime(leitura[oa.ob.Eo()]).ToString(oa.ob.x());
                // HORA uses the Er format, while the two date fields use x.
                dto_out.HORA = Convert.ToDateTime(leitura[oa.ob.ER()]).ToString(oa.ob.Er());
                dto_out.CONTA = leitura[oa.ob.EP()].ToString();
                lsTabela.Add(dto_out);
            }

            return lsTabela;
            }
            finally
            {
                conexao_static.Close();
            }
        }

        /// <summary>
        /// Runs query exactly as given, with no wrapping. Each row adds two entries to the caller's
        /// list, ES then Es, so the list holds pairs. Unlike the Documento readers, it catches
        /// every exception and returns the list as filled so far. A missing Es column can leave the
        /// last pair half added.
        /// </summary>
        public List<String> filho(List<String> Lista, String query)
        {
            try
            {
                conexao_static.Open();               
                MySql.Data.MySqlClient.MySqlCommand commdb = new MySql.Data.MySqlClient.MySqlCommand(query, conexao_static);
                leitura = commdb.ExecuteReader();
                while (leitura.Read())
                {
                    Lista.Add(Convert.ToString(leitura[oa.ob.ES()]));
                    Lista.Add(Convert.ToString(leitura[oa.ob.Es()]));
                }
                conexao_static.Close();
            }
            catch (Exception)
            {
                // The connection is closed on the error path too, and the exception is dropped
                // without logging.
                conexao_static.Close();
            }
            return Lista;
        }
    }
}
