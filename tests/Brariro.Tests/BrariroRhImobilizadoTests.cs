using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static Brariro.Tests.Tela;

namespace Brariro.Tests
{
    // Saves of the staff and fixed-asset screens that must stop before the database (none here:
    // a job that needs it stops there, as a failed one does).
    // Screens share Application.OpenForms: the classes that open them run one at a time.
    [Collection("Telas")]
    public class BrariroRhImobilizadoTests
    {
        // Payroll, one employee (frmProcessamentoIndividual), "Processar" after the calculation for
        // the selected contract failed: the figures still on screen (the previous employee's) are
        // not taken into a payment for the new contract; the user is told instead.
        [Fact]
        public void PaymentIsNotTakenFromTheFiguresOfAFailedCalculation()
        {
            MODEL.RH.DTO_Processamento_Salario pagamento = null;
            List<string> depois = null;
            NaTela(d =>
            {
                var frm = new Brariro.RH.frmProcessamentoIndividual();
                string[] campos = { "txtHorasSemanais", "txtHorasTrabalhadas", "txtHorasNaoTrabalhadas", "txtFaltas",
                    "txtIRTDescontos", "txtSegSocialDescontos", "txtTotalDesconto", "txtSalarioBaseTotais",
                    "txtValorHora", "txtAbonoTotais", "txtLiquido" };
                foreach (string campo in campos)
                    ((TextEdit)Campo(frm, campo)).Text = "40";
                Chamar(frm, "processarSalario", 7, "Ana", 100000m, 100000m, 0m, 3, 2);
                lock (d) d.Clear();
                Chamar(frm, "GravarPagamentos");
                lock (d) depois = d.ToList();
                pagamento = (MODEL.RH.DTO_Processamento_Salario)Campo(frm, "dTO_Processamento");
                frm.Dispose();
            });
            Assert.NotEqual(7, pagamento.ID_CONTRATO);
            Assert.Equal(0m, pagamento.TOTAL_LIQUIDO);
            Assert.Single(depois);
        }

        // Fixed assets, new asset saved with the purchase value left empty: the screen asks for the
        // values and stays open instead of failing on the empty text.
        [Fact]
        public void NewAssetWithoutPurchaseValueIsNotSaved()
        {
            bool aberto = false;
            List<string> depois = null;
            NaTela(d =>
            {
                var frm = new Brariro.Imobilizado.frmCadBens(null);
                Mostrar(frm);
                lock (d) d.Clear();
                Chamar(frm, "btngravar_Click", frm, EventArgs.Empty);
                lock (d) depois = d.ToList();
                aberto = !frm.IsDisposed;
                frm.Dispose();
            });
            Assert.True(aberto);
            Assert.Single(depois);
        }
    }
}
