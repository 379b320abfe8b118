/*
 * Ribbon click handlers of the main MDI window that open the accounting, billing, treasury,
 * supplier, HR and utility screens, plus one routine that texts customers whose contracts are
 * close to expiring. Most handlers follow one pattern: SeFormularioEstaAbertoFrente is asked
 * whether a form of the target type is already open, and only when it reports false is a new
 * instance created and shown as a non-modal MDI child of this window. Other screens open modally
 * with ShowDialog, which blocks the handler until they close. Many actions are gated first by
 * turno(), ContaLicenca(), ConfiguraParceiro() or an access-confirmation dialog. The business work
 * goes through fields of frmPrincipal such as bllAbertura, documentoBLL, config_BLL, bllsms and
 * ID_UTILIZADOR.
 */
using BLL.Armazem;
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Contabilidade;
using BLL.Condominio;
using BLL.Core;
using BLL.Documentos;
using BLL.Fornecedor;
using BLL.jsonConversa;
using BLL.Mesa;
using BLL.Modulo;
using BLL.Pacote;
using BLL.Servidor;
using BLL.SMS;
using BLL.Tesouraria;
using BLL.Transporte;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Native.Json;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraSpreadsheet.Layout;
using KanalzeroAPi.json.prestashopID;
using MODEL;
using MODEL.Apoio;
using MODEL.Condominio;
using Brariro;
using Brariro.Armazem;
using Brariro.Bar;
using Brariro.Comercial;
using Brariro.Comercial.Servicos;
using Brariro.Configuracoes;
using Brariro.Contabilidade;
using Brariro.Condominio;
using Brariro.Definicao;
using Brariro.Documentos;
using Brariro.Fornecedor;
using Brariro.Fornecedor.frmimportarfacturafornecedor;
using Brariro.Login;
using Brariro.Manual;
using Brariro.Produto;
using Brariro.RH;
using Brariro.RH.Relatorio;
using Brariro.Seguranca;
using Brariro.Servicos;
using Brariro.Tesouraria;
using Brariro.Transporte;
using Brariro.Utilidades;
using Brariro.Venda;
using Brariro.Venda.frmtestemassa;
using System;
using System.Data;
using System.IO.Ports;
using System.Media;
using System.Timers;
using System.Windows.Forms;

namespace Brariro
{  
    public partial class frmPrincipal: DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Replaces the chart window rather than reusing it. If frmGrafico.Instancia is non-null,
        /// fechar() is called on that instance first. In both branches a brand-new frmGrafico is
        /// then created and shown as an MDI child, so the branches differ only in that preceding
        /// close.
        /// </summary>
        private void barButtonItem160_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (frmGrafico.Instancia != null)
            {
                frmGrafico.Instancia.fechar();
                frmGrafico frm = new frmGrafico();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frmGrafico frm = new frmGrafico();
                frm.MdiParent = this;
                frm.Show();
            }

        }

        /// <summary>
        /// Opens the manual POS screen modally with the caption text and document type code "FR",
        /// but only when turno() returns true. When it returns false nothing happens and no message
        /// is shown here.
        /// </summary>
        private void barButtonItem161_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (turno())
            {
                frmPOSMANUAL FrmPosmanual = new frmPOSMANUAL("Factura Recibo (Manual)", "FR");
                FrmPosmanual.ShowDialog();
            }

        }

        /// <summary>
        /// Creates a frmFacturaAnulacao MDI child only when SeFormularioEstaAbertoFrente reports
        /// that no form of that type is open. Otherwise no second copy is made. barButtonItem171
        /// has exactly the same body.
        /// </summary>
        private void barButtonItem162_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmFacturaAnulacao)))
            {
                frmFacturaAnulacao frm = new frmFacturaAnulacao();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barButtonItem163_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmNotificacao)))
            {
                frmNotificacao frm = new frmNotificacao();
                frm.MdiParent = this;
                frm.Show();
            }else
            {
                frmNotificacao telaAberta = frmNotificacao.Instancia;
                if (telaAberta != null)
                    telaAberta.atualizar();
            }
        }

        /// <summary>
        /// Same check and same MDI child as barButtonItem162.
        /// </summary>
        private void barButtonItem171_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmFacturaAnulacao)))
            {
                frmFacturaAnulacao frm = new frmFacturaAnulacao();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Same flow as barButtonItem161: a modal manual "FR" document screen, gated on turno().
        /// </summary>
        private void barButtonItem170_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (turno())
            {
                frmPOSMANUAL FrmPosmanual = new frmPOSMANUAL("Factura Recibo (Manual)", "FR");
                FrmPosmanual.ShowDialog();
            }

        }

        /// <summary>
        /// Same close-then-reopen sequence as barButtonItem160.
        /// </summary>
        private void barButtonItem167_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (frmGrafico.Instancia != null)
            {
                frmGrafico.Instancia.fechar();
                frmGrafico frm = new frmGrafico();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frmGrafico frm = new frmGrafico();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Shows frm_ConfirmarTurno modally with no precondition. Unlike the sales handlers, it
        /// does not call turno() first.
        /// </summary>
        private void barButtonItem166_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_ConfirmarTurno frm = new frm_ConfirmarTurno();
            frm.ShowDialog();
        }

        /// <summary>
        /// The shift id is looked up fresh on every click through bllAbertura.Id_TURNO for the
        /// current ID_UTILIZADOR. A new frm_MeuCaixa is built with that id, or an open one is
        /// reloaded with it, so an open window follows a shift that may have changed since it was
        /// first shown.
        /// </summary>
        private void barButtonItem165_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
            if (!SeFormularioEstaAbertoFrente(typeof(frm_MeuCaixa)))
            {
                frm_MeuCaixa frm = new frm_MeuCaixa(bllAbertura.Id_TURNO(ID_UTILIZADOR));
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm_MeuCaixa telaAberta = frm_MeuCaixa.Instancia;
                if (telaAberta != null)
                    telaAberta.Reload(bllAbertura.Id_TURNO(ID_UTILIZADOR));
            }
        }

        /// <summary>
        /// If frmFactura is already open, its list is refreshed by calling buscarlistafACTURA with
        /// an empty string rather than opening a second instance.
        /// </summary>
        private void barButtonItem164_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmFactura)))
            {
                frmFactura frm = new frmFactura();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frmFactura telaAberta = frmFactura.Instancia;
                if (telaAberta != null)
                    telaAberta.buscarlistafACTURA("");
            }
        }

        /// <summary>
        /// Same body as barButtonItem163_ItemClick: open a frmNotificacao, or refresh the open one
        /// through Instancia.
        /// </summary>
        private void barButtonItem163_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmNotificacao)))
            {
                frmNotificacao frm = new frmNotificacao();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frmNotificacao telaAberta = frmNotificacao.Instancia;
                if (telaAberta != null)
                    telaAberta.atualizar();
            }
        }      

     
        
            
        private void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
           
        }

        /// <summary>
        /// ConfiguraParceiro() is a guard: when it returns false, the handler exits before any form
        /// is created. Otherwise frmEnviaproduto opens modally with its title text and the code
        /// "EF".
        /// </summary>
        private void btnenviorapido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!ConfiguraParceiro())
            {
                return;
            }


            frmEnviaproduto frm = new frmEnviaproduto("Enviar Produto Filiais", "EF");
            frm.ShowDialog();

        }

        /// <summary>
        /// Calls _Encomenda.enviaProduto() synchronously on the UI thread and shows a message only
        /// when it returns true. A false result ends the handler silently.
        /// </summary>
        private void btnscronizarproduto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_Encomenda.enviaProduto())
            {
                XtraMessageBox.Show("Produtos ou Servico Enviado com Sucesso");
            }

        }

        /// <summary>
        /// ContaLicenca() returns true unconditionally, so this registration dialog opens on every
        /// click.
        /// </summary>
        private void btnclienteonline_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ContaLicenca())
            {
                frmregistarClienteEncomenda frm = new frmregistarClienteEncomenda();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Passes the check straight to kanalZero.VerificarLicenca() and returns its result
        /// unchanged.
        /// </summary>
        private bool licencaFiliais()
        {
           return kanalZero.VerificarLicenca();
        }

        /// <summary>
        /// Also gated by ContaLicenca(), so frmlicencafillias opens modally on every click.
        /// </summary>
        private void btnsolicitar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ContaLicenca())
            {
                frmlicencafillias frm = new frmlicencafillias();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Two gates run in sequence. ConfiguraParceiro() must succeed, and then the user must
        /// confirm in frmAcesso, whose confirma flag is read after the modal dialog closes. Only
        /// then is RestarteTempo called on bLL_ProdutoKanalZero.
        /// </summary>
        private void btnrestartTempo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {         

            if (!ConfiguraParceiro())
            {
                return;
            }

            frmAcesso acesso = new frmAcesso();
            acesso.ShowDialog();
            if (acesso.confirma)
            {
                bLL_ProdutoKanalZero.RestarteTempo();
            }
        }

        /// <summary>
        /// Standard single-instance MDI open for frm_fornecedor.
        /// </summary>
        private void bbi_fornecedor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frm_fornecedor)))
            {
                frm_fornecedor frm = new frm_fornecedor();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens frm_servicos as an MDI child, with the usual duplicate-type check.
        /// </summary>
        private void bbi_categorias_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frm_servicos)))
            {
                frm_servicos frm = new frm_servicos();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens frm_todos_pacotes as an MDI child, with the usual duplicate-type check.
        /// </summary>
        private void bbi_servicos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frm_todos_pacotes)))
            {
                frm_todos_pacotes frm = new frm_todos_pacotes();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens the POS from the Brariro.Restaurante namespace modally, only when turno() returns
        /// true. Its constructor takes the code "FR" first and the caption second, the reverse of
        /// the argument order used for frmPOSMANUAL above.
        /// </summary>
        private void bbi_tordavel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (turno())
            {
                Brariro.Restaurante.frmPOS_Tordavel pos = new Brariro.Restaurante.frmPOS_Tordavel("FR", "Factura Recibo");
                pos.ShowDialog();
            }
        }

        /// <summary>
        /// Single-instance MDI open for frm_lucro.
        /// </summary>
        private void bbi_lucros_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frm_lucro)))
            {
                frm_lucro frm = new frm_lucro();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Single-instance MDI open for frm_historia_pagamentos.
        /// </summary>
        private void bbi_historia_carregamento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frm_historia_pagamentos)))
            {
                frm_historia_pagamentos frm = new frm_historia_pagamentos();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Single-instance MDI open for frm_estatistica.
        /// </summary>
        private void barButtonItem172_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frm_estatistica)))
            {
                frm_estatistica frm = new frm_estatistica();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The accounting handlers from here on share one pattern: each opens its screen as a
        /// non-modal MDI child, and the type check prevents a duplicate of the same form type.
        /// </summary>
        private void btnpgc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmContas)))
            {
                frmContas frm = new frmContas();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btndiario_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmdiario)))
            {
                frmdiario frm = new frmdiario();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// frmconfigoraSistema receives "CONTABILIDADE" as its constructor argument. The check
        /// receives only the form type, not that argument, so a frmconfigoraSistema already open
        /// for any other section also stops this one from opening.
        /// </summary>
        private void btnconfiguraCont_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmconfigoraSistema)))
            {
                frmconfigoraSistema frm = new frmconfigoraSistema("CONTABILIDADE");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnextrato_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmExtrato)))
            {
                frmExtrato frm = new frmExtrato();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnbalancete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmBalancete)))
            {
                frmBalancete frm = new frmBalancete();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Returns the principal exercise year reported by documentoBLL. btnMovimento treats 0 as
        /// meaning that no period is selected.
        /// </summary>
        private int Exercico()
        {
            return documentoBLL.AnoExercicioPrincipal();
        }

        /// <summary>
        /// Example: if AnoExercicioPrincipal returns 0, the user sees "Nenhum Periodo Selecionado"
        /// and no window opens. Any non-zero value lets the movement screen go through the usual
        /// single-instance check.
        /// </summary>
        private void btnMovimento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Exercico() != 0)
            {
                if (!SeFormularioEstaAbertoFrente(typeof(frmMovimentoBrariro)))
                {
                    frmMovimentoBrariro frm = new frmMovimentoBrariro();
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Nenhum Periodo Selecionado");
        }

        /// <summary>
        /// Single-instance MDI open for frmConbalancete.
        /// </summary>
        private void btnlanceteCompleto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmConbalancete)))
            {
                frmConbalancete frm = new frmConbalancete();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnfluxo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmFluxo)))
            {
                frmFluxo frm = new frmFluxo();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Single-instance MDI open for frmCentro.
        /// </summary>
        private void btncentro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmCentro)))
            {
                frmCentro frm = new frmCentro();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnapuramento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmApuramentoResultado)))
            {
                frmApuramentoResultado frm = new frmApuramentoResultado();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Single-instance MDI open for frmDemostracaoResultado.
        /// </summary>
        private void btndemostracao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmDemostracaoResultado)))
            {
                frmDemostracaoResultado frm = new frmDemostracaoResultado();
                frm.MdiParent = this;
                frm.Show();
            }

        }

        private void btnactivo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmActivo)))
            {
                frmActivo frm = new frmActivo();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnnotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmNotas)))
            {
                frmNotas frm = new frmNotas();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// After the ContaLicenca() gate, the user must confirm in frmAcesso before frmsicroFiliais
        /// opens modally with the argument "Contabil". Closing the access dialog without confirming
        /// leaves confirma false, and the handler ends.
        /// </summary>
        private void btnatualizaronlinecontabil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ContaLicenca())
            {
                frmAcesso acesso = new frmAcesso();
                acesso.ShowDialog();
                if (acesso.confirma)
                {
                    frmsicroFiliais frm = new frmsicroFiliais("Contabil");
                    frm.ShowDialog();

                }
            }
        }

        /// <summary>
        /// Uses the same access confirmation as the previous handler, but frmEnviaBalancete opens
        /// as a non-modal MDI child. The handler therefore returns as soon as the form is shown,
        /// and an already-open instance blocks a second one.
        /// </summary>
        private void btnatualizarcontalocal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ContaLicenca())
            {
                frmAcesso acesso = new frmAcesso();
                acesso.ShowDialog();
                if (acesso.confirma)
                {
                    if (!SeFormularioEstaAbertoFrente(typeof(frmEnviaBalancete)))
                    {
                        frmEnviaBalancete frm = new frmEnviaBalancete();
                        frm.MdiParent = this;
                        frm.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true in every case, so each handler that checks it proceeds as if the licence
        /// were valid.
        /// </summary>
        private bool ContaLicenca()
        {
            return true;
        }

        /// <summary>
        /// Modal dialog behind the always-true ContaLicenca() gate.
        /// </summary>
        private void tb_registaContabilista_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ContaLicenca())
            {
                frmregistacontabil frm = new frmregistacontabil();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Modal dialog behind the always-true ContaLicenca() gate.
        /// </summary>
        private void btnpedidoconsultaria_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ContaLicenca())
            {
                frmpedidoconsultoria frm = new frmpedidoconsultoria();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Gated by ContaLicenca(), then the usual single-instance MDI open for
        /// frmaceitaconsultoria.
        /// </summary>
        private void btnsolicitacao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ContaLicenca())
            {
                if (!SeFormularioEstaAbertoFrente(typeof(frmaceitaconsultoria)))
                {
                    frmaceitaconsultoria frm = new frmaceitaconsultoria();
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Single-instance MDI open for frm_ImportarXML.
        /// </summary>
        private void btnimportarxml_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frm_ImportarXML)))
            {
                frm_ImportarXML frm = new frm_ImportarXML();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The form is constructed with a caption string as its only argument. The duplicate check
        /// compares only the type, whatever caption an open instance was given.
        /// </summary>
        private void btnbonus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frm_BonusFuncionarios)))
            {
                Brariro.Tesouraria.frm_BonusFuncionarios frm = new Brariro.Tesouraria.frm_BonusFuncionarios("Bonificação Colectiva");
                frm.MdiParent = this;
                frm.Show();
            }
        }
        
        /// <summary>
        /// Runs bll_online.sincronizacao() directly on the UI thread, with no confirmation, licence
        /// check or result message.
        /// </summary>
        private void bbi_condominio_online_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bll_online.sincronizacao();
        }

        private void btnDRFluxo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmfluxoMapa)))
            {
                frmfluxoMapa frm = new frmfluxoMapa();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnExbalancete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmExportaBalancete)))
            {
                frmExportaBalancete frm = new frmExportaBalancete();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// frmCatgoria opens modally with no duplicate check, which is not needed because
        /// ShowDialog blocks until it closes.
        /// </summary>
        private void btnSubCategoriaArmazem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmCatgoria frm = new frmCatgoria();
            frm.ShowDialog();
        }

        /// <summary>
        /// Sends an SMS to each customer whose contract falls inside the configured warning window.
        /// It acts only when the CONTRATOPRESTEEXPIRAR setting is enabled as a boolean and an
        /// active SMS template exists for this event. The same configuration key also supplies,
        /// through Valor, the number of days used to pick the contracts.
        /// </summary>
        private void ContratosExpirar()
        {
            // Any exception inside is caught by the empty catch below and discarded, for instance
            // a non-numeric day value that makes Convert.ToInt32 throw. The caller gets no signal,
            // and the contracts after the failing one are not processed.
            try
            {
                if (config_BLL.Bool("CONTRATOPRESTEEXPIRAR"))
                {
                    // An empty string back from Verificar_SMS_Activa means there is no active
                    // template, and the routine then ends without sending anything.
                    string textoModelo = bllsms.Verificar_SMS_Activa("CONTRATO PRESTE A EXPIRAR", "Activado");
                    if (textoModelo != "")
                    {
                        // Example: a configured value of "30" gives dias = 30, which is passed to
                        // ListaContratosExpirar to select contracts. Each returned row is read
                        // below for its ID_CLIENTE, NUMERO, DIAS and NOME columns.
                        int dias = Convert.ToInt32(config_BLL.Valor("CONTRATOPRESTEEXPIRAR"));
                        DateTime now = Convert.ToDateTime(suporte.Data());
                        DataTable contratos = bllsms.ListaContratosExpirar(dias);

                        // An empty table skips the loop entirely, so nothing is sent.
                        if (contratos.Rows.Count != 0)
                        {
                            for (int i = 0; i < contratos.Rows.Count; i++)
                            {
                                // ID_CLIENTE is read as text and converted to int before the phone
                                // lookup. Rows whose customer has an empty phone number are
                                // skipped without error.
                                string telefone = bllsms.Telefone_ENTIDADE(Convert.ToInt32(contratos.Rows[i]["ID_CLIENTE"].ToString()));

                                if (telefone != "")
                                {
                                    // Five pieces go to Enviar_SMS_ContratoExpirar, which returns
                                    // the message body: a labelled date, the contract number, the
                                    // remaining days, the name, and the template text. Example: a
                                    // row with NUMERO 12 and DIAS 5 contributes "Número: 12" and
                                    // "Prazo: 5".
                                    string body = bllsms.Enviar_SMS_ContratoExpirar("CONTRATO PRESTE EXPIRAR: Data:" + suporte.Data(), "Número: " + contratos.Rows[i]["NUMERO"].ToString(),
                                        "Prazo: " + contratos.Rows[i]["DIAS"].ToString(), "Nome: " + contratos.Rows[i]["NOME"].ToString(), textoModelo);

                                    // The whole contracts table is passed together with the
                                    // current row's phone number, so each qualifying row leads to
                                    // one Enviar_sms_Geral call.
                                    bllsms.Enviar_sms_Geral(body, contratos, telefone);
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
        /// Single-instance MDI open for frmlancamento.
        /// </summary>
        private void btnlancamento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmlancamento)))
            {
                frmlancamento frm = new frmlancamento();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Single-instance MDI open for frmdoclancamento.
        /// </summary>
        private void btndoclancamento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmdoclancamento)))
            {
                frmdoclancamento frm = new frmdoclancamento();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Single-instance MDI open for frmConbalanceteConverte.
        /// </summary>
        private void btmbalanceteconverte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmConbalanceteConverte)))
            {
                frmConbalanceteConverte frm = new frmConbalanceteConverte();
                frm.MdiParent = this;
                frm.Show();
            }
        }

       

        /// <summary>
        /// Passes straight to abrircontacorrente, which is public, so the same window can also be
        /// opened from outside this class.
        /// </summary>
        private void barButtonItem174_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            abrircontacorrente();
        }

        /// <summary>
        /// Opens frmContaCorrenteCliente from the Tesouraria namespace as an MDI child, unless a
        /// form of that type is already reported open.
        /// </summary>
        public void abrircontacorrente()
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Tesouraria.frmContaCorrenteCliente)))
            {
                Brariro.Tesouraria.frmContaCorrenteCliente frm = new Brariro.Tesouraria.frmContaCorrenteCliente();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Access is checked first through frmAcessoKanal, whose comfirmado flag is read after the
        /// modal dialog closes, and then through turno(). Only when both pass does the manual
        /// screen open with type "FT". The "FR" manual handlers above skip this access step.
        /// </summary>
        private void btnFTmanual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmAcessoKanal frm = new frmAcessoKanal();
            frm.ShowDialog();
            if (!frm.comfirmado)
                return;

            if (turno())
            {
                frmPOSMANUAL FrmPosmanual = new frmPOSMANUAL("Factura (Manual)", "FT");
                FrmPosmanual.ShowDialog();
            }
        }

        /// <summary>
        /// Single-instance MDI open for frm_traducao.
        /// </summary>
        private void btn_idiomas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frm_traducao)))
            {
                frm_traducao frm = new frm_traducao();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Shows fixed informational text about the prerequisites for publishing products online.
        /// The handler itself checks none of them.
        /// </summary>
        private void barButtonItem176_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("Depois de divulgares seus produtos Online, deves ter o Brariro Licenciado, Ter o Deskline ativo (Sincronizador).\n" +
                "A Equipa do Mercado Veloz (mercadoveloz.example) aprova a tua Empresa em menos de 15 minutos (Tempo necessário para ver se o NIF da empresa é Real).");
        }

        /// <summary>
        /// Only displays a notice that the function is not yet available. Nothing else runs.
        /// </summary>
        private void btnmarketplace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("Função a ser liberada nas Próximas versões, contacte quem tenha instalado o Software.");
        }

        /// <summary>
        /// frmIRT opens modally with no precondition or duplicate check.
        /// </summary>
        private void btn_irt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmIRT frm = new frmIRT();
            frm.ShowDialog();
        }

        /// <summary>
        /// Single-instance MDI open for frmMapaRemuneracao.
        /// </summary>
        private void btn_mapaRemu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmMapaRemuneracao)))
            {
                frmMapaRemuneracao frm = new frmMapaRemuneracao();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// frmRegistoFalta opens modally with no precondition.
        /// </summary>
        private void barButtonItem82_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmRegistoFalta frm = new frmRegistoFalta();
            frm.ShowDialog();
        }

        /// <summary>
        /// Single-instance MDI open for frmListaProdutoBarra.
        /// </summary>
        private void barButtonItem177_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmListaProdutoBarra)))
            {
                frmListaProdutoBarra frm = new frmListaProdutoBarra();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// frmImprimirEtiqueta opens modally, so this handler waits until the dialog is closed.
        /// </summary>
        private void barButtonItem178_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmImprimirEtiqueta frm = new frmImprimirEtiqueta();
            frm.ShowDialog();
        }
    }
}
