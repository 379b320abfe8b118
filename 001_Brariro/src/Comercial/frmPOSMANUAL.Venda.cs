/*
 * Runs the manual-entry sales screen. It reloads the cart grid from the data layer, keeps the
 * chosen customer and the due-date picker in step, and turns the cart into a saved document when
 * the sell button is pressed. Loading takes the document type from _tipo, applies configuration
 * and permission rules, resets the pagination counters and opens a frmTelaPOS window, which is
 * refreshed every time buscarlistaCarrinho runs. btnVender_Click splits by type: OR and PP are
 * saved directly, while the other types first collect the manual date and time, then a guide,
 * payment or debt-limit confirmation, before the sale is written and the print dialog opens. Much
 * state passes through shared objects such as EntFactura, ClienteFacturaDTO and DTO_pagination, so
 * the order in which the type, customer and totals are set matters.
 */
using System;
using BLL;
using BLL.FRENTE;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using System.Drawing;
using Brariro._base.Entidades.Clientes;
using Brariro._base.Entidades.Fornecedor;
using Brariro._base.Comercial;
using System.Web.UI.WebControls;
using static DevExpress.Xpo.DB.DataStoreLongrunnersWatchdog;
using System.Security.Principal;
using Brariro.Comercial;
using Brariro.Utilidades;
using System.Linq.Expressions;
using BLL.Stock;
using System.Data;
using DevExpress.Charts.Native;
using System.Diagnostics.PerformanceData;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MODEL.Comercial;
using System.Net.NetworkInformation;
using System.ComponentModel.Design;
using Brariro._base;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Drawing;
using BLL.BLL_Caixa;
using DevExpress.XtraEditors.Mask;
using Brariro.Financas;
using DevExpress.XtraGrid.Blending;
using Brariro.Frente_de_Venda;
using Keyboard;
using MODEL.Configuracao;
using Brariro.Comercial.Fact;
using Brariro.Comercial.Fact.RelatoriosFect;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Brariro.Comercial.Fact.Estatistica;
using DevExpress.XtraReports.UI;
using MODEL;
using Brariro.Definicoes;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using FE.modelo;
using Brariro.Stock;
using Brariro.Stock.ficha;
using System.Drawing.Imaging;
using Brariro.Comercial.Fact._relatorios;

namespace Brariro.Comercial
{
    public partial class frmPOSMANUAL : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds a UserProduto609 from the given values. It stores the control in the
        /// ListaProdutosStock field and also returns it, so each call replaces the control built by
        /// the previous one. If an assignment throws, the exception is ignored and the control is
        /// returned with only the values set before the failure.
        /// </summary>
        private UserProduto609 dadosListacarrinhoStock(string nomeProduto, string codigo, decimal quantidade, decimal preco, string tipo)
        {
            try
            {
                ListaProdutosStock = new UserProduto609();
                ListaProdutosStock.NomeProduto = nomeProduto;
                ListaProdutosStock.Codigo = codigo;
                ListaProdutosStock.Quantidade = quantidade;
                ListaProdutosStock.Preco = preco;
                ListaProdutosStock.Tipo = tipo;
                // A 5-pixel margin on every side separates this control from the controls next to
                // it.
                ListaProdutosStock.Margin = new System.Windows.Forms.Padding(5);
            }
            catch (Exception ex)
            {

            }
            return ListaProdutosStock;
        }
        /// <summary>
        /// Disposing the form also closes it. Callers must not touch this instance afterwards.
        /// </summary>
        public void Fechar()
        {
            this.Dispose();
        }
        /// <summary>
        /// Reloads the cart lines for the current user and document type, then recalculates the
        /// totals. Promotion discounts are applied through CRUD before the read. Global and card
        /// discounts follow when their flags are set, so the grid shows the discounted rows. The
        /// customer, operations and warehouse controls are unlocked first and locked again only
        /// when the cart has rows. In that case the customer comes from the first row: a cart whose
        /// first row has ID_CLIENTE 12 loads customer 12 and disables all three controls.
        /// </summary>
        public void buscarlistaCarrinho()
        {
            DataTable dt = new DataTable();
            CRUD.AdddescontoPromocao(EntFactura.Tipo);
            if (ClienteFacturaDTO.GLOBAL)
                DescontaGlobal();
            if (ClienteFacturaDTO.CARTAOCLIENTE)
                DescontoCartão();
            btnCliente.Enabled = btnoperacoes.Enabled = cbxArmazem.Enabled = true;
            var mainForm = frmTelaPOS.Instancia;

            // Both branches make the same calls, so every type loads its cart the same way. A
            // type-specific change to loading has to go into the right branch.
            if (EntFactura.Tipo == "OR" || EntFactura.Tipo == "PP")
            {
                dt = CRUD.dadosCarrinho(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo);

                // With an empty cart the customer is left as it was and the three controls stay
                // enabled.
                if (dt.Rows.Count != 0)
                {
                    // BuscarCliente also resets the due-date range for this customer, so the date
                    // picker can change whenever the cart is reloaded.
                    BuscarCliente(dt.Rows[0]["ID_CLIENTE"].ToString(), dt.Rows[0]["ID_CARTAOCONSULMO"].ToString());
                    btnCliente.Enabled = btnoperacoes.Enabled = cbxArmazem.Enabled = false;
                }
                dgvCarrinho.DataSource = (dt);
            }
            else
            {

                dt = CRUD.dadosCarrinho(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo);

                if (dt.Rows.Count != 0)
                {
                    BuscarCliente(dt.Rows[0]["ID_CLIENTE"].ToString(), dt.Rows[0]["ID_CARTAOCONSULMO"].ToString());
                    btnCliente.Enabled = btnoperacoes.Enabled = cbxArmazem.Enabled = false;
                }

                dgvCarrinho.DataSource = (dt);
            }
            // The frmTelaPOS window, when one is open, reloads its own cart so both windows show
            // the same lines.
            if (mainForm != null)
            {
                mainForm.buscarlistaCarrinho();
            }
            // The totals run after the grid is bound. btnVender_Click later reads the totals back
            // from the label text, so the labels must be current before a sale.
            atualizarValor();
        }
        /// <summary>
        /// Builds a userCarrinho control for one cart line. IDcarrinho must be an integer string.
        /// Otherwise Convert.ToInt32 throws, the exception is ignored, and the control comes back
        /// with Id left at its default and no margin or name set.
        /// </summary>
        private userCarrinho dadosListacarrinhoPos(string nomeProduto, string codigo, decimal quantidade, decimal total,
            decimal preco, decimal desconto, string tipo, string IDcarrinho)
        {
            userCarrinho userProdutos = new userCarrinho();
            try
            {
                userProdutos = new userCarrinho();
                userProdutos.NomeProduto = nomeProduto;
                userProdutos.Codigo = codigo;
                userProdutos.QtdProduto = quantidade;
                userProdutos.Total = total;
                userProdutos.PrecoProduto = preco;
                userProdutos.Desconto = desconto;
                userProdutos.Tipo = tipo;
                userProdutos.Id = Convert.ToInt32(IDcarrinho);
                userProdutos.Margin = new System.Windows.Forms.Padding(5);
                // The control's Name is set to the product name, so two lines of the same product
                // get the same Name.
                userProdutos.Name = nomeProduto;
            }
            catch (Exception erro) { }
            return userProdutos;
        }
        /// <summary>
        /// Acts as a one-shot timer: it clears the screen through limpar and then stops, so it
        /// fires again only if something restarts it.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            limpar();
            timer2.Stop();
        }
  

        #region TamanhoTelaPai

        /// <summary>
        /// Reads two settings. GERALPADRAOMODOGRADE makes the second tab page the starting view.
        /// GERALPESQUISACODIGOBARRA sets the barcode checkbox, which pesquisarDados uses to choose
        /// between barcode lookup and text search.
        /// </summary>
        private void validarGrade()
        {
            if (config_BLL.Bool("GERALPADRAOMODOGRADE"))
                xtraTabControl1.SelectedTabPage = xtraTabPage2;

            cheLerBarra.Checked = config_BLL.Bool("GERALPESQUISACODIGOBARRA");
        }
        #endregion
        #region Load_form

        /// <summary>
        /// The document type must be set from _tipo before the conditions block, because the date,
        /// panel and discount rules below all depend on it.
        /// </summary>
        private void frmPOSALDARIA6_Load(object sender, EventArgs e)
        {
            this.Icon = BLL.Modulo.BLL_icon.Icon();
            lblNomeEmpresa.Text = bLL_Empresa.GetNomeEmpresa();
            ClienteFacturaDTO.OBSERVACAO = "";
            lblTitulo.Text = _titulo;
            EntFactura.Tipo = _tipo;
            lblCliente.Text = string.Empty;

            #region Condicoes
            config_DTO.ID_NIVEL_ACESSO = frmPrincipal.ID_NIVEL_ACESSO;
            config_DTO.ID_MODULO = frmPrincipal.ID_MODULO;
            // Users with access level 1 skip the permission check. Every other level runs
            // permissao.
            if (frmPrincipal.ID_NIVEL_ACESSO != 1)
                permissao(); //* Verifica a permissao

            // For FR the date panel is disabled and the customer label starts with the name
            // returned by ClienteFactura.ConsumidorFinal().
            if (EntFactura.Tipo == "FR")
            {
                paneldata.Enabled = false;
                lblCliente.Text = ClienteFactura.ConsumidorFinal();
            }

            // For FT the picker allows today up to today plus TESOURARIADIAVENCIMENTOS days; a
            // setting of 30 gives a 31-day window. Other types only fix the minimum to today. The
            // chained assignment sets MinDate first and then Value.
            if (EntFactura.Tipo == "FT")
            {
                dat.Value = dat.MinDate = Convert.ToDateTime(data.getData());
                dat.MaxDate = Convert.ToDateTime(data.getData()).AddDays(config_BLL.Int("TESOURARIADIAVENCIMENTOS"));
            }
            else
                dat.Value = dat.MinDate = Convert.ToDateTime(data.getData());

            // The consumption-card button appears only when COMCS is on.
            if (config_BLL.Bool("COMCS"))
                btncartaoconsumo.Visible = true;

            // The card-discount panel is enabled only for FR documents when COMDESCONTOCARTAO is
            // on.
            if (config_BLL.Bool("COMDESCONTOCARTAO") && EntFactura.Tipo == "FR")
                panelCartãocliente.Enabled = true;


            #endregion

            #region Paginação
            // Medidas do Panel para a Paginação do Produto
            DTO_pagination.LaguraPanel = xtraTabControl1.Size.Width;
            // The panel sizes and zeroed counters are all stored before _Pagination.pagina() and
            // PaginaCateoria() run below.
            DTO_pagination.AlturaPanel1 = xtraTabControl1.Size.Height;

            // Parametos da Paginacao dos Produtos
            int npagina = 0;
            // Every product page counter starts at zero, and IDCATEGORIA1 0 means no category is
            // selected.
            DTO_pagination.Paginetio = npagina;
            decimal nnpagina = (decimal)npagina;
            DTO_pagination.Nexte = nnpagina;
            DTO_pagination.Resultado = nnpagina;
            DTO_pagination.NPagina = nnpagina;
            DTO_pagination.Todos = nnpagina;
            DTO_pagination.TotalPagina = nnpagina;
            DTO_pagination.IDCATEGORIA1 = 0;

            // Medidas do Panel para a Paginação dos Categorias
            DTO_pagination.LaguraCateoria = panel8.Size.Width;
            DTO_pagination.AlturaCategoria1 = panel8.Size.Height;

            // Parametos da Paginacao das Categorias
            int npaginacategora = 0;
            // The category counters are reset to zero the same way as the product counters.
            DTO_pagination.PaginetioCategora = npaginacategora;
            decimal nnpaginaCategora = (decimal)npaginacategora;
            DTO_pagination.NexteCategora = nnpaginaCategora;
            DTO_pagination.ResultadoCategora = nnpaginaCategora;
            DTO_pagination.NPaginaCategora = nnpaginaCategora;
            DTO_pagination.TodosCategora = nnpaginaCategora;
            DTO_pagination.TotalPaginaCategora = nnpaginaCategora;

            // Product pages are built first and category pages second, both from the values just
            // reset.
            _Pagination.pagina();
            _Pagination.PaginaCateoria();

            #endregion
            // KeyPreview lets the form receive key presses before the focused control does.
            // _instancia makes this form reachable from other windows.
            this.KeyPreview = true;
            _instancia = this;
            validarGrade();
            // When ConverteDocumento is set, the user is told that the product has no stock entry
            // in this warehouse.
            if (ConverteDocumento)
                XtraMessageBox.Show("Não Existe Entrada deste Produto Neste Armazém.", "Erro",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

            // A separate frmTelaPOS window opens non-modally for the same document type.
            // buscarlistaCarrinho later reaches it through frmTelaPOS.Instancia.
            frmTelaPOS postela = new frmTelaPOS(EntFactura.Tipo);
            postela.Show();
           


            // The card-discount and card current-account flags start off, so neither is applied
            // unless something sets it during this sale.
            ClienteFacturaDTO.CARTAOCLIENTE = ClienteFacturaDTO.CONTACOORENTECARTAO= false;
        }
        /// <summary>
        /// Stretches the form over the full Bounds of the screen. Bounds includes the area under
        /// the taskbar, unlike WorkingArea.
        /// </summary>
        private void setFormLocation(Form form, Screen screen)
        {
            // Set the location of the specified form on the specified screen
            Rectangle bounds = screen.Bounds;
            form.SetBounds(bounds.X, bounds.Y, bounds.Width, bounds.Height);
        }

        /// <summary>
        /// Returns false, meaning no usable customer, only when the cart is empty and either the
        /// customer label is blank or the shared product type is SERVICO with the label showing the
        /// consumer name. Any non-empty cart returns true whatever the label says. Example: empty
        /// cart, label "Consumidor Final", TipoProduto "Servico" gives false.
        /// </summary>
        public bool EmptyCliente()
        {
            if (CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo).Count == 0)
            {
                if (lblCliente.Text == "")
                {
                    return false;
                }
                else
                {
                    // TipoProduto is read through the type, so this is the value shared by all
                    // UserProduto609 controls, not one line's value. Both sides are lower-cased,
                    // so case is ignored.
                    if (UserProduto609.TipoProduto.ToLower() == "SERVICO".ToLower() &&
                        lblCliente.Text.ToLower() == "CONSUMIDOR FINAL".ToLower())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sets the invoice customer ID and the label together. Both atualizarCliente methods go
        /// through here.
        /// </summary>
        public void EmptyClienteAdd(string nome, int IDCliente)
        {
            EntFactura.ClienteID = IDCliente;
            lblCliente.Text = nome;
        }

        #endregion

        #region Vender

        /// <summary>
        /// Copies the customer held in ClienteFacturaDTO into this form. btnVender_Click calls it
        /// on a new form before ShowDialog when switching between OR and PP, so the customer
        /// carries over.
        /// </summary>
        public void atualizarClienteORPP()
        {
            EmptyClienteAdd(ClienteFacturaDTO.CLIENTE, ClienteFacturaDTO.CLIENTEID);
        }
        /// <summary>
        /// Same copy as atualizarClienteORPP, offered for the FR and FT screens.
        /// </summary>
        public void atualizarClienteFRFT()
        {
            EmptyClienteAdd(ClienteFacturaDTO.CLIENTE, ClienteFacturaDTO.CLIENTEID);
        }

        #endregion

        #region Acessar Orcamento

        /// <summary>
        /// For OR and PP only, loads the current user's saved document back into the cart through
        /// CRUD.EditarCarrinho. A non-numeric user ID or a data-layer failure is ignored and the
        /// cart is left as it was.
        /// </summary>
        public void CarregarOrcamentos()
        {
            try
            {
                if (EntFactura.Tipo == "OR" || EntFactura.Tipo == "PP")
                {
                    txtPesquisar.Focus();
                    CRUD.EditarCarrinho(Convert.ToInt32(ClienteFacturaDTO.IDUSUARIOFACTURA), EntFactura.Tipo);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Same as CarregarOrcamentos, but only for FT documents.
        /// </summary>
        public void CarregarFactura()
        {
            try
            {
                if (EntFactura.Tipo == "FT")
                {
                    txtPesquisar.Focus();
                    CRUD.EditarCarrinho(Convert.ToInt32(ClienteFacturaDTO.IDUSUARIOFACTURA), EntFactura.Tipo);
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion


        #region Verificar Bonus

        /// <summary>
        /// For FR and FT, when PercentagemFuncionarios is on, reads a setting of "item=percent"
        /// pairs separated by '|'. For each item in the cart, it asks the user to choose an
        /// employee and records a bonus equal to that percent of the item's cart value. Example:
        /// "X=10|Y=5" with Y worth 200 in the cart gives the chosen employee 200 * 5 / 100 = 10. A
        /// value holding one pair and no '|' is not processed at all.
        /// </summary>
        private void verificarBonus()
        {
            try
            {
                if (EntFactura.Tipo == "FR" || EntFactura.Tipo == "FT")
                {
                    if (config_BLL.Bool("PercentagemFuncionarios"))
                    {
                        string valor = config_BLL.StringSenha("PercentagemFuncionarios");
                        if (valor.Contains("|"))
                        {
                            string[] informacao = valor.Split('|');
                            foreach (string item in informacao)
                            {
                                // Each pair must contain '='. Otherwise item2[1] throws, and the
                                // catch ends the whole loop, including the pairs that follow.
                                string[] item2 = item.Split('=');
                                if (CRUD.verfCarrinho(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo, item2[0]))
                                {
                                    frmBuscarClientes buscarCliente = new frmBuscarClientes("TODOS");
                                    buscarCliente.tema = "Buscar Funcionario para o Bonus do Produto/Serviço: " + item2[0];
                                    buscarCliente.ShowDialog();
                                    // If the user closes the search without choosing anyone,
                                    // _ID_ENTIDADE stays at or below zero and no bonus is recorded
                                    // for this item.
                                    if (buscarCliente._ID_ENTIDADE > 0)
                                    {
                                        DTObonus = new DTO_BonusTecnico();
                                        DTObonus.Id_funcionario = buscarCliente._ID_ENTIDADE;
                                        DTObonus.Obs = EntFactura.Codigo;
                                        DTObonus.Situacao = "NPago";
                                        DTObonus.Data = suporte.data_BD();
                                        DTObonus.Descricao = "PercentagemFuncionarios";
                                        DTObonus.Valor_percentual = decimal.Parse(item2[1]);
                                        DTObonus.Valor_atual = CRUD.valorBonusCarrinho(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo, item2[0]);
                                        // The computed bonus amount is stored in Valor_anterior,
                                        // and that is the figure shown in the confirmation
                                        // message.
                                        DTObonus.Valor_anterior = DTObonus.Valor_atual * DTObonus.Valor_percentual / 100;
                                        if (config_BLL.BonificacoesTecnico(DTObonus))
                                        {
                                            XtraMessageBox.Show(buscarCliente._NOME_ENTIDADE + " Recebeu " + DTObonus.Valor_anterior + " de Bonus!");
                                        }
                                    }
                                }
                            }
                        }


                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #region Turno

        /// <summary>
        /// OR and PP pass without any check. For the other types it returns true when the user
        /// already has an open shift. Otherwise it offers to open one and returns true only if the
        /// opening dialog reports confirma. Declining or cancelling returns false.
        /// </summary>
        private bool turno()
        {
            if (EntFactura.Tipo != "PP" && EntFactura.Tipo != "OR")
            {
                if (bllAbertura.TurnoAbertoGeral(frmPrincipal.ID_UTILIZADOR) == 0)
                {

                    if (XtraMessageBox.Show("O Caixa Encontra-se Fechado! Desejas Abrir?",
                        "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Tesouraria.frm_AddAbertura frm_CadastrarAbertura = new Tesouraria.frm_AddAbertura();
                        frm_CadastrarAbertura.ShowDialog();
                        if (frm_CadastrarAbertura.confirma)
                            return true; ;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
                return true;

            return false;
        }

        #endregion

        #region btnVender

        /// <summary>
        /// All steps run inside one try whose catch is empty. Any exception, such as a label that
        /// does not parse as a number, stops the sale at that step without a message. Work already
        /// committed before the failure stays committed.
        /// </summary>
        private void btnVender_Click(object sender, EventArgs e)
        {
           



            try
            {
                // The warehouse is read from the combo before anything else, so the selection at
                // click time is the one saved.
                EntFactura.ID_ARMAZEM = Convert.ToInt32(cbxArmazem.EditValue);


            // If there is no usable customer, the customer search opens. A chosen entry sets the
            // label and loads the customer through ClienteFactura.cliente.
            if (!EmptyCliente())
            {
                frmPesquisar frmPesquisar = new frmPesquisar("Buscar Entidade C");
                frmPesquisar.ShowDialog();
                if (frmPesquisar.codigo != "")
                {
                    lblCliente.Text = frmPesquisar.nome;
                    ClienteFactura.cliente(frmPesquisar.codigo);
                }
            }

            // relatorio starts true and gates printing. It is cleared later if any cart rows
            // remain after saving.
            relatorio = true;
            // The second check runs after the search, so a user who cancelled it gets the error.
            if (!EmptyCliente())
            {
                XtraMessageBox.Show("Seleciona o Cliente !", "Erro",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo).Count < 1)
            {
                XtraMessageBox.Show("Não tem Item no Carrinho !", "Erro",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {

                // OR and PP are saved straight away, with no payment, shift or debt-limit step.
                if (EntFactura.Tipo == "OR" || EntFactura.Tipo == "PP")
                {

                    if (EntFactura.Tipo == "OR")
                    {
                        EntFactura.Factura = "Orçemento";

                        // OR needs at least one SERVICO item. Otherwise the user may reopen the
                        // cart as a PP form, which gets the customer copied over, and this form is
                        // disposed after that dialog closes. Either answer ends this click.
                        if (!CRUD.TipoProdutoCarrinho("SERVICO", EntFactura.Tipo))
                        {
                            if (XtraMessageBox.Show("O Orçamento deve ter Pelo menos Ter um Serviço desejas Emitir uma Fatura Proforma?",
                    "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                frmPOSMANUAL posmanual = new frmPOSMANUAL("Factura Proforma", "PP");
                                posmanual.atualizarClienteORPP();
                                posmanual.ShowDialog();
                                Dispose();
                                return;
                            }
                            return;
                        }
                    }
                    else
                    {
                        EntFactura.Factura = "Fatura Porfurma";

                        // PP must not contain SERVICO items. Outside module 5 the user may switch
                        // to an OR form. In module 5 the user is only told to remove the services.
                        if (CRUD.TipoProdutoCarrinho("SERVICO", EntFactura.Tipo))
                        {
                              if (frmPrincipal.ID_MODULO != 5)
                              {
                                  if (XtraMessageBox.Show("A Fatura Proforma Não pode Ter Serviço desejas Emitir um Orçamento?",
                                  "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                  {
                                      frmPOSMANUAL posmanual = new frmPOSMANUAL("Orçamento", "OR");
                                      posmanual.atualizarClienteORPP();
                                      posmanual.ShowDialog();
                                      Dispose();
                                      return;
                                  }

                                  return;
                              }
                              else
                              {
                                  XtraMessageBox.Show("Remova o(s) Serviço(s) da Proforma!");
                                  return;
                              }
                          }
                        


                    }

                    // The document code is fetched before the other fields, because those fields
                    // and the print dialog use it.
                    EntFactura.Codigo = CRUD.ID_FacturaManual(EntFactura); //Codigo da Factura       
                    EntFactura.Lugar_entrega = ClienteFacturaDTO.ENDERECO;
                    EntFactura.Data_entrega = dat.Value.ToString("yyyy-MM-dd");
                    // Pagamento is set to the text "Null", not to a null reference.
                    EntFactura.Pagamento = "Null";
                    EntFactura.ClienteID = ClienteFacturaDTO.CLIENTEID;    //ID do Cliente
                    // Totals are parsed from the label text by removing the label prefix, so
                    // "Subtotal :1000" becomes 1000. Convert.ToDecimal uses the current culture,
                    // and lblTotal must hold a bare number.
                    EntFactura.Desconto = Convert.ToDecimal(lblDesconto.Text.Replace("Desconto :", ""));
                    EntFactura.Observacao = ClienteFacturaDTO.OBSERVACAO;//Observacao
                    EntFactura.Valor = Convert.ToDecimal(lblsubtotal.Text.Replace("Subtotal :", ""));
                    EntFactura.Iva = Convert.ToDecimal(lblIva.Text.Replace("Iva :", ""));
                    EntFactura.Retencao = Convert.ToDecimal(lblretencao.Text.Replace("Retenção na Fonte :", ""));//Retencao
                    EntFactura.Debito = Convert.ToDecimal(lblTotal.Text);   //Debito
                    // The full total is recorded as debit and the credit stays zero.
                    EntFactura.Credito = 0;
                    EntFactura.Cliente = ClienteFacturaDTO.CLIENTE;
                    EntFactura.Municipio = ClienteFacturaDTO.MUNICIPIO;
                    EntFactura.Pais = ClienteFacturaDTO.PAIS;
                    EntFactura.Endereco = ClienteFacturaDTO.ENDERECO;
                    EntFactura.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;




                    // Insere os Dados  na base de dados
                    CRUD.VenderOR_FP(EntFactura);

                    // Verifica se há Items no Carrinho
                    foreach (POSDTO user in CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                    {
                        // Any row still in the cart after saving clears relatorio, so printing
                        // happens only when the save emptied the cart.
                        relatorio = false;
                    }

                    if (relatorio)
                    {
                        // The print dialog is modal, and concluir runs only after it closes.
                        frmImprimir frmImprimir = new frmImprimir(EntFactura.Codigo, EntFactura.Tipo);
                        frmImprimir.ShowDialog();
                        concluir();

                    }
                }
                else
                {


                    // For the remaining types the code is fetched first and passed to the
                    // manual-entry dialog together with the total and the type.
                    EntFactura.Codigo = CRUD.ID_FacturaManual(EntFactura); //Codigo da Factura  

                    frmfacturaManual manual = new frmfacturaManual(Convert.ToDecimal(lblTotal.Text), EntFactura.Codigo, EntFactura.Tipo);
                    manual.Documento = EntFactura.Codigo;
                    manual.ShowDialog();
                    if (manual.confirmar)
                    {
                        // The dialog's date is stored as yyyy-MM-dd for both the delivery date and
                        // the document date. DATAmANUAL joins the date and time with a space, and
                        // DATAAVANCADA is filled only while it is empty, so the first manual value
                        // stays.
                        EntFactura.Data_entrega = Convert.ToDateTime(manual.Data).ToString("yyyy-MM-dd");
                        EntFactura.Data = Convert.ToDateTime(manual.Data).ToString("yyyy-MM-dd");
                        EntFactura.Hora = manual.Hora;
                        DTO_configura.DATAmANUAL = EntFactura.Data + " " + EntFactura.Hora;
                        if (DTO_configura.DATAAVANCADA == "")
                        {
                            DTO_configura.DATAAVANCADA = DTO_configura.DATAmANUAL;
                        }


                    }
                    else
                    {
                        // Cancelling the manual dialog stops here, and nothing is saved.
                        XtraMessageBox.Show("Informe Os Dados do Lançamento Manual!", "Erro",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The delivery text starts with a fixed sentence. LUGARENTREGA then decides
                    // whether the customer's place or the company's place is appended.
                    EntFactura.Lugar_entrega = "Os bens/Serviços foram colocados à disposição do adquirente na data do documento. ";

                    if (config_BLL.Bool("LUGARENTREGA"))
                        EntFactura.Lugar_entrega +=CRUD.LUGARCLIENTE(ClienteFacturaDTO.CLIENTEID);
                    else
                        EntFactura.Lugar_entrega += CRUD.LUGAREMPRESA();

                    // confirmar has to be set true by one of the type branches below. A type other
                    // than GR, FR, FT or ND leaves it false and stops without saving or showing a
                    // message.
                    bool confirmar = false;
                    EntFactura.Troco = 0;
                  
                    // GR needs the vehicle and delivery place from the guide dialog. Cancelling
                    // leaves confirmar false.
                    if (EntFactura.Tipo == "GR")
                    {
                        frmQuiaRemessa guiaRemessa = new frmQuiaRemessa(ClienteFacturaDTO.CLIENTEID.ToString(), "", ClienteFacturaDTO.CLIENTEID);
                        guiaRemessa.ShowDialog();
                        confirmar = guiaRemessa.Confirma;
                        if (!confirmar)
                            XtraMessageBox.Show("Deve-se  Informar a viatura e o local de entrega!");
                    }

                    if (EntFactura.Tipo == "FR")
                    {

                        // With COMAT or COMCS, an FR is paid by debiting the customer's current
                        // account for the full total, and with COMCS the consumption card too,
                        // instead of showing the payment dialog. The card is debited only after
                        // Deposito succeeds.
                        if (config_BLL.Bool("COMAT") || config_BLL.Bool("COMCS"))
                        {

                            // The deposit takes the label total as the amount to debit. If
                            // Deposito returns false, confirmar stays false and the sale stops
                            // without a message.
                            dto_Entidade.ID_FORMAPAGAMENTO = 1;
                            dto_Entidade.TIPO_DEPOSITO = "NUMERÁRIO";
                            dto_Entidade.CODIGO = EntFactura.Codigo;
                            dto_Entidade.TIPO = "CREDITO";
                            dto_Entidade.REFERENCIA = "RG";
                            dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                            dto_Entidade.DESCRICAO = "PAGAMENTO DO FACTURA RECIBO " + EntFactura.Codigo;
                            dto_Entidade.DebitarContaCorrente = Convert.ToDecimal(lblTotal.Text);
                            if (bll_entidade.Deposito(dto_Entidade))
                            {
                                if (config_BLL.Bool("COMCS"))
                                {
                                    // The card is debited through frmalternativo.Instancia only
                                    // when that form exists. Otherwise the sale goes on and the
                                    // card is not debited.
                                    var mainForm = frmalternativo.Instancia;
                                    if (mainForm != null)
                                    {
                                        mainForm.debita(DTO_pagination.Cartaoconsumo, Convert.ToDecimal(lblTotal.Text));
                                    }
                                }
                                confirmar = true;
                                EntFactura.Tipo_Pagamento = "";
                                EntFactura.Troco = 0;

                            }

                        }
                        else
                        {


                            // Without COMAT or COMCS, the payment dialog supplies the
                            // confirmation, payment type, amount paid and change.
                            frmPagamento frmPagamento = new frmPagamento("", "");
                            frmPagamento.CodigoFactura = EntFactura.Codigo;

                            frmPagamento.ShowDialog();
                            confirmar = frmPagamento.Confirmar;
                            EntFactura.Tipo_Pagamento = frmPagamento.TipoPagamento;
                            EntFactura.Pago = frmPagamento.Pago;
                            EntFactura.Troco = frmPagamento.troco;
                        }
                    }
                    // FT and ND are confirmed unless TESOURARIALIMITEDEBITO is off and the
                    // customer's existing debt plus this total goes over the limit. Example: debt
                    // 800 plus total 300 is 1100, over a limit of 1000, so the sale is blocked. A
                    // sum exactly at the limit is allowed.
                    if (EntFactura.Tipo == "FT" ||
                        EntFactura.Tipo == "ND")
                    {
                        confirmar = true;
                        if (!config_BLL.Bool("TESOURARIALIMITEDEBITO"))
                        {
                            if (CRUD.buscarDebitoCliente(EntFactura) + Convert.ToDecimal(lblTotal.Text) > ClienteFactura.LimiteCliente())
                            {
                                XtraMessageBox.Show("Com Este valor Vai ultrapassar o seu Limite de Débito!");
                                confirmar = false;
                            }
                        }
                    }
                    // The amounts are parsed again from the labels, in the same way as in the
                    // OR/PP branch.
                    if (confirmar)
                    {
                        EntFactura.Pagamento = "Null";
                        EntFactura.ClienteID = ClienteFacturaDTO.CLIENTEID;    //ID do Cliente
                        EntFactura.Desconto = Convert.ToDecimal(lblDesconto.Text.Replace("Desconto :", "")); //Desconto
                        EntFactura.Observacao = ClienteFacturaDTO.OBSERVACAO;//Observacao
                        EntFactura.Valor = Convert.ToDecimal(lblsubtotal.Text.Replace("Subtotal :", "")); //Valor
                        EntFactura.Iva = Convert.ToDecimal(lblIva.Text.Replace("Iva :", ""));//Iva
                        EntFactura.Retencao = Convert.ToDecimal(lblretencao.Text.Replace("Retenção na Fonte :", ""));//Retencao
                        EntFactura.Debito = Convert.ToDecimal(lblTotal.Text);   //Debito
                        EntFactura.Credito = 0;
                        EntFactura.Cliente = ClienteFacturaDTO.CLIENTE;
                        if (EntFactura.Tipo == "FR")
                        {

                            // For FR with COMCF, a confirmed name replaces only the Cliente text
                            // on the document. ClienteID keeps the selected customer.
                            if (config_BLL.Bool("COMCF"))
                            {
                                frmalternativo frmNomeCliente = new frmalternativo("CONSUMIDOR FINAL", "Nome Cliente");
                                frmNomeCliente.ShowDialog();
                                if (frmNomeCliente.confirma)
                                    EntFactura.Cliente = frmNomeCliente.dados;
                            }
                           
                         }
                            EntFactura.Municipio = ClienteFacturaDTO.MUNICIPIO;
                        EntFactura.Pais = ClienteFacturaDTO.PAIS;
                        EntFactura.Endereco = ClienteFacturaDTO.ENDERECO;
                        EntFactura.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;

                        // When an order is linked, its history is recorded before the sale is
                        // written.
                        if (fazerEncomenda != null)
                        {
                            encomenda.Historico(EntFactura.Tipo);
                            fazerEncomenda.Historico();
                        }



                        CRUD.VenderFT_FR_GR_GTManual(EntFactura);
                        // When the card current-account flag is set, the card balance is added to
                        // the customer's current account and then posted as a deposit with
                        // reference FR. dto_Entidade is reused from earlier in the click, so
                        // fields not set here keep their earlier values.
                        if (ClienteFacturaDTO.CONTACOORENTECARTAO)
                        {
                            dto_Entidade.debito = ClienteFacturaDTO.CONTACOORENTESALDOCARTAO;
                           dto_Entidade.ID_ENTIDADE = ClienteFacturaDTO.CLIENTEID;
                            bll_entidade.AddSaldoContaContente(dto_Entidade);
                            dto_Entidade.FORMA_PAGAMENTO = "NUMERÁRIO";
                            dto_Entidade.REFERENCIA = "FR";
                            dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                            dto_Entidade.DESCRICAO = "SALDO A CONTA CORRENTE DE PAGAMENTO DO FACTURA RECIBO " + EntFactura.Codigo;
                            dto_Entidade.DebitarContaCorrente = dto_Entidade.debito;
                            bll_entidade.Deposito(dto_Entidade);

                        }

                      

                        // Verifica se há Items no Carrinho
                        foreach (POSDTO user in CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                        {
                            // As in the OR/PP branch, leftover cart rows suppress printing.
                            relatorio = false;
                        }
                        // For GR the result of UpdGuiaremessa replaces relatorio, overriding the
                        // cart check above.
                        if (EntFactura.Tipo == "GR")
                            relatorio = CRUDGUIA.UpdGuiaremessa(EntFactura.Codigo);

                        // When the sale came from another document, that document is updated
                        // first. relatorio then takes the result of recording the new code, and if
                        // UpdORPP fails it keeps its earlier value.
                        if ((IDDOCUMENTO != "") && (IDDOCUMENTO != null))
                            if(CRUDGUIA.UpdORPP(IDDOCUMENTO))
                            relatorio=  CRUDGUIA.UpdCODIGOATUAL(IDDOCUMENTO, EntFactura.Codigo);

                        if (relatorio)
                        {
                            frmImprimir frmImprimir = new frmImprimir(EntFactura.Codigo, EntFactura.Tipo);
                            frmImprimir.ShowDialog();
                            concluir();

                        }
                    }
                }
            }
            }
            catch (Exception)
            {                
            }

        }
        /// <summary>
        /// Refreshes the open frmFactura list with an empty filter. Nothing happens when that form
        /// is not open.
        /// </summary>
        private void Reload()
        {
            frmFactura factura = frmFactura.Instancia;
            if (factura != null)
                factura.buscarlistafACTURA("");
        }
        

        #endregion

        #region Pesquisa Dinamica
        /// <summary>
        /// In barcode mode, non-blank text that matches a barcode adds quantity to that product. OR
        /// and PP pass only the product code, while the other types also pass the product type for
        /// stock. On success the box is cleared and refocused and the cart reloaded. Text that does
        /// not match stays in the box. Outside barcode mode the text is passed to
        /// buscarlistaCarrinhoStock.
        /// </summary>
        private void pesquisarDados()
        {
            if (cheLerBarra.Checked)
            {
                if (txtPesquisar.Text != "")
                {
                    if (CRUD.BarraProduto(txtPesquisar.Text))
                    {
                        if (EntFactura.Tipo == "OR" || EntFactura.Tipo == "PP")
                        {
                            if (CRUD.AddQuantidadeProduto(CRUD.BarraProdutoCodigo(txtPesquisar.Text), EntFactura.Tipo))
                            {
                                txtPesquisar.Text = string.Empty;
                                txtPesquisar.Focus();
                                buscarlistaCarrinho();
                            }
                        }
                        else
                        {
                            if (CRUD.AddQuantidadeProdutoStock(CRUD.BarraProdutoCodigo(txtPesquisar.Text), CRUD.BarraProdutoTipo(txtPesquisar.Text), EntFactura.Tipo))
                            {



                                txtPesquisar.Text = string.Empty;
                                txtPesquisar.Focus();
                                buscarlistaCarrinho();
                            }
                        }
                    }

                }
            }
            else
            {

                buscarlistaCarrinhoStock(txtPesquisar.Text);
            }
        }
        private void txtPesquisar_TextChanged(object sender, EventArgs e)
        {

            // Searching as the user types happens only when GERALPESQUISADINAMICA is on, and then
            // every text change runs pesquisarDados.
            if (config_BLL.Bool("GERALPESQUISADINAMICA"))
            {
                pesquisarDados();
            }

        }
        #endregion

        /// <summary>
        /// Looks up the customer's global discount. A positive value is shown to the user, sets the
        /// GLOBAL flag so buscarlistaCarrinho applies DescontaGlobal, and fills the discount
        /// editor. Zero or less leaves the flag as it was.
        /// </summary>
        public void AtribuirDesc()
        {
            descontoEntidade = CRUD.DescontoGlobalCliente(ClienteFacturaDTO.CLIENTEID);
            if ( descontoEntidade> 0)
            {
                XtraMessageBox.Show("Este Cliente Tem Desconto Global de: "+ descontoEntidade);
                ClienteFacturaDTO.GLOBAL = true;
                Numdesconto.Value = descontoEntidade;
            }
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            frmPesquisar frmPesquisar = new frmPesquisar("Buscar Entidade C");
            frmPesquisar.ShowDialog();
            if (frmPesquisar.codigo != "")
            {
                try
                {
                    // The code must be an integer. Otherwise the conversion throws before anything
                    // changes and the catch leaves the form untouched.
                    EntFactura.ClienteID = Convert.ToInt32(frmPesquisar.codigo);

                    lblCliente.Text = frmPesquisar.nome;

                    ClienteFactura.cliente(frmPesquisar.codigo);
                    // FT keeps the date range set on load. Every other type gets its minimum date
                    // and value reset to today.
                    if (EntFactura.Tipo == "FT")
                    {
                    }
                    else
                        dat.MinDate = dat.Value = Convert.ToDateTime(data.getData());
                    AtribuirDesc();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Loads the customer named by a cart row and resets the due-date range. The card number is
        /// taken from the row only when no card is set yet and COMCS is on.
        /// </summary>
        private void BuscarCliente(string IDcliente, string CARTAO)
        {
            if (DTO_pagination.Cartaoconsumo == "" && config_BLL.Bool("COMCS"))
                DTO_pagination.Cartaoconsumo = CARTAO;


            ClienteFactura.cliente(IDcliente);
            lblCliente.Text = ClienteFacturaDTO.CLIENTE;
            EntFactura.ClienteID = ClienteFacturaDTO.CLIENTEID;

            // These first assignments are overwritten by one of the branches below. Both branches
            // also start at today.
            dat.Value = dat.MinDate = Convert.ToDateTime(data.getData());
            dat.MaxDate = Convert.ToDateTime(data.getData()).AddDays(config_BLL.Int("TESOURARIADIAVENCIMENTOS"));
            // A customer with a positive day count gets that many days, so 45 allows today up to
            // today plus 45. A count of zero or less falls back to TESOURARIADIAVENCIMENTOS.
            if (bll_entidade.buscarNumerodeDiasCliente(EntFactura.ClienteID) > 0)
            {

                dat.MinDate = dat.Value = Convert.ToDateTime(data.getData());
                dat.MaxDate = Convert.ToDateTime(data.getData()).AddDays(
                    bll_entidade.buscarNumerodeDiasCliente(EntFactura.ClienteID));
            }
            else
            {
                dat.MinDate = dat.Value = Convert.ToDateTime(data.getData());
                dat.MaxDate = Convert.ToDateTime(data.getData()).AddDays(config_BLL.Int("TESOURARIADIAVENCIMENTOS"));
            }
        }
    }
}
