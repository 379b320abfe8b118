using System.Drawing;
using System.Windows.Forms;

namespace Brariro.RH
{
    partial class frm_AddTreinamento
    {
        /// <summary>
        ///  Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_AddTreinamento));
            label1 = new Label();
            groupControl = new DevExpress.XtraEditors.GroupControl();
            label4 = new Label();
            txtCarcaHoraria = new DevExpress.XtraEditors.SpinEdit();
            txtObs = new TextBox();
            label3 = new Label();
            label6 = new Label();
            label2 = new Label();
            txtDescricao = new DevExpress.XtraEditors.TextEdit();
            dtInicio = new DevExpress.XtraEditors.DateEdit();
            btnSelecionar = new DevExpress.XtraEditors.SimpleButton();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl).BeginInit();
            groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCarcaHoraria.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescricao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInicio.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInicio.Properties).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label1.Font = new Font("Tahoma", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.CadetBlue;
            label1.Location = new Point(13, 139);
            label1.Name = "label1";
            label1.Size = new Size(1759, 33);
            label1.TabIndex = 23;
            label1.Text = "Adicionar Treinamento";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupControl
            // 
            groupControl.Anchor = AnchorStyles.None;
            groupControl.AppearanceCaption.Font = new Font("Tahoma", 36F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupControl.AppearanceCaption.Options.UseFont = true;
            groupControl.Controls.Add(label4);
            groupControl.Controls.Add(txtCarcaHoraria);
            groupControl.Controls.Add(txtObs);
            groupControl.Controls.Add(label3);
            groupControl.Controls.Add(label6);
            groupControl.Controls.Add(label2);
            groupControl.Controls.Add(txtDescricao);
            groupControl.Controls.Add(dtInicio);
            groupControl.Controls.Add(btnSelecionar);
            groupControl.Controls.Add(btnFechar);
            groupControl.Location = new Point(515, 217);
            groupControl.Margin = new Padding(3, 4, 3, 4);
            groupControl.Name = "groupControl";
            groupControl.Size = new Size(695, 412);
            groupControl.TabIndex = 22;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(40, 211);
            label4.Name = "label4";
            label4.Size = new Size(118, 21);
            label4.TabIndex = 56;
            label4.Text = "Carga Horaria:";
            // 
            // txtCarcaHoraria
            // 
            txtCarcaHoraria.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtCarcaHoraria.Location = new Point(162, 208);
            txtCarcaHoraria.Name = "txtCarcaHoraria";
            txtCarcaHoraria.Properties.Appearance.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCarcaHoraria.Properties.Appearance.Options.UseFont = true;
            txtCarcaHoraria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtCarcaHoraria.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtCarcaHoraria.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            txtCarcaHoraria.Size = new Size(195, 28);
            txtCarcaHoraria.TabIndex = 55;
            // 
            // txtObs
            // 
            txtObs.Location = new Point(55, 282);
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.Size = new Size(581, 111);
            txtObs.TabIndex = 54;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(13, 163);
            label3.Name = "label3";
            label3.Size = new Size(147, 21);
            label3.TabIndex = 27;
            label3.Text = "Data de Concluão:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.Location = new Point(55, 256);
            label6.Name = "label6";
            label6.Size = new Size(103, 21);
            label6.TabIndex = 27;
            label6.Text = "Observação:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(71, 112);
            label2.Name = "label2";
            label2.Size = new Size(89, 21);
            label2.TabIndex = 27;
            label2.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new Point(163, 109);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Properties.Appearance.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDescricao.Properties.Appearance.Options.UseFont = true;
            txtDescricao.Size = new Size(461, 28);
            txtDescricao.TabIndex = 26;
            // 
            // dtInicio
            // 
            dtInicio.EditValue = null;
            dtInicio.Location = new Point(163, 160);
            dtInicio.Name = "dtInicio";
            dtInicio.Properties.Appearance.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtInicio.Properties.Appearance.Options.UseFont = true;
            dtInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInicio.Size = new Size(292, 28);
            dtInicio.TabIndex = 24;
            dtInicio.EditValueChanged += dtInicio_EditValueChanged;
            // 
            // btnSelecionar
            // 
            btnSelecionar.AccessibleName = "var";
            btnSelecionar.Appearance.Font = new Font("Tahoma", 10F);
            btnSelecionar.Appearance.Options.UseFont = true;
            btnSelecionar.ImageOptions.Image = (Image)resources.GetObject("btnSelecionar.ImageOptions.Image");
            btnSelecionar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnSelecionar.Location = new Point(8, 10);
            btnSelecionar.Margin = new Padding(3, 4, 3, 4);
            btnSelecionar.Name = "btnSelecionar";
            btnSelecionar.Padding = new Padding(0, 0, 1, 0);
            btnSelecionar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnSelecionar.Size = new Size(109, 63);
            btnSelecionar.TabIndex = 23;
            btnSelecionar.Text = "Selecionar";
            btnSelecionar.Click += btnSelecionar_Click;
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new Font("Tahoma", 10F);
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.ImageOptions.Image = (Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnFechar.Location = new Point(123, 10);
            btnFechar.Margin = new Padding(3, 4, 3, 4);
            btnFechar.Name = "btnFechar";
            btnFechar.Padding = new Padding(0, 0, 1, 0);
            btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnFechar.Size = new Size(58, 63);
            btnFechar.TabIndex = 19;
            btnFechar.Text = "Fechar";
            btnFechar.Click += btnFechar_Click;
            // 
            // frm_AddTreinamento
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1785, 768);
            Controls.Add(label1);
            Controls.Add(groupControl);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frm_AddTreinamento";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frm_AddTreinamento";
            WindowState = FormWindowState.Maximized;
            Load += frm_AddTreinamento_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl).EndInit();
            groupControl.ResumeLayout(false);
            groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtCarcaHoraria.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescricao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInicio.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInicio.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private TextBox txtObs;
        private Label label3;
        private Label label6;
        private Label label2;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.DateEdit dtInicio;
        private DevExpress.XtraEditors.SimpleButton btnSelecionar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private Label label4;
        private DevExpress.XtraEditors.SpinEdit txtCarcaHoraria;
    }
}
