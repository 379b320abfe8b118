/*
 * Builds the form that creates or edits an accounting entry document and the accounts it posts to,
 * each marked D or C. Load first resets the form through Limpar, then, if a code was passed in,
 * fills the fields and grid from the stored document and sets cadastra so that saving takes the
 * update path. Choosing a diary copies its number into txtDiario and rebuilds the document code.
 * Saving checks the D/C column with verificar, then writes the document header before its account
 * rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Contabilidade;
using MODEL.Contabilidade;

namespace Brariro.Contabilidade
{
    public partial class frmadddoclancamento : DevExpress.XtraEditors.XtraForm
    {
        BLL_diario diarioBLL = new BLL_diario();
        BLL_documentolancamento CRUD = new BLL_documentolancamento();
        /// <summary>
        /// False sends btngravar_Click down the create path; Load sets it to true only when the
        /// lookup for _CODIGO returns a document.
        /// </summary>
        private bool cadastra = false;

        /// <summary>
        /// Empty means a new document; any other value is looked up in Load.
        /// </summary>
        private string _CODIGO = "";


        public frmadddoclancamento(string CODIGO)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            _CODIGO = CODIGO;
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            if (verificar())
            {
                if (!cadastra)
                {
                    // The header is saved first, and rows are written only if that call returns
                    // true; D/C is upper-cased here, though verificar already admits only "C" or
                    // "D".
                    if (CRUD.CadDocumentoLancamento(txtDOCUMENTO.Text, txtCODIGO_DOCUMENT.Text, txtDiario.Text))
                    {
                        try
                        {
                            if (dgv_conta.Rows.Count > 0)
                            {
                                for (int i = 0; i < dgv_conta.Rows.Count; i++)
                                {
                                    CRUD.CadLancamentoConta(dgv_conta.Rows[i].Cells["Conta"].Value.ToString(), dgv_conta.Rows[i].Cells["DC"].Value.ToString().ToUpper());
                                }
                            }
                        }
                        catch { }
                        this.Dispose();
                    }

                }
                else
                {
                    if (CRUD.UpdDocumentoLancamento(txtDOCUMENTO.Text, txtCODIGO_DOCUMENT.Text, txtDiario.Text, txtCODIGO.Text))
                    {
                        try
                        {
                            // Stored account rows for this code are removed before every grid row
                            // is written again with the same code, so the grid becomes the
                            // document's account list.
                            CRUD.deleteLancamentoConta(txtCODIGO.Text);
                            if (dgv_conta.Rows.Count > 0)
                            {
                                for (int i = 0; i < dgv_conta.Rows.Count; i++)
                                {
                                    CRUD.UpdLancamentoConta(dgv_conta.Rows[i].Cells["Conta"].Value.ToString(), dgv_conta.Rows[i].Cells["DC"].Value.ToString(), txtCODIGO.Text);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            return;
                        }
                        this.Dispose();
                    }
                }
            }
        }

        private void Limpar()
        {
            // A new document's code comes from the lookup called with "LC"; Load overwrites it
            // when editing.
            txtCODIGO.Text = CRUD.ReadCodigoDocumentoLancamento("LC");
            listDiario();
            txtDiario.Text = string.Empty;
            // txtDiario was just cleared, so the code built here has no diary prefix.
            txtCODIGO_DOCUMENT.Text = novoDocumento();
            dgv_conta.Rows.Clear();
        }

        private string novoDocumento()
        {
            try
            {
                string lancamento = txtDiario.Text;
                // The lookup called with "" gives the number appended to the diary; for example,
                // diary "3" and a result of "15" give "315". If the result can't be converted, the
                // method returns "".
                int maximo = Convert.ToInt32(CRUD.ReadCodigoDocumentoLancamento(""));
                return lancamento + maximo.ToString();
            }
            catch { }

            return "";
        }

        private bool verificar()
        {
            try
            {
                for (int i = 0; i < dgv_conta.Rows.Count; i++)
                {
                    // Convert.ToString turns a null cell into "", so an empty DC is caught here
                    // before the next branch calls ToString. Only uppercase "C" or "D" passes, so
                    // "d" is rejected. An empty grid passes.
                    if (Convert.ToString(dgv_conta.Rows[i].Cells["DC"].Value) == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Campo DC Vazio!");
                        return false;
                    }
                    else if (dgv_conta.Rows[i].Cells["DC"].Value.ToString() != "C" && dgv_conta.Rows[i].Cells["DC"].Value.ToString() != "D")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Digite D ou C!");
                        return false;
                    }
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        private void dgv_conta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the delete-image column act; other columns are ignored.
            if (this.dgv_conta.Columns[e.ColumnIndex] == dgv_conta.Columns["eliminar"])//Coluna para eliminar
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("deseja Eliminar " + dgv_conta.Rows[e.RowIndex].Cells["Conta"].Value.ToString() + " ?", "Message",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                   dgv_conta.Rows.Remove(dgv_conta.Rows[e.RowIndex]);
                }

            }
        }

        public void listDiario()
        {
            DataTable dtmoeda = new DataTable();
            dtmoeda = diarioBLL.ReadDiarioMovimento();
            cbxDiario.Properties.DataSource = dtmoeda;
            // ValueMember is NDIARIO, so EditValue, and with it txtDiario, holds the diary number
            // and not its name.
            cbxDiario.Properties.DisplayMember = "DIARIO";
            cbxDiario.Properties.ValueMember = "NDIARIO";
            cbxDiario.Properties.NullText = "Selecionar";
        }

        private void frmadddoclancamento_Load(object sender, EventArgs e)
        {
            Limpar();
            if (_CODIGO != "")
            {
                // cadastra is set inside the loop, so a code that matches nothing leaves the form
                // in create mode.
                foreach (DTO_DocLAncamento dt in CRUD.ConsultaDocumentoLancamento(_CODIGO))
                {
                    txtCODIGO.Text = dt.CODIGO;
                    cbxDiario.Text = dt.DIARIO_LANCAMENTO1;
                    txtDOCUMENTO.Text = dt.DOCUMENTO;
                    txtCODIGO_DOCUMENT.Text = dt.CODIGO_DOCUMENT;

                    foreach (DTO_contaDL dto in CRUD.ConsultaListaConta(dt.CODIGO))
                    {
                        dgv_conta.Rows.Add();
                        int newIndex = dgv_conta.Rows.Count - 1;
                        dgv_conta.Rows[newIndex].Cells["Conta"].Value = dto.Conta;
                        dgv_conta.Rows[newIndex].Cells["Nome"].Value = dto.Nome;
                        dgv_conta.Rows[newIndex].Cells["DC"].Value = dto.DC;
                    }

                    cadastra = true;
                }
            }
        }

        private void cbxDiario_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A null EditValue throws here, the catch ignores it, and the document code stays
                // unchanged.
                txtDiario.Text = cbxDiario.EditValue.ToString();
                txtCODIGO_DOCUMENT.Text = novoDocumento();
            }
            catch { }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                frmListaConta frmListaConta = new frmListaConta();
                frmListaConta.ShowDialog();
                // A non-empty Codigo means an account was chosen in the list form; conta and
                // descricao fill the new row.
                if (frmListaConta.Codigo != "")
                {
                    dgv_conta.Rows.Add();
                    int newIndex = dgv_conta.Rows.Count - 1;
                    dgv_conta.Rows[newIndex].Cells["Conta"].Value = frmListaConta.conta;
                    dgv_conta.Rows[newIndex].Cells["Nome"].Value = frmListaConta.descricao;
                    // InputBox takes prompt, title and default, so the title is "C" and the
                    // default answer "D"; the reply is checked only when verificar runs on save.
                    dgv_conta.Rows[newIndex].Cells["DC"].Value = Microsoft.VisualBasic.Interaction.InputBox("Débito ou Crédito?", "C", "D");
                }
            }
            catch { }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
