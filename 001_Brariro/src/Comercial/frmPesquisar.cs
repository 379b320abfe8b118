/*
 * A search-and-pick form that lists entities of the kind named by the constructor string and hands
 * the chosen row's code and name back to its caller through the public fields codigo and nome. The
 * type string sets the title, whether the NIF update button shows, and which registration form the
 * Add button opens. lista binds the grid to listaDadosBLL's result. The Select button, a grid
 * double-click and the grid's button column each call enter. For the "Buscar Entidade C" type,
 * enter can require a valid fiscal state or a confirmed NIF update before it accepts the row and
 * disposes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using FE;


namespace Brariro.Comercial
{
    public partial class frmPesquisar : DevExpress.XtraEditors.XtraForm
    {

        public frmPesquisar(String tipo)
        {
            InitializeComponent();
            lbltitulo.Text = tipo;
            lista();
            _Tipo = tipo;
            // The type strings are compared exactly. For example, "Buscar Entidade F" gives the
            // title "Dados Fornecedor". Any value not matched here keeps the raw string as the
            // title and hides the NIF button.
            if ("Buscar Entidade C" == _Tipo)
            {
                lbltitulo.Text = "Buscar Entidade";
                btnAtualizarNif.Visible = true; // Mostra o botão apenas para clientes/entidades
            }
            else
            {
                btnAtualizarNif.Visible = false;
                if ("Buscar Entidade F" == _Tipo)
                    lbltitulo.Text = "Dados Fornecedor";
                else if ("Buscar Entidade Mesa" == _Tipo)
                    lbltitulo.Text = "Buscar Cliente Restaurante";
            }
        }

        /// <summary>
        /// Filled by enter from the focused row's codigo and DESCRICAO cells. Both start as empty
        /// strings, and the caller reads them after the form closes.
        /// </summary>
        public string codigo = "";
        public string nome = "";

        BLL.Comercial.listaDadosBLL listaDadosBLL = new BLL.Comercial.listaDadosBLL();
        private string _Tipo = "";
        /// <summary>
        /// This instance is used only for verificarConnexaoInternet. ExisteFE is read on the class
        /// itself.
        /// </summary>
        private FE.TesteFe GetTesteFe = new FE.TesteFe();

        #region EVENTOS_BARS

        private void btnFechar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing is done by disposing the form, so codigo and nome keep whatever enter last
            // assigned.
            this.Dispose();
        }

        #endregion


        //--------------------FUNCOES/METODOS -----------------

        #region 
        private void lista()
        {

            // The type string and 0 are passed to listaDados, and the result is bound directly.
            // The grid columns read the DESCRICAO, Nif, tipo, contacto and CODIGO fields from it.
            dgv_dados.DataSource = listaDadosBLL.listaDados(_Tipo, 0);

        }

        #endregion

        #region

        private void frmPesquisar_Load(object sender, EventArgs e)
        {
            try
            {
                // Reloads the grid at load time, when _Tipo already holds the constructor
                // argument.
                lista();
                // An exception from the reload or the icon lookup is swallowed by the empty catch,
                // leaving the form open with whatever was already bound.
                this.Icon = BLL.Modulo.BLL_icon.Icon();


            }
            catch (Exception)
            {

            }

        }



        private void btnFecha_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Dispose();
        }

        private void btnadd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

            }
            catch
            {


            }
        }

        /// <summary>
        /// Accepts the focused row. For type C with FE active, a row passes the fiscal check if any
        /// of these hold: its code is 2 or lower, its ESTADOFISCAL is "Valido", or its ID_PAIS is
        /// not "1". Example: code 5, state not "Valido", country "1", online and the user cancels
        /// the dialog. enter returns and codigo is unchanged.
        /// </summary>
        private void enter()
        {
            try
            {
                if ("Buscar Entidade C" == _Tipo)
                {
                    if (FE.TesteFe.ExisteFE)
                    {
                        // A non-numeric or missing code makes Convert or ToString throw. The catch
                        // then reports it as "Nenhum Entidade Selecionado!".
                        if (Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo").ToString()) > 2)
                        {
                            if (listaDadosBLL.dadosEntidades(gridView1.GetFocusedRowCellValue("codigo").ToString(), "ESTADOFISCAL") != "Valido")
                            {
                                var IdPais = listaDadosBLL.dadosEntidades(gridView1.GetFocusedRowCellValue("codigo").ToString(), "ID_PAIS");
                                if (IdPais == "1")
                                {
                                    if (GetTesteFe.verificarConnexaoInternet())
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Nif do Cliente Inválido, Atualize.");
                                        var frmAtualizarNif = new FE.SolicitarNIF.frmAtualizarNif(Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo").ToString()), gridView1.GetFocusedRowCellValue("DESCRICAO").ToString(), gridView1.GetFocusedRowCellValue("Nif").ToString());
                                        frmAtualizarNif.ShowDialog();
                                        // When the update is confirmed, execution falls through
                                        // and reads codigo and DESCRICAO from the same focused
                                        // row. The grid is not reloaded before that read.
                                        if (!frmAtualizarNif.comfirmado)
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // When offline, an entity that fails the check cannot be
                                        // selected at all.
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Entidade com Nif Ínvalido.\nConecte à Internet e Atualiza o Nif.");
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }

                // With no focused row the cell value is null, so ToString throws and lands in the
                // catch, which shows the same no-selection message.
                codigo = gridView1.GetFocusedRowCellValue("codigo").ToString();
                nome = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();

                // Only a non-empty code closes the form. An empty one leaves it open with a
                // message.
                if (codigo != "")
                    this.Dispose();
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nenhum Entidade Selecionado!");
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nenhum Entidade Selecionado!");
            }
        }


        #endregion

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Offers the same NIF update on demand, for any type where the button is visible. Unlike
        /// enter, it does not look at ESTADOFISCAL. Each refusal has its own message: no row, code
        /// 2 or lower, foreign country, or offline.
        /// </summary>
        private void btnAtualizarNif_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.GetFocusedRowCellValue("codigo") != null)
                {
                    // A code that is not numeric throws here. The catch shows the exception text.
                    int IdEntidade = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo").ToString());
                    
                    // Verifica se é cliente (códigos > 2) para habilitar atualização
                    if (IdEntidade > 2)
                    {
                        // Verifica se o cliente é de Angola (ID_PAIS = 1)
                        var IdPais = listaDadosBLL.dadosEntidades(IdEntidade.ToString(), "ID_PAIS");
                        if (IdPais != "1")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Este cliente possui nacionalidade estrangeira. Apenas clientes de Angola podem atualizar o NIF.");
                            return;
                        }
                        
                        // Verifica conexão com internet
                        if (GetTesteFe.verificarConnexaoInternet())
                        {
                            // Empty name or NIF cells fall back to "" instead of throwing, unlike
                            // in enter.
                            string nomeEntidade = gridView1.GetFocusedRowCellValue("DESCRICAO")?.ToString() ?? "";
                            string nifAtual = gridView1.GetFocusedRowCellValue("Nif")?.ToString() ?? "";
                            
                            var frmAtualizarNif = new FE.SolicitarNIF.frmAtualizarNif(IdEntidade, nomeEntidade, nifAtual);
                            frmAtualizarNif.ShowDialog();
                            
                            if (frmAtualizarNif.comfirmado)
                            {
                                // Recarrega a lista para mostrar os dados atualizados
                                lista();
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Conecte à Internet para atualizar o Nif.");
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Não é possível atualizar o Nif desta entidade.");
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Selecione uma entidade primeiro.");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao abrir atualização de Nif: " + ex.Message);
            }
        }

        private void btnselecionar_Click(object sender, EventArgs e)
        {
            enter();
        }

        private void btnadicionar_Click_1(object sender, EventArgs e)
        {
            // Maps the type string to a registration form. Any type not listed, including an empty
            // string, opens the patient form in the final else.
            if ("Buscar Entidade C" == _Tipo)
            {
                Brariro.Comercial.frm_CadEntidade frm = new frm_CadEntidade("CLIENTE",null);
                frm.ShowDialog();
            }
            else if ("Buscar Entidade Mesa" == _Tipo)
            {
                Brariro.Comercial.frm_CadEntidade frm = new frm_CadEntidade("CLIENTE",null);
                frm.ShowDialog();
            }
            else if ("Buscar Entidade F" == _Tipo)
            {
                Brariro.Armazem.frm_CadFornecedor frm = new Brariro.Armazem.frm_CadFornecedor("FORNECEDOR", null);
                frm.ShowDialog();
            }
            else if ("Buscar Entidade Propritario" == _Tipo)
            {
                frm_EntidadeCondominio frm = new frm_EntidadeCondominio("PROPRIETARIO", null);

                frm.ShowDialog();
            }
            else if ("Buscar Entidade Or" == _Tipo)
            {
                Brariro.Igreja.frmaddorfao frm = new Brariro.Igreja.frmaddorfao();
                frm.ShowDialog();

            }
            else if ("Buscar Entidade Camareira" == _Tipo)
            {
                frmListarFuncionarios frm = new frmListarFuncionarios("Camareira");
                frm.ShowDialog();
            }else if ("Buscar Entidade Membro" == _Tipo)
            {
                frm_CadMembro frm = new frm_CadMembro("MEMBRO", null);
                frm.ShowDialog();
            }
            else if ("Buscar Entidade Garçom" == _Tipo)
            {
                frmListarFuncionarios frm = new frmListarFuncionarios("Garson");
                frm.ShowDialog();
            }
            else
            {
                frm_CadPaciente frm = new frm_CadPaciente("PACIENTE", null);
                frm.ShowDialog();
            }
            // Reloads after the modal form closes, whether or not anything was saved, so a newly
            // added record appears in the grid.
            lista();
        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            try
            {
                // enter already catches its own exceptions, so this outer catch only guards
                // against failures outside it.
                enter();
            }
            catch
            {

            }
        }

        private void dgv_dados_DoubleClick(object sender, EventArgs e)
        {
            // A double-click anywhere on the grid control runs enter on whichever row is focused.
            enter();
        }



    }
}
