/*
 * Runs a fixed sequence of database setup steps against the connection held in cx. Each step first
 * runs a check query through retDadosTabela. Only when that query returns no rows does it execute
 * its commands through executarComando, so running the sequence again leaves existing rows alone.
 * Within a step the commands run in order, and the step stops at the first one that reports
 * failure. All SQL text comes from bra.bru methods.
 */
using DAL.Configuracao;

namespace BLL.Contabilidade
{
    public class BLL_scriptContabilidade
    {
        /// <summary>
        /// Single data access object shared by every step; all check queries and commands in this
        /// class go through it.
        /// </summary>
        DAL_create_BD_Paralelo cx = new DAL_create_BD_Paralelo();

        /// <summary>
        /// Calls the steps in a fixed order and discards their boolean results. A failed step
        /// therefore does not stop the later ones, and the caller gets no sign that anything
        /// failed.
        /// </summary>
        public void ScriptContabilidade()
        {
           
            SCRIGTO();
            SCRIGTBALANCO();
            SCRIGTBALANCOTOTALIZADA();
            SCRIGTDO();
            Balancete();
            Imobilizado();
            FormulasAtualizar();
        }

        /// <summary>
        /// Uses the same check query as SCRIGTBALANCO, bra.bru.Bek(). When that query returns no
        /// rows it runs the command from bra.bru.R() instead of bra.bru.Beq().
        /// </summary>
        private bool VerificarBalanco()
        {
            var tabela = cx.retDadosTabela(bra.bru.Bek());
            if (tabela.Rows.Count == 0)
            {
                string comando = bra.bru.R();
                if (!cx.executarComando(comando)) return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true without running anything when the check query already has rows. Otherwise
        /// it runs two commands in sequence, and the result depends only on the second one.
        /// </summary>
        public bool Imobilizado()
        {
            var tabela = cx.retDadosTabela(bra.bru.BeL());
            if (tabela.Rows.Count == 0)
            {
                string comando = bra.bru.Bel();
                cx.executarComando(comando);

                comando = bra.bru.BeM();
                if (!cx.executarComando(comando)) return false;
            }
            return true;
        }

        /// <summary>
        /// Unlike the other steps, this one runs the bra.bru.Bem() command on every call, before
        /// any check, so that command must be safe to repeat. If it fails, the method returns false
        /// before the check query runs.
        /// </summary>
        public bool FormulasAtualizar()
        {
            var comando = bra.bru.R();
            comando = bra.bru.Bem();
            if (!cx.executarComando(comando)) return false;
            var tabela = cx.retDadosTabela(bra.bru.BeN());
            if (tabela.Rows.Count == 0)
            {
                cx.executarComando(bra.bru.Ben());
                comando = bra.bru.BeO();
                if (!cx.executarComando(comando)) return false;

            }
            return true;
        }


        /// <summary>
        /// Runs the bra.bru.Beo() query twice. The first run decides whether the creation commands
        /// execute. The second runs after them, so if the table still has no rows, the bra.bru.R()
        /// command runs as a final step.
        /// </summary>
        private bool Balancete()
        {
            var comando = bra.bru.R();
            var tabela = cx.retDadosTabela(bra.bru.Beo());
            if (tabela.Rows.Count == 0)
            {
                comando = bra.bru.BeP();
                if (!cx.executarComando(comando)) return false;
                comando = bra.bru.Bep();
                comando = bra.bru.BeQ();
                if (!cx.executarComando(comando)) return false;
            }
            tabela = cx.retDadosTabela(bra.bru.Beo());
            if (tabela.Rows.Count == 0)
            {
                comando = bra.bru.R();
                if (!cx.executarComando(comando)) return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true unchanged when the bra.bru.Bek() query already has rows; otherwise the
        /// single bra.bru.Beq() command decides the result.
        /// </summary>
        private bool SCRIGTBALANCO()
        {
            var tabela = cx.retDadosTabela(bra.bru.Bek());
            if (tabela.Rows.Count == 0)
            {
                string comando = bra.bru.Beq();
                if (!cx.executarComando(comando)) return false;

            }
            return true;
        }
        private bool SCRIGTBALANCOTOTALIZADA()
        {
            var tabela = cx.retDadosTabela(bra.bru.BeR());
            if (tabela.Rows.Count == 0)
            {
                string comando = bra.bru.Ber();
                if (!cx.executarComando(comando)) return false;

            }
            return true;
        }
        private bool SCRIGTDO()
        {
            var tabela = cx.retDadosTabela(bra.bru.BeS());
            if (tabela.Rows.Count == 0)
            {
                string comando = bra.bru.Bes();
                if (!cx.executarComando(comando)) return false;


            }
            return true;
        }
        /// <summary>
        /// Holds three independent check-then-create blocks, and each block re-runs its own check
        /// on every call. A later block still runs when an earlier one was skipped because its rows
        /// already existed. Any failing command returns false at once, and the remaining commands
        /// and blocks do not run.
        /// </summary>
        private bool SCRIGTO()
        {
            var tabela = cx.retDadosTabela(bra.bru.BeT());
            if (tabela.Rows.Count == 0)
            {
                string comando = bra.bru.Bet();


                if (!cx.executarComando(comando)) return false;
                if (!cx.executarComando(bra.bru.BeU())) return false;
                if (!cx.executarComando(bra.bru.Beu())) return false;
                if (!cx.executarComando(bra.bru.BeV())) return false;
                if (!cx.executarComando(bra.bru.Bev())) return false;
                if (!cx.executarComando(bra.bru.BeW())) return false;
                if (!cx.executarComando(bra.bru.Bew())) return false;
                if (!cx.executarComando(bra.bru.BeX())) return false;
                if (!cx.executarComando(bra.bru.Bex())) return false;
                if (!cx.executarComando(bra.bru.BeY())) return false;
                if (!cx.executarComando(bra.bru.Bey())) return false;
                if (!cx.executarComando(bra.bru.BeZ())) return false;
                if (!cx.executarComando(bra.bru.Bez())) return false;
                if (!cx.executarComando(bra.bru.BFA())) return false;
                if (!cx.executarComando(bra.bru.BFa())) return false;
                if (!cx.executarComando(bra.bru.BFB())) return false;
                if (!cx.executarComando(bra.bru.BFb())) return false;
                if (!cx.executarComando(bra.bru.BFC())) return false;
                if (!cx.executarComando(bra.bru.BFc())) return false;
                if (!cx.executarComando(bra.bru.BFD())) return false;
                if (!cx.executarComando(bra.bru.BFd())) return false;
                if (!cx.executarComando(bra.bru.BFE())) return false;
                if (!cx.executarComando(bra.bru.BFe())) return false;
                if (!cx.executarComando(bra.bru.BFF())) return false;
                if (!cx.executarComando(bra.bru.BFf())) return false;
                if (!cx.executarComando(bra.bru.BFG())) return false;
                if (!cx.executarComando(bra.bru.BFg())) return false;
                if (!cx.executarComando(bra.bru.BFH())) return false;
                if (!cx.executarComando(bra.bru.BFh())) return false;
                if (!cx.executarComando(bra.bru.BFI())) return false;
            }

            // The second block is checked with its own query, so it runs even when the long
            // command chain above was skipped.
            if (cx.retDadosTabela(bra.bru.BFi()).Rows.Count == 0)
            {
                if (!cx.executarComando(bra.bru.BFJ())) return false;
                if (!cx.executarComando(bra.bru.BFj())) return false;
                if (!cx.executarComando(bra.bru.BFK())) return false;
                if (!cx.executarComando(bra.bru.BFk())) return false;
                if (!cx.executarComando(bra.bru.BFL())) return false;
                if (!cx.executarComando(bra.bru.BFl())) return false;
                if (!cx.executarComando(bra.bru.BFM())) return false;
                if (!cx.executarComando(bra.bru.BFm())) return false;
            }
            // The third block runs one command when its own check query returns no rows.
            if (cx.retDadosTabela(bra.bru.BFN()).Rows.Count == 0)
            {
                string comando = bra.bru.BFn();
                if (!cx.executarComando(comando)) return false;


            }
            return true;
        }


    }
}
