/*
 * Empty form shell: the constructor builds the designer layout, and its wired Load handler does
 * nothing.
 */
using System;
using System.Windows.Forms;

namespace BLL.Comercial.Realtorios
{
    public partial class frm_documentos_comerciais : Form
    {
        public frm_documentos_comerciais()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }
    }
}
