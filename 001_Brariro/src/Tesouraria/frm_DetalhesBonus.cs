/*
 * Shows one entity's bonus records in a read-only grid. The constructor builds the controls,
 * applies CL_TraduzirForm.RenameComponents, and then fills the grid from the business layer for
 * the ID it is given. The only action is the Fechar button, which closes the form.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using BLL.Modulo;
using BLL.Tesouraria;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

#endregion

namespace Brariro.Tesouraria
{
    public class frm_DetalhesBonus : XtraForm
    {
        private readonly BLL_Bonus_Funcionarios bllBonus = new BLL_Bonus_Funcionarios();
        private GridColumn DESCRICAO;
        private GridColumn DT_REGISTO;
        private GridControl dgv_dados;
        private GridColumn VALOR_ANTERIOR;
        private GridColumn VALOR_ATUAL;
        private SimpleButton btnFechar;
        private System.ComponentModel.IContainer components;
        private GroupControl groupControl;
        private LayoutControl layoutControl17;
        private LayoutControlGroup layoutControlGroup18;
        private LayoutControlItem layoutControlItem1;
        private GridView gridView1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn SITUACAO;
        private GridColumn VALOR_PERCENTUAL;

        /// <summary>
        /// InitializeComponent must run first, because RenameComponents and ListaBonus both use
        /// controls that it creates.
        /// </summary>
        public frm_DetalhesBonus(int ID_ENTIADE)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            ListaBonus(ID_ENTIADE);
        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Disposing the form tears down its window, which is how the Fechar button closes it.
            Dispose();
        }

        public void ListaBonus(int ID_ENTIDADE)
        {
            // Any exception from the query is swallowed with no message, so on failure the grid
            // keeps its previous DataSource, which is none on the first call.
            try
            {
                // Columns bind by FieldName, so the returned rows need fields named DESCRICAO,
                // VALOR_PERCENTUAL, VALOR_ANTERIOR, VALOR_ATUAL, SITUACAO and DT_REGISTO for those
                // cells to show values.
                dgv_dados.DataSource = bllBonus.ListarBonusPorFuncionarios(ID_ENTIDADE);
            }
            catch
            {
            }
        }

        private void frm_DetalhesBonus_Load(object sender, EventArgs e)
        {
            Icon = BLL_icon.Icon();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DetalhesBonus));
            var serializableAppearanceObject1 = new SerializableAppearanceObject();
            var serializableAppearanceObject2 = new SerializableAppearanceObject();
            var serializableAppearanceObject3 = new SerializableAppearanceObject();
            var serializableAppearanceObject4 = new SerializableAppearanceObject();
            groupControl = new GroupControl();
            layoutControl17 = new LayoutControl();
            dgv_dados = new GridControl();
            gridView1 = new GridView();
            DESCRICAO = new GridColumn();
            VALOR_PERCENTUAL = new GridColumn();
            VALOR_ANTERIOR = new GridColumn();
            VALOR_ATUAL = new GridColumn();
            SITUACAO = new GridColumn();
            DT_REGISTO = new GridColumn();
            repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            layoutControlGroup18 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            btnFechar = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl).BeginInit();
            groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl17).BeginInit();
            layoutControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_dados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // groupControl
            // 
            groupControl.AppearanceCaption.Font = new Font("Tahoma", 36F);
            groupControl.AppearanceCaption.Options.UseFont = true;
            groupControl.Controls.Add(layoutControl17);
            groupControl.Controls.Add(btnFechar);
            groupControl.Dock = DockStyle.Fill;
            groupControl.Location = new Point(0, 0);
            groupControl.Name = "groupControl";
            groupControl.Size = new Size(1212, 582);
            groupControl.TabIndex = 17;
            // 
            // layoutControl17
            // 
            layoutControl17.Controls.Add(dgv_dados);
            layoutControl17.Dock = DockStyle.Fill;
            layoutControl17.Location = new Point(2, 65);
            layoutControl17.Name = "layoutControl17";
            layoutControl17.Root = layoutControlGroup18;
            layoutControl17.Size = new Size(1208, 515);
            layoutControl17.TabIndex = 20;
            layoutControl17.Text = "layoutControl17";
            // 
            // dgv_dados
            // 
            dgv_dados.Location = new Point(11, 10);
            dgv_dados.MainView = gridView1;
            dgv_dados.Name = "dgv_dados";
            dgv_dados.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemButtonEdit1 });
            dgv_dados.Size = new Size(1186, 495);
            dgv_dados.TabIndex = 6;
            dgv_dados.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { DESCRICAO, VALOR_PERCENTUAL, VALOR_ANTERIOR, VALOR_ATUAL,
SITUACAO, DT_REGISTO });
            gridView1.GridControl = dgv_dados;
            gridView1.Name = "gridView1";
            gridView1.OptionsFind.AllowFindPanel = false;
            gridView1.OptionsFind.Behavior = FindPanelBehavior.Search;
            gridView1.OptionsFind.FindNullPrompt = "Pesquisar Produtos";
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.OptionsView.WaitAnimationOptions = WaitAnimationOptions.Panel;
            // 
            // DESCRICAO
            // 
            DESCRICAO.Caption = "DESCRIÇÃO BONUS";
            DESCRICAO.FieldName = "DESCRICAO";
            DESCRICAO.MinWidth = 21;
            DESCRICAO.Name = "DESCRICAO";
            DESCRICAO.Visible = true;
            DESCRICAO.VisibleIndex = 0;
            DESCRICAO.Width = 477;
            // 
            // VALOR_PERCENTUAL
            // 
            VALOR_PERCENTUAL.Caption = "PERCENTAGEM";
            VALOR_PERCENTUAL.FieldName = "VALOR_PERCENTUAL";
            VALOR_PERCENTUAL.MinWidth = 21;
            VALOR_PERCENTUAL.Name = "VALOR_PERCENTUAL";
            VALOR_PERCENTUAL.Visible = true;
            VALOR_PERCENTUAL.VisibleIndex = 1;
            VALOR_PERCENTUAL.Width = 141;
            // 
            // VALOR_ANTERIOR
            // 
            VALOR_ANTERIOR.Caption = "VALOR ANTERIOR";
            VALOR_ANTERIOR.FieldName = "VALOR_ANTERIOR";
            VALOR_ANTERIOR.MinWidth = 21;
            VALOR_ANTERIOR.Name = "VALOR_ANTERIOR";
            VALOR_ANTERIOR.Visible = true;
            VALOR_ANTERIOR.VisibleIndex = 2;
            VALOR_ANTERIOR.Width = 141;
            // 
            // VALOR_ATUAL
            // 
            VALOR_ATUAL.Caption = "VALOR ACTUAL";
            VALOR_ATUAL.FieldName = "VALOR_ATUAL";
            VALOR_ATUAL.MinWidth = 21;
            VALOR_ATUAL.Name = "VALOR_ATUAL";
            VALOR_ATUAL.Visible = true;
            VALOR_ATUAL.VisibleIndex = 3;
            VALOR_ATUAL.Width = 141;
            // 
            // SITUACAO
            // 
            SITUACAO.Caption = "SITUAÇÃO";
            SITUACAO.FieldName = "SITUACAO";
            SITUACAO.MinWidth = 21;
            SITUACAO.Name = "SITUACAO";
            SITUACAO.Visible = true;
            SITUACAO.VisibleIndex = 4;
            SITUACAO.Width = 141;
            // 
            // DT_REGISTO
            // 
            DT_REGISTO.Caption = "DATA";
            DT_REGISTO.FieldName = "DT_REGISTO";
            DT_REGISTO.MinWidth = 21;
            DT_REGISTO.Name = "DT_REGISTO";
            DT_REGISTO.Visible = true;
            DT_REGISTO.VisibleIndex = 5;
            DT_REGISTO.Width = 145;
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions1.Image = (Image)resources.GetObject("editorButtonImageOptions1.Image");
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // layoutControlGroup18
            // 
            layoutControlGroup18.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup18.GroupBordersVisible = false;
            layoutControlGroup18.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup18.Name = "Root";
            layoutControlGroup18.Size = new Size(1208, 515);
            layoutControlGroup18.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = dgv_dados;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1190, 499);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new Font("Tahoma", 10F);
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.ImageOptions.Image = (Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnFechar.Location = new Point(9, 8);
            btnFechar.Name = "btnFechar";
            btnFechar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnFechar.Size = new Size(50, 51);
            btnFechar.TabIndex = 19;
            btnFechar.Text = "Fechar";
            btnFechar.Click += btnFechar_Click;
            // 
            // frm_DetalhesBonus
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1212, 582);
            Controls.Add(groupControl);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = "frm_DetalhesBonus";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Detalhes Bonus";
            WindowState = FormWindowState.Maximized;
            Load += frm_DetalhesBonus_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl).EndInit();
            groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl17).EndInit();
            layoutControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv_dados).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
