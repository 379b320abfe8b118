// UserPaciente is not in this source: written from its caller (Hospitalar/frmconsultorio.cs). It is one
// card of the consulting room's patient list, showing the patient and the consultation and holding the
// patient's id and the triage id; a click loads that patient into the open consulting room
// (frmconsultorio.BuscarPaciente, the same call its constructors make).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Hospitalar
{
    public class UserPaciente : UserControl
    {
        private readonly Label lblPaciente = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Segoe UI", 9, FontStyle.Bold) };
        private readonly Label lblConsulta = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public UserPaciente()
        {
            Size = new Size(160, 80);
            BorderStyle = BorderStyle.FixedSingle;
            Cursor = Cursors.Hand;
            Controls.Add(lblConsulta);
            Controls.Add(lblPaciente);
            Click += Selecionar;
            lblPaciente.Click += Selecionar;
            lblConsulta.Click += Selecionar;
        }

        /// <summary>The patient's entity id.</summary>
        public string Codigo { get; set; }
        public string Paciente { get { return lblPaciente.Text; } set { lblPaciente.Text = value; } }
        public string Consulta { get { return lblConsulta.Text; } set { lblConsulta.Text = value; } }
        public string Id_triagem { get; set; }

        private void Selecionar(object sender, EventArgs e)
        {
            frmconsultorio consultorio = frmconsultorio.Instancia;
            int id;
            if (consultorio != null && int.TryParse(Codigo, out id))
                consultorio.BuscarPaciente(id, Id_triagem);
        }
    }
}
