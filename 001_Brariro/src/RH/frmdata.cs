/*
 * A borderless, maximized dialog that asks for an arrival time and hands the chosen time back as
 * text in the public Hora field. On load, the DevExpress TimeEdit is preset to the current time.
 * The select button copies the editor's text into Hora and disposes the form. The close button
 * disposes the form without touching Hora. No DialogResult is set anywhere, so a caller reading
 * Hora afterwards tells a selection from a cancel only by whether Hora is still empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Microsoft.Web.WebView2.WinForms;

using BLL;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Customization.Templates;

namespace Brariro.RH {
    public class frmdata : XtraForm {
        /// <summary>
        /// Holds the result for the caller. It starts as "" and only btnselecionar_Click assigns
        /// it. Because it is a plain field, it can still be read after the form has been disposed.
        /// </summary>
        public string Hora = "";

        public frmdata () {
            // Must run before anything else, because it creates timeEntrada and wires the Click
            // and Load handlers that the rest of the class relies on.
            InitializeComponent();
        }

        private void btnselecionar_Click ( object sender, EventArgs e )
        {
            // Validation looks at the displayed text, not EditValue. When the text is empty, a
            // message box appears, the form stays open and Hora keeps its previous value.
            if (timeEntrada.Text == "")
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Hora de Chegada");
            else
            {
                // Hora receives the editor's formatted display text rather than a DateTime. Its
                // exact format therefore follows the editor's display settings, and a caller that
                // needs a time value must parse it.
                Hora = timeEntrada.Text;
                // Disposing closes and releases the form in one step, which ends the interaction
                // right after Hora is set.
                Dispose();
            }

            
        }

        private void btnFechar_Click ( object sender, EventArgs e ) {
            // Leaves Hora untouched, so after a close it still holds "" unless an earlier
            // selection set it.
            Dispose();
        }

        private void frmdata_Load ( object sender, EventArgs e )
        {
            try
            {
                // Overrides the "" that InitializeComponent puts in the editor, so the picker
                // opens on the current date and time. The empty catch swallows any failure here
                // and leaves the editor as the designer set it.
                timeEntrada.EditValue = DateTime.Now;
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the guard in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reached through the parameterless Dispose() called by both buttons. It releases
        /// components only when disposing is true, then lets the base class release the child
        /// controls and the window.
        /// </summary>
        protected override void Dispose ( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent () {
            // Supplies the two button images, looked up by their resource key names in the form's
            // resources.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmdata));
            label1 = new System.Windows.Forms.Label();
            panelAreaHotel = new System.Windows.Forms.Panel();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            timeEntrada = new TimeEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnselecionar = new DevExpress.XtraEditors.SimpleButton();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            // Each SuspendLayout or BeginInit here is paired with a ResumeLayout or EndInit at the
            // end of the method. This keeps layout and DevExpress initialization from running
            // repeatedly while properties are still being set.
            panelAreaHotel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)timeEntrada.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            // Large heading label above the input group. It is anchored with None further up, so
            // it keeps its position relative to the form as the form resizes.
            label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.CadetBlue;
            label1.Location = new System.Drawing.Point(342, 284);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(839, 34);
            label1.TabIndex = 46;
            label1.Text = "HORA";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelAreaHotel
            // 
            panelAreaHotel.Controls.Add(layoutControl1);
            // Panel placed under the button row inside groupControl2. It hosts the layout control
            // that holds the time editor.
            panelAreaHotel.Location = new System.Drawing.Point(2, 73);
            panelAreaHotel.Name = "panelAreaHotel";
            panelAreaHotel.Size = new System.Drawing.Size(849, 39);
            panelAreaHotel.TabIndex = 27;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(timeEntrada);
            // The layout control fills the panel and positions timeEntrada through the Root group
            // and layoutControlItem12, not through the editor's own Location.
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(849, 39);
            layoutControl1.TabIndex = 49;
            layoutControl1.Text = "layoutControl1";
            // 
            // timeEntrada
            // 
            timeEntrada.EditValue = "";
            timeEntrada.Location = new System.Drawing.Point(56, 10);
            timeEntrada.Name = "timeEntrada";
            // The Combo button is the drop-down that opens the time picker.
            timeEntrada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            // TouchUI switches the picker to its touch-oriented presentation, which suits a
            // full-screen form.
            timeEntrada.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            timeEntrada.Size = new System.Drawing.Size(765, 20);
            // Lets the layout control manage the editor's appearance, so the editor matches the
            // other layout items.
            timeEntrada.StyleController = layoutControl1;
            timeEntrada.TabIndex = 38;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            // Root holds a single item, the one wrapping timeEntrada.
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem12 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(832, 40);
            Root.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = timeEntrada;
            layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(814, 24);
            // Caption that the layout item draws beside the editor. The editor itself has no label
            // of its own.
            layoutControlItem12.Text = "Entrada:";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            // The flow panel arranges the two buttons left to right in the order they are added:
            // select first, then close.
            flowLayoutPanel1.Controls.Add(btnselecionar);
            flowLayoutPanel1.Controls.Add(btnFechar);
            flowLayoutPanel1.Location = new System.Drawing.Point(4, 1);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(705, 64);
            flowLayoutPanel1.TabIndex = 30;
            // 
            // btnselecionar
            // 
            btnselecionar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnselecionar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnselecionar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnselecionar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnselecionar.Appearance.Options.UseBackColor = true;
            btnselecionar.Appearance.Options.UseBorderColor = true;
            btnselecionar.Appearance.Options.UseFont = true;
            btnselecionar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnselecionar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnselecionar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnselecionar.AppearanceDisabled.Options.UseBackColor = true;
            btnselecionar.AppearanceDisabled.Options.UseBorderColor = true;
            btnselecionar.AutoWidthInLayoutControl = true;
            btnselecionar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnselecionar.ImageOptions.Image");
            btnselecionar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnselecionar.Location = new System.Drawing.Point(3, 3);
            btnselecionar.Name = "btnselecionar";
            btnselecionar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnselecionar.Size = new System.Drawing.Size(89, 62);
            btnselecionar.TabIndex = 33;
            btnselecionar.Text = "Selecionar";
            btnselecionar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnselecionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            // Wires the select button to the handler that validates the text and fills Hora.
            btnselecionar.Click += new System.EventHandler(btnselecionar_Click);
            // 
            // btnFechar
            // 
            btnFechar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnFechar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnFechar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnFechar.Appearance.Options.UseBackColor = true;
            btnFechar.Appearance.Options.UseBorderColor = true;
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.Options.UseBackColor = true;
            btnFechar.AppearanceDisabled.Options.UseBorderColor = true;
            btnFechar.AutoWidthInLayoutControl = true;
            btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnFechar.Location = new System.Drawing.Point(98, 3);
            btnFechar.Name = "btnFechar";
            btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnFechar.Size = new System.Drawing.Size(82, 62);
            btnFechar.TabIndex = 24;
            btnFechar.Text = "Fechar";
            btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            // Wires the close button to the handler that disposes the form without setting Hora.
            btnFechar.Click += new System.EventHandler(btnFechar_Click);
            // 
            // groupControl2
            // 
            groupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40F);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(flowLayoutPanel1);
            groupControl2.Controls.Add(panelAreaHotel);
            // The group keeps a fixed location in the 1512x736 design size. Its None anchor keeps
            // it at the same relative place when the form is maximized.
            groupControl2.Location = new System.Drawing.Point(330, 339);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(853, 114);
            groupControl2.TabIndex = 45;
            // 
            // frmdata
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1512, 736);
            Controls.Add(label1);
            Controls.Add(groupControl2);
            // With no border and no title bar, the user has no caption close box, so the two
            // buttons are the form's own way out.
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = "frmdata";
            Text = "Hora";
            // Opens maximized, so the fixed design size only matters for the relative placement of
            // the anchored controls.
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // Wires the Load event, which presets the editor to the current time once the form is
            // about to be shown.
            Load += new EventHandler(frmdata_Load);
            // Resumes layout on each container and ends initialization. This completes the pairs
            // opened at the start of the method, so layout runs once with every property in place.
            panelAreaHotel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)timeEntrada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private System.Windows.Forms.Panel panelAreaHotel;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// The only input control. Both Load and the select handler read or write it, and its Text
        /// is what ends up in Hora.
        /// </summary>
        private TimeEdit timeEntrada;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private SimpleButton btnselecionar;
        private SimpleButton btnFechar;
        private GroupControl groupControl2;
    }
}
