using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brariro.Imobilizado
{
	public partial class frmAmortizafr : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmAmortizafr));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnAdiciona = new DevExpress.XtraEditors.SimpleButton();
			this.btnEditar = new DevExpress.XtraEditors.SimpleButton();
			this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.dgv_dados = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCODIGO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTIPOAMORTIZACAO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBENS = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDATAAMORTIZACAO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVALORAMORTIZADO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btndelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			((ISupportInitialize)this.groupControl1).BeginInit();
			((System.Windows.Forms.Control)this.groupControl1).SuspendLayout();
			((System.Windows.Forms.Control)this.flowLayoutPanel1).SuspendLayout();
			((System.Windows.Forms.Control)this.panel1).SuspendLayout();
			((ISupportInitialize)this.dgv_dados).BeginInit();
			((ISupportInitialize)this.gridView1).BeginInit();
			((ISupportInitialize)this.btndelete).BeginInit();
			((ISupportInitialize)this.repositoryItemButtonEdit1).BeginInit();
			base.SuspendLayout();
			this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 30f);
			this.groupControl1.AppearanceCaption.Options.UseFont = true;
			((System.Windows.Forms.Control)this.groupControl1).Controls.Add(this.flowLayoutPanel1);
			((System.Windows.Forms.Control)this.groupControl1).Controls.Add(this.panel1);
			((System.Windows.Forms.Control)this.groupControl1).Dock = DockStyle.Fill;
			((System.Windows.Forms.Control)this.groupControl1).Location = new System.Drawing.Point(0, 0);
			((System.Windows.Forms.Control)this.groupControl1).Name = "groupControl1";
			((System.Windows.Forms.Control)this.groupControl1).Size = new System.Drawing.Size(1311, 811);
			((System.Windows.Forms.Control)this.groupControl1).TabIndex = 6;
			((System.Windows.Forms.Control)this.flowLayoutPanel1).BackColor = System.Drawing.Color.Transparent;
			this.flowLayoutPanel1.Controls.Add(this.btnAdiciona);
			this.flowLayoutPanel1.Controls.Add(this.btnEditar);
			this.flowLayoutPanel1.Controls.Add(this.btnEliminar);
			((System.Windows.Forms.Control)this.flowLayoutPanel1).Location = new System.Drawing.Point(12, 10);
			((System.Windows.Forms.Control)this.flowLayoutPanel1).Name = "flowLayoutPanel1";
			((System.Windows.Forms.Control)this.flowLayoutPanel1).Size = new System.Drawing.Size(551, 40);
			((System.Windows.Forms.Control)this.flowLayoutPanel1).TabIndex = 204;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnAdiciona).Appearance.BackColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnAdiciona).Appearance.BackColor2 = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnAdiciona).Appearance.BorderColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnAdiciona).Appearance.Font = new System.Drawing.Font("Tahoma", 10.25f);
			((DevExpress.XtraEditors.BaseStyleControl)this.btnAdiciona).Appearance.Options.UseBackColor = true;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnAdiciona).Appearance.Options.UseBorderColor = true;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnAdiciona).Appearance.Options.UseFont = true;
			((DevExpress.XtraEditors.BaseButton)this.btnAdiciona).AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseButton)this.btnAdiciona).AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseButton)this.btnAdiciona).AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseButton)this.btnAdiciona).AppearanceDisabled.Options.UseBackColor = true;
			((DevExpress.XtraEditors.BaseButton)this.btnAdiciona).AppearanceDisabled.Options.UseBorderColor = true;
			this.btnAdiciona.AutoWidthInLayoutControl = true;
			this.btnAdiciona.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnAdiciona.ImageOptions.Image");
			((System.Windows.Forms.Control)this.btnAdiciona).Location = new System.Drawing.Point(3, 3);
			((System.Windows.Forms.Control)this.btnAdiciona).Name = "btnAdiciona";
			((System.Windows.Forms.Control)this.btnAdiciona).Size = new System.Drawing.Size(202, 34);
			((System.Windows.Forms.Control)this.btnAdiciona).TabIndex = 12;
			((System.Windows.Forms.Control)this.btnAdiciona).Text = "Adicionar Bens";
            this.btnAdiciona.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnAdiciona.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
			((System.Windows.Forms.Control)this.btnAdiciona).Click += new System.EventHandler(this.btnAdiciona_Click);
			((DevExpress.XtraEditors.BaseStyleControl)this.btnEditar).Appearance.BackColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnEditar).Appearance.BackColor2 = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnEditar).Appearance.BorderColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnEditar).Appearance.Font = new System.Drawing.Font("Tahoma", 10.25f);
			((DevExpress.XtraEditors.BaseStyleControl)this.btnEditar).Appearance.Options.UseBackColor = true;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnEditar).Appearance.Options.UseBorderColor = true;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnEditar).Appearance.Options.UseFont = true;
			((DevExpress.XtraEditors.BaseButton)this.btnEditar).AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseButton)this.btnEditar).AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseButton)this.btnEditar).AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseButton)this.btnEditar).AppearanceDisabled.Options.UseBackColor = true;
			((DevExpress.XtraEditors.BaseButton)this.btnEditar).AppearanceDisabled.Options.UseBorderColor = true;
			this.btnEditar.AutoWidthInLayoutControl = true;
			this.btnEditar.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnEditar.ImageOptions.Image");
			((System.Windows.Forms.Control)this.btnEditar).Location = new System.Drawing.Point(211, 3);
			((System.Windows.Forms.Control)this.btnEditar).Name = "btnEditar";
			((System.Windows.Forms.Control)this.btnEditar).Size = new System.Drawing.Size(139, 34);
			((System.Windows.Forms.Control)this.btnEditar).TabIndex = 190;
			((System.Windows.Forms.Control)this.btnEditar).Text = "Editar";
            this.btnEditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnEditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
			((System.Windows.Forms.Control)this.btnEditar).Click += new System.EventHandler(this.btnEditar_Click);
			((DevExpress.XtraEditors.BaseStyleControl)this.btnEliminar).Appearance.BackColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnEliminar).Appearance.BackColor2 = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnEliminar).Appearance.BorderColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnEliminar).Appearance.Font = new System.Drawing.Font("Tahoma", 10.25f);
			((DevExpress.XtraEditors.BaseStyleControl)this.btnEliminar).Appearance.Options.UseBackColor = true;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnEliminar).Appearance.Options.UseBorderColor = true;
			((DevExpress.XtraEditors.BaseStyleControl)this.btnEliminar).Appearance.Options.UseFont = true;
			((DevExpress.XtraEditors.BaseButton)this.btnEliminar).AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseButton)this.btnEliminar).AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseButton)this.btnEliminar).AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraEditors.BaseButton)this.btnEliminar).AppearanceDisabled.Options.UseBackColor = true;
			((DevExpress.XtraEditors.BaseButton)this.btnEliminar).AppearanceDisabled.Options.UseBorderColor = true;
			this.btnEliminar.AutoWidthInLayoutControl = true;
			this.btnEliminar.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnEliminar.ImageOptions.Image");
			((System.Windows.Forms.Control)this.btnEliminar).Location = new System.Drawing.Point(356, 3);
			((System.Windows.Forms.Control)this.btnEliminar).Name = "btnEliminar";
			((System.Windows.Forms.Control)this.btnEliminar).Size = new System.Drawing.Size(166, 34);
			((System.Windows.Forms.Control)this.btnEliminar).TabIndex = 191;
			((System.Windows.Forms.Control)this.btnEliminar).Text = "Eliminar ";
            this.btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
			((System.Windows.Forms.Control)this.btnEliminar).Click += new System.EventHandler(this.btnEliminar_Click);
			((System.Windows.Forms.Control)this.panel1).Controls.Add(this.dgv_dados);
			((System.Windows.Forms.Control)this.panel1).Dock = DockStyle.Fill;
			((System.Windows.Forms.Control)this.panel1).Location = new System.Drawing.Point(2, 55);
			((System.Windows.Forms.Control)this.panel1).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((System.Windows.Forms.Control)this.panel1).Name = "panel1";
			((System.Windows.Forms.Control)this.panel1).Size = new System.Drawing.Size(1307, 754);
			((System.Windows.Forms.Control)this.panel1).TabIndex = 204;
			((System.Windows.Forms.Control)this.dgv_dados).Dock = DockStyle.Fill;
			((System.Windows.Forms.Control)this.dgv_dados).Location = new System.Drawing.Point(0, 0);
			this.dgv_dados.MainView = this.gridView1;
			((System.Windows.Forms.Control)this.dgv_dados).Name = "dgv_dados";
			this.dgv_dados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.btndelete,
				this.repositoryItemButtonEdit1
			});
			((System.Windows.Forms.Control)this.dgv_dados).Size = new System.Drawing.Size(1307, 754);
			((System.Windows.Forms.Control)this.dgv_dados).TabIndex = 12;
			this.dgv_dados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView1
			});
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.colCODIGO,
				this.colTIPOAMORTIZACAO,
				this.colBENS,
				this.gridColumn2,
				this.gridColumn1,
				this.colDATAAMORTIZACAO,
				this.gridColumn3,
				this.colVALORAMORTIZADO
			});
			this.gridView1.GridControl = this.dgv_dados;
			((DevExpress.XtraGrid.Views.Base.BaseView)this.gridView1).Name = "gridView1";
			this.gridView1.OptionsFind.AlwaysVisible = true;
			this.gridView1.OptionsFind.FindNullPrompt = "Pesquisar ";
			this.gridView1.OptionsFind.SearchInPreview = true;
			this.gridView1.OptionsFind.ShowFindButton = false;
			this.gridView1.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
			this.gridView1.OptionsView.EnableAppearanceOddRow = true;
			this.gridView1.OptionsView.ShowGroupedColumns = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
			this.colCODIGO.Caption = "CÓDIGO";
			this.colCODIGO.FieldName = "CODIGO";
			this.colCODIGO.Name = "colCODIGO";
			this.colCODIGO.Visible = true;
			this.colCODIGO.VisibleIndex = 0;
			this.colTIPOAMORTIZACAO.Caption = "TIPO AMORTIZAÇÃO";
			this.colTIPOAMORTIZACAO.FieldName = "TIPOAMORTIZACAO";
			this.colTIPOAMORTIZACAO.Name = "colTIPOAMORTIZACAO";
			this.colTIPOAMORTIZACAO.Visible = true;
			this.colTIPOAMORTIZACAO.VisibleIndex = 1;
			this.colBENS.FieldName = "BENS";
			this.colBENS.Name = "colBENS";
			this.colBENS.Visible = true;
			this.colBENS.VisibleIndex = 2;
			this.gridColumn2.Caption = "VALOR COMPRA";
			this.gridColumn2.FieldName = "VALORCOMPRA";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 3;
			this.gridColumn1.Caption = "DATA DO BENS";
			this.gridColumn1.FieldName = "DATA BENS";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 4;
			this.colDATAAMORTIZACAO.Caption = "DATA AMORTIZAÇÃO";
			this.colDATAAMORTIZACAO.FieldName = "DATAAMORTIZACAO";
			this.colDATAAMORTIZACAO.Name = "colDATAAMORTIZACAO";
			this.colDATAAMORTIZACAO.Visible = true;
			this.colDATAAMORTIZACAO.VisibleIndex = 5;
			this.gridColumn3.Caption = "VALOR DESPRECIADO";
			this.gridColumn3.FieldName = "VALODESPRECIADO";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 6;
			this.colVALORAMORTIZADO.Caption = "VALOR AMORTIZADO";
			this.colVALORAMORTIZADO.FieldName = "VALORAMORTIZADO";
			this.colVALORAMORTIZADO.Name = "colVALORAMORTIZADO";
			this.colVALORAMORTIZADO.Visible = true;
			this.colVALORAMORTIZADO.VisibleIndex = 7;
			this.btndelete.AutoHeight = false;
			editorButtonImageOptions7.Image = ((System.Drawing.Image)componentResourceManager.GetObject("editorButtonImageOptions7.Image"));
			this.btndelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Eliminar", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
			});
			this.btndelete.Name = "btndelete";
			this.btndelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.btndelete.XlsxFormatString = "Delete";
			editorButtonImageOptions8.Image = ((System.Drawing.Image)componentResourceManager.GetObject("editorButtonImageOptions8.Image"));
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
			});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1311, 811);
			base.Controls.Add(this.groupControl1);
			base.Name = "frmAmortizafr";
			this.Text = "frmAmortizafr";
			((ISupportInitialize)this.groupControl1).EndInit();
			((System.Windows.Forms.Control)this.groupControl1).ResumeLayout(false);
			((System.Windows.Forms.Control)this.flowLayoutPanel1).ResumeLayout(false);
			((System.Windows.Forms.Control)this.panel1).ResumeLayout(false);
			((ISupportInitialize)this.dgv_dados).EndInit();
			((ISupportInitialize)this.gridView1).EndInit();
			((ISupportInitialize)this.btndelete).EndInit();
			((ISupportInitialize)this.repositoryItemButtonEdit1).EndInit();
			base.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.GroupControl groupControl1;

		private FlowLayoutPanel flowLayoutPanel1;

		private DevExpress.XtraEditors.SimpleButton btnAdiciona;

		private DevExpress.XtraEditors.SimpleButton btnEditar;

		private DevExpress.XtraEditors.SimpleButton btnEliminar;

		private Panel panel1;

		private DevExpress.XtraGrid.GridControl dgv_dados;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private DevExpress.XtraGrid.Columns.GridColumn colCODIGO;

		private DevExpress.XtraGrid.Columns.GridColumn colTIPOAMORTIZACAO;

		private DevExpress.XtraGrid.Columns.GridColumn colBENS;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private DevExpress.XtraGrid.Columns.GridColumn colDATAAMORTIZACAO;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

		private DevExpress.XtraGrid.Columns.GridColumn colVALORAMORTIZADO;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btndelete;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
	}
}
