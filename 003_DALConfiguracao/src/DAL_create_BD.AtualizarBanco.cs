/*
 * Applies an ordered series of calls to the class's table, field and command helpers, chosen by
 * the version number read once from VersaoBD. A single method drives everything: for a listed
 * version it walks a long fixed sequence, with some steps limited to higher versions. It then
 * calls atualizarVersaoSistemaBD and runs a few version-specific steps. Last, it reads the version
 * again through ObterVersaoAtualDoBanco and, if that value is below 74, repeats one final group of
 * three steps. Every argument passed to the helpers comes from oa.ob.
 */
using MySql.Data.MySqlClient;
using System.Data.Common;
using System.Windows.Forms;

namespace DAL.Configuracao
{
    public partial class DAL_create_BD
    {


        #region Tratar BD - ATUALIZA BANCO DA BRARIRO


      

        /// <summary>
        /// The method always reaches the single return true unless something throws. The bool from
        /// each helper is never acted on, so a failing step neither stops the steps after it nor
        /// changes the result.
        /// </summary>
        public bool AtualizarBancodeDaosBrariro()
        {
            int versaoAtual;
            // Read once, so every branch below uses this value even if the steps change what the
            // database reports later; only the final check near the end rereads it.
            int versao = VersaoBD;

            // Only these nine values enter the main block; any other value, such as 64 or 75,
            // skips straight to the final check. Inside, the version gates add up: 69 gets the
            // >=62, >=63, >=68 and >=69 steps, while 59 gets none of them and takes its own branch
            // instead.
            if (versao == 59 || versao == 60 || versao == 61 || versao == 62 || versao == 63
                || versao == 68 || versao == 69 || versao == 70 || versao == 74)
            {
                // The empty if bodies discard the helper's result. That pattern repeats
                // throughout, so the order of the calls defines the sequence, not whether each one
                // succeeds.
                if (AlterarCampoTabela(oa.ob.iO(), oa.ob.io(), oa.ob.iP())) { }

                AtualizarIRT();

                // Among the accepted values, this covers 63, 68, 69, 70 and 74.
                if (versao >= 63)
                {
                    string sql = oa.ob.KD();
                    executarComando(sql);
                }

                if (AlterarTabela(oa.ob.ip(), oa.ob.iQ())) { }
                if (AlterarTabela(oa.ob.ip(), oa.ob.iq())) { }
                if (AlterarLinhaCampo(oa.ob.ip(), oa.ob.iR())) { }

                if (versao >= 63)
                {
                    if (AlterarCampoTabela(oa.ob.ip(), oa.ob.Kd(), oa.ob.KE())) { }
                }

                if (AlterarCampo(oa.ob.ir(), oa.ob.iS())) { }
                // The third argument is built at call time, with the value returned by
                // suporte.data_BD() placed between two fixed pieces, so its content depends on
                // that call.
                if (AlterarCampoTabela(oa.ob.@is(), oa.ob.iT(), oa.ob.it() + suporte.data_BD() + oa.ob.E())) { }

                AtualizarTabela(oa.ob.ip());
                AtualizarTabela(oa.ob.iU());
                AtualizarTabela(oa.ob.iu());
                AtualizarTabela(oa.ob.iV());

                executarComando(oa.ob.iv());
                executarComando(oa.ob.iW());
                executarComando(oa.ob.iw());

                if (IncluirCampo(oa.ob.ip(), oa.ob.iX(), oa.ob.ix())) { }
                if (IncluirCampo(oa.ob.iY(), oa.ob.iy(), oa.ob.iZ())) { }
                if (IncluirCampo(oa.ob.iY(), oa.ob.iy(), oa.ob.iZ())) { }
                if (IncluirCampo(oa.ob.iz(), oa.ob.JA(), oa.ob.Ja())) { }
                if (AlterarLinhaCampo(oa.ob.iz(), oa.ob.JB())) { }
                if (AlterarLinhaCampo(oa.ob.Jb(), oa.ob.JC())) { }
                if (IncluirCampo(oa.ob.Jc(), oa.ob.JD())) { }
                if (AlterarLinhaCampo(oa.ob.Jd(), oa.ob.JE())) { }
                if (IncluirCampo(oa.ob.@is(), oa.ob.Je())) { }
                if (IncluirCampo(oa.ob.JF(), oa.ob.Jf())) { }
                if (IncluirCampo(oa.ob.JG(), oa.ob.Jg())) { }
                if (IncluirCampo(oa.ob.JG(), oa.ob.JH())) { }

                if (AlterarTabela(oa.ob.Jh(), oa.ob.JI())) { }
                if (AlterarTabela(oa.ob.Bw(), oa.ob.Ji())) { }
                if (AlterarTabela(oa.ob.iO(), oa.ob.JJ())) { }
                if (AlterarTabela(oa.ob.Jj(), oa.ob.JK())) { }
                if (AlterarTabela(oa.ob.Jk(), oa.ob.JK())) { }
                if (AlterarTabela(oa.ob.JL(), oa.ob.Jl())) { }

                if (AlterarCampoTabela(oa.ob.JM(), oa.ob.En(), oa.ob.Jm())) { }
                if (AlterarCampoTabela(oa.ob.JN(), oa.ob.Jn(), oa.ob.JO())) { }

                if (versao >= 63)
                {
                    if (AlterarCampoTabela(oa.ob.Bw(), oa.ob.Ke(), oa.ob.KF())) { }
                }

                if (AlterarCampoTabela(oa.ob.JG(), oa.ob.Jo(), oa.ob.JP())) { }

                // Covers 62 and above: 62, 63, 68, 69, 70 and 74.
                if (versao >= 62)
                {
                    if (AlterarCampoTabela(oa.ob.Kb(), oa.ob.KC(), oa.ob.Kc())) { }
                }

                if (AlterarColuna(oa.ob.Jp(), oa.ob.JQ(), oa.ob.Jq())) { }

                // Several of the fields in this group take the same third argument, JS.
                if (AlterarCampoTabela(oa.ob.JR(), oa.ob.Jr(), oa.ob.JS())) { }
                if (AlterarCampoTabela(oa.ob.Js(), oa.ob.JT(), oa.ob.JS())) { }
                if (AlterarCampoTabela(oa.ob.Js(), oa.ob.Jt(), oa.ob.JS())) { }
                if (AlterarCampoTabela(oa.ob.JR(), oa.ob.JU(), oa.ob.Ju())) { }
                if (AlterarCampoTabela(oa.ob.JR(), oa.ob.iy(), oa.ob.JV())) { }
                if (AlterarCampoTabela(oa.ob.Jv(), oa.ob.iy(), oa.ob.JW())) { }
                if (AlterarCampoTabela(oa.ob.Jw(), oa.ob.JX(), oa.ob.JS())) { }
                if (AlterarCampoTabela(oa.ob.iz(), oa.ob.Jx(), oa.ob.JY())) { }

                executarComando(oa.ob.Jy());

                if (AlterarCampoTabela(oa.ob.JZ(), oa.ob.Jz(), oa.ob.jA())) { }
                if (AlterarCampoTabela(oa.ob.JN(), oa.ob.iT(), oa.ob.jA())) { }
                if (AlterarCampoTabela(oa.ob.ja(), oa.ob.jB(), oa.ob.JS())) { }
                if (AlterarCampoTabela(oa.ob.ja(), oa.ob.jb(), oa.ob.JS())) { }
                if (AlterarCampoTabela(oa.ob.jC(), oa.ob.En(), oa.ob.JS())) { }
                if (AlterarCampoTabela(oa.ob.jc(), oa.ob.jD(), oa.ob.JS())) { }
                if (AlterarCampoTabela(oa.ob.Jb(), oa.ob.jd(), oa.ob.JS())) { }
                // Eight calls on the BI table follow; seven pass je as the third argument and only
                // jh passes jI.
                if (AlterarCampoTabela(oa.ob.BI(), oa.ob.jE(), oa.ob.je())) { }
                if (AlterarCampoTabela(oa.ob.BI(), oa.ob.jF(), oa.ob.je())) { }
                if (AlterarCampoTabela(oa.ob.BI(), oa.ob.jf(), oa.ob.je())) { }
                if (AlterarCampoTabela(oa.ob.BI(), oa.ob.jG(), oa.ob.je())) { }
                if (AlterarCampoTabela(oa.ob.BI(), oa.ob.jg(), oa.ob.je())) { }
                if (AlterarCampoTabela(oa.ob.BI(), oa.ob.jH(), oa.ob.je())) { }
                if (AlterarCampoTabela(oa.ob.BI(), oa.ob.jh(), oa.ob.jI())) { }
                if (AlterarCampoTabela(oa.ob.BI(), oa.ob.ji(), oa.ob.je())) { }
                if (AlterarCampoTabela(oa.ob.jJ(), oa.ob.jj(), oa.ob.jK())) { }
                if (AlterarCampoTabela(oa.ob.jk(), oa.ob.jL(), oa.ob.je())) { }
                if (AlterarCampoTabela(oa.ob.jl(), oa.ob.jL(), oa.ob.je())) { }

                if (IncluirCampo(oa.ob.jM(), oa.ob.jm())) { }
                if (IncluirCampo(oa.ob.jN(), oa.ob.jm())) { }

                if (AlterarTabela(oa.ob.jn(), oa.ob.jO())) { }
                if (AlterarTabela(oa.ob.Jk(), oa.ob.jo())) { }
                if (AlterarTabela(oa.ob.BI(), oa.ob.jP())) { }
                if (AlterarTabela(oa.ob.BI(), oa.ob.jp())) { }
                if (AlterarTabela(oa.ob.jQ(), oa.ob.jq())) { }

                if (IncluirCampo(oa.ob.Bw(), oa.ob.jR(), oa.ob.jr())) { }
                if (IncluirCampo(oa.ob.Bw(), oa.ob.jS(), oa.ob.jr())) { }
                if (IncluirCampo(oa.ob.BI(), oa.ob.js(), oa.ob.jT())) { }
                if (IncluirCampo(oa.ob.BI(), oa.ob.jt(), oa.ob.jT())) { }
                if (IncluirCampo(oa.ob.Jb(), oa.ob.js(), oa.ob.jT())) { }
                if (IncluirCampo(oa.ob.Jk(), oa.ob.js(), oa.ob.jT())) { }
                if (IncluirCampo(oa.ob.Jb(), oa.ob.jU(), oa.ob.jr())) { }
                if (IncluirCampo(oa.ob.ju(), oa.ob.jV(), oa.ob.jr())) { }
                if (IncluirCampo(oa.ob.jv(), oa.ob.jW(), oa.ob.jw())) { }
                if (IncluirCampo(oa.ob.jX(), oa.ob.jx(), oa.ob.jr())) { }

                executarComando(oa.ob.jY());

                // Version 59 runs these four commands and never reaches KB. Every other accepted
                // version runs KB, preceded by the >=68 group when it applies.
                if (versao == 59)
                {
                    executarComando(oa.ob.jy());
                    executarComando(oa.ob.jZ());
                    executarComando(oa.ob.jz());
                    executarComando(oa.ob.KA());
                }
                else
                {
                    // Reachable for 68, 69, 70 and 74; versions 60 to 63 fall through to KB alone.
                    if (versao >= 68)
                    {
                        string sql = oa.ob.Kf();
                        executarComando(sql);

                        if (AlterarTabela(oa.ob.KG(), oa.ob.EP())) { }
                        if (AlterarCampoTabela(oa.ob.Kg(), oa.ob.KH(), oa.ob.Kh())) { }
                        if (AlterarTabela(oa.ob.KI(), oa.ob.EP())) { }
                        if (AlterarTabela(oa.ob.KI(), oa.ob.Ki())) { }
                        if (IncluirCampo(oa.ob.KJ(), oa.ob.Kj())) { }
                        if (AlterarCampoTabela(oa.ob.KK(), oa.ob.Kk(), oa.ob.Kh())) { }
                    }

                    executarComando(oa.ob.KB());
                }

                // This command runs for every listed version, after the branch above and before
                // atualizarVersaoSistemaBD.
                executarComando(oa.ob.Ka());

                // Steps after this point run after the finalizing call, so they apply on top of
                // whatever atualizarVersaoSistemaBD leaves in place.
                atualizarVersaoSistemaBD();

                // For 69, 70 and 74: Kl runs only when the iL command returns true and the KL
                // query comes back with zero rows. If KL already returns at least one row, Kl is
                // skipped.
                if (versao >= 69)
                {
                    string sqlVerificacao = oa.ob.iL();
                    if (executarComando(sqlVerificacao))
                    {
                        if (retDadosTabela(oa.ob.KL()).Rows.Count == 0)
                        {
                            executarComando(oa.ob.Kl());
                        }
                    }
                }

                // These are the same three steps as the final block. For a 74 database they run
                // here, after atualizarVersaoSistemaBD, and run again below only if
                // ObterVersaoAtualDoBanco then reports less than 74.
                if (versao == 74)
                {
                    if (AlterarTabela(oa.ob.KM(), oa.ob.Km())) { }
                    if (AlterarTabela(oa.ob.KN(), oa.ob.iq())) { }
                    executarComando(oa.ob.Kn());
                }
            }

            // This value comes from ObterVersaoAtualDoBanco rather than from versao, so the check
            // can see a different value from the one that chose the branches above.
            versaoAtual = ObterVersaoAtualDoBanco();

            // Runs for any reported value below 74, including versions outside the list that
            // skipped the main block. For example, a reported 64 gets only these three steps.
            if (versaoAtual < 74)
            {
                if (AlterarTabela(oa.ob.KM(), oa.ob.Km())) { }
                if (AlterarTabela(oa.ob.KN(), oa.ob.iq())) { }
                executarComando(oa.ob.Kn());
            }

            return true;
        }
        #endregion

    }
}
