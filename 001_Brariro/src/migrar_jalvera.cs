/*
 * Imports data from a source system into this program. The user ticks data groups in a checkbox
 * tree, and the import then runs on a background task while a progress panel shows the current
 * step. The sistema value passed to the constructor picks one of two paths. "ALDARIA" calls
 * ScriptAldariaToAldaria.ImportarAldaria once per table name, in a fixed order. Any other value
 * reads source rows through ScriptAldaria5 and writes them one at a time through that script and
 * several business-layer classes. Both paths walk the tree's top-level nodes in display order and
 * send every UI change through Invoke; success ends with a final Invoke, an exception ends with
 * ImportacaoFalhou on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BLL.Configuracoes;
using DevExpress.XtraEditors;
using BLL.Modulo;
using DevExpress.Utils;
using MODEL.Comercial;
using Brariro.Seguranca;

namespace Brariro
{
    public partial class migrar_jalvera : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Source-system name set by the constructor. The comparisons with "ALDARIA" are exact and
        /// case-sensitive, so "Aldaria" or " ALDARIA" takes the non-ALDARIA path in both the start
        /// button and the tree's check handler.
        /// </summary>
        string sistema = "";
        /// <summary>
        /// InitializeComponent runs before sistema is stored, so the controls exist first. The Load
        /// handler, which also reads sistema, fires later when the form is shown, by which time the
        /// field is set.
        /// </summary>
        public migrar_jalvera(string sistema)
        {
            InitializeComponent();
            this.sistema = sistema;
        }
        /// <summary>
        /// Data source and writer for the non-ALDARIA path. It supplies the DataTables the row
        /// loops walk and the methods that store each row. The Excel export also reads from it.
        /// </summary>
        BLL.Modulo.ScriptAldaria5 scriptAldaria5 = new BLL.Modulo.ScriptAldaria5();
        /// <summary>
        /// Table-by-table importer for the ALDARIA path. Each ImportarAldaria call takes one table
        /// name and is made from the background task.
        /// </summary>
        BLL.Modulo.ScriptAldariaToAldaria scriptAldaria_Aldaria = new BLL.Modulo.ScriptAldariaToAldaria();
        BLL.Armazem.BLL_Armazem bllarmazen = new BLL.Armazem.BLL_Armazem();

        private void preloaderTraducao_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception thrown by CarregarArmazemCentral is caught here, so the form still
                // opens.
                CarregarArmazemCentral();
                if (sistema == "ALDARIA")
                {
                }
            }
            catch (Exception ex)
            {
            }
        }
            public void CarregarArmazemCentral()
            {
                try
                {
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            /// <summary>
            /// Row counter shared by the non-ALDARIA import loops. Each loop resets it, increments
            /// it and shows it in the panel. The Invoke callbacks read it while the worker waits,
            /// so the number shown is the current row's.
            /// </summary>
            int contagem = 0;
            /// <summary>
            /// Set to true by the non-ALDARIA row loops after a row has been handed to its import
            /// method.
            /// </summary>
            bool vf = false;
            /// <summary>
            /// One instance reused for every bank-account row. All of its fields are overwritten
            /// per row before AddContaBancaria.
            /// </summary>
            MODEL.Comercial.DTO_ContaBancaria DTO_Banco = new MODEL.Comercial.DTO_ContaBancaria();
            /// <summary>
            /// Walks a language table row by row. For each row it shows the idioma1 value in the
            /// panel, passes idioma1 and id_codigo1 to alterando, and pauses; after the last row it
            /// closes the form. UpdateProgress and CloseForm both check InvokeRequired, so this can
            /// run on a worker or on the UI thread. An empty table skips the loop and closes the
            /// form at once.
            /// </summary>
            public void StartProcessing(DataTable dataTable)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {

                    // Atualiza a UI do thread principal
                    UpdateProgress(i, dataTable.Rows.Count, dataTable.Rows[i]["idioma1"].ToString());

                    // Both cells are read with ToString, so a DBNull cell reaches alterando as an
                    // empty string rather than throwing.
                    alterando(dataTable.Rows[i]["idioma1"].ToString(), dataTable.Rows[i]["id_codigo1"].ToString());

                    // Fixed pause per row, so 100 rows add at least 10 seconds of sleep. On the UI
                    // thread the form stays unresponsive for that time.
                    Thread.Sleep(100);
                }
                // Reached after every row, including rows where alterando failed, because
                // alterando catches its own exceptions.
                CloseForm();
            }


            /// <summary>
            /// Passes one language and code to Bll_idiomas.baixar_traducao. Any exception it throws
            /// is caught and dropped, so one failing row does not stop the loop in StartProcessing.
            /// </summary>
            private void alterando(string idioma, string codigo)
            {
                try
                {
                    Bll_idiomas.baixar_traducao(idioma, codigo);
                }
                catch (Exception)
                {

                }
            }

            // Método para atualizar a UI de forma segura
            private void UpdateProgress(int progress, int cont, string idioma)
            {
                // From a worker thread the panel has to be updated through Invoke. Invoke blocks
                // the caller until the UI thread has run the lambda, so the text shown belongs to
                // the row being processed.
                if (progressPanel1.InvokeRequired)
                {
                    progressPanel1.Invoke(new Action(() =>
                    {
                        progressPanel1.Caption = "Descarregando o idioma: " + idioma;
                        // progress is the zero-based row index from StartProcessing, so a 10-row
                        // table shows "0 de 10" for its first row and "9 de 10" for its last.
                        progressPanel1.Description = $"Iniciando: {progress} de {cont}";

                    }));
                }
                else
                {
                    progressPanel1.Caption = "Descarregando o idioma: " + idioma;
                    progressPanel1.Description = $"Iniciando: {progress}%";

                }
            }


            // Método para fechar o formulário após a conclusão do processamento
            private void CloseForm()
            {
                // Close has to run on the UI thread. From a worker it is sent there with Invoke,
                // which waits until the form has handled it.
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(this.Close));
                }
                else
                {
                    this.Close();
                }
            }
            /// <summary>
            /// Returns true as soon as one top-level node is checked. Only the top-level Nodes
            /// collection is read, which is where the designer places every option, so a checked
            /// child node would not count.
            /// </summary>
            private bool checkNodesNormal()
            {

                foreach (TreeNode checkNodes in treeViewDoc.Nodes)
                {

                    // Parsing Checked.ToString() gives back the same bool as Checked.
                    if (bool.Parse(checkNodes.Checked.ToString()))
                    {
                        return true;
                    }


                }
                // Reached only when no top-level node is checked; an empty tree also returns
                // false.
                return false;
            }
            /// <summary>
            /// Start-button handler. It checks and confirms on the UI thread, locks the controls,
            /// then hands the work to Task.Run and returns at once. After that point, progress
            /// comes back only through Invoke or through the ImportacaoFalhou continuation.
            /// Exceptions thrown inside the task do not reach this method's catch.
            /// </summary>
            private void simpleButton1_Click(object sender, EventArgs e)
            {
                try
                {
                    // sistema selects the source. "ALDARIA" uses the table-by-table
                    // ImportarAldaria path with no backup step. Any other value uses the Aldaria5
                    // row-by-row path.
                    if (this.sistema == "ALDARIA")
                    {
                        //Verifica que algum no das opçoes esta checked 
                        if (!checkNodesNormal())
                        {
                            // Only the ALDARIA path checks that something is ticked. The other
                            // path goes straight to confirmation even with nothing selected.
                            XtraMessageBox.Show("Selecione os Dados a Importar");
                        }

                        else
                        {
                            if (XtraMessageBox.Show("Tem certeza que deseja Começar a Importação ?",
                                "Confirmação", System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The controls are locked before the task starts, so the tree
                                // cannot change and a second run cannot start while this one reads
                                // the tree. Only btnFechar is enabled again at the end, on success
                                // or failure; the tree and start button stay disabled.
                                progressPanel1.Visible = label2.Visible = true;
                                btnFechar.Enabled = false;
                                treeViewDoc.Enabled = simpleButton1.Enabled = false;

                                // Runs on a thread-pool thread and visits ticked nodes in tree
                                // order (SoProdutos, produto, hospitalar, entidade, quarto, mesa,
                                // banco, escolar), whatever order they were ticked in. The
                                // continuation below runs only if this lambda throws. Its
                                // scheduler comes from the UI context when ContinueWith is called,
                                // so ImportacaoFalhou runs on the UI thread. An exception from any
                                // ImportarAldaria call ends the run there, skipping later steps
                                // and nodes.
                                Task.Run(() =>
                                {
                                    // Percorre cada nó na árvore
                                    foreach (TreeNode node in treeViewDoc.Nodes)
                                    {
                                        // Verifica se o nó está marcado
                                        if (bool.Parse(node.Checked.ToString()))
                                        {
                                            // Executa a lógica com base no nome do nó
                                            if (node.Name == "SoProdutos" || node.Name == "produto")
                                            {
                                                // Runs for both SoProdutos and produto. For the
                                                // ALDARIA source the tree handler does not untick
                                                // the other product option. With both ticked, this
                                                // block of 13 ImportarAldaria calls runs once per
                                                // node before produto adds its own calls.
                                                contagem = 0;
                                                // label2 belongs to the UI thread, so it is changed
                                                // through Invoke. Each Invoke waits, so the label
                                                // and panel are updated before the next
                                                // ImportarAldaria call starts.
                                                label2.Invoke(new Action(() => label2.Text = "Importando Categorias dos Produtos."));

                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando: Categorias...";
                                                    progressPanel1.Description = $"Iniciando.. ";

                                                }));

                                                // Categories are imported before marcas, modelos and
                                                // produtos, and the product tables come after
                                                // produtos. Each ImportarAldaria call is a separate
                                                // step run in this fixed order, so keep dependent
                                                // tables after the ones they refer to.
                                                scriptAldaria_Aldaria.ImportarAldaria("categoria");

                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando: Marcas e Modelos...";
                                                    progressPanel1.Description = $"Iniciando.. ";

                                                }));

                                                scriptAldaria_Aldaria.ImportarAldaria("marcas");
                                                scriptAldaria_Aldaria.ImportarAldaria("modelos");

                                                label2.Invoke(new Action(() => label2.Text = "Importando Produtos."));

                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando: Produtos...";
                                                    progressPanel1.Description = $"Iniciando.. ";

                                                }));

                                                scriptAldaria_Aldaria.ImportarAldaria("produtos");
                                                scriptAldaria_Aldaria.ImportarAldaria("produtocategoria");

                                                scriptAldaria_Aldaria.ImportarAldaria("produtodesconto");

                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando: Imagens dos Produtos...";
                                                    progressPanel1.Description = $"Iniciando.. ";

                                                }));

                                                // The caption changes only at the start of this
                                                // group. All seven calls from produtoimagem to
                                                // produtounidades run under the images caption.
                                                scriptAldaria_Aldaria.ImportarAldaria("produtoimagem");
                                                scriptAldaria_Aldaria.ImportarAldaria("produtoiva");
                                                scriptAldaria_Aldaria.ImportarAldaria("produtoreverpreco");
                                                scriptAldaria_Aldaria.ImportarAldaria("produtoscomposicao");
                                                scriptAldaria_Aldaria.ImportarAldaria("produtosinverso");
                                                scriptAldaria_Aldaria.ImportarAldaria("produtossubstitutos");
                                                scriptAldaria_Aldaria.ImportarAldaria("produtounidades");
                                            }

                                            // Ticking produto alone runs the 13 shared calls above
                                            // and then these six, 19 calls in all; ticking
                                            // SoProdutos alone stops after the 13. These six make
                                            // no caption change, so the panel keeps showing the
                                            // images caption.
                                            if (node.Name == "produto")
                                            {

                                                scriptAldaria_Aldaria.ImportarAldaria("produtostock");
                                                scriptAldaria_Aldaria.ImportarAldaria("produtofornecedor");
                                                scriptAldaria_Aldaria.ImportarAldaria("produtolocal");
                                                scriptAldaria_Aldaria.ImportarAldaria("produtoentrada");
                                                // "entidades" and "fornecedores" are also imported
                                                // here. Ticking both "produto" and "entidade" calls
                                                // ImportarAldaria("entidades") twice in one run.
                                                scriptAldaria_Aldaria.ImportarAldaria("entidades");
                                                scriptAldaria_Aldaria.ImportarAldaria("fornecedores");

                                            }

                                            // Nine ImportarAldaria calls in a fixed order:
                                            // entidades, morada and contactos, then
                                            // entidadespessoa, then the client tables per module.
                                            // An exception in any of them skips the rest of this
                                            // branch and every later node.
                                            if (node.Name == "entidade")
                                            {
                                                label2.Invoke(new Action(() => label2.Text = "Importando Entidades."));

                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando: Entidades...";
                                                    progressPanel1.Description = $"Iniciando.. ";

                                                }));


                                                scriptAldaria_Aldaria.ImportarAldaria("entidades");
                                                scriptAldaria_Aldaria.ImportarAldaria("morada");
                                                scriptAldaria_Aldaria.ImportarAldaria("contactos");

                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando: Entidades Pessoas...";
                                                    progressPanel1.Description = $"Iniciando.. ";

                                                }));

                                                scriptAldaria_Aldaria.ImportarAldaria("entidadespessoa");

                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando: Clientes do Comercial";
                                                    progressPanel1.Description = $"Iniciando.. ";

                                                }));

                                                scriptAldaria_Aldaria.ImportarAldaria("posclientes");

                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando: Clientes do Hoteleiro";
                                                    progressPanel1.Description = $"Iniciando.. ";

                                                }));

                                                scriptAldaria_Aldaria.ImportarAldaria("hotelclientes");

                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando: Clientes do Restaurante";
                                                    progressPanel1.Description = $"Iniciando.. ";

                                                }));

                                                scriptAldaria_Aldaria.ImportarAldaria("restclientes");

                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando: Clientes do Serviço";
                                                    progressPanel1.Description = $"Iniciando.. ";

                                                }));

                                                // This caption replaces the one set just above
                                                // before any import call is made, so servicoclientes
                                                // and stockclientes both run under it.
                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando outros dados do Cliente";
                                                    progressPanel1.Description = $"Iniciando.. ";

                                                }));

                                                scriptAldaria_Aldaria.ImportarAldaria("servicoclientes");
                                                scriptAldaria_Aldaria.ImportarAldaria("stockclientes");

                                            }

                                            // camas, tiposhabitacoes and areashabitacoes are
                                            // imported before tarifashospedagens, habitacoes and
                                            // defhotel, with one caption change between the two
                                            // groups.
                                            if (node.Name == "quarto")
                                            {
                                                label2.Invoke(new Action(() => label2.Text = "Importando Quartos."));

                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando Quartos...";
                                                    progressPanel1.Description = $"Iniciando...";

                                                }));


                                                scriptAldaria_Aldaria.ImportarAldaria("camas");
                                                scriptAldaria_Aldaria.ImportarAldaria("tiposhabitacoes");
                                                scriptAldaria_Aldaria.ImportarAldaria("areashabitacoes");


                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando Hóspedes e Tarifas...";
                                                    progressPanel1.Description = $"Iniciando...";

                                                }));


                                                scriptAldaria_Aldaria.ImportarAldaria("tarifashospedagens");
                                                scriptAldaria_Aldaria.ImportarAldaria("habitacoes");
                                                scriptAldaria_Aldaria.ImportarAldaria("defhotel");
                                            }

                                            // areasmesas is imported before mesas, with a single
                                            // caption for both.
                                            if (node.Name == "mesa")
                                            {
                                                label2.Invoke(new Action(() => label2.Text = "Importando Mesas."));

                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando: Mesas...";
                                                    progressPanel1.Description = $"Iniciando.. ";

                                                }));

                                                

                                                scriptAldaria_Aldaria.ImportarAldaria("areasmesas");
                                                scriptAldaria_Aldaria.ImportarAldaria("mesas");
                                            }

                                            // In this path the banco node imports only the bancos
                                            // and contasbancarias tables, bancos first; payment
                                            // forms are read only by the non-ALDARIA path.
                                            if (node.Name == "banco")
                                            {
                                                label2.Invoke(new Action(() => label2.Text = "Importando Contas Bancárias."));


                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando: Contas Bancárias...";
                                                    progressPanel1.Description = $"Iniciando.. ";

                                                }));

                                                scriptAldaria_Aldaria.ImportarAldaria("bancos");
                                                scriptAldaria_Aldaria.ImportarAldaria("contasbancarias");
                                            }
                                        }
                                    }

                                    // Reached only when every ticked node finished without an
                                    // exception. The task then completes normally, so the
                                    // OnlyOnFaulted continuation is skipped. This path has no
                                    // branch for hospitalar or escolar, so ticking only those
                                    // passes the selection check and ends here without importing.
                                    this.Invoke(new Action(() =>
                                    {
                                        progressPanel1.Visible = false;
                                        btnFechar.Enabled = true;
                                        label2.Text = "Concluído.";
                                    }));

                                }).ContinueWith(ImportacaoFalhou, CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());

                            }
                        }
                    }

                    else
                    {
                        // The non-ALDARIA path only asks for confirmation when IniciarScript
                        // returns true. When it returns false, the click does nothing visible.
                        if (scriptAldaria5.IniciarScript())
                        {

                            if (XtraMessageBox.Show("Tem certeza que desejas Começar a Importação ?",
                                "Confirmação", System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                progressPanel1.Visible = label2.Visible = true;
                                btnFechar.Enabled = false;
                                treeViewDoc.Enabled = simpleButton1.Enabled = false;

                                // The backup form is shown modally after the controls are locked
                                // and before the task starts. The import begins once it closes,
                                // whatever its dialog result.
                                Brariro.Seguranca.frmBackup backup = new Brariro.Seguranca.frmBackup();
                                backup.ShowDialog();

                                // Same structure as the ALDARIA task: node order follows the tree,
                                // UI changes go through Invoke, and success or failure ends the
                                // same way. Here each branch pulls a DataTable from scriptAldaria5
                                // and stores it row by row. A bad value in one row, such as a
                                // non-numeric CodBanco, stops the whole run at that row.
                                Task.Run(() =>
                                {
                                    // Percorre cada nó na árvore
                                    foreach (TreeNode node in treeViewDoc.Nodes)
                                    {
                                        // Verifica se o nó está marcado
                                        if (bool.Parse(node.Checked.ToString()))
                                        {
                                            // Executa a lógica com base no nome do nó
                                            if (node.Name == "SoProdutos" || node.Name == "produto")
                                            {
                                                // Categories, marcas and modelos are imported for
                                                // either product option. In this path the tree
                                                // handler keeps the two options from being ticked
                                                // together, so this block runs once per run.
                                                DataTable tabelaProduto = scriptAldaria5.tbCategoriaSo();
                                                contagem = 0;
                                                label2.Invoke(new Action(() => label2.Text = "Importando Categórias dos Produtos."));

                                                foreach (DataRow produto in tabelaProduto.Rows)
                                                {
                                                    // contagem is incremented before the panel update,
                                                    // so the first row shows "1 de N". With three
                                                    // categories the panel reads "1 de 3", "2 de 3",
                                                    // then "3 de 3".
                                                    contagem++;
                                                    // The description is copied into a per-row local so
                                                    // the lambda shows this row's text. Because Invoke
                                                    // waits, the shared contagem is read before the next
                                                    // row changes it.
                                                    string descricao = produto["Descricao"].ToString();
                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + descricao + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaProduto.Rows.Count}";
                                                    }));
                                                    // Adiciona item de categoria com base na contagem
                                                    scriptAldaria5.tbCategoria(produto);
                                                    vf = true;
                                                }

                                                // Marcas are added by description only, with no
                                                // panel update and no change to contagem. They come
                                                // before modelos, whose MARCA column is passed to
                                                // addModelo.
                                                DataTable tbMarca = scriptAldaria5.tbMarca();
                                                foreach (DataRow marca in tbMarca.Rows)
                                                {
                                                    string descricaoMarca = marca["Descricao"].ToString();

                                                    // Adiciona item de marca com base na contagem
                                                    scriptAldaria5.addMarca(descricaoMarca);

                                                }

                                                // Modelos restart the counter at zero, so their "N"
                                                // is the model table's row count.
                                                DataTable tabelaModelo = scriptAldaria5.tbModelos();
                                                contagem = 0;
                                                label2.Invoke(new Action(() => label2.Text = "Importando Modelos dos Produtos."));

                                                foreach (DataRow produto in tabelaModelo.Rows)
                                                {
                                                    contagem++;
                                                    string descricao = produto["Descricao"].ToString();
                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + descricao + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaModelo.Rows.Count}";
                                                    }));
                                                    // Adiciona item de modelo com base na contagem
                                                    scriptAldaria5.addModelo(descricao, produto["MARCA"].ToString());
                                                    vf = true;
                                                }

                                            }

                                            // SoProdutos stores rows from tbProdutosSimplesmente
                                            // through DadosProdutosSimplesmente. produto uses
                                            // tbProdutos or tbProdutosArmazen with
                                            // DadosProdutosNovo.
                                            if (node.Name == "SoProdutos")
                                            {
                                                DataTable tabelaProduto = scriptAldaria5.tbProdutosSimplesmente();
                                                contagem = 0;
                                                label2.Invoke(new Action(() => label2.Text = "Importando Produtos."));

                                                // An empty table only shows a notice. The loop below
                                                // then runs zero times and the run goes on with the
                                                // next node.
                                                if (tabelaProduto.Rows.Count == 0)
                                                    XtraMessageBox.Show("Nenhum Produto!");

                                                foreach (DataRow produto in tabelaProduto.Rows)
                                                {
                                                    contagem++;
                                                    string descricao = produto["Descricao"].ToString();
                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + descricao + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaProduto.Rows.Count}";
                                                    }));
                                                    // Adiciona produtos e movimentação com base na contagem
                                                    scriptAldaria5.DadosProdutosSimplesmente(produto);
                                                    vf = true;
                                                }
                                            }

                                            if (node.Name == "produto")
                                            {
                                                DataTable tabelaProduto = new DataTable();
                                                // The "Caso Especial" checkbox is read here, inside
                                                // the task, and picks the source table for
                                                // DadosProdutosNovo: tbProdutosArmazen when checked,
                                                // tbProdutos otherwise. The empty DataTable created
                                                // above is replaced in both cases.
                                                if (ckdArmazen.Checked)
                                                    tabelaProduto = scriptAldaria5.tbProdutosArmazen();
                                                else
                                                    tabelaProduto = scriptAldaria5.tbProdutos();
                                                contagem = 0;
                                                label2.Invoke(new Action(() => label2.Text = "Importando Produtos e Stock."));

                                                if (tabelaProduto.Rows.Count == 0)
                                                    XtraMessageBox.Show("Nenhum Produto e Stock!");

                                                foreach (DataRow produto in tabelaProduto.Rows)
                                                {
                                                    contagem++;
                                                    string descricao = produto["Descricao"].ToString();
                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + descricao + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaProduto.Rows.Count}";
                                                    }));
                                                    // Adiciona produtos e movimentação com base na contagem
                                                    scriptAldaria5.DadosProdutosNovo(produto);
                                                    vf = true;
                                                }
                                            }

                                            // Hospitalar data comes from one Consultas call, with
                                            // a single caption and no per-row progress.
                                            if (node.Name == "hospitalar")
                                            {
                                                label2.Invoke(new Action(() => label2.Text = "Importando Dados Hospitalar."));
                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando Dados Hospitalar";
                                                    progressPanel1.Description = $"Iniciando...";

                                                }));
                                                scriptAldaria5.Consultas();
                                            }

                                            // Entities are read from tbEntidade and shown by their
                                            // Nome column. After the entity loop,
                                            // PacienteSeguradora and then
                                            // BLL_P35.ListaUsuarioAldaria run. They run even when
                                            // tbEntidade is empty, after its notice.
                                            if (node.Name == "entidade")
                                            {
                                                DataTable tabelaEntidade = scriptAldaria5.tbEntidade();
                                                // contagem is reset only when there are rows; with
                                                // none, the loop never reads it.
                                                if (tabelaEntidade.Rows.Count > 0)
                                                    contagem = 0;
                                                label2.Invoke(new Action(() => label2.Text = "Importando Entidades."));
                                                if (tabelaEntidade.Rows.Count == 0)
                                                    XtraMessageBox.Show("Nenhuma Entidade!");
                                                foreach (DataRow entidade in tabelaEntidade.Rows)
                                                {
                                                    contagem++;
                                                    string descricao = entidade["Nome"].ToString();
                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + descricao + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaEntidade.Rows.Count}";
                                                    }));
                                                    scriptAldaria5.AddEntidade(entidade);
                                                    vf = true;
                                                }
                                                scriptAldaria5.PacienteSeguradora();
                                                label2.Invoke(new Action(() => label2.Text = "Importando Utilizadores.."));
                                                BLL_P35.ListaUsuarioAldaria();
                                            }

                                            if (node.Name == "quarto")
                                            {
                                                label2.Invoke(new Action(() => label2.Text = "Importando Quartos."));
                                                progressPanel1.Invoke(new Action(() =>
                                                {
                                                    progressPanel1.Caption = "Importando Quartos";
                                                    progressPanel1.Description = $"Iniciando...";

                                                }));
                                                // Quartos are handled by one DadosQuartos call, with
                                                // no per-row progress.
                                                scriptAldaria5.DadosQuartos();
                                                vf = true;
                                            }

                                            if (node.Name == "mesa")
                                            {
                                                // DadosMesaAreas runs before tbMesas is read, so the
                                                // areas step always comes before any DadosMesaNovo
                                                // call.
                                                scriptAldaria5.DadosMesaAreas();
                                                DataTable tabelaMesas = scriptAldaria5.tbMesas();
                                                if (tabelaMesas.Rows.Count > 0)
                                                    contagem = 0;

                                                if (tabelaMesas.Rows.Count == 0)
                                                    XtraMessageBox.Show("Nenhuma Mesa!");

                                                label2.Invoke(new Action(() => label2.Text = "Importando Mesas."));
                                                // The lambda reads the row itself. In C# each
                                                // foreach iteration gets its own variable and Invoke
                                                // waits, so each caption shows that row's Descricao.
                                                foreach (DataRow Mesas in tabelaMesas.Rows)
                                                {
                                                    contagem++;
                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + Mesas["Descricao"].ToString() + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaMesas.Rows.Count}";
                                                    }));
                                                    scriptAldaria5.DadosMesaNovo(Mesas);
                                                    vf = true;
                                                }
                                            }

                                            // Runs banks, then bank accounts, then payment forms.
                                            // Account rows carry a CodBanco, and payment-form rows
                                            // a ContaBanco text passed to retornarBanco, so each
                                            // step runs after the one its rows name.
                                            if (node.Name == "banco")
                                            {
                                                label2.Invoke(new Action(() => label2.Text = "Importando Contas Bancárias."));
                                                DataTable tabelaBanco = scriptAldaria5.tbBanco();
                                                DataTable tabelaContaBanco = scriptAldaria5.tbContaBanco();
                                                if (tabelaBanco.Rows.Count > 0) contagem = 0;

                                                // The notice depends on the account table only; an
                                                // empty bank table gives no notice.
                                                if (tabelaContaBanco.Rows.Count == 0)
                                                    XtraMessageBox.Show("Nenhuma Conta Bancária!");

                                                // Each bank is stored from its Descricao alone, with
                                                // no counter or panel update.
                                                foreach (DataRow Banco in tabelaBanco.Rows)
                                                {
                                                    scriptAldaria5.AddBanco(Banco["Descricao"].ToString());
                                                    vf = true;
                                                }



                                                // Each account row refills DTO_Banco before
                                                // AddContaBancaria. Every field is set each time, so
                                                // nothing carries over from the previous row. SALDO
                                                // is always 0, whatever the source holds.
                                                foreach (DataRow Contabanco in tabelaContaBanco.Rows)
                                                {
                                                    contagem++;
                                                    DTO_Banco.NR_CONTA = Contabanco["Numero"].ToString();
                                                    DTO_Banco.IBAN = Contabanco["Iban"].ToString();
                                                    DTO_Banco.NATUREZA = Contabanco["Natureza"].ToString();
                                                    DTO_Banco.SWIFT = Contabanco["Swift"].ToString();
                                                    DTO_Banco.SEQUENCIA = Contabanco["Sequencia"].ToString();
                                                    DTO_Banco.SALDO = 0;
                                                    // int.Parse throws on an empty or non-numeric
                                                    // CodBanco, including DBNull, which ToString turns
                                                    // into an empty string. That exception ends the
                                                    // whole run through ImportacaoFalhou.
                                                    DTO_Banco.ID_BANCO = int.Parse(Contabanco["CodBanco"].ToString());

                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + Contabanco["Numero"].ToString() + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaContaBanco.Rows.Count}";
                                                    }));
                                                    scriptAldaria5.AddContaBancaria(DTO_Banco);
                                                    vf = true;
                                                }

                                                label2.Invoke(new Action(() => label2.Text = "Importando Formas de Pagamentos."));
                                                DataTable tabelaFormasPagamento = scriptAldaria5.tbFormasPagamento();
                                                if (tabelaFormasPagamento.Rows.Count > 0)
                                                    contagem = 0;

                                                foreach (DataRow FormaPagamento in tabelaFormasPagamento.Rows)
                                                {
                                                    contagem++;
                                                    // A new DTO and business object are created for
                                                    // every payment form, unlike the shared DTO_Banco
                                                    // above.
                                                    BLL.Tesouraria.DTO_Forma_Pagamento formaPagamento = new BLL.Tesouraria.DTO_Forma_Pagamento();
                                                    BLL.Tesouraria.bllFormaPagamento bllFormaPagamento = new BLL.Tesouraria.bllFormaPagamento();
                                                    formaPagamento.DESCRICAO = FormaPagamento["Descricao"].ToString();
                                                    formaPagamento.MOVIMENTAR = FormaPagamento["Movimentar"].ToString();
                                                    // Despesa and bordereaux become 0 when the cell is
                                                    // empty or DBNull; otherwise they are parsed, and
                                                    // non-numeric text throws and ends the run. For
                                                    // example, Despesa "" gives 0 and bordereaux "3"
                                                    // gives 3.
                                                    formaPagamento.DESPESA = string.IsNullOrEmpty(FormaPagamento["Despesa"].ToString()) ? 0 : decimal.Parse(FormaPagamento["Despesa"].ToString());
                                                    formaPagamento.BORDERAUX = string.IsNullOrEmpty(FormaPagamento["bordereaux"].ToString()) ? 0 : int.Parse(FormaPagamento["bordereaux"].ToString());
                                                    formaPagamento.ID_CONTA = bllFormaPagamento.retornarBanco(FormaPagamento["ContaBanco"].ToString());
                                                    // The Modulo text is turned into a number by
                                                    // idModulo; SISTEMA is always 0.
                                                    formaPagamento.MODULO = idModulo(FormaPagamento["Modulo"].ToString());
                                                    formaPagamento.SISTEMA = 0;

                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + FormaPagamento["Descricao"].ToString() + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaFormasPagamento.Rows.Count}";
                                                    }));
                                                    bllFormaPagamento.AddFormaPagamento(formaPagamento);
                                                    vf = true;
                                                }


                                            }


                                            // Imports, in this order: salas, emolumentos, niveis
                                            // académicos, provas, critérios with their provas,
                                            // multas, cursos, then classes with their course
                                            // links, disciplinas and emolumentos. Later steps look
                                            // earlier records up by name: a curso its nivel and
                                            // multa, a critério its provas, a classe its curso and
                                            // critério. Keep this order.
                                            if (node.Name == "escolar")
                                            {
                                                label2.Invoke(new Action(() => label2.Text = "Importando Dados do Escolar..."));

                                                // One DTO per entity type is created once and reused
                                                // for every row of that type. Any field a row does
                                                // not set keeps the value left by the previous row,
                                                // or by an earlier step that shares the DTO.
                                                BLL.Escolar.BLL_Disciplina bllDisciplinaEscolar = new BLL.Escolar.BLL_Disciplina();
                                                MODEL.Escolar.DTO_Disciplina dtoDisciplinaEscolar = new MODEL.Escolar.DTO_Disciplina();
                                                BLL.Escolar.BLL_Sala bllSalaEscolar = new BLL.Escolar.BLL_Sala();
                                                MODEL.Escolar.DTO_Sala dtoSalaEscolar = new MODEL.Escolar.DTO_Sala();
                                                BLL.Escolar.BLL_Nivel_Academico bllNivelEscolar = new BLL.Escolar.BLL_Nivel_Academico();
                                                MODEL.Escolar.DTO_Nivel_Academico dtoNivelEscolar = new MODEL.Escolar.DTO_Nivel_Academico();
                                                MODEL.Escolar.DTO_Criterios_Avaliacao dtoCriterioEscolar = new MODEL.Escolar.DTO_Criterios_Avaliacao();
                                                BLL.Escolar.BLL_Criterio_Avaliacao bllCriterioEscolar = new BLL.Escolar.BLL_Criterio_Avaliacao();
                                                BLL.Escolar.BLL_Provas bllProvaEscolar = new BLL.Escolar.BLL_Provas();
                                                MODEL.Escolar.DTO_Provas dtoProvaEscolar = new MODEL.Escolar.DTO_Provas();
                                                BLL.Escolar.BLL_Classe bllClasseEscolar = new BLL.Escolar.BLL_Classe();
                                                MODEL.Escolar.DTO_Classe dtoClasseEscolar = new MODEL.Escolar.DTO_Classe();
                                                MODEL.Escolar.DTO_Curso dtoCursoEscolar = new MODEL.Escolar.DTO_Curso();
                                                BLL.Escolar.BLL_Curso bllCursoEscolar = new BLL.Escolar.BLL_Curso();
                                                MODEL.Escolar.DTO_Curso_Classe dtoCursoClasseEscolar = new MODEL.Escolar.DTO_Curso_Classe();
                                                BLL.Escolar.BLL_Curso_Classe bllCursoClasseEscolar = new BLL.Escolar.BLL_Curso_Classe();
                                                BLL.Escolar.BLL_Modalidade_Multas bllMultaEscolar = new BLL.Escolar.BLL_Modalidade_Multas();
                                                MODEL.Escolar.DTO_Modalidade_Multas dtoMultaEscolar = new MODEL.Escolar.DTO_Modalidade_Multas();
                                                MODEL.Escolar.DTO_Geral dtoGeralEscola = new MODEL.Escolar.DTO_Geral();
                                                BLL.Escolar.BLL_Geral bllGeralEscola = new BLL.Escolar.BLL_Geral();
                                                BLL.Escolar.BLL_Emolumentos_Mensalidades bllEmolumentoEscolar = new BLL.Escolar.BLL_Emolumentos_Mensalidades();
                                                MODEL.Escolar.DTO_Mensalidades_Emolumentos dtoEmolumentoEscolar = new MODEL.Escolar.DTO_Mensalidades_Emolumentos();

                                                // Salas store only Descricao. The panel is updated
                                                // after the insert, but contagem is incremented
                                                // first, so the first sala still shows "1 de N".
                                                DataTable tabelaDados = scriptAldaria5.tbSala();

                                                contagem = 0;
                                                label2.Invoke(new Action(() => label2.Text = "Importando Salas..."));
                                                foreach (DataRow Salas in tabelaDados.Rows)
                                                {
                                                    dtoSalaEscolar.DESCRICAO = Salas["Descricao"].ToString();
                                                    bllSalaEscolar.RegistarSala(dtoSalaEscolar);
                                                    contagem++;
                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + Salas["Descricao"].ToString() + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaDados.Rows.Count}";
                                                    }));

                                                }

                                                label2.Invoke(new Action(() => label2.Text = "Importando Emolumentos..."));
                                                // tabelaDados is reused by every escolar step; each
                                                // step reloads it and resets contagem.
                                                tabelaDados = scriptAldaria5.tbEmolumentos();
                                                contagem = 0;
                                                foreach (DataRow Emolumentos in tabelaDados.Rows)
                                                {
                                                    contagem++;
                                                    // Only the description goes into the emolument DTO
                                                    // here. Values per course are set later through
                                                    // dtoGeralEscola.
                                                    dtoEmolumentoEscolar.DESCRICAO = Emolumentos["Descricao"].ToString();
                                                    if (bllEmolumentoEscolar.RegistarEmolumentosMensalidades(dtoEmolumentoEscolar, true))
                                                    {
                                                    }
                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + Emolumentos["Descricao"].ToString() + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaDados.Rows.Count}";
                                                    }));
                                                }

                                                label2.Invoke(new Action(() => label2.Text = "Importando Niveis Académicos..."));
                                                tabelaDados = scriptAldaria5.tbNiveisAcademico();
                                                contagem = 0;
                                                foreach (DataRow Niveis in tabelaDados.Rows)
                                                {
                                                    contagem++;
                                                    // TIPO gets the same text as DESCRICAO.
                                                    dtoNivelEscolar.DESCRICAO = Niveis["Descricao"].ToString();
                                                    dtoNivelEscolar.TIPO = Niveis["Descricao"].ToString();
                                                    // Convert.ToInt32 throws on an empty or non-numeric
                                                    // Duracao, ending the run; "3" gives ANO 3.
                                                    dtoNivelEscolar.ANO = Convert.ToInt32(Niveis["Duracao"].ToString());
                                                    if (bllNivelEscolar.RegistarNivelAcademico(dtoNivelEscolar))
                                                    {
                                                    }
                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + Niveis["Descricao"].ToString() + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaDados.Rows.Count}";
                                                    }));
                                                }

                                                label2.Invoke(new Action(() => label2.Text = "Importando Provas..."));
                                                contagem = 0;
                                                // Provas are stored by description before the
                                                // critérios, which look each prova up by name
                                                // through getID_PROVA.
                                                tabelaDados = scriptAldaria5.tbProvas();
                                                foreach (DataRow Provas in tabelaDados.Rows)
                                                {
                                                    contagem++;
                                                    dtoProvaEscolar.DESCRICAO = Provas["Descricao"].ToString();
                                                    if (bllProvaEscolar.RegistarProvas(dtoProvaEscolar))
                                                    {
                                                    }
                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + Provas["Descricao"].ToString() + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaDados.Rows.Count}";
                                                    }));
                                                }

                                                label2.Invoke(new Action(() => label2.Text = "Importando Critérios de Avaliação..."));
                                                tabelaDados = scriptAldaria5.tbCriterio();
                                                contagem = 0;
                                                foreach (DataRow Criterio in tabelaDados.Rows)
                                                {
                                                    contagem++;
                                                    // The ClasseExame, Recurso and AprovacaoPorMedia
                                                    // flags map "1" to SIM and any other value, empty
                                                    // included, to NÃO. Empty PesoExame,
                                                    // NotaMinimaRecurso and MaxNegativa become 0.
                                                    // MenorNota, MaiorNota and QtdePeriodoAvaliacao have
                                                    // no default and throw when empty.
                                                    // APROVACAO_NUM_NEGATIVAS and NUM_NEGATIVAS are
                                                    // fixed at NÃO and 1.
                                                    dtoCriterioEscolar.NOME = Criterio["Descricao"].ToString();
                                                    dtoCriterioEscolar.PERIODO = Criterio["periodo"].ToString();
                                                    dtoCriterioEscolar.DIA = Convert.ToInt32(Criterio["QtdePeriodoAvaliacao"].ToString());
                                                    dtoCriterioEscolar.NOTA_MINIMA = Convert.ToDecimal(Criterio["MenorNota"].ToString());
                                                    dtoCriterioEscolar.NOTA_MAXIMA = Convert.ToDecimal(Criterio["MaiorNota"].ToString());
                                                    dtoCriterioEscolar.CLASSE_EXAME = Criterio["ClasseExame"].ToString() == "1" ? "SIM" : "NÃO";
                                                    dtoCriterioEscolar.PESO_EXAME = Convert.ToDecimal(Criterio["PesoExame"].ToString() == "" ? "0" : Criterio["PesoExame"].ToString());
                                                    dtoCriterioEscolar.SISTEMA_RECURSO = Criterio["Recurso"].ToString() == "1" ? "SIM" : "NÃO";
                                                    dtoCriterioEscolar.NOTA_PARA_RECURSO = Convert.ToDecimal(string.IsNullOrEmpty(Criterio["NotaMinimaRecurso"].ToString()) ? "0" : Criterio["NotaMinimaRecurso"].ToString());
                                                    dtoCriterioEscolar.APROVACAO_NUM_NEGATIVAS = "NÃO";
                                                    dtoCriterioEscolar.NUM_NEGATIVAS = 1;
                                                    dtoCriterioEscolar.APROVACAO_MEDIA = Criterio["AprovacaoPorMedia"].ToString() == "1" ? "SIM" : "NÃO";
                                                    dtoCriterioEscolar.NOTA_APROVACAO = Convert.ToDecimal(string.IsNullOrEmpty(Criterio["MaxNegativa"].ToString()) ? "0" : Criterio["MaxNegativa"].ToString());
                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + Criterio["Descricao"].ToString() + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaDados.Rows.Count}";
                                                    }));
                                                    // A critério's provas are fetched only when
                                                    // RegistarCriterioAvaliacao returns true. The value
                                                    // from getLastData is both the key passed to
                                                    // tbCriterioAvaliacaoProva and the
                                                    // ID_CRITERIOS_AVALIACAO of each prova row.
                                                    if (bllCriterioEscolar.RegistarCriterioAvaliacao(dtoCriterioEscolar))
                                                    {
                                                        DataTable tabelaDadosEscolar = scriptAldaria5.tbCriterioAvaliacaoProva(bllCriterioEscolar.getLastData().ToString());
                                                        foreach (DataRow dr in tabelaDadosEscolar.Rows)
                                                        {
                                                            // Prova rows write into the critério's own DTO. DIA,
                                                            // first taken from QtdePeriodoAvaliacao, is
                                                            // overwritten by each row's Periodo, and int.Parse
                                                            // throws on an empty Periodo. The next critério sets
                                                            // DIA again before its own insert.
                                                            dtoCriterioEscolar.PROVA = dr["prova"].ToString();
                                                            dtoCriterioEscolar.FORMULA = dr["Formula"].ToString();
                                                            dtoCriterioEscolar.DIA = int.Parse(dr["Periodo"].ToString());
                                                            dtoCriterioEscolar.ID_PROVA = bllCriterioEscolar.getID_PROVA(dr["prova"].ToString());
                                                            dtoCriterioEscolar.ID_CRITERIOS_AVALIACAO = bllCriterioEscolar.getLastData();
                                                            bllCriterioEscolar.RegistarCriterioAvaliacaoProva(dtoCriterioEscolar);
                                                        }
                                                    }
                                                }

                                                label2.Invoke(new Action(() => label2.Text = "Importando Multas..."));
                                                // Multas are imported before cursos, which look each
                                                // one up by name through ID_MODALIDADE_MULTA. This
                                                // loop counts rows but makes no panel update, so the
                                                // panel keeps the last critério caption.
                                                tabelaDados = scriptAldaria5.tbMulta();
                                                contagem = 0;
                                                foreach (DataRow Multa in tabelaDados.Rows)
                                                {
                                                    contagem++;
                                                    dtoMultaEscolar.DESCRICAO = Multa["Descricao"].ToString();
                                                    // TipoMulta "1" gives VALOR VARIDO DIÁRIO and any
                                                    // other value VALOR FIXO. ModalidadeMulta "1" gives
                                                    // PERCENTUAL and any other value NÚMERICO. An empty
                                                    // ValorMulta gives 0.
                                                    dtoMultaEscolar.TIPO_CALCO = Multa["TipoMulta"].ToString() == "1" ? "VALOR VARIDO DIÁRIO" : "VALOR FIXO";
                                                    dtoMultaEscolar.MODALIDADE_CALCULO = Multa["ModalidadeMulta"].ToString() == "1" ? "PERCENTUAL" : "NÚMERICO";
                                                    dtoMultaEscolar.VALOR = Convert.ToDecimal(string.IsNullOrEmpty(Multa["ValorMulta"].ToString()) ? "0" : Multa["ValorMulta"].ToString());
                                                    if (bllMultaEscolar.RegistarModalidadeMultas(dtoMultaEscolar, true))
                                                    {
                                                    }
                                                }

                                                label2.Invoke(new Action(() => label2.Text = "Importando Classes e Curso..."));
                                                tabelaDados = scriptAldaria5.tbCurso();
                                                contagem = 0;
                                                foreach (DataRow Curso in tabelaDados.Rows)
                                                {
                                                    contagem++;
                                                    // Each curso gets its nivel académico and multa ids
                                                    // by looking up the text in its niveis and multa
                                                    // columns, which is why both are imported earlier.
                                                    // ID_UTILIZADOR is fixed at 1.
                                                    dtoCursoEscolar.ID_NIVEL_ACADEMICO = bllCursoEscolar.ID_NIVEL_ACADEMICO(Curso["niveis"].ToString());
                                                    dtoCursoEscolar.ID_MODALIDADE_MULTA = bllCursoEscolar.ID_MODALIDADE_MULTA(Curso["multa"].ToString());
                                                    dtoCursoEscolar.DESCRICAO = Curso["Descricao"].ToString();
                                                    dtoCursoEscolar.ID_UTILIZADOR = 1;
                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + Curso["Descricao"].ToString() + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaDados.Rows.Count}";
                                                    }));
                                                    if (bllCursoEscolar.RegistarCurso(dtoCursoEscolar))
                                                    {
                                                    }
                                                }

                                                // Classes have no label2 text of their own; the
                                                // label keeps the "Classes e Curso" text set before
                                                // cursos.
                                                tabelaDados = scriptAldaria5.tbClasses();
                                                contagem = 0;
                                                foreach (DataRow Classes in tabelaDados.Rows)
                                                {
                                                    contagem++;
                                                    dtoClasseEscolar.DESCRICAO = Classes["Descricao"].ToString();
                                                    // Every classe gets the same fixed settings: CLASSE
                                                    // DE TRANSIÇÃO, evaluation mark 20 and combined exam
                                                    // SIM.
                                                    dtoClasseEscolar.CRITERIO_VALIACAO = "CLASSE DE TRANSIÇÃO";
                                                    dtoClasseEscolar.NOTA_AVALIACAO = new decimal(20);
                                                    dtoClasseEscolar.EXAME_COMBINADO = "SIM";
                                                    progressPanel1.Invoke(new Action(() =>
                                                    {
                                                        progressPanel1.Caption = "Importando: " + Classes["Descricao"].ToString() + "...";
                                                        progressPanel1.Description = $"Iniciando: {contagem} de {tabelaDados.Rows.Count}";
                                                    }));
                                                    // Only a classe that RegistarClasse accepts gets its
                                                    // course links. tbCursoClasses is keyed by the
                                                    // source classe's codigo column, and each returned
                                                    // row links one curso with one critério.
                                                    if (bllClasseEscolar.RegistarClasse(dtoClasseEscolar))
                                                    {
                                                        DataTable tabCurso = scriptAldaria5.tbCursoClasses(Classes["codigo"].ToString());
                                                        dtoCursoEscolar.ID_UTILIZADOR = 1;
                                                        foreach (DataRow dataRow in tabCurso.Rows)
                                                        {
                                                            // Curso and critério ids are looked up by name. The
                                                            // classe id comes from ListarUltimoClasse, which is
                                                            // called again for each link row and for each
                                                            // disciplina and emolumento below.
                                                            dtoCursoClasseEscolar.ID_CURSO = bllCursoEscolar.ID_CURSO(dataRow["Curso"].ToString());
                                                            dtoCursoClasseEscolar.DESCRICAO_CLASSE = Classes["Descricao"].ToString();
                                                            dtoCursoClasseEscolar.ID_CLASSE = bllClasseEscolar.ListarUltimoClasse();
                                                            dtoCursoClasseEscolar.DESCRICAO_CRITERIO_AVALIACAO = dataRow["Criterio"].ToString();
                                                            dtoCursoClasseEscolar.ID_CRITERIO_AVALIACAO = bllCriterioEscolar.getCriterio(dataRow["Criterio"].ToString());
                                                            dtoCursoClasseEscolar.DESCRICAO_CURSO = dataRow["Curso"].ToString();
                                                            dtoCursoClasseEscolar.ID_UTILIZADOR = 1;
                                                            bllCursoClasseEscolar.RegistarCursoClasse(dtoCursoClasseEscolar);
                                                            // Reads the disciplinas of each course link by the
                                                            // link row's codigo. Each disciplina gets an
                                                            // AddAvalicaoDisciplina call on the classe DTO and a
                                                            // RegistarClasseCurso call through dtoGeralEscola.
                                                            DataTable tabClassesDisciplinaCurso = scriptAldaria5.tbClassesDisciplinaCurso(dataRow["codigo"].ToString());
                                                            foreach (DataRow dr in tabClassesDisciplinaCurso.Rows)
                                                            {
                                                                dtoClasseEscolar.ID_DISCIPLINA = bllDisciplinaEscolar.ID_Disciplina(dr["Disciplina"].ToString());
                                                                bllClasseEscolar.AddAvalicaoDisciplina(dtoClasseEscolar);
                                                                dtoGeralEscola.ID_UTILIZADOR = 1;
                                                                dtoGeralEscola.DESCRICAO = dr["Disciplina"].ToString();
                                                                // Empty Exame, Eliminatoria and Recurso cells become
                                                                // 0; other values go through Convert.ToInt32 and
                                                                // throw if they are not numeric.
                                                                dtoGeralEscola.EXAME = Convert.ToInt32(string.IsNullOrEmpty(dr["Exame"].ToString()) ? "0" : dr["Exame"].ToString());
                                                                dtoGeralEscola.ELIMINATORIA = Convert.ToInt32(string.IsNullOrEmpty(dr["Eliminatoria"].ToString()) ? "0" : dr["Eliminatoria"].ToString());
                                                                dtoGeralEscola.RECURSO = Convert.ToInt32(string.IsNullOrEmpty(dr["Recurso"].ToString()) ? "0" : dr["Recurso"].ToString());
                                                                dtoGeralEscola.ID_DISCIPLINA = dtoClasseEscolar.ID_DISCIPLINA;
                                                                dtoGeralEscola.ID_CLASSE = bllClasseEscolar.ListarUltimoClasse();
                                                                dtoGeralEscola.ID_UTILIZADOR = 1;
                                                                dtoGeralEscola.ID_CURSO = bllCursoEscolar.ID_CURSO(dataRow["Curso"].ToString());
                                                                bllGeralEscola.RegistarClasseCurso(dtoGeralEscola);
                                                            }
                                                            // The course link's emolumentos follow its
                                                            // disciplinas and reuse dtoGeralEscola. Fields set
                                                            // only by the disciplina loop, such as EXAME,
                                                            // ELIMINATORIA, RECURSO and ID_DISCIPLINA, keep
                                                            // their last values here.
                                                            DataTable tabEmolumentoCurso = scriptAldaria5.tbCursoEmolumento(dataRow["codigo"].ToString());
                                                            foreach (DataRow row in tabEmolumentoCurso.Rows)
                                                            {
                                                                dtoGeralEscola.ID_UTILIZADOR = 1;
                                                                dtoGeralEscola.ID_CURSO = bllCursoEscolar.ID_CURSO(dataRow["Curso"].ToString());
                                                                dtoGeralEscola.DESCRICAO = row["Emolumento"].ToString();
                                                                // VALOR and TOTAL both come from the Valor cell,
                                                                // with IVA 0. An empty cell gives 0 for both; "1500"
                                                                // gives 1500 for both.
                                                                dtoGeralEscola.VALOR = Convert.ToDecimal(string.IsNullOrEmpty(row["Valor"].ToString()) ? "0" : row["Valor"].ToString());
                                                                // Multa "0" gives the text False; any other value,
                                                                // an empty cell included, gives True.
                                                                dtoGeralEscola.MULTA = row["Multa"].ToString() == "0" ? "False" : "True";
                                                                dtoGeralEscola.IVA = 0;
                                                                dtoGeralEscola.TOTAL = Convert.ToDecimal(string.IsNullOrEmpty(row["Valor"].ToString()) ? "0" : row["Valor"].ToString());
                                                                dtoGeralEscola.ID_CLASSE = bllClasseEscolar.ListarUltimoClasse();
                                                                bllGeralEscola.RegistarEmolumenentosClasseDisciplina(dtoGeralEscola);
                                                            }

                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }

                                    // Reached after the last ticked node; escolar, if ticked, is
                                    // always handled last because it is last in the tree.
                                    this.Invoke(new Action(() =>
                                    {
                                        progressPanel1.Visible = false;
                                        btnFechar.Enabled = true;
                                        label2.Text = "Concluído.";
                                    }));

                                }).ContinueWith(ImportacaoFalhou, CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());
                            }
                        }
                    }

                }
                catch (Exception ex)
                {


                }
            }

            /// <summary>
            /// Upper-cases both sides and returns a number for each known module: COMERCIAL 1,
            /// Hoteleiro 2, Restaurante 3, Escolar 4, Armazem 5, Serviços 6, Cobrança 7, Recursos
            /// Humanos 8, Hospitalar 9. Any other text, empty or with extra spaces included, also
            /// gives 1, so "hoteleiro" gives 2 but "Hoteleiro " gives 1.
            /// </summary>
            int idModulo(string mod)
            {
                if (mod.ToUpper() == "COMERCIAL")
                    return 1;
                else if (mod.ToUpper() == "Hoteleiro".ToUpper())
                    return 2;
                else if (mod.ToUpper() == "Restaurante".ToUpper())
                    return 3;
                else if (mod.ToUpper() == "Escolar".ToUpper())
                    return 4;
                else if (mod.ToUpper() == "Armazem".ToUpper())
                    return 5;
                else if (mod.ToUpper() == "Serviços".ToUpper())
                    return 6;
                else if (mod.ToUpper() == "Cobrança".ToUpper())
                    return 7;
                else if (mod.ToUpper() == "Recursos Humanos".ToUpper())
                    return 8;
                else if (mod.ToUpper() == "Hospitalar".ToUpper())
                    return 9;
                else
                    return 1;
            }

            /// <summary>
            /// Disabled while an import runs and enabled again when it ends or fails.
            /// </summary>
            private void btnFechar_Click(object sender, EventArgs e)
            {
                this.Close();
            }

            private void checkEdit1_CheckedChanged(object sender, EventArgs e)
            {

            }

            private void treeViewDoc_AfterSelect(object sender, TreeViewEventArgs e)
            {

            }

            private void treeViewDoc_AfterCheck(object sender, TreeViewEventArgs e)
            {
                try
                {
                    // For every source other than ALDARIA, ticking "produto" clears "SoProdutos"
                    // and the reverse, so at most one product option is ticked. Clearing a node
                    // raises AfterCheck again with Checked false, and these conditions need true,
                    // so this cannot loop.
                    if (e.Node.Name == "produto" && bool.Parse(e.Node.Checked.ToString()) && sistema != "ALDARIA")
                    {
                        // Only top-level nodes are scanned, which is where the designer places
                        // both product options.
                        foreach (TreeNode node in treeViewDoc.Nodes)
                        {
                            if (node.Name == "SoProdutos")
                            {
                                node.Checked = false; // Exemplo: desmarcar
                            }
                        }
                    }

                    if (e.Node.Name == "SoProdutos" && bool.Parse(e.Node.Checked.ToString()) && sistema != "ALDARIA")
                    {
                        foreach (TreeNode node in treeViewDoc.Nodes)
                        {
                            if (node.Name == "produto")
                            {
                                node.Checked = false; // Exemplo: desmarcar
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }

            // Runs on the UI thread when an import task fails: the close button comes back and
            // the error is shown.
            private void ImportacaoFalhou(Task t)
            {
                progressPanel1.Visible = false;
                btnFechar.Enabled = true;
                label2.Text = "Erro na importação.";
                // GetBaseException unwraps the AggregateException the task holds, so the message
                // shown comes from the exception the import code threw.
                XtraMessageBox.Show(t.Exception.GetBaseException().Message);
            }

            /// <summary>
            /// Loads every entity through tbEntidadeTodos and shows it in the Excel export form,
            /// modally. The designer keeps this button hidden.
            /// </summary>
            private void btnExcel_Click(object sender, EventArgs e)
            {
                try
                {
                    DataTable dtable = scriptAldaria5.tbEntidadeTodos();
                    frmExportaExcel frm = new frmExportaExcel(dtable, true);
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                }
            }

        }
    }
