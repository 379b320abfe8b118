/*
 * Previews the report named by the form's relatorio field. It builds a new frmImprimirDados for
 * that report and fills it through one of its Imprimir methods with a period, a title, a "date T
 * time" stamp from suporte, and the idCliente, idUtilizador and idArtigo filters kept on the form.
 * It then shows the preview modally. Those filter fields are shared with the rest of the form, and
 * some branches reset them to zero once the preview closes. Choosing an article reloads the form's
 * lists after the product picker closes.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using System.Windows.Forms;
using BLL;
using BLL.Configuracoes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MODEL;
using Brariro.Comercial;
using Brariro.Comercial.Relatorios;
namespace Brariro.Comercial
{
	public partial class frmListaRelatoriosHoteleiro : XtraForm
	{
		/// <summary>
		/// Each branch matches one report name exactly and then returns or ends the chain, so a
		/// single preview opens per click. A name that matches no branch does nothing.
		/// </summary>
		private void btnPrevisualizar_Click(object sender, EventArgs e)
		{
			// The "yyy-M-d" pattern writes the year and then the month and day without leading
			// zeros, so month 3, day 5 becomes "…-3-5".
			if (relatorio == "Listagem de Hospedagens")
			{
				frmImprimirDados frmImprimirDados2 = new frmImprimirDados();
				// This call uses the same fixed date pattern as the other stay reports.
				frmImprimirDados2.ImprimirListaHospedagem(dataInicioConvert.ToString("yyy-M-d"), datatFimConvert.ToString("yyy-M-d"), "Listagem de Hospedagens", suporte.Data() + "T" + suporte.Hora(), "", "", idCliente, idUtilizador);
				frmImprimirDados2.ShowDialog();
				return;
			}
			if (relatorio == "Lista de Quartos")
			{
				frmImprimirDados frmImprimirDados3 = new frmImprimirDados();
				// This report takes no period, and it passes zeros instead of the form's filter
				// ids.
				frmImprimirDados3.ImprimirListaQuartos("Listagem de Quartos", suporte.Data() + "T" + suporte.Hora(), "", "", 0, 0);
				frmImprimirDados3.ShowDialog();
				return;
			}
			if (relatorio == "Quartos Ocupados")
			{
				frmImprimirDados frmImprimirDados4 = new frmImprimirDados();
				frmImprimirDados4.ImprimirListaHospedagem(dataInicioConvert.ToString("yyy-M-d"), datatFimConvert.ToString("yyy-M-d"), relatorio, suporte.Data() + "T" + suporte.Hora(), "", "", idCliente, idUtilizador);
				frmImprimirDados4.ShowDialog();
				return;
			}
			if (relatorio == "Listagem de Hospedes")
			{
				frmImprimirDados frmImprimirDados5 = new frmImprimirDados();
				frmImprimirDados5.ImprimirListaHospedagem(dataInicioConvert.ToString("yyy-M-d"), datatFimConvert.ToString("yyy-M-d"), relatorio, suporte.Data() + "T" + suporte.Hora(), "", "", idCliente, idUtilizador);
				frmImprimirDados5.ShowDialog();
				return;
			}
			if (relatorio == "Registo de Limpeza")
			{
				frmImprimirDados frmImprimirDados6 = new frmImprimirDados();
				frmImprimirDados6.ImprimirListaLimpeza(dataInicioConvert.ToString("yyy-M-d"), datatFimConvert.ToString("yyy-M-d"), relatorio, suporte.Data() + "T" + suporte.Hora(), idUtilizador);
				frmImprimirDados6.ShowDialog();
				// ShowDialog blocks until the preview closes, so this chained assignment runs only
				// afterwards. It sets idArtigo, then idUtilizador, then idCliente to 0, and later
				// reports start without these filters.
				int num2 = (this.idCliente = (this.idUtilizador = (this.idArtigo = 0)));
				return;
			}
			if (relatorio == "Top Produtos Vendidos")
			{
				frmImprimirDados frmImprimirDados7 = new frmImprimirDados();
				// The top reports pass the raw text of the date pickers instead of the converted
				// dates. Convert.ToInt32 throws FormatException if cbxTop holds text that is not a
				// whole number.
				frmImprimirDados7.ImprimirListaProdutosVendidos(dtInicial.Text, dtFinal.Text, "Top " + cbxTop.Text + " Produtos Vendidos", suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, Convert.ToInt32(cbxTop.Text), relatorio, "Total", "Total", "Preço", "Impos.%", stockLoja: false);
				frmImprimirDados7.ShowDialog();
				return;
			}
			if (relatorio == "Top Produtos Vendidos Geral")
			{
				frmImprimirDados frmImprimirDados8 = new frmImprimirDados();
				frmImprimirDados8.ImprimirListaProdutosVendidos(dtInicial.Text, dtFinal.Text, "Top " + cbxTop.Text + " Produtos Vendidos Geral", suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, Convert.ToInt32(cbxTop.Text), relatorio, "Total", "Total", "Preço", "Impos.%", stockLoja: false);
				frmImprimirDados8.ShowDialog();
				return;
			}
			if (relatorio == "Lucro Periodico")
			{
				// Both branches make the same call. Only when an article was chosen are the
				// filters and the article text box cleared after the preview.
				if (idArtigo > 0)
				{
					frmImprimirDados frmImprimirDados9 = new frmImprimirDados();
					// "yyyy-MM-d" pads the month to two digits but not the day, so month 3, day 5
					// becomes "…-03-5".
					frmImprimirDados9.ImprimirListaProdutosVendidos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), relatorio, suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, Convert.ToInt32(cbxTop.Text), relatorio, "Lucro", "Total Lucro", "Custo", "Preço", stockLoja: false);
					frmImprimirDados9.ShowDialog();
					int num2 = (this.idCliente = (this.idUtilizador = (this.idArtigo = 0)));
					txtArtigo2.Text = "";
				}
				else
				{
					frmImprimirDados frmImprimirDados10 = new frmImprimirDados();
					frmImprimirDados10.ImprimirListaProdutosVendidos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), relatorio, suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, Convert.ToInt32(cbxTop.Text), relatorio, "Lucro", "Total Lucro", "Custo", "Preço", stockLoja: false);
					frmImprimirDados10.ShowDialog();
				}
			}
			else if (relatorio == "Top dos Melhores Clientes")
			{
				frmImprimirDados frmImprimirDados11 = new frmImprimirDados();
				// The clients and sellers rankings use their own pair of date pickers, dtInicioO
				// and dtFimo. The title embeds the count chosen in cbxTop.
				frmImprimirDados11.ImprimirMehoresClientesVendedores(dtInicioO.Text, dtFimo.Text, "Top " + cbxTop.Text + " dos Melhores Clientes", suporte.Data() + "T" + suporte.Hora(), Convert.ToInt32(cbxTop.Text), relatorio);
				frmImprimirDados11.ShowDialog();
			}
			else if (relatorio == "Top dos Melhores Vendedores")
			{
				frmImprimirDados frmImprimirDados12 = new frmImprimirDados();
				frmImprimirDados12.ImprimirMehoresClientesVendedores(dtInicioO.Text, dtFimo.Text, "Top " + cbxTop.Text + " dos Melhores Vendedores", suporte.Data() + "T" + suporte.Hora(), Convert.ToInt32(cbxTop.Text), relatorio);
				frmImprimirDados12.ShowDialog();
			}
			else if (relatorio == "Slado de Cartão de Clientes")
			{
				frmImprimirDados frmImprimirDados13 = new frmImprimirDados();
				// The card balance report takes only the name and the timestamp, with no period or
				// filters.
				frmImprimirDados13.ImprimirSaldoCartaoCliente(relatorio, suporte.Data() + "T" + suporte.Hora());
				frmImprimirDados13.ShowDialog();
			}
		}

		private void btnArtigo_Click(object sender, EventArgs e)
		{
			// The product list opens in "Report" mode and blocks until it is closed. Listar then
			// refreshes this form with whatever the picker left behind.
			frmListaProdutos frmListaProdutos2 = new frmListaProdutos("Report");
			frmListaProdutos2.ShowDialog();
			Listar();
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose, not during
			// finalization. The base class then releases the form itself.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
