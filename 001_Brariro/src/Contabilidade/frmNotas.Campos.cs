/*
 * Holds the state and setup shared by the other pieces of frmNotas. The constructor builds a
 * ribbon with one Notas button, a year spinner above a panel, a timer, and the binding sources the
 * notes are collected in. The Load, button-click and timer-tick handlers are wired up here. The
 * account lists, query filters and readers are fields that every NotaXX method reads. The trailing
 * Nota methods only reset their static result lists in BLL_Notas.
 */
using BLL.Contabilidade;
using MODEL.Contabilidade.Entidade_Notas;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Brariro.Contabilidade
{
    /// <summary>
    /// What the other pieces of frmNotas use but do not declare: the account lists and filters
    /// shared by the NotaXX methods, the notes reader, the year source, the binding sources the notes
    /// are collected in, the constructor with the designer code, and the notes the screen runs but
    /// whose accounts are not in this source.
    /// </summary>
    public partial class frmNotas
    {
        /// <summary>
        /// Owns the binding sources and timer1, which are created with it, so disposing it in
        /// Dispose releases them all together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Accounts of the note being built: position i of Nota is read with position i of Nota2.
        private List<string> Nota = new List<string>();
        /// <summary>
        /// The two lists must stay the same length, because a read of Nota2 at an index past its
        /// end throws ArgumentOutOfRangeException.
        /// </summary>
        private List<string> Nota2 = new List<string>();

        // Year filters appended to the notes' queries (movements, and the opening month 0).
        private string Query = string.Empty;
        /// <summary>
        /// Both filters start empty, so a query built before the year is applied carries no year
        /// filter.
        /// </summary>
        private string QueryAnterio = string.Empty;

        private BLL_Notas Notas = new BLL_Notas();
        private BLL.Configuracoes.BLL_Suporte Data = new BLL.Configuracoes.BLL_Suporte();
        /// <summary>
        /// Each binding source is created with components in InitializeComponent and holds one
        /// note's rows.
        /// </summary>
        private BindingSource bgNota10;
        private BindingSource bgNota11_1;
        private BindingSource bgNota12_1;
        private BindingSource bgNota13_1;
        private BindingSource bgNota14_1;
        private BindingSource bgNota15_1;
        private BindingSource bgNota15_2;
        private BindingSource bgNota15_3;
        private BindingSource bgNota17_1;
        private BindingSource bgNota18_1;
        private BindingSource bgNota20_1;
        private BindingSource bgNota20_2;
        private BindingSource bgNota21_1;
        private BindingSource bgNota22_1;
        private BindingSource bgNota23_1;
        private BindingSource bgNota24_1;
        private BindingSource bgNota25;
        private BindingSource bgNota26;
        private BindingSource bgNota27;
        private BindingSource bgNota28;
        private BindingSource bgNota29;
        private BindingSource bgNota30;
        private BindingSource bgNota31;
        private BindingSource bgNota32;
        private BindingSource bgNota33;
        private BindingSource bgNota34;
        private BindingSource bgNota35;
        private BindingSource bgNota41;
        private BindingSource bgNota42;
        private BindingSource bgNota43;
        private BindingSource bgNota44;
        private BindingSource bgNota45;
        private BindingSource bgNota46;
        private BindingSource bgNota47;
        private BindingSource bgNota51;
        private BindingSource bgNota52;
        private BindingSource bgNota53;
        private BindingSource bgNota72;
        private BindingSource bgNota73;
        private BindingSource bgNota74;
        private BindingSource bgNota75;
        private BindingSource bgNota92;

        /// <summary>
        /// RenameComponents runs after InitializeComponent, so the controls and captions it
        /// receives already exist.
        /// </summary>
        public frmNotas()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }

        /// <summary>
        /// Managed parts are released only when disposing is true, and base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ano2 accepts 2000 to 9999 and starts at the current year, read once when the form is
        /// built. timer1 is never enabled here, so it ticks only after something starts it, and its
        /// Interval stays at the Windows Forms default of 100 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bgNota10 = new BindingSource(this.components);
            this.bgNota11_1 = new BindingSource(this.components);
            this.bgNota12_1 = new BindingSource(this.components);
            this.bgNota13_1 = new BindingSource(this.components);
            this.bgNota14_1 = new BindingSource(this.components);
            this.bgNota15_1 = new BindingSource(this.components);
            this.bgNota15_2 = new BindingSource(this.components);
            this.bgNota15_3 = new BindingSource(this.components);
            this.bgNota17_1 = new BindingSource(this.components);
            this.bgNota18_1 = new BindingSource(this.components);
            this.bgNota20_1 = new BindingSource(this.components);
            this.bgNota20_2 = new BindingSource(this.components);
            this.bgNota21_1 = new BindingSource(this.components);
            this.bgNota22_1 = new BindingSource(this.components);
            this.bgNota23_1 = new BindingSource(this.components);
            this.bgNota24_1 = new BindingSource(this.components);
            this.bgNota25 = new BindingSource(this.components);
            this.bgNota26 = new BindingSource(this.components);
            this.bgNota27 = new BindingSource(this.components);
            this.bgNota28 = new BindingSource(this.components);
            this.bgNota29 = new BindingSource(this.components);
            this.bgNota30 = new BindingSource(this.components);
            this.bgNota31 = new BindingSource(this.components);
            this.bgNota32 = new BindingSource(this.components);
            this.bgNota33 = new BindingSource(this.components);
            this.bgNota34 = new BindingSource(this.components);
            this.bgNota35 = new BindingSource(this.components);
            this.bgNota41 = new BindingSource(this.components);
            this.bgNota42 = new BindingSource(this.components);
            this.bgNota43 = new BindingSource(this.components);
            this.bgNota44 = new BindingSource(this.components);
            this.bgNota45 = new BindingSource(this.components);
            this.bgNota46 = new BindingSource(this.components);
            this.bgNota47 = new BindingSource(this.components);
            this.bgNota51 = new BindingSource(this.components);
            this.bgNota52 = new BindingSource(this.components);
            this.bgNota53 = new BindingSource(this.components);
            this.bgNota72 = new BindingSource(this.components);
            this.bgNota73 = new BindingSource(this.components);
            this.bgNota74 = new BindingSource(this.components);
            this.bgNota75 = new BindingSource(this.components);
            this.bgNota92 = new BindingSource(this.components);
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNotas = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ano2 = new NumericUpDown();
            this.panelForm = new Panel();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.timer1 = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ano2)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNotas});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 2;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(900, 106);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnNotas
            // 
            this.btnNotas.Caption = "Notas";
            this.btnNotas.Id = 1;
            this.btnNotas.Name = "btnNotas";
            this.btnNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNotas_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Notas";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNotas);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 573);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(900, 27);
            // 
            // ano2
            // 
            this.ano2.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.ano2.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.ano2.Name = "ano2";
            this.ano2.Value = new decimal(new int[] { DateTime.Now.Year, 0, 0, 0 });
            // 
            // panelForm
            // 
            this.panelForm.Name = "panelForm";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ano2);
            this.layoutControl1.Controls.Add(this.panelForm);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // Root
            // 
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ano2;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "Ano";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelForm;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // frmNotas
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frmNotas";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Notas";
            this.Load += new EventHandler(this.frmNotas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ano2)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Notes the screen runs (btnNotas_ItemClick) and PreencherSpreadsheet prints, whose
        // methods and account lists are not in this source. Each publishes an empty note, so its
        // sheet comes out with headers only.
        private void Nota61()
        {
            // The lists are static fields reached through the type. Assigning a new list drops
            // whatever an earlier run or another form left in it, so the note starts empty instead
            // of being appended to.
            BLL_Notas.lista_nota_balancete61 = new List<Cl_61_nota_balanco>();
        }
        private void Nota62()
        {
            BLL_Notas.lista_nota_balancete62 = new List<Cl_62_nota_balanco>();
        }
        private void Nota71()
        {
            BLL_Notas.lista_nota_balancete71 = new List<Cl_71_nota_balanco>();
        }
        private void Nota81()
        {
            BLL_Notas.lista_nota_balancete81 = new List<Cl_81_nota_balanco>();
        }
        private void Nota82()
        {
            BLL_Notas.lista_nota_balancete82 = new List<Cl_82_nota_balanco>();
        }
        private void Nota83()
        {
            BLL_Notas.lista_nota_balancete83 = new List<Cl_83_nota_balanco>();
        }
        private void Nota91()
        {
            BLL_Notas.lista_nota_balancete91 = new List<Cl_91_nota_balanco>();
        }
        private void Nota10_2()
        {
            BLL_Notas.lista_nota_balancete10_2 = new List<Cl_10_2_nota_balanco>();
        }
        private void Nota10_3()
        {
            BLL_Notas.lista_nota_balancete10_3 = new List<Cl_10_3_nota_balanco>();
        }
    }
}
