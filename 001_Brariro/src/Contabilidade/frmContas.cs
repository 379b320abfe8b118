/*
 * Lists the chart of accounts in a grid and lets the user add sub-accounts, edit, delete or import
 * accounts from it. Each time the focused row changes, its code, system flag and account number
 * are copied into DTO_Conta. That flag shows or hides the edit and delete buttons. Every button
 * handler reads DTO_Conta, opens a dialog or deletes, then reloads the grid from
 * conta.ReadContaGL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OfficeOpenXml;
using Newtonsoft.Json;
using System.Management;

namespace Brariro.Contabilidade
{
    public class frmContas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the focused row's values. Every button handler reads it and does nothing while
        /// CODIGO is empty.
        /// </summary>
        MODEL.Contabilidade.DTO_conta DTO_Conta = new MODEL.Contabilidade.DTO_conta();
        BLL.Contabilidade.BLL_conta conta = new BLL.Contabilidade.BLL_conta();

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl DgvConta;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnAdiciona;
        private DevExpress.XtraEditors.SimpleButton btnEditar;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnImportarExcel;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn SISTEMA;
        private DevExpress.XtraGrid.Columns.GridColumn CODIGO;
        private DevExpress.XtraGrid.Columns.GridColumn NOME;
        private DevExpress.XtraGrid.Columns.GridColumn TIPOCONTA;
        private DevExpress.XtraGrid.Columns.GridColumn CLAS;
        private DevExpress.XtraGrid.Columns.GridColumn ANO;
        private DevExpress.XtraGrid.Columns.GridColumn IVA;
        private DevExpress.XtraGrid.Columns.GridColumn NCONTA;
        private System.ComponentModel.IContainer components = null;

        public frmContas()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every control it works on already exists.
            CL_TraduzirForm.RenameComponents(this);
        }
        private void frmContas_Load(object sender, EventArgs e)
        {
            this.Icon = BLL.Modulo.BLL_icon.Icon();
            listaConta();
        }

        private void listaConta()
        {
            DgvConta.DataSource = conta.ReadContaGL();
        }
        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // An empty grid or a null cell makes ToString throw. The catch then clears CODIGO,
                // which blocks the buttons, but SISTEMA, CONTA and the button visibility keep
                // their earlier values.
                DTO_Conta.CODIGO = gridView2.GetFocusedRowCellValue("CODIGO").ToString();
                DTO_Conta.SISTEMA = gridView2.GetFocusedRowCellValue("SISTEMA").ToString();
                DTO_Conta.CONTA = gridView2.GetFocusedRowCellValue("NCONTA").ToString();
                // A "Y" row hides edit and delete, and any other value shows them. Both buttons
                // start hidden, so they appear only once a non-"Y" row gets focus.
                if (DTO_Conta.SISTEMA == "Y") contextmenustrip();
                else contextmenustripMinhaConta();
            }
            catch
            {
                DTO_Conta.CODIGO = "";
            }
        }

        private void contextmenustrip()
        {
            btnEditar.Visible = btnEliminar.Visible = false;
        }
        private void contextmenustripMinhaConta()
        {
            btnEditar.Visible = btnEliminar.Visible = true;
        }

        private void btnAdiciona_Click(object sender, EventArgs e)
        {
            if (DTO_Conta.CODIGO != "")
            {
                // Opens the same dialog as editing, but passes true where edit passes false. The
                // grid reloads once the dialog closes, whatever its outcome.
                frmCadConta CadConta = new frmCadConta(DTO_Conta.CODIGO, true);
                CadConta.ShowDialog();
                listaConta();
            }
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (DTO_Conta.CODIGO != "")
            {
                frmCadConta CadConta = new frmCadConta(DTO_Conta.CODIGO, false);
                CadConta.ShowDialog();
                listaConta();
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (DTO_Conta.CODIGO != "")
            {
                // Sends the whole DTO, not just the code, and reloads the grid only when the
                // delete reports success.
                if (conta.delete(DTO_Conta))
                {
                    listaConta();
                }
            }
        }

        private void btnImportarExcel_Click(object sender, EventArgs e)
        {
            // Instancia o formulário de importação
            frmImportarPlanoContas importarForm = new frmImportarPlanoContas();

            // Mostra como diálogo modal
            importarForm.ShowDialog();

            // Depois de fechar o formulário, atualiza a lista na grelha
            listaConta();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The SISTEMA and CODIGO columns are never made visible, yet FocusedRowChanged still reads
        /// them by field name, because those values come from the bound data rather than from what
        /// the grid displays.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContas));
            this.panel1 = new System.Windows.Forms.Panel();
            this.DgvConta = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SISTEMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NCONTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CODIGO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TIPOCONTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLAS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ANO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdiciona = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportarExcel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvConta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DgvConta);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 55);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1427, 765);
            this.panel1.TabIndex = 204;
            // 
            // DgvConta
            // 
            this.DgvConta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvConta.Location = new System.Drawing.Point(0, 0);
            this.DgvConta.MainView = this.gridView2;
            this.DgvConta.Name = "DgvConta";
            this.DgvConta.Size = new System.Drawing.Size(1427, 765);
            this.DgvConta.TabIndex = 204;
            this.DgvConta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SISTEMA,
            this.NCONTA,
            this.CODIGO,
            this.NOME,
            this.TIPOCONTA,
            this.CLAS,
            this.ANO,
            this.IVA});
            this.gridView2.GridControl = this.DgvConta;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsFind.AlwaysVisible = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            // 
            // SISTEMA
            // 
            this.SISTEMA.Caption = "SISTEMA";
            this.SISTEMA.FieldName = "SISTEMA";
            this.SISTEMA.Name = "SISTEMA";
            // 
            // NCONTA
            // 
            this.NCONTA.Caption = "CONTA";
            this.NCONTA.FieldName = "NCONTA";
            this.NCONTA.Name = "NCONTA";
            this.NCONTA.Visible = true;
            this.NCONTA.VisibleIndex = 0;
            this.NCONTA.Width = 140;
            // 
            // CODIGO
            // 
            this.CODIGO.Caption = "CONTA";
            this.CODIGO.FieldName = "CODIGO";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.Width = 167;
            // 
            // NOME
            // 
            this.NOME.Caption = "NOME";
            this.NOME.FieldName = "NOME";
            this.NOME.Name = "NOME";
            this.NOME.Visible = true;
            this.NOME.VisibleIndex = 1;
            this.NOME.Width = 431;
            // 
            // TIPOCONTA
            // 
            this.TIPOCONTA.Caption = "TIPO DE CONTA";
            this.TIPOCONTA.FieldName = "TIPOCONTA";
            this.TIPOCONTA.Name = "TIPOCONTA";
            this.TIPOCONTA.Visible = true;
            this.TIPOCONTA.VisibleIndex = 2;
            this.TIPOCONTA.Width = 205;
            // 
            // CLAS
            // 
            this.CLAS.Caption = "CLASSE";
            this.CLAS.FieldName = "CLAS";
            this.CLAS.Name = "CLAS";
            this.CLAS.Visible = true;
            this.CLAS.VisibleIndex = 3;
            this.CLAS.Width = 205;
            // 
            // ANO
            // 
            this.ANO.Caption = "ANO";
            this.ANO.FieldName = "ANO";
            this.ANO.Name = "ANO";
            this.ANO.Visible = true;
            this.ANO.VisibleIndex = 4;
            this.ANO.Width = 205;
            // 
            // IVA
            // 
            this.IVA.Caption = "IVA";
            this.IVA.FieldName = "IVA";
            this.IVA.Name = "IVA";
            this.IVA.Visible = true;
            this.IVA.VisibleIndex = 5;
            this.IVA.Width = 222;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnAdiciona);
            this.flowLayoutPanel1.Controls.Add(this.btnEditar);
            this.flowLayoutPanel1.Controls.Add(this.btnEliminar);
            this.flowLayoutPanel1.Controls.Add(this.btnImportarExcel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 10);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(750, 40);
            this.flowLayoutPanel1.TabIndex = 204;
            // 
            // btnAdiciona
            // 
            this.btnAdiciona.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAdiciona.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnAdiciona.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnAdiciona.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnAdiciona.Appearance.Options.UseBackColor = true;
            this.btnAdiciona.Appearance.Options.UseBorderColor = true;
            this.btnAdiciona.Appearance.Options.UseFont = true;
            this.btnAdiciona.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnAdiciona.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnAdiciona.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnAdiciona.AppearanceDisabled.Options.UseBackColor = true;
            this.btnAdiciona.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnAdiciona.AutoWidthInLayoutControl = true;
            this.btnAdiciona.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdiciona.ImageOptions.Image")));
            this.btnAdiciona.Location = new System.Drawing.Point(3, 3);
            this.btnAdiciona.Name = "btnAdiciona";
            this.btnAdiciona.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnAdiciona.Size = new System.Drawing.Size(202, 34);
            this.btnAdiciona.TabIndex = 12;
            this.btnAdiciona.Text = "Adicionar Sub Conta";
            this.btnAdiciona.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnAdiciona.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnAdiciona.Click += new System.EventHandler(this.btnAdiciona_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnEditar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEditar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnEditar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnEditar.Appearance.Options.UseBackColor = true;
            this.btnEditar.Appearance.Options.UseBorderColor = true;
            this.btnEditar.Appearance.Options.UseFont = true;
            this.btnEditar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnEditar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEditar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnEditar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnEditar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnEditar.AutoWidthInLayoutControl = true;
            this.btnEditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.ImageOptions.Image")));
            this.btnEditar.Location = new System.Drawing.Point(211, 3);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEditar.Size = new System.Drawing.Size(139, 34);
            this.btnEditar.TabIndex = 13;
            this.btnEditar.Text = "Editar Conta";
            this.btnEditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnEditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnEditar.Visible = false;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnEliminar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEliminar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnEliminar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnEliminar.Appearance.Options.UseBackColor = true;
            this.btnEliminar.Appearance.Options.UseBorderColor = true;
            this.btnEliminar.Appearance.Options.UseFont = true;
            this.btnEliminar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnEliminar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEliminar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnEliminar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnEliminar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnEliminar.AutoWidthInLayoutControl = true;
            this.btnEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEliminar.ImageOptions.Image")));
            this.btnEliminar.Location = new System.Drawing.Point(356, 3);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEliminar.Size = new System.Drawing.Size(166, 34);
            this.btnEliminar.TabIndex = 189;
            this.btnEliminar.Text = "Eliminar Conta";
            this.btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnEliminar.Visible = false;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnImportarExcel
            // 
            this.btnImportarExcel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnImportarExcel.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnImportarExcel.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnImportarExcel.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnImportarExcel.Appearance.Options.UseBackColor = true;
            this.btnImportarExcel.Appearance.Options.UseBorderColor = true;
            this.btnImportarExcel.Appearance.Options.UseFont = true;
            this.btnImportarExcel.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnImportarExcel.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnImportarExcel.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnImportarExcel.AppearanceDisabled.Options.UseBackColor = true;
            this.btnImportarExcel.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnImportarExcel.AutoWidthInLayoutControl = true;
            this.btnImportarExcel.Location = new System.Drawing.Point(528, 3);
            this.btnImportarExcel.Name = "btnImportarExcel";
            this.btnImportarExcel.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnImportarExcel.Size = new System.Drawing.Size(160, 34);
            this.btnImportarExcel.TabIndex = 190;
            this.btnImportarExcel.Text = "Importar Excel";
            this.btnImportarExcel.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnImportarExcel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnImportarExcel.Click += new System.EventHandler(this.btnImportarExcel_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 30F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.flowLayoutPanel1);
            this.groupControl1.Controls.Add(this.panel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1431, 822);
            this.groupControl1.TabIndex = 1;
            // 
            // frmContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1431, 822);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmContas";
            this.Text = "Plano Geral de Contabilidade (PGC)";
            this.Load += new System.EventHandler(this.frmContas_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvConta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
