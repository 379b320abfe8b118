/*
 * Lists the visitors recorded for one chosen date in the grid. The constructor caps the date
 * editor at the database's current date and selects that date; loading the form and every date
 * change reload the grid, and the sync button synchronizes online before reloading.
 */
using BLL;
using BLL.Condominio;
using BLL.Modulo;
using DevExpress.XtraEditors;
using System;

namespace Brariro.Condominio
{
    public partial class frmlistavisistante : DevExpress.XtraEditors.XtraForm
    {
        BLL_visitante bLL_visitante = new BLL_visitante();
        MODEL.Condominio.DTO_visitante dTO_visitante = new MODEL.Condominio.DTO_visitante();
        DAL.Configuracao.DAL_suporte Suporte = new DAL.Configuracao.DAL_suporte();

        BLL_CondominioOnline bll_online = new BLL_CondominioOnline();
        public frmlistavisistante()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);

            dat.Properties.MaxValue = Convert.ToDateTime(Suporte.data_BD());
            dat.Text = Suporte.data_BD();

        }
        void lista()
        {
            
            // The editor text is parsed with the current culture and reformatted, so 31/01/2022 is
            // passed as "2022-01-31".
            dgvdados.DataSource = bLL_visitante.ListaVisitante(Convert.ToDateTime(dat.Text).ToString("yyyy-MM-dd"));
        }
        private void frmlistavisistante_Load(object sender, EventArgs e)
        {
            Icon = BLL_icon.Icon();
                 lista();
        }

        private void dat_EditValueChanged(object sender, EventArgs e)
        {
            lista();
        }

        private void btn_atualizar_Click(object sender, EventArgs e)
        {
            // Synchronization runs first so the reload shows the synchronized rows.
            bll_online.sincronizacao();
            lista();
        }
    }
}
