/*
 * Browses church reports: six buttons each pick a report, show only the filter controls that
 * report reads, store its title in relatorio and call Listar, which fills the dgvDados grid from
 * BLL_DOCUMENTOS_COMERCIAIS. Every filter's change event also calls Listar, so the grid follows
 * the filters of whichever report is current. relatorio is the shared state: Listar and
 * btnPrevisualizar_Click both pick their branch by comparing it with exact title strings, so the
 * buttons, Listar and the preview must spell each title identically, accents included. The preview
 * opens frmImprimirDados with the same filters and reuses the dates Listar last parsed.
 */
using DevExpress.XtraEditors;
using Brariro.Comercial.Relatorios;
using Brariro.SuporteTecnico;
using System;
using System.Data;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frmListaRelatoriosIgreja : DevExpress.XtraEditors.XtraForm
    {
        BLL.Comercial.POSBLL CRUD = new BLL.Comercial.POSBLL();
        BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        public int idPropietario;
        public int idCasa;
        public string nomePropietario;
        public string relatorio;
        public string nomeCasa;
        /// <summary>
        /// Source of every grid load in Listar.
        /// </summary>
        BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS documentosComerciais = new BLL.Comercial.Realtorios.BLL_DOCUMENTOS_COMERCIAIS();
        /// <summary>
        /// Set on each Listar run from the date edits and read again by btnPrevisualizar_Click, so
        /// the preview uses the dates of the last Listar that got past parsing, not whatever the
        /// edits hold now.
        /// </summary>
        System.DateTime dataInicioConvert;
        System.DateTime datatFimConvert;

        public frmListaRelatoriosIgreja()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            GetEstadoMembro();
            GetEstadoMembro2();
            // If setting the date text raises the change events here, Listar runs with relatorio
            // still null, matches no branch and loads nothing.
            GetDatas();
        }
        /// <summary>
        /// Assigned in the Load handler, so Instancia is null until an instance has loaded and
        /// afterwards returns the most recently loaded one.
        /// </summary>
        private static frmListaRelatoriosIgreja _Instancia;

        public static frmListaRelatoriosIgreja Instancia
        {
            get
            {
                return frmListaRelatoriosIgreja._Instancia;
            }
        }
        private void GetDatas()
        {
            // Both edits start on the text from suporte.Data(); Listar parses that text with
            // Convert.ToDateTime under the current culture, so the two formats must agree or every
            // Listar call stops at the parse.
            dtInicio.Text = suporte.Data();
            dtFim.Text = suporte.Data();
            dtFim.Text = dtInicio.Text = suporte.Data();
        }
        private void Listar()
        {
            try
            {
                lblNomeRelatorio.Text = relatorio;
                // Both dates are parsed before the report is chosen, for every report; unparsable
                // text throws, the empty catch swallows it and the grid keeps its previous data.
                dataInicioConvert = System.Convert.ToDateTime(dtInicio.Text);
                datatFimConvert = System.Convert.ToDateTime(dtFim.Text);
                // relatorio can equal only one title, so mixing else-if with plain if still loads
                // at most one data source. Filters pass the combo's shown Text, not its Codigo
                // value: picking code 2 in cbxEstado sends "Removido".
                if (relatorio == "Lista de Membros")
                {
                    dgvDados.DataSource = documentosComerciais.BuscarMembros(cbxEstado.Text);
                }
                else if (relatorio == "Lista de Pregadores")
                {
                    // Dates go to the data layer as zero-padded year-month-day, the same format
                    // btnPrevisualizar_Click passes to the print routines.
                    dgvDados.DataSource = documentosComerciais.BuscarPlanosPregacao(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"));
                }
                else if (relatorio == "Lista de Dizimos")
                {
                    dgvDados.DataSource = documentosComerciais.BuscarDizimos(cbxEstado2.Text);
                }
                if (relatorio == "Lista de Dizimos Histórico")
                {
                    dgvDados.DataSource = documentosComerciais.BuscarDizimosHistorico(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"));
                }
                // No button on this form sets these two titles; they run when relatorio and idCasa
                // are assigned through the public fields, with idCasa sent as its decimal string.
                if (relatorio == "Lista de Moradores")
                {
                    dgvDados.DataSource = documentosComerciais.ListaMorador(idCasa.ToString());
                }
                if (relatorio == "Lista de Propietários")
                {
                    dgvDados.DataSource = documentosComerciais.ListaPropreitario(idCasa.ToString());
                }
                if (relatorio == "Lista de Viúvas")
                {
                    dgvDados.DataSource = documentosComerciais.BuscarViuva(cbxEstado2.Text, txtViuvas.Text);
                }
                if (relatorio == "Lista de Orfão")
                {
                    dgvDados.DataSource = documentosComerciais.BuscarOrfao(cbxEstado2.Text, txtOrfao.Text);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Builds the lookup in memory with Codigo as value and Descricao as shown text; these
        /// column names must match the LookUpColumnInfo entries set on the combo. cbxEstado offers
        /// three states, cbxEstado2 two, in different spelling and case.
        /// </summary>
        private void GetEstadoMembro()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("Descricao", typeof(string));
            dt.Rows.Add(1, "Activado");
            dt.Rows.Add(2, "Removido");
            dt.Rows.Add(3, "TRANSFERENCIA");
            cbxEstado.Properties.DataSource = dt;
            cbxEstado.Properties.DisplayMember = "Descricao";
            cbxEstado.Properties.ValueMember = "Codigo";
        }
        private void GetEstadoMembro2()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("Descricao", typeof(string));
            dt.Rows.Add(1, "ACTIVO");
            dt.Rows.Add(2, "REMOVIDO");
            cbxEstado2.Properties.DataSource = dt;
            cbxEstado2.Properties.DisplayMember = "Descricao";
            cbxEstado2.Properties.ValueMember = "Codigo";
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any filter change reruns Listar for the current report, even when the changed control is
        /// hidden for that report.
        /// </summary>
        private void cbxEstado_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// Handles the Lista de Pregadores button. Every report button sets the visibility of all
        /// fourteen filter controls, then stores the title and calls Listar; the title must be
        /// stored first because Listar reads it. Here only the two date pickers show.
        /// </summary>
        private void btnListagemObrasFinalizadas_Click(object sender, EventArgs e)
        {
            lblViuvas.Visible = false;
            txtViuvas.Visible = false;
            btnViuvas.Visible = false;
            lblOrfao.Visible = false;
            txtOrfao.Visible = false;
            btnOrfao.Visible = false;
            lblEstado2.Visible = false;
            cbxEstado2.Visible = false;
            lblEstado.Visible = false;
            cbxEstado.Visible = false;
            lblDataInicio.Visible = true;
            dtInicio.Visible = true;
            lblDataFim.Visible = true;
            dtFim.Visible = true;
            relatorio = "Lista de Pregadores";
            lblNomeRelatorio.Text = relatorio;
            Listar();
        }

        private void frmListaRelatorios_Load(object sender, EventArgs e)
        {
            // Registers this form as the static instance once it loads, then sets the window icon.
            _Instancia = this;
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }

        private void btnListaDizimos_Click(object sender, EventArgs e)
        {
            lblViuvas.Visible = false;
            txtViuvas.Visible = false;
            btnViuvas.Visible = false;
            lblOrfao.Visible = false;
            txtOrfao.Visible = false;
            btnOrfao.Visible = false;
            lblEstado.Visible = false;
            cbxEstado.Visible = false;
            // Dízimos filter only by the two-state cbxEstado2.
            lblEstado2.Visible = true;
            cbxEstado2.Visible = true;
            lblDataInicio.Visible = false;
            dtInicio.Visible = false;
            lblDataFim.Visible = false;
            dtFim.Visible = false;
            relatorio = "Lista de Dizimos";
            lblNomeRelatorio.Text = relatorio;
            Listar();
        }

        private void btnListaDizimosHiostorico_Click(object sender, EventArgs e)
        {
            lblViuvas.Visible = false;
            txtViuvas.Visible = false;
            btnViuvas.Visible = false;
            lblOrfao.Visible = false;
            txtOrfao.Visible = false;
            btnOrfao.Visible = false;
            lblEstado.Visible = false;
            cbxEstado.Visible = false;
            lblEstado2.Visible = false;
            cbxEstado2.Visible = false;
            // Shares the date edits with the preachers report, so they keep whatever range was
            // last chosen there.
            lblDataInicio.Visible = true;
            dtInicio.Visible = true;
            lblDataFim.Visible = true;
            dtFim.Visible = true;
            relatorio = "Lista de Dizimos Histórico";
            lblNomeRelatorio.Text = relatorio;
            Listar();
        }

        private void cbxEstado2_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        private void btnListarViuvas_Click(object sender, EventArgs e)
        {
            // Viúvas combine the cbxEstado2 state with the name chosen through btnViuvas.
            lblViuvas.Visible = true;
            txtViuvas.Visible = true;
            btnViuvas.Visible = true;
            lblOrfao.Visible = false;
            txtOrfao.Visible = false;
            btnOrfao.Visible = false;
            lblEstado2.Visible = true;
            cbxEstado2.Visible = true;
            lblEstado.Visible = false;
            cbxEstado.Visible = false;
            lblDataInicio.Visible = false;
            dtInicio.Visible = false;
            lblDataFim.Visible = false;
            dtFim.Visible = false;
            relatorio = "Lista de Viúvas";
            lblNomeRelatorio.Text = relatorio;
            Listar();
        }

        private void btnListarOrfao_Click(object sender, EventArgs e)
        {
            lblViuvas.Visible = false;
            txtViuvas.Visible = false;
            btnViuvas.Visible = false;
            lblOrfao.Visible = true;
            txtOrfao.Visible = true;
            btnOrfao.Visible = true;
            lblEstado2.Visible = true;
            cbxEstado2.Visible = true;
            lblEstado.Visible = false;
            cbxEstado.Visible = false;
            lblDataInicio.Visible = false;
            dtInicio.Visible = false;
            lblDataFim.Visible = false;
            dtFim.Visible = false;
            relatorio = "Lista de Orfão";
            lblNomeRelatorio.Text = relatorio;
            Listar();
        }

        private void btnViuvas_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog is modal, so nome is read only after the picker closes; the box is
                // then made read-only so the name comes only from the picker, and Listar reruns
                // with it. Any exception is swallowed.
                frmPesquisar frmPesquisar = new frmPesquisar("Buscar Entidade Viuva");
                frmPesquisar.ShowDialog();
                txtViuvas.Text = frmPesquisar.nome;
                txtViuvas.ReadOnly = true;
                Listar();
            }
            catch
            {

            }

        }

        private void btnOrfao_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as btnViuvas_Click, filling txtOrfao for the orphan report.
                frmPesquisar frmPesquisar = new frmPesquisar("Buscar Entidade Orfao");
                frmPesquisar.ShowDialog();
                txtOrfao.Text = frmPesquisar.nome;
                txtOrfao.ReadOnly = true;
                Listar();
            }
            catch
            {

            }
        }

        private void dtInicio_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// Members filter only by the three-state cbxEstado.
        /// </summary>
        private void btnListaMebros_Click(object sender, EventArgs e)
        {
            lblViuvas.Visible = false;
            txtViuvas.Visible = false;
            btnViuvas.Visible = false;
            lblOrfao.Visible = false;
            txtOrfao.Visible = false;
            btnOrfao.Visible = false;
            lblEstado2.Visible = false;
            cbxEstado2.Visible = false;
            lblEstado.Visible = true;
            cbxEstado.Visible = true;
            lblDataInicio.Visible = false;
            dtInicio.Visible = false;
            lblDataFim.Visible = false;
            dtFim.Visible = false;
            relatorio = "Lista de Membros";
            lblNomeRelatorio.Text = relatorio;
            Listar();
        }

        private void dtFim_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        private void btnPrevisualizar_Click(object sender, EventArgs e)
        {
            // Chooses the print routine by the same titles as Listar; with a null title or either
            // idCasa report no window opens. Each routine receives the title and a timestamp
            // joined as suporte.Data() + "T" + suporte.Hora().
            if (relatorio == "Lista de Membros")
            {
                frmImprimirDados frmRelatorioRequisicaoInterno = new frmImprimirDados();
                frmRelatorioRequisicaoInterno.ImprimirListaDeMembros(relatorio, suporte.Data() + "T" + suporte.Hora(), cbxEstado.Text);
                frmRelatorioRequisicaoInterno.ShowDialog();
            }
            else if (relatorio == "Lista de Pregadores")
            {
                frmImprimirDados frmRelatorioRequisicaoInterno = new frmImprimirDados();
                // Dates come from the fields Listar filled, not from the edits: if the last Listar
                // failed at the parse, the earlier range is printed, or DateTime.MinValue when no
                // parse ever succeeded.
                frmRelatorioRequisicaoInterno.ImprimirListaPregadores(relatorio, suporte.Data() + "T" + suporte.Hora(), dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"));
                frmRelatorioRequisicaoInterno.ShowDialog();
            }
            else if (relatorio == "Lista de Dizimos")
            {
                frmImprimirDados frmRelatorioRequisicaoInterno = new frmImprimirDados();
                frmRelatorioRequisicaoInterno.ImprimirListaDizimos(relatorio, suporte.Data() + "T" + suporte.Hora(), cbxEstado2.Text);
                frmRelatorioRequisicaoInterno.ShowDialog();
            }
            else if (relatorio == "Lista de Dizimos Histórico")
            {
                frmImprimirDados frmRelatorioRequisicaoInterno = new frmImprimirDados();
                frmRelatorioRequisicaoInterno.ImprimirListaDizimosEntreuegePorDatas(relatorio, suporte.Data() + "T" + suporte.Hora(), dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"));
                frmRelatorioRequisicaoInterno.ShowDialog();
            }
            else if (relatorio == "Lista de Viúvas")
            {
                frmImprimirDados frmRelatorioRequisicaoInterno = new frmImprimirDados();
                frmRelatorioRequisicaoInterno.ImprimirListaViuvas(relatorio, suporte.Data() + "T" + suporte.Hora(), cbxEstado2.Text, txtViuvas.Text);
                frmRelatorioRequisicaoInterno.ShowDialog();
            }
            else if (relatorio == "Lista de Orfão")
            {
                frmImprimirDados frmRelatorioRequisicaoInterno = new frmImprimirDados();
                frmRelatorioRequisicaoInterno.ImprimirListaOrfao(relatorio, suporte.Data() + "T" + suporte.Hora(), cbxEstado2.Text, txtOrfao.Text);
                frmRelatorioRequisicaoInterno.ShowDialog();
            }
        }
    }
}
