/*
 * Handles the main ribbon form's menu clicks: each handler opens a child window or runs an SMS
 * notification routine. Most list windows open as MDI children inside this form, and a new one is
 * created only when SeFormularioEstaAbertoFrente returns false for that window's type. Windows
 * that expose a static Instancia have any existing copy closed through it and are then recreated
 * with a mode string. Point-of-sale windows open as modal dialogs, most of them only after turno()
 * returns true. The SMS routines share the bllsms, config_BLL and suporte fields: each checks a
 * configuration switch and an activated message template, queries the rows to notify, and sends
 * one message per row.
 */
using BLL;
using BLL.Armazem;
using BLL.Comercial;
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Global;
using BLL.SMS;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Brariro.AcessoMenu;
using Brariro.Armazem;
using Brariro.Comercial;
using Brariro.Igreja;
using Brariro.Restaurante;
using Brariro.RH;
using Brariro.Seguranca;
using Brariro.Servico;
using Brariro.SMS;
using Brariro.Tesouraria;
using System;
using System.Data;
using System.Windows.Forms;

namespace Brariro
{
    public partial class frmPrincipal : RibbonForm
    {
        /// <summary>
        /// Opens the active client list. This body is repeated in btnClientesActivo_ItemClick and
        /// barButtonItem62_ItemClick, so three ribbon items lead to the same window and the same
        /// guard.
        /// </summary>
        private void btnClienteActivos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaCliente)))
            {
                Brariro.Comercial.frmListaCliente _form =new Brariro.Comercial.frmListaCliente();
                // MdiParent is set before Show so the list opens inside this form's client area
                // rather than as a separate top-level window.
                _form.MdiParent = this;
                _form.Show();
            }
            
        }

        private void btnClientesInaticvos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaClientesRestaura)))
            {
                // The "C" argument is passed straight to frmListaClientesRestaura's constructor.
                // The guard checks only the type, so any open instance of this class counts,
                // whatever argument it was created with.
                Brariro.Comercial.frmListaClientesRestaura _form =new Brariro.Comercial.frmListaClientesRestaura("C");
                _form.MdiParent = this;
                _form.Show();
            }
            
        }

        private void btnUtilizadors_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaUtilizadores)))
            {
                Brariro.Comercial.frmListaUtilizadores _form =new Brariro.Comercial.frmListaUtilizadores();
                _form.MdiParent = this;
                _form.Show();
            }
            
        }

        /// <summary>
        /// If Instancia is non-null, fechar() is called on it first. Both branches then build and
        /// show the same new window in "Categoria" mode, so the only difference between them is
        /// whether an old copy is closed.
        /// </summary>
        private void btnAddCategoriasArmazem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Armazem.frmlistainventario _formAberto = Brariro.Armazem.frmlistainventario.Instancia;
            if(_formAberto != null)
            {
                _formAberto.fechar();
                Brariro.Armazem.frmlistainventario _form =new Brariro.Armazem.frmlistainventario("Categoria");
                _form.MdiParent = this;
                _form.Show();
            }
            else
            {
                Brariro.Armazem.frmlistainventario _form =new Brariro.Armazem.frmlistainventario("Categoria");
                _form.MdiParent = this;
                _form.Show();
            }
        }

        private void btnClientesActivo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaCliente)))
            {
                Brariro.Comercial.frmListaCliente _form =new Brariro.Comercial.frmListaCliente();
                _form.MdiParent = this;
                _form.Show();
            }
            
        }

        /// <summary>
        /// Opens the POS in debit-note mode ("ND") as a modal dialog. Unlike the sale, quote,
        /// invoice and delivery-note handlers below, it is not gated by turno().
        /// </summary>
        private void btnnotadebito_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Comercial.frmPOS _form =new Brariro.Comercial.frmPOS("Nota de Debito","ND");
            _form.ShowDialog();
            // ShowDialog blocks, so this forced collection runs only after the POS dialog has been
            // closed.
            GC.Collect();
        }

        private void btnHistoricoProdutosArmazem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmHistoricoProdutos)))
            {
                Brariro.Comercial.frmHistoricoProdutos _form =new Brariro.Comercial.frmHistoricoProdutos();
                _form.MdiParent = this;
                _form.Show();
            }
            
        }

        /// <summary>
        /// Despite the button name, the window opened here comes from the Comercial namespace,
        /// frmListaRelatoriosTesouraria.
        /// </summary>
        private void btnRelatoriosTesouraria_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaRelatoriosTesouraria)))
            {
                Brariro.Comercial.frmListaRelatoriosTesouraria _form =new Brariro.Comercial.frmListaRelatoriosTesouraria();
                _form.MdiParent = this;
                _form.Show();
            }
            
        }

        /// <summary>
        /// turno() must return true before the POS opens. barButtonItem70_ItemClick_1 has the same
        /// body, so two buttons both open the POS in "OR" quote mode.
        /// </summary>
        private void barButtonItem94_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(turno())
            {
                Brariro.Comercial.frmPOS _form =new Brariro.Comercial.frmPOS("Orçamento","OR");
                _form.ShowDialog();
            }
            
        }

        /// <summary>
        /// Opens the POS in "FT" invoice mode, with the same turno() gate as the quote handlers.
        /// </summary>
        private void barButtonItem96_ItemClick(object sender, ItemClickEventArgs e)
        {
             if(turno())
            {
                Brariro.Comercial.frmPOS _form =new Brariro.Comercial.frmPOS("Factura","FT");
                _form.ShowDialog();
            }
           
        }

        /// <summary>
        /// Both branches create and show a new frmListaNotaCobranca, so a new window opens whatever
        /// SeFormularioEstaAbertoFrente returns. The call still runs, but its result does not
        /// change what happens here.
        /// </summary>
        private void btnNovoNota_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Tesouraria.frmListaNotaCobranca)))
            {
                Brariro.Tesouraria.frmListaNotaCobranca _form =new Brariro.Tesouraria.frmListaNotaCobranca();
                _form.MdiParent = this;
                _form.Show();
            }
            else
            {
                Brariro.Tesouraria.frmListaNotaCobranca _form =new Brariro.Tesouraria.frmListaNotaCobranca();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// Uses the same two-branch shape as btnNovoNota_ItemClick, so a new
        /// frmListaNotaCobrancaCliente is added on every click.
        /// </summary>
        private void btnEnviarNota_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Tesouraria.frmListaNotaCobrancaCliente)))
            {
                Brariro.Tesouraria.frmListaNotaCobrancaCliente _form =new Brariro.Tesouraria.frmListaNotaCobrancaCliente();
                _form.MdiParent = this;
                _form.Show();
            }
            else
            {
                Brariro.Tesouraria.frmListaNotaCobrancaCliente _form =new Brariro.Tesouraria.frmListaNotaCobrancaCliente();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// barButtonItem78_ItemClick has the same body, so both buttons open the
        /// support-information dialog.
        /// </summary>
        private void barButtonItem65_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmInfoSuporte _form =new frmInfoSuporte();
            _form.ShowDialog();
        }

        /// <summary>
        /// Runs two gates in order. The frmAcessoKanal dialog must close with comfirmado set to
        /// true, and only after that is turno() checked. If either fails, the manual "FR" POS never
        /// opens.
        /// </summary>
        private void btnfacturaFRManual_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Seguranca.frmAcessoKanal _form = new Brariro.Seguranca.frmAcessoKanal();           
            _form.ShowDialog();
            // comfirmado is read after ShowDialog returns, so it reflects what the user did in the
            // access dialog.
            if (!_form.comfirmado) return;
            if(turno())
            {
                Brariro.Comercial.frmPOSMANUAL _form1 = new Brariro.Comercial.frmPOSMANUAL("Factura Recibo (Manual)", "FR");
                _form1.ShowDialog();
            }
            
        }

        /// <summary>
        /// Opens the POS in "GR" mode, with the title passed in upper case, gated by turno() like
        /// the other sale documents.
        /// </summary>
        private void barButtonItem1_ItemClick_1(object sender, ItemClickEventArgs e)
        {
             if(turno())
            {
                Brariro.Comercial.frmPOS _form =new Brariro.Comercial.frmPOS("GUIA DE REMESSA","GR");
                _form.ShowDialog();
            }
           
        }

        private void barButtonItem70_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            if(turno())
            {
                Brariro.Comercial.frmPOS _form =new Brariro.Comercial.frmPOS("Orçamento","OR");
                _form.ShowDialog();
            }
           
        }

        /// <summary>
        /// Any exception thrown while creating or showing the backup menu is swallowed by the empty
        /// catch, so a failure here shows nothing to the user.
        /// </summary>
        private void btnconpiadeseguranca_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Brariro.Seguranca.frmMenuBackup _form = new Brariro.Seguranca.frmMenuBackup();
                _form.ShowDialog();
            }
            catch { }
        }
        /// <summary>
        /// Rewrites the header caption on each timer tick in the form "Data Hora: yyyy-MM-dd T
        /// HH:mm:ss". How often it updates depends on timer1's Interval, which is set outside this
        /// file.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            barHeaderItem4.Caption="Data Hora: "+DateTime.Now.ToString("yyyy-MM-dd")+" T "+DateTime.Now.ToString("HH:mm:ss");
        }
        private void btnbiolistafalta_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.RH.frmaussecia _form = new Brariro.RH.frmaussecia();
            _form.ShowDialog();
        }
        private void btnOperacoesPendentesComercial_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Comercial.frmVendasPendentes _form = new Brariro.Comercial.frmVendasPendentes("TODOS");
            _form.ShowDialog();
        }
        private void btnArmazemComercial_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Armazem.frm_Armazem _form = new Brariro.Armazem.frm_Armazem();
            _form.ShowDialog();
        }

        private void barButtonItem62_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaCliente)))
            {
                Brariro.Comercial.frmListaCliente _form = new Brariro.Comercial.frmListaCliente();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// Opens frmGarson from the Restaurante namespace as an MDI child, using the same type
        /// guard as the list windows.
        /// </summary>
        private void barButtonItem100_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Restaurante.frmGarson)))
            {
                Brariro.Restaurante.frmGarson _form =new Brariro.Restaurante.frmGarson();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// This is the same window and guard as btnHistoricoProdutosArmazem_ItemClick, reached from
        /// the commercial ribbon page.
        /// </summary>
        private void btnHistoricoProdutosComercial_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmHistoricoProdutos)))
            {
                Brariro.Comercial.frmHistoricoProdutos _form =new Brariro.Comercial.frmHistoricoProdutos();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        private void btnDestinatrioSMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.SMS.frm_DestinarioSMS _form = new Brariro.SMS.frm_DestinarioSMS();
            _form.ShowDialog();
        }     

        /// <summary>
        /// Runs the expired-invoice SMS routine on demand. That routine has no try/catch, so an
        /// exception raised inside it reaches this click handler.
        /// </summary>
        private void barButtonItem103_ItemClick(object sender, ItemClickEventArgs e)
        {
            facturaExpirada();
        }
        /// <summary>
        /// Shows a tray balloon with a 100 ms timeout argument when
        /// _Encomenda.NotificarViaAplicativo() returns true. Nothing in this file calls it.
        /// </summary>
        private void encomenda()
        {
            if (_Encomenda.NotificarViaAplicativo())
            { 
                notifyIcon1.ShowBalloonTip(100, "Notificação", "Tem Novas Encomendas Online!", ToolTipIcon.Info);
            }
        }

        /// <summary>
        /// Runs the near-expiry invoice SMS routine. Like facturaExpirada, it is not wrapped in a
        /// try/catch.
        /// </summary>
        private void barButtonItem104_ItemClick(object sender, ItemClickEventArgs e)
        {
            facturaPresteExpirar();
        }

        /// <summary>
        /// Passes through three gates before sending anything: bllsms.DadosSollazo() must return
        /// non-null, the FACTURAEXPIRADA switch must be on, and the "FACTURA EXPIRADA" template
        /// must come back non-empty with status "Activado". An empty template string means the
        /// message type is off, and the routine returns without querying.
        /// </summary>
        void facturaExpirada()
        {
            var _credenciais = bllsms.DadosSollazo();
            if (_credenciais != null)
            {
                if (config_BLL.Bool("FACTURAEXPIRADA"))
                {
                    string _texto = bllsms.Verificar_SMS_Activa("FACTURA EXPIRADA", "Activado");
                    if (_texto != "")
                    {
                        // Each row of ListaClienteDevedores needs the columns ID_CLIENTE, CODIGO,
                        // DATA_, HORA, CLIENTE and TOTAL. A missing column throws.
                        DataTable dt = bllsms.ListaClienteDevedores();
                        if (dt.Rows.Count != 0)
                        {
                            if (dt.Rows.Count != 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // The phone number is looked up by client id. A DBNull
                                    // ID_CLIENTE becomes "" through ToString, and
                                    // Convert.ToInt32("") throws FormatException. Since nothing
                                    // catches it here, the remaining rows are not sent.
                                    string _telefone = bllsms.Telefone_ENTIDADE(Convert.ToInt32(dt.Rows[i]["ID_CLIENTE"].ToString()));
                                    // Rows whose client has no phone number are skipped quietly,
                                    // and the loop moves on to the next row.
                                    if (_telefone != "")
                                    {
                                        // Builds the message from five labelled parts plus the
                                        // template text. DATA_ is reparsed and reprinted as
                                        // yyyy-MM-dd. TOTAL is printed with "N2", which means two
                                        // decimals with group separators in the current culture,
                                        // so 1234.5 becomes "1,234.50" under an English culture.
                                        string mensagem = bllsms.Enviar_SMS_FacturaExpirada("FACTURA EXPIRADA: " + dt.Rows[i]["CODIGO"].ToString(), "Data: " + Convert.ToDateTime(dt.Rows[i]["DATA_"].ToString()).ToString("yyyy-MM-dd"), "Hora: " + dt.Rows[i]["HORA"].ToString(), "Nome do Cliente: " + dt.Rows[i]["CLIENTE"].ToString(), "Total a Pagar: " + Convert.ToDecimal(dt.Rows[i]["TOTAL"].ToString()).ToString("N2"), _texto);
                                        // null is passed as the table argument here and in the
                                        // other invoice and condominium-fee routines.
                                        // AlunoDevedores and AgendamentoServicoCondominio pass
                                        // their DataTable instead.
                                        bllsms.Enviar_sms_Geral(mensagem, null, _telefone);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        private void barButtonItem105_ItemClick(object sender, ItemClickEventArgs e)
        {
            AlunoDevedores();
        }
        /// <summary>
        /// Unlike the invoice routines, this one does not call DadosSollazo first. The whole body
        /// sits inside a catch-all, so a failure on any row silently stops every later row from
        /// being sent.
        /// </summary>
        void AlunoDevedores()
        {
            try
            {
                if (config_BLL.Bool("ALUNOSDEVEDORES"))
                {
                    string _texto = bllsms.Verificar_SMS_Activa("ALUNOS DEVEDORES", "Activado");
                    if (_texto != "")
                    {
                        // suporte.Data() is parsed only to get its month; a date in March, for
                        // example, gives 3. The year comes separately from suporte.ANO().
                        DateTime _data = Convert.ToDateTime(suporte.Data());
                        DataTable dt = bllsms.ListaAlunosDevedoresGeral(Convert.ToInt32(suporte.ANO()), _data.Month);
                        if (dt.Rows.Count != 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // The header reuses the unparsed suporte.Data() text as it is,
                                // while Total is reformatted with "N2".
                                string mensagem = bllsms.Enviar_SMS_DividaAluno("DÍVIDA: Data:" + suporte.Data(), "Total: " + Convert.ToDecimal(dt.Rows[i]["Total"].ToString()).ToString("N2"), "Classe: " + dt.Rows[i]["CLASSE"].ToString(), "Nome: " + dt.Rows[i]["NOME"].ToString(), _texto);
                                // The phone number is read straight from the TELEFONE column, not
                                // through Telefone_ENTIDADE, and it is not checked for empty
                                // before sending.
                                bllsms.Enviar_sms_Geral(mensagem, dt, dt.Rows[i]["TELEFONE"].ToString());
                            }
                        }
                    }
                }
            }
            catch { }
        }

        private void barButtonItem106_ItemClick(object sender, ItemClickEventArgs e)
        {
            ContratosExpirar();
        }

        /// <summary>
        /// Works like facturaExpirada but with a lead-time window. The FACTURAPRESTEEXPIRAR key
        /// serves both as the on/off switch (Bool) and as the numeric lead time (Valor).
        /// </summary>
        void facturaPresteExpirar()
        {
            var _credenciais = bllsms.DadosSollazo();
            if (_credenciais != null)
            {
                if (config_BLL.Bool("FACTURAPRESTEEXPIRAR"))
                {
                    string _texto = bllsms.Verificar_SMS_Activa("FACTURA PRESTE EXPIRAR", "Activado");
                    if (_texto != "")
                    {
                        // Convert.ToInt32 throws if the configured value is not an integer. With
                        // no catch in this routine, the exception propagates to the click handler.
                        int prazo = Convert.ToInt32(config_BLL.Valor("FACTURAPRESTEEXPIRAR"));
                        DataTable dt = bllsms.ListaClienteDevedoresPresteExpirar(prazo);
                        if (dt.Rows.Count != 0)
                        {
                            if (dt.Rows.Count != 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    string _telefone = bllsms.Telefone_ENTIDADE(Convert.ToInt32(dt.Rows[i]["ID_CLIENTE"].ToString()));
                                    if (_telefone != "")
                                    {
                                        // Uses the same builder as facturaExpirada; only the first
                                        // part differs, with "Factura Expir: " as the prefix.
                                        string mensagem = bllsms.Enviar_SMS_FacturaExpirada("Factura Expir: " + dt.Rows[i]["CODIGO"].ToString(), "Data: " + Convert.ToDateTime(dt.Rows[i]["DATA_"].ToString()).ToString("yyyy-MM-dd"), "Hora: " + dt.Rows[i]["HORA"].ToString(), "Nome do Cliente: " + dt.Rows[i]["CLIENTE"].ToString(), "Total a Pagar: " + Convert.ToDecimal(dt.Rows[i]["TOTAL"].ToString()).ToString("N2"), _texto);
                                        bllsms.Enviar_sms_Geral(mensagem, null, _telefone);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void barButtonItem109_ItemClick(object sender, ItemClickEventArgs e)
        {
            CobrarTaxaCondominio();
        }

        /// <summary>
        /// The PRAZOPAGAMENTOTAXA key is both the switch and the integer passed to
        /// CondonimioDevedores. Everything runs inside a catch-all, so a bad value or a failed send
        /// ends the run without notice.
        /// </summary>
        void CobrarTaxaCondominio()
        {
            try
            {
                if (config_BLL.Bool("PRAZOPAGAMENTOTAXA"))
                {
                    string _texto = bllsms.Verificar_SMS_Activa("PRAZO PAGAMENTO TAXA", "Activado");
                    if (_texto != "")
                    {
                        int prazo = Convert.ToInt32(config_BLL.Valor("PRAZOPAGAMENTOTAXA"));
                        DateTime _data = Convert.ToDateTime(suporte.Data());
                        DataTable dt = bllsms.CondonimioDevedores(prazo);
                        if (dt.Rows.Count != 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Rows are keyed by ID_CLIENTE, and the phone is resolved per row.
                                // A row with an empty phone is skipped rather than stopping the
                                // loop.
                                string _telefone = bllsms.Telefone_ENTIDADE(Convert.ToInt32(dt.Rows[i]["ID_CLIENTE"].ToString()));
                                if (_telefone != "")
                                {
                                    // The reference period is the raw mes and ano columns joined
                                    // by "/", so it prints exactly as the query returns them,
                                    // without zero padding or reformatting.
                                    string mensagem = bllsms.Enviar_SMS_CobrancaTaxa("COBRANÇA DE TAXA DE CONDOMÍNIO: Data:" + suporte.Data(), "Referente: " + dt.Rows[i]["mes"].ToString() + "/" + dt.Rows[i]["ano"].ToString(), "Nome: " + dt.Rows[i]["NOME"].ToString(), _texto);
                                    bllsms.Enviar_sms_Geral(mensagem, null, _telefone);
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }
        private void barButtonItem110_ItemClick(object sender, ItemClickEventArgs e)
        {
            AgendamentoServicoCondominio();
        }

        /// <summary>
        /// The AGENDAMENTOSERVICOPRESTADORA key is both the switch and the integer passed to
        /// AgendamentoServico_Interno. As with the other catch-all routines, an exception ends the
        /// whole run silently.
        /// </summary>
        void AgendamentoServicoCondominio()
        {
            try
            {
                if (config_BLL.Bool("AGENDAMENTOSERVICOPRESTADORA"))
                {
                    string _texto = bllsms.Verificar_SMS_Activa("AGENDAMENTO SERVICO", "Activado");
                    if (_texto != "")
                    {
                        int prazo = Convert.ToInt32(config_BLL.Valor("AGENDAMENTOSERVICOPRESTADORA"));
                        DataTable dt = bllsms.AgendamentoServico_Interno(prazo);
                        if (dt.Rows.Count != 0)
                        {                            
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // This query identifies the recipient by ID_ENTIDADE, not
                                // ID_CLIENTE, so the phone lookup uses that column.
                                string _telefone = bllsms.Telefone_ENTIDADE(Convert.ToInt32(dt.Rows[i]["ID_ENTIDADE"].ToString()));
                                if (_telefone != "")
                                {
                                    // DATA is printed with plain ToString, so a DateTime value
                                    // appears in the current culture's default date and time
                                    // format, not as yyyy-MM-dd.
                                    string mensagem = bllsms.Enviar_SMS_AgendamentoServicoInterno("AGENDA DE SERVICO: Data:" + suporte.Data(), "Data de Agendamento: " + dt.Rows[i]["DATA"].ToString(), "Tipo de Serviço: " + dt.Rows[i]["OPERACAO"].ToString(), _texto);
                                    bllsms.Enviar_sms_Geral(mensagem, dt, _telefone);
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Opens frmMapas from the RH namespace as an MDI child, guarded by type like the other
        /// list windows.
        /// </summary>
        private void barButtonItem111_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.RH.frmMapas)))
            {
                Brariro.RH.frmMapas _form =new Brariro.RH.frmMapas();
                _form.MdiParent = this;
                _form.Show();
            }
            
        }
        private void btnconsultapagas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Hospitalar.frmconsultapaga _form = new Brariro.Hospitalar.frmconsultapaga();
            _form.ShowDialog();            
        }

        private void btnaddresponsavel_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Igreja.frmestadobem _form = new Brariro.Igreja.frmestadobem();
            _form.ShowDialog();
        }

        private void btnenvento_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Condominio.frmtipoevento _form = new Brariro.Condominio.frmtipoevento();
            _form.ShowDialog();
        }

        /// <summary>
        /// Follows the same close-then-recreate pattern as the inventory handler. The new
        /// frmContasPagarcs always opens in "CONTAS A PAGAR" mode.
        /// </summary>
        private void btnApagar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Tesouraria.frmContasPagarcs _formAberto= Brariro.Tesouraria.frmContasPagarcs.Instancia;
            if(_formAberto != null)
            {
                _formAberto.fechar();
                 Brariro.Tesouraria.frmContasPagarcs _form =new Brariro.Tesouraria.frmContasPagarcs("CONTAS A PAGAR");
                _form.MdiParent = this;
                _form.Show();
            }
            else
            {
                Brariro.Tesouraria.frmContasPagarcs _form =new Brariro.Tesouraria.frmContasPagarcs("CONTAS A PAGAR");
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// Mirrors btnApagar_ItemClick for frmContaReceber, which is recreated in "CONTAS A
        /// RECEBER" mode.
        /// </summary>
        private void btnAReceber_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Tesouraria.frmContaReceber _formAberto = Brariro.Tesouraria.frmContaReceber.Instancia;
            if(_formAberto!=null)
            {
                _formAberto.fechar();
                Brariro.Tesouraria.frmContaReceber _form = new Brariro.Tesouraria.frmContaReceber("CONTAS A RECEBER");
                _form.MdiParent = this;
                _form.Show();
            }
            else
            {
                Brariro.Tesouraria.frmContaReceber _form =new Brariro.Tesouraria.frmContaReceber("CONTAS A RECEBER");
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// frmconfigoraSistema's close method is Fehcar. btnconfCondominio_ItemClick shares this
        /// Instancia, so opening one mode closes a window open in the other ("IGREJA" or
        /// "CONDOMINIO").
        /// </summary>
        private void barButtonItem114_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Seguranca.frmconfigoraSistema _formAberto = Brariro.Seguranca.frmconfigoraSistema.Instancia;
            if (_formAberto != null)
            {
                _formAberto.Fehcar();
                Brariro.Seguranca.frmconfigoraSistema _form1 = new Brariro.Seguranca.frmconfigoraSistema("IGREJA");
                _form1.MdiParent = this;
                _form1.Show();
            }
            else
            {
                Brariro.Seguranca.frmconfigoraSistema _form1 = new Brariro.Seguranca.frmconfigoraSistema("IGREJA");
                _form1.MdiParent = this;
                _form1.Show();
            }
        }

        private void barButtonItem75_ItemClick(object sender, ItemClickEventArgs e)
        {
            Seguranca.frmMinhasLicencas _fm = new Seguranca.frmMinhasLicencas();
            _fm.ShowDialog();
        }

        /// <summary>
        /// Runs only when config_BLL.Terminar() returns true. The module picker is shown as a
        /// modeless window before this form is disposed, and sai and nomeModulo are reset before
        /// Dispose runs.
        /// </summary>
        private void barButtonItem77_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(config_BLL.Terminar())
            {
                sai = false;
                Seguranca.frmModulos _fm = new Brariro.Seguranca.frmModulos();
                _fm.Show();
                nomeModulo = "";
                this.Dispose();
            }
        }

        private void barButtonItem78_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmInfoSuporte _form = new frmInfoSuporte();
            _form.ShowDialog();
        }

        /// <summary>
        /// Opens supplier invoice payment modally, with no guard.
        /// </summary>
        private void btnFacturaFornecedor_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Tesouraria.frmPagamentoFaturasFornecedores _form = new Brariro.Tesouraria.frmPagamentoFaturasFornecedores();
            _form.ShowDialog();
        }

        /// <summary>
        /// barButtonItem117_ItemClick follows the same pattern for the blocked-resident list. Each
        /// type has its own guard, so both lists can be open at once.
        /// </summary>
        private void barButtonItem116_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Condominio.frmMorador)))
            {
                Brariro.Condominio.frmMorador _form = new Brariro.Condominio.frmMorador();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        private void barButtonItem117_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Condominio.frmMoradorBloqueados)))
            {
                Brariro.Condominio.frmMoradorBloqueados _form = new Brariro.Condominio.frmMoradorBloqueados();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// frmGerarCondominio takes its mode from the string: "Andar" here, and "" from
        /// btntipologia_ItemClick.
        /// </summary>
        private void btnandar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Condominio.frmGerarCondominio _form = new Brariro.Condominio.frmGerarCondominio("Andar");
            _form.ShowDialog();
        }

        private void btntipologia_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Condominio.frmGerarCondominio _form = new Brariro.Condominio.frmGerarCondominio("");
            _form.ShowDialog();
        }

        /// <summary>
        /// Opens the visitor list as an MDI child; the type guard stops a second one being created.
        /// </summary>
        private void btnvisistante_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Condominio.frmlistavisistante)))
            {
                Brariro.Condominio.frmlistavisistante _form = new Brariro.Condominio.frmlistavisistante();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// Uses the same shared frmconfigoraSistema Instancia as barButtonItem114_ItemClick, but
        /// recreates it in "CONDOMINIO" mode.
        /// </summary>
        private void btnconfCondominio_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Seguranca.frmconfigoraSistema _formAberto = Brariro.Seguranca.frmconfigoraSistema.Instancia;
            if (_formAberto != null)
            {
                _formAberto.Fehcar();
                Brariro.Seguranca.frmconfigoraSistema _form1 = new Brariro.Seguranca.frmconfigoraSistema("CONDOMINIO");
                _form1.MdiParent = this;
                _form1.Show();
            }
            else
            {
                Brariro.Seguranca.frmconfigoraSistema _form1 = new Brariro.Seguranca.frmconfigoraSistema("CONDOMINIO");
                _form1.MdiParent = this;
                _form1.Show();
            }
        }

        /// <summary>
        /// Despite the button name, the dialog opened is frmPOSInventario from the Igreja
        /// namespace.
        /// </summary>
        private void btnAddMembro_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Igreja.frmPOSInventario _form = new Brariro.Igreja.frmPOSInventario();
            _form.ShowDialog();
        }

        /// <summary>
        /// The "INACTIVOS" argument is given to frmlistaMembroInactivos. The guard checks only the
        /// type, so an open instance blocks a new one whatever its mode.
        /// </summary>
        private void barButtonItem112_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Igreja.frmlistaMembroInactivos)))
            {
                Brariro.Igreja.frmlistaMembroInactivos _form = new Brariro.Igreja.frmlistaMembroInactivos("INACTIVOS");
                _form.MdiParent = this;
                _form.Show();
            }
        }

        private void btncategoriaservico_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Servico.frmCategoriaServico _form = new Brariro.Servico.frmCategoriaServico();
            _form.ShowDialog();
        }

        /// <summary>
        /// The three service windows below are opened the same way: as MDI children, and only when
        /// the type guard returns false.
        /// </summary>
        private void btnobrageral_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Servico.frmobrageral)))
            {
                Brariro.Servico.frmobrageral _form = new Brariro.Servico.frmobrageral();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        private void btnpddprodserv_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Servico.frm_ObraPedido)))
            {
                Brariro.Servico.frm_ObraPedido _form = new Brariro.Servico.frm_ObraPedido();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        private void btnservhistorico_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Servico.frmaprovacao)))
            {
                Brariro.Servico.frmaprovacao _form = new Brariro.Servico.frmaprovacao();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// Opens frmdizimoarazo from the Igreja namespace as a guarded MDI child.
        /// </summary>
        private void btndizimistaatrso_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!SeFormularioEstaAbertoFrente(typeof(Brariro.Igreja.frmdizimoarazo)))
            {
                Brariro.Igreja.frmdizimoarazo _form = new Brariro.Igreja.frmdizimoarazo();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// frmListarAdendas opens with "" here and with "Adenda" from btnlisatadenda_ItemClick, so
        /// one class serves both buttons, separated only by that argument.
        /// </summary>
        private void btncriaradenda_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Contrato.frmListarAdendas _form = new Brariro.Contrato.frmListarAdendas("");            
            _form.ShowDialog();
        }

        private void btnlisatadenda_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Contrato.frmListarAdendas _form = new Brariro.Contrato.frmListarAdendas("Adenda");
            _form.ShowDialog();
        }

        /// <summary>
        /// Passes true to frmareahotel's constructor and shows it modally.
        /// </summary>
        private void barButtonItem42_ItemClick_2(object sender, ItemClickEventArgs e)
        {
            Brariro.Hoteleiro.frmareahotel _form = new Brariro.Hoteleiro.frmareahotel(true);
            _form.ShowDialog();
        }

        /// <summary>
        /// Opens the log list as a guarded MDI child, the same way as the other list windows in
        /// this file.
        /// </summary>
        private void barButtonItem45_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaLogs)))
            {
                Brariro.Comercial.frmListaLogs _form =new Brariro.Comercial.frmListaLogs();
                _form.MdiParent = this;
                _form.Show();
            }
        }
    }
}
