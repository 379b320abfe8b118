/*
 * A DevExpress form that lists service-provider companies in a grid and acts on the one the user
 * has focused. Each focus change copies the row's hidden code and its "Empresa" value into a
 * shared DTO, and every action button reads that DTO. Modal dialogs handle adding, editing, adding
 * employees and listing employees. After most dialogs close, and after a successful delete, the
 * grid is reloaded from the business layer.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Brariro.Condominio
{
    public class frmempresaprestadora : DevExpress.XtraEditors.XtraForm
    {
        // Classes principais
        MODEL.Condominio.DTO_empresaprestadora dTO_Empresaprestadora = new MODEL.Condominio.DTO_empresaprestadora();
        private BLL.Condominio.BLL_empresaprestadora bLL_Empresaprestadora = new BLL.Condominio.BLL_empresaprestadora();

        // Construtor para o Form
        public frmempresaprestadora()
        {
            // Controls must exist before the form is passed on to RenameComponents.
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);

        }

        //Metodos


        //Metodo, para Listar as empresas
        private void lista()
        {
            // Rebinds the grid to a fresh result set, so edits made elsewhere become visible.
            dgvdados.DataSource = bLL_Empresaprestadora.Listaempresaprestadora();
        }

        //Eventos

        //Apbrir o Form, para adicionar nova Empresa
        private void btnEntidade_Click(object sender, EventArgs e)
        {
            // The new-record dialog gets an empty code and true; the edit path passes the real
            // code and false.
            frmaddempresaprestadora frmaddempresaprestadora = new frmaddempresaprestadora("", true);
            frmaddempresaprestadora.ShowDialog();
            // ShowDialog blocks until the dialog closes, so this reload sees whatever it saved.
            lista();
        }
        //Apbrir o Form, para Editar  Empresa
        private void btnEditar_Click(object sender, EventArgs e)
        {
            // Guards against opening the edit dialog with no focused company.
            if (dTO_Empresaprestadora.Codigo != "")
            {
                frmaddempresaprestadora frmaddempresaprestadora = new frmaddempresaprestadora(dTO_Empresaprestadora.Codigo, false);
                frmaddempresaprestadora.ShowDialog();
                lista();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Empresa");
            }

        }

        //Verificar à todos movimento que estão sendo modificados na Gride, para saber os movimentos da linha que está focada 

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // The code is read from the hidden "codigo" column. If a cell value is null, for
                // example with no focused row, ToString throws and the catch clears the selection.
                dTO_Empresaprestadora.Codigo = gridView1.GetFocusedRowCellValue("codigo").ToString();
                dTO_Empresaprestadora.Nome= gridView1.GetFocusedRowCellValue("Empresa").ToString();
            }
            catch
            {

                // Only Codigo is reset, because every handler tests Codigo alone before using
                // Nome.
                dTO_Empresaprestadora.Codigo = "";
            }
        }

        //Eliminar Empresa, selecionada na Grid

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dTO_Empresaprestadora.Codigo != "")
            {
                // The grid is refreshed only when the delete reports success; on false the list is
                // left as it was.
                if (bLL_Empresaprestadora.deleteempresaprestadora(dTO_Empresaprestadora))
                {
                    lista();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Empresa");
            }
        }

        //Lista, o que está na GridControl

        private void frmempresaprestadora_Load(object sender, EventArgs e)
        {
            Icon = BLL.Modulo.BLL_icon.Icon();
            // Fills the grid on load; until a row gains focus, the DTO keeps its initial values.
            lista();
        }

        //Botao para abrir frm, adicinar funcionario
        private void btnpropridades_Click(object sender, EventArgs e)
        {
            if (dTO_Empresaprestadora.Codigo != "")
            {
                // Passes the company's display name and code so the dialog can work with that
                // company.
                frmaddfuncionarioprestadorservico addfuncionarioprestadorservico = new frmaddfuncionarioprestadorservico(dTO_Empresaprestadora.Nome,dTO_Empresaprestadora.Codigo);
                addfuncionarioprestadorservico.ShowDialog();
                lista();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Empresa");
            }
        }

        private void btnlista_Click(object sender, EventArgs e)
        {
            // Unlike the other dialogs, this one is only viewed, so no reload follows it.
            if (dTO_Empresaprestadora.Codigo != "")
            {
                frmlistafuncionarioprestadoraservico listafuncionarioprestadorservico = new frmlistafuncionarioprestadoraservico(dTO_Empresaprestadora.Nome,dTO_Empresaprestadora.Codigo);
                listafuncionarioprestadorservico.ShowDialog();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Empresa");
            }
        }

        /// Classes e Metodos, Criados automaticamente pelo .Net

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides building the layout, this wires every button's Click, the grid's
        /// FocusedRowChanged and the form's Load to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmempresaprestadora));
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            btnpropridades = new DevExpress.XtraEditors.SimpleButton();
            btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            btnEditar = new DevExpress.XtraEditors.SimpleButton();
            btnEntidade = new DevExpress.XtraEditors.SimpleButton();
            dgvdados = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            Empresa = new DevExpress.XtraGrid.Columns.GridColumn();
            Nome = new DevExpress.XtraGrid.Columns.GridColumn();
            codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            Funcionario = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ckd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            btnlista = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvdados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ckd).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 20F);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(btnlista);
            groupControl1.Controls.Add(btnpropridades);
            groupControl1.Controls.Add(btnEliminar);
            groupControl1.Controls.Add(btnEditar);
            groupControl1.Controls.Add(btnEntidade);
            groupControl1.Controls.Add(dgvdados);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1175, 607);
            groupControl1.TabIndex = 5;
            // 
            // btnpropridades
            // 
            btnpropridades.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnpropridades.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnpropridades.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnpropridades.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnpropridades.Appearance.Options.UseBackColor = true;
            btnpropridades.Appearance.Options.UseBorderColor = true;
            btnpropridades.Appearance.Options.UseFont = true;
            btnpropridades.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnpropridades.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnpropridades.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnpropridades.AppearanceDisabled.Options.UseBackColor = true;
            btnpropridades.AppearanceDisabled.Options.UseBorderColor = true;
            btnpropridades.AutoWidthInLayoutControl = true;
            btnpropridades.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnpropridades.ImageOptions.Image");
            btnpropridades.Location = new System.Drawing.Point(206, 4);
            btnpropridades.Name = "btnpropridades";
            btnpropridades.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnpropridades.Size = new System.Drawing.Size(326, 34);
            btnpropridades.TabIndex = 197;
            btnpropridades.Text = "Funcionario Empresa Prestadora de Serviço";
            btnpropridades.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            btnpropridades.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnpropridades.Click += btnpropridades_Click;
            // 
            // btnEliminar
            // 
            btnEliminar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnEliminar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnEliminar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnEliminar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnEliminar.Appearance.Options.UseBackColor = true;
            btnEliminar.Appearance.Options.UseBorderColor = true;
            btnEliminar.Appearance.Options.UseFont = true;
            btnEliminar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnEliminar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnEliminar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnEliminar.AppearanceDisabled.Options.UseBackColor = true;
            btnEliminar.AppearanceDisabled.Options.UseBorderColor = true;
            btnEliminar.AutoWidthInLayoutControl = true;
            btnEliminar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEliminar.ImageOptions.Image");
            btnEliminar.Location = new System.Drawing.Point(922, 4);
            btnEliminar.Name = "btnEliminar";
            btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnEliminar.Size = new System.Drawing.Size(92, 34);
            btnEliminar.TabIndex = 196;
            btnEliminar.Text = "Eliminar";
            btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            btnEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnEliminar.Click += btnEliminar_Click;
            // 
            // btnEditar
            // 
            btnEditar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnEditar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnEditar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnEditar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnEditar.Appearance.Options.UseBackColor = true;
            btnEditar.Appearance.Options.UseBorderColor = true;
            btnEditar.Appearance.Options.UseFont = true;
            btnEditar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnEditar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnEditar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnEditar.AppearanceDisabled.Options.UseBackColor = true;
            btnEditar.AppearanceDisabled.Options.UseBorderColor = true;
            btnEditar.AutoWidthInLayoutControl = true;
            btnEditar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEditar.ImageOptions.Image");
            btnEditar.Location = new System.Drawing.Point(108, 4);
            btnEditar.Name = "btnEditar";
            btnEditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnEditar.Size = new System.Drawing.Size(92, 34);
            btnEditar.TabIndex = 194;
            btnEditar.Text = "Editar";
            btnEditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            btnEditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnEditar.Click += btnEditar_Click;
            // 
            // btnEntidade
            // 
            btnEntidade.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnEntidade.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnEntidade.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnEntidade.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnEntidade.Appearance.Options.UseBackColor = true;
            btnEntidade.Appearance.Options.UseBorderColor = true;
            btnEntidade.Appearance.Options.UseFont = true;
            btnEntidade.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnEntidade.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnEntidade.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnEntidade.AppearanceDisabled.Options.UseBackColor = true;
            btnEntidade.AppearanceDisabled.Options.UseBorderColor = true;
            btnEntidade.AutoWidthInLayoutControl = true;
            btnEntidade.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEntidade.ImageOptions.Image");
            btnEntidade.Location = new System.Drawing.Point(6, 4);
            btnEntidade.Name = "btnEntidade";
            btnEntidade.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnEntidade.Size = new System.Drawing.Size(82, 34);
            btnEntidade.TabIndex = 193;
            btnEntidade.Text = "Novo";
            btnEntidade.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            btnEntidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnEntidade.Click += btnEntidade_Click;
            // 
            // dgvdados
            // 
            dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvdados.Location = new System.Drawing.Point(2, 40);
            dgvdados.MainView = gridView1;
            dgvdados.Name = "dgvdados";
            dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemButtonEdit1, repositoryItemButtonEdit2, repositoryItemButtonEdit3, ckd });
            dgvdados.Size = new System.Drawing.Size(1171, 565);
            dgvdados.TabIndex = 192;
            dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Empresa, Nome, codigo, Funcionario });
            gridView1.GridControl = dgvdados;
            gridView1.Name = "gridView1";
            gridView1.OptionsFind.AllowMruItems = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsFind.ClearFindOnClose = false;
            gridView1.OptionsFind.FindNullPrompt = "Pesquisar ...";
            gridView1.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            gridView1.OptionsFind.HighlightFindResults = false;
            gridView1.OptionsFind.ShowFindButton = false;
            gridView1.OptionsFind.ShowSearchNavButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            // 
            // Empresa
            // 
            Empresa.Caption = "Empresa";
            Empresa.FieldName = "Empresa";
            Empresa.Name = "Empresa";
            Empresa.Visible = true;
            Empresa.VisibleIndex = 0;
            Empresa.Width = 280;
            // 
            // Nome
            // 
            Nome.Caption = "Nome";
            Nome.FieldName = "Nome";
            Nome.Name = "Nome";
            Nome.Visible = true;
            Nome.VisibleIndex = 1;
            Nome.Width = 790;
            // 
            // codigo
            // 
            codigo.Caption = "gridColumn1";
            codigo.FieldName = "codigo";
            codigo.Name = "codigo";
            // 
            // Funcionario
            // 
            Funcionario.Caption = "Nº de Funcionario";
            Funcionario.FieldName = "Funcionario";
            Funcionario.Name = "Funcionario";
            Funcionario.Visible = true;
            Funcionario.VisibleIndex = 2;
            Funcionario.Width = 99;
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            repositoryItemButtonEdit2.AutoHeight = false;
            repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            repositoryItemButtonEdit3.AutoHeight = false;
            repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ckd
            // 
            ckd.AccessibleName = "Manutencao";
            ckd.AutoHeight = false;
            ckd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ckd.Name = "ckd";
            // 
            // btnlista
            // 
            btnlista.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnlista.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnlista.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnlista.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnlista.Appearance.Options.UseBackColor = true;
            btnlista.Appearance.Options.UseBorderColor = true;
            btnlista.Appearance.Options.UseFont = true;
            btnlista.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnlista.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnlista.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnlista.AppearanceDisabled.Options.UseBackColor = true;
            btnlista.AppearanceDisabled.Options.UseBorderColor = true;
            btnlista.AutoWidthInLayoutControl = true;
            btnlista.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton1.ImageOptions.Image");
            btnlista.Location = new System.Drawing.Point(538, 4);
            btnlista.Name = "btnlista";
            btnlista.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnlista.Size = new System.Drawing.Size(378, 34);
            btnlista.TabIndex = 198;
            btnlista.Text = "Lista de Funcionario Empresa Prestadora de Serviço";
            btnlista.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            btnlista.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnlista.Click += btnlista_Click;
            // 
            // frmempresaprestadora
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1175, 607);
            Controls.Add(groupControl1);
            Name = "frmempresaprestadora";
            Text = "Empresa Prestadora de Serviço";
            Load += frmempresaprestadora_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvdados).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)ckd).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnpropridades;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnEditar;
        private DevExpress.XtraEditors.SimpleButton btnEntidade;
        private DevExpress.XtraGrid.GridControl dgvdados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Nome;
        /// <summary>
        /// Bound to field "codigo" but never made visible; it exists so the focus handler can read
        /// the key.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn codigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ckd;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn Empresa;
        private DevExpress.XtraGrid.Columns.GridColumn Funcionario;

        private DevExpress.XtraEditors.SimpleButton btnlista;
    }
}
