/*
 * Holds process-wide static state for the frmPOS form: an instance slot, a list of string IDs, a
 * list of decimal prices and an integer counter.
 */
using BLL;
using DevExpress.Utils;
using DevExpress.Utils.CommonDialogs;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using Microsoft.Reporting.WinForms;
using Microsoft.VisualBasic;
using MODEL;
using MODEL.Comercial;
using MODEL.Configuracao;
using MODEL.Protocolo;
using Brariro.Assinaturas.promptEntemd;
using Brariro.Comercial.Debitos.Modulos.EntradaNota;
using Brariro.Configuracoes.Conexao.wsMega;
using Brariro.Configuracoes.promptEntrarMega;
using Brariro.Estoque.Modulos.Saida;
using Brariro.Login;
using Brariro.PRODUCAO.Requisicao;
using Brariro.RelatorioLote;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Management;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;
using System.Windows.Markup;

namespace Brariro.Comercial
{
    public partial class frmPOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts null and, being static, is shared by every frmPOS in the process.
        /// </summary>
        private static frmPOS _instancia = null;

        /// <summary>
        /// Nothing here ties this list's length or order to precoAtendimento, so any pairing by
        /// index rests on callers.
        /// </summary>
        public static List<string> precoAtendimentoID = new List<string>();
        public static List<decimal> precoAtendimento = new List<decimal>();

        /// <summary>
        /// Static, so its value starts at zero and persists across form instances.
        /// </summary>
        public static int carrinho = 0;
    }
}
