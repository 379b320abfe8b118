/*
 * Builds a signature footer and appends it to a given DevExpress report. It reads the
 * administrator's name and title from configuration, and the accountant's name and registration
 * number from the tb_representantelegal table. Any value still empty after the lookups is replaced
 * with fixed text. It then lays out two centred signature blocks, one on the left and one on the
 * right, in a new report footer band. The single static method opens its own configuration and
 * database objects on each call.
 */
using System;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BLL.Configuracao;
using DAL.Configuracao;

namespace ElmeVel.Contabilidade.Relatorio
{
    public static class AssinaturasRelatorioHelper
    {
        /// <summary>
        /// Any exception during lookup or layout is caught and written to the console rather than
        /// rethrown. If it occurs before the final Bands.Add, the report is left without the
        /// footer.
        /// </summary>
        public static void AdicionarAssinaturas(XtraReport relatorio)
        {
            try
            {
                string assAdminNome = "";
                string assAdminCargo = "";
                string assTecnicoNome = "";
                string assTecnicoOrdem = "";

                config_BLL objConfig = new config_BLL();
                DAL_create_BD objBD = new DAL_create_BD();

                // Failures in this inner block are swallowed, leaving whatever values were already
                // read. The fallbacks after the block then fill the name and number if they are
                // still empty.
                try
                {
                    assAdminNome = objConfig.String("CON_ASSINATURA_ADMIN_NOME");
                    assAdminCargo = objConfig.String("CON_ASSINATURA_ADMIN_CARGO");
                    // This default is set inside the try, so if the name lookup above throws, the
                    // title stays empty and its label prints blank.
                    if (string.IsNullOrEmpty(assAdminCargo)) assAdminCargo = "O Administrador A. Financeiro";

                    assTecnicoNome = objBD.Leitura("select * from tb_representantelegal where ESTADO = 'ACTIVO'", "Nome_do_Contabilista");
                    assTecnicoOrdem = objBD.Leitura("select * from tb_representantelegal where ESTADO = 'ACTIVO'", "Numero_da_Ordem");

                    // Retries with a different capitalisation of the ESTADO value when the first
                    // query finds no name. The number is re-read with the same filter so both
                    // values come from one query form.
                    if (string.IsNullOrEmpty(assTecnicoNome))
                    {
                        assTecnicoNome = objBD.Leitura("select * from tb_representantelegal where ESTADO = 'Activo'", "Nome_do_Contabilista");
                        assTecnicoOrdem = objBD.Leitura("select * from tb_representantelegal where ESTADO = 'Activo'", "Numero_da_Ordem");
                    }
                }
                catch
                {
                }

                // Fills whatever is still empty so every label has text; the administrator title
                // is not covered here.
                if (string.IsNullOrEmpty(assAdminNome)) assAdminNome = "Dr.Brariro ";
                if (string.IsNullOrEmpty(assTecnicoNome)) assTecnicoNome = "Brariro";
                if (string.IsNullOrEmpty(assTecnicoOrdem)) assTecnicoOrdem = "PC00000000";

                ReportFooterBand footerBand = new ReportFooterBand();
                footerBand.HeightF = 140;
                // A height of 140 leaves room below the lowest label, which ends at 83 + 18 = 101.
                // KeepTogether keeps the band from splitting across pages.
                footerBand.KeepTogether = true;

                // Printable width is page width minus the left and right margins; a zero or
                // negative result falls back to 775.
                float pageWidth = relatorio.PageWidth - relatorio.Margins.Left - relatorio.Margins.Right;
                if (pageWidth <= 0) pageWidth = 775;

                float sigWidth = 300;
                float leftX = 40;
                // Mirrors leftX from the right edge. For example, width 775 gives rightX = 775 -
                // 300 - 40 = 435, so the blocks span 40–340 and 435–735.
                float rightX = pageWidth - sigWidth - 40;

                // Each block stacks its title at y 10, an underscore line for the signature at y
                // 40 and the name at y 65.
                XRLabel lblAdminCargo = new XRLabel();
                lblAdminCargo.Text = assAdminCargo;
                lblAdminCargo.LocationFloat = new DevExpress.Utils.PointFloat(leftX, 10);
                lblAdminCargo.SizeF = new SizeF(sigWidth, 20);
                lblAdminCargo.Font = new DevExpress.Drawing.DXFont("Arial", 9, DXFontStyle.Bold);
                lblAdminCargo.TextAlignment = TextAlignment.MiddleCenter;

                XRLabel lblAdminLinha = new XRLabel();
                lblAdminLinha.Text = "____________________________________";
                lblAdminLinha.LocationFloat = new DevExpress.Utils.PointFloat(leftX, 40);
                lblAdminLinha.SizeF = new SizeF(sigWidth, 20);
                lblAdminLinha.Font = new DevExpress.Drawing.DXFont("Arial", 9, DXFontStyle.Regular);
                lblAdminLinha.TextAlignment = TextAlignment.MiddleCenter;

                XRLabel lblAdminNome = new XRLabel();
                lblAdminNome.Text = assAdminNome;
                lblAdminNome.LocationFloat = new DevExpress.Utils.PointFloat(leftX, 65);
                lblAdminNome.SizeF = new SizeF(sigWidth, 20);
                lblAdminNome.Font = new DevExpress.Drawing.DXFont("Arial", 9, DXFontStyle.Bold);
                lblAdminNome.TextAlignment = TextAlignment.MiddleCenter;

                XRLabel lblTecnicoCargo = new XRLabel();
                lblTecnicoCargo.Text = "O Técnico Oficial de contas";
                lblTecnicoCargo.LocationFloat = new DevExpress.Utils.PointFloat(rightX, 10);
                lblTecnicoCargo.SizeF = new SizeF(sigWidth, 20);
                lblTecnicoCargo.Font = new DevExpress.Drawing.DXFont("Arial", 9, DXFontStyle.Bold);
                lblTecnicoCargo.TextAlignment = TextAlignment.MiddleCenter;

                XRLabel lblTecnicoLinha = new XRLabel();
                lblTecnicoLinha.Text = "____________________________________";
                lblTecnicoLinha.LocationFloat = new DevExpress.Utils.PointFloat(rightX, 40);
                lblTecnicoLinha.SizeF = new SizeF(sigWidth, 20);
                lblTecnicoLinha.Font = new DevExpress.Drawing.DXFont("Arial", 9, DXFontStyle.Regular);
                lblTecnicoLinha.TextAlignment = TextAlignment.MiddleCenter;

                XRLabel lblTecnicoNome = new XRLabel();
                lblTecnicoNome.Text = assTecnicoNome;
                lblTecnicoNome.LocationFloat = new DevExpress.Utils.PointFloat(rightX, 65);
                // The technician name is 18 high so it ends exactly where the number label starts
                // (65 + 18 = 83).
                lblTecnicoNome.SizeF = new SizeF(sigWidth, 18);
                lblTecnicoNome.Font = new DevExpress.Drawing.DXFont("Arial", 9, DXFontStyle.Bold);
                lblTecnicoNome.TextAlignment = TextAlignment.MiddleCenter;

                XRLabel lblTecnicoOrdem = new XRLabel();
                lblTecnicoOrdem.Text = "Ocpca nº " + assTecnicoOrdem;
                lblTecnicoOrdem.LocationFloat = new DevExpress.Utils.PointFloat(rightX, 83);
                lblTecnicoOrdem.SizeF = new SizeF(sigWidth, 18);
                lblTecnicoOrdem.Font = new DevExpress.Drawing.DXFont("Arial", 9, DXFontStyle.Regular);
                lblTecnicoOrdem.TextAlignment = TextAlignment.MiddleCenter;

                footerBand.Controls.AddRange(new XRControl[] { 
                    lblAdminCargo, lblAdminLinha, lblAdminNome, 
                    lblTecnicoCargo, lblTecnicoLinha, lblTecnicoNome, lblTecnicoOrdem 
                });

                // The band is added only after all seven labels are attached, so a failure while
                // building the labels never leaves a half-filled footer on the report.
                relatorio.Bands.Add(footerBand);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro ao adicionar rodapé de assinaturas: " + ex.Message);
            }
        }
    }
}
