/*
 * Shows the stored document series in a grid and lets the user request new series codes, one for
 * each checked document type. Novo calls add, which opens the entry panel and builds one check per
 * type; Concluir runs SerieRegistar, which asks GetTesteFe for a code for each checked type,
 * parses the JSON reply and saves each result through BLLL_serie. Listaresultados and
 * ControlarSerie carry progress across repeated Concluir presses until the next Novo. The
 * DTO_serie field is shared: grid focus writes its code and description, and saving overwrites
 * them. With the bool constructor set to true, Selecionar hands the focused series back through
 * codigo and descricao and closes the form.
 */
using BLL.Configuracoes;
using BLL.Modulo;
using BLL.Tesouraria;
using DevExpress.XtraEditors;
using MODEL.Tesouraria;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace Brariro.Tesouraria
{
    public partial class frmserieFE : DevExpress.XtraEditors.XtraForm
    {
        public frmserieFE()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }

        /// <summary>
        /// V only sets whether Selecionar is shown, which is the path that fills codigo and
        /// descricao for the caller.
        /// </summary>
        public frmserieFE(bool V)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            btnselecionar.Visible = V;
        }

        FE.TesteFe GetTesteFe = new FE.TesteFe();
        RegistarJson GetRegistarJson = new RegistarJson();
        /// <summary>
        /// Filled only by btnselecionar_Click just before the form is disposed, so a caller reads
        /// them afterwards.
        /// </summary>
        public string codigo;
        public string descricao = "";
        bool Cadastra = true;
        DTO_serie DTO_serie = new DTO_serie();
        BLLL_serie BLLL_serie = new BLLL_serie();

        readonly List<string> principais = new List<string> { "FT", "FR", "NC", "RC" };
        /// <summary>
        /// The order here sets the order of the checks, and each entry becomes the Name of its
        /// check, which is later sent as the document type.
        /// </summary>
        readonly List<string> documentos = new List<string> { "FT", "FR", "NC", "RC", "ND", "FG", "FS", "AR", "FA", "RG" };

        List<DevExpress.XtraEditors.CheckEdit> listaChecks = new List<DevExpress.XtraEditors.CheckEdit>();

        Dictionary<string, DevExpress.XtraEditors.CheckEdit> chkDocs = new Dictionary<string, DevExpress.XtraEditors.CheckEdit>();
        Dictionary<string, DevExpress.XtraEditors.ComboBoxEdit> cmbDocs = new Dictionary<string, DevExpress.XtraEditors.ComboBoxEdit>();

        /// <summary>
        /// Codes received since the last Novo; btngravar_Click lists them and SerieRegistar
        /// compares their count with the checked types.
        /// </summary>
        List<string> Listaresultados = new List<string>();
        List<string> ControlarSerie = new List<string>();
        private string  Serie = "";

        private void lista()
        {
            dgvdados.DataSource = BLLL_serie.ListaSeries();
            txtTexto.Text = string.Empty;
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            add();
            Cadastra = true;
        }
        BLL_Suporte suporte = new BLL_Suporte();
        private void frmserie_Load(object sender, EventArgs e)
        {
            lista();
            Icon = BLL.Modulo.BLL_icon.Icon();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // With no focused row the cell value is null and ToString throws; the catch then
                // clears Codigo, which Selecionar and Eliminar test, while Descricao keeps its
                // previous value.
                DTO_serie.Codigo = gridView1.GetFocusedRowCellValue("ID_SERIEDOCUMENTO").ToString();
                DTO_serie.Descricao = gridView1.GetFocusedRowCellValue("SERIE").ToString();
            }
            catch
            {
                DTO_serie.Codigo = "";
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (DTO_serie.Codigo != "")
            {
                if (BLLL_serie.delete(DTO_serie))
                {
                    lista();
                }
            }
            else
            {
                XtraMessageBox.Show("Selecione o Tipo de Serie");
            }
        }

        bool Editar_ = false;
        private void add()
        {
            // Enters entry mode; addreturn reverses each of these settings.
            panelAreaHotel.Visible = true;
            btngravar.Enabled = true;
            btnselecionar.Enabled = btnadd.Enabled = false;

            txtTexto.Text = string.Empty;
            txtTexto.Focus();
            Listaresultados.Clear();
            ControlarSerie.Clear();
            // Rebuilding the checks also re-enables types that were disabled after a previous
            // request.
            CriarCheckboxSeries();
        }

        private void addreturn()
        {
            Editar_ = false;
            btngravar.Enabled = panelAreaHotel.Visible = false;
            btnselecionar.Enabled = btnadd.Enabled = true;
        }

        bool busy = false;

        private string ObterDescricaoDocumento(string tipoDoc)
        {
            // Upper-casing lets lowercase codes match; any other code gets the generic text.
            switch (tipoDoc.ToUpper())
            {
                case "FT": return "Factura";
                case "FR": return "Factura de Recibo";
                case "NC": return "Nota de Crédito";
                case "RC": return "Recibo";
                case "RG": return "Estorno de Recibo";
                case "ND": return "Nota de Débito";
                case "FG": return "Factura de Global";
                case "FS": return "Factura Simplificada";
                case "FA": return "Factura Adiantamento";
                case "AR": return "Aviso de Cobrança / Recibo";
                default: return "Documento Desconhecido";
            }
        }
               
        private void btngravar_Click(object sender, EventArgs e)
        {
            // An empty description stops here, before any series request is sent.
            if (string.IsNullOrEmpty(txtTexto.Text))
            {
                MessageBox.Show("Informe a Descrição");
                return;
            }
            var Response = SerieRegistar();
            labelControl1.Text = "Falta Serie";
            if (Response == true)
            {
                MessageBox.Show("Serie Cadastrada Com sucesso.");
                labelControl1.Text = "Concluido";
                addreturn();
                lista();
            }
            // The list is refilled whether or not saving succeeded, so partial results stay
            // visible.
            listBox1.Items.Clear();
            for (int i = 0; i < Listaresultados.Count; i++)
            {
                listBox1.Items.Add(Listaresultados[i].ToString());
            }
        }
        private void CriarCheckboxSeries()
        {
            panelSeria.Controls.Clear();
            listaChecks.Clear();

            // Checks start at 40 and step by 35, so the tenth lands at 40 + 9 * 35 = 355, past the
            // 235-pixel panel, which then scrolls.
            int y = 40;

            foreach (var doc in documentos)
            {
                var chk = new DevExpress.XtraEditors.CheckEdit
                {
                    Text = doc + " - " + ObterDescricaoDocumento(doc),
                    Name = doc,
                    Location = new System.Drawing.Point(40, y),
                    Width = 260
                };

                panelSeria.Controls.Add(chk);
                listaChecks.Add(chk);

                y += 35;
            }
        }

        private List<string> ObterDocumentosSelecionados()
        {
            // Disabled checks that are still checked are counted too, so types served on an
            // earlier press still count toward the total.
            return listaChecks
                .Where(c => c.Checked)
                .Select(c => c.Name)
                .ToList();
        }

        bool SerieRegistar()
        {
            var documentosSelecionados = ObterDocumentosSelecionados();

          
            if (documentosSelecionados.Count == 0)
            {
                XtraMessageBox.Show("Selecione pelo menos um tipo de documento.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // resultados holds only codes obtained on this press; types already in ControlarSerie
            // are skipped.
            var resultados = SolicitarSeriesFE(documentosSelecionados);
            // Runs before checkNodesNormal stores any result, even when resultados is empty.
            GetRegistarJson.GravarSeriesNoBanco(txtTexto.Text);
            // grava DTO para BD...
            if (checkNodesNormal(resultados) == true)
            {
                // Listaresultados is cleared on Novo and holds every code obtained for this
                // series, so success means that total equals the number of types now checked.
                if( Listaresultados.Count == documentosSelecionados.Count)
                {
                    return true;
                }                
            }
            return false;
        }

        private bool checkNodesNormal(List<FE.Models.SerieResultado> series)
        {
            // One id from descId is shared by every row written on this press, and it replaces the
            // code taken from the grid row.
            DTO_serie.Codigo = BLLL_serie.descId();
            foreach (var res in series)
            {
                DTO_serie.Serie = res.Serie;
                DTO_serie.Name = res.Documento; // FR, FT etc            
                DTO_serie.Estado = "True";
                DTO_serie.Serietipo = "N";
                // Stops at the first failed insert without trying the remaining results; an empty
                // list returns true.
                if (!BLLL_serie.Addtipo(DTO_serie))
                    return false;
            }            
            return true;
        }

        private List<FE.Models.SerieResultado> SolicitarSeriesFE(List<string> docs)
        {
            var resultados = new List<FE.Models.SerieResultado>();

            foreach (var doc in docs)
            {
                // ControlarSerie lives as long as the current series, so a type that already got a code is
                // not requested again when Concluir is pressed a second time; its check is
                // disabled so the user sees it is done.
                if (!ControlarSerie.Contains(doc))
                { 
                    // Every request uses "N" as the second argument and "SEDE" as the third.
                    Serie = "N";
                    var json = GetTesteFe.TestarEnvioAsyncObterSerie(doc, Serie, "SEDE");
                    var serieObj = ConverterRetornoParaObjeto(doc, json);

                    // A null result leaves the type out of ControlarSerie and its check enabled,
                    // so the next Concluir asks for it again.
                    if (serieObj != null)
                    {
                        resultados.Add(serieObj);
                        Listaresultados.Add(serieObj.Serie);
                        ControlarSerie.Add(doc);
                        SetCheckEnabled(doc, false);
                    }
                }
            }
            return resultados;
        }

        /// <summary>
        /// Compares names case-insensitively and changes only the first match.
        /// </summary>
        public void SetCheckEnabled(string nomeCheck, bool enabled)
        {
            foreach (var c in listaChecks)
            {
                if (c.Name.Equals(nomeCheck, StringComparison.OrdinalIgnoreCase))
                {
                    c.Enabled = enabled;
                    return;
                }
            }
        }

        public FE.Models.SerieResultado ConverterRetornoParaObjeto(string documento, string json)
        {
            try
            {
                // Any exception during parsing or member lookup ends in the catch, so the caller
                // sees null instead of an error.
                var result = JsonConvert.DeserializeObject<dynamic>(json);

                var obj = new FE.Models.SerieResultado
                {
                    Documento = documento,
                    Serie = (string)result.seriesFEResult.seriesCode,
                    Primeiro = (string)result.seriesFEResult.firstDocumentNo,
                    Ultimo = (string)result.seriesFEResult.lastDocumentNo,
                    Quantidade = (string)result.seriesFEResult.authorizedQuantity
                };

                return obj;
            }
            catch
            {
                return null;
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // An enabled Concluir means entry mode is open, so Fechar first leaves that mode and
            // reloads the grid; a second press disposes the form.
            if (btngravar.Enabled == true)
            {
                addreturn();

                lista();
            }
            else
                this.Dispose();
        }

        private void checkNodes(TreeNode node, bool check)
        {
            // Sets every descendant to the same state before the node itself is stored.
            foreach (TreeNode tn in node.Nodes)
            {
                tn.Checked = check;
                checkNodes(tn, check);
            }

            DTO_serie.Name = node.Name;
            DTO_serie.Estado = check.ToString();
            BLLL_serie.Addtipo(DTO_serie);
        }

        private void treeViewDoc_AfterCheck(object sender, TreeViewEventArgs e)
        {
        }

        private void btnselecionar_Click(object sender, EventArgs e)
        {
            // Needs a focused row; otherwise the form stays open and codigo keeps its previous
            // value.
            if (DTO_serie.Codigo != "")
            {
                descricao = DTO_serie.Descricao;
                codigo = DTO_serie.Codigo;
                this.Dispose();
            }
            else
            {
                XtraMessageBox.Show("Selecione a Serie");
            }
        }
    }
}
