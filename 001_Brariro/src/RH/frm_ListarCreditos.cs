/*
 * Shows credit records in a full-screen, borderless DevExpress grid with an always-visible search
 * box. On load the form stores itself as the static instance and fills the grid from BLL_Credito.
 * The Novo button opens frmCredito as a modal dialog. ListarCreditos is public, so it can be
 * called through Instancia to reload the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BLL.RH;

namespace Brariro.RH
{
    public class frm_ListarCreditos : XtraForm
    {
        /// <summary>
        /// Set only in the Load handler, so Instancia is null until a form has loaded, and
        /// afterwards holds the most recently loaded form.
        /// </summary>
        private static frm_ListarCreditos _instancia;

        private GroupControl groupControl;

        private GridControl dgv;

        private GridView gridView1;

        private GridColumn DATA;

        private GridColumn HORA;

        private GridColumn Entidade;

        private GridColumn VALOR_EMPRESTIMO;

        private GridColumn VALOR_JURO;

        private GridColumn PRESTACAO;

        private GridColumn VALOR_MENSAL;

        private GridColumn Total;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit7;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit8;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit9;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;

        private SimpleButton btnNovo;

        private BLL_Credito bllCredito = new BLL_Credito();

        private GridColumn Juros;

        private GridColumn gridColumn1;

        private IContainer components = null;

        public frm_ListarCreditos()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls it works on already exist.
            CL_TraduzirForm.RenameComponents(this);
        }

        public static frm_ListarCreditos Instancia
        {
            get { return frm_ListarCreditos._instancia; }
        }

        private void frm_ListarCreditos_Load(object sender, EventArgs e)
        {
            _instancia = this;
            ListarCreditos();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            frmCredito frmCredito = new frmCredito();
            // ShowDialog blocks this handler until the credit dialog is closed.
            frmCredito.ShowDialog();
        }

        public void ListarCreditos()
        {
            try
            {
                // Replaces the whole data source. If the business layer throws, the catch leaves
                // the grid showing its previous rows.
                this.dgv.DataSource = this.bllCredito.ListarCreditos();
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_ListarCreditos));
            this.groupControl = new GroupControl();
            this.dgv = new GridControl();
            this.gridView1 = new GridView();
            this.DATA = new GridColumn();
            this.HORA = new GridColumn();
            this.Entidade = new GridColumn();
            this.VALOR_EMPRESTIMO = new GridColumn();
            this.VALOR_JURO = new GridColumn();
            this.PRESTACAO = new GridColumn();
            this.VALOR_MENSAL = new GridColumn();
            this.Total = new GridColumn();
            this.repositoryItemButtonEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnNovo = new SimpleButton();
            this.Juros = new GridColumn();
            this.gridColumn1 = new GridColumn();
            ((ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit7)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit8)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit9)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.AppearanceCaption.Font = new Font("Tahoma", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.dgv);
            this.groupControl.Controls.Add(this.btnNovo);
            this.groupControl.Dock = DockStyle.Fill;
            this.groupControl.Location = new Point(0, 0);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new Size(1340, 629);
            this.groupControl.TabIndex = 21;
            // 
            // dgv
            // 
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Location = new Point(2, 65);
            this.dgv.MainView = this.gridView1;
            this.dgv.Name = "dgv";
            this.dgv.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit7,
            this.repositoryItemButtonEdit8,
            this.repositoryItemButtonEdit9,
            this.repositoryItemCheckEdit2});
            this.dgv.Size = new Size(1336, 562);
            this.dgv.TabIndex = 200;
            this.dgv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.DATA,
            this.HORA,
            this.Entidade,
            this.VALOR_EMPRESTIMO,
            this.VALOR_JURO,
            this.PRESTACAO,
            this.VALOR_MENSAL,
            this.Total});
            this.gridView1.GridControl = this.dgv;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsFind.FindNullPrompt = "Pesquisar ...";
            this.gridView1.OptionsFind.FindPanelLocation = GridFindPanelLocation.GroupPanel;
            this.gridView1.OptionsFind.HighlightFindResults = false;
            this.gridView1.OptionsFind.ShowFindButton = false;
            this.gridView1.OptionsFind.ShowSearchNavButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // DATA
            // 
            this.DATA.Caption = "Data";
            this.DATA.FieldName = "DATA";
            this.DATA.MinWidth = 21;
            this.DATA.Name = "DATA";
            this.DATA.Visible = true;
            this.DATA.VisibleIndex = 0;
            this.DATA.Width = 90;
            // 
            // HORA
            // 
            this.HORA.CustomizationCaption = "Hora";
            this.HORA.FieldName = "HORA";
            this.HORA.MinWidth = 21;
            this.HORA.Name = "HORA";
            this.HORA.Visible = true;
            this.HORA.VisibleIndex = 1;
            this.HORA.Width = 103;
            // 
            // Entidade
            // 
            this.Entidade.Caption = "Entidade";
            this.Entidade.FieldName = "NOME";
            this.Entidade.MinWidth = 21;
            this.Entidade.Name = "Entidade";
            this.Entidade.Visible = true;
            this.Entidade.VisibleIndex = 2;
            this.Entidade.Width = 662;
            // 
            // VALOR_EMPRESTIMO
            // 
            this.VALOR_EMPRESTIMO.Caption = "VALOR";
            this.VALOR_EMPRESTIMO.FieldName = "VALOR_EMPRESTIMO";
            this.VALOR_EMPRESTIMO.MinWidth = 21;
            this.VALOR_EMPRESTIMO.Name = "VALOR_EMPRESTIMO";
            this.VALOR_EMPRESTIMO.Visible = true;
            this.VALOR_EMPRESTIMO.VisibleIndex = 3;
            this.VALOR_EMPRESTIMO.Width = 93;
            // 
            // VALOR_JURO
            // 
            this.VALOR_JURO.Caption = "Juros";
            this.VALOR_JURO.FieldName = "VALOR_JURO";
            this.VALOR_JURO.MinWidth = 21;
            this.VALOR_JURO.Name = "VALOR_JURO";
            this.VALOR_JURO.Visible = true;
            this.VALOR_JURO.VisibleIndex = 4;
            this.VALOR_JURO.Width = 93;
            // 
            // PRESTACAO
            // 
            this.PRESTACAO.Caption = "Prestaçoes";
            this.PRESTACAO.FieldName = "PRESTACAO";
            this.PRESTACAO.MinWidth = 21;
            this.PRESTACAO.Name = "PRESTACAO";
            this.PRESTACAO.Visible = true;
            this.PRESTACAO.VisibleIndex = 5;
            this.PRESTACAO.Width = 93;
            // 
            // VALOR_MENSAL
            // 
            this.VALOR_MENSAL.Caption = "Mensal";
            this.VALOR_MENSAL.FieldName = "VALOR_MENSAL";
            this.VALOR_MENSAL.MinWidth = 21;
            this.VALOR_MENSAL.Name = "VALOR_MENSAL";
            this.VALOR_MENSAL.Visible = true;
            this.VALOR_MENSAL.VisibleIndex = 6;
            this.VALOR_MENSAL.Width = 93;
            // 
            // Total
            // 
            this.Total.Caption = "Total";
            this.Total.FieldName = "VALOR_EMPRESTIMO";
            this.Total.MinWidth = 21;
            this.Total.Name = "Total";
            this.Total.Visible = true;
            this.Total.VisibleIndex = 7;
            this.Total.Width = 106;
            // 
            // repositoryItemButtonEdit7
            // 
            this.repositoryItemButtonEdit7.AutoHeight = false;
            this.repositoryItemButtonEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit7.Name = "repositoryItemButtonEdit7";
            this.repositoryItemButtonEdit7.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit8
            // 
            this.repositoryItemButtonEdit8.AutoHeight = false;
            this.repositoryItemButtonEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit8.Name = "repositoryItemButtonEdit8";
            this.repositoryItemButtonEdit8.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit9
            // 
            this.repositoryItemButtonEdit9.AutoHeight = false;
            this.repositoryItemButtonEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit9.Name = "repositoryItemButtonEdit9";
            this.repositoryItemButtonEdit9.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AccessibleName = "Manutencao";
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // btnNovo
            // 
            this.btnNovo.Appearance.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnNovo.Appearance.Options.UseFont = true;
            this.btnNovo.ImageOptions.Image = ((Image)(resources.GetObject("btnNovo.ImageOptions.Image")));
            this.btnNovo.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            this.btnNovo.Location = new Point(10, 8);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Padding = new Padding(0, 0, 1, 0);
            this.btnNovo.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnNovo.Size = new Size(59, 51);
            this.btnNovo.TabIndex = 199;
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new EventHandler(this.btnNovo_Click);
            // 
            // Juros
            // 
            this.Juros.Caption = "Juros";
            this.Juros.FieldName = "Juros";
            this.Juros.MinWidth = 25;
            this.Juros.Name = "Juros";
            this.Juros.Visible = true;
            this.Juros.VisibleIndex = 4;
            this.Juros.Width = 109;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Juros";
            this.gridColumn1.FieldName = "Juros";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 109;
            // 
            // frm_ListarCreditos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1340, 629);
            this.Controls.Add(this.groupControl);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "frm_ListarCreditos";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Creditos";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frm_ListarCreditos_Load);
            ((ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit7)).EndInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit8)).EndInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit9)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
