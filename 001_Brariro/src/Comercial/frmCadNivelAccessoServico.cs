/*
 * Runs the access-profile form: the first tab creates a named profile, and the second shows three
 * checkbox trees whose nodes stand for permissions. When editing is on, checking a node gives all
 * its descendants the same state and writes one permission row per affected node for the current
 * level and module. Each row records the node Name as code, the node Text as description and
 * "True" or "False" as state. The two-argument constructor restores saved checks before Editar_ is
 * set, so restoring does not write back. A shared busy flag stops the cascade from re-entering the
 * check handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frmCadNivelAccessoServico : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Profile level being edited. A value of 0 makes checkNodes write to the last level
        /// registered by the current user, and Load only switches tabs when the value is positive.
        /// </summary>
        public int id_nivelAcesso;
        /// <summary>
        /// Reused for two different results: the saved permission rows in checarTreeviwe and the
        /// profile row read in Load.
        /// </summary>
        public DataTable dataTable;
        private static frmCadNivelAccessoServico _Instancia;
        MODEL.Utilitarios.DTO_Nivel_Acasso DTO_Nivel_Acasso = new MODEL.Utilitarios.DTO_Nivel_Acasso();
        BLL.Utilitarios.BLL_NIvel_Acesso bLL_NIvel_Acesso = new BLL.Utilitarios.BLL_NIvel_Acesso();


        /// <summary>
        /// Shared request object whose fields are overwritten before each use, so its contents only
        /// mean something right after the lines that fill it.
        /// </summary>
        MODEL.Restaurante.config_DTO config_DTO = new MODEL.Restaurante.config_DTO();
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();

        /// <summary>
        /// Gates the AfterCheck handlers. While it is false, check changes only alter the trees and
        /// nothing is written through config_BLL.
        /// </summary>
        private bool Editar_ = false;



        /// <summary>
        /// Opens with editing on but without loading saved checks, so every tree starts unchecked
        /// and any click writes permissions.
        /// </summary>
        public frmCadNivelAccessoServico(int id)
        {
            InitializeComponent();
            id_nivelAcesso = id;
            Editar_ = true;
        }

        public frmCadNivelAccessoServico(int id, bool Editar)
        {
            InitializeComponent();
            id_nivelAcesso = id;
            // Must run before Editar_ is assigned. If moved after it with Editar true, each
            // restored check would raise AfterCheck and be written back as a permission row.
            checarTreeviwe();
            Editar_ = Editar;
        }









        public static frmCadNivelAccessoServico Instancia
        { get { return _Instancia; } }

        /// <summary>
        /// Single re-entry flag shared by all three trees. checkNodes sets Checked on child nodes,
        /// which raises AfterCheck again, and the handlers return early while this is true.
        /// </summary>
        bool busy = false;

        /// <summary>
        /// Depth-first cascade: each descendant gets the same Checked state and its own
        /// AddPermissoes call before its parent, so the call count equals the subtree size.
        /// Example: checking Clientes in the Armazém tree, which has six children, makes seven
        /// calls, the six actions first and Clientes last.
        /// </summary>
        private void checkNodes(TreeNode node, bool check)
        {
            DTO_Nivel_Acasso.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
            // Recomputed at every recursion level. With id_nivelAcesso at 0 this asks the BLL once
            // per node for the last level registered by the current user, which ties checks made
            // after gravarPerfil to the newly created profile.
            config_DTO.ID_NIVEL_ACESSO = id_nivelAcesso == 0 ? bLL_NIvel_Acesso.buscarUltimoNivelRegistado(DTO_Nivel_Acasso) : id_nivelAcesso;
            config_DTO.ID_MODULO = frmPrincipal.ID_MODULO;
            foreach (TreeNode a in node.Nodes)
            {
                // Raises AfterCheck for the child. busy is already true, so the handler returns
                // and only this recursion handles the child.
                a.Checked = check;
                checkNodes(a, check);
            }

            // Set after the recursion because the child calls overwrite the shared config_DTO. Set
            // earlier, the saved code and text would be those of the last child, not this node.
            config_DTO.Codigo = node.Name;
            config_DTO.Descricao = node.Text;
            // Stored as "True" or "False", the same text checarTreeviwe parses back with
            // Convert.ToBoolean.
            config_DTO.ESTADO = check.ToString();
            config_BLL.AddPermissoes(config_DTO);
        }



        /// <summary>
        /// Restores saved checks for id_nivelAcesso and the current module. Unlike checkNodes, it
        /// uses the id as is, with no fallback for 0.
        /// </summary>
        private void checarTreeviwe()
        {
            config_DTO.ID_NIVEL_ACESSO = id_nivelAcesso;
            config_DTO.ID_MODULO = frmPrincipal.ID_MODULO;
            dataTable = config_BLL.ListarPerfilAcessoTodos(config_DTO);
            try
            {
                foreach (DataRow dr in dataTable.Select())
                {
                    // NAME is matched against node Name keys. Convert.ToBoolean accepts "True" or
                    // "False" in any case. Any other text, or a null table, throws into the empty
                    // catch, which ends the loop and leaves later rows unapplied.
                    checkNodesListar(dr["NAME"].ToString(), Convert.ToBoolean(dr["ESTADO"].ToString()));
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Probes a fixed list of positions in the three trees for a node keyed descricao. Each
        /// probe is wrapped on its own because a missing key yields null, so .Name throws, and a
        /// missing index throws too; failures are skipped one by one. Only true states are applied,
        /// so a False row leaves the node as it was.
        /// </summary>
        private void checkNodesListar(string descricao, bool check)
        {
            try
            {
                // & evaluates both sides. The TreeNodeCollection key lookup ignores case while
                // this comparison is exact, so a node that matches only in another case is
                // skipped.
                if (treeViewAdministrativo.Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewAdministrativo.Nodes[descricao].Checked = check;
                }
            }
            catch
            {


            }





            try
            {
                // Index 1 is Botão Principal, so this probe reaches its children such as empresas
                // and licencas.
                if (treeViewAdministrativo.Nodes[1].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewAdministrativo.Nodes[1].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }

            ///////////Serviço/////////////




            try
            {
                // Probes below are positional. Inserting or reordering nodes in the designer
                // shifts which branch each index reads, and the names there are then no longer
                // found.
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
                if (treeViewComercial.Nodes[0].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewComercial.Nodes[0].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }

            try
            {
                if (treeViewComercial.Nodes[0].Nodes[1].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewComercial.Nodes[0].Nodes[1].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }


            try
            {
                if (treeViewComercial.Nodes[3].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewComercial.Nodes[3].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }


            try
            {
                if (treeViewComercial.Nodes[4].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewComercial.Nodes[4].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }



            try
            {
                if (treeViewComercial.Nodes[5].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewComercial.Nodes[5].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }

            try
            {
                if (treeViewComercial.Nodes[6].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewComercial.Nodes[6].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }

            try
            {
                if (treeViewComercial.Nodes[7].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewComercial.Nodes[7].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }


            try
            {
                if (treeViewComercial.Nodes[8].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewComercial.Nodes[8].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }


            try
            {
                // AnularComer names a child here and also under index 8, so one saved row with
                // that name checks both nodes.
                if (treeViewComercial.Nodes[9].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewComercial.Nodes[9].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }

            try
            {
                if (treeViewComercial.Nodes[10].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewComercial.Nodes[10].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }

            try
            {
                if (treeViewComercial.Nodes[11].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewComercial.Nodes[11].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }


            ///////////Armazém/////////////


            try
            {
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
                if (treeViewArmazem.Nodes[0].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[0].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }

            try
            {
                // Example: a row EditarArm with True misses the top-level and Cadastros Básicos
                // lookups, where null is caught, and is then found here under Clientes and
                // checked.
                if (treeViewArmazem.Nodes[0].Nodes[2].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[0].Nodes[2].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }


            try
            {
                if (treeViewArmazem.Nodes[0].Nodes[3].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[0].Nodes[3].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }



            try
            {
                if (treeViewArmazem.Nodes[9].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[9].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }


            try
            {
                if (treeViewArmazem.Nodes[9].Nodes[0].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[9].Nodes[0].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }

            try
            {
                if (treeViewArmazem.Nodes[9].Nodes[1].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[9].Nodes[1].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }



            try
            {
                if (treeViewArmazem.Nodes[10].Nodes[1].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[10].Nodes[1].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }

            try
            {
                if (treeViewArmazem.Nodes[10].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[10].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }

            try
            {
                if (treeViewArmazem.Nodes[11].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[11].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }



            try
            {
                if (treeViewArmazem.Nodes[13].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[13].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }

            try
            {
                if (treeViewArmazem.Nodes[14].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[14].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }



            try
            {
                if (treeViewArmazem.Nodes[14].Nodes[0].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[14].Nodes[0].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }


            try
            {
                if (treeViewArmazem.Nodes[14].Nodes[1].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[14].Nodes[1].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }



            try
            {
                if (treeViewArmazem.Nodes[16].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[16].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }



            try
            {
                if (treeViewArmazem.Nodes[17].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[17].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }


            try
            {
                if (treeViewArmazem.Nodes[18].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[18].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }

            try
            {
                if (treeViewArmazem.Nodes[19].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[19].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }


            try
            {
                if (treeViewArmazem.Nodes[20].Nodes[descricao].Name == descricao & check == true)
                {
                    treeViewArmazem.Nodes[20].Nodes[descricao].Checked = check;
                }
            }
            catch
            {
            }




        }




        /// <summary>
        /// For a new profile only the creation tab shows. With a positive id it reads the profile,
        /// puts its description in the disabled field and swaps to the permissions tab.
        /// </summary>
        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {
            xtraTabPage2.PageVisible = false;
            if (id_nivelAcesso > 0)
            {

                DTO_Nivel_Acasso.ID_NIVEL_ACESSO = id_nivelAcesso;
                dataTable = bLL_NIvel_Acesso.ListarPerfilAcessoPorID(DTO_Nivel_Acasso);

                // Expects at least one row. Rows[0] on an empty result throws, and nothing in this
                // handler catches it.
                txtNivelAcesso1.Text = dataTable.Rows[0]["DESCRICAO"].ToString();
                xtraTabPage2.PageVisible = true;
                xtraTabPage1.PageVisible = false;
            }

            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Bound to the ribbon Gravar item; profile creation runs through btnGrvar_Click.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Disposes the form directly rather than calling Close.
            this.Dispose();
        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Creates a profile from the typed name for the current user. Only on success does it
        /// switch to the permissions tab and copy the name. id_nivelAcesso is left unchanged, so
        /// later checks rely on the last-level lookup in checkNodes. On failure nothing changes and
        /// no message appears.
        /// </summary>
        private void gravarPerfil()
        {
            DTO_Nivel_Acasso.DESCRICAO = txtNivelAcesso.Text;
            DTO_Nivel_Acasso.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
            if (bLL_NIvel_Acesso.RegistarPerfilAcesso(DTO_Nivel_Acasso))
            {
                MessageBox.Show("Perfil Criado Com Sucesso");
                btnGravar.Enabled = false;
                xtraTabPage1.PageVisible = false;
                xtraTabPage2.PageVisible = true;
                txtNivelAcesso1.Text = DTO_Nivel_Acasso.DESCRICAO;

            }
        }







        private void btnGrvar_Click(object sender, EventArgs e)
        {
            gravarPerfil();
        }

        private void simpleButton9_Click(object sender, EventArgs e)
        {
            // Same direct disposal as the ribbon Cancelar item.
            this.Dispose();
        }

        private void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// Bound to treeViewComercial's AfterSelect, not to an AfterCheck event.
        /// </summary>
        private void treeView2_AfterCheck(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// With editing off, the check change stays visual only. With editing on, it cascades and
        /// saves, and busy is cleared in finally so an exception from the BLL does not leave all
        /// three trees ignoring later clicks.
        /// </summary>
        private void treeViewAdministrativo_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (Editar_)
            {
                if (busy) return;
                busy = true;
                try
                {
                    checkNodes(e.Node, e.Node.Checked);
                }
                finally
                {
                    busy = false;
                }
            }

        }

        /// <summary>
        /// Same logic as the Administrativo handler, sharing its busy flag.
        /// </summary>
        private void treeViewComercial_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (Editar_)
            {
                if (busy) return;
                busy = true;
                try
                {
                    checkNodes(e.Node, e.Node.Checked);
                }
                finally
                {
                    busy = false;
                }

            }
        }

        /// <summary>
        /// Same logic as the Administrativo handler, sharing its busy flag.
        /// </summary>
        private void treeViewArmazem_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (Editar_)
            {
                if (busy) return;
                busy = true;
                try
                {
                    checkNodes(e.Node, e.Node.Checked);
                }
                finally
                {
                    busy = false;
                }
            }
        }

        private void treeViewArmazem_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }
    }
}
