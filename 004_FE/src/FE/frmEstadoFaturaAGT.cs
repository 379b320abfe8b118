/*
 * Shows a borderless, always-on-top invoice status popup that slides up into the bottom-right
 * corner of the primary screen's working area and then fades out by itself. The constructor builds
 * the controls, fills in the document number, status and error text, and colours the status panel.
 * It then starts two WinForms timers. The slide timer moves the form up until it reaches finalY.
 * The auto-close timer fires once after 4.5 seconds and starts FadeOut; the OK button also calls
 * FadeOut, while the header's close button closes the form at once. IniciarSlide must run after
 * ConfigurarLayout because it reads the final Width and Height.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevExpress.XtraEditors;

namespace FE
{
    public class frmEstadoFaturaAGT : XtraForm
    {
        protected override CreateParams CreateParams
        {
            get
            {
                // OR-ing the class style keeps every style the base form sets and only adds the
                // shadow around the borderless window.
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= 0x00020000; // CS_DROPSHADOW
                return cp;
            }
        }


        private LabelControl lblDocumento;
        private LabelControl lblEstado;
        private MemoEdit memoErros;
        private PanelControl pnlEstado;
        private Timer slideTimer;
        private Timer autoCloseTimer;
        /// <summary>
        /// Target top edge computed in IniciarSlide; the slide stops once Location.Y reaches it.
        /// </summary>
        private int finalY;
        /// <summary>
        /// Cleared when the slide ends, so any tick that arrives afterwards does nothing.
        /// </summary>
        private bool slidingIn = true;
      

        public frmEstadoFaturaAGT(
            string documento,
            string estado,
            string descricaoEstado,
            string errosFormatados)  
        {
            // Runs first so that ConfigurarLayout's 460x300 size replaces the designer's 292x272
            // client size, and so that the labels and memo exist before their Text is set below.
            InitializeComponent();
            ConfigurarLayout();

            lblDocumento.Text = documento;
            lblEstado.Text = estado + " — " + descricaoEstado;
            memoErros.Text = errosFormatados;


            // Only an exact, case-sensitive "V" gives green; any other status, including null,
            // gives red.
            pnlEstado.Appearance.BackColor =
                estado == "V"
                ? Color.FromArgb(46, 204, 113)
                : Color.FromArgb(231, 76, 60);

            IniciarSlide();
            IniciarAutoFechar();
        }

        // =========================================================
        //      SLIDE DE ENTRADA + SOMBRA
        // =========================================================
        private void IniciarSlide()
        {
            // Example: a working area with Right 1920 and Bottom 1040 gives X = 1920 - 460 - 20 =
            // 1440, a start Y of 1050 just below the visible area, and finalY = 1040 - 300 - 20 =
            // 720.
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            finalY = wa.Bottom - Height - 20;

            Location = new Point(
                wa.Right - Width - 20,
                wa.Bottom + 10
            );


            // A WinForms timer ticks on the UI thread, so the handler can move the form directly.
            slideTimer = new Timer();
            slideTimer.Interval = 10;
            slideTimer.Tick += SlideInEffect;
            slideTimer.Start();
        }

        private void SlideInEffect(object sender, EventArgs e)
        {
            if (slidingIn)
            {
                // The form rises 8 px every 10 ms. From 1050 to 720 is 330 px, so after 41 ticks Y
                // is 722, and the 42nd tick gives 714, which is clamped to 720 and stops the
                // timer.
                int newY = Location.Y - 8;
                if (newY <= finalY)
                {
                    newY = finalY;
                    slidingIn = false;
                    slideTimer.Stop();
                }
                Location = new Point(Location.X, newY);
            }
        }


        private void IniciarAutoFechar()
        {
            autoCloseTimer = new Timer();
            autoCloseTimer.Interval = 4500; // 4.5 segundos
            autoCloseTimer.Tick += (s, e) =>
            {
                // Stopped before fading so that this 4.5 s tick runs only once.
                autoCloseTimer.Stop();
                FadeOut();
            };
            autoCloseTimer.Start();
        }


        private async void FadeOut()
        {
            // Opacity drops in 0.05 steps with 20 ms waits, about 20 steps or roughly 0.4 s. The
            // awaits resume on the UI thread, so Close runs there.
            for (double i = 1; i >= 0; i -= 0.05)
            {
                Opacity = i;
                await Task.Delay(20);
            }
            Close();
        }

        // =========================================================
        //      LAYOUT E VISUAL
        // =========================================================
        private void ConfigurarLayout()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(460, 300);
            TopMost = true;
            BackColor = Color.White;
            // The corners are rounded with a radius of 18 using the 460x300 size set just above,
            // so the region has to be built after Size.
            Region = new Region(
                System.Drawing.Drawing2D.GraphicsPathHelper.CreateRoundedRectangle(new Rectangle(0, 0, Width, Height), 18)
            );

           

            // ------- HEADER -------
            PanelControl header = new PanelControl
            {
                Dock = DockStyle.Top,
                Height = 50,
                Appearance = { BackColor = Color.FromArgb(52, 152, 219) },
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
            };
            // The Fill panel is brought to the front after it is added so that it takes only
            // the space the header leaves.
            Controls.Add(header);

            LabelControl lblTitulo = new LabelControl
            {
                Text = "Estado da Fatura",
                Font = new Font("Segoe UI Semibold", 12),
                ForeColor = Color.White,
                Location = new Point(15, 14)
            };
            header.Controls.Add(lblTitulo);

            SimpleButton btnX = new SimpleButton
            {
                Text = "✕",
                Width = 35,
                Height = 35
            };
            btnX.Appearance.Font = new Font("Segoe UI", 13);
            btnX.Appearance.ForeColor = Color.White;
            btnX.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // Width is the form's 460 here, which places the button at x = 410, near the header's
            // right edge.
            btnX.Location = new Point(Width - 50, 8);
            // The header button closes at once, while OK fades out first.
            btnX.Click += (s, e) => Close();
            header.Controls.Add(btnX);

            // ------- CONTENTOR -------
            PanelControl contentor = new PanelControl
            {
                Dock = DockStyle.Fill,
                Appearance = { BackColor = Color.White },
                Padding = new Padding(20),
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
            };
            Controls.Add(contentor);
            contentor.BringToFront();

            contentor.Controls.Add(new LabelControl
            {
                Text = "Documento Nº:",
                Font = new Font("Segoe UI", 10),
                Location = new Point(0, 10)
            });

            lblDocumento = new LabelControl
            {
                Font = new Font("Segoe UI Semibold", 10),
                Location = new Point(150, 10)
            };
            contentor.Controls.Add(lblDocumento);

            contentor.Controls.Add(new LabelControl
            {
                Text = "Estado:",
                Font = new Font("Segoe UI", 10),
                Location = new Point(0, 50)
            });

            pnlEstado = new PanelControl
            {
                Width = 220,
                Height = 34,
                Location = new Point(150, 45),
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
            };

            lblEstado = new LabelControl
            {
                Font = new Font("Segoe UI Semibold", 10),
                ForeColor = Color.White,
                Location = new Point(8, 8)
            };

            pnlEstado.Controls.Add(lblEstado);
            contentor.Controls.Add(pnlEstado);

            contentor.Controls.Add(new LabelControl
            {
                Text = "Erros encontrados:",
                Font = new Font("Segoe UI Semibold", 10),
                Location = new Point(0, 95)
            });

            // Read-only so the user cannot change the error text passed to the constructor.
            memoErros = new MemoEdit
            {
                Width = 420,
                Height = 90,
                Location = new Point(0, 125),
                Font = new Font("Segoe UI", 9),
                ReadOnly = true
            };
            contentor.Controls.Add(memoErros);

            SimpleButton btnOk = new SimpleButton
            {
                Text = "OK",
                Width = 90,
                Height = 32,
                Location = new Point(330, 220)
            };
            btnOk.Appearance.Font = new Font("Segoe UI Semibold", 10);
            // Same fade as the auto-close path, so closing by OK looks the same as the timeout.
            btnOk.Click += (s, e) => FadeOut(); 
            contentor.Controls.Add(btnOk);
        }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when there is one, then lets the base form do its
            // own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup; the 292x272 client size set here is replaced when ConfigurarLayout runs
        /// afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmEstadoFaturaAGT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 272);
            this.Name = "frmEstadoFaturaAGT";
            this.Text = "frmEstadoFaturaAGT";
            this.ResumeLayout(false);
        }
    }
}
