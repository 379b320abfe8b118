/*
 * Runs the year-end results close as a chain of posting steps driven by the account rows in
 * dgv_dados. btnSalva_ItemClick resets the run counters and calls enter(), which picks a path from
 * the selected period. apuramento() handles one pass of one step: it fills the shared contas,
 * transferencias, transferenciasoperacoes and operacoes lists through the add* loaders, hands them
 * to BLL_apuramento, posts with Cadapurar and then calls enter() again. contpasso (step 1 to 8)
 * and cont (pass 1 or 2) move the chain forward, while confirma and falhou decide whether a
 * tb_apuraberto record closes the period. mes15() takes over for periods 14 and 15 once period 13
 * is closed or the seven steps are done.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BLL.Configuracoes;
using BLL.Contabilidade;
using DevExpress.XtraEditors;
using MODEL.Contabilidade;

namespace Brariro.Contabilidade
{
    public partial class frmApuramentoResultado : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to 25 in the Load handler; it is the last argument of every Balacete.Mes14_15 call.
        /// </summary>
        decimal IVAEmpresa = 0;
        /// <summary>
        /// Once a successful second pass sets it, no later step clears it, so one good step out of
        /// seven is enough for final() as long as falhou stays false.
        /// </summary>
        Boolean confirma = false;
        /// <summary>
        /// Set when a posting returns false while ReadListaTransaccaoApuramento still has rows. One
        /// such step is enough to stop final() and the contpasso 8 branch of mes15 from closing the
        /// period.
        /// </summary>
        Boolean falhou = false;

        /// <summary>
        /// Shared scratch object: ReadCodigoTransacao refills its Lista with docto values, and
        /// VALOR carries the amount that every Cadapurar call posts.
        /// </summary>
        MODEL.Contabilidade.DTO_Transaccoes EntDocumento = new MODEL.Contabilidade.DTO_Transaccoes();


        BLL.Configuracoes.BLL_Suporte Suport = new BLL.Configuracoes.BLL_Suporte();
        /// <summary>
        /// Used for the tax lines (adicionarapuramento), the pending-line check after a failed
        /// posting and the DeleteUtlizador call made after every pass.
        /// </summary>
        BLL.Contabilidade.documentoBLL CRUD = new BLL.Contabilidade.documentoBLL();
        /// <summary>
        /// Only Cadapurar is called on it; its bool result decides between setting confirma and
        /// checking for falhou.
        /// </summary>
        BLL.Contabilidade.BLL_lancamentoManual CRUDT = new BLL.Contabilidade.BLL_lancamentoManual();

        List<string> ListaDocumento = new List<string>();

        /// <summary>
        /// These four lists are shared by every add* loader and read by inicioApuramento and
        /// fimApuramento. Each loader clears all four and leaves exactly two entries in each, an
        /// account code followed by a D or C marker. A loader must therefore run right before the
        /// Apurar call that uses it, because calling a second loader discards the first one's data.
        /// </summary>
        List<string> contas = new List<string>();
        List<string> transferencias = new List<string>();
        List<string> transferenciasoperacoes = new List<string>();
        List<string> operacoes = new List<string>();
        /// <summary>
        /// Apurar does the reads (Leitura, LeituraBool, LeituraListaSimple), the plain SQL writes
        /// through executarComando and the per-row inicioApuramento and fimApuramento calls.
        /// </summary>
        BLL.Contabilidade.BLL_apuramento Apurar = new BLL.Contabilidade.BLL_apuramento();
        /// <summary>
        /// Pass number within the current step, 1 or 2. Every step runs twice; after the second
        /// pass it drops to 0, and the increment that follows makes it 1 for the next step.
        /// </summary>
        int cont = 1;
        /// <summary>
        /// Current step, 1 to 7 inside apuramento; 8 means the steps are done and sends the run to
        /// final() for period 13 or to the closing branch of mes15 for periods 14 and 15.
        /// </summary>
        int contpasso = 1;
        /// <summary>
        /// Flat token list built by add_conta and passed unchanged to every Balacete.Mes14_15 call.
        /// </summary>
        List<string> lista_ContaN_A = new List<string>();
        BLL.Contabilidade.BLL_balancete Balacete = new BLL.Contabilidade.BLL_balancete();
        public frmApuramentoResultado()
        {
            // RenameComponents runs after InitializeComponent because it can only act on controls
            // that already exist.
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }
        /// <summary>
        /// Rebuilds the token list from scratch, so calling it again does not duplicate entries.
        /// Tokens follow a fixed shape: a group label ending in an underscore, one or more account
        /// codes, then "outro"; sections end with "Fim", and every "Fim" except the first is
        /// followed by "-" or "+" and a subtotal label. The first section, for example, is Vendas_
        /// 61 outro, Prestações de serviços_ 62 outro, Outros proveitos operacionais_ 63 outro,
        /// Fim. Mes14_15 receives the list as it is, so new entries should keep this shape.
        /// </summary>
        private void add_conta()
        {
            lista_ContaN_A.Clear();
            lista_ContaN_A.Add("Vendas_"); lista_ContaN_A.Add("61"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Prestações de serviços_"); lista_ContaN_A.Add("62"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Outros proveitos operacionais_"); lista_ContaN_A.Add("63"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Fim");
            lista_ContaN_A.Add("Variação nos produtos acabados e produtos em vias de fabrico_"); lista_ContaN_A.Add("64"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Trabalhos para a própria empresa_"); lista_ContaN_A.Add("65"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Custos das mercadorias vendidas e das matérias-primas e subsidiárias consumidas_"); lista_ContaN_A.Add("71"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Custos com o pessoal_"); lista_ContaN_A.Add("72"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Amortizações_"); lista_ContaN_A.Add("73"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Outros custos e perdas operacionais_"); lista_ContaN_A.Add("75"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Fim");
            lista_ContaN_A.Add("-"); lista_ContaN_A.Add("Resultados operacionais");
            // This group and the ones on the next lines list two codes before "outro", unlike the
            // single-code groups above, for example 66 and 76.
            lista_ContaN_A.Add("Resultados financeiros_");
            lista_ContaN_A.Add("66"); lista_ContaN_A.Add("76"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Resultados de filiais e associadas_"); lista_ContaN_A.Add("67"); lista_ContaN_A.Add("77"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Resultados não operacionais_"); lista_ContaN_A.Add("68"); lista_ContaN_A.Add("78"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Fim");
            lista_ContaN_A.Add("+"); lista_ContaN_A.Add("Resultados antes de impostos");
            lista_ContaN_A.Add("Imposto sobre os rendimentos_"); lista_ContaN_A.Add("871"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Fim");
            lista_ContaN_A.Add("-"); lista_ContaN_A.Add("Resultados líquidos das actividades correntes");
            lista_ContaN_A.Add("Resultados extraordinários_"); lista_ContaN_A.Add("69"); lista_ContaN_A.Add("79"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Imposto sobre o rendimento_"); lista_ContaN_A.Add("872"); lista_ContaN_A.Add("outro");
            lista_ContaN_A.Add("Fim");
            lista_ContaN_A.Add("+"); lista_ContaN_A.Add("Resultado líquido do exercício");
        }
        /// <summary>
        /// First-level loader: contas gets 71 (D), transferencias and transferenciasoperacoes both
        /// get 719 (C), and operacoes gets 8206 (D). In every loader of this kind
        /// transferenciasoperacoes repeats transferencias, and the operacoes code is the grid
        /// account that selects it, so step 1 loads add71 for row 8206.
        /// </summary>
        private void add71()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("71"); contas.Add("D"); transferencias.Add("719"); transferencias.Add("C"); transferenciasoperacoes.Add("719"); transferenciasoperacoes.Add("C"); operacoes.Add("8206"); operacoes.Add("D");
        }
        /// <summary>
        /// Second-level loader used at step 7 for row 881: 8206 (D) in contas, 8219 (C) in
        /// transferencias, 8206 again in transferenciasoperacoes and 881 (D) in operacoes. In
        /// loaders of this kind transferenciasoperacoes repeats contas instead of transferencias.
        /// </summary>
        private void add8206()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("8206"); contas.Add("D"); transferencias.Add("8219"); transferencias.Add("C"); transferenciasoperacoes.Add("8206"); transferenciasoperacoes.Add("D"); operacoes.Add("881"); operacoes.Add("D");
        }
        /// <summary>
        /// Chosen at step 1 for row 8207, its operacoes code: contas 72 (D), transferencias 729
        /// (C), operacoes 8207 (D).
        /// </summary>
        private void add72()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("72"); contas.Add("D"); transferencias.Add("729"); transferencias.Add("C"); transferenciasoperacoes.Add("729"); transferenciasoperacoes.Add("C"); operacoes.Add("8207"); operacoes.Add("D");
        }
        /// <summary>
        /// Seventh of the nine 820x loaders that step 7 runs in order for row 881.
        /// </summary>
        private void add8207()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("8207"); contas.Add("D"); transferencias.Add("8219"); transferencias.Add("C"); transferenciasoperacoes.Add("8207"); transferenciasoperacoes.Add("D"); operacoes.Add("881"); operacoes.Add("D");
        }
        /// <summary>
        /// Step 1 loader for row 8208, built as 73 (D), 739 (C) and 8208 (D).
        /// </summary>
        private void add73()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("73"); contas.Add("D"); transferencias.Add("739"); transferencias.Add("C"); transferenciasoperacoes.Add("739"); transferenciasoperacoes.Add("C"); operacoes.Add("8208"); operacoes.Add("D");
        }
        /// <summary>
        /// Eighth loader in the step 7 sequence for row 881; it shares the 8219 and 881 codes with
        /// the other 820x loaders.
        /// </summary>
        private void add8208()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("8208"); contas.Add("D"); transferencias.Add("8219"); transferencias.Add("C"); transferenciasoperacoes.Add("8208"); transferenciasoperacoes.Add("D"); operacoes.Add("881"); operacoes.Add("D");
        }
        /// <summary>
        /// Step 1 loader for row 8209. The codes go from 73 to 75, matching add_conta, which has no
        /// 74 either.
        /// </summary>
        private void add75()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("75"); contas.Add("D"); transferencias.Add("759"); transferencias.Add("C"); transferenciasoperacoes.Add("759"); transferenciasoperacoes.Add("C"); operacoes.Add("8209"); operacoes.Add("D");
        }
        /// <summary>
        /// Last of the step 7 loaders for row 881, so after that row the lists hold 8209 data until
        /// the next loader or listaClear empties them.
        /// </summary>
        private void add8209()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("8209"); contas.Add("D"); transferencias.Add("8219"); transferencias.Add("C"); transferenciasoperacoes.Add("8209"); transferenciasoperacoes.Add("D"); operacoes.Add("881"); operacoes.Add("D");
        }
        /// <summary>
        /// Step 2 loader for row 832, built as 76 (D), 769 (C) and 832 (D).
        /// </summary>
        private void add76()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("76"); contas.Add("D"); transferencias.Add("769"); transferencias.Add("C"); transferenciasoperacoes.Add("769"); transferenciasoperacoes.Add("C"); operacoes.Add("832"); operacoes.Add("D");
        }
        /// <summary>
        /// Used at step 7 for row 882. Unlike the other step 7 loaders, its lists go to
        /// inicioApuramento rather than fimApuramento.
        /// </summary>
        private void add832()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("832"); contas.Add("D"); transferencias.Add("839"); transferencias.Add("C"); transferenciasoperacoes.Add("832"); transferenciasoperacoes.Add("D"); operacoes.Add("882"); operacoes.Add("D");
        }
        /// <summary>
        /// apuramento calls this for every checked row, so a row whose code matches no loader
        /// reaches the Apurar call with empty lists, not with the previous row's data.
        /// </summary>
        private void listaClear()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
        }
        /// <summary>
        /// Step 3 loader for row 842, built as 77 (D), 779 (C) and 842 (D).
        /// </summary>
        private void add77()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("77"); contas.Add("D"); transferencias.Add("779"); transferencias.Add("C"); transferenciasoperacoes.Add("779"); transferenciasoperacoes.Add("C"); operacoes.Add("842"); operacoes.Add("D");
        }
        /// <summary>
        /// First of the two step 7 loaders for row 883; add841 follows it.
        /// </summary>
        private void add842()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("842"); contas.Add("D"); transferencias.Add("849"); transferencias.Add("C"); transferenciasoperacoes.Add("842"); transferenciasoperacoes.Add("D"); operacoes.Add("883"); operacoes.Add("D");
        }
        /// <summary>
        /// Step 4 loader for row 852, built as 78 (D), 789 (C) and 852 (D).
        /// </summary>
        private void add78()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("78"); contas.Add("D"); transferencias.Add("789"); transferencias.Add("C"); transferenciasoperacoes.Add("789"); transferenciasoperacoes.Add("C"); operacoes.Add("852"); operacoes.Add("D");
        }
        /// <summary>
        /// First of the two step 7 loaders for row 884; add851 follows it.
        /// </summary>
        private void add852()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("852"); contas.Add("D"); transferencias.Add("859"); transferencias.Add("C"); transferenciasoperacoes.Add("852"); transferenciasoperacoes.Add("D"); operacoes.Add("884"); operacoes.Add("D");
        }
        /// <summary>
        /// Step 5 loader for row 862, built as 79 (D), 799 (C) and 862 (D).
        /// </summary>
        private void add79()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("79"); contas.Add("D"); transferencias.Add("799"); transferencias.Add("C"); transferenciasoperacoes.Add("799"); transferenciasoperacoes.Add("C"); operacoes.Add("862"); operacoes.Add("D");
        }
        /// <summary>
        /// First of the two step 7 loaders for row 886; add861 follows it.
        /// </summary>
        private void add862()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("862"); contas.Add("D"); transferencias.Add("869"); transferencias.Add("C"); transferenciasoperacoes.Add("862"); transferenciasoperacoes.Add("D"); operacoes.Add("886"); operacoes.Add("D");
        }
        private void add871()
        {
        }
        /// <summary>
        /// Step 7 loader for row 885. The row's code sits in transferencias (885, D) instead of
        /// operacoes, and transferenciasoperacoes and operacoes hold "0" as their account code.
        /// </summary>
        private void add87_1()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("871"); contas.Add("D"); transferencias.Add("885"); transferencias.Add("D"); transferenciasoperacoes.Add("0"); transferenciasoperacoes.Add("C"); operacoes.Add("0"); operacoes.Add("D");
        }
        /// <summary>
        /// Pairs 88 with 813, both marked D; the other two lists hold "0".
        /// </summary>
        private void add81D()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("88"); contas.Add("D"); transferencias.Add("813"); transferencias.Add("D"); transferenciasoperacoes.Add("0"); transferenciasoperacoes.Add("C"); operacoes.Add("0"); operacoes.Add("D");
        }
        /// <summary>
        /// Same layout as add81D, with 88 and 813 both marked C.
        /// </summary>
        private void add81C()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("88"); contas.Add("C"); transferencias.Add("813"); transferencias.Add("C"); transferenciasoperacoes.Add("0"); transferenciasoperacoes.Add("C"); operacoes.Add("0"); operacoes.Add("D");
        }
        /// <summary>
        /// The only loader with 341 in contas; every entry here is marked C: 341, 879, 879 and 872.
        /// </summary>
        private void add872()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("341"); contas.Add("C"); transferencias.Add("879"); transferencias.Add("C"); transferenciasoperacoes.Add("879"); transferenciasoperacoes.Add("C"); operacoes.Add("872"); operacoes.Add("C");
        }
        /// <summary>
        /// Step 7 loader for row 887, built like add87_1 with 872 (D) in contas and 887 (D) in
        /// transferencias.
        /// </summary>
        private void add87_2()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("872"); contas.Add("D"); transferencias.Add("887"); transferencias.Add("D"); transferenciasoperacoes.Add("0"); transferenciasoperacoes.Add("C"); operacoes.Add("0"); operacoes.Add("D");
        }
        /// <summary>
        /// Step 1 loader for row 8201. The 6x loaders mark contas C and transferencias D, the
        /// reverse of the 7x loaders, and their 820x code carries C.
        /// </summary>
        private void add61()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("61"); contas.Add("C"); transferencias.Add("619"); transferencias.Add("D"); transferenciasoperacoes.Add("619"); transferenciasoperacoes.Add("D"); operacoes.Add("8201"); operacoes.Add("C");
        }
        /// <summary>
        /// First of the nine step 7 loaders for row 881. The 8201 to 8205 loaders mark contas and
        /// operacoes C with 8219 D, while 8206 to 8209 use the opposite markers.
        /// </summary>
        private void add8201()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("8201"); contas.Add("C"); transferencias.Add("8219"); transferencias.Add("D"); transferenciasoperacoes.Add("8201"); transferenciasoperacoes.Add("C"); operacoes.Add("881"); operacoes.Add("C");
        }
        /// <summary>
        /// Step 1 loader for row 8202, built as 62 (C), 629 (D) and 8202 (C).
        /// </summary>
        private void add62()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("62"); contas.Add("C"); transferencias.Add("629"); transferencias.Add("D"); transferenciasoperacoes.Add("629"); transferenciasoperacoes.Add("D"); operacoes.Add("8202"); operacoes.Add("C");
        }
        /// <summary>
        /// Second loader in the step 7 sequence for row 881.
        /// </summary>
        private void add8202()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("8202"); contas.Add("C"); transferencias.Add("8219"); transferencias.Add("D"); transferenciasoperacoes.Add("8202"); transferenciasoperacoes.Add("C"); operacoes.Add("881"); operacoes.Add("C");
        }
        /// <summary>
        /// Step 1 loader for row 8203, built as 63 (C), 639 (D) and 8203 (C).
        /// </summary>
        private void add63()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("63"); contas.Add("C"); transferencias.Add("639"); transferencias.Add("D"); transferenciasoperacoes.Add("639"); transferenciasoperacoes.Add("D"); operacoes.Add("8203"); operacoes.Add("C");
        }
        /// <summary>
        /// Third loader in the step 7 sequence for row 881.
        /// </summary>
        private void add8203()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("8203"); contas.Add("C"); transferencias.Add("8219"); transferencias.Add("D"); transferenciasoperacoes.Add("8203"); transferenciasoperacoes.Add("C"); operacoes.Add("881"); operacoes.Add("C");
        }
        /// <summary>
        /// Step 1 loader for row 8204, built as 64 (C), 649 (D) and 8204 (C).
        /// </summary>
        private void add64()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("64"); contas.Add("C"); transferencias.Add("649"); transferencias.Add("D"); transferenciasoperacoes.Add("649"); transferenciasoperacoes.Add("D"); operacoes.Add("8204"); operacoes.Add("C");
        }
        /// <summary>
        /// Fourth loader in the step 7 sequence for row 881.
        /// </summary>
        private void add8204()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("8204"); contas.Add("C"); transferencias.Add("8219"); transferencias.Add("D"); transferenciasoperacoes.Add("8204"); transferenciasoperacoes.Add("C"); operacoes.Add("881"); operacoes.Add("C");
        }
        /// <summary>
        /// Step 1 loader for row 8205, built as 65 (C), 659 (D) and 8205 (C).
        /// </summary>
        private void add65()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("65"); contas.Add("C"); transferencias.Add("659"); transferencias.Add("D"); transferenciasoperacoes.Add("659"); transferenciasoperacoes.Add("D"); operacoes.Add("8205"); operacoes.Add("C");
        }
        /// <summary>
        /// Fifth loader in the step 7 sequence for row 881, the last one marked C.
        /// </summary>
        private void add8205()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("8205"); contas.Add("C"); transferencias.Add("8219"); transferencias.Add("D"); transferenciasoperacoes.Add("8205"); transferenciasoperacoes.Add("C"); operacoes.Add("881"); operacoes.Add("C");
        }
        /// <summary>
        /// Step 2 loader for row 831, built as 66 (C), 669 (D) and 831 (C).
        /// </summary>
        private void add66()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("66"); contas.Add("C"); transferencias.Add("669"); transferencias.Add("D"); transferenciasoperacoes.Add("669"); transferenciasoperacoes.Add("D"); operacoes.Add("831"); operacoes.Add("C");
        }
        /// <summary>
        /// Second loader for row 882 at step 7; its lists go to fimApuramento.
        /// </summary>
        private void add831()
        {

            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("831"); contas.Add("C"); transferencias.Add("839"); transferencias.Add("D"); transferenciasoperacoes.Add("831"); transferenciasoperacoes.Add("C"); operacoes.Add("882"); operacoes.Add("C");
        }
        /// <summary>
        /// Step 3 loader for row 841, built as 67 (C), 679 (D) and 841 (C).
        /// </summary>
        private void add67()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("67"); contas.Add("C"); transferencias.Add("679"); transferencias.Add("D"); transferenciasoperacoes.Add("679"); transferenciasoperacoes.Add("D"); operacoes.Add("841"); operacoes.Add("C");
        }
        /// <summary>
        /// Second loader for row 883 at step 7.
        /// </summary>
        private void add841()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("841"); contas.Add("C"); transferencias.Add("849"); transferencias.Add("D"); transferenciasoperacoes.Add("841"); transferenciasoperacoes.Add("C"); operacoes.Add("883"); operacoes.Add("C");
        }
        /// <summary>
        /// Step 4 loader for row 851, built as 68 (C), 689 (D) and 851 (C).
        /// </summary>
        private void add68()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("68"); contas.Add("C"); transferencias.Add("689"); transferencias.Add("D"); transferenciasoperacoes.Add("689"); transferenciasoperacoes.Add("D"); operacoes.Add("851"); operacoes.Add("C");
        }
        /// <summary>
        /// Second loader for row 884 at step 7.
        /// </summary>
        private void add851()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("851"); contas.Add("C"); transferencias.Add("859"); transferencias.Add("D"); transferenciasoperacoes.Add("851"); transferenciasoperacoes.Add("C"); operacoes.Add("884"); operacoes.Add("C");
        }
        /// <summary>
        /// Step 5 loader for row 861, built as 69 (C), 699 (D) and 861 (C).
        /// </summary>
        private void add69()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("69"); contas.Add("C"); transferencias.Add("699"); transferencias.Add("D"); transferenciasoperacoes.Add("699"); transferenciasoperacoes.Add("D"); operacoes.Add("861"); operacoes.Add("C");
        }
        /// <summary>
        /// Second loader for row 886 at step 7.
        /// </summary>
        private void add861()
        {
            contas.Clear();
            transferencias.Clear();
            transferenciasoperacoes.Clear();
            operacoes.Clear();
            contas.Add("861"); contas.Add("C"); transferencias.Add("869"); transferencias.Add("D"); transferenciasoperacoes.Add("861"); transferenciasoperacoes.Add("C"); operacoes.Add("886"); operacoes.Add("C");
        }
        private void frmMovimento_Load(object sender, EventArgs e)
        {
            // KeyPreview lets frmMovimento_KeyDown see Ctrl+S even while a grid cell or editor has
            // focus.
            KeyPreview = true;
            IVAEmpresa = 25;
            // The launch and diary text boxes are disabled in the designer, so these fixed codes
            // feed every posting made by this form.
            txtCodLancamento.Text = "0000";
            txtLancamento.Text = Apurar.Leitura("select *from tb_lancamento where CODIGO_LANCAMENTO = '" + txtCodLancamento.Text + "'", "DESCRICAO");

            // atualizar copies this diary code into each grid row, so it has to be set before
            // atualizar runs.
            txtCodDiario.Text = "72";
            txtNomeDiario.Text = Apurar.Leitura("select *from tb_diario where CODIGO_DIARIO = '" + txtCodDiario.Text + "'", "DESCRICAO");
            // Reads the first document number before anything is posted; each successful posting
            // reads it again.
            txtdoct.Text = ReadCodigoTransacao(txtCodDiario.Text);
            // The token list must exist before the first Mes14_15 call, which happens at step 6 or
            // in mes15.
            add_conta();

            atualizar();

            // Must follow atualizar because the CheckedChanged handler only marks rows that
            // already exist. It fires here because the box starts unchecked, so every row begins
            // selected.
            ckdtodos.Checked = true;
            // nrcAno is disabled, so the year loaded here is the one every query and posting in
            // the run uses.
            nrcAno.Text = CRUD.AnoExercicioPrincipal().ToString();
        }
        /// <summary>
        /// Builds the 26 result-account rows shown in dgv_dados: 8201 to 8209, 831 and 832, 841 and
        /// 842, 851 and 852, 861 and 862, 871 and 872, and 881 to 887 (9 + 5 × 2 + 7). It appends
        /// without clearing the grid, so a second call would add every row again.
        /// </summary>
        private void atualizar()
        {
            // The DataTable is filled first and copied to the grid only at the end. An exception
            // in any lookup therefore leaves the grid with no rows, and the empty catch swallows
            // it.
            DataTable myDataTable = new DataTable();
            try
            {

                myDataTable.Columns.Add("Apuramento", typeof(string));
                myDataTable.Columns.Add("Descrição", typeof(string));
                myDataTable.Columns.Add("conta", typeof(string));
                myDataTable.Columns.Add("Díario", typeof(string));

                for (int i = 1; i <= 9; i++)
                {
                    DataRow dr = myDataTable.NewRow();
                    // Codes come from string concatenation, so i = 3 gives '8203'. Nome_conta is
                    // read twice per row, once with a fixed text prefix for the Apuramento column
                    // and once bare for Descrição.
                    dr["Apuramento"] = "Brariro ." + Apurar.Leitura("SELECT *FROM tb_pgc_agap WHERE  Cod_conta = '820" + i.ToString() + "' ", "Nome_conta");
                    dr["Descrição"] = Apurar.Leitura("SELECT *FROM tb_pgc_agap WHERE  Cod_conta =  '820" + i.ToString() + "' ", "Nome_conta");
                    dr["conta"] = "820" + i.ToString();
                    dr["Díario"] = txtCodDiario.Text;
                    myDataTable.Rows.Add(dr);
                }
                //83
                for (int i = 1; i <= 2; i++)
                {
                    DataRow dr = myDataTable.NewRow();
                    dr["Apuramento"] = "Brariro ." + Apurar.Leitura("SELECT *FROM tb_pgc_agap WHERE  Cod_conta = '83" + i.ToString() + "' ", "Nome_conta");
                    dr["Descrição"] = Apurar.Leitura("SELECT *FROM tb_pgc_agap WHERE  Cod_conta =  '83" + i.ToString() + "' ", "Nome_conta");
                    dr["conta"] = "83" + i.ToString();
                    dr["Díario"] = txtCodDiario.Text;
                    myDataTable.Rows.Add(dr);
                }
                //84
                for (int i = 1; i <= 2; i++)
                {
                    DataRow dr = myDataTable.NewRow();
                    dr["Apuramento"] = "Brariro ." + Apurar.Leitura("SELECT *FROM tb_pgc_agap WHERE  Cod_conta = '84" + i.ToString() + "' ", "Nome_conta");
                    dr["Descrição"] = Apurar.Leitura("SELECT *FROM tb_pgc_agap WHERE  Cod_conta =  '84" + i.ToString() + "' ", "Nome_conta");
                    dr["conta"] = "84" + i.ToString();
                    dr["Díario"] = txtCodDiario.Text;
                    myDataTable.Rows.Add(dr);
                }
                //85
                for (int i = 1; i <= 2; i++)
                {
                    DataRow dr = myDataTable.NewRow();
                    dr["Apuramento"] = "Brariro ." + Apurar.Leitura("SELECT *FROM tb_pgc_agap WHERE  Cod_conta = '85" + i.ToString() + "' ", "Nome_conta");
                    dr["Descrição"] = Apurar.Leitura("SELECT *FROM tb_pgc_agap WHERE  Cod_conta =  '85" + i.ToString() + "' ", "Nome_conta");
                    dr["conta"] = "85" + i.ToString();
                    dr["Díario"] = txtCodDiario.Text;
                    myDataTable.Rows.Add(dr);
                }
                //86
                for (int i = 1; i <= 2; i++)
                {
                    DataRow dr = myDataTable.NewRow();
                    dr["Apuramento"] = "Brariro ." + Apurar.Leitura("SELECT *FROM tb_pgc_agap WHERE  Cod_conta = '86" + i.ToString() + "' ", "Nome_conta");
                    dr["Descrição"] = Apurar.Leitura("SELECT *FROM tb_pgc_agap WHERE  Cod_conta =  '86" + i.ToString() + "' ", "Nome_conta");
                    dr["conta"] = "86" + i.ToString();
                    dr["Díario"] = txtCodDiario.Text;
                    myDataTable.Rows.Add(dr);
                }
                //87
                for (int i = 1; i <= 2; i++)
                {
                    DataRow dr = myDataTable.NewRow();
                    dr["Apuramento"] = "Brariro ." + Apurar.Leitura("SELECT *FROM tb_pgc_agap WHERE  Cod_conta = '87" + i.ToString() + "' ", "Nome_conta");
                    dr["Descrição"] = Apurar.Leitura("SELECT *FROM tb_pgc_agap WHERE  Cod_conta =  '87" + i.ToString() + "' ", "Nome_conta");
                    dr["conta"] = "87" + i.ToString();
                    dr["Díario"] = txtCodDiario.Text;
                    myDataTable.Rows.Add(dr);
                }
                //88
                for (int i = 1; i <= 7; i++)
                {
                    // This loop runs to 7 and gives 881 to 887, the codes that step 7 of
                    // apuramento looks for.
                    DataRow dr = myDataTable.NewRow();
                    dr["Apuramento"] = "Brariro ." + Apurar.Leitura("SELECT *FROM tb_pgc_agap WHERE  Cod_conta = '88" + i.ToString() + "' ", "Nome_conta");
                    dr["Descrição"] = Apurar.Leitura("SELECT *FROM tb_pgc_agap WHERE  Cod_conta =  '88" + i.ToString() + "' ", "Nome_conta");
                    dr["conta"] = "88" + i.ToString();
                    dr["Díario"] = txtCodDiario.Text;
                    myDataTable.Rows.Add(dr);
                }

                // Cell 0 is the ckd checkbox column and is left unset; cells 1 to 4 take the four
                // values, and apuramento later reads the account code back from cell 3.
                foreach (DataRow items in myDataTable.Rows)
                {
                    int n = dgv_dados.Rows.Add();
                    dgv_dados.Rows[n].Cells[1].Value = items["Apuramento"].ToString();
                    dgv_dados.Rows[n].Cells[2].Value = items["Descrição"].ToString();
                    dgv_dados.Rows[n].Cells[3].Value = items["conta"].ToString();
                    dgv_dados.Rows[n].Cells[4].Value = items["Díario"].ToString();
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the next document number for a prefix. It loads every docto starting with the
        /// prefix, ordered by CODIGO, takes the last one, parses it as a double and adds 1: for
        /// prefix 72 with last docto 7200000005 it returns 7200000006. With no match it returns the
        /// prefix plus eight zeros, 7200000000. A last docto that is not numeric makes double.Parse
        /// throw.
        /// </summary>
        public string ReadCodigoTransacao(string Referencia)
        {
            // Clearing first keeps values from an earlier call out of the Count and out of the
            // last element.
            EntDocumento.Lista.Clear();
            this.Apurar.LeituraListaSimple(EntDocumento.Lista, "SELECT *FROM tb_transacoes where docto like '" + Referencia.Trim() + "%' order by(CODIGO)", "docto");

            if (EntDocumento.Lista.Count > 0)
            {
                // The last element is the row with the highest CODIGO, which is not necessarily
                // the largest docto.
                double numerador = double.Parse(EntDocumento.Lista.ElementAt(EntDocumento.Lista.Count - 1));
                numerador++;

                // A double holds up to 15 significant digits exactly, so a ten-digit number comes
                // back from ToString unchanged.
                return numerador.ToString();
            }
            else
            {
                return Referencia + "00000000";
            }
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
        }

        private void btnSalva_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // In edit mode RefreshEdit puts back the current cell's stored value and drops an
            // uncommitted edit, so apuramento reads each checkbox's committed Value.
            dgv_dados.RefreshEdit();


            // The run starts only when the user answers Yes and no tb_apuraberto row exists for
            // the year with ESTADO 'APR' + mes(), for example 'APR14' when r14 is checked.
            // Answering No also reaches the else branch and shows the same message.
            if (XtraMessageBox.Show("deseja Gravar o Apuramento de Resultado?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                && !Apurar.LeituraBool("SELECT *FROM tb_apuraberto WHERE CONFIGURACAO='" + nrcAno.Value.ToString() + "' AND ESTADO='APR" + mes() + "'"))
            {
                // contpasso, cont, confirma and falhou are reset for each run, so a second run on
                // the same form instance starts from a clean state.
                contpasso = 1;
                cont = 1;
                confirma = false;
                falhou = false;
                // enter() drives the whole run and is reached again from apuramento after every
                // pass until the chain ends.
                enter();
            }
            else
            {
                Apurar.msgInformacao("O Périodo já foi Apurado!");
            }
        }
        /// <summary>
        /// Maps the radio buttons to the period code used in ESTADO values and posting date
        /// strings: "13", "14", "15", or the numes value (1 to 31) when Outros is checked. r14 is
        /// checked in the designer. With no button checked it returns an empty string, which gives
        /// ESTADO 'APR'.
        /// </summary>
        private string mes()
        {
            if (r13.Checked)
            {
                return "13";
            }
            else if (r14.Checked)
            {
                return "14";
            }
            else if (r15.Checked)
            {
                return "15";
            }
            else if (routros.Checked) { return numes.Value.ToString(); }
            return "";
        }
        /// <summary>
        /// Dispatches one stage of the run from the selected period. Period 13 goes straight to
        /// apuramento, and 14 and 15 first check for earlier closing records. Any other period
        /// stops after the Apuramento call, because none of the branches below match.
        /// </summary>
        private void enter()
        {
            string condicion = " and tb_transacoes.ANOTRANSACCAO = '" + nrcAno.Value.ToString() + "' and tb_transacoes.MESTRANSACCAO !='0'";
            // This call runs on every reentry, once per pass, so a full period 13 run calls it 15
            // times: once from btnSalva_ItemClick and once after each of the 14 passes.
            if (Apurar.Apuramento(condicion, "", false))
            {

            }
            // For period 13, all seven steps and then final() run through apuramento.
            if (mes() == "13")
            {
                apuramento(mes());
            }
            else if (mes() == "14" || mes() == "15")
            {


                // An APR13 record means period 13 is closed, so 14 or 15 goes to mes15. Because
                // btnSalva_ItemClick reset contpasso to 1, mes15 takes its tax branch.
                if (Apurar.LeituraBool("SELECT *FROM tb_apuraberto WHERE CONFIGURACAO='" + nrcAno.Value.ToString() + "' AND ESTADO='APR13'"))
                {
                    mes15();
                }
                else if (Apurar.LeituraBool("SELECT *FROM tb_apuraberto WHERE CONFIGURACAO='" + nrcAno.Value.ToString() + "' AND ESTADO='APR14'"))
                {
                    // An APR14 or APR15 record for the year blocks both periods 14 and 15,
                    // whichever one is selected.
                    Apurar.msgInformacao("O Périodo já foi Apurado!");
                }
                else if (Apurar.LeituraBool("SELECT *FROM tb_apuraberto WHERE CONFIGURACAO='" + nrcAno.Value.ToString() + "' AND ESTADO='APR15'"))
                {
                    Apurar.msgInformacao("O Périodo já foi Apurado!");
                }
                else
                {
                    // With no APR13, APR14 or APR15 record, steps 1 to 7 run first. Once contpasso
                    // reaches 8, control goes to mes15.
                    if (contpasso <= 7)
                    {
                        apuramento(mes());
                    }
                    else
                    {
                        mes15();
                    }
                }


            }
        }
        /// <summary>
        /// Final stage for periods 14 and 15. At contpasso 8, reached after the seven apuramento
        /// steps, it closes the period unless a step failed. Otherwise it computes the result over
        /// months 1 to 12 with Mes14_15 and, when that is positive, posts the 871 and 341 lines and
        /// a Cadapurar entry, writes the closing record and disposes the form. A value of zero or
        /// less writes the record with no postings.
        /// </summary>
        private void mes15()
        {
            if (contpasso == 8)
            {
                // A failed step leaves the period open, as final() does for period 13.
                if (falhou) return;
                // Only falhou is checked on this path; confirma plays no part here.
                Apurar.msgInformacao("Apuramento de Resultado Concluido");
                CRUD.DeleteUtlizador();
                // Writes ESTADO 'APR14' or 'APR15' for the year, which btnSalva_ItemClick and
                // enter() read later to refuse another run.
                Apurar.executarComando("INSERT INTO tb_apuraberto(CONFIGURACAO,ESTADO)VALUES('" + nrcAno.Value.ToString() + "','APR" + mes() + "')");
                // Dispose closes the form. The enter and apuramento frames that led here do
                // nothing more once their enter() call returns.
                Dispose();
            }
            else
            {

                string condicion = string.Empty;
                string condicion1 = string.Empty;

                // Only months 1 to 12 are counted, so entries in months 13 and above stay out of
                // the result.
                condicion = condicion + " and tb_transacoes.ANOTRANSACCAO = '" + nrcAno.Value.ToString() + "' and tb_transacoes.MESTRANSACCAO >='1'  and tb_transacoes.MESTRANSACCAO <='12' ";

                // Mes14_15 returns a string that double.Parse turns into the amount; a non-numeric
                // result throws here.
                EntDocumento.VALOR = double.Parse(Balacete.Mes14_15(condicion, condicion1, lista_ContaN_A, true, IVAEmpresa));
                // Moves contpasso from 1 to 2; nothing later in this branch reads it.
                contpasso++;

                // If any of the three posting calls below returns false the branch ends silently:
                // no message, no closing record, and the form stays open.
                if (EntDocumento.VALOR > 0)
                {
                    // The same amount goes to 871 in the first value position and to 341 in the
                    // second, so the two lines mirror each other: for VALOR 1500 they are (1500,
                    // 0) and (0, 1500).
                    if (CRUD.adicionarapuramento("", EntDocumento.VALOR.ToString(), "0", "871", "APR", "Apuramento Imposto") == true)
                    {
                        if (CRUD.adicionarapuramento("", "0", EntDocumento.VALOR.ToString(), "341", "APR", "Apuramento Imposto"))
                        {

                            // The date string is built as year-period-01 from nrcAno and mes(),
                            // and Cadapurar also receives the first of January of that year as a
                            // DateTime.
                            if (CRUDT.Cadapurar(mes(), nrcAno.Value.ToString() + "-" + mes() + "-01",
                        Convert.ToDateTime(nrcAno.Value.ToString() + "-01-01"), txtdoct.Text, "", "Resultados Antes do Imposto", txtCodLancamento.Text,
                        txtCodDiario.Text, EntDocumento.VALOR, EntDocumento.VALOR, "", false, "621"))
                            {
                                Apurar.msgInformacao("Apuramento de Resultado Concluido");
                                CRUD.DeleteUtlizador();

                                Apurar.executarComando("INSERT INTO tb_apuraberto(CONFIGURACAO,ESTADO)VALUES('" + nrcAno.Value.ToString() + "','APR" + mes() + "')");
                                Dispose();
                            }
                        }
                    }
                }
                else
                {
                    Apurar.msgInformacao("A Empresa Não tem  Proveito!");

                    // Even without a positive result the period is marked closed, so the same
                    // period cannot be run again.
                    Apurar.executarComando("INSERT INTO tb_apuraberto(CONFIGURACAO,ESTADO)VALUES('" + nrcAno.Value.ToString() + "','APR" + mes() + "')");
                    Dispose();
                }

            }

        }
        /// <summary>
        /// Runs one pass of one step. Steps 1 to 5, and the 88x rows at step 7, walk the checked
        /// grid rows, load the matching account lists and call inicioApuramento or fimApuramento;
        /// step 6 computes the tax amount instead. The step's Cadapurar posting follows, the
        /// counters advance and enter() is called again, so for period 13 the method keeps coming
        /// back until contpasso passes 7 and final() runs.
        /// </summary>
        private void apuramento(string mes)
        {
            // condicion stays empty for every Apurar call in this method.
            string condicion = "";

            // Step 6 computes the amount on both passes but writes the 871 and 341 lines only on
            // the first pass, and only for a positive amount.
            if (contpasso == 6)
            {
                string condicion1 = " and tb_transacoes.ANOTRANSACCAO = '" + nrcAno.Value.ToString() + "' and tb_transacoes.MESTRANSACCAO >='1'  and tb_transacoes.MESTRANSACCAO <='12' ";
                string condicion2 = "";
                double resul = double.Parse(Balacete.Mes14_15(condicion1, condicion2, lista_ContaN_A, true, IVAEmpresa));
                // This is the only assignment of VALOR in this method, so the Cadapurar calls of
                // steps 1 to 5 pass whatever VALOR held before.
                EntDocumento.VALOR = resul;
                if (cont == 1 && resul > 0)
                {
                    CRUD.adicionarapuramento("", resul.ToString(), "0", "871", "APR", "Apuramento Imposto");
                    CRUD.adicionarapuramento("", "0", resul.ToString(), "341", "APR", "Apuramento Imposto");
                }

            }

            // Rows are handled in grid order, and only checked rows load lists and call Apurar.
            foreach (DataGridViewRow items in dgv_dados.Rows)
            {
                // Cell 0 is the ckd checkbox column. Convert.ToBoolean turns a null Value into
                // false, so a row that was never ticked is skipped.
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)items.Cells[0];

                if (Convert.ToBoolean(chk.Value) == true)
                {
                    listaClear();
                    if (contpasso == 1)
                    {

                        // Each branch matches the row's account in cell 3 to the loader whose
                        // operacoes code it is. The 83x to 88x rows match none here and call
                        // inicioApuramento with the empty lists left by listaClear.
                        if ("8206" == items.Cells[3].Value.ToString())
                            add71();
                        else if ("8207" == items.Cells[3].Value.ToString())
                            add72();
                        else if ("8208" == items.Cells[3].Value.ToString())
                            add73();
                        else if ("8209" == items.Cells[3].Value.ToString())
                            add75();
                        else if ("8201" == items.Cells[3].Value.ToString())
                            add61();
                        else if ("8202" == items.Cells[3].Value.ToString())
                            add62();
                        else if ("8203" == items.Cells[3].Value.ToString())
                            add63();
                        else if ("8204" == items.Cells[3].Value.ToString())
                            add64();
                        else if ("8205" == items.Cells[3].Value.ToString())
                            add65();

                        // cont is passed through, so Apurar knows whether this is the first or
                        // second pass of the step.
                        if (Apurar.inicioApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                        {
                        }
                    }
                    else if (contpasso == 2)
                    {
                        // At step 2 only rows 831 and 832 load lists; every other checked row
                        // calls with empty lists.
                        if ("832" == items.Cells[3].Value.ToString())
                            add76();
                        else if ("831" == items.Cells[3].Value.ToString())
                            add66();

                        if (Apurar.inicioApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                        {
                        }
                    }
                    else if (contpasso == 3)
                    {
                        // At step 3 only rows 841 and 842 load lists.
                        if ("842" == items.Cells[3].Value.ToString())
                            add77();
                        else if ("841" == items.Cells[3].Value.ToString())
                            add67();

                        if (Apurar.inicioApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                        {
                        }
                    }
                    else if (contpasso == 4)
                    {
                        // At step 4 only rows 851 and 852 load lists.
                        if ("852" == items.Cells[3].Value.ToString())
                            add78();
                        else if ("851" == items.Cells[3].Value.ToString())
                            add68();

                        if (Apurar.inicioApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                        {
                        }
                    }
                    else if (contpasso == 5)
                    {
                        // At step 5 only rows 861 and 862 load lists.
                        if ("862" == items.Cells[3].Value.ToString())
                            add79();
                        else if ("861" == items.Cells[3].Value.ToString())
                            add69();
                        if (Apurar.inicioApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                        {
                        }
                    }
                    else if (contpasso == 6)
                    {
                    }
                    else if (contpasso == 7)
                    {
                        // Row 881 chains all nine 820x loaders, each followed by its own
                        // fimApuramento call, because every loader clears the lists the previous
                        // call used.
                        if ("881" == items.Cells[3].Value.ToString())
                        {
                            add8201();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                            add8202();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                            add8203();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                            add8204();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                            add8205();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                            add8206();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                            add8207();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                            add8208();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                            add8209();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                        }
                        else if ("882" == items.Cells[3].Value.ToString())
                        {
                            // For 882 the 832 lists go to inicioApuramento and the 831 lists to
                            // fimApuramento; the other 88x rows use fimApuramento for both of
                            // their loaders.
                            add832();
                            if (Apurar.inicioApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                            add831();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                        }
                        else if ("883" == items.Cells[3].Value.ToString())
                        {
                            add842();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                            add841();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                        }
                        else if ("884" == items.Cells[3].Value.ToString())
                        {
                            add852();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                            add851();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                        }
                        else if ("886" == items.Cells[3].Value.ToString())
                        {
                            add862();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                            add861();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }

                        }
                        else if ("885" == items.Cells[3].Value.ToString())
                        {
                            // Rows 885 and 887 each have a single loader and a single
                            // fimApuramento call.
                            add87_1();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                        }
                        else if ("887" == items.Cells[3].Value.ToString())
                        {
                            add87_2();
                            if (Apurar.fimApuramento(condicion, "", false, contas, transferencias, operacoes, transferenciasoperacoes, items.Cells[3].Value.ToString(), cont))
                            {
                            }
                        }
                    }
                }
            }
            // Every step below follows the same pattern: post with Cadapurar under the step's
            // description, set confirma or check for falhou, move to the next step after the
            // second pass, then come back through enter().
            if (contpasso == 1)
            {
                if (CRUDT.Cadapurar(mes, nrcAno.Value.ToString() + "-" + mes + "-01",
                    Convert.ToDateTime(nrcAno.Value.ToString() + "-01-01"), txtdoct.Text, "", "Resultados Operacionais", txtCodLancamento.Text,
                    txtCodDiario.Text, EntDocumento.VALOR, EntDocumento.VALOR, "", false, "721"))
                {
                    if (cont == 2)
                    {
                        // confirma is set only when a second pass of a step posts successfully.
                        // final() writes the closed-period record only if it is true and no
                        // posting failed.
                        confirma = true;
                    }
                    // The next document number is read again after each successful posting, so the
                    // following pass starts from a freshly read number.
                    txtdoct.Text = ReadCodigoTransacao(txtCodDiario.Text);
                }
                else
                {
                    // Cadapurar also gives false when this step had nothing to post; only a step
                    // whose lines are still waiting counts as failed.
                    if (CRUD.ReadListaTransaccaoApuramento().Rows.Count > 0) falhou = true;
                }
                // On cont 1 this test fails, cont becomes 2 and the same step runs again; on cont
                // 2 contpasso goes up by one and cont goes to 0 and then 1. Seven steps take
                // fourteen passes before contpasso reaches 8.
                if (cont == 2)
                {
                    contpasso++;
                    cont = 0;
                }

                cont++;
                // DeleteUtlizador runs after every pass, whether the posting succeeded or not.
                CRUD.DeleteUtlizador();
                // The run is reentrant rather than a loop: each pass adds one enter and one
                // apuramento frame to the call stack.
                enter();
            }
            else if (contpasso == 2)
            {
                // Same pattern as step 1, with the description Resultados Financeiros and code
                // 722.
                if (CRUDT.Cadapurar(mes, nrcAno.Value.ToString() + "-" + mes + "-01",
                    Convert.ToDateTime(nrcAno.Value.ToString() + "-01-01"), txtdoct.Text, "", "Resultados Financeiros", txtCodLancamento.Text,
                    txtCodDiario.Text, EntDocumento.VALOR, EntDocumento.VALOR, "", false, "722"))
                {
                    if (cont == 2)
                    {
                        confirma = true;
                    }

                    txtdoct.Text = ReadCodigoTransacao(txtCodDiario.Text);
                }
                else
                {
                    if (CRUD.ReadListaTransaccaoApuramento().Rows.Count > 0) falhou = true;
                }
                if (cont == 2)
                {
                    contpasso++;
                    cont = 0;
                }

                cont++;
                CRUD.DeleteUtlizador();
                enter();

            }
            else if (contpasso == 3)
            {
                // Same pattern, posted under code 723.
                if (CRUDT.Cadapurar(mes, nrcAno.Value.ToString() + "-" + mes + "-01",
                    Convert.ToDateTime(nrcAno.Value.ToString() + "-01-01"), txtdoct.Text, "", "Resultados Financeiros filiais e associadas", txtCodLancamento.Text,
                    txtCodDiario.Text, EntDocumento.VALOR, EntDocumento.VALOR, "", false, "723"))
                {
                    if (cont == 2)
                    {
                        confirma = true;

                    }
                    txtdoct.Text = ReadCodigoTransacao(txtCodDiario.Text);
                }
                else
                {
                    if (CRUD.ReadListaTransaccaoApuramento().Rows.Count > 0) falhou = true;
                }
                if (cont == 2)
                {
                    contpasso++;
                    cont = 0;
                }

                cont++;
                CRUD.DeleteUtlizador();
                enter();
            }
            else if (contpasso == 4)
            {
                // Same pattern, with the description Resultados não Operacionais.
                if (CRUDT.Cadapurar(mes, nrcAno.Value.ToString() + "-" + mes + "-01",
                    Convert.ToDateTime(nrcAno.Value.ToString() + "-01-01"), txtdoct.Text, "", "Resultados não Operacionais", txtCodLancamento.Text,
                    txtCodDiario.Text, EntDocumento.VALOR, EntDocumento.VALOR, "", false, "723"))
                {
                    if (cont == 2)
                    {
                        confirma = true;
                    }

                    txtdoct.Text = ReadCodigoTransacao(txtCodDiario.Text);
                }
                else
                {
                    if (CRUD.ReadListaTransaccaoApuramento().Rows.Count > 0) falhou = true;
                }
                if (cont == 2)
                {
                    contpasso++;
                    cont = 0;
                }

                cont++;
                CRUD.DeleteUtlizador();
                enter();
            }
            else if (contpasso == 5)
            {
                // Step 5 is the only step that passes a non-empty value, "724", in the argument
                // after the two amounts.
                if (CRUDT.Cadapurar(mes, nrcAno.Value.ToString() + "-" + mes + "-01",
                    Convert.ToDateTime(nrcAno.Value.ToString() + "-01-01"), txtdoct.Text, "", "Resultados não Extraordinários", txtCodLancamento.Text,
                    txtCodDiario.Text, EntDocumento.VALOR, EntDocumento.VALOR, "724", false, "728"))
                {
                    if (cont == 2)
                    {
                        confirma = true;

                    }

                    txtdoct.Text = ReadCodigoTransacao(txtCodDiario.Text);
                }
                else
                {
                    if (CRUD.ReadListaTransaccaoApuramento().Rows.Count > 0) falhou = true;
                }
                if (cont == 2)
                {
                    contpasso++;
                    cont = 0;
                }

                cont++;
                CRUD.DeleteUtlizador();
                enter();

            }
            else if (contpasso == 6)
            {

                // This posting uses the VALOR computed at the top of the method for step 6.
                if (CRUDT.Cadapurar(mes, nrcAno.Value.ToString() + "-" + mes + "-01",
                    Convert.ToDateTime(nrcAno.Value.ToString() + "-01-01"), txtdoct.Text, "", "Imposto sobre os lucros", txtCodLancamento.Text,
                    txtCodDiario.Text, EntDocumento.VALOR, EntDocumento.VALOR, "", false, "726"))
                {
                    if (cont == 2)
                    {
                        confirma = true;

                    }
                    CRUD.DeleteUtlizador();

                    txtdoct.Text = ReadCodigoTransacao(txtCodDiario.Text);
                }
                else
                {
                    if (CRUD.ReadListaTransaccaoApuramento().Rows.Count > 0) falhou = true;
                }
                if (cont == 2)
                {
                    contpasso++;
                    cont = 0;
                }

                cont++;
                CRUD.DeleteUtlizador();
                enter();
            }
            else if (contpasso == 7)
            {
                // Posted under code 727; after its second pass contpasso becomes 8.
                if (CRUDT.Cadapurar(mes, nrcAno.Value.ToString() + "-" + mes + "-01",
                    Convert.ToDateTime(nrcAno.Value.ToString() + "-01-01"), txtdoct.Text, "", "Apuramento de Resultado", txtCodLancamento.Text,
                    txtCodDiario.Text, EntDocumento.VALOR, EntDocumento.VALOR, "", false, "727"))
                {
                    if (cont == 2)
                    {
                        confirma = true;

                    }
                    CRUD.DeleteUtlizador();

                    txtdoct.Text = ReadCodigoTransacao(txtCodDiario.Text);
                }
                else
                {
                    if (CRUD.ReadListaTransaccaoApuramento().Rows.Count > 0) falhou = true;
                }
                if (cont == 2)
                {
                    contpasso++;
                    cont = 0;
                }

                cont++;
                CRUD.DeleteUtlizador();
                enter();

            }
            else
            {
                // For period 13, contpasso 8 arrives here on the fifteenth call of apuramento. For
                // 14 and 15, enter() sends contpasso 8 to mes15 instead, so this branch is not
                // reached on those paths.
                final(mes);
            }
        }
        /// <summary>
        /// Closes period 13 only when at least one second pass posted (confirma) and no step failed
        /// (falhou). Otherwise nothing is written and no message is shown, so the period can be run
        /// again.
        /// </summary>
        private void final(string mes)
        {
            if (confirma && !falhou)
            {
                CRUD.DeleteUtlizador();
                // Writes ESTADO 'APR' + mes, for example 'APR13', which makes btnSalva_ItemClick
                // refuse another run for the year and lets enter() route periods 14 and 15 to
                // mes15.
                Apurar.executarComando("INSERT INTO tb_apuraberto(CONFIGURACAO,ESTADO)VALUES('" + nrcAno.Value.ToString() + "','APR" + mes + "')");
            }
            else
            {
            }
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void dgv_dados_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgv_dados_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void frmMovimento_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S goes through btnSalva, with its confirmation, already-closed check and
            // reset of the run state.
            if (e.Control && e.KeyCode == Keys.S)
            {
                // Passing null event args works because btnSalva_ItemClick never reads e.
                btnSalva_ItemClick(sender, null);

            }
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Copies the header checkbox state into every row's ckd cell. The Load handler relies on
        /// this to tick every row; unchecking the box clears them all, and either way it overwrites
        /// any row ticked by hand.
        /// </summary>
        private void ckdtodos_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow items in dgv_dados.Rows)
            {
                // The cell is looked up here by column name, while apuramento reads the same
                // column by index 0.
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)items.Cells["ckd"];
                chk.Value = ckdtodos.Checked;
                dgv_dados.RefreshEdit();
            }
        }

        private void nrcAno_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
