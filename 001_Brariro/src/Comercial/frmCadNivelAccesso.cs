/*
 * Binds an access-level form's permission TreeViews to stored permission rows through config_BLL.
 * The two-argument constructor calls DeletePermissoesFalse, turns ContarPerfisAcesso into a wait
 * caption, then runs checarTreeviwe. checarTreeviwe reads every row for the level and module and
 * hands each NAME and ESTADO to checkNodesListar, which ticks matching nodes at fixed tree
 * positions. In the other direction, checkNodes spreads a check state over a subtree and writes
 * one AddPermissoes row per node. config_DTO is shared by all these calls and is reassigned field
 * by field. DTO_configura.IDMUDULO decides which module-specific trees checkNodesListar searches.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DAL;
using MODEL;
using MODEL.Utilitarios;
using DevExpress.XtraEditors;
using BLL.Utilitarios;
using Brariro.Comercial;
using BLL.Tesouraria;
using MODEL.Restaurante;
using BLL.Configuracao;
using DevExpress.XtraSplashScreen;
using MODEL.Tesouraria;
using MODEL.Configuracao;

namespace Brariro.Comercial
{
    public partial class frmCadNivelAccesso : DevExpress.XtraEditors.XtraForm
    {
        private BLLL_serie serie = new BLLL_serie();
        /// <summary>
        /// Only ID_UTILIZADOR is filled in the shown code; checkNodes sets it before asking
        /// bLL_NIvel_Acesso for the last registered level.
        /// </summary>
        MODEL.Utilitarios.DTO_Nivel_Acasso DTO_Nivel_Acasso = new DTO_Nivel_Acasso();
        BLL_NIvel_Acesso bLL_NIvel_Acesso = new BLL_NIvel_Acesso();
        /// <summary>
        /// Level whose permissions are loaded and written. A value of 0 makes checkNodes ask
        /// buscarUltimoNivelRegistado for a level id instead of storing rows under 0.
        /// </summary>
        public int id_nivelAcesso;
        /// <summary>
        /// Rows from the most recent ListarPerfilAcessoTodos call; checarTreeviwe replaces the
        /// whole table on each run and then walks it row by row.
        /// </summary>
        public DataTable dataTable;
        private static frmCadNivelAccesso _Instancia;
        /// <summary>
        /// Shared request object for every config_BLL call in this form. Its fields are reassigned
        /// before each call rather than rebuilt, so a field the current method does not set keeps
        /// whatever an earlier call left in it, such as Codigo and Descricao from the last node
        /// checkNodes stored.
        /// </summary>
        config_DTO config_DTO = new config_DTO();
        config_BLL config_BLL = new config_BLL();
        /// <summary>
        /// True after the one-argument constructor; the two-argument constructor copies its Editar
        /// argument here only after the trees have been loaded.
        /// </summary>
        bool Editar_ = false;
        private bool busy = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton btnGrvar;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        public DevExpress.XtraBars.BarButtonItem btnGravar;
        private DevExpress.XtraBars.BarButtonItem btnCancelar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtNivelAcesso;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit txtNivelAcesso1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        /// <summary>
        /// Each permission TreeView is keyed by node Name: checkNodesListar matches those keys
        /// against the NAME column, and checkNodes stores them as Codigo.
        /// </summary>
        private System.Windows.Forms.TreeView treeViewAdministrativo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.TreeView treeViewComercial;
        private System.Windows.Forms.TreeView treeViewArmazem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TreeView treeViewHoteleiro;
        private System.Windows.Forms.TreeView treeViewUtilitario;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.TreeView treeViewtesouraria;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.GroupControl Comercial;
        private DevExpress.XtraEditors.GroupControl Hoteleiro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.GroupControl Restaurante;
        private System.Windows.Forms.TreeView treeViewRestaurante;
        private DevExpress.XtraEditors.GroupControl Hospitalar;
        private System.Windows.Forms.TreeView treeViewHospitalar;
        private DevExpress.XtraEditors.GroupControl Escolar;
        private System.Windows.Forms.TreeView treeViewEscolar;
        private DevExpress.XtraEditors.GroupControl Igreja;
        private System.Windows.Forms.TreeView treeViewIgreja;
        private DevExpress.XtraEditors.GroupControl Contrato;
        private System.Windows.Forms.TreeView treeView2Contrato;
        private DevExpress.XtraEditors.GroupControl Condominio;
        private System.Windows.Forms.TreeView treeViewcondominio;
        private DevExpress.XtraEditors.GroupControl Servico;
        private System.Windows.Forms.TreeView treeViewservico;
        private DevExpress.XtraEditors.GroupControl RH;
        private System.Windows.Forms.TreeView treeViewRH;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.TreeView treeView1;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.TreeView treeView3;
        private DevExpress.XtraEditors.GroupControl Contabilidade;
        private System.Windows.Forms.TreeView treeViewContabilidade;
        private System.Windows.Forms.TreeView treeView2;
        /// <summary>
        /// Drives the wait form that the two-argument constructor shows while stored permissions
        /// are replayed onto the trees.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.LookUpEdit cbxSerie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Opens the form for a level without touching stored permissions or ticking any nodes; it
        /// only records the id and turns edit mode on.
        /// </summary>
        public frmCadNivelAccesso(int id)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            id_nivelAcesso = id;
            Editar_ = true;
        }
        /// <summary>
        /// Loading constructor. InitializeComponent must run before the try block, because
        /// checarTreeviwe ticks nodes in the TreeViews that call creates.
        /// </summary>
        public frmCadNivelAccesso(int id , bool Editar)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            id_nivelAcesso =  id;

            // The catch below is empty, so an exception from any step in this block lets the
            // constructor finish with the trees left as they are at that point.
            try
            {
                // Runs before counting and loading, so both ContarPerfisAcesso and the replayed
                // tick states see stored permissions as they are after this call.
                config_BLL.DeletePermissoesFalse();
                config_DTO.ID_NIVEL_ACESSO = id_nivelAcesso;
                config_DTO.ID_MODULO = frmPrincipal.ID_MODULO;
                // Caption suffix built from the count below.
                string Tempo = "";
                // The returned count is shown in the caption as a number of seconds.
                int tm = config_BLL.ContarPerfisAcesso(config_DTO);

                // Example: tm = 150 gives 150 / 60 = 2 by integer division and the caption "2
                // Minuto(s) e Poucos Seg.", with the 30-second remainder dropped. tm = 60 is not
                // greater than 60, so it reads "60 Segundos."
                if (tm > 60)
                {
                    tm /= 60;
                    Tempo = tm.ToString() + " Minuto(s) e Poucos Seg.";
                }
                else
                {
                    Tempo = tm.ToString() + " Segundos."; 
                }

                splashScreenManager1.ShowWaitForm();
                // The caption joins a fixed prompt with the Tempo text, for example "...uns 2
                // Minuto(s) e Poucos Seg.".
                splashScreenManager1.SetWaitFormCaption("Aguarde..! \nEste Processo pode levar uns " + Tempo);

                // The slow step that the wait form covers: every stored row is replayed onto the
                // trees.
                checarTreeviwe();

                // Closing is the last step inside the try, after the load has returned.
                splashScreenManager1.CloseWaitForm();

            }
            catch
            {

            }

            // Assigned after loading, so Editar_ still holds its field default of false while
            // checarTreeviwe runs.
            Editar_ = Editar;
            // Hidden only on this loading path; the one-argument constructor leaves btnGrvar as
            // the designer set it.
            btnGrvar.Visible = false;
        }
        /// <summary>
        /// Read-only access to the static _Instancia field; the getter neither creates nor assigns
        /// an instance.
        /// </summary>
        public static frmCadNivelAccesso Instancia
        {
            get { return _Instancia; }
        }

        /// <summary>
        /// Applies one check state to a node's whole subtree and stores a permission row for each
        /// node visited. Children are ticked and recursed before the node's own row is written, so
        /// rows go out bottom-up: for a node A with child B and grandchild C, AddPermissoes is
        /// called for C, then B, then A.
        /// </summary>
        private void checkNodes(TreeNode node, bool check)
        {
            DTO_Nivel_Acasso.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
            // Resolved again on every recursive call, so with id_nivelAcesso at 0 the last-level
            // lookup runs once per node in the subtree. A non-zero id is used as it is.
            config_DTO.ID_NIVEL_ACESSO = id_nivelAcesso == 0 ? bLL_NIvel_Acesso.buscarUltimoNivelRegistado(DTO_Nivel_Acasso) : id_nivelAcesso;
            config_DTO.ID_MODULO = frmPrincipal.ID_MODULO;

            // Only direct children are visited here; deeper levels are reached through the
            // recursive call.
            foreach (TreeNode n in node.Nodes)
            {
                n.Checked = check; //checked node
                checkNodes(n, check);
            }

            // Set after the loop because the recursive calls overwrite these same shared fields;
            // filling them earlier would store the last child's code and text for this node.
            config_DTO.Codigo = node.Name;
            config_DTO.Descricao = node.Text;
            // bool.ToString gives "True" or "False", the text that Convert.ToBoolean parses back
            // in checarTreeviwe.
            config_DTO.ESTADO = check.ToString();

            // One row per node, the starting node included. No handler is present here, so an
            // exception from any call stops the walk and reaches the caller.
            config_BLL.AddPermissoes(config_DTO);


        }



        /// <summary>
        /// Replays stored permission rows onto the trees. Nodes are only ever ticked on this path,
        /// never unticked, so a node already checked in the designer stays checked even when its
        /// row says False.
        /// </summary>
        private void checarTreeviwe()
        {
            // Uses id_nivelAcesso as it is; unlike checkNodes, a value of 0 is not replaced by a
            // looked-up level.
            config_DTO.ID_NIVEL_ACESSO = id_nivelAcesso;
            config_DTO.ID_MODULO = frmPrincipal.ID_MODULO;
                        
            // The query sits outside the try, so a failure here goes to the caller; in the
            // two-argument constructor that caller's empty catch absorbs it.
            dataTable = config_BLL.ListarPerfilAcessoTodos(config_DTO);

            try
            {
                // Select() with no filter returns all rows. If any row throws, for example an
                // ESTADO that Convert.ToBoolean cannot parse, the catch below ends the whole loop
                // and later rows are not applied.
                foreach (DataRow item in this.dataTable.Select())
                {
                    
                    // ESTADO must read as a boolean such as "True" or "false"; Boolean parsing
                    // ignores case. NAME is used as the node key.
                    checkNodesListar(item["NAME"].ToString(), Convert.ToBoolean(item["ESTADO"].ToString()));

                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Ticks each node keyed descricao at a fixed list of tree positions, only when check is
        /// true. Each position has its own try block. A missing index throws
        /// ArgumentOutOfRangeException, and a missing key makes the string indexer return null so
        /// reading Name throws; either way only that position is skipped. A key found at several
        /// positions is ticked at each of them. With check false nothing changes, though the
        /// lookups still run because &amp; evaluates both operands.
        /// </summary>
        private void checkNodesListar(string descricao, bool check)
        {
            try
            {
                // Top level of treeViewAdministrativo. The string indexer matches keys without
                // regard to case, so the Name == descricao test also requires an exact-case match:
                // a row named "abc" does not tick a node keyed "ABC".
                if (treeViewAdministrativo.Nodes[descricao].Name == descricao & check==true)
                {

                    treeViewAdministrativo.Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                // Second level, but only under the second root (index 1); children of other roots
                // in this tree are not searched.
                if (treeViewAdministrativo.Nodes[1].Nodes[descricao].Name == descricao & check == true)
                {

                    treeViewAdministrativo.Nodes[1].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }

            // treeViewComercial is searched only when the configured module equals
            // MODEL.Base.IDModulo.Comercial; the module checks further down compare the same field
            // to plain numbers.
            if (DTO_configura.IDMUDULO == MODEL.Base.IDModulo.Comercial)
            {
                try
                {
                    if (treeViewComercial.Nodes[descricao].Name == descricao & check == true)
                    {

                        treeViewComercial.Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    // Children of the first root of treeViewComercial.
                    if (this.treeViewComercial.Nodes[0].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewComercial.Nodes[0].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    // The third level is reached only under Nodes[0].Nodes[1]; keys deeper under
                    // other children of the first root are never found.
                    if (this.treeViewComercial.Nodes[0].Nodes[1].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewComercial.Nodes[0].Nodes[1].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    // Roots 3 to 11 and 18 are each searched one level down in the blocks from
                    // here on. Roots 1, 2 and 12 to 17 are matched only at the top level by the
                    // block above.
                    if (this.treeViewComercial.Nodes[3].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewComercial.Nodes[3].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewComercial.Nodes[4].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewComercial.Nodes[4].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewComercial.Nodes[5].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewComercial.Nodes[5].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }

                try
                {
                    if (this.treeViewComercial.Nodes[6].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewComercial.Nodes[6].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewComercial.Nodes[7].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewComercial.Nodes[7].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewComercial.Nodes[8].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewComercial.Nodes[8].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewComercial.Nodes[9].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewComercial.Nodes[9].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewComercial.Nodes[10].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewComercial.Nodes[10].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewComercial.Nodes[11].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewComercial.Nodes[11].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    // If treeViewComercial has fewer than 19 roots this index throws and only this
                    // block is skipped. The Comercial gate ends after it, and the treeViewArmazem
                    // searches that follow run for every module.
                    if (this.treeViewComercial.Nodes[18].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewComercial.Nodes[18].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }

            }

            try
            {
                // treeViewArmazem is searched whatever the module is, starting at its top level.
                if (treeViewArmazem.Nodes[descricao].Name == descricao & check == true)
                {

                    treeViewArmazem.Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                // Children of the first root, followed by two third-level paths under
                // Nodes[0].Nodes[2] and Nodes[0].Nodes[3].
                if (this.treeViewArmazem.Nodes[0].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[0].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewArmazem.Nodes[0].Nodes[2].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[0].Nodes[2].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewArmazem.Nodes[0].Nodes[3].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[0].Nodes[3].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                // ContainsKey form: a missing key gives false rather than a null node, so it
                // raises no exception. Only a root index 5 that does not exist still throws.
                if (this.treeViewArmazem.Nodes[5].Nodes.ContainsKey(descricao) & check == true)
                {

                    this.treeViewArmazem.Nodes[5].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewArmazem.Nodes[6].Nodes.ContainsKey(descricao) & check == true)
                {

                    this.treeViewArmazem.Nodes[6].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewArmazem.Nodes[7].Nodes.ContainsKey(descricao) & check == true)
                {

                    this.treeViewArmazem.Nodes[7].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                // Second level under root 9. The loop after it goes one level deeper under every
                // child of that root.
                if (this.treeViewArmazem.Nodes[9].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[9].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                // Unlike the fixed paths, this walks every child of root 9 and looks one level
                // below each; with three children it tests under Nodes[9].Nodes[0], [1] and [2].
                // ContainsKey does not throw on a missing key, so the loop normally visits all
                // children.
                for (int i = 0; i < this.treeViewArmazem.Nodes[9].Nodes.Count; i++)
                {
                    if (this.treeViewArmazem.Nodes[9].Nodes[i].Nodes.ContainsKey(descricao) & check == true)
                    {

                        this.treeViewArmazem.Nodes[9].Nodes[i].Nodes[descricao].Checked = check;
                    }
                }
            }
            catch
            {

            }


            try
            {
                // The third level under Nodes[10].Nodes[1] is tried before the second level of
                // Nodes[10]. The order has no effect, because each block only ticks and no block
                // reads another's result.
                if (this.treeViewArmazem.Nodes[10].Nodes[1].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[10].Nodes[1].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewArmazem.Nodes[10].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[10].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                // Roots 11 and 13 are searched one level down; root 12 is matched only at the top
                // level.
                if (this.treeViewArmazem.Nodes[11].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[11].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewArmazem.Nodes[13].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[13].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewArmazem.Nodes[14].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[14].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                // Root 14 is searched at its second level and at the third level under its first
                // two children, Nodes[0] and Nodes[1].
                if (this.treeViewArmazem.Nodes[14].Nodes[0].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[14].Nodes[0].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewArmazem.Nodes[14].Nodes[1].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[14].Nodes[1].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                // Roots 1 to 4, 8, 12 and 15 of treeViewArmazem are matched only at the top level.
                // Roots 16 to 20 are searched one level down here and in the blocks below.
                if (this.treeViewArmazem.Nodes[16].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[16].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewArmazem.Nodes[17].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[17].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewArmazem.Nodes[18].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[18].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewArmazem.Nodes[19].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[19].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                // Last treeViewArmazem position; the per-module trees follow.
                if (this.treeViewArmazem.Nodes[20].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewArmazem.Nodes[20].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }

            // At most one branch of this if/else-if chain runs, so per call at most one of
            // treeViewHoteleiro, treeViewRestaurante, treeViewcondominio, treeViewIgreja,
            // treeView2Contrato, treeViewservico, treeViewRH and treeViewHospitalar is searched.
            // Any IDMUDULO value without a branch skips them all.
            if (DTO_configura.IDMUDULO == 2)
            {
                try
                {
                    if (this.treeViewHoteleiro.Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewHoteleiro.Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    // Root 10 is searched before root 0 in this branch; as with the other trees,
                    // the order does not matter.
                    if (this.treeViewHoteleiro.Nodes[10].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewHoteleiro.Nodes[10].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }



                try
                {
                    // ContainsKey keeps a missing key under the first root from throwing.
                    if (this.treeViewHoteleiro.Nodes[0].Nodes.ContainsKey(descricao) & check == true)
                    {

                        this.treeViewHoteleiro.Nodes[0].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }

            }
            else if (DTO_configura.IDMUDULO == 3)
            {
                try
                {
                    // When IDMUDULO is 3, treeViewRestaurante is searched at the top level and
                    // under roots 0 and 2, both through ContainsKey.
                    if (this.treeViewRestaurante.Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewRestaurante.Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }

                try
                {
                    if (this.treeViewRestaurante.Nodes[0].Nodes.ContainsKey(descricao) & check == true)
                    {

                        this.treeViewRestaurante.Nodes[0].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }
                try
                {
                    if (this.treeViewRestaurante.Nodes[2].Nodes.ContainsKey(descricao) & check == true)
                    {

                        this.treeViewRestaurante.Nodes[2].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }
            }
            else if (DTO_configura.IDMUDULO == 10)
            {
                try
                {
                    // When IDMUDULO is 10, treeViewcondominio is searched at the top level, under
                    // roots 4 and 14, and at the third level under Nodes[4].Nodes[1].
                    if (this.treeViewcondominio.Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewcondominio.Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }

                try
                {
                    if (this.treeViewcondominio.Nodes[4].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewcondominio.Nodes[4].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewcondominio.Nodes[4].Nodes[1].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewcondominio.Nodes[4].Nodes[1].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewcondominio.Nodes[14].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewcondominio.Nodes[14].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }
            }
            else if (DTO_configura.IDMUDULO == 11)
            {
                try
                {
                    // When IDMUDULO is 11, treeViewIgreja is searched at the top level, under
                    // roots 2, 12 and 13, and at the third level under Nodes[12].Nodes[0].
                    if (this.treeViewIgreja.Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewIgreja.Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewIgreja.Nodes[2].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewIgreja.Nodes[2].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewIgreja.Nodes[12].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewIgreja.Nodes[12].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewIgreja.Nodes[12].Nodes[0].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewIgreja.Nodes[12].Nodes[0].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewIgreja.Nodes[13].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewIgreja.Nodes[13].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }

            }
            else if (DTO_configura.IDMUDULO == 7)
            {
                try
                {
                    // treeView2Contrato is searched at its top level only, so keys on its deeper
                    // nodes are never ticked.
                    if (this.treeView2Contrato.Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeView2Contrato.Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }
            }
            else if (DTO_configura.IDMUDULO == 6)
            {
                try
                {
                    // When IDMUDULO is 6, treeViewservico is searched at the top level and under
                    // roots 10, 11 and 12.
                    if (this.treeViewservico.Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewservico.Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewservico.Nodes[10].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewservico.Nodes[10].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewservico.Nodes[11].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewservico.Nodes[11].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewservico.Nodes[12].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewservico.Nodes[12].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }
            }
            else if (DTO_configura.IDMUDULO == 8)
            {
                try
                {
                    // When IDMUDULO is 8, treeViewRH is searched at the top level and one level
                    // down under roots 1, 4, 5, 6, 8 and 11.
                    if (this.treeViewRH.Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewRH.Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewRH.Nodes[1].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewRH.Nodes[1].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewRH.Nodes[4].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewRH.Nodes[4].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewRH.Nodes[5].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewRH.Nodes[5].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewRH.Nodes[6].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewRH.Nodes[6].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewRH.Nodes[8].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewRH.Nodes[8].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewRH.Nodes[11].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewRH.Nodes[11].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }

            }
            else if (DTO_configura.IDMUDULO == 9)
            {
                try
                {
                    // When IDMUDULO is 9, treeViewHospitalar is searched at the top level and
                    // under roots 7 to 11 and 4; root 4 alone uses ContainsKey.
                    if (this.treeViewHospitalar.Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewHospitalar.Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewHospitalar.Nodes[7].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewHospitalar.Nodes[7].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewHospitalar.Nodes[8].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewHospitalar.Nodes[8].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewHospitalar.Nodes[9].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewHospitalar.Nodes[9].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewHospitalar.Nodes[10].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewHospitalar.Nodes[10].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewHospitalar.Nodes[11].Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewHospitalar.Nodes[11].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewHospitalar.Nodes[4].Nodes.ContainsKey(descricao) & check == true)
                    {

                        this.treeViewHospitalar.Nodes[4].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }

            }

            // treeViewUtilitario is searched at its top level only, for every module.
            try
            {
                if (treeViewUtilitario.Nodes[descricao].Name == descricao & check == true)
                {

                    treeViewUtilitario.Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                // treeViewtesouraria is searched for every module, at the top level and one level
                // down under roots 3, 7, 11 and 13.
                if (this.treeViewtesouraria.Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewtesouraria.Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewtesouraria.Nodes[3].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewtesouraria.Nodes[3].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewtesouraria.Nodes[7].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewtesouraria.Nodes[7].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewtesouraria.Nodes[11].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewtesouraria.Nodes[11].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            try
            {
                if (this.treeViewtesouraria.Nodes[13].Nodes[descricao].Name == descricao & check == true)
                {

                    this.treeViewtesouraria.Nodes[13].Nodes[descricao].Checked = check;
                }
            }
            catch
            {

            }


            // A separate if, not part of the else-if chain above, so this search is tested
            // independently of which module branch ran; it runs only when IDMUDULO is 4.
            if (DTO_configura.IDMUDULO == 4)
            {
                try
                {
                    if (this.treeViewEscolar.Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewEscolar.Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    // treeViewEscolar is searched under roots 0, 2 and 15 through ContainsKey, so
                    // only a missing root index throws.
                    if (this.treeViewEscolar.Nodes[0].Nodes.ContainsKey(descricao) & check == true)
                    {

                        this.treeViewEscolar.Nodes[0].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewEscolar.Nodes[2].Nodes.ContainsKey(descricao) & check == true)
                    {

                        this.treeViewEscolar.Nodes[2].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    if (this.treeViewEscolar.Nodes[15].Nodes.ContainsKey(descricao) & check == true)
                    {

                        this.treeViewEscolar.Nodes[15].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


                try
                {
                    // Third level under Nodes[15].Nodes[8] and then Nodes[15].Nodes[7]; both use
                    // ContainsKey, so a missing key does not throw.
                    if (this.treeViewEscolar.Nodes[15].Nodes[8].Nodes.ContainsKey(descricao) & check == true)
                    {

                        this.treeViewEscolar.Nodes[15].Nodes[8].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }


              
                try
                {
                    if (this.treeViewEscolar.Nodes[15].Nodes[7].Nodes.ContainsKey(descricao) & check == true)
                    {

                        this.treeViewEscolar.Nodes[15].Nodes[7].Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }
            }

            // Last search: treeViewContabilidade at its top level only, and only when IDMUDULO is
            // 12.
            if (DTO_configura.IDMUDULO == 12)
            {
                try
                {
                    if (this.treeViewContabilidade.Nodes[descricao].Name == descricao & check == true)
                    {

                        this.treeViewContabilidade.Nodes[descricao].Checked = check;
                    }
                }
                catch
                {

                }
            }
        }
    }
}
