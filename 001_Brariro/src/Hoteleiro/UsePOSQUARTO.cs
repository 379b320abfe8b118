/*
 * Shows one hotel room as a clickable tile with its number, type and state, colours the state, and
 * counts down to checkout for an occupied room. A click on any of the three main labels runs add;
 * addQuarto runs the same flow with the values passed in as arguments. The flow depends on which
 * form instance was captured when the tile was built. With a room-change form, it moves the
 * current stay to this room and can send an SMS to managers. Otherwise it opens the room in the
 * POS form: a quotation, cleaning a dirty room, reloading an open cart, offering checkout, or
 * starting a new document with client and tariff selection. The steps share state through static
 * fields of POSHOTELEIRO_DTO and ClienteFacturaDTO, so the order in which those fields are written
 * against the business-layer calls matters.
 */
namespace Brariro.Hoteleiro
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DAL;
    using Brariro.Comercial;

    public class UsePOSQUARTO : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Read once from frmMudarQuarto.Instancia when the tile is constructed. add and addQuarto
        /// test this field first, so a tile built while that value is non-null always takes the
        /// room-change path, even if the value changes later.
        /// </summary>
        private frmMudarQuarto mudarQuarto = frmMudarQuarto.Instancia;
        private string idcliente = "";
        private string codigo = "";
        private string codigotipoquarto = "";
        private string quarto = "";
        private string tipoquarto = "";
        private string tarifa = "";
        private string estado = "";
        private string tipo = "";
        public string titulo = "";
        public string tipoDoc = "";
        private BLL.Comercial.BLL_clienteFactura ClienteFactura = new BLL.Comercial.BLL_clienteFactura();

        /// <summary>
        /// Holds the static IDQUARTO value as it was before a click overwrote it. It is set in add
        /// and addQuarto and read by MudancaQuarto to name the previous room in the SMS.
        /// </summary>
        string Id_QuartoAntigo;
        private BLL.Hoteleiro.POSHOTELEIRO_BLL POSHOTELEIRO = new BLL.Hoteleiro.POSHOTELEIRO_BLL();
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        /// <summary>
        /// Also captured once at construction. It is used only when mudarQuarto is null, and it
        /// receives the client, document and cart updates from the POS path.
        /// </summary>
        frmPOSHOTELEIRO pOSHOTELEIRO = frmPOSHOTELEIRO.Instancia;

        private BLL.Sollazo.bllPagamentosSollazo blljaba = new BLL.Sollazo.bllPagamentosSollazo();
        private MODEL.Sollazo.DTO_Acesso dto = new MODEL.Sollazo.DTO_Acesso();
        private BLL.SMS.BLL__Sms bllsms = new BLL.SMS.BLL__Sms();
        private DAL.Configuracao.DAL_suporte suportes = new DAL.Configuracao.DAL_suporte();

        /// <summary>
        /// Holds the text returned by tempoRestante or tempoRestante2 during Load. An empty string
        /// means no countdown is shown.
        /// </summary>
        public string checkout = "";
        private Label lbltipoquarto;
        private Label lblestado;
        private Label lblquarto;
        private Label lblTempo;
        private Timer timer1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Assigned only in Load, from checkout parsed with DateTime.Parse under the current
        /// culture, and only just before timer1 starts.
        /// </summary>
        private DateTime targetDateTime; // Hora alvo do checkout
        /// <summary>
        /// Only builds the labels and the timer. No room data is read until the Load event.
        /// </summary>
        public UsePOSQUARTO()
        {
            this.InitializeComponent();
        }

       

        /// <summary>
        /// These properties must be set before the Load event, because UsePOSQUARTO_Load copies
        /// them into the labels once and never refreshes them. add reads them again on every click.
        /// </summary>
        public string Codigo
        {
            get { return this.codigo; }
            set { this.codigo = value; }
        }
        public string Quarto
        {
            get { return this.quarto; }
            set { this.quarto = value; }
        }
        public string Tipoquarto
        {
            get { return this.tipoquarto; }
            set { this.tipoquarto = value; }
        }
        public string Estado
        {
            get { return this.estado; }
            set { this.estado = value; }
        }
        public string Codigotipoquarto
        {
            get { return this.codigotipoquarto; }
            set { this.codigotipoquarto = value; }
        }
        public string Tipo
        {
            get { return this.tipo; }
            set { this.tipo = value; }
        }
        public string Idcliente
        {
            get { return this.idcliente; }
            set { this.idcliente = value; }
        }
        public string Tarifa
        {
            get { return this.tarifa; }
            set { this.tarifa = value; }
        }
        /// <summary>
        /// Click handler wired to lbltipoquarto, lblestado and lblquarto. It takes its values from
        /// the control's own properties and fields, whereas addQuarto takes the same values as
        /// parameters.
        /// </summary>
        private void add(object sender, EventArgs e)
        {
            // The maintenance check comes before every branch, so a room in maintenance cannot be
            // opened, quoted or used as a room-change target.
            if (POSHOTELEIRO.QuartoManutencao(Codigo))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Quarto em Manutenção!");
                return;
            }

            // These static fields are written before any branch, so they keep the new type and
            // tariff even when a later step fails or the user cancels.
            MODEL.Hoteleiro.POSHOTELEIRO_DTO.TIPOQUARTO = Codigotipoquarto;
            MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDFARIFA = tarifa;

            // Reads the previous room id before IDQUARTO is overwritten further down. The
            // room-change call and the SMS both need the old value.
            string quartoanterior = MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO;
            Id_QuartoAntigo = quartoanterior;

            if (mudarQuarto != null)
            {
                // The tariff check runs before any room state changes, so a room type with no
                // tariff rows leaves both rooms untouched.
                if (POSHOTELEIRO.ListaTarifa(Codigotipoquarto).Rows.Count > 0)
                {
                    // At this call the static IDQUARTO still holds the previous room. It is
                    // switched to this room only after the call succeeds, and then the OCUPADO
                    // update runs with the new id. Reordering these steps changes which room each
                    // update sees in the DTO.
                    if (POSHOTELEIRO.Updatequarto("LIVRE"))
                    {
                        MODEL.Hoteleiro.POSHOTELEIRO_DTO.TIPOQUARTO = Codigotipoquarto;
                        MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = Codigo;
                        // Receives the old room id, the new room label and the document type. Each
                        // step here runs only if the one before returned true, and a false result
                        // ends the flow without any message.
                        if (POSHOTELEIRO.MudarQuarto(quartoanterior, Quarto, Tipo))
                        {
                            if (POSHOTELEIRO.Updatequarto("OCUPADO"))
                            {
                                // The SMS notice is sent before the room-change window is closed.
                                // MudancaQuarto catches its own exceptions, so a failed SMS does
                                // not stop FecharEscolaQuarto.
                                MudancaQuarto();
                                mudarQuarto.FecharEscolaQuarto();
                            }
                        }
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Esse Quarto não Têm Tarifa!");
            }
            else if (pOSHOTELEIRO != null)
            {
                // A quotation ("OR") skips the reservation and dirty-room checks. It first calls
                // Anular_Finalizar_Quarto with "LIVRE", and continues only if that call returns
                // true.
                if (Tipo == "OR")
                {
                    if (POSHOTELEIRO.Anular_Finalizar_Quarto("LIVRE", Tipo))
                    {
                        MODEL.Hoteleiro.POSHOTELEIRO_DTO.TIPOQUARTO = Codigotipoquarto;
                        MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = Codigo;

                        // When EmptyCliente returns false, a client must be picked first. An empty
                        // code from the search dialog ends the flow with IDQUARTO still set to
                        // this room.
                        if (!pOSHOTELEIRO.EmptyCliente())
                        {
                            frmPesquisar frmPesquisar = new frmPesquisar("Buscar Entidade C");
                            frmPesquisar.ShowDialog();
                            if (frmPesquisar.codigo != "")
                            {
                               // Must run before the next line, because EmptyClienteAdd receives
                               // the static ClienteFacturaDTO fields CLIENTE and CLIENTEID.
                               ClienteFactura.cliente(frmPesquisar.codigo);
                                pOSHOTELEIRO.EmptyClienteAdd(MODEL.Comercial.ClienteFacturaDTO.CLIENTE, Convert.ToInt32(MODEL.Comercial.ClienteFacturaDTO.CLIENTEID));

                                if (POSHOTELEIRO.ListaTarifa(Codigotipoquarto).Rows.Count > 0)
                                {
                                    // In the quotation path the tariff dialog's confirma result is
                                    // not examined after the dialog closes.
                                    frmlistaTarifas frmlistaTarifas = new frmlistaTarifas(Codigotipoquarto, Tipo);
                                    frmlistaTarifas.ShowDialog();
                                }
                                else
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Esse Quarto não Têm Tarifa!");

                            }
                        }
                        else
                        {
                            if (POSHOTELEIRO.ListaTarifa(Codigotipoquarto).Rows.Count > 0)
                            {
                                frmlistaTarifas frmlistaTarifas = new frmlistaTarifas(Codigotipoquarto, Tipo);
                                frmlistaTarifas.ShowDialog();
                            }
                            else
                                DevExpress.XtraEditors.XtraMessageBox.Show("Esse Quarto não Têm Tarifa!");
                        }
                    }
                }
                else
                {
                    // Blocks a free room whose reservation period is current. An occupied or dirty
                    // room passes this check even when it is reserved.
                    if (POSHOTELEIRO.QuartoReserva(Codigo) && Estado == "LIVRE")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("O Quarto Encontra-se no seu Periodo Reservado.");
                        return;
                    }

                    MODEL.Hoteleiro.POSHOTELEIRO_DTO.TIPOQUARTO = Codigotipoquarto;
                    MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = Codigo;

                    // A dirty room goes only through the cleaning dialog. It is set to LIVRE and
                    // the POS is cleared only when the dialog confirms and the update succeeds.
                    if (Estado == "SUJO")
                    {
                        frmLimpaQuarto frmLimpaQuarto = new frmLimpaQuarto();
                        frmLimpaQuarto.ShowDialog();
                        if (frmLimpaQuarto.confirma)
                        {
                            if (POSHOTELEIRO.Updatequarto("LIVRE"))
                                pOSHOTELEIRO.limpar();
                        }
                        // Cleared whether or not cleaning was confirmed, so a dirty-room click
                        // never leaves this room selected in the POS.
                        MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = "";
                    }
                    else
                    {
                        // Saves the tile's type because the next line overwrites the Tipo property
                        // (the tipo field) with the type returned by ListaCarrinhoposTipo. Only
                        // the not-occupied path below restores it; the cart and occupied paths
                        // keep the new value on the control.
                        string tip = Tipo;
                        Tipo = POSHOTELEIRO.ListaCarrinhoposTipo();
                        // An open cart for the returned type takes priority over the room's state.
                        // Its client, document label and cart lines are reloaded into the POS
                        // form.
                        if (POSHOTELEIRO.ListaCarrinhopos(Tipo).Rows.Count > 0)
                        {
                            // The field tipo was set through Tipo just above, so it holds the same
                            // cart type that add passes to IDCLIENTE.
                            ClienteFactura.cliente(POSHOTELEIRO.IDCLIENTE(tipo));
                            pOSHOTELEIRO.EmptyClienteAdd(MODEL.Comercial.ClienteFacturaDTO.CLIENTE, Convert.ToInt32(MODEL.Comercial.ClienteFacturaDTO.CLIENTEID));
                            // tipodocumento turns the code into the document title. For example,
                            // "FR" gives "Factura Recibo" and an unknown code gives an empty
                            // title.
                            pOSHOTELEIRO.Doc(tipodocumento(Tipo), Tipo);
                            pOSHOTELEIRO.listaCarrinho();
                        }
                        else
                        {
                            if (estado == "OCUPADO")
                            {
                                // dadosAuxi(codigo) is called twice, once to test for rows and
                                // once to hand the table to the POS form. The two calls read data
                                // separately.
                                if (POSHOTELEIRO.dadosAuxi(codigo).Rows.Count > 0)
                                {
                                    pOSHOTELEIRO.dadosAuxi(POSHOTELEIRO.dadosAuxi(codigo));
                                    MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = Codigo;
                                    pOSHOTELEIRO.listaCarrinho();
                                }

                                // Checkout is offered only when ListaCarrinhoposProdutos("FR")
                                // returns no rows. The check runs whether or not auxiliary data
                                // was loaded above.
                                if(POSHOTELEIRO.ListaCarrinhoposProdutos("FR").Rows.Count<1)
                                {
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja efectuar o checkout deste Quarto?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // The three return values are not checked. The order is:
                                        // mark the room SUJO, remove the auxiliary hotel data,
                                        // then rebuild the room list with an empty filter.
                                        POSHOTELEIRO.Updatequarto("SUJO");
                                        POSHOTELEIRO.EliminarAuxiHotel();
                                        pOSHOTELEIRO.buscarlistaQuartoUserQuarto("");
                                    }
                                }
                            }
                            else
                            {

                                // Restores the tile's own type, so a new document starts with the
                                // room's type and not the one ListaCarrinhoposTipo returned.
                                Tipo = tip;
                                MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = Codigo;
                                MODEL.Hoteleiro.POSHOTELEIRO_DTO.TIPOQUARTO = Codigotipoquarto;
                                // Starts the document with the public titulo and tipoDoc values.
                                // addQuarto passes Tipo here instead of tipoDoc.
                                pOSHOTELEIRO.DocInicail(titulo, tipoDoc);
                                if (!pOSHOTELEIRO.EmptyCliente())
                                {
                                    frmPesquisar frmPesquisar = new frmPesquisar("Buscar Entidade C");
                                    frmPesquisar.ShowDialog();
                                    if (frmPesquisar.codigo != "")
                                    {
                                        ClienteFactura.cliente(frmPesquisar.codigo);
                                        pOSHOTELEIRO.EmptyClienteAdd(MODEL.Comercial.ClienteFacturaDTO.CLIENTE, Convert.ToInt32(MODEL.Comercial.ClienteFacturaDTO.CLIENTEID));

                                        if (POSHOTELEIRO.ListaTarifa(Codigotipoquarto).Rows.Count > 0)
                                        {
                                            frmlistaTarifas frmlistaTarifas = new frmlistaTarifas(Codigotipoquarto, Tipo);
                                            frmlistaTarifas.ShowDialog();
                                            // Cancelling the tariff dialog clears IDQUARTO, so the
                                            // POS no longer points at this room.
                                            if (!frmlistaTarifas.confirma)
                                                MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = "";
                                            else
                                            {
                                                // Immediate payment is opened only for an
                                                // invoice-receipt ("FR") and only when the
                                                // HOSPEDARIA setting is on. Other types wait for a
                                                // later payment.
                                                if (Tipo == "FR")
                                                {
                                                    if (config_BLL.Bool("HOSPEDARIA"))
                                                        pOSHOTELEIRO.PagarAgora();
                                                }
                                            } 
                                        }
                                        else
                                        {
                                            // With no tariff rows the room selection is dropped
                                            // before the warning, so the next click starts from a
                                            // clean IDQUARTO.
                                            MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = "";
                                            DevExpress.XtraEditors.XtraMessageBox.Show("Esse Quarto não Têm Tarifa!");
                                        }

                                    }
                                    else
                                        MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = "";
                                }
                                else
                                {
                                    // The same tariff step as above, used when the POS form
                                    // already has a client and no search dialog is needed.
                                    if (POSHOTELEIRO.ListaTarifa(Codigotipoquarto).Rows.Count > 0)
                                    {
                                        frmlistaTarifas frmlistaTarifas = new frmlistaTarifas(Codigotipoquarto, Tipo);
                                        frmlistaTarifas.ShowDialog();
                                        if (!frmlistaTarifas.confirma)
                                            MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = "";
                                        else
                                        {
                                            if (Tipo == "FR")
                                            {
                                                if (config_BLL.Bool("HOSPEDARIA"))
                                                    pOSHOTELEIRO.PagarAgora();
                                            }
                                        } 
                                    }
                                    else
                                    {
                                        MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = "";
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Esse Quarto não Têm Tarifa!");
                                    }

                                }
                            }
                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the labels once and decides the state colour and text. Any check that matches wins
        /// over those below it: quotation, maintenance, occupied, dirty, then reserved.
        /// </summary>
        private void UsePOSQUARTO_Load(object sender, EventArgs e)
        {
            lblquarto.Text = Quarto;
            lbltipoquarto.Text = Tipoquarto;
           lblestado.Text= Estado;

            // A quotation tile always reads LIVRE, keeps white text and never starts the
            // countdown.
            if (Tipo == "OR")
            {
                lblestado.Text = "LIVRE";
            }
            else
            {
                // Maintenance overrides the stored Estado text and colour, so an occupied room in
                // maintenance shows no countdown.
                if (POSHOTELEIRO.QuartoManutencao(Codigo))
                {
                    lblestado.ForeColor = Color.Red;
                    lblestado.Text = "MANUTENÇÃO";
                }
                else if (Estado == "OCUPADO")
                {
                    lblestado.ForeColor = Color.Red;
                    // tempoRestante is tried first and tempoRestante2 is the fallback. If both are
                    // empty, the time label stays hidden.
                    checkout = POSHOTELEIRO.tempoRestante(Codigo);

                    if(checkout!="")
                    {
                        timer1.Enabled = true;
                        lblTempo.Visible = true;
                        // DateTime.Parse throws FormatException on text it cannot read. That
                        // exception is not caught inside Load.
                        targetDateTime = DateTime.Parse(checkout);
                        timer1.Start();
                    }
                    else
                    {
                        checkout = POSHOTELEIRO.tempoRestante2(Codigo);
                        if (checkout != "")
                        {
                            timer1.Enabled = true;
                            lblTempo.Visible = true;
                            targetDateTime = DateTime.Parse(checkout);
                            timer1.Start();
                        }
                    }

                }
                else if (Estado == "SUJO")
                {
                    lblestado.ForeColor = Color.Yellow;
                }
                else
                {
                    // RESERVADO replaces the text only for a free room with a current reservation.
                    // Any other state value keeps its text in white.
                    if (POSHOTELEIRO.QuartoReserva(Codigo) && Estado == "LIVRE")
                    {
                        lblestado.ForeColor = Color.Green;
                        lblestado.Text = "RESERVADO";
                    }
                        
                }
            }
        }

        /// <summary>
        /// The comparison ignores case by upper-casing both sides, so "fr" and "FR" both give
        /// "Factura Recibo". A null tipo throws on ToUpper, and any other code returns an empty
        /// string.
        /// </summary>
        private string tipodocumento(string tipo)
        {
            if (tipo.ToUpper() == "FT".ToUpper())
            {
                return "Factura";
            }
            else if (tipo.ToUpper() == "FR".ToUpper())
            {
                return "Factura Recibo";
            }
            else if (tipo.ToUpper() == "OR".ToUpper())
            {
                return "Orçamento";
            }

            return "";
        }

        /// <summary>
        /// No Interval is set on timer1, so the Windows Forms default of 100 ms applies and the
        /// label is rewritten about ten times a second until the target passes.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // For example, a target 1 day, 3 hours, 4 minutes and 5 seconds ahead gives the
                // text "1 D, 3 H, 4 M, 5 S". Days can grow without limit, while Hours, Minutes and
                // Seconds stay within a day.
                TimeSpan timeLeft = targetDateTime - DateTime.Now;

                // Once the target is reached or passed, the timer stops for good. Only a new Load
                // restarts it.
                if (timeLeft <= TimeSpan.Zero)
                {
                    timer1.Stop();
                    lblTempo.Text = "Tempo esgotado...";
                    lblTempo.BackColor = Color.Red;

                }
                else
                {
                    
                    lblTempo.Text = string.Format("{0} D, {1} H, {2} M, {3} S",
                        timeLeft.Days, timeLeft.Hours, timeLeft.Minutes, timeLeft.Seconds);
                }
            }
            catch (Exception)
            {

                // Exceptions during a tick are swallowed, so the label keeps its last text and the
                // timer keeps running.
                return;
            }
        }


        /// <summary>
        /// Sends the room-change SMS only when the MUDANCAQUARTO setting is on and
        /// Verificar_SMS_Activa returns non-empty text. The catch turns any failure into sending
        /// nothing further, including for recipients not yet reached.
        /// </summary>
        private void MudancaQuarto()
        {

            try
            {
                if (config_BLL.Bool("MUDANCAQUARTO"))
                {
                    // An empty result means the room-change message is not active, and nothing is
                    // sent. A non-empty value is passed on into the message text.
                    string ativo = bllsms.Verificar_SMS_Activa("MUDANCA DE QUARTO", "Activado");

                    if (ativo != "")
                    {
                        // One message goes to each row's TELEFONE value. With zero rows nothing is
                        // built or sent.
                        System.Data.DataTable tabela_nome = bllsms.ListaDestinarios("Gerente");

                        if (tabela_nome.Rows.Count != 0)
                        {
                            for (int i = 0; i < tabela_nome.Rows.Count; i++)
                            {
                                // This local variable hides the Quarto property, so the new room
                                // below is read through this.Quarto. If Id_QuartoAntigo is empty
                                // or not numeric, Convert.ToInt32 throws, and the catch stops all
                                // sending. The same name is looked up again for every recipient.
                                string Quarto = bllsms.NomeQuarto(Convert.ToInt32(Id_QuartoAntigo));
                                // The message combines the database date and time, the previous
                                // room's name, this tile's room, and the logged-in user's name.
                                string mensagem = bllsms.Enviar_SMS_MudancaQuarto("MUDANÇA DE QUARTO:" + suportes.data_BD(), "Quarto Anterior: " + Quarto, "Quarto Actual: " + this.Quarto, "Hora: " + suportes.hora_BD(), "Funcionário: " + frmPrincipal.NOME_UTILIZADOR, ativo);
                                bllsms.Enviar_sms_Geral(mensagem, tabela_nome, tabela_nome.Rows[i]["TELEFONE"].ToString());
                            }
                        }
                    }
                }
            }
            catch { return; }

        }


        /// <summary>
        /// Repeats the add flow with the caller's values. The parameters hide the properties and
        /// field of the same names, so every use of Codigo, Tipo, Estado, tarifa and the others
        /// below reads or writes the argument, and the control's own properties stay unchanged.
        /// </summary>
        public void addQuarto(string Codigotipoquarto, string tarifa, string Codigo, string Quarto, string Tipo, string Estado)
        {
            if (POSHOTELEIRO.QuartoManutencao(Codigo))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Quarto em Manutenção!");
                return;
            }

            MODEL.Hoteleiro.POSHOTELEIRO_DTO.TIPOQUARTO = Codigotipoquarto;
            MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDFARIFA = tarifa;

            string quartoanterior = MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO;
            Id_QuartoAntigo = quartoanterior;

            if (mudarQuarto != null)
            {
                if (POSHOTELEIRO.ListaTarifa(Codigotipoquarto).Rows.Count > 0)
                {
                    if (POSHOTELEIRO.Updatequarto("LIVRE"))
                    {
                        MODEL.Hoteleiro.POSHOTELEIRO_DTO.TIPOQUARTO = Codigotipoquarto;
                        MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = Codigo;
                        if (POSHOTELEIRO.MudarQuarto(quartoanterior, Quarto, Tipo))
                        {
                            if (POSHOTELEIRO.Updatequarto("OCUPADO"))
                            {
                                // MudancaQuarto reads this.Quarto, the tile's own property, not
                                // the Quarto argument, for the new room in the message.
                                MudancaQuarto();
                                mudarQuarto.FecharEscolaQuarto();
                            }
                        }
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Esse Quarto não Têm Tarifa!");
            }
            else if (pOSHOTELEIRO != null)
            {
                if (Tipo == "OR")
                {
                    if (POSHOTELEIRO.Anular_Finalizar_Quarto("LIVRE", Tipo))
                    {
                        MODEL.Hoteleiro.POSHOTELEIRO_DTO.TIPOQUARTO = Codigotipoquarto;
                        MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = Codigo;

                        if (!pOSHOTELEIRO.EmptyCliente())
                        {
                            frmPesquisar frmPesquisar = new frmPesquisar("Buscar Entidade C");
                            frmPesquisar.ShowDialog();
                            if (frmPesquisar.codigo != "")
                            {
                                ClienteFactura.cliente(frmPesquisar.codigo);
                                pOSHOTELEIRO.EmptyClienteAdd(MODEL.Comercial.ClienteFacturaDTO.CLIENTE, Convert.ToInt32(MODEL.Comercial.ClienteFacturaDTO.CLIENTEID));

                                if (POSHOTELEIRO.ListaTarifa(Codigotipoquarto).Rows.Count > 0)
                                {
                                    frmlistaTarifas frmlistaTarifas = new frmlistaTarifas(Codigotipoquarto, Tipo);
                                    frmlistaTarifas.ShowDialog();
                                }
                                else
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Esse Quarto não Têm Tarifa!");

                            }
                        }
                        else
                        {
                            if (POSHOTELEIRO.ListaTarifa(Codigotipoquarto).Rows.Count > 0)
                            {
                                frmlistaTarifas frmlistaTarifas = new frmlistaTarifas(Codigotipoquarto, Tipo);
                                frmlistaTarifas.ShowDialog();
                            }
                            else
                                DevExpress.XtraEditors.XtraMessageBox.Show("Esse Quarto não Têm Tarifa!");
                        }
                    }
                }
                else
                {
                    if (POSHOTELEIRO.QuartoReserva(Codigo) && Estado == "LIVRE")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("O Quarto Encontra-se no seu Periodo Reservado.");
                        return;
                    }

                    MODEL.Hoteleiro.POSHOTELEIRO_DTO.TIPOQUARTO = Codigotipoquarto;
                    MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = Codigo;

                    if (Estado == "SUJO")
                    {
                        frmLimpaQuarto frmLimpaQuarto = new frmLimpaQuarto();
                        frmLimpaQuarto.ShowDialog();
                        if (frmLimpaQuarto.confirma)
                        {
                            if (POSHOTELEIRO.Updatequarto("LIVRE"))
                                pOSHOTELEIRO.limpar();
                        }
                        MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = "";
                    }
                    else
                    {
                        string tip = Tipo;
                        // This assigns the Tipo parameter, not the control's property. The cart
                        // type therefore stays local to this call.
                        Tipo = POSHOTELEIRO.ListaCarrinhoposTipo();
                        if (POSHOTELEIRO.ListaCarrinhopos(Tipo).Rows.Count > 0)
                        {
                            // Uses the Tipo parameter just reassigned, which add reaches through
                            // the tipo field.
                            ClienteFactura.cliente(POSHOTELEIRO.IDCLIENTE(Tipo));
                            pOSHOTELEIRO.EmptyClienteAdd(MODEL.Comercial.ClienteFacturaDTO.CLIENTE, Convert.ToInt32(MODEL.Comercial.ClienteFacturaDTO.CLIENTEID));
                            pOSHOTELEIRO.Doc(tipodocumento(Tipo), Tipo);
                            pOSHOTELEIRO.listaCarrinho();
                        }
                        else
                        {
                            if (Estado == "OCUPADO")
                            {
                                
                                if (POSHOTELEIRO.dadosAuxi(Codigo).Rows.Count > 0)
                                {
                                    pOSHOTELEIRO.dadosAuxi(POSHOTELEIRO.dadosAuxi(Codigo));
                                    MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = Codigo;
                                    pOSHOTELEIRO.listaCarrinho();
                                }

                                if (POSHOTELEIRO.ListaCarrinhoposProdutos("FR").Rows.Count < 1)
                                {
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja efectuar o checkout deste Quarto?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        POSHOTELEIRO.Updatequarto("SUJO");
                                        POSHOTELEIRO.EliminarAuxiHotel();
                                        pOSHOTELEIRO.buscarlistaQuartoUserQuarto("");
                                    }
                                }
                            }
                            else
                            {

                                Tipo = tip;
                                MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = Codigo;
                                MODEL.Hoteleiro.POSHOTELEIRO_DTO.TIPOQUARTO = Codigotipoquarto;
                                // Passes Tipo as the second argument where add passes tipoDoc, so
                                // the document starts with the room's type code.
                                pOSHOTELEIRO.DocInicail(titulo, Tipo);
                                if (!pOSHOTELEIRO.EmptyCliente())
                                {
                                    frmPesquisar frmPesquisar = new frmPesquisar("Buscar Entidade C");
                                    frmPesquisar.ShowDialog();
                                    if (frmPesquisar.codigo != "")
                                    {
                                        ClienteFactura.cliente(frmPesquisar.codigo);
                                        pOSHOTELEIRO.EmptyClienteAdd(MODEL.Comercial.ClienteFacturaDTO.CLIENTE, Convert.ToInt32(MODEL.Comercial.ClienteFacturaDTO.CLIENTEID));

                                        if (POSHOTELEIRO.ListaTarifa(Codigotipoquarto).Rows.Count > 0)
                                        {
                                            frmlistaTarifas frmlistaTarifas = new frmlistaTarifas(Codigotipoquarto, Tipo);
                                            frmlistaTarifas.ShowDialog();
                                            if (!frmlistaTarifas.confirma)
                                                MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = "";
                                            else
                                            {
                                                if (Tipo == "FR")
                                                {
                                                    if (config_BLL.Bool("HOSPEDARIA"))
                                                        pOSHOTELEIRO.PagarAgora();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = "";
                                            DevExpress.XtraEditors.XtraMessageBox.Show("Esse Quarto não Têm Tarifa!");
                                        }

                                    }
                                    else
                                        MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = "";
                                }
                                else
                                {
                                    if (POSHOTELEIRO.ListaTarifa(Codigotipoquarto).Rows.Count > 0)
                                    {
                                        frmlistaTarifas frmlistaTarifas = new frmlistaTarifas(Codigotipoquarto, Tipo);
                                        frmlistaTarifas.ShowDialog();
                                        if (!frmlistaTarifas.confirma)
                                            MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = "";
                                        else
                                        {
                                            if (Tipo == "FR")
                                            {
                                                if (config_BLL.Bool("HOSPEDARIA"))
                                                    pOSHOTELEIRO.PagarAgora();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        MODEL.Hoteleiro.POSHOTELEIRO_DTO.IDQUARTO = "";
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Esse Quarto não Têm Tarifa!");
                                    }

                                }
                            }

                        }
                    }
                }
            }
        }


        /// <summary>
        /// Disposes the designer container, which owns timer1. The labels are released by the base
        /// class with the control's children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de componentes

        /// <summary> 
        /// Método necessário para suporte do Designer - não use o editor de código para modificar 
        /// o conteúdo deste método.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbltipoquarto = new System.Windows.Forms.Label();
            this.lblestado = new System.Windows.Forms.Label();
            this.lblquarto = new System.Windows.Forms.Label();
            this.lblTempo = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbltipoquarto
            // 
            this.lbltipoquarto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(90)))));
            this.lbltipoquarto.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbltipoquarto.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbltipoquarto.ForeColor = System.Drawing.Color.White;
            this.lbltipoquarto.Location = new System.Drawing.Point(0, 15);
            this.lbltipoquarto.Name = "lbltipoquarto";
            this.lbltipoquarto.Size = new System.Drawing.Size(128, 22);
            this.lbltipoquarto.TabIndex = 3;
            this.lbltipoquarto.Text = "QUARTO 101";
            this.lbltipoquarto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbltipoquarto.Click += new System.EventHandler(this.add);
            // 
            // lblestado
            // 
            this.lblestado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(90)))));
            this.lblestado.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblestado.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblestado.ForeColor = System.Drawing.Color.White;
            this.lblestado.Location = new System.Drawing.Point(0, 108);
            this.lblestado.Name = "lblestado";
            this.lblestado.Size = new System.Drawing.Size(128, 18);
            this.lblestado.TabIndex = 4;
            this.lblestado.Text = "QUARTO 101";
            this.lblestado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblestado.Click += new System.EventHandler(this.add);
            // 
            // lblquarto
            // 
            this.lblquarto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(1)))));
            this.lblquarto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblquarto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblquarto.ForeColor = System.Drawing.Color.White;
            this.lblquarto.Location = new System.Drawing.Point(0, 37);
            this.lblquarto.Name = "lblquarto";
            this.lblquarto.Size = new System.Drawing.Size(128, 71);
            this.lblquarto.TabIndex = 5;
            this.lblquarto.Text = "QUARTO 101";
            this.lblquarto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblquarto.Click += new System.EventHandler(this.add);
            // 
            // lblTempo
            // 
            this.lblTempo.BackColor = System.Drawing.Color.Green;
            this.lblTempo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTempo.Font = new System.Drawing.Font("Tahoma", 6.25F);
            this.lblTempo.ForeColor = System.Drawing.Color.White;
            this.lblTempo.Location = new System.Drawing.Point(0, 0);
            this.lblTempo.Name = "lblTempo";
            this.lblTempo.Size = new System.Drawing.Size(128, 15);
            this.lblTempo.TabIndex = 6;
            this.lblTempo.Text = "QUARTO 101";
            this.lblTempo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTempo.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // UsePOSQUARTO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblquarto);
            this.Controls.Add(this.lblestado);
            this.Controls.Add(this.lbltipoquarto);
            this.Controls.Add(this.lblTempo);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UsePOSQUARTO";
            this.Size = new System.Drawing.Size(128, 126);
            this.Load += new System.EventHandler(this.UsePOSQUARTO_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
