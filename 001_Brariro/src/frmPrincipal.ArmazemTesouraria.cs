/*
 * Opens the warehouse, treasury and sales forms from the main ribbon, with one click handler per
 * button. Most handlers show a new form as a modal dialog, which blocks the main window until it
 * closes. Three handlers instead add the form as a non-modal MDI child, and only when
 * SeFormularioEstaAbertoFrente returns false for that form type. Some handlers must pass checks
 * first: turno(), TesteFe.ConfiguraFE, or an access dialog that has to confirm.
 */
using Brariro.Comercial;
using DevExpress.XtraPrinting;
using Brariro.Properties;
using Brariro.UC;
using Brariro.empresa;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System;
using System.Management;
using System.Windows.Forms;
using System.Drawing.Imaging;
using MODEL;
using System.Xml.Serialization;
using System.Data.OleDb;
using FE;

namespace Brariro
{
    public partial class frmPrincipal : RibbonForm
    {
        private void barButtonItem31_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A fresh form is built on every click, so nothing carries over from an earlier time
            // it was opened.
            Armazem.frm_DistribuicaoPrateleira frm = new Armazem.frm_DistribuicaoPrateleira();
            frm.ShowDialog(); 
        }

        private void btnDistruicaoArmazen_ItemClick(object sender, ItemClickEventArgs e)
        {
            Armazem.frm_DistribuicaArmazem frm = new Armazem.frm_DistribuicaArmazem();
            frm.ShowDialog();
        }

        private void btnZonas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Armazem.frm_Zonas frm = new Armazem.frm_Zonas();
            frm.ShowDialog();
        }

        private void btnSectores_ItemClick(object sender, ItemClickEventArgs e)
        {
            Armazem.frm_SectorZona frm = new Armazem.frm_SectorZona();
            frm.ShowDialog();
        }

        private void btnPrateleiras_ItemClick(object sender, ItemClickEventArgs e)
        {
            Armazem.frm_Prateleira frm = new Armazem.frm_Prateleira();
            frm.ShowDialog();
        }
        private void btnCategoria_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmCatgoria frm = new frmCatgoria();
            frm.ShowDialog();
        }

        private void barButtonItem58_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns before building the payment form when ConfiguraFE("RG") is false, so the
            // user sees nothing more from this handler.
            if (!TesteFe.ConfiguraFE("RG")) return;
            frmPagamentoFaturas frm = new frmPagamentoFaturas();
            frm.ShowDialog();
        }

        private void barButtonItem57_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form is built and shown only when turno() returns true; otherwise the click does
            // nothing visible here.
            if(turno())  { 
            frmNotaPagamentosEmpresa frm = new frmNotaPagamentosEmpresa();
            frm.ShowDialog();
            }
        }

        private void barButtonItem52_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The access dialog must run and close first, because its comfirmado flag is read only
            // after ShowDialog returns.
            Seguranca.frmAcessoKanal acesso = new Seguranca.frmAcessoKanal();
            acesso.ShowDialog();
            // The order matters: if access is not confirmed, turno() is never called and the
            // deposit form never opens.
            if (!acesso.comfirmado) return;
            if (turno())
            {
                frmDepositoContaCorrente frm = new frmDepositoContaCorrente();
                frm.ShowDialog();
            }
        }

        private void btnGuiaRemessa_ItemClick(object sender, ItemClickEventArgs e)
        {
           
            // frmPOS serves several document kinds, which differ only by the text and short code
            // passed in. GC.Collect runs only after the modal dialog has closed.
            frmPOS frm = new frmPOS("Guia de Remessa", "GR");
            frm.ShowDialog();
            GC.Collect();
        }

        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same as the handler above except for the text and code passed to frmPOS.
            frmPOS frm = new frmPOS("Guia de Transporte", "GT");
            frm.ShowDialog();
            GC.Collect();
        }

        private void barButtonItem28_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the other two frmPOS handlers, this one is gated by turno() and does not call
            // GC.Collect after closing.
            if (turno())
            {
                
                frmPOS frm = new frmPOS("Factura", "FT");
                frm.ShowDialog();
            }
        }

        private void btnBaixaProdutosExpirados_ItemClick(object sender, ItemClickEventArgs e)
        {
            // frmBaixas takes a string argument, here "EXPIRADOS", which selects what that form
            // handles.
            Comercial.frmBaixas frm = new Comercial.frmBaixas("EXPIRADOS");
            frm.ShowDialog();
        }

        private void btnTurmoVendedores_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new child window is created only when the check on this form type returns false.
            // Setting MdiParent before Show places it inside the main window, and Show returns at
            // once.
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frm_TurnoVendedores)))
            {
                Tesouraria.frm_TurnoVendedores frm = new Tesouraria.frm_TurnoVendedores();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnMovimentarCaixa_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frm_MovimentoCaixa)))
            {
                // MdiParent must be set before Show so the window opens as a child and not as a
                // separate top-level window.
                Tesouraria.frm_MovimentoCaixa frm = new Tesouraria.frm_MovimentoCaixa();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnMoedas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tesouraria.frm_Moeda frm = new Tesouraria.frm_Moeda();
            frm.ShowDialog();
        }

        private void btnCambio_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tesouraria.frm_Cambios frm = new Tesouraria.frm_Cambios();
            frm.ShowDialog();
        }

        private void btnFinalida_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tesouraria.frm_FinalidadePagamento frm = new Tesouraria.frm_FinalidadePagamento();
            frm.ShowDialog();
        }

        private void btnFormaPagamento_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Follows the same MDI child pattern as the shift and cash-movement handlers.
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frm_FormaPagamanto)))
            {
                Tesouraria.frm_FormaPagamanto frm = new Tesouraria.frm_FormaPagamanto();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnContaBancaria_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This class comes from the Comercial namespace, unlike the Tesouraria forms around
            // it, but it opens the same way as a modal dialog.
            Comercial.frmListaContaBancarias frm = new Comercial.frmListaContaBancarias();
            frm.ShowDialog();
        }

        private void btnCaixa_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tesouraria.frm_Caixa frm = new Tesouraria.frm_Caixa();
            frm.ShowDialog();
        }

        private void btnBancos_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tesouraria.frm_CadBanco frm = new Tesouraria.frm_CadBanco();
            frm.ShowDialog();
        }

        private void btnImpostos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Like the other plain modal handlers, it has no precondition and returns only when
            // the dialog closes.
            Tesouraria.frmImpostos frm = new Tesouraria.frmImpostos();
            frm.ShowDialog();
        }
    }
}
