/*
 * A user control that fills its container and draws a two-pixel light grey frame, raised on the
 * left and top edges and sunk on the right and bottom. The constructor runs the designer setup,
 * which turns on double buffering, before docking the control. OnPaint lets the base class paint
 * first and then draws the border on top.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace BioMetrixCore
{
    //------------------------------------------------------------------------------
    // Special nullRow view
    //------------------------------------------------------------------------------
    public class DataEmpty : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public DataEmpty()
        {
            InitializeComponent();
            // Set after InitializeComponent so the control takes the whole client area of its
            // parent instead of the designer's 522x363 size.
            Dock = System.Windows.Forms.DockStyle.Fill;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle,
                System.Drawing.Color.FromArgb(214, 214, 214), 2, ButtonBorderStyle.Outset,
                System.Drawing.Color.FromArgb(214, 214, 214), 2, ButtonBorderStyle.Outset,
                System.Drawing.Color.FromArgb(214, 214, 214), 2, ButtonBorderStyle.Inset,
                System.Drawing.Color.FromArgb(214, 214, 214), 2, ButtonBorderStyle.Inset);
        }

        protected override void Dispose(bool disposing)
        {


            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DataEmpty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DoubleBuffered = true;
            this.Name = "Vazio";
            this.Size = new System.Drawing.Size(522, 363);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
