using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DAL;
using BLL;

using Brariro.FrontEnd;

namespace Brariro.Seguranca {
    public partial class frmconfigoraSistema : DevExpress.XtraEditors.XtraForm {
        private void InitializeComponentPart4() {
            this.cbxPerfilAcesso.StyleController = this.layoutControl1;
            this.cbxPerfilAcesso.TabIndex = 33;
            this.cbxPerfilAcesso.EditValueChanged += new System.EventHandler(this.cbxPerfilAcesso_EditValueChanged);
            // 
            // btnPerfil
            // 
            this.btnPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPerfil.Location = new System.Drawing.Point(481, 24);
            this.btnPerfil.Name = "btnPerfil";
            this.btnPerfil.Size = new System.Drawing.Size(75, 23);
            this.btnPerfil.TabIndex = 32;
            this.btnPerfil.Text = "Aplicar";
            this.btnPerfil.Click += new System.EventHandler(this.btnPerfil_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label13.Location = new System.Drawing.Point(177, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(111, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = "% ao perfil de acesso";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label12.Location = new System.Drawing.Point(6, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(119, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Límite de descontos de ";
            // 
            // numPerfil
            // 
            this.numPerfil.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numPerfil.Location = new System.Drawing.Point(135, 30);
            this.numPerfil.Name = "numPerfil";
            this.numPerfil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numPerfil.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numPerfil.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.numPerfil.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numPerfil.Size = new System.Drawing.Size(40, 20);
            this.numPerfil.TabIndex = 25;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.ckdlimitedebito);
            this.groupBox10.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox10.Location = new System.Drawing.Point(12, 119);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(557, 49);
            this.groupBox10.TabIndex = 23;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Retenção e limite de Débito";
            // 
            // ckdlimitedebito
            // 
            this.ckdlimitedebito.AutoSize = true;
            this.ckdlimitedebito.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckdlimitedebito.Location = new System.Drawing.Point(6, 23);
            this.ckdlimitedebito.Name = "ckdlimitedebito";
            this.ckdlimitedebito.Size = new System.Drawing.Size(144, 17);
            this.ckdlimitedebito.TabIndex = 8;
            this.ckdlimitedebito.Text = "Não usar límite de débito";
            this.ckdlimitedebito.UseVisualStyleBackColor = true;
            this.ckdlimitedebito.CheckedChanged += new System.EventHandler(this.ckdlimitedebito_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.txtmoedaPadrao);
            this.groupBox9.Controls.Add(this.label11);
            this.groupBox9.Controls.Add(this.label10);
            this.groupBox9.Controls.Add(this.ckdmoedaecambios);
            this.groupBox9.Controls.Add(this.ckdusarmoedareferencia);
            this.groupBox9.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox9.Location = new System.Drawing.Point(12, 12);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(557, 103);
            this.groupBox9.TabIndex = 22;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Moedas/Câmbios";
            // 
            // txtmoedaPadrao
            // 
            this.txtmoedaPadrao.Enabled = false;
            this.txtmoedaPadrao.Location = new System.Drawing.Point(97, 74);
            this.txtmoedaPadrao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtmoedaPadrao.Name = "txtmoedaPadrao";
            this.txtmoedaPadrao.Size = new System.Drawing.Size(107, 20);
            this.txtmoedaPadrao.TabIndex = 31;
            this.txtmoedaPadrao.EditValueChanged += new System.EventHandler(this.txtmoedaPadrao_EditValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label11.Location = new System.Drawing.Point(211, 76);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 13);
            this.label11.TabIndex = 30;
            this.label11.Text = "Moeda de Referência:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label10.Location = new System.Drawing.Point(6, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "Moeda Padrão:";
            // 
            // ckdmoedaecambios
            // 
            this.ckdmoedaecambios.AutoSize = true;
            this.ckdmoedaecambios.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckdmoedaecambios.Location = new System.Drawing.Point(6, 23);
            this.ckdmoedaecambios.Name = "ckdmoedaecambios";
            this.ckdmoedaecambios.Size = new System.Drawing.Size(195, 17);
            this.ckdmoedaecambios.TabIndex = 8;
            this.ckdmoedaecambios.Text = "Incluir Moedas ecâmbios na factura";
            this.ckdmoedaecambios.UseVisualStyleBackColor = true;
            this.ckdmoedaecambios.Visible = false;
            this.ckdmoedaecambios.CheckedChanged += new System.EventHandler(this.ckdmoedaecambios_CheckedChanged);
            // 
            // ckdusarmoedareferencia
            // 
            this.ckdusarmoedareferencia.AutoSize = true;
            this.ckdusarmoedareferencia.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckdusarmoedareferencia.Location = new System.Drawing.Point(6, 46);
            this.ckdusarmoedareferencia.Name = "ckdusarmoedareferencia";
            this.ckdusarmoedareferencia.Size = new System.Drawing.Size(150, 17);
            this.ckdusarmoedareferencia.TabIndex = 7;
            this.ckdusarmoedareferencia.Text = "Usar Moeda de referência";
            this.ckdusarmoedareferencia.UseVisualStyleBackColor = true;
            this.ckdusarmoedareferencia.Visible = false;
            this.ckdusarmoedareferencia.CheckedChanged += new System.EventHandler(this.ckdusarmoedareferencia_CheckedChanged);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem28,
            this.layoutControlItem55,
            this.layoutControlItem74});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1309, 608);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.groupBox9;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(561, 107);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.groupBox10;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 107);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(561, 53);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.groupBox11;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(561, 69);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.groupBox12;
            this.layoutControlItem20.Location = new System.Drawing.Point(561, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(728, 84);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.groupBox13;
            this.layoutControlItem21.Location = new System.Drawing.Point(561, 84);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(728, 137);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.groupBox14;
            this.layoutControlItem22.Location = new System.Drawing.Point(561, 221);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(728, 163);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.dgvdados;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 229);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(561, 155);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.groupBox18;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(313, 204);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.groupBox39;
            this.layoutControlItem55.Location = new System.Drawing.Point(313, 384);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(248, 204);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.groupBox54;
            this.layoutControlItem74.Location = new System.Drawing.Point(561, 384);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(728, 204);
            this.layoutControlItem74.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem74.TextVisible = false;
            // 
            // tabSMS
            // 
            this.tabSMS.Controls.Add(this.layoutControl5);
            this.tabSMS.Name = "tabSMS";
            this.tabSMS.PageVisible = false;
            this.tabSMS.Size = new System.Drawing.Size(1309, 608);
            this.tabSMS.Text = "SMS";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.groupBox48);
            this.layoutControl5.Controls.Add(this.groupBox47);
            this.layoutControl5.Controls.Add(this.groupBox46);
            this.layoutControl5.Controls.Add(this.groupBox45);
            this.layoutControl5.Controls.Add(this.groupBox44);
            this.layoutControl5.Controls.Add(this.groupBox43);
            this.layoutControl5.Controls.Add(this.groupBox41);
            this.layoutControl5.Controls.Add(this.groupBox42);
            this.layoutControl5.Controls.Add(this.groupBox16);
            this.layoutControl5.Controls.Add(this.groupBox17);
            this.layoutControl5.Controls.Add(this.groupBox15);
            this.layoutControl5.Controls.Add(this.label20);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(1309, 608);
            this.layoutControl5.TabIndex = 1;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.label61);
            this.groupBox48.Controls.Add(this.label60);
            this.groupBox48.Controls.Add(this.txtPrazoPagamento);
            this.groupBox48.Controls.Add(this.txtDiaAgendamento);
            this.groupBox48.Controls.Add(this.chkPrazoPagamentoTaxa);
            this.groupBox48.Controls.Add(this.chkAgendamentoServico);
            this.groupBox48.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox48.Location = new System.Drawing.Point(399, 46);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(386, 179);
            this.groupBox48.TabIndex = 44;
            this.groupBox48.TabStop = false;
            this.groupBox48.Text = "Condomínio";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(303, 48);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(41, 16);
            this.label61.TabIndex = 21;
            this.label61.Text = "(Dias)";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(303, 22);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(41, 16);
            this.label60.TabIndex = 21;
            this.label60.Text = "(Dias)";
            // 
            // txtPrazoPagamento
            // 
            this.txtPrazoPagamento.Location = new System.Drawing.Point(247, 46);
            this.txtPrazoPagamento.Name = "txtPrazoPagamento";
            this.txtPrazoPagamento.Size = new System.Drawing.Size(53, 20);
            this.txtPrazoPagamento.TabIndex = 20;
            // 
            // txtDiaAgendamento
            // 
            this.txtDiaAgendamento.Location = new System.Drawing.Point(247, 20);
            this.txtDiaAgendamento.Name = "txtDiaAgendamento";
            this.txtDiaAgendamento.Size = new System.Drawing.Size(53, 20);
            this.txtDiaAgendamento.TabIndex = 20;
            // 
            // chkPrazoPagamentoTaxa
            // 
            this.chkPrazoPagamentoTaxa.AutoSize = true;
            this.chkPrazoPagamentoTaxa.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkPrazoPagamentoTaxa.Location = new System.Drawing.Point(8, 45);
            this.chkPrazoPagamentoTaxa.Name = "chkPrazoPagamentoTaxa";
            this.chkPrazoPagamentoTaxa.Size = new System.Drawing.Size(160, 17);
            this.chkPrazoPagamentoTaxa.TabIndex = 15;
            this.chkPrazoPagamentoTaxa.Text = "Prazo de Pagamento (Taxa)";
            this.chkPrazoPagamentoTaxa.UseVisualStyleBackColor = true;
            this.chkPrazoPagamentoTaxa.CheckedChanged += new System.EventHandler(this.chkPrazoPagamentoTaxa_CheckedChanged);
            // 
            // chkAgendamentoServico
            // 
            this.chkAgendamentoServico.AutoSize = true;
            this.chkAgendamentoServico.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkAgendamentoServico.Location = new System.Drawing.Point(8, 23);
            this.chkAgendamentoServico.Name = "chkAgendamentoServico";
            this.chkAgendamentoServico.Size = new System.Drawing.Size(217, 17);
            this.chkAgendamentoServico.TabIndex = 14;
            this.chkAgendamentoServico.Text = "Agendamento de Serviço de Prestadora";
            this.chkAgendamentoServico.UseVisualStyleBackColor = true;
            this.chkAgendamentoServico.CheckedChanged += new System.EventHandler(this.chkAgendamentoServico_CheckedChanged);
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.label58);
            this.groupBox47.Controls.Add(this.txtContraPrazo);
            this.groupBox47.Controls.Add(this.chckClientesDevedores);
            this.groupBox47.Controls.Add(this.chckMultasAplicadas);
            this.groupBox47.Controls.Add(this.chckContratoExpirado);
            this.groupBox47.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox47.Location = new System.Drawing.Point(349, 452);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(287, 144);
            this.groupBox47.TabIndex = 19;
            this.groupBox47.TabStop = false;
            this.groupBox47.Text = "Contrato";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(208, 23);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(41, 16);
            this.label58.TabIndex = 19;
            this.label58.Text = "(Dias)";
            // 
            // txtContraPrazo
            // 
            this.txtContraPrazo.Location = new System.Drawing.Point(151, 21);
            this.txtContraPrazo.Name = "txtContraPrazo";
            this.txtContraPrazo.Size = new System.Drawing.Size(53, 20);
            this.txtContraPrazo.TabIndex = 18;
            // 
            // chckClientesDevedores
            // 
            this.chckClientesDevedores.AutoSize = true;
            this.chckClientesDevedores.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chckClientesDevedores.Location = new System.Drawing.Point(11, 70);
            this.chckClientesDevedores.Name = "chckClientesDevedores";
            this.chckClientesDevedores.Size = new System.Drawing.Size(119, 17);
            this.chckClientesDevedores.TabIndex = 17;
            this.chckClientesDevedores.Text = "Clientes Devedores";
            this.chckClientesDevedores.UseVisualStyleBackColor = true;
            this.chckClientesDevedores.CheckedChanged += new System.EventHandler(this.chckClientesDevedores_CheckedChanged);
            // 
            // chckMultasAplicadas
            // 
            this.chckMultasAplicadas.AutoSize = true;
            this.chckMultasAplicadas.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chckMultasAplicadas.Location = new System.Drawing.Point(11, 47);
            this.chckMultasAplicadas.Name = "chckMultasAplicadas";
            this.chckMultasAplicadas.Size = new System.Drawing.Size(105, 17);
            this.chckMultasAplicadas.TabIndex = 16;
            this.chckMultasAplicadas.Text = "Multas Aplicadas";
            this.chckMultasAplicadas.UseVisualStyleBackColor = true;
            this.chckMultasAplicadas.CheckedChanged += new System.EventHandler(this.chckMultasAplicadas_CheckedChanged);
            // 
            // chckContratoExpirado
            // 
            this.chckContratoExpirado.AutoSize = true;
            this.chckContratoExpirado.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chckContratoExpirado.Location = new System.Drawing.Point(11, 24);
            this.chckContratoExpirado.Name = "chckContratoExpirado";
            this.chckContratoExpirado.Size = new System.Drawing.Size(140, 17);
            this.chckContratoExpirado.TabIndex = 15;
            this.chckContratoExpirado.Text = "Contrato Preste Expirar";
            this.chckContratoExpirado.UseVisualStyleBackColor = true;
            this.chckContratoExpirado.CheckedChanged += new System.EventHandler(this.chckContratoExpirado_CheckedChanged);
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.ckckOcupacaoAcima);
            this.groupBox46.Controls.Add(this.label57);
            this.groupBox46.Controls.Add(this.txtDiasReserva);
            this.groupBox46.Controls.Add(this.chckLimpeza);
            this.groupBox46.Controls.Add(this.chckManutencaQuarto);
            this.groupBox46.Controls.Add(this.chCkMudancaQuarto);
            this.groupBox46.Controls.Add(this.chCheckIN);
            this.groupBox46.Controls.Add(this.chkMarcacaoReserva);
            this.groupBox46.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox46.Location = new System.Drawing.Point(640, 452);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(657, 144);
            this.groupBox46.TabIndex = 45;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "Hoteleiro";
            // 
            // ckckOcupacaoAcima
            // 
            this.ckckOcupacaoAcima.AutoSize = true;
            this.ckckOcupacaoAcima.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckckOcupacaoAcima.Location = new System.Drawing.Point(11, 139);
            this.ckckOcupacaoAcima.Name = "ckckOcupacaoAcima";
            this.ckckOcupacaoAcima.Size = new System.Drawing.Size(174, 17);
            this.ckckOcupacaoAcima.TabIndex = 18;
            this.ckckOcupacaoAcima.Text = "Ocupação de Quarto acima de ";
            this.ckckOcupacaoAcima.UseVisualStyleBackColor = true;
            this.ckckOcupacaoAcima.CheckedChanged += new System.EventHandler(this.ckckOcupacaoAcima_CheckedChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(244, 138);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(41, 16);
            this.label57.TabIndex = 17;
            this.label57.Text = "(Dias)";
            // 
            // txtDiasReserva
            // 
            this.txtDiasReserva.Location = new System.Drawing.Point(187, 136);
            this.txtDiasReserva.Name = "txtDiasReserva";
            this.txtDiasReserva.Size = new System.Drawing.Size(53, 20);
            this.txtDiasReserva.TabIndex = 16;
            // 
            // chckLimpeza
            // 
            this.chckLimpeza.AutoSize = true;
            this.chckLimpeza.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chckLimpeza.Location = new System.Drawing.Point(11, 116);
            this.chckLimpeza.Name = "chckLimpeza";
            this.chckLimpeza.Size = new System.Drawing.Size(116, 17);
            this.chckLimpeza.TabIndex = 15;
            this.chckLimpeza.Text = "Limpeza de Quarto";
            this.chckLimpeza.UseVisualStyleBackColor = true;
            this.chckLimpeza.CheckedChanged += new System.EventHandler(this.chckLimpeza_CheckedChanged);
            // 
            // chckManutencaQuarto
            // 
            this.chckManutencaQuarto.AutoSize = true;
            this.chckManutencaQuarto.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chckManutencaQuarto.Location = new System.Drawing.Point(11, 93);
            this.chckManutencaQuarto.Name = "chckManutencaQuarto";
            this.chckManutencaQuarto.Size = new System.Drawing.Size(139, 17);
            this.chckManutencaQuarto.TabIndex = 14;
            this.chckManutencaQuarto.Text = "Quarto Em Manutenção";
            this.chckManutencaQuarto.UseVisualStyleBackColor = true;
            this.chckManutencaQuarto.CheckedChanged += new System.EventHandler(this.chckManutencaQuarto_CheckedChanged);
            // 
            // chCkMudancaQuarto
            // 
            this.chCkMudancaQuarto.AutoSize = true;
            this.chCkMudancaQuarto.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chCkMudancaQuarto.Location = new System.Drawing.Point(11, 70);
            this.chCkMudancaQuarto.Name = "chCkMudancaQuarto";
            this.chCkMudancaQuarto.Size = new System.Drawing.Size(121, 17);
            this.chCkMudancaQuarto.TabIndex = 14;
            this.chCkMudancaQuarto.Text = "Mudança de Quarto";
            this.chCkMudancaQuarto.UseVisualStyleBackColor = true;
            this.chCkMudancaQuarto.CheckedChanged += new System.EventHandler(this.chCkMudancaQuarto_CheckedChanged);
            // 
            // chCheckIN
            // 
            this.chCheckIN.AutoSize = true;
            this.chCheckIN.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chCheckIN.Location = new System.Drawing.Point(11, 47);
            this.chCheckIN.Name = "chCheckIN";
            this.chCheckIN.Size = new System.Drawing.Size(90, 17);
            this.chCheckIN.TabIndex = 13;
            this.chCheckIN.Text = "Check In/Out";
            this.chCheckIN.UseVisualStyleBackColor = true;
            this.chCheckIN.CheckedChanged += new System.EventHandler(this.chCheckIN_CheckedChanged);
            // 
            // chkMarcacaoReserva
            // 
            this.chkMarcacaoReserva.AutoSize = true;
            this.chkMarcacaoReserva.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkMarcacaoReserva.Location = new System.Drawing.Point(11, 24);
            this.chkMarcacaoReserva.Name = "chkMarcacaoReserva";
            this.chkMarcacaoReserva.Size = new System.Drawing.Size(119, 17);
            this.chkMarcacaoReserva.TabIndex = 12;
            this.chkMarcacaoReserva.Text = "Marção de Reserva";
            this.chkMarcacaoReserva.UseVisualStyleBackColor = true;
            this.chkMarcacaoReserva.CheckedChanged += new System.EventHandler(this.chkMarcacaoReserva_CheckedChanged);
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.chkMarcaoMesa);
            this.groupBox45.Controls.Add(this.chkOcupacaoMesa);
            this.groupBox45.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox45.Location = new System.Drawing.Point(640, 348);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(657, 100);
            this.groupBox45.TabIndex = 47;
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "Restaurante";
            // 
            // chkMarcaoMesa
            // 
            this.chkMarcaoMesa.AutoSize = true;
            this.chkMarcaoMesa.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkMarcaoMesa.Location = new System.Drawing.Point(8, 22);
            this.chkMarcaoMesa.Name = "chkMarcaoMesa";
            this.chkMarcaoMesa.Size = new System.Drawing.Size(119, 17);
            this.chkMarcaoMesa.TabIndex = 13;
            this.chkMarcaoMesa.Text = "Marção de Reserva";
            this.chkMarcaoMesa.UseVisualStyleBackColor = true;
            this.chkMarcaoMesa.CheckedChanged += new System.EventHandler(this.chkMarcaoMesa_CheckedChanged);
            // 
            // chkOcupacaoMesa
            // 
            this.chkOcupacaoMesa.AutoSize = true;
            this.chkOcupacaoMesa.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkOcupacaoMesa.Location = new System.Drawing.Point(8, 45);
            this.chkOcupacaoMesa.Name = "chkOcupacaoMesa";
            this.chkOcupacaoMesa.Size = new System.Drawing.Size(236, 17);
            this.chkOcupacaoMesa.TabIndex = 12;
            this.chkOcupacaoMesa.Text = "Ocupação de Mesa (10, 25, 50, 75, 100 %)";
            this.chkOcupacaoMesa.UseVisualStyleBackColor = true;
            this.chkOcupacaoMesa.CheckedChanged += new System.EventHandler(this.chkOcupacaoMesa_CheckedChanged);
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.chkAprovacaoAluno);
            this.groupBox44.Controls.Add(this.chkAlunosDevedores);
            this.groupBox44.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox44.Location = new System.Drawing.Point(12, 452);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(333, 144);
            this.groupBox44.TabIndex = 46;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "Escolar";
            // 
            // chkAprovacaoAluno
            // 
            this.chkAprovacaoAluno.AutoSize = true;
            this.chkAprovacaoAluno.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkAprovacaoAluno.Location = new System.Drawing.Point(8, 22);
            this.chkAprovacaoAluno.Name = "chkAprovacaoAluno";
            this.chkAprovacaoAluno.Size = new System.Drawing.Size(123, 17);
            this.chkAprovacaoAluno.TabIndex = 13;
            this.chkAprovacaoAluno.Text = "Aprovação de Aluno";
            this.chkAprovacaoAluno.UseVisualStyleBackColor = true;
            this.chkAprovacaoAluno.CheckedChanged += new System.EventHandler(this.chkAprovacaoAluno_CheckedChanged);
            // 
            // chkAlunosDevedores
            // 
            this.chkAlunosDevedores.AutoSize = true;
            this.chkAlunosDevedores.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkAlunosDevedores.Location = new System.Drawing.Point(8, 45);
            this.chkAlunosDevedores.Name = "chkAlunosDevedores";
            this.chkAlunosDevedores.Size = new System.Drawing.Size(113, 17);
            this.chkAlunosDevedores.TabIndex = 12;
            this.chkAlunosDevedores.Text = "Alunos Devedores";
            this.chkAlunosDevedores.UseVisualStyleBackColor = true;
            this.chkAlunosDevedores.CheckedChanged += new System.EventHandler(this.chkAlunosDevedores_CheckedChanged);
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.chkResultadoAnalise);
            this.groupBox43.Controls.Add(this.chkAgendamento);
            this.groupBox43.Controls.Add(this.chkInternamento);
            this.groupBox43.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox43.Location = new System.Drawing.Point(349, 348);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(287, 100);
            this.groupBox43.TabIndex = 44;
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "Hospitalar";
            // 
            // chkResultadoAnalise
            // 
            this.chkResultadoAnalise.AutoSize = true;
            this.chkResultadoAnalise.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkResultadoAnalise.Location = new System.Drawing.Point(11, 70);
            this.chkResultadoAnalise.Name = "chkResultadoAnalise";
            this.chkResultadoAnalise.Size = new System.Drawing.Size(202, 17);
            this.chkResultadoAnalise.TabIndex = 14;
            this.chkResultadoAnalise.Text = "Lançamento de Resultado de Análise";
            this.chkResultadoAnalise.UseVisualStyleBackColor = true;
            this.chkResultadoAnalise.CheckedChanged += new System.EventHandler(this.chkResultadoAnalise_CheckedChanged);
            // 
            // chkAgendamento
            // 
            this.chkAgendamento.AutoSize = true;
            this.chkAgendamento.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkAgendamento.Location = new System.Drawing.Point(11, 47);
            this.chkAgendamento.Name = "chkAgendamento";
            this.chkAgendamento.Size = new System.Drawing.Size(153, 17);
            this.chkAgendamento.TabIndex = 13;
            this.chkAgendamento.Text = "Agendamento de Consulta";
            this.chkAgendamento.UseVisualStyleBackColor = true;
            this.chkAgendamento.CheckedChanged += new System.EventHandler(this.chkAgendamento_CheckedChanged);
            // 
            // chkInternamento
            // 
            this.chkInternamento.AutoSize = true;
            this.chkInternamento.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkInternamento.Location = new System.Drawing.Point(11, 24);
            this.chkInternamento.Name = "chkInternamento";
            this.chkInternamento.Size = new System.Drawing.Size(151, 17);
            this.chkInternamento.TabIndex = 12;
            this.chkInternamento.Text = "Internamento de Paciente";
            this.chkInternamento.UseVisualStyleBackColor = true;
            this.chkInternamento.CheckedChanged += new System.EventHandler(this.chkInternamento_CheckedChanged);
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.chboxServicoTercializado);
            this.groupBox41.Controls.Add(this.chckOrdemConcluida);
            this.groupBox41.Controls.Add(this.chckDiagnostico);
            this.groupBox41.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox41.Location = new System.Drawing.Point(789, 46);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(508, 179);
            this.groupBox41.TabIndex = 34;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "Ordem de Serviço";
            // 
            // chboxServicoTercializado
            // 
            this.chboxServicoTercializado.AutoSize = true;
            this.chboxServicoTercializado.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chboxServicoTercializado.Location = new System.Drawing.Point(14, 70);
            this.chboxServicoTercializado.Name = "chboxServicoTercializado";
            this.chboxServicoTercializado.Size = new System.Drawing.Size(170, 17);
            this.chboxServicoTercializado.TabIndex = 13;
            this.chboxServicoTercializado.Text = "Ordem de Serviço Tercializado";
            this.chboxServicoTercializado.UseVisualStyleBackColor = true;
            this.chboxServicoTercializado.CheckedChanged += new System.EventHandler(this.chboxServicoTercializado_CheckedChanged);
            // 
            // chckOrdemConcluida
            // 
            this.chckOrdemConcluida.AutoSize = true;
            this.chckOrdemConcluida.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chckOrdemConcluida.Location = new System.Drawing.Point(14, 47);
            this.chckOrdemConcluida.Name = "chckOrdemConcluida";
            this.chckOrdemConcluida.Size = new System.Drawing.Size(160, 17);
            this.chckOrdemConcluida.TabIndex = 12;
            this.chckOrdemConcluida.Text = "Ordem de Serviço Concluído";
            this.chckOrdemConcluida.UseVisualStyleBackColor = true;
            this.chckOrdemConcluida.CheckedChanged += new System.EventHandler(this.chckOrdemConcluida_CheckedChanged);
            // 
            // chckDiagnostico
            // 
            this.chckDiagnostico.AutoSize = true;
            this.chckDiagnostico.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chckDiagnostico.Location = new System.Drawing.Point(14, 24);
            this.chckDiagnostico.Name = "chckDiagnostico";
            this.chckDiagnostico.Size = new System.Drawing.Size(125, 17);
            this.chckDiagnostico.TabIndex = 11;
            this.chckDiagnostico.Text = "Diagnótico Concluído";
            this.chckDiagnostico.UseVisualStyleBackColor = true;
            this.chckDiagnostico.CheckedChanged += new System.EventHandler(this.chckDiagnostico_CheckedChanged);
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.label55);
            this.groupBox42.Controls.Add(this.label54);
            this.groupBox42.Controls.Add(this.cbx_Senders);
            this.groupBox42.Controls.Add(this.btnGravar);
            this.groupBox42.Controls.Add(this.label53);
            this.groupBox42.Controls.Add(this.txt_Sender);
            this.groupBox42.Controls.Add(this.label52);
            this.groupBox42.Controls.Add(this.label51);
            this.groupBox42.Controls.Add(this.txt_Senha);
            this.groupBox42.Controls.Add(this.txt_Telefone);
            this.groupBox42.Location = new System.Drawing.Point(12, 46);
            this.groupBox42.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox42.Size = new System.Drawing.Size(383, 179);
            this.groupBox42.TabIndex = 12;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "Configuração Admin SMS";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(210, 114);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(49, 13);
            this.label55.TabIndex = 43;
            this.label55.Text = "(Padrão)";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(5, 88);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(50, 13);
            this.label54.TabIndex = 42;
            this.label54.Text = "Senders:";
            // 
            // cbx_Senders
            // 
            this.cbx_Senders.Location = new System.Drawing.Point(65, 83);
            this.cbx_Senders.Name = "cbx_Senders";
            this.cbx_Senders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_Senders.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nome_sender", "Sender", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nome_sender", "Sender", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbx_Senders.Properties.NullText = "";
            this.cbx_Senders.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cbx_Senders.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cbx_Senders.Size = new System.Drawing.Size(143, 20);
            this.cbx_Senders.StyleController = this.layoutControl2;
            this.cbx_Senders.TabIndex = 41;
            this.cbx_Senders.EditValueChanged += new System.EventHandler(this.cbx_Senders_EditValueChanged);
            // 
            // btnGravar
            // 
            this.btnGravar.Location = new System.Drawing.Point(223, 25);
            this.btnGravar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(113, 24);
            this.btnGravar.TabIndex = 6;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(2, 114);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(59, 13);
            this.label53.TabIndex = 5;
            this.label53.Text = "Sender ID:";
            // 
            // txt_Sender
            // 
            this.txt_Sender.Enabled = false;
            this.txt_Sender.Location = new System.Drawing.Point(65, 111);
            this.txt_Sender.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_Sender.Name = "txt_Sender";
            this.txt_Sender.Size = new System.Drawing.Size(141, 20);
            this.txt_Sender.TabIndex = 4;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(16, 60);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(41, 13);
            this.label52.TabIndex = 3;
            this.label52.Text = "Senha:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(5, 31);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(53, 13);
            this.label51.TabIndex = 2;
            this.label51.Text = "Telefone:";
            // 
            // txt_Senha
            // 
            this.txt_Senha.Location = new System.Drawing.Point(65, 57);
            this.txt_Senha.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_Senha.Name = "txt_Senha";
            this.txt_Senha.Properties.PasswordChar = '*';
            this.txt_Senha.Size = new System.Drawing.Size(141, 20);
            this.txt_Senha.TabIndex = 1;
            this.txt_Senha.EditValueChanged += new System.EventHandler(this.txt_Senha_EditValueChanged);
            // 
            // txt_Telefone
            // 
            this.txt_Telefone.Location = new System.Drawing.Point(65, 28);
            this.txt_Telefone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_Telefone.Name = "txt_Telefone";
            this.txt_Telefone.Size = new System.Drawing.Size(141, 20);
            this.txt_Telefone.TabIndex = 0;
            this.txt_Telefone.EditValueChanged += new System.EventHandler(this.txt_Telefone_EditValueChanged);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.ckboxEstockEntrada);
            this.groupBox16.Controls.Add(this.ckbxEstockMinino);
            this.groupBox16.Controls.Add(this.ckbxEstockEsgotado);
            this.groupBox16.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox16.Location = new System.Drawing.Point(12, 229);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(383, 115);
            this.groupBox16.TabIndex = 31;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Stock (Armazenamento)";
            // 
            // ckboxEstockEntrada
            // 
            this.ckboxEstockEntrada.AutoSize = true;
            this.ckboxEstockEntrada.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckboxEstockEntrada.Location = new System.Drawing.Point(7, 20);
            this.ckboxEstockEntrada.Name = "ckboxEstockEntrada";
            this.ckboxEstockEntrada.Size = new System.Drawing.Size(98, 17);
            this.ckboxEstockEntrada.TabIndex = 9;
            this.ckboxEstockEntrada.Text = "Entrada Estock";
            this.ckboxEstockEntrada.UseVisualStyleBackColor = true;
            this.ckboxEstockEntrada.CheckedChanged += new System.EventHandler(this.ckboxEstockEntrada_CheckedChanged);
            // 
            // ckbxEstockMinino
            // 
            this.ckbxEstockMinino.AutoSize = true;
            this.ckbxEstockMinino.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckbxEstockMinino.Location = new System.Drawing.Point(6, 42);
            this.ckbxEstockMinino.Name = "ckbxEstockMinino";
            this.ckbxEstockMinino.Size = new System.Drawing.Size(92, 17);
            this.ckbxEstockMinino.TabIndex = 8;
            this.ckbxEstockMinino.Text = "Estock Mínimo";
            this.ckbxEstockMinino.UseVisualStyleBackColor = true;
            this.ckbxEstockMinino.CheckedChanged += new System.EventHandler(this.ckbxEstockMinino_CheckedChanged);
            // 
            // ckbxEstockEsgotado
            // 
            this.ckbxEstockEsgotado.AutoSize = true;
            this.ckbxEstockEsgotado.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckbxEstockEsgotado.Location = new System.Drawing.Point(6, 65);
            this.ckbxEstockEsgotado.Name = "ckbxEstockEsgotado";
            this.ckbxEstockEsgotado.Size = new System.Drawing.Size(105, 17);
            this.ckbxEstockEsgotado.TabIndex = 7;
            this.ckbxEstockEsgotado.Text = "Estock Esgotado";
            this.ckbxEstockEsgotado.UseVisualStyleBackColor = true;
            this.ckbxEstockEsgotado.CheckedChanged += new System.EventHandler(this.ckbxEstockEsgotado_CheckedChanged);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label59);
            this.groupBox17.Controls.Add(this.txtDiasLicenca);
            this.groupBox17.Controls.Add(this.chckExpiracaoLicenca);
            this.groupBox17.Controls.Add(this.chckAlteracaoSenha);
            this.groupBox17.Controls.Add(this.ckboxlogin);
            this.groupBox17.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox17.Location = new System.Drawing.Point(399, 229);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(898, 115);
            this.groupBox17.TabIndex = 33;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Gerais";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(190, 62);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(43, 17);
            this.label59.TabIndex = 21;
            this.label59.Text = "(Dias)";
            // 
            // txtDiasLicenca
            // 
            this.txtDiasLicenca.Location = new System.Drawing.Point(133, 60);
            this.txtDiasLicenca.Name = "txtDiasLicenca";
            this.txtDiasLicenca.Size = new System.Drawing.Size(53, 20);
            this.txtDiasLicenca.TabIndex = 20;
            // 
            // chckExpiracaoLicenca
            // 
            this.chckExpiracaoLicenca.AutoSize = true;
            this.chckExpiracaoLicenca.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chckExpiracaoLicenca.Location = new System.Drawing.Point(6, 62);
            this.chckExpiracaoLicenca.Name = "chckExpiracaoLicenca";
            this.chckExpiracaoLicenca.Size = new System.Drawing.Size(126, 17);
            this.chckExpiracaoLicenca.TabIndex = 10;
            this.chckExpiracaoLicenca.Text = "Expiração de Licença";
            this.chckExpiracaoLicenca.UseVisualStyleBackColor = true;
            this.chckExpiracaoLicenca.CheckedChanged += new System.EventHandler(this.chckExpiracaoLicenca_CheckedChanged);
            // 
            // chckAlteracaoSenha
            // 
            this.chckAlteracaoSenha.AutoSize = true;
            this.chckAlteracaoSenha.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chckAlteracaoSenha.Location = new System.Drawing.Point(6, 43);
            this.chckAlteracaoSenha.Name = "chckAlteracaoSenha";
            this.chckAlteracaoSenha.Size = new System.Drawing.Size(120, 17);
            this.chckAlteracaoSenha.TabIndex = 9;
            this.chckAlteracaoSenha.Text = "Alteração de Senha";
            this.chckAlteracaoSenha.UseVisualStyleBackColor = true;
            this.chckAlteracaoSenha.CheckedChanged += new System.EventHandler(this.chckAlteracaoSenha_CheckedChanged);
            // 
            // ckboxlogin
            // 
            this.ckboxlogin.AutoSize = true;
            this.ckboxlogin.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckboxlogin.Location = new System.Drawing.Point(6, 23);
            this.ckboxlogin.Name = "ckboxlogin";
            this.ckboxlogin.Size = new System.Drawing.Size(88, 17);
            this.ckboxlogin.TabIndex = 8;
            this.ckboxlogin.Text = "Login/Logout";
            this.ckboxlogin.UseVisualStyleBackColor = true;
            this.ckboxlogin.CheckedChanged += new System.EventHandler(this.ckboxlogin_CheckedChanged);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.chkFacturaExpirada);
            this.groupBox15.Controls.Add(this.label56);
            this.groupBox15.Controls.Add(this.txtDias);
            this.groupBox15.Controls.Add(this.chboxFacturaPresteExpirar);
            this.groupBox15.Controls.Add(this.ckbxFecho);
            this.groupBox15.Controls.Add(this.ckboxAbertura);
            this.groupBox15.Controls.Add(this.chConfirmarTurno);
            this.groupBox15.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox15.Location = new System.Drawing.Point(12, 348);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(333, 100);
            this.groupBox15.TabIndex = 32;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Tesouraria";
            // 
            // chkFacturaExpirada
            // 
            this.chkFacturaExpirada.AutoSize = true;
            this.chkFacturaExpirada.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkFacturaExpirada.Location = new System.Drawing.Point(6, 115);
            this.chkFacturaExpirada.Name = "chkFacturaExpirada";
            this.chkFacturaExpirada.Size = new System.Drawing.Size(108, 17);
            this.chkFacturaExpirada.TabIndex = 45;
            this.chkFacturaExpirada.Text = "Factura Expirada";
            this.chkFacturaExpirada.UseVisualStyleBackColor = true;
            this.chkFacturaExpirada.CheckedChanged += new System.EventHandler(this.chkFacturaExpirada_CheckedChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(220, 90);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(43, 17);
            this.label56.TabIndex = 44;
            this.label56.Text = "(Dias)";
            // 
            // txtDias
            // 
            this.txtDias.Location = new System.Drawing.Point(154, 89);
            this.txtDias.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDias.Name = "txtDias";
            this.txtDias.Properties.Mask.EditMask = "n0";
            this.txtDias.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDias.Size = new System.Drawing.Size(65, 20);
            this.txtDias.TabIndex = 13;
            // 
            // chboxFacturaPresteExpirar
            // 
            this.chboxFacturaPresteExpirar.AutoSize = true;
            this.chboxFacturaPresteExpirar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chboxFacturaPresteExpirar.Location = new System.Drawing.Point(6, 92);
            this.chboxFacturaPresteExpirar.Name = "chboxFacturaPresteExpirar";
            this.chboxFacturaPresteExpirar.Size = new System.Drawing.Size(134, 17);
            this.chboxFacturaPresteExpirar.TabIndex = 12;
            this.chboxFacturaPresteExpirar.Text = "Factura Preste Expirar";
            this.chboxFacturaPresteExpirar.UseVisualStyleBackColor = true;
            this.chboxFacturaPresteExpirar.CheckedChanged += new System.EventHandler(this.chboxFacturaPresteExpirar_CheckedChanged);
            // 
            // ckbxFecho
            // 
            this.ckbxFecho.AutoSize = true;
            this.ckbxFecho.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckbxFecho.Location = new System.Drawing.Point(7, 46);
            this.ckbxFecho.Name = "ckbxFecho";
            this.ckbxFecho.Size = new System.Drawing.Size(100, 17);
            this.ckbxFecho.TabIndex = 11;
            this.ckbxFecho.Text = "Fecho de Caixa";
            this.ckbxFecho.UseVisualStyleBackColor = true;
            this.ckbxFecho.CheckedChanged += new System.EventHandler(this.ckbxFecho_CheckedChanged_1);
            // 
            // ckboxAbertura
            // 
            this.ckboxAbertura.AutoSize = true;
            this.ckboxAbertura.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckboxAbertura.Location = new System.Drawing.Point(7, 24);
            this.ckboxAbertura.Name = "ckboxAbertura";
            this.ckboxAbertura.Size = new System.Drawing.Size(114, 17);
            this.ckboxAbertura.TabIndex = 10;
            this.ckboxAbertura.Text = "Abertura de Caixa";
            this.ckboxAbertura.UseVisualStyleBackColor = true;
            this.ckboxAbertura.CheckedChanged += new System.EventHandler(this.ckboxAbertura_CheckedChanged_1);
            // 
            // chConfirmarTurno
            // 
            this.chConfirmarTurno.AutoSize = true;
            this.chConfirmarTurno.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chConfirmarTurno.Location = new System.Drawing.Point(7, 69);
            this.chConfirmarTurno.Name = "chConfirmarTurno";
            this.chConfirmarTurno.Size = new System.Drawing.Size(132, 17);
            this.chConfirmarTurno.TabIndex = 8;
            this.chConfirmarTurno.Text = "Confirmação do Turno";
            this.chConfirmarTurno.UseVisualStyleBackColor = true;
            this.chConfirmarTurno.CheckedChanged += new System.EventHandler(this.chConfirmarTurno_CheckedChanged);
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.label20.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(12, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(1285, 30);
            this.label20.TabIndex = 30;
            this.label20.Text = "Configurações de SMS";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem26,
            this.layoutControlItem25,
            this.layoutControlItem27,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.layoutControlItem58});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1309, 608);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.groupBox16;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 217);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(387, 119);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.groupBox15;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(337, 104);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.groupBox17;
            this.layoutControlItem25.Location = new System.Drawing.Point(387, 217);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(902, 119);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.label20;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(1289, 34);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.groupBox42;
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(387, 183);
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.groupBox43;
            this.layoutControlItem60.Location = new System.Drawing.Point(337, 336);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(291, 104);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.groupBox44;
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 440);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(337, 148);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.groupBox45;
            this.layoutControlItem62.Location = new System.Drawing.Point(628, 336);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(661, 104);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.groupBox46;
            this.layoutControlItem63.Location = new System.Drawing.Point(628, 440);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(661, 148);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
        }
    }
}
