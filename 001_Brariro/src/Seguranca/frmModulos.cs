using System;
using System.Data;
using System.Windows.Forms;
using BLL.Modulo;
using MODEL.Configuracao;

namespace Brariro.Seguranca
{
    /// <summary>
    /// The module picker: lists the modules whose licence is active and opens the main window on
    /// the one chosen, after checking its licence again.
    /// </summary>
    public partial class frmModulos : DevExpress.XtraEditors.XtraForm
    {
        BLL_Licenca licenca = new BLL_Licenca();

        // True once the main window has been opened, so closing this window does not end the program.
        bool aberto = false;

        public frmModulos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The name the main window knows each module id by (frmPrincipal.ValidarModulos); null for
        /// an id no module has.
        /// </summary>
        internal static string NomeModulo(int idModulo)
        {
            switch (idModulo)
            {
                case 1: return "Posto de Vendas e Facturação";
                case 2: return "Hoteleiro";
                case 3: return "Restaurante e Bares";
                case 4: return "Gestão Escolar";
                case 5: return "Gestão de Armazéns";
                case 6: return "Ordem de Serviços";
                case 7: return "Gestão de Contratos";
                case 8: return "Recursos Humanos";
                case 9: return "Hospitalar";
                case 10: return "Gestão de Condomínio";
                case 11: return "Gestão de Igreja";
                case 12: return "Gestão de Contabilidade";
                default: return null;
            }
        }

        private void frmModulos_Load(object sender, EventArgs e)
        {
            Icon = BLL_icon.Icon();
            DataTable modulos = licenca.BuscarModulosComLicenca();
            foreach (DataRow linha in modulos.Rows)
            {
                int id = Convert.ToInt32(linha["id"]);
                string nome = NomeModulo(id);
                if (nome == null) continue;
                var botao = new DevExpress.XtraEditors.SimpleButton { Text = nome, Width = 220, Height = 48, Tag = id };
                botao.Click += (s, a) => Abrir((int)((Control)s).Tag);
                painelModulos.Controls.Add(botao);
            }
            if (painelModulos.Controls.Count == 0)
                lblTitulo.Text = "Nenhum módulo com licença activa.";
        }

        /// <summary>
        /// Opens the main window on a module whose licence is active; returns false, opening
        /// nothing, when it is not.
        /// </summary>
        internal bool Abrir(int idModulo)
        {
            DataTable estado = licenca.ValidarLicencas(idModulo);
            if (estado.Rows.Count == 0 || estado.Rows[0]["estado"].ToString() != "1")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Este módulo não tem licença activa.", "Licença", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            string nome = NomeModulo(idModulo);
            frmPrincipal.ID_MODULO = idModulo;
            frmPrincipal.nomeModulo = nome;
            DTO_configura.IDMUDULO = idModulo;
            aberto = true;
            new frmPrincipal(nome).Show();
            Close();
            return true;
        }

        private void frmModulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!aberto) Application.Exit();
        }
    }
}
