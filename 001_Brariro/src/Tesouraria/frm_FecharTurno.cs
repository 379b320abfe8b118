/*
 * Closes the cash shift whose id is given to the constructor. On load, doc builds a flat list of
 * document triples. ListarDadosCaixa then turns the shift's records and those triples into
 * label/value rows of an in-memory ListView. Saldo reads the SALDO row into the saldo field and
 * rewrites the RESULTADO row as a shortfall or excess. The user types the counted cash in
 * txtSaldo, and Enter or btnAbrir runs FecharTurno, which readjusts or closes the shift depending
 * on Reajustar. After success, Limpar refreshes other open cash forms, shows the closing report
 * and disposes this form.
 */
using BLL.Comercial;
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Sollazo;
using BLL.SMS;
using BLL.Tesouraria;
using DAL.Configuracao;
using DevExpress.XtraEditors;
using MODEL.Comercial;
using MODEL.Sollazo;
using MODEL.Tesouraria;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brariro;
using Brariro.Comercial;
using BLL.Modulo;
using Brariro.Seguranca;

namespace Brariro.Tesouraria
{
    public class frm_FecharTurno : XtraForm
    {
        public decimal _Saldo_Final;
        bllTurnoAbertura bllAbertura = new bllTurnoAbertura();
        /// <summary>
        /// Set to true only after the shift is closed or readjusted successfully; dismissing with
        /// the red X or btnFechar leaves it false.
        /// </summary>
        public bool Confirma = false;

        config_BLL config_BLL = new config_BLL();
        BLL__Sms bllsms = new BLL__Sms();
        BLL.Comercial.BLL_Suporte suporte = new BLL.Comercial.BLL_Suporte();
        DAL_suporte dal = new DAL_suporte();

        /// <summary>
        /// Public switch read in FecharTurno: true sends the data to ReaJustarTurno instead of
        /// FecharTurno and skips the SMS and backup steps.
        /// </summary>
        public bool Reajustar;
        DTO_Acesso dto = new DTO_Acesso();
        int TURNO_ID;
        /// <summary>
        /// Filled by Saldo from the SALDO row and sent as SALDO_TOTAL; it stays 0 when no SALDO row
        /// was produced.
        /// </summary>
        decimal saldo;
        bllPagamentosSollazo blljaba = new bllPagamentosSollazo();
        BLL_Criptografia criptografia = new BLL_Criptografia();
        /// <summary>
        /// Position counter for ListarDadosCaixa: it starts at 1, Testo advances it for each
        /// labelled record, and the value 7 marks where the document rows are inserted.
        /// </summary>
        int outro = 1;
        /// <summary>
        /// Flat list read three entries at a time: display label, document code, and the type
        /// passed to bllAbertura.documento. It is built by doc.
        /// </summary>
        List<string> documentos = new List<string>();
        /// <summary>
        /// Holds label/value rows as an in-memory table; Saldo reads them back by the label in
        /// column 0.
        /// </summary>
        ListView listView = new ListView();

        private IContainer components = null;
        private GroupControl groupControl1;
        private Panel panel1;
        private Label label3;
        private TextBox txtSaldo;
        private Label label2;
        private TextBox txtObservacao;
        private SimpleButton btnFechar;
        private SimpleButton btnAbrir;
        private Label label1;

        public frm_FecharTurno(int ID_TURNO)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            TURNO_ID = ID_TURNO;
            // Starts as zero with two decimals, so an untouched box still parses in FecharTurno.
            txtSaldo.Text = 0.ToString("N2");
            txtSaldo.Focus();
        }

        /// <summary>
        /// The red X in the caption closes the form without touching the shift.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Reformats the typed amount with two decimals and group separators; for example, 1500,5
        /// becomes 1.500,50 in a culture with comma decimals and dot groups. Empty text becomes
        /// zero, and unparseable text stays as typed because the exception is swallowed.
        /// </summary>
        private void txtSaldo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtSaldo.Text != "")
                {
                    decimal i = Convert.ToDecimal(txtSaldo.Text);
                    txtSaldo.Text = i.ToString("N2");
                }
                else
                {
                    txtSaldo.Text = 0.ToString("N2");
                }
            }
            catch
            {

            }

        }

        private void txtSaldo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, the comma and control keys get through, so neither a minus sign nor a
            // dot can be typed. Enter is a control key and is not blocked.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != ','))
            {
                e.Handled = true;
            }
            // Enter confirms the closing by running the btnAbrir click handler.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnAbrir.PerformClick();
            }
        }
        /// <summary>
        /// Each record returned for the shift becomes one row, labelled by Testo with its OBS as
        /// the value. The seventh record is the exception: in its place, one row is added per
        /// document triple whose documentoBool result is non-empty. Example: records 1 to 6 become
        /// Turno nº to SALDO INICIAL, record 8 becomes RESULTADO and record 9 becomes OBSERVAÇÃO.
        /// </summary>
        public void ListarDadosCaixa(int ID_TURNO)
        {
            // Reset so that a repeated call labels from the first record again.
            outro = 1;
            listView.Items.Clear();

            foreach (DTO_Turno_Abertura dto in bllAbertura.ListarTurnosPorCondicao(ID_TURNO))
            {
                if (outro == 7)
                {
                    // i always points at a label. Both branches advance it by two and the loop
                    // adds one, so each pass moves to the next triple. For the first triple,
                    // documentoBool is asked about FT, and documento gets FT and D.
                    for (int i = 0; i < documentos.Count - 1; i++)
                    {

                        if (bllAbertura.documentoBool(documentos[i + 1], ID_TURNO.ToString()) != "") // validar se ha valores documentos, para mostrar no listview
                        {
                            // The post-increments read the label at i, the code at i+1 and the
                            // type at i+2, because initializer elements and arguments are
                            // evaluated left to right.
                            string[] listitem =
                               {
                                documentos[i++].ToUpper(),
                                bllAbertura.documento(documentos[i++],ID_TURNO.ToString(),documentos[i]).ToString("N2")
                            };
                            ListViewItem item = new ListViewItem(listitem);
                            listView.Items.Add(item);

                        }
                        else
                        {

                            i++;
                            i++;
                        }


                    }
                    // Moves outro past 7 without calling Testo, so the seventh record's own OBS is
                    // not listed and the next record is labelled RESULTADO.
                    outro++;
                }
                else
                {
                    string[] listitem =
                    {
                        Testo(outro).ToUpper(),
                        dto.OBS

                    };
                    ListViewItem item = new ListViewItem(listitem);
                    listView.Items.Add(item);
                }

            }
        }
        /// <summary>
        /// Returns the label for position cont and, as a side effect, advances outro;
        /// ListarDadosCaixa relies on that increment to step through positions. Position 7 and
        /// anything above 9 give an empty label.
        /// </summary>
        string Testo(int cont)
        {
            outro++;
            if (cont == 1)
                return "Turno nº";
            else if (cont == 2)
                return "UTILIZADOR";
            else if (cont == 3)
                return "ESTADO";
            else if (cont == 4)
                return "ABERTURA";
            else if (cont == 5)
                return "FECHO";
            else if (cont == 8)
                return "RESULTADO";
            else if (cont == 6)
                return "SALDO INICIAL";
            else if (cont == 9)
                return "OBSERVAÇÃO";
            else return "";
        }
        /// <summary>
        /// Must run after ListarDadosCaixa. The SALDO value comes from the document triple labelled
        /// SALDO, and the RESULTADO value is parsed from the record text, so both must parse as
        /// decimals in the current culture. Example: a RESULTADO of -250 becomes "250 Kzs (Valor em
        /// Falta)", and zero is left unchanged.
        /// </summary>
        void Saldo()
        {

            saldo = 0;
            decimal x = 0, y = 0;
            x = y;

            foreach (ListViewItem item in listView.Items)
            {


                if (item.SubItems[0].Text == "SALDO")
                {
                    saldo = Convert.ToDecimal(item.SubItems[1].Text);
                }
                if (item.SubItems[0].Text == "RESULTADO")
                {
                    x = Convert.ToDecimal(item.SubItems[1].Text);
                    if (x < 0)
                    {
                        y = Math.Abs(x);
                        item.SubItems[1].Text = y.ToString() + " Kzs (Valor em Falta)";
                    }
                    else if (x > 0)
                    {
                        y = Math.Abs(x);
                        item.SubItems[1].Text = y.ToString() + " Kzs (Valor em Excesso)";
                    }
                }
            }
        }
        /// <summary>
        /// The order of entries sets the row order. Fixed document types come first, then one
        /// triple per bank payment type of the shift (label and type are the payment type, the code
        /// is BANCO), then the cash movement lines, ending with SALDO, which Saldo reads.
        /// </summary>
        void doc()
        {
            documentos.Clear();

            documentos.Add("FACTURA");
            documentos.Add("FT");
            documentos.Add("D");

            documentos.Add("FACTURA RECIBO");
            documentos.Add("FR");
            documentos.Add("C");

            documentos.Add("RECIBO");
            documentos.Add("RG");
            documentos.Add("C");

            // Depends on TURNO_ID, so doc must run after the constructor; Load ensures that.
            DataTable tb = bllAbertura.PagamentoBancos(TURNO_ID);

            foreach (DataRow item in tb.Rows)
            {
                documentos.Add(item["TIPO_PAGAMENTO"].ToString());
                documentos.Add("BANCO");
                documentos.Add(item["TIPO_PAGAMENTO"].ToString());
            }



            documentos.Add("DEPÓSITO CONTA CORRENTE");
            documentos.Add("DP");
            documentos.Add("DP");


            documentos.Add("NUMERÁRIO");
            documentos.Add("NU");
            documentos.Add("NU");


            documentos.Add("ENTRADA EM VALOR");
            documentos.Add("ENTRADA");
            documentos.Add("ENTRADA");


            documentos.Add("SAIDA EM VALOR");
            documentos.Add("SAIDA");
            documentos.Add("SAIDA");


            documentos.Add("SALDO");
            documentos.Add("SAL");
            documentos.Add("SAL");

        }

        /// <summary>
        /// Called after the shift has been closed. Sends SMS only when the "Fecho de Caixa" setting
        /// is on and there are "Gerente" recipients. Any exception is swallowed, so closing
        /// continues without messages.
        /// </summary>
        void Enviar_sms_Fecho(DTO_Turno_Abertura dtoFecho)
        {
            try
            {
                if (config_BLL.Bool("Fecho de Caixa"))
                {
                    // The caller has already closed the shift.
                    {
                        // The activation result is not tested here; it is passed on to
                        // Enviar_SMS_Fecho together with the message parts.
                        string activar_mensagem = bllsms.Verificar_SMS_Activa("FECHO CAIXA", "Activado");

                        if (config_BLL.Bool("Fecho de Caixa"))
                        {



                            DataTable dt_dest = bllsms.ListaDestinarios("Gerente");

                            if (dt_dest.Rows.Count != 0)
                            {




                                // The closing figures are read once and reused for every
                                // recipient. Row 0 must exist, or the exception silently ends the
                                // sending.
                                DataTable dt1 = bllAbertura.DadosCaixa(dtoFecho);
                                decimal saldo_total = Convert.ToDecimal(dt1.Rows[0]["SALDO_TOTAL"]);
                                decimal quebra_de_caixa = Convert.ToDecimal(dt1.Rows[0]["QUEBRA_CAIXA"]);

                                for (int i = 0; i < dt_dest.Rows.Count; i++)
                                {



                                    // The counted amount is re-read from txtSaldo, which is still
                                    // intact because this runs before Limpar disposes the form.
                                    string enviar_mensagem = bllsms.Enviar_SMS_Fecho("Fecho: " + DateTime.Now.ToString("yyyy-MM-dd"), suporte.getHora(), "Saldo Total: " + saldo_total.ToString(), "Quebra de Caixa: " + quebra_de_caixa.ToString("N2") + " Kz", "Funcionario: " + frmPrincipal.NOME_UTILIZADOR, "Saldo Informado: " + Convert.ToDecimal(txtSaldo.Text).ToString("N2") + " Kz", activar_mensagem);
                                    bllsms.Enviar_sms_Geral(enviar_mensagem, null, dt_dest.Rows[i]["TELEFONE"].ToString());

                                }

                            }



                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Refreshes the forms whose static Instancia is set, so their lists show the new shift
        /// state. It then shows the closing report modally and disposes this form only after the
        /// report closes. A new frm_ConfirmarTurno is created on each call and only asked to
        /// reload.
        /// </summary>
        void Limpar()
        {
            frm_MeuCaixa form2 = frm_MeuCaixa.Instancia;
            if (form2 != null)
            {
                form2.Reload(TURNO_ID);
            }
            frm_TurnoVendedores form3 = frm_TurnoVendedores.Instancia;
            if (form3 != null)
            {
                form3.CarregarTurnos();
            }
            frm_ConfirmarTurno form4 = new frm_ConfirmarTurno();
            if (form4 != null)
            {
                form4.CarregarTurnos();
            }

            frm_ReajustarTurno form5 = frm_ReajustarTurno.Instancia;
            if (form5 != null)
            {
                form5.ListarDocumentos();
                form5.Fechar();
            }

            Brariro.Comercial.frmRelatorioFecho frm = new Brariro.Comercial.frmRelatorioFecho("", "FECHO");
            frm.ShowDialog();

            Dispose();

        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            FecharTurno();
        }

        private void frm_FecharTurno_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Order matters: doc fills the triples that ListarDadosCaixa reads, and Saldo needs the
        /// rows that ListarDadosCaixa adds.
        /// </summary>
        private void frm_FecharTurno_Load(object sender, EventArgs e)
        {
            this.Icon = BLL_icon.Icon();
            doc();
            ListarDadosCaixa(TURNO_ID);
            Saldo();
        }

        /// <summary>
        /// Puts the counted balance, the note, the computed total and the current-account amount
        /// into one DTO for the business layer. Any exception, including an unparseable txtSaldo,
        /// is shown as a message and the form stays open.
        /// </summary>
        private void FecharTurno()
        {
            try
            {
                DTO_Turno_Abertura dtoFecho = new DTO_Turno_Abertura();
                dtoFecho.SALDO_INFORMADO = Convert.ToDecimal(txtSaldo.Text);
                dtoFecho.OBS = txtObservacao.Text;
                dtoFecho.SALDO_TOTAL = saldo;
                dtoFecho.ID_ABERTURA_TURNO = TURNO_ID;
                // Static member shared across the application; it is set to the shift id as text
                // before Limpar opens the closing report.
                ClienteFacturaDTO.IDTURNO = TURNO_ID.ToString();
                dtoFecho.CONTACORRENTE = bllAbertura.saldoContacorrente(TURNO_ID);
                // Readjustment path: no SMS, no backup prompt, and no message when ReaJustarTurno
                // returns false.
                if (Reajustar == true)
                {
                    if (bllAbertura.ReaJustarTurno(dtoFecho))
                    {
                        XtraMessageBox.Show("Fechado de caixa efectuado Sucesso");
                        frm_MeuCaixa caixa = new frm_MeuCaixa();
                        caixa.outro = 1;
                        // Set before Limpar, because Limpar disposes the form.
                        Confirma = true;
                        Limpar();


                    }

                }
                else
                {

                    if (bllAbertura.FecharTurno(dtoFecho))
                    {
                        // Sent only after the closing succeeded, and before the confirmation
                        // message.
                        Enviar_sms_Fecho(dtoFecho);
                        XtraMessageBox.Show("Fechado de caixa efectuado Sucesso");
                        frm_MeuCaixa caixa = new frm_MeuCaixa();
                        caixa.outro = 1;
                        Confirma = true;
                        Limpar();


                        // The backup dialog opens after Limpar has already shown the report and
                        // disposed this form.
                        Brariro.Seguranca.frmBackup frm = new Brariro.Seguranca.frmBackup();
                        frm.ShowDialog();

                    }
                    else 
                    {
                        XtraMessageBox.Show("Não foi possível fechar o turno");

                    }
                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void txtSaldo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Dismisses the form without closing the shift; Confirma stays false.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer components together with the form; the Dispose() calls in the
        /// handlers arrive here with disposing true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the borderless, centred 409 by 455 form and wires its events: txtSaldo for the
        /// counted cash, txtObservacao for the note, btnAbrir to confirm, and btnFechar or the red
        /// X label to dismiss.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_FecharTurno));
            this.groupControl1 = new GroupControl();
            this.panel1 = new Panel();
            this.label3 = new Label();
            this.txtSaldo = new TextBox();
            this.label2 = new Label();
            this.txtObservacao = new TextBox();
            this.btnFechar = new SimpleButton();
            this.btnAbrir = new SimpleButton();
            this.label1 = new Label();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.panel1);
            this.groupControl1.Controls.Add(this.txtSaldo);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.txtObservacao);
            this.groupControl1.Controls.Add(this.btnFechar);
            this.groupControl1.Controls.Add(this.btnAbrir);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Margin = new Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(409, 455);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "FECHAR TURNO";
            this.groupControl1.Paint += new PaintEventHandler(this.groupControl1_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Red;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Cursor = Cursors.Hand;
            this.panel1.Location = new Point(379, 6);
            this.panel1.Margin = new Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(23, 23);
            this.panel1.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(3, 2);
            this.label3.Name = "label3";
            this.label3.Size = new Size(18, 18);
            this.label3.TabIndex = 7;
            this.label3.Text = "X";
            this.label3.Click += new EventHandler(this.label3_Click);
            // 
            // txtSaldo
            // 
            this.txtSaldo.Font = new Font("Tahoma", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSaldo.Location = new Point(23, 86);
            this.txtSaldo.Margin = new Padding(3, 4, 3, 4);
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.Size = new Size(360, 39);
            this.txtSaldo.TabIndex = 5;
            this.txtSaldo.TextAlign = HorizontalAlignment.Right;
            this.txtSaldo.TextChanged += new EventHandler(this.txtSaldo_TextChanged);
            this.txtSaldo.KeyPress += new KeyPressEventHandler(this.txtSaldo_KeyPress);
            this.txtSaldo.Leave += new EventHandler(this.txtSaldo_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.MidnightBlue;
            this.label2.Location = new Point(19, 139);
            this.label2.Name = "label2";
            this.label2.Size = new Size(82, 33);
            this.label2.TabIndex = 4;
            this.label2.Text = "OBS:";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new Point(23, 174);
            this.txtObservacao.Margin = new Padding(3, 4, 3, 4);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new Size(360, 175);
            this.txtObservacao.TabIndex = 3;
            // 
            // btnFechar
            // 
            this.btnFechar.ImageOptions.ImageToTextAlignment = ImageAlignToText.RightCenter;
            this.btnFechar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFechar.ImageOptions.SvgImage")));
            this.btnFechar.Location = new Point(142, 394);
            this.btnFechar.Margin = new Padding(3, 4, 3, 4);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new Size(103, 47);
            this.btnFechar.TabIndex = 2;
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);
            // 
            // btnAbrir
            // 
            this.btnAbrir.ImageOptions.ImageToTextAlignment = ImageAlignToText.RightCenter;
            this.btnAbrir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAbrir.ImageOptions.SvgImage")));
            this.btnAbrir.Location = new Point(23, 394);
            this.btnAbrir.Margin = new Padding(3, 4, 3, 4);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Size = new Size(103, 47);
            this.btnAbrir.TabIndex = 2;
            this.btnAbrir.Click += new EventHandler(this.btnAbrir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.MidnightBlue;
            this.label1.Location = new Point(22, 52);
            this.label1.Name = "label1";
            this.label1.Size = new Size(222, 33);
            this.label1.TabIndex = 1;
            this.label1.Text = "SALDO FÍSICO:";
            // 
            // frm_FecharTurno
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(409, 455);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "frm_FecharTurno";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fechar Turno";
            this.Load += new EventHandler(this.frm_FecharTurno_Load);
            this.Leave += new EventHandler(this.frm_FecharTurno_Leave);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
