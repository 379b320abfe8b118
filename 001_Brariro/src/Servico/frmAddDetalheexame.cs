/*
 * Keeps a list of exams or equipment, each with a pipe-joined list of characteristics, and lets
 * the user browse, add, edit, delete and print them. Focusing a grid row copies its code,
 * description and detail into the shared DTO_Detalheartigo and dado_detalhe. The other buttons
 * read that shared state. Novo and Editar open the editing panel and set Cadastra, which tells
 * Concluir whether to insert or update. When the form is opened in selection mode, Selecionar
 * hands the chosen code and description back through public fields and disposes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Servico;
using MODEL.Servico;
using Brariro.Comercial;
using DevExpress.XtraGrid.Views.Grid;
using BLL.Comercial;
using BLL.Modulo;
using BLL.Hotelaria;

namespace Brariro.Servico
{
    public partial class frmAddDetalheexame : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared between handlers: the grid focus fills Codigo, the category picker fills
        /// Id_categoriaservico, and Concluir fills Descricao, Referencia and Detalhe before saving.
        /// </summary>
        DTO_detalheartigo DTO_Detalheartigo = new DTO_detalheartigo();
        BLL_DetalheArtigo detalheArtigo = new BLL_DetalheArtigo();
        bll_POSServico CRUD = new bll_POSServico();
        /// <summary>
        /// Raw DETALHE text of the focused row, used only by Imprimir Modelo.
        /// </summary>
        public string dado_detalhe = "";
        public string descricao;
        public string codigo;
        /// <summary>
        /// True after Novo, so Concluir inserts; set to false by Editar, so Concluir updates.
        /// </summary>
        public bool Cadastra;

        public frmAddDetalheexame()
        {
            InitializeComponent();
            // Module 9 disables both print buttons and renames the DESCRICAO column caption; the
            // renaming call below runs after this caption change.
            if (Brariro.frmPrincipal.ID_MODULO == 9)
            {
                btnFechar.Enabled = btnImprimirModelo.Enabled = false;
                GridView view = dgvdados.MainView as GridView;
                if (view != null)
                {
                    var columnDescricao = view.Columns["DESCRICAO"];
                    if (columnDescricao != null)
                    {
                        columnDescricao.Caption = "SERVIÇO";
                    }
                }
            }


            CL_TraduzirForm.RenameComponents(this);
        }


        /// <summary>
        /// V shows the Selecionar button, for callers that open the form to pick a record and then
        /// read codigo and descricao.
        /// </summary>
        public frmAddDetalheexame(bool V)
        {
            InitializeComponent();
            btnselecionar.Visible = V;
            if (Brariro.frmPrincipal.ID_MODULO == 9)
            {
                btnFechar.Enabled = btnImprimirModelo.Enabled = false;
                GridView view = dgvdados.MainView as GridView;
                if (view != null)
                {
                    var columnDescricao = view.Columns["DESCRICAO"];
                    if (columnDescricao != null)
                    {
                        columnDescricao.Caption = "SERVIÇO";
                    }
                }
            }

            CL_TraduzirForm.RenameComponents(this);
        }


        /// <summary>
        /// Clearing the category id here means a new record in module 9 cannot reuse the category
        /// of a previously edited one.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            add();
            DTO_Detalheartigo.Id_categoriaservico = string.Empty;
            Cadastra = true;
        }

        /// <summary>
        /// Switches to edit mode: the panel and Concluir become available, and the grid and other
        /// toolbar buttons are locked until addreturn runs.
        /// </summary>
        private void add()
        {
            listdetalhe.Items.Clear();
            btngravar.Enabled = panelAreaHotel.Visible = true;
            dgvdados.Enabled = btnImprimirModelo.Enabled = btnselecionar.Enabled = btneditar.Enabled = btnEliminar.Enabled = btnadd.Enabled = false;
            txtcategoriaservico.Text = txtTexto.Text = txtreferencia.Text = string.Empty;
            txtTexto.Focus();

        }

        /// <summary>
        /// Reverses add(), but in module 9 the print-model button must be disabled again, because
        /// the line above re-enabled it.
        /// </summary>
        private void addreturn()
        {
            btnRemDetalhe.Enabled =  btngravar.Enabled = panelAreaHotel.Visible = false;
            dgvdados.Enabled = btnImprimirModelo.Enabled = btnselecionar.Enabled = btneditar.Enabled = btnEliminar.Enabled = btnadd.Enabled = true;
            txtdetalhe.Text = string.Empty;
            txtRefParametro.Text = string.Empty;
            txtUnidadeParametro.Text = string.Empty;
            if (frmPrincipal.ID_MODULO == 9)btnImprimirModelo.Enabled = false;
        }

        private void frmAddDetalheArtigo_Load(object sender, EventArgs e)
        {
            lista();
            Icon = BLL_icon.Icon();
         }

        /// <summary>
        /// Rebinds the grid from the data layer after every successful save or delete, so the grid
        /// shows the stored state.
        /// </summary>
        private void lista()
        {
            dgvdados.DataSource = detalheArtigo.Lista();
            txtTexto.Text = txtdetalhe.Text = string.Empty;
            listdetalhe.Items.Clear();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Prints using the code of the focused row; the code is emptied when reading the
            // focused row fails.
            if (DTO_Detalheartigo.Codigo != "")
            {
                frmImprimir imprimir = new frmImprimir(DTO_Detalheartigo.Codigo, "ORDEN_FISICO");
                imprimir.ShowDialog();
            }
            else XtraMessageBox.Show("Selecione o Equipamento");
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (DTO_Detalheartigo.Codigo != "")
            {
                // The list is reloaded only when the delete reports success.
                if (detalheArtigo.deleteEquipamento(DTO_Detalheartigo)) {
                    lista();
                    }
            }
            else XtraMessageBox.Show("Seleciona um Registo");
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            // Detalhe is reset first, because the loop below appends to it.
            DTO_Detalheartigo.Detalhe = string.Empty;
            DTO_Detalheartigo.Descricao = txtTexto.Text.Trim();
            DTO_Detalheartigo.Referencia = txtreferencia.Text.Trim();
            try
            {
                // Joins the items with '|', with no separator before the first. For example,
                // "Glicose;70-110;mg/dL" and "Hemoglobina" become
                // "Glicose;70-110;mg/dL|Hemoglobina".
                for (int i = 0; i < listdetalhe.Items.Count; i++)
                {
                    if (i == 0) DTO_Detalheartigo.Detalhe += listdetalhe.Items[i].ToString().Trim();
                    else DTO_Detalheartigo.Detalhe += "|" + listdetalhe.Items[i].ToString().Trim();
                }
            }
            catch { }
            if (Cadastra)
            {
                if (Brariro.frmPrincipal.ID_MODULO == 9)
                {
                    // In module 9, a new record needs a name, at least one characteristic and a
                    // chosen category; otherwise nothing is saved.
                    if (txtTexto.Text != "" && DTO_Detalheartigo.Detalhe != "" && DTO_Detalheartigo.Id_categoriaservico != "" && DTO_Detalheartigo.Id_categoriaservico!=null)
                    {
                        Hospitalar.frmExames exa = new Hospitalar.frmExames();
                        // The category id comes from the picker as a string and must parse as an
                        // integer here.
                        exa.id = Convert.ToInt32(DTO_Detalheartigo.Id_categoriaservico);
                        exa.desc = txtTexto.Text;
                        exa.ShowDialog();
                        // The record is stored only if the exam dialog reports confirmation;
                        // cancelling leaves the panel open with its data.
                        if (exa.confirma)
                        {
                            if (detalheArtigo.AddDetalheEquipamento(DTO_Detalheartigo)) { lista(); addreturn(); }
                        }
                    }
                    else XtraMessageBox.Show("Prencha todos Campos"); 

                }
                else
                {
                     if (detalheArtigo.AddDetalheEquipamento(DTO_Detalheartigo)) { lista(); addreturn(); }
                }
            }
             else
            {
                // When Cadastra is false, the update uses the Codigo loaded by Editar.
                if (detalheArtigo.UpdateDetalheEquipamento(DTO_Detalheartigo)) { lista(); addreturn(); }
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // If a cell is null, ToString throws, and the catch below empties Codigo so that
                // the buttons treat the state as no selection.
                DTO_Detalheartigo.Codigo = gridView1.GetFocusedRowCellValue("CODIGO").ToString();
                DTO_Detalheartigo.Descricao = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
                // Obtém o handle da linha focada
                int rowHandle = gridView1.FocusedRowHandle;

                // Obtém o valor da coluna "DETALHE", se a célula não for nula
                object value = gridView1.GetRowCellValue(rowHandle, "DETALHE");

                if (value != null)
                {
                    // Converte para string e armazena
                    dado_detalhe = value.ToString();
                }
                else
                {
                    // Caso a célula seja nula, armazena uma string vazia
                        dado_detalhe = string.Empty;
                }

            }
            catch (Exception)
            {
                // dado_detalhe keeps its previous value on this path.
                DTO_Detalheartigo.Codigo = "";
            }
        }

        private void adddetalhe_Click(object sender, EventArgs e)
        {

            if (txtdetalhe.Text != "")
            {
                string detalheOriginal = txtdetalhe.Text.Trim();  // Captura o texto como o usuário digitou
                string parametroRef = txtRefParametro.Text.Trim(); // Valor de referência do parâmetro
                string parametroUnit = txtUnidadeParametro.Text.Trim(); // Unidade do parâmetro

                // Cria uma string formatada com o detalhe e os parâmetros, se houver
                string detalheFormatado = detalheOriginal;
                // The detail gets two ';' fields only if Ref or Unid is filled. "Glicose" with
                // unit only gives "Glicose;;mg/dL", and with neither it stays "Glicose". This
                // keeps the positions that listdetalhe_Click expects.
                if (!string.IsNullOrEmpty(parametroRef) || !string.IsNullOrEmpty(parametroUnit))
                {
                    detalheFormatado += ";" + parametroRef + ";" + parametroUnit;
                }

                // Verifica se já existe esse detalhe com aquela REF e UNID específica
                if (!listdetalhe.Items.Contains(detalheFormatado))
                {
                    // The check above compares whole formatted strings, so the same name with a
                    // different Ref or Unid is accepted.
                    listdetalhe.Items.Add(detalheFormatado); // Adiciona ao listbox
                    txtdetalhe.Text = string.Empty;
                    txtRefParametro.Text = string.Empty; // Limpa o campo de referência
                    txtUnidadeParametro.Text = string.Empty; // Limpa o campo de unidade
                    txtdetalhe.Focus();
                }
                else
                    XtraMessageBox.Show("Já Existe um Detalhe com esta Descrição");
            }
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            if (DTO_Detalheartigo.Codigo != "")
            {
                this.add(); listdetalhe.Items.Clear();
                // Each returned record overwrites the text fields and appends its details, so with
                // several results the last one's name and category are shown.
                foreach (DTO_detalheartigo Dto in detalheArtigo.ConsultaDetalheEquipamento(DTO_Detalheartigo.Codigo))
                {
                    txtTexto.Text = Dto.Descricao;
                    txtreferencia.Text = Dto.Referencia;
                    DTO_Detalheartigo.Codigo = Dto.Codigo;
                    DTO_Detalheartigo.Id_categoriaservico = Dto.Id_categoriaservico;
                     txtcategoriaservico.Text = detalheArtigo.CategoriaServico(DTO_Detalheartigo.Id_categoriaservico);
                     // Splits the stored Detalhe back into items, the inverse of the join in
                     // btngravar_Click.
                     var arrayString = Dto.Detalhe.Split('|');
                    foreach (string camp in arrayString)
                    {
                        listdetalhe.Items.Add(camp);
                    }
                    // Set only inside the loop, so if the query returns nothing, Cadastra keeps
                    // its previous value.
                    Cadastra = false;
                }
            }
            else XtraMessageBox.Show("Seleciona um Registo");
        }

        private void txtdetalhe_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the detail box acts like the Adicionar button.
            if (e.KeyChar == (char)13) adddetalhe.PerformClick();
        }

        private void btncategoriaservico_Click(object sender, EventArgs e)
        {
            Servico.frmCategoriaServico cate = new frmCategoriaServico(true);
            cate.ShowDialog();
            // An empty code means the picker closed without a choice, and the current category is
            // kept.
            if (cate.codigo != "")
            {
                DTO_Detalheartigo.Id_categoriaservico = cate.codigo;
                txtcategoriaservico.Text = cate.descricao;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // While editing, Fechar only cancels the edit; otherwise it disposes the form.
            if(btngravar.Enabled)addreturn();
            else Dispose();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // txtdetalhe is filled by clicking a list item, which is also what enables
                // Remover.
                if (!string.IsNullOrEmpty(txtdetalhe.Text))
                {
                    // If no item is selected, RemoveAt gets -1 and its exception is swallowed by
                    // the catch.
                    listdetalhe.Items.RemoveAt(listdetalhe.SelectedIndex);
                    txtdetalhe.Text = string.Empty;
                    btnRemDetalhe.Enabled = false;
                }
                else
                    XtraMessageBox.Show("Selecione o Detalhe que pretende Remover!");

            }
            catch { }
        }

        private void listdetalhe_Click(object sender, EventArgs e)
        {
            try
            {
                if (listdetalhe.SelectedItem != null)
                {
                    string detalheSelecionado = listdetalhe.SelectedItem.ToString();
                    // Reverses the format built in adddetalhe_Click. Missing Ref or Unid parts
                    // fall back to empty text, so plain items load correctly.
                    string[] partes = detalheSelecionado.Split(';'); // Divide o texto em partes

                    txtdetalhe.Text = partes[0]; // Exibe o detalhe original
                    txtRefParametro.Text = partes.Length > 1 ? partes[1] : ""; // Exibe a REF se existir
                    txtUnidadeParametro.Text = partes.Length > 2 ? partes[2] : ""; // Exibe a UNID se existir
                    btnRemDetalhe.Enabled = true;
                }
            }
            catch { }

        }

        private void listdetalhe_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnImprimirModelo_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty when no row has been focused since the form opened, or when the focused
                // row's DETALHE is null.
                if (dado_detalhe != "")
                {
                    frmImprimir imprimir = new frmImprimir(dado_detalhe, "MODELO_ORDEM");
                    imprimir.ShowDialog();
                }     
                else
                {
                    XtraMessageBox.Show("Selecione Um Equipamento!");
                }
            }
            catch (Exception)
            {

                return;
            }

        }

        private void dgvdados_Click(object sender, EventArgs e)
        {

        }

        private void btnselecionar_Click(object sender, EventArgs e)
        {
            // The caller reads the codigo and descricao public fields after the form is disposed.
            if (DTO_Detalheartigo.Codigo != "")
            {
                descricao = DTO_Detalheartigo.Descricao;
                codigo = DTO_Detalheartigo.Codigo;
                Dispose();
            }
            else XtraMessageBox.Show("Seleciona um Registo");
        }

    }
}
