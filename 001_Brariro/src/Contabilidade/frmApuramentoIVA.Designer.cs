using System;

namespace Brariro.Contabilidade
{
    partial class frmApuramentoIVA
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.nrcAno = new System.Windows.Forms.NumericUpDown();
            this.radMensal = new System.Windows.Forms.RadioButton();
            this.radTrimestral = new System.Windows.Forms.RadioButton();
            this.cboMes = new System.Windows.Forms.ComboBox();
            this.cboTrimestre = new System.Windows.Forms.ComboBox();
            this.btnVisualizar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.dgv_dados = new System.Windows.Forms.DataGridView();
            
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrcAno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dados)).BeginInit();
            this.SuspendLayout();

            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panelTop.Controls.Add(this.lblTitulo);
            this.panelTop.Controls.Add(this.nrcAno);
            this.panelTop.Controls.Add(this.radMensal);
            this.panelTop.Controls.Add(this.radTrimestral);
            this.panelTop.Controls.Add(this.cboMes);
            this.panelTop.Controls.Add(this.cboTrimestre);
            this.panelTop.Controls.Add(this.btnVisualizar);
            this.panelTop.Controls.Add(this.btnSalvar);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(900, 75);
            this.panelTop.TabIndex = 0;

            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(12, 9);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(147, 17);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Apuramento do IVA";

            // 
            // nrcAno
            // 
            this.nrcAno.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nrcAno.Location = new System.Drawing.Point(15, 38);
            this.nrcAno.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.nrcAno.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nrcAno.Name = "nrcAno";
            this.nrcAno.Size = new System.Drawing.Size(80, 22);
            this.nrcAno.TabIndex = 1;
            this.nrcAno.Value = new decimal(new int[] {
            2026,
            0,
            0,
            0});

            // 
            // radMensal
            // 
            this.radMensal.AutoSize = true;
            this.radMensal.Checked = true;
            this.radMensal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.radMensal.Location = new System.Drawing.Point(110, 40);
            this.radMensal.Name = "radMensal";
            this.radMensal.Size = new System.Drawing.Size(61, 18);
            this.radMensal.TabIndex = 2;
            this.radMensal.TabStop = true;
            this.radMensal.Text = "Mensal";
            this.radMensal.UseVisualStyleBackColor = true;
            this.radMensal.CheckedChanged += new System.EventHandler(this.radPeriodo_CheckedChanged);

            // 
            // radTrimestral
            // 
            this.radTrimestral.AutoSize = true;
            this.radTrimestral.Font = new System.Drawing.Font("Tahoma", 9F);
            this.radTrimestral.Location = new System.Drawing.Point(177, 40);
            this.radTrimestral.Name = "radTrimestral";
            this.radTrimestral.Size = new System.Drawing.Size(79, 18);
            this.radTrimestral.TabIndex = 3;
            this.radTrimestral.Text = "Trimestral";
            this.radTrimestral.UseVisualStyleBackColor = true;
            this.radTrimestral.CheckedChanged += new System.EventHandler(this.radPeriodo_CheckedChanged);

            // 
            // cboMes
            // 
            this.cboMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMes.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboMes.FormattingEnabled = true;
            this.cboMes.Items.AddRange(new object[] {
            "Janeiro",
            "Fevereiro",
            "Março",
            "Abril",
            "Maio",
            "Junho",
            "Julho",
            "Agosto",
            "Setembro",
            "Outubro",
            "Novembro",
            "Dezembro"});
            this.cboMes.Location = new System.Drawing.Point(270, 38);
            this.cboMes.Name = "cboMes";
            this.cboMes.Size = new System.Drawing.Size(120, 22);
            this.cboMes.TabIndex = 4;

            // 
            // cboTrimestre
            // 
            this.cboTrimestre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrimestre.Enabled = false;
            this.cboTrimestre.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboTrimestre.FormattingEnabled = true;
            this.cboTrimestre.Items.AddRange(new object[] {
            "1º Trimestre",
            "2º Trimestre",
            "3º Trimestre",
            "4º Trimestre"});
            this.cboTrimestre.Location = new System.Drawing.Point(400, 38);
            this.cboTrimestre.Name = "cboTrimestre";
            this.cboTrimestre.Size = new System.Drawing.Size(120, 22);
            this.cboTrimestre.TabIndex = 5;

            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnVisualizar.Location = new System.Drawing.Point(540, 34);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(100, 28);
            this.btnVisualizar.TabIndex = 6;
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.UseVisualStyleBackColor = true;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);

            // 
            // btnSalvar
            // 
            this.btnSalvar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSalvar.Location = new System.Drawing.Point(650, 34);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(150, 28);
            this.btnSalvar.TabIndex = 7;
            this.btnSalvar.Text = "Salvar Apuramento";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);

            // 
            // dgv_dados
            // 
            this.dgv_dados.AllowUserToAddRows = false;
            this.dgv_dados.AllowUserToDeleteRows = false;
            this.dgv_dados.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_dados.BackgroundColor = System.Drawing.Color.White;
            this.dgv_dados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_dados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_dados.Location = new System.Drawing.Point(0, 75);
            this.dgv_dados.Name = "dgv_dados";
            this.dgv_dados.ReadOnly = true;
            this.dgv_dados.RowHeadersVisible = false;
            this.dgv_dados.Size = new System.Drawing.Size(900, 525);
            this.dgv_dados.TabIndex = 1;

            // 
            // frmApuramentoIVA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dgv_dados);
            this.Controls.Add(this.panelTop);
            this.Name = "frmApuramentoIVA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Apuramento do IVA";
            this.Load += new System.EventHandler(this.frmApuramentoIVA_Load);
            
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrcAno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dados)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.NumericUpDown nrcAno;
        private System.Windows.Forms.RadioButton radMensal;
        private System.Windows.Forms.RadioButton radTrimestral;
        private System.Windows.Forms.ComboBox cboMes;
        private System.Windows.Forms.ComboBox cboTrimestre;
        private System.Windows.Forms.Button btnVisualizar;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.DataGridView dgv_dados;
    }
}
