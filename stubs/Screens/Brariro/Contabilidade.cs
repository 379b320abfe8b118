// Stand-ins for screens and reports that the accounting, treasury, fixed-asset, warehouse and staff
// screens (and the main window) open but that are not in this source. Each screen is a plain window
// (FE.TelaAusente) that shows its name and says it is not part of this source: such a job is absent,
// not working. Only the constructors and members the callers use are here; a picker never returns a
// choice and nothing is ever confirmed. Instancia gives the open window of that kind, if any.
// The two reports are empty reports whose preview says the same.
using System.Linq;
using System.Windows.Forms;

namespace Brariro.Contabilidade
{
    /// <summary>Account picker: Codigo stays empty (nothing chosen).</summary>
    public class frmListaConta : FE.TelaAusente
    {
        public string Codigo = "";
        public string conta = "";
        public string descricao = "";
    }

    /// <summary>Account card (new or edit).</summary>
    public class frmCadConta : FE.TelaAusente
    {
        public frmCadConta(string codigo, bool editar) { }
    }

    /// <summary>Correction of a journal entry.</summary>
    public class frmMovimentoBrariro : FE.TelaAusente
    {
        public frmMovimentoBrariro() { }
        public frmMovimentoBrariro(string codigoLancamento) { }
    }

    /// <summary>Printed account statement.</summary>
    public class frmrelatorioBalancete : FE.TelaAusente
    {
        public void Extrato(string query, string periodo, string conta, string diario) { }
    }

    /// <summary>Fixed-asset product list and picker: IDproduto stays empty (nothing chosen).</summary>
    public class frmListaProdutosImobilizados : FE.TelaAusente
    {
        public string IDproduto = "";
        public string Nome = "";
        public string Preco = "";

        public frmListaProdutosImobilizados(string modo) { }
    }

    /// <summary>Trial balance report (balancete, razão, IVA map): not in this source.</summary>
    public class RelatorioBalancete : DevExpress.XtraReports.UI.XtraReport
    {
        public RelatorioBalancete() { Relatorios.RelatorioAusente.Preparar(this); }

        public void visualizar(string codigo, string anoInicio, string mesInicio, string mesFim, string titulo, string tipo) { }
    }
}

namespace ElmeVel.Contabilidade.Relatorio
{
    /// <summary>Income statement report (demonstração de resultados): not in this source.</summary>
    public class relatorioDR : DevExpress.XtraReports.UI.XtraReport
    {
        public relatorioDR() { Brariro.Contabilidade.Relatorios.RelatorioAusente.Preparar(this); }

        public void Demostracao(string ano, string anoFim, string empresa, int mesFim) { }
    }
}

namespace Brariro.Contabilidade.Relatorios
{
    internal static class RelatorioAusente
    {
        /// <summary>Gives an absent report one band saying it is not part of this source.</summary>
        internal static void Preparar(DevExpress.XtraReports.UI.XtraReport relatorio)
        {
            var banda = new DevExpress.XtraReports.UI.DetailBand();
            banda.Controls.Add(new DevExpress.XtraReports.UI.XRLabel
            {
                Text = "O relatório \"" + relatorio.GetType().Name + "\" não faz parte desta fonte."
            });
            relatorio.Bands.Add(banda);
        }
    }
}

namespace Brariro.Imobilizado
{
    /// <summary>Depreciation card (new with "", or edit by code).</summary>
    public class frmCadAmortizar : FE.TelaAusente
    {
        public frmCadAmortizar(string codigo) { }
    }

    /// <summary>Fixed-asset rates (list, or picker when selecionar): codigo stays empty.</summary>
    public class frmTaxaImobilizado : FE.TelaAusente
    {
        public string codigo = "";

        public frmTaxaImobilizado(bool selecionar) { }
    }
}

namespace Brariro.RH
{
    /// <summary>Staff consultation card.</summary>
    public class frmCadConsultaFuncionarios : FE.TelaAusente { }

    /// <summary>Staff credit (advance).</summary>
    public class frmCredito : FE.TelaAusente { }
}

namespace Brariro.Tesouraria
{
    /// <summary>Bank list.</summary>
    public class frm_Banco : FE.TelaAusente
    {
        public static frm_Banco Instancia => Application.OpenForms.OfType<frm_Banco>().FirstOrDefault();

        public void ListarBancos() { }
    }

    /// <summary>The user's own till (shift).</summary>
    public class frm_MeuCaixa : FE.TelaAusente
    {
        public int outro;

        public static frm_MeuCaixa Instancia => Application.OpenForms.OfType<frm_MeuCaixa>().FirstOrDefault();

        public frm_MeuCaixa() { }
        public frm_MeuCaixa(int turno) { }

        public void Reload(int turno) { }
    }

    /// <summary>Sellers' shifts.</summary>
    public class frm_TurnoVendedores : FE.TelaAusente
    {
        public static frm_TurnoVendedores Instancia => Application.OpenForms.OfType<frm_TurnoVendedores>().FirstOrDefault();

        public void CarregarTurnos() { }
    }

    /// <summary>Shift confirmation.</summary>
    public class frm_ConfirmarTurno : FE.TelaAusente
    {
        public void CarregarTurnos() { }
    }

    /// <summary>Shift readjustment.</summary>
    public class frm_ReajustarTurno : FE.TelaAusente
    {
        public static frm_ReajustarTurno Instancia => Application.OpenForms.OfType<frm_ReajustarTurno>().FirstOrDefault();

        public void ListarDocumentos() { }
        public void Fechar() { Close(); }
    }
}

namespace Brariro.Comercial
{
    /// <summary>Supplier list.</summary>
    public class frmListaFornecedor : FE.TelaAusente
    {
        public static frmListaFornecedor Instancia => Application.OpenForms.OfType<frmListaFornecedor>().FirstOrDefault();

        public void listadados() { }
    }

}
