/*
 * Lets the user pick a school report, change the filters shown for it, and open a preview of it.
 * Each report button stores a fixed report name in the shared relatorio field, sets which tab
 * pages are visible and calls Listar. btnPrevisualizar_Click later compares relatorio, and in some
 * branches idCurso, against the same literal strings and opens the matching frmImprimirDados print
 * method in a modal dialog. A report button must therefore run before preview. A name with no
 * matching branch makes preview do nothing.
 */
using BLL.Configuracoes;
using DevExpress.XtraCharts;
using DevExpress.XtraLayout.Utils;
using MODEL;
using Brariro.Comercial.Relatorios;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frmListaRelatoriosEscolar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows only tab1 and then refreshes. Unlike the other report buttons here, it does not
        /// copy the name into lblNomeRelatorio and does not change tabpagP.
        /// </summary>
        private void simpleButton3_Click(object sender, System.EventArgs e)
        {
            tab1.PageVisible = true;
            tab2.PageVisible = false;
            tab3.PageVisible = false;
            tab4.PageVisible = false;
            relatorio = "Produtos Vendidos";
            Listar();
        }

        /// <summary>
        /// Hides all four numbered tabs and shows tabpagP. The label gets the same string that the
        /// preview dispatch tests, so the header shown matches the branch that will run.
        /// </summary>
        private void simpleButton4_Click(object sender, System.EventArgs e)
        {
            relatorio = "Pagamento de Propina";
            ((DevExpress.XtraLayout.BaseLayoutItem)lblNomeRelatorio).Text = relatorio;
            tab1.PageVisible = false;
            tab2.PageVisible = false;
            tab3.PageVisible = false;
            tab4.PageVisible = false;
            tabpagP.PageVisible = true;
            Listar();
        }

        private void btnArtigo_Click(object sender, System.EventArgs e)
        {
            // The product list opens in "Report" mode. ShowDialog blocks until it closes, so
            // Listar runs only after the user has finished with it.
            frmListaProdutos frm = new frmListaProdutos("Report");
            frm.ShowDialog();
            Listar();
        }

        /// <summary>
        /// Each branch builds the print timestamp by joining suporte.Data() and suporte.Hora() with
        /// a literal "T". Convert.ToInt32 turns a null EditValue into 0, so an empty combo passes
        /// id 0 rather than throwing.
        /// </summary>
        private void btnPrevisualizar_Click(object sender, EventArgs e)
        {
            // A course is selected (idCurso > 0), so the year, course, shift and turma captions
            // come from the first filter set.
            if (relatorio == "Lista de Alunos" && idCurso > 0)
            {
                frmImprimirDados frm = new frmImprimirDados();
                frm.ImprimirListaAlunosMatriculados(relatorio, suporte.Data() + "T" + suporte.Hora(), cbxAno1.Text, txtCurso.Text, cbxTurno1.Text, cbxTurma1.Text, idCurso,
                    Convert.ToInt32(cbxClasse.EditValue), Convert.ToInt32(cbxTurma1.EditValue), cbxGenero1.Text, Convert.ToInt32(cbxTurno1.EditValue));

                frm.ShowDialog();
            }
            else if (relatorio == "Lista de Alunos" && idCurso == 0)
            {
                frmImprimirDados frm = new frmImprimirDados();
                frm.ImprimirListaAlunosMatriculados(relatorio, suporte.Data() + "T" + suporte.Hora(), suporte.ANO(), "Todos", "Todos", "Todos", 0,
                    Convert.ToInt32(cbxClasse.EditValue), Convert.ToInt32(cbxTurma1.EditValue), cbxGenero1.Text, Convert.ToInt32(cbxTurno1.EditValue));
                frm.ShowDialog();
            }
            else if (relatorio == "Lista de Inscrições" && idCurso == 0)
            {
                // Enrolment lists read class and shift from cbxClasse2 and cbxTurno2 rather than
                // the first filter set.
                frmImprimirDados frm = new frmImprimirDados();
                frm.ImprimirListaAlunosInscritos(relatorio, suporte.Data() + "T" + suporte.Hora(), suporte.ANO(), "Todos", "Todos", "Todos", 0,
                    Convert.ToInt32(cbxClasse2.EditValue), Convert.ToInt32(cbxTurma1.EditValue), cbxGenero1.Text, Convert.ToInt32(cbxTurno2.EditValue));
                frm.ShowDialog();
            }
            else if (relatorio == "Lista de Inscrições" && idCurso > 0)
            {
                frmImprimirDados frm = new frmImprimirDados();
                frm.ImprimirListaAlunosInscritos(relatorio, suporte.Data() + "T" + suporte.Hora(), suporte.ANO(), txtCurso2.Text, cbxTurno2.Text, cbxTurma1.Text, idCurso,
                    Convert.ToInt32(cbxClasse2.EditValue), Convert.ToInt32(cbxTurma1.EditValue), cbxGenero1.Text, Convert.ToInt32(cbxTurno2.EditValue));
                frm.ShowDialog();
            }
            else if (relatorio == "Folha de Assinaturas" && idCurso > 0)
            {
                // The signature sheet has a branch only for idCurso > 0. With no course selected,
                // this report opens nothing.
                frmImprimirDados frm = new frmImprimirDados();
                frm.ImprimirFolhaAssinatura(relatorio, suporte.Data() + "T" + suporte.Hora(), suporte.ANO(), txtCurso.Text, cbxTurno1.Text, cbxClasse.Text, idCurso,
                    Convert.ToInt32(cbxClasse.EditValue), Convert.ToInt32(cbxTurma1.EditValue), cbxGenero1.Text, Convert.ToInt32(cbxTurno1.EditValue));
                frm.ShowDialog();
            }
            else if (relatorio == "Número de Alunos Activos e Desistentes Por Classe")
            {
                // The year comes from cbxAno3 and idCurso is not tested, so this report opens
                // whether or not a course is chosen.
                frmImprimirDados frm = new frmImprimirDados();
                frm.ImprimirNumeroDeAlunosPorClasse(relatorio, suporte.Data() + "T" + suporte.Hora(), cbxAno3.Text, txtCurso.Text, cbxTurno1.Text, cbxClasse.Text, idCurso,
                    Convert.ToInt32(cbxClasse.EditValue), Convert.ToInt32(cbxTurma1.EditValue), cbxGenero1.Text, Convert.ToInt32(cbxTurno1.EditValue));
                frm.ShowDialog();
            }           
            else if (relatorio == "Extrato de Pagamento")
            {
                // The student number is passed twice, as text and as an int, together with the
                // year chosen in cbxAno4.
                frmImprimirDados frm = new frmImprimirDados();
                frm.ImprimirListaExtratoAluno(relatorio, suporte.Data() + "T" + suporte.Hora(), idMatricula.ToString(), txtAluno.Text, idMatricula, cbxAno4.Text);
                frm.ShowDialog();
            }
            else if (relatorio == "Pagamentos Futuros")
            {
                // Same call and arguments as the statement branch above; only the relatorio string
                // passed in differs.
                frmImprimirDados frm = new frmImprimirDados();
                frm.ImprimirListaExtratoAluno(relatorio, suporte.Data() + "T" + suporte.Hora(), idMatricula.ToString(), txtAluno.Text, idMatricula, cbxAno4.Text);
                frm.ShowDialog();
            } 
            else if (relatorio == "Lista de Devedores")
            {                
                    frmImprimirDados frm = new frmImprimirDados();
                    // The debtor list adds the month as both caption and id from cbxMes to the
                    // usual filter arguments.
                    frm.ImprimirListaDevedores(relatorio, suporte.Data() + "T" + suporte.Hora(), cbxAno1.Text, txtCurso.Text, cbxTurno1.Text, cbxTurma1.Text, idCurso,
                    Convert.ToInt32(cbxClasse.EditValue), Convert.ToInt32(cbxTurma1.EditValue), cbxGenero1.Text, Convert.ToInt32(cbxTurno1.EditValue),
                    cbxMes.Text, Convert.ToInt32(cbxMes.EditValue));
                    frm.ShowDialog();
                  
            }  
            else if (relatorio == "Lista de Pagamentos de Transporte")
            {
                frmImprimirDados frm = new frmImprimirDados();
                // This branch reads the turma from cbxTurma, not cbxTurma1, passing its id and its
                // caption.
                frm.ImprimirListaDevedoresTransporte(relatorio, suporte.Data() + "T" + suporte.Hora(),idCurso,
                Convert.ToInt32(cbxClasse.EditValue), Convert.ToInt32(cbxTurma.EditValue), cbxTurma.Text);
                frm.ShowDialog();

            }            
            else if (relatorio == "Pagamento de Propina")
            {
                // The turma must be non-empty and not the "--Selecionar--" placeholder before its
                // EditValue is used. Otherwise only a prompt is shown and no report opens.
                if (cbxTurma.Text != "" && cbxTurma.Text != "--Selecionar--")
                {
                    frmImprimirDados frm = new frmImprimirDados();
                    frm.ImprimirMesalidadePaga(cbxAno5.Text, cbxTurma.EditValue.ToString());
                    frm.ShowDialog();
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Turma");
            }
            else if (relatorio == "Pagamento de Transporte")
            {
                // Same guard as the tuition branch. This branch also passes the turma caption so
                // the report can show the turma name.
                if (cbxTurma.Text != "" && cbxTurma.Text != "--Selecionar--")
                {
                    frmImprimirDados frm = new frmImprimirDados();
                    frm.ImprimirTransportePago(cbxAno5.Text, cbxTurma.EditValue.ToString(), cbxTurma.Text);
                    frm.ShowDialog();
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Turma");
            }               
        }

        /// <summary>
        /// Changing the year reloads the turma list through Turma(). Any exception is discarded, so
        /// a failed reload leaves the form open with the old list.
        /// </summary>
        private void cbxAno5_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                Turma();
            }
            catch
            { }
        }

        private void txtAluno_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same layout as the tuition report: the numbered tabs are hidden and tabpagP is
        /// shown, so the turma filter used by the transport preview branch is in view.
        /// </summary>
        private void simpleButton8_Click(object sender, System.EventArgs e)
        {
           
            relatorio = "Lista de Pagamentos de Transporte";
            ((DevExpress.XtraLayout.BaseLayoutItem)lblNomeRelatorio).Text = relatorio;
            tab1.PageVisible = false;
            tab2.PageVisible = false;
            tab3.PageVisible = false;
            tab4.PageVisible = false;
            tabpagP.PageVisible = true;
            Listar();

           
        }

        /// <summary>
        /// Each turma change relists at once, using the newly selected value.
        /// </summary>
        private void cbxTurma_EditValueChanged(object sender, System.EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// Opens the enrolled-student search in "RELATORIOS" mode as a modal dialog. Any exception
        /// is swallowed so the report form stays usable.
        /// </summary>
        private void btnListarCurso11_Click(object sender, System.EventArgs e)
        {
            try
            {
                Escolar.frmBuscaListaAlunosMatriculadositos frm = new Escolar.frmBuscaListaAlunosMatriculadositos("RELATORIOS");
                frm.ShowDialog();                
            }
            catch
            { }
        }

        /// <summary>
        /// Releases the designer components container only on explicit disposal, not during
        /// finalisation, and then always lets the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
