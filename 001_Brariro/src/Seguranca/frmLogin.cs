using System;
using System.Data;
using System.Windows.Forms;
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Modulo;
using BLL.Utilitarios;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Utilitarios;

namespace Brariro.Seguranca
{
    /// <summary>
    /// The program's login. On the first start (inicializar false) it connects to the database and
    /// prepares it; after a logout (inicializar true) the connection is already open. Then the
    /// licence of this machine is read, the user is checked and the session opened, and the module
    /// picker follows.
    /// </summary>
    public partial class frmLogin : DevExpress.XtraEditors.XtraForm
    {
        BLL_configuracoes configuracoes = new BLL_configuracoes();
        BLL_licencaNot licencaNot = new BLL_licencaNot();
        BLL_Utilizador utilizador = new BLL_Utilizador();
        DAL_create_BD bd = new DAL_create_BD();
        config_BLL config_BLL = new config_BLL();

        /// <summary>Set by the main window and the POS forms before Show, when they log out.</summary>
        public bool inicializar = false;

        // True once the module picker has been opened, so closing this window does not end the program.
        bool entrou = false;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            if (!Entrar(txtLogin.Text, txtSenha.Text)) return;
            entrou = true;
            new frmModulos().Show();
            Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!entrou) Application.Exit();
        }

        /// <summary>
        /// Runs the start's checks in order and stops at the first that fails: the database, the
        /// machine's licence, the user and password, the user's login validity; then sets who is
        /// logged in and opens the session.
        /// </summary>
        internal bool Entrar(string login, string senha)
        {
            if (!inicializar)
            {
                if (!configuracoes.CriarBD()) return false;
                configuracoes.CriarTabelas();
                configuracoes.iserirDadosBase();
            }

            if (!licencaNot.LincencaNot(true)) return false;

            DataTable dados = utilizador.VerificarLogin(new DTO_Utilizador { LOGIN = login, SENHA = senha });
            if (dados.Rows.Count == 0)
                return bd.msgErro("Utilizador ou senha inválidos.");

            DataRow linha = dados.Rows[0];
            ClienteFacturaDTO.IDUSUARIOFACTURA = linha["ID_UTILIZADOR"].ToString();
            if (!bd.VerificarUltimoLoin())
                return bd.msgErro("O acesso deste utilizador expirou. Entre em contacto com o administrador.");

            frmPrincipal.ID_UTILIZADOR = Convert.ToInt32(linha["ID_UTILIZADOR"]);
            frmPrincipal.ID_NIVEL_ACESSO = Convert.ToInt32(linha["ID_NIVEL_ACESSO"]);
            frmPrincipal.NOME_UTILIZADOR = login;
            bd.AtualizarUltimoLoin();
            config_BLL.IniciaSessao();
            return true;
        }
    }
}
