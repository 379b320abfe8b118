/*
 * Lets the user pick a free table and reports the choice back through public fields. On load,
 * selecionaMesa fills the lookup with the free tables plus a leading "Selecionar" row of code 0,
 * and closes the form at once if that row is the only one. Concluir rejects code 0; otherwise it
 * stores the table code in IDMESA and its shown name in MESA, sets confirma and disposes the form.
 * Fechar disposes it and leaves confirma false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MODEL;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Brariro.Vendas_;
using MODEL.Stock;
using BLL.Stock;
using System.IO.Ports;
using Brariro.Comercial.Reportagem_Page;
using Brariro.Compras;
using BLL.Restaurante;
using MODEL.Restaurante;

namespace Brariro.Restaurante
{
    public class frmlistaMesalivre : DevExpress.XtraEditors.XtraForm
    {
        public frmlistaMesalivre()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }

        BLL.Comercial.BLL_Suporte Suporte = new BLL.Comercial.BLL_Suporte();
        reserva_DTO reserva_DTO = new reserva_DTO();
        reserva_BLL reserva_BLL = new reserva_BLL();

        /// <summary>
        /// Results for the caller, read after the form is gone; confirma stays false unless
        /// Concluir accepts a table.
        /// </summary>
        public Boolean confirma = false;
        public string IDMESA = "";
        public string MESA = "";

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.LookUpEdit cbxmesa;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btngravar;
        private System.ComponentModel.IContainer components = null;

        void selecionaMesa()
        {
            DataTable tabela = new DataTable();
            tabela = reserva_BLL.ListaMesaLivre();
            // The placeholder is written by column position, so the list from ListaMesaLivre must
            // hold the code in column 0 and the table name in column 1.
            DataRow newRow = tabela.NewRow();
            newRow[0] = 0;
            newRow[1] = "Selecionar";
            tabela.Rows.InsertAt(newRow, 0);
            cbxmesa.Properties.DisplayMember = "MESA";
            cbxmesa.Properties.ValueMember = "Codigo";
            cbxmesa.Properties.DataSource = tabela;
            cbxmesa.ItemIndex = 0;

            // Only the placeholder is left when no table is free; with 3 free tables the count is
            // 4 and the form stays open.
            if (tabela.Rows.Count - 1 == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Todas as Mesas Estão Ocupadas!");
                this.Close();
            }
       
        }
        private void frmlistaMesalivre_Load(object sender, EventArgs e)
        {
            selecionaMesa();
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            // Code 0 is the placeholder row, so the user must choose a real table before Concluir
            // accepts.
            if (Convert.ToInt32(cbxmesa.EditValue.ToString()) == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Seleciona o Mesa!");
            }else
            {
                IDMESA = cbxmesa.EditValue.ToString();
                MESA = cbxmesa.Text;
                confirma = true;
                this.Dispose();
            }       
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlistaMesalivre));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btngravar = new DevExpress.XtraEditors.SimpleButton();
            this.cbxmesa = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxmesa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.btngravar);
            this.groupControl2.Controls.Add(this.cbxmesa);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.btnFechar);
            this.groupControl2.Location = new System.Drawing.Point(326, 212);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(364, 164);
            this.groupControl2.TabIndex = 46;
            // 
            // btngravar
            // 
            this.btngravar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btngravar.Appearance.Options.UseBackColor = true;
            this.btngravar.Appearance.Options.UseBorderColor = true;
            this.btngravar.Appearance.Options.UseFont = true;
            this.btngravar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.Options.UseBackColor = true;
            this.btngravar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btngravar.AutoWidthInLayoutControl = true;
            this.btngravar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btngravar.ImageOptions.Image")));
            this.btngravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btngravar.Location = new System.Drawing.Point(8, 3);
            this.btngravar.Name = "btngravar";
            this.btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btngravar.Size = new System.Drawing.Size(82, 62);
            this.btngravar.TabIndex = 45;
            this.btngravar.Text = "Concluir";
            this.btngravar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btngravar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btngravar.Click += new System.EventHandler(this.btngravar_Click);
            // 
            // cbxmesa
            // 
            this.cbxmesa.Location = new System.Drawing.Point(96, 105);
            this.cbxmesa.Name = "cbxmesa";
            this.cbxmesa.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.cbxmesa.Properties.Appearance.Options.UseFont = true;
            this.cbxmesa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxmesa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MESA", "Mesa")});
            this.cbxmesa.Properties.NullText = "--Selecionar--";
            this.cbxmesa.Size = new System.Drawing.Size(245, 36);
            this.cbxmesa.TabIndex = 44;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(25, 108);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 29);
            this.labelControl1.TabIndex = 43;
            this.labelControl1.Text = "Mesa:";
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnFechar.Appearance.Options.UseBackColor = true;
            this.btnFechar.Appearance.Options.UseBorderColor = true;
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnFechar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnFechar.AutoWidthInLayoutControl = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFechar.Location = new System.Drawing.Point(96, 3);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(82, 62);
            this.btnFechar.TabIndex = 24;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(-23, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1048, 34);
            this.label1.TabIndex = 45;
            this.label1.Text = "TROCAR MESA";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmlistaMesalivre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 566);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmlistaMesalivre";
            this.Text = "Trocar de Mesa";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmlistaMesalivre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxmesa.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
