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

namespace Brariro.Condominio
{
    /// <summary>The guest list of one house for one event (the event tiles).</summary>
    public class frmlistaconvidade : FE.TelaAusente
    {
        public frmlistaconvidade(string casa, string codigoActividade) { }
    }

    /// <summary>One activity (event) of the condominium, new or edited.</summary>
    public class frmactividade : FE.TelaAusente
    {
        public frmactividade() { }
        public frmactividade(bool novo, string codigo) { }
    }

    /// <summary>One service company, new or edited.</summary>
    public class frmaddempresaprestadora : FE.TelaAusente
    {
        public frmaddempresaprestadora(string codigo, bool novo) { }
    }

    /// <summary>The staff of one service company.</summary>
    public class frmaddfuncionarioprestadorservico : FE.TelaAusente
    {
        public frmaddfuncionarioprestadorservico(string empresa, string codigoEmpresa) { }
    }

    /// <summary>One house, new or edited.</summary>
    public class frmcasa : FE.TelaAusente
    {
        public frmcasa() { }
        public frmcasa(string codigo, bool editar) { }
    }

    /// <summary>One occurrence, new or edited.</summary>
    public class frmocorrencia : FE.TelaAusente
    {
        public frmocorrencia() { }
        public frmocorrencia(string codigo) { }
    }
}

namespace Brariro.Seguranca
{
    /// <summary>The export of a table to a spreadsheet.</summary>
    public class frmExportaExcel : FE.TelaAusente
    {
        public frmExportaExcel(System.Data.DataTable dados, bool todos) { }
        public bool remu { get; set; }
    }
}

namespace Brariro.Hospitalar
{
    /// <summary>The exam point of sale for one triage, opened from the consulting room.</summary>
    public class frmPOSExame : FE.TelaAusente
    {
        public frmPOSExame(int idTriagem) { }
        public bool apartirConsultorio { get; set; }
        public string Pac { get; set; }
    }

    /// <summary>The consulting room's history.</summary>
    public class frmHistoricoHospitalar : FE.TelaAusente { }

    /// <summary>The prescription of one triage.</summary>
    public class frmaddreceita : FE.TelaAusente
    {
        public frmaddreceita(string idTriagem) { }
    }

    /// <summary>The items of one exam, confirmed before the exam is saved.</summary>
    public class frmExames : FE.TelaAusente
    {
        public int id { get; set; }
        public string desc { get; set; }
        public bool confirma { get; private set; }
    }
}

namespace Brariro.Hoteleiro
{
    /// <summary>The rates of a room type, picked for a check-in or a quote.</summary>
    public class frmlistaTarifas : FE.TelaAusente
    {
        public frmlistaTarifas(string tipoQuarto, string tipo) { }
        public bool confirma { get; private set; }
    }

    /// <summary>The hotel's areas ("Áreas do Hotel"), also a picker.</summary>
    public class frmareahotel : FE.TelaAusente
    {
        public frmareahotel() { }
        public frmareahotel(bool escolher) { }
        public string codigo = "";
        public string descricao = "";
    }
}

namespace Brariro.Restaurante
{
    /// <summary>The sharing of a table's bill: the customer who takes part of it.</summary>
    public class frmpartilhaMesa : FE.TelaAusente
    {
        public bool confirma { get; private set; }
        public string codigo = "";
    }
}

namespace Brariro.Comercial.Relatorios
{
    /// <summary>The printing of a table's bill on the chosen printer.</summary>
    public class frmImprimirDadosImpresora : FE.TelaAusente
    {
        public bool Impreso { get; private set; }
        public void ImprimirConsultaMesaImpresora() { }
        public void ImprimirConsultaMesa(string tipo) { }
    }
}

namespace Brariro.SMS
{
    /// <summary>The SMS sender names of the account.</summary>
    public class frm_SenderID : FE.TelaAusente { }

    /// <summary>The sending of SMS.</summary>
    public class frm_EnviarSMS : FE.TelaAusente
    {
        public frm_EnviarSMS(string token, int modo) { }
    }

    /// <summary>The contact groups.</summary>
    public class frm_GrupoNego : FE.TelaAusente
    {
        public frm_GrupoNego(string token, string modo) { }
    }

    /// <summary>The contacts.</summary>
    public class frm_Contacto : FE.TelaAusente
    {
        public frm_Contacto(string token, int modo) { }
        public System.Windows.Forms.Button btnEnviar = new System.Windows.Forms.Button();
    }

    /// <summary>The association of contacts to groups.</summary>
    public class frm_AssociarGrupo : FE.TelaAusente
    {
        public frm_AssociarGrupo(string token) { }
    }

    /// <summary>The dialog shown over the darkened window.</summary>
    public class frmModal : FE.TelaAusente
    {
        public frmModal(string texto) { }
    }

    /// <summary>The list of SMS templates, refreshed after one is added when it is open.</summary>
    public class frm_ParametrazicaoSMS : FE.TelaAusente
    {
        public static frm_ParametrazicaoSMS Instancia { get { return null; } }
        public void ListarSMS() { }
    }
}

namespace Brariro.Servico
{
    /// <summary>One service order.</summary>
    public class frm_AddOrdemServico : FE.TelaAusente
    {
        public frm_AddOrdemServico(int idOrdem) { }
    }

    /// <summary>The technician picker, refreshed after a technician is saved when it is open.</summary>
    public class frm_Selecionar_Tecnico : FE.TelaAusente
    {
        public static frm_Selecionar_Tecnico Instancia { get { return null; } }
        public void listEntidades() { }
    }

    /// <summary>The products and services of an order, filled by the product tiles while it is open.</summary>
    public class frmlistaprodutoServico : FE.TelaAusente
    {
        public static frmlistaprodutoServico Instancia { get { return null; } }
        public bool confirma { get; set; }
        public void fechar() { Close(); }
    }
}

namespace Brariro.Escolar
{
    /// <summary>The payment by reference, which takes a discount while it is open.</summary>
    public class frmPagarReferencia : FE.TelaAusente
    {
        public static frmPagarReferencia Instancia { get { return null; } }
        public decimal deconto { get; set; }
        public void BuscarDadosParaDescontoDesconto() { }
    }
}
