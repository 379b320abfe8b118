/*
 * Sets the window icon from BLL_icon.Icon() when the form loads; all other setup is the designer
 * layout of an otherwise empty form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Modulo;
using DAL.Configuracao;
using MODEL.Configuracao;

namespace Brariro.Seguranca
{
    public partial class frmSegurancaComandos : DevExpress.XtraEditors.XtraForm
    {
        public frmSegurancaComandos()
        {
            InitializeComponent();
        }
        void frmSegurancaComandos_Load(object sender, System.EventArgs e)
        {
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }       
    }
}
