// Stand-ins for screens that the module screens (Condominio, Igreja, Escolar, Hospitalar, Hoteleiro,
// Restaurante, SMS, Servico, TordaVel) open or look for but that are not in this source: one small
// class per missing name, deriving from FE.TelaAusente, in the namespace its callers use, with only the
// constructors and members they use. Such a job is absent, not working: the window only shows the
// screen's name and says it is not in this source. An absent screen is never the one open, so its
// `Instancia` stays null; and it never confirms anything.
namespace Brariro.Hospitalar.Relatorio
{
    /// <summary>The consultation report of one triage (frmconsultorio's grid button).</summary>
    public class frmRelatorioHospitalar : FE.TelaAusente
    {
        public void dados(string idTriagem, int idPaciente) { }
    }
}

namespace Brariro.Hoteleiro
{
    /// <summary>The room-change screen the room tiles serve while it is open.</summary>
    public class frmMudarQuarto : FE.TelaAusente
    {
        public static frmMudarQuarto Instancia { get { return null; } }
        public void FecharEscolaQuarto() { }
    }

    /// <summary>The hotel point of sale ("Atendimento (Quarto)", "Orçamento (Quarto)").</summary>
    public class frmPOSHOTELEIRO : FE.TelaAusente
    {
        public frmPOSHOTELEIRO(string titulo, string tipo) { }
        public static frmPOSHOTELEIRO Instancia { get { return null; } }
        public bool EmptyCliente() { return true; }
        public void EmptyClienteAdd(string nome, int codigo) { }
        public void limpar() { }
        public void Doc(string titulo, string tipo) { }
        public void DocInicail(string titulo, string tipo) { }
        public void listaCarrinho() { }
        public void dadosAuxi(System.Data.DataTable dados) { }
        public void buscarlistaQuartoUserQuarto(string pesquisar) { }
        public void PagarAgora() { }
    }
}

namespace Brariro.Servico
{
    /// <summary>The equipment list the equipment tiles fill while it is open.</summary>
    public class frm_Equipamentos : FE.TelaAusente
    {
        public static frm_Equipamentos Instancia { get { return null; } }
        public string Equipamento { get; set; }
        public string IDEquipamento { get; set; }
        public void CloseFormulario() { }
    }
}
