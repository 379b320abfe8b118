/*
 * Hospital report screen: each mode button sets which filter controls and tab pages are visible,
 * stores a report name in the shared relatorio field and calls Listar. The lookup button and the
 * patient box change the shared ids idMedico and idCliente and call Listar again. The preview
 * button branches on relatorio. Some names hand the date range held in dataInicioConvert and
 * datatFimConvert, plus the ids, to a print method of frmImprimirDados. Others build a DevExpress
 * composite print document of a company header followed by the dgvDados grid, printed as it is
 * filled at that moment.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using BLL.Comercial;
using BLL.Configuracoes;
using BLL.Utilitarios;
using BLL.Modulo;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Brariro.Comercial.Relatorios;
using System.IO;
using BLL.Comercial.Realtorios;

namespace Brariro.Comercial
{
    public partial class frmListaRelatoriosHospitalar : XtraForm
    {
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            lblPro.Visible = false;
            txtPro.Visible = false;
            btnPro.Visible = false;
            labelControl1.Visible = false;
            txtDescricaoUtilizador.Visible = false;
            simpleButton15.Visible = false;
            lblFamilia.Text = "Paciente";
            lblFamilia.Visible = true;
            txtDescricaoCliente.Text = "Todos";
            txtDescricaoCliente.Visible = true;
            btnFamila.Visible = true;
            // Resetting idCliente before Listar keeps a patient picked in an earlier mode from
            // filtering this list; the preview for "Triagem" also passes this id.
            idCliente = 0;
            tab1.PageVisible = false;
            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;
            dtArmdata1.Visible = true;
            dtArmdata2.Visible = true;
            tabArmazem.PageVisible = true;
            // btnPrevisualizar_Click compares this exact string, so changing its spelling changes
            // which preview runs.
            this.relatorio = "Triagem";
            this.Listar();
        }

        /// <summary>
        /// Switches to "Consultas Agendadas", which shows the doctor filter and the user filter.
        /// Neither idCliente nor idMedico is reset here, so a selection made before still applies
        /// to the list.
        /// </summary>
        private void simpleButton10_Click(object sender, EventArgs e)
        {
            lblPro.Visible = true;
            txtPro.Visible = true;
            btnPro.Visible = true;
            labelControl1.Text = "Utilizador";
            lblFamilia.Visible = true;
            txtDescricaoUtilizador.Visible = true;
            btnFamila.Visible = true;
            txtDescricaoCliente.Visible = true;
            tab1.PageVisible = false;
            labelControl1.Visible = true;
            simpleButton15.Visible = true;
            tabArmazem.PageVisible = true;
            dtArmdata1.Visible = true;
            lblArmdata1.Visible = true;
            dtArmdata2.Visible = true;
            lblArmdata2.Visible = true;
            this.relatorio = "Consultas Agendadas";
            this.Listar();
        }

        /// <summary>
        /// Opens the doctor search dialog modally and reads its codigo after it closes. Exceptions
        /// are rethrown unchanged to the caller.
        /// </summary>
        private void btnPro_Click(object sender, EventArgs e)
        {
            try
            {
                frmPesquisar frm = new frmPesquisar("Buscar Medico");
                frm.ShowDialog();
                // A code that doesn't parse, such as an empty one from a cancelled search, leaves
                // idMedico at 0. That clears txtPro on the next line and lifts the doctor filter.
                // A code of "15" gives idMedico 15 and a name lookup of "15" in the "Nome" field.
                if (!int.TryParse(frm.codigo, out idMedico)) idMedico = 0;                
                txtPro.Text = idMedico > 0 ? CRUD.dadosEntidades(frm.codigo, "Nome") : "";
                this.Listar();
            }
            catch (Exception){throw;}
        }

        /// <summary>
        /// Switches to "Consultas Realizadas". It doesn't touch lblPro, txtPro, btnPro or
        /// labelControl1, so their visibility stays as the previous mode left it.
        /// </summary>
        private void simpleButton14_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoUtilizador.Visible = false;
            btnFamila.Visible = false;
            tab1.PageVisible = false;
            lblArmdata1.Visible = true;
            lblArmdata2.Visible = true;
            dtArmdata1.Visible = true;
            dtArmdata2.Visible = true;
            tabArmazem.PageVisible = true;
            this.relatorio = "Consultas Realizadas";
            this.Listar();
        }

        /// <summary>
        /// Switches to "Produtos Expirados". The date labels and pickers keep whatever visibility
        /// an earlier mode gave them.
        /// </summary>
        private void btnCartaoCliente_Click(object sender, EventArgs e)
        {
            lblFamilia.Visible = false;
            txtDescricaoUtilizador.Visible = false;
            btnFamila.Visible = false;
            tab1.PageVisible = false;
            tabArmazem.PageVisible = true;
            this.relatorio = "Produtos Expirados";
            this.Listar();
        }


        /// <summary>
        /// Stores this form in _Instancia, sets the window icon and puts the literal text "Null" in
        /// lblNomeRelatorio.
        /// </summary>
        private void frmListaRelatorios_Load(object sender, EventArgs e)
        {
            _Instancia = this;
            this.Icon = BLL_icon.Icon();
            lblNomeRelatorio.Text = "Null";
        }

        private void txtDescricaoCliente_EditValueChanged(object sender, EventArgs e)
        {           
            if (txtDescricaoCliente.Text == ""|| txtDescricaoCliente.Text == "Todos")
            {
                idCliente = 0;
                this.Listar();
            }            
        }

        /// <summary>
        /// Branches on relatorio; a name with no matching branch does nothing. The "Marcação de
        /// Consultas" test stands apart from the else-if chain that follows it. For that name the
        /// chain is still evaluated and matches none of its names. Dates are always passed as
        /// yyyy-MM-dd, and the print time is built as suporte.Data() + "T" + suporte.Hora().
        /// </summary>
        private void btnPrevisualizar_Click(object sender, EventArgs e)
        { 
            if (this.relatorio == "Marcação de Consultas")
            {
                frmImprimirDados frmPrenchimento = new frmImprimirDados();
                frmPrenchimento.ImprimirListaMarcacaoConsulta(dataInicioConvert.ToString("yyyy-MM-dd"),
                                                                  datatFimConvert.ToString("yyyy-MM-dd"), this.relatorio, suporte.Data() + "T" + suporte.Hora(),
                                                                  idUtilizador, idCliente);
                frmPrenchimento.ShowDialog();
            }

            // The two consultation reports share one preview routine and differ only in the title
            // printed in the header.
            if (this.relatorio == "Consultas Agendadas")
            {
                ShowConsultasPreview("Relatório Geral de Consultas Agendadas");
            }
            else if (this.relatorio == "Agenda Médica")
            {
                // The agenda report passes the user text shown in txtDescricaoUtilizador along
                // with idUtilizador; each frmImprimirDados is filled first and then shown modally.
                frmImprimirDados frmPrenchimento = new frmImprimirDados();
                frmPrenchimento.ImprimirAgendaMedico(dataInicioConvert.ToString("yyyy-MM-dd"),
                                                                  datatFimConvert.ToString("yyyy-MM-dd"), this.relatorio, suporte.Data() + "T" + suporte.Hora(), txtDescricaoUtilizador.Text,
                                                                  idUtilizador);
                frmPrenchimento.ShowDialog();
            }
            else if (this.relatorio == "Consultas Realizadas")
            {
                ShowConsultasPreview("Relatório Geral de Consultas Realizadas");
            }
            else if (this.relatorio == "Dívida de Asseguradoras")
            {
                // The insurer debt report filters by the customer shown in txtDescricaoCliente and
                // by idCliente.
                frmImprimirDados frmPrenchimento = new frmImprimirDados();
                frmPrenchimento.ImprimirDividasAsseguradora(dataInicioConvert.ToString("yyyy-MM-dd"),
                                                                  datatFimConvert.ToString("yyyy-MM-dd"), this.relatorio, suporte.Data() + "T" + suporte.Hora(), txtDescricaoCliente.Text,
                                                                  idCliente);
                frmPrenchimento.ShowDialog();
            }
            else if (this.relatorio == "Internamento")
            {
                frmImprimirDados frmPrenchimento = new frmImprimirDados();
                // Only the date range is passed here; no patient, doctor or user id reaches this
                // report.
                frmPrenchimento.ImprimirRelatorioInternamento(dataInicioConvert.ToString("yyyy-MM-dd"),datatFimConvert.ToString("yyyy-MM-dd"));
                frmPrenchimento.ShowDialog();
            }
            else if (this.relatorio == "Triagem")
            {
                frmImprimirDados frmPrenchimento = new frmImprimirDados();
                frmPrenchimento.ImprimirRelatorioTriegem(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"),idCliente);
                frmPrenchimento.ShowDialog();
            }
            else if (this.relatorio == "Exames Feitos")
            {
                ShowExamesFeitosPreview();
            }
        }

        /// <summary>
        /// Opens the product list in "Report" mode as a modal dialog and calls Listar once it
        /// closes.
        /// </summary>
        private void btnArtigo_Click(object sender, EventArgs e)
        {
            frmListaProdutos frmListaProdutos = new frmListaProdutos("Report");
            frmListaProdutos.ShowDialog();
            this.Listar();
        }

        /// <summary>
        /// Builds the "Exames Feitos" preview: a drawn company header followed by the dgvDados grid
        /// in one landscape document. The steps are the same as ShowConsultasPreview except for the
        /// fixed title.
        /// </summary>
        private void ShowExamesFeitosPreview()
        {
            try
            {
                // If printing is not available, the user sees a message and no document is built.
                if (!dgvDados.IsPrintingAvailable)
                {
                    MessageBox.Show("A biblioteca de impressão DevExpress não está disponível.", "Erro");
                    return;
                }

                // Buscar dados da empresa
                BLL_Empresa bllEmpresa = new BLL_Empresa();
                // Only row 0 of the company table is read. When the table is empty, every header
                // field becomes an empty string, so the labels print with nothing after them.
                DataTable dtEmpresa = documentosComerciais.DadosEmpresa();
                DataTable dtLogoEmpresa = bllEmpresa.buscarLogoEmpresa(); // Buscar logo separadamente
                // An empty logo table gives null, and the header then skips the image. A LOGO
                // value that is not a byte array also gives null. Any exception from here on ends in
                // the message box of the catch block, not in a crash.
                byte[] logoEmpresa = dtLogoEmpresa.Rows.Count > 0 ? dtLogoEmpresa.Rows[0]["LOGO"] as byte[] : null;

                string nomeEmpresa = dtEmpresa.Rows.Count > 0 ? dtEmpresa.Rows[0]["DESCRICAO"].ToString() : "";
                string nifEmpresa = dtEmpresa.Rows.Count > 0 ? dtEmpresa.Rows[0]["NIF"].ToString() : "";
                // The address joins three columns. For example, CIDADE "C", RUA "R" and EDIFICIO
                // "E" give "C, Rua: R, Edificio: E".
                string moradaEmpresa = dtEmpresa.Rows.Count > 0 ? dtEmpresa.Rows[0]["CIDADE"].ToString() + ", Rua: " + dtEmpresa.Rows[0]["RUA"].ToString() + ", Edificio: " + dtEmpresa.Rows[0]["EDIFICIO"].ToString() : "";
                string telefoneEmpresa = dtEmpresa.Rows.Count > 0 ? dtEmpresa.Rows[0]["TELEFONE"].ToString() : "";
                string emailEmpresa = dtEmpresa.Rows.Count > 0 ? dtEmpresa.Rows[0]["EMAIL"].ToString() : "";
                string siteEmpresa = dtEmpresa.Rows.Count > 0 ? dtEmpresa.Rows[0]["SITE"].ToString() : "";

                // Configurar PrintingSystem
                DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
                DevExpress.XtraPrintingLinks.CompositeLink compositeLink = new DevExpress.XtraPrintingLinks.CompositeLink(ps);

                // Adicionar cabeçalho
                DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
                // The header is drawn inside this handler, which runs while the document is being
                // created. The strings captured above and the current date fields are read at that
                // point.
                headerLink.CreateDetailArea += (s, e) =>
                {
                    float x = 0, y = 0;
                    float width = e.Graph.ClientPageSize.Width;

                    // Logo da empresa (posicionado à esquerda)
                    if (logoEmpresa != null && logoEmpresa.Length > 0)
                    {
                        // With a logo, the image takes an 80 by 80 box at the top left. Text then
                        // starts at x = 80 + 15 = 95 and loses 95 units of width. On a page 1000
                        // wide, the company lines get 905.
                        Image logoImage = Image.FromStream(new System.IO.MemoryStream(logoEmpresa));
                        RectangleF logoRect = new RectangleF(x, y, 80, 80);
                        e.Graph.DrawImage(logoImage, logoRect, DevExpress.XtraPrinting.BorderSide.None, Color.Transparent);
                        x = logoRect.Right + 15;
                        width = e.Graph.ClientPageSize.Width - x;
                    }

                    // Dados da empresa
                    e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
                    e.Graph.Font = new Font("Arial", 11, FontStyle.Bold);
                    // Company lines stack at y 0, 20, 35, 50, 65 and 80; the address box is 30
                    // high, so the text ends at 110.
                    e.Graph.DrawString(nomeEmpresa, Color.Black, new RectangleF(x, y, width, 20), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.Font = new Font("Arial", 9, FontStyle.Regular);
                    e.Graph.DrawString("Contribuinte Nº: " + nifEmpresa, Color.Black, new RectangleF(x, y + 20, width, 15), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.DrawString("Telefone: " + telefoneEmpresa, Color.Black, new RectangleF(x, y + 35, width, 15), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.DrawString("Site: " + siteEmpresa, Color.Black, new RectangleF(x, y + 50, width, 15), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.DrawString("Email: " + emailEmpresa, Color.Black, new RectangleF(x, y + 65, width, 15), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.DrawString("Endereço:      " + moradaEmpresa, Color.Black, new RectangleF(x, y + 80, width, 30), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.Font = new Font("Arial", 16, FontStyle.Bold);
                    // Switching to far alignment puts the title and the date range at the right
                    // edge over the full page width. The setting persists for later strings in
                    // this handler.
                    e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Far);
                    e.Graph.DrawString("Relatório Geral de Exames Feitos", Color.Black,
                                       new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 30), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.Font = new Font("Arial", 10, FontStyle.Regular);
                    e.Graph.DrawString("De: " + dataInicioConvert.ToString("yyyy-MM-dd") + " Até: " + datatFimConvert.ToString("yyyy-MM-dd"), Color.Black,
                                       new RectangleF(0, 30, e.Graph.ClientPageSize.Width, 20), DevExpress.XtraPrinting.BorderSide.None);
                    // The gray rule at y 115 sits just below the address box, which ends at 110,
                    // and separates the header from the grid.
                    e.Graph.DrawLine(new PointF(0, 115), new PointF(e.Graph.ClientPageSize.Width, 115), Color.Gray, 1);
                };

                // Adicionar grid
                DevExpress.XtraPrinting.PrintableComponentLink gridLink = new DevExpress.XtraPrinting.PrintableComponentLink(ps);
                // The grid is printed as currently filled, so it reflects the last Listar call for
                // the current mode.
                gridLink.Component = this.dgvDados;

                // The order of Links.Add decides the layout: header first, then grid.
                compositeLink.Links.Add(headerLink);
                compositeLink.Links.Add(gridLink);
                // Margins are in hundredths of an inch, so 40 on each side is 0.4 inch, on a
                // landscape page.
                compositeLink.Margins = new Margins(40, 40, 40, 40);
                compositeLink.Landscape = true;
                // CreateDocument builds the pages and runs the header handler, and the preview
                // dialog then shows the result.
                compositeLink.CreateDocument();
                compositeLink.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                // Any failure while reading company data, decoding the logo or building the
                // document ends here as a message, and no preview opens.
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "Erro");
            }
        }
        /// <summary>
        /// Same preview build as the exams report, with the header title supplied by the caller,
        /// such as "Relatório Geral de Consultas Agendadas".
        /// </summary>
        private void ShowConsultasPreview(string titulo)
        {
            try
            {
                if (!dgvDados.IsPrintingAvailable)
                {
                    MessageBox.Show("A biblioteca de impressão DevExpress não está disponível.", "Erro");
                    return;
                }

                // Buscar dados da empresa
                BLL_Empresa bllEmpresa = new BLL_Empresa();
                DataTable dtEmpresa = documentosComerciais.DadosEmpresa();
                DataTable dtLogoEmpresa = bllEmpresa.buscarLogoEmpresa(); // Buscar logo separadamente
                // The same logo rule applies here: an empty table or a LOGO value that is not a
                // byte array gives null, and the header skips the image.
                byte[] logoEmpresa = dtLogoEmpresa.Rows.Count > 0 ? dtLogoEmpresa.Rows[0]["LOGO"] as byte[] : null;

                string nomeEmpresa = dtEmpresa.Rows.Count > 0 ? dtEmpresa.Rows[0]["DESCRICAO"].ToString() : "";
                string nifEmpresa = dtEmpresa.Rows.Count > 0 ? dtEmpresa.Rows[0]["NIF"].ToString() : "";
                string moradaEmpresa = dtEmpresa.Rows.Count > 0 ? dtEmpresa.Rows[0]["CIDADE"].ToString() + ", Rua: " + dtEmpresa.Rows[0]["RUA"].ToString() + ", Edificio: " + dtEmpresa.Rows[0]["EDIFICIO"].ToString() : "";
                string telefoneEmpresa = dtEmpresa.Rows.Count > 0 ? dtEmpresa.Rows[0]["TELEFONE"].ToString() : "";
                string emailEmpresa = dtEmpresa.Rows.Count > 0 ? dtEmpresa.Rows[0]["EMAIL"].ToString() : "";
                string siteEmpresa = dtEmpresa.Rows.Count > 0 ? dtEmpresa.Rows[0]["SITE"].ToString() : "";

                // Configurar PrintingSystem
                DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
                DevExpress.XtraPrintingLinks.CompositeLink compositeLink = new DevExpress.XtraPrintingLinks.CompositeLink(ps);

                // Adicionar cabeçalho
                DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
                headerLink.CreateDetailArea += (s, e) =>
                {
                    float x = 0, y = 0;
                    float width = e.Graph.ClientPageSize.Width;

                    // Logo da empresa (posicionado à esquerda)
                    if (logoEmpresa != null && logoEmpresa.Length > 0)
                    {
                        Image logoImage = Image.FromStream(new System.IO.MemoryStream(logoEmpresa));
                        RectangleF logoRect = new RectangleF(x, y, 80, 80);
                        e.Graph.DrawImage(logoImage, logoRect, DevExpress.XtraPrinting.BorderSide.None, Color.Transparent);
                        x = logoRect.Right + 15;
                        width = e.Graph.ClientPageSize.Width - x;
                    }

                    // Dados da empresa
                    e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
                    e.Graph.Font = new Font("Arial", 11, FontStyle.Bold);
                    e.Graph.DrawString(nomeEmpresa, Color.Black, new RectangleF(x, y, width, 20), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.Font = new Font("Arial", 9, FontStyle.Regular);
                    e.Graph.DrawString("Contribuinte Nº: " + nifEmpresa, Color.Black, new RectangleF(x, y + 20, width, 15), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.DrawString("Telefone: " + telefoneEmpresa, Color.Black, new RectangleF(x, y + 35, width, 15), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.DrawString("Site: " + siteEmpresa, Color.Black, new RectangleF(x, y + 50, width, 15), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.DrawString("Email: " + emailEmpresa, Color.Black, new RectangleF(x, y + 65, width, 15), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.DrawString("Endereço:      " + moradaEmpresa, Color.Black, new RectangleF(x, y + 80, width, 30), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.Font = new Font("Arial", 16, FontStyle.Bold);
                    e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Far);
                    // The caller's title is drawn right-aligned at the top, on the same rows as
                    // the company name.
                    e.Graph.DrawString(titulo, Color.Black,
                                       new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 30), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.Font = new Font("Arial", 10, FontStyle.Regular);
                    e.Graph.DrawString("De: " + dataInicioConvert.ToString("yyyy-MM-dd") + " Até: " + datatFimConvert.ToString("yyyy-MM-dd"), Color.Black,
                                       new RectangleF(0, 30, e.Graph.ClientPageSize.Width, 20), DevExpress.XtraPrinting.BorderSide.None);
                    e.Graph.DrawLine(new PointF(0, 115), new PointF(e.Graph.ClientPageSize.Width, 115), Color.Gray, 1);
                };

                // Adicionar grid
                DevExpress.XtraPrinting.PrintableComponentLink gridLink = new DevExpress.XtraPrinting.PrintableComponentLink(ps);
                gridLink.Component = this.dgvDados;

                compositeLink.Links.Add(headerLink);
                compositeLink.Links.Add(gridLink);
                compositeLink.Margins = new Margins(40, 40, 40, 40);
                compositeLink.Landscape = true;
                compositeLink.CreateDocument();
                compositeLink.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "Erro");
            }
        }

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only for an explicit dispose and only when it
            // exists; the base form is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
