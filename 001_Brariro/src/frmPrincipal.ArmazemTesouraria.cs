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
            Armazem.frm_DistribuicaoPrateleira ss = new Armazem.frm_DistribuicaoPrateleira();
            ss.ShowDialog(); 
        }

        private void btnDistruicaoArmazen_ItemClick(object sender, ItemClickEventArgs e)
        {
            Armazem.frm_DistribuicaArmazem ss = new Armazem.frm_DistribuicaArmazem();
            ss.ShowDialog();
        }

        private void btnZonas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Armazem.frm_Zonas ss = new Armazem.frm_Zonas();
            ss.ShowDialog();
        }

        private void btnSectores_ItemClick(object sender, ItemClickEventArgs e)
        {
            Armazem.frm_SectorZona ss = new Armazem.frm_SectorZona();
            ss.ShowDialog();
        }

        private void btnPrateleiras_ItemClick(object sender, ItemClickEventArgs e)
        {
            Armazem.frm_Prateleira ss = new Armazem.frm_Prateleira();
            ss.ShowDialog();
        }
        private void btnCategoria_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmCatgoria ss = new frmCatgoria();
            ss.ShowDialog();
        }

        private void barButtonItem58_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The invoice payment screen opens only when TesteFe.ConfiguraFE returns true for
            // "RG". Otherwise the handler returns without showing anything.
            if (!TesteFe.ConfiguraFE("RG")) return;
            frmPagamentoFaturas ss = new frmPagamentoFaturas();
            ss.ShowDialog();
        }

        private void barButtonItem57_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The company payment note form opens only when turno() returns true.
            if(turno())  { 
            frmNotaPagamentosEmpresa ss = new frmNotaPagamentosEmpresa();
            ss.ShowDialog();
            }
        }

        private void barButtonItem52_ItemClick(object sender, ItemClickEventArgs e)
        {
            Seguranca.frmAcessoKanal sss = new Seguranca.frmAcessoKanal();
            sss.ShowDialog();
            // The access dialog must run first and confirm before the shift check below. If it is
            // closed unconfirmed, turno() is never called and no deposit form opens.
            if (!sss.comfirmado) return;
            // The deposit screen additionally requires turno() to return true.
            if (turno())
            {
                frmDepositoContaCorrente ss = new frmDepositoContaCorrente();
                ss.ShowDialog();
            }
        }

        private void btnGuiaRemessa_ItemClick(object sender, ItemClickEventArgs e)
        {
           
            // The same frmPOS form serves delivery notes, transport notes and invoices. Only the
            // caption and the document code passed here differ.
            frmPOS ss = new frmPOS("Guia de Remessa", "GR");
            ss.ShowDialog();
            // This forces a full collection after the modal POS dialog returns. The transport note
            // handler does the same, but the invoice handler does not.
            GC.Collect();
        }

        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmPOS ss = new frmPOS("Guia de Transporte", "GT");
            ss.ShowDialog();
            GC.Collect();
        }

        private void barButtonItem28_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Invoices require turno() to return true, while delivery and transport notes open
            // without that check.
            if (turno())
            {
                
                frmPOS ss = new frmPOS("Factura", "FT");
                ss.ShowDialog();
            }
        }

        private void btnBaixaProdutosExpirados_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The write-off form is opened with the "EXPIRADOS" argument.
            Comercial.frmBaixas ss = new Comercial.frmBaixas("EXPIRADOS");
            ss.ShowDialog();
        }

        private void btnTurmoVendedores_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new instance is created only when the check returns false. These treasury screens
            // open as non-modal MDI children of this window, while the others here are modal
            // dialogs.
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frm_TurnoVendedores)))
            {
                Tesouraria.frm_TurnoVendedores ss = new Tesouraria.frm_TurnoVendedores();
                ss.MdiParent = this;
                ss.Show();
            }
        }

        private void btnMovimentarCaixa_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frm_MovimentoCaixa)))
            {
                Tesouraria.frm_MovimentoCaixa ss = new Tesouraria.frm_MovimentoCaixa();
                ss.MdiParent = this;
                ss.Show();
            }
        }

        private void btnMoedas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tesouraria.frm_Moeda ss = new Tesouraria.frm_Moeda();
            ss.ShowDialog();
        }

        private void btnCambio_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tesouraria.frm_Cambios ss = new Tesouraria.frm_Cambios();
            ss.ShowDialog();
        }

        private void btnFinalida_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tesouraria.frm_FinalidadePagamento ss = new Tesouraria.frm_FinalidadePagamento();
            ss.ShowDialog();
        }

        private void btnFormaPagamento_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frm_FormaPagamanto)))
            {
                Tesouraria.frm_FormaPagamanto ss = new Tesouraria.frm_FormaPagamanto();
                ss.MdiParent = this;
                ss.Show();
            }
        }

        private void btnContaBancaria_ItemClick(object sender, ItemClickEventArgs e)
        {
            Comercial.frmListaContaBancarias ss = new Comercial.frmListaContaBancarias();
            ss.ShowDialog();
        }

        private void btnCaixa_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tesouraria.frm_Caixa ss = new Tesouraria.frm_Caixa();
            ss.ShowDialog();
        }

        private void btnBancos_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tesouraria.frm_CadBanco ss = new Tesouraria.frm_CadBanco();
            ss.ShowDialog();
        }

        private void btnImpostos_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tesouraria.frmImpostos ss = new Tesouraria.frmImpostos();
            ss.ShowDialog();
        }
    }
}
