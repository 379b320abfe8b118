/*
 * Runs the point-of-sale sale button and the form's cart-search and customer-selection helpers.
 * The sale handler checks the electronic-invoicing setup, the customer, the open shift and the
 * cart, then branches on the document type in EntFactura.Tipo. OR, PP and PR are numbered, filled
 * from the summary labels and saved through VenderOR_FP; PR can also create a payment reference.
 * Every other type first needs payment or debit confirmation and current-account postings, then is
 * saved through VenderFT_FR_GR_GT and followed by electronic submission, accounting and printing.
 * EntFactura, ClienteFacturaDTO and dto_Entidade are shared fields that successive steps
 * overwrite, so their values carry over between steps and between clicks.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Drawing;
using System.Threading;
using System.Net.Mail;
using System.Linq;
using Brariro.Properties;
using MODEL.Configuracao;
using DAL.Configuracao;
using DAL;
using DAL.Contabilidade;
using BLL.Contabilidade;
using BLL.Stock;
using BLL.Comercial;
using DAL.Comercial;
using MODEL.Comercial;
using FE;
using BLL;
using System.Management;
using ExcelDataReader;
using BLL.Configuracao;
using BLL.Companhia;
using DAL.Companhia;
using MODEL.Companhia;
using BLL.Vencimentos;
using System.Net.Http;
using Newtonsoft.Json;
using MODEL.Localparamento;
using Brariro.FormasPagamentos;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler.Drawing;
using Brariro.Contabilidade;
using DevExpress.DataProcessing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.Parameters;
using BLL.Armazem;
using Brariro.Comercial.Relatorios;
using Brariro.Armazem;
using BLL.Comercial.Guia;
using DevExpress.Utils.VisualEffects;
using Brariro.Exportar;
using System.Drawing.Drawing2D;
using Timer = System.Windows.Forms.Timer;

namespace Brariro.Comercial
{
    public partial class frmPOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs the whole sale. Each failed check shows a message or simply returns, and nothing is
        /// saved. Money values are parsed from the text of the summary labels, so they are whatever
        /// those labels show at the moment of the click.
        /// </summary>
        private async void btnVender_Click(object sender, EventArgs e)
        {
            // These two checks run before anything else, even before the customer prompt. A
            // failing electronic-invoicing configuration or pending invalid documents stop the
            // click silently here.
            if (!TesteFe.ConfiguraFE(EntFactura.Tipo)) return;
            if (!ValidarDocumentosInvalidos(GetTesteFe.CarregarDadosInvalidos())) return;
            // The warehouse is read from the combo on every click, so a change of warehouse before
            // selling is picked up.
            EntFactura.ID_ARMAZEM = Convert.ToInt32(cbxArmazem.EditValue);
            // With no customer chosen, the entity search opens. An empty codigo means the search
            // was closed without a choice; the customer then stays unset and the check further
            // down refuses the sale.
            if (!EmptyCliente())
            {
                frmPesquisar Cliente = new frmPesquisar("Buscar Entidade C");
                Cliente.ShowDialog();
                if (Cliente.codigo != "")
                {
                    lblCliente.Text = Cliente.nome;
                    ClienteFactura.cliente(Cliente.codigo);
                    AtribuirDesc();

                }
            }
            // With the ETVD setting on and the current client id equal to 2, the user is offered a
            // chance to pick another entity before the sale continues. Declining keeps client 2.
            if (config_BLL.Bool("ETVD"))
            {


                if (ClienteFacturaDTO.CLIENTEID == 2)
                {
                    if (XtraMessageBox.Show("Deseja mudar a Entidade CONSUMIDOR FINAL?", "Informação", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        frmPesquisar Cliente = new frmPesquisar("Buscar Entidade C");
                        Cliente.ShowDialog();
                        if (Cliente.codigo != "")
                        {
                            lblCliente.Text = Cliente.nome;
                            ClienteFactura.cliente(Cliente.codigo);
                            AtribuirDesc();

                        }
                    }
                }
            }
            // The extra billing-type check applies only to document types that verificarSaft
            // flags. For the others this block is skipped entirely.
            if (BLL.bllVerificacaoGeral.verificarSaft(EntFactura.Tipo))
            {
                if (!CRUD.VerificarTipoFacturacao())
                {
                    XtraMessageBox.Show(BLL.bllVerificacaoGeral.msgBloqueiado);
                    return;
                }

            }
            // relatorio starts true on every click. Later it is cleared when cart rows remain
            // after saving, or replaced by the result of a guia or document update, and it decides
            // whether printing and concluir happen.
            relatorio = true;
            if (!turno())
            {
                XtraMessageBox.Show("Deve Abrir o turno para finalizar operação!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!EmptyCliente())
            {
                XtraMessageBox.Show("Seleciona o Cliente !", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The cart is read for the current invoicing user and this document type. Zero rows
            // means an empty cart, and the sale stops.
            if (CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo).Count < 1)
            {
                XtraMessageBox.Show("Não tem Item no Carrinho !", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Branch for the OR, PP and PR types. It always ends in the return at its bottom, so
            // none of the invoicing code below runs for them.
            if (EntFactura.Tipo == "OR" || EntFactura.Tipo == "PP" || EntFactura.Tipo == "PR")
            {

                if (EntFactura.Tipo == "OR")
                {
                    EntFactura.Factura = "Orçemento";
                    // An OR document needs at least one SERVICO item. Without one, the user may
                    // reopen the cart as a PP in a new frmPOS with converterORPP set, after which
                    // this form disposes itself; answering No just returns.
                    if (!CRUD.TipoProdutoCarrinho("SERVICO", EntFactura.Tipo))
                    {
                        if (XtraMessageBox.Show("O Orçamento deve ter Pelo menos Ter um Serviço desejas Emitir uma Fatura Proforma?", "Informação", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            frmPOS POSOR = new frmPOS("Factura Proforma", "PP");
                            POSOR.converterORPP = true;
                            POSOR.atualizarClienteORPP();
                            POSOR.CarregarOrcamentos();
                            POSOR.ShowDialog();
                            Dispose();
                            return;
                        }
                        else
                        {
                            return;
                        }

                    }
                }
                if (EntFactura.Tipo == "PP")
                {
                    EntFactura.Factura = "Fatura Porfurma";
                    // A PP document may not hold SERVICO items. Outside module id 5 the user can
                    // switch to an OR in a new form; in module 5 the user is only told to remove
                    // the services.
                    if (CRUD.TipoProdutoCarrinho("SERVICO", EntFactura.Tipo))
                    {
                        if (frmPrincipal.ID_MODULO != 5)
                        {
                            if (XtraMessageBox.Show("A Fatura Proforma Não pode Ter Serviço desejas Emitir um Orçamento?", "Informação", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                frmPOS POSOR = new frmPOS("Orçamento", "OR");
                                POSOR.atualizarClienteORPP();
                                POSOR.CarregarOrcamentos();
                                POSOR.ShowDialog();
                                Dispose();
                                return;
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("Remova o(s) Serviço(s) da Proforma!");
                            return;
                        }
                    }
                }
                // Code and order number are computed by CRUD from EntFactura, whose Tipo is
                // already set, so they must be fetched before the other fields are filled and the
                // document saved.
                EntFactura.Codigo = CRUD.ID_Factura(EntFactura);
                EntFactura.N_orden = CRUD.ID_FacturaN_orden(EntFactura);
                EntFactura.Lugar_entrega = ClienteFacturaDTO.ENDERECO;
                EntFactura.Data_entrega = dat.Value.ToString("yyyy-MM-dd");
                EntFactura.Pagamento = "Null";
                EntFactura.ClienteID = ClienteFacturaDTO.CLIENTEID;
                // Each label is stripped of its fixed prefix and parsed with the current culture,
                // e.g. "Desconto :12,50" becomes " 12,50" and then 12.50 where the comma is the
                // decimal separator. If the prefix text differs, the leftover is not a number and
                // Convert.ToDecimal throws.
                EntFactura.Desconto = Convert.ToDecimal(lblDesconto.Text.Replace("Desconto :", ""));
                EntFactura.Observacao = ClienteFacturaDTO.OBSERVACAO;
                EntFactura.Valor = Convert.ToDecimal(lblsubtotal.Text.Replace("Subtotal :", ""));
                EntFactura.Iva = Convert.ToDecimal(lblIva.Text.Replace("Iva :", ""));
                EntFactura.Iec = Convert.ToDecimal(lbliec.Text.Replace("Iec :", ""));
                EntFactura.Retencao = Convert.ToDecimal(lblretencao.Text.Replace("Retenção na Fonte :", ""));

                // Debito excludes Iec: with a total label of 1150 and Iec 50, Debito is 1100.
                EntFactura.Debito = Convert.ToDecimal(lblTotal.Text) - EntFactura.Iec;
                EntFactura.Credito = 0;
                EntFactura.Cliente = ClienteFacturaDTO.CLIENTE;
                EntFactura.Municipio = ClienteFacturaDTO.MUNICIPIO;
                EntFactura.Pais = ClienteFacturaDTO.PAIS;
                EntFactura.Endereco = ClienteFacturaDTO.ENDERECO;
                EntFactura.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;

                // A failed save returns here, before printing or concluir, so the form stays open
                // with its cart.
                if (!CRUD.VenderOR_FP(EntFactura))
                    return;
                // Any cart row still returned after the save clears relatorio, which skips the
                // print and concluir below.
                foreach (POSDTO item in CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                {
                    relatorio = false;
                } // Evitar Impressão Quando tiver Encomendas
                if (relatorio)
                {
                    // The document is printed before the PR payment reference is created, so the
                    // reference step runs only after the print dialog closes.
                    frmImprimir imprimir = new frmImprimir(EntFactura.Codigo, EntFactura.Tipo);
                    imprimir.ShowDialog();
                    if (EntFactura.Tipo == "PR")
                    {
                        try
                        {
                            // An empty reference number disposes the form at once, without
                            // registering a payment and without calling concluir.
                            var numero = await ProgramKey.CriarReferenciaAsync();
                            if (string.IsNullOrEmpty(numero))
                            {
                                Dispose();
                                return;
                            }
                            string data = suporte.data_BD(); ;
                            // The due date is one month after the database date. AddMonths clamps
                            // to the last day of a shorter month instead of overflowing into the
                            // next one.
                            data = Convert.ToDateTime(data).AddMonths(1).ToString("yyyy-MM-dd");
                            // Without a KEYPROXYPAY setting no payment reference is registered or
                            // printed, but concluir still runs after this block.
                            if (!string.IsNullOrEmpty(config_BLL.String("KEYPROXYPAY")))
                            {
                                // The amount is sent with a dot as the decimal separator: Debito
                                // 1500,75 formatted with a comma becomes "1500.75".
                                var valor = EntFactura.Debito.ToString().Replace(',', '.');
                                var documento = EntFactura.Codigo;
                                // The reference is stored in either case; only the status differs,
                                // ENVIADO when the remote call returns true and NENVIADO
                                // otherwise.
                                if (await ProgramKey.PagamentoReferencia(numero, valor, data, documento))
                                    bll_entidade.AddPagamentoReferencia(valor, numero, documento, data, "ENVIADO", lblCliente.Text);
                                else bll_entidade.AddPagamentoReferencia(valor, numero, documento, data, "NENVIADO", lblCliente.Text);
                                Relatorios.frmImprimirDados imprimirDados = new Relatorios.frmImprimirDados();
                                imprimirDados.ImprimirReferenciaPagamento(EntFactura.Codigo);
                                imprimirDados.ShowDialog();
                            }
                        }
                        catch
                        {

                        }
                    }

                    // concluir is reached even when the reference step threw, because the empty
                    // catch above lets execution continue.
                    concluir();

                }


                return;
            }


            // Branch for the invoicing types FR, FT, ND, GR and GT.
            if (EntFactura.Tipo != "OR" || EntFactura.Tipo != "PP")
            {
                EntFactura.Data_entrega = dat.Value.ToString("yyyy-MM-dd");
                // FR takes its delivery date from data.getData() instead of the date picker used
                // for the other types.
                if (EntFactura.Tipo == "FR")
                    EntFactura.Data_entrega = this.data.getData();
                // Delivery place is a fixed sentence followed by either the client's place, when
                // LUGARENTREGA is on, or the company's place.
                EntFactura.Lugar_entrega = "Os bens/Serviços foram colocados à disposição do adquirente na data do documento. ";
                if (config_BLL.Bool("LUGARENTREGA"))
                {
                    EntFactura.Lugar_entrega += CRUD.LUGARCLIENTE(ClienteFacturaDTO.CLIENTEID);
                }
                else
                    EntFactura.Lugar_entrega += CRUD.LUGAREMPRESA();


                EntFactura.Codigo = CRUD.ID_Factura(EntFactura);
                EntFactura.N_orden = CRUD.ID_FacturaN_orden(EntFactura);
                // ConfirmaDO gates the save further down. Each type section sets it; when it stays
                // false the document is not saved and only concluir runs.
                bool ConfirmaDO = false;
                EntFactura.Troco = 0;
                /*------------------------- GUIA REMSSSA --------------------*/
                if (EntFactura.Tipo == "GR" || EntFactura.Tipo == "GT")
                {
                    // A guia may not contain services. When the cart passes, the guia dialog must
                    // be confirmed with vehicle and delivery data; otherwise ConfirmaDO stays
                    // false and nothing is saved.
                    if (!CRUD.TipoProdutoCarrinhoGuia(EntFactura.Tipo))
                    {
                        frmQuiaRemessa QuiaRemessa = new frmQuiaRemessa(ClienteFacturaDTO.CLIENTEID.ToString(), EntFactura.Tipo, ClienteFacturaDTO.CLIENTEID);
                        QuiaRemessa.ShowDialog();
                        ConfirmaDO = QuiaRemessa.Confirma;
                        if (!ConfirmaDO)
                            XtraMessageBox.Show("Deve-se  Informar a viatura e o local de entrega!");
                    }
                    else
                        XtraMessageBox.Show("Não pode ter Serviço na Guia de Remessa!");
                }
                //--------------------------------------------------------------------
                //-----------------FACTURA RECIBO--------------------------------------
                if (EntFactura.Tipo == "FR")
                {

                    // With COMAT, COMCS or RefernciaPR, an FR is settled without the payment
                    // dialog. The same total is posted twice, first as CREDITO with SALDOCONTA
                    // "S", then as DEBITO with "N", and ConfirmaDO becomes true only if both
                    // postings succeed.
                    if (config_BLL.Bool("COMAT") || config_BLL.Bool("COMCS") || RefernciaPR)
                    {
                        dto_Entidade.ID_FORMAPAGAMENTO = 1;
                        dto_Entidade.TIPO_DEPOSITO = "NUMERÁRIO";
                        dto_Entidade.CODIGO = EntFactura.Codigo;
                        dto_Entidade.TIPO = "CREDITO";
                        dto_Entidade.REFERENCIA = "RG";
                        dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                        dto_Entidade.DESCRICAO = "PAGAMENTO DO FACTURA RECIBO " + EntFactura.Codigo;
                        dto_Entidade.DebitarContaCorrente = Convert.ToDecimal(lblTotal.Text);
                        dto_Entidade.SALDOCONTA = "S";
                        // The second posting reuses the same dto_Entidade and changes only
                        // SALDOCONTA and TIPO, so its amount, code and description match the
                        // first.
                        if (bll_entidade.Deposito(dto_Entidade))
                        {
                            dto_Entidade.SALDOCONTA = "N";
                            dto_Entidade.TIPO = "DEBITO";
                            if (bll_entidade.Deposito(dto_Entidade))
                            {
                                if (config_BLL.Bool("COMCS"))
                                {
                                    frmalternativo alternativo = Brariro.Comercial.frmalternativo.Instancia;
                                    if (alternativo != null)
                                    {
                                        // The consumption card is debited only when the
                                        // alternative form is already open. Otherwise no card
                                        // movement happens here, but the account postings stand.
                                        alternativo.debita(DTO_pagination.Cartaoconsumo, Convert.ToDecimal(lblTotal.Text));
                                    }
                                }
                                ConfirmaDO = true;
                                EntFactura.Tipo_Pagamento = "";
                                EntFactura.Troco = 0;
                            }
                        }
                    }
                    else
                    {
                        // Without those settings the payment dialog collects payment type, amount
                        // paid and change. Cancelling it returns with nothing saved and no
                        // concluir.
                        frmPagamento pagamento = new frmPagamento("", "");
                        pagamento.CodigoFactura = EntFactura.Codigo;
                        pagamento.tipo = EntFactura.Tipo;
                        pagamento.ShowDialog();
                        if (!pagamento.Confirmar)
                            return;
                        ConfirmaDO = pagamento.Confirmar;
                        EntFactura.Tipo_Pagamento = pagamento.TipoPagamento;
                        EntFactura.Pago = pagamento.Pago;
                        EntFactura.Troco = pagamento.troco;
                        // Change is offered to the client's current account only when
                        // TESOURARIALIMITEDEBITO is on, the change is non-zero and the client id
                        // is not 2. Answering No leaves the change out of the account.
                        if (config_BLL.Bool("TESOURARIALIMITEDEBITO"))
                            if (EntFactura.Troco != 0)
                                if (ClienteFacturaDTO.CLIENTEID != 2)
                                {

                                    if (MessageBox.Show("Desejas deixa o Troco na Conta Corrente de Cliente", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        //Dar Credito
                                        dto_Entidade.debito = EntFactura.Troco;
                                        dto_Entidade.ID_ENTIDADE = ClienteFacturaDTO.CLIENTEID;
                                        // The change is first added to the client's balance. It is
                                        // then recorded as a CREDITO deposit under a fresh DP
                                        // code, and a DP document is generated and printed for
                                        // that code.
                                        bll_entidade.AddSaldoContaContente(dto_Entidade);
                                        //--------
                                        dto_Entidade.CODIGO = suporte.CODDP("DP");
                                        dto_Entidade.TIPO_DEPOSITO = "NUMERÁRIO";
                                        dto_Entidade.FORMA_PAGAMENTO = "NUMERÁRIO";
                                        dto_Entidade.REFERENCIA = "DP";
                                        dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                                        dto_Entidade.DESCRICAO = "DEPOSITO DO TROCO DO CLIENTE";
                                        dto_Entidade.DebitarContaCorrente = dto_Entidade.debito;
                                        dto_Entidade.TIPO = "CREDITO";
                                        bll_entidade.Deposito(dto_Entidade);
                                        // TIPO is switched to "DP" after Deposito so that
                                        // GerarDepositoDocumento receives the document type rather
                                        // than the movement type.
                                        dto_Entidade.TIPO = "DP";
                                        bll_entidade.GerarDepositoDocumento(dto_Entidade);
                                        frmImprimir imprimir = new frmImprimir(dto_Entidade.CODIGO, "CREDITO");
                                        imprimir.ShowDialog();


                                    }
                                }
                    }
                }
                /*--------------------------------------------------*/
                //---------------- Confirmar Débito----------------------------
                if (EntFactura.Tipo == "FT" || EntFactura.Tipo == "ND")
                {
                    // FT and ND start confirmed. Only the debit-limit check below can refuse them.
                    ConfirmaDO = true;
                    if (!config_BLL.Bool("TESOURARIALIMITEDEBITO"))
                    {
                        // The limit check runs only when TESOURARIALIMITEDEBITO is off. Existing
                        // debt plus this total must not exceed the client limit. With debt 800, a
                        // total 300 and a limit 1 000, the sale is refused. The debit entry below
                        // is posted only while ConfirmaDO stays true.
                        if (CRUD.buscarDebitoCliente(EntFactura) + Convert.ToDecimal(lblTotal.Text) > ClienteFactura.LimiteCliente())
                        {
                            XtraMessageBox.Show("Com Este valor Vai ultrapassar o seu Limite de Débito!");
                            ConfirmaDO = false;
                        }
                    }
                    // dto_Entidade is a form field reused across steps and clicks. Fields not
                    // assigned here keep whatever an earlier posting left in them.
                    dto_Entidade.debito = Convert.ToDecimal(lblTotal.Text);
                    dto_Entidade.CODIGO = EntFactura.Codigo;
                    dto_Entidade.TIPO_DEPOSITO = "NUMERÁRIO";
                    dto_Entidade.TIPO = "DEBITO";
                    dto_Entidade.FORMA_PAGAMENTO = "NUMERÁRIO";
                    dto_Entidade.REFERENCIA = "RG";
                    dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                    // The description names the document kind: FACTURA for FT, NOTA DE DEBITO for
                    // ND.
                    if (EntFactura.Tipo == "FT")
                        dto_Entidade.DESCRICAO = "FACTURA Nº " + EntFactura.Codigo;
                    else
                        dto_Entidade.DESCRICAO = "NOTA DE DEBITO Nº " + EntFactura.Codigo;
                    dto_Entidade.DebitarContaCorrente = dto_Entidade.debito;
                    if (ConfirmaDO)
                        bll_entidade.Deposito(dto_Entidade);
                }
                //--------------------------------------------------------------
                if (ConfirmaDO)
                {
                    // The contingency flag from the electronic-invoicing setup is copied to the
                    // client DTO before the document is built.
                    ClienteFacturaDTO.TIPOAGT = TesteFe.Contigencia;
                    // A non-null Instancia means the reference-conversion form is open. This
                    // decides both the Status below and which source document is updated after the
                    // save.
                    frmConvertReferencia frmConvertReferencia = Brariro.Comercial.frmConvertReferencia.Instancia;

                    EntFactura.Pagamento = "Null";
                    EntFactura.ClienteID = ClienteFacturaDTO.CLIENTEID;
                    // Totals are parsed from the labels again, with the same prefix rule and Iec
                    // subtraction as in the OR, PP and PR branch.
                    EntFactura.Desconto = Convert.ToDecimal(lblDesconto.Text.Replace("Desconto :", ""));
                    EntFactura.Observacao = ClienteFacturaDTO.OBSERVACAO;
                    EntFactura.Valor = Convert.ToDecimal(lblsubtotal.Text.Replace("Subtotal :", ""));
                    EntFactura.Iva = Convert.ToDecimal(lblIva.Text.Replace("Iva :", ""));
                    EntFactura.Iec = Convert.ToDecimal(lbliec.Text.Replace("Iec :", ""));
                    EntFactura.Retencao = Convert.ToDecimal(lblretencao.Text.Replace("Retenção na Fonte :", ""));

                    EntFactura.Debito = Convert.ToDecimal(lblTotal.Text) - EntFactura.Iec;
                    EntFactura.Credito = 0;
                    EntFactura.Cliente = ClienteFacturaDTO.CLIENTE;
                    if (EntFactura.Tipo == "FR")
                    {
                        // For an FR with COMCF on and client id 2, the user may type a name. Only
                        // a confirmed entry replaces the Cliente text; the client id is unchanged.
                        if (config_BLL.Bool("COMCF"))
                        {
                            if (ClienteFacturaDTO.CLIENTEID == 2)
                            {
                                frmalternativo frmalternativo = new frmalternativo("CONSUMIDOR FINAL", "Nome Cliente");
                                frmalternativo.ShowDialog();
                                if (frmalternativo.confirma)
                                    EntFactura.Cliente = frmalternativo.dados;
                            }
                        }
                    }
                    // Status comes from the paid school reference linked to IDDOCUMENTO when the
                    // conversion form is open; otherwise it is the document's own code.
                    if (frmConvertReferencia != null)
                        EntFactura.Status = bll_entidade.GetReferenciaEscolarPagaRef(IDDOCUMENTO);
                    else EntFactura.Status = EntFactura.Codigo;
                    EntFactura.Municipio = ClienteFacturaDTO.MUNICIPIO;
                    EntFactura.Pais = ClienteFacturaDTO.PAIS;
                    // Unlike the OR, PP and PR branch, which copies ENDERECO, the address here
                    // comes from LUGARCLIENTE for the client id.
                    EntFactura.Endereco = CRUD.LUGARCLIENTE(ClienteFacturaDTO.CLIENTEID);
                    EntFactura.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;

                    #region Verificar estado encomenda
                    // Order history and marketplace order states are updated before the document
                    // itself is saved.
                    if (fazerEncomenda != null)
                    {
                        encomenda.Historico(EntFactura.Tipo);
                        fazerEncomenda.Historico(); // Atualizar estado Encomenda

                    }
                    frmDocumentoMarkectPlace markectPlace = frmDocumentoMarkectPlace.Instancia;
                    if (markectPlace != null)
                    {
                        // Two marketplace sources are updated independently: the document of an
                        // open marketplace form, and this form's own IDDOCUMENTO when
                        // encomendaMarket is set. Both can run on the same sale.
                        CRUDGUIA.UpdENCMK(markectPlace.IDDOCUMENTO);
                    }
                    if (encomendaMarket)
                    {
                        CRUDGUIA.UpdENCMK(IDDOCUMENTO);
                    }
                    #endregion

                    // Bonus processing applies to FR, FT and ND only, so guias never trigger it.
                    if (EntFactura.Tipo == "FR" || EntFactura.Tipo == "FT" || EntFactura.Tipo == "ND")
                        verificarBonus();
                    if (EntFactura.Tipo == "FR")
                        CRUD.AddEmpresa(EntFactura.Tipo);
                    frmListaEncomenda listaEncomenda = Brariro.Armazem.frmListaEncomenda.Instancia;
                    // With the order list form open, each cart row's quantity is applied to its
                    // selected orders, then the orders themselves are processed. Any error here is
                    // ignored and the sale carries on.
                    if (listaEncomenda != null)
                    {
                        try
                        {
                            {
                                BLL_MarkGeral markGeral = new BLL_MarkGeral();
                                foreach (POSDTO item in CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                                {
                                    markGeral.ProcessaEncomenda(listaEncomenda.IdPedidos, item.QUANTIDADE);

                                }

                                markGeral.ProcessaEncomendaPedido(listaEncomenda.IdPedidos);
                            }
                        }
                        catch
                        {

                        }
                    }
                    // A failed save returns here. The account postings, bonus and order updates
                    // above have already run by then and are not reversed in this method.
                    if (!CRUD.VenderFT_FR_GR_GT(EntFactura))
                        return;
                    try
                    {
                        // Submission happens only when electronic invoicing exists and the type is
                        // accepted by DocumentoValido. Contingency "N" submits through the waiting
                        // dialog; any other value marks the observation as issued in contingency.
                        if (TesteFe.ExisteFE && DocumentoValido(EntFactura.Tipo))
                        {
                            if (TesteFe.Contigencia == "N")
                            {
                                FE.frmAguardeAPI frm = new FE.frmAguardeAPI();
                                frm.Codigo = EntFactura.Codigo;
                                DialogResult resultado = frm.ShowDialog();

                                // OK shows the returned ID in a balloon. Abort with Timeout set
                                // warns about a lack of response, and any other result shows a
                                // generic message; the sale stays saved in every case.
                                if (resultado == DialogResult.OK)
                                {
                                    notifyIcon1.ShowBalloonTip(4000, "Submissão concluída", "ID recebido: " + frm.RespostaID, ToolTipIcon.Info);
                                }
                                else if (resultado == DialogResult.Abort && frm.Timeout)
                                {
                                    XtraMessageBox.Show("⚠ Sem resposta da API durante 1 minuto.\nPossível problema no servidor ou internet fraca.",
                                                        "Tempo esgotado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    MessageBox.Show("Operação cancelada ou erro inesperado.");
                                }
                            }
                            else
                            {
                                ClienteFacturaDTO.OBSERVACAO = "Emitido em Contingência";
                                notifyIcon1.ShowBalloonTip(3000, "Modo Contingência", "Documento emitido em contingência.", ToolTipIcon.Info);
                            }
                        }
                    }
                    catch
                    {


                    }

                    // The automatic accounting entry runs unless NAO_CONTABILIZAR_AUTO_FATURA is
                    // on.
                    if (!config_BLL.Bool("NAO_CONTABILIZAR_AUTO_FATURA"))
                    {
                        lancamentoManual.CadtransaccaoGeral(EntFactura.Tipo);
                    }
                    ConverteTrue = EntFactura.Codigo;
                    // When the client pays by card with a current-account balance, that card
                    // amount is added to the balance. It is then posted as a CREDITO deposit under
                    // a fresh DP code, and its DP document is generated and printed.
                    if (ClienteFacturaDTO.CONTACOORENTECARTAO)
                    {
                        dto_Entidade.debito = ClienteFacturaDTO.CONTACOORENTESALDOCARTAO;
                        dto_Entidade.ID_ENTIDADE = ClienteFacturaDTO.CLIENTEID;
                        bll_entidade.AddSaldoContaContente(dto_Entidade);
                        //--------
                        dto_Entidade.debito = ClienteFacturaDTO.CONTACOORENTESALDOCARTAO;
                        dto_Entidade.CODIGO = suporte.CODDP("DP");
                        dto_Entidade.TIPO_DEPOSITO = "NUMERÁRIO";
                        dto_Entidade.FORMA_PAGAMENTO = "NUMERÁRIO";
                        dto_Entidade.REFERENCIA = "DP";
                        dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                        dto_Entidade.DESCRICAO = "DESCONTO DO CARTÃO DO CLIENTE";
                        dto_Entidade.DebitarContaCorrente = dto_Entidade.debito;
                        dto_Entidade.TIPO = "CREDITO";
                        bll_entidade.Deposito(dto_Entidade);
                        dto_Entidade.TIPO = "DP";
                        bll_entidade.GerarDepositoDocumento(dto_Entidade);
                        frmImprimir imprimir = new frmImprimir(dto_Entidade.CODIGO, "CREDITO");
                        imprimir.ShowDialog();
                    }
                    // As in the other branch, leftover cart rows after the save clear relatorio.
                    foreach (POSDTO item in CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                    {
                        relatorio = false;
                    } // Evitar Impressão Quando tiver Encomendas
                    // For guias, relatorio is replaced by the result of the guia update, so it can
                    // print even when the leftover-rows check cleared it.
                    if (EntFactura.Tipo == "GR" || EntFactura.Tipo == "GT")
                        relatorio = CRUDGUIA.UpdGuiaremessa(EntFactura.Codigo);
                    // With the conversion form open, the PR is updated and, if that succeeds, the
                    // school reference is marked processed. Otherwise a non-empty IDDOCUMENTO
                    // updates its OR or PP, and relatorio then follows the code update; a failed
                    // OR or PP update leaves relatorio unchanged.
                    if (frmConvertReferencia != null)
                    {
                        if (CRUDGUIA.UpdPR(IDDOCUMENTO))
                            bll_entidade.UpdateReferenciaEscolarProcessado(IDDOCUMENTO);
                    }
                    else
                    {
                        if (IDDOCUMENTO != "" && IDDOCUMENTO != null)
                            if (CRUDGUIA.UpdORPP(IDDOCUMENTO))
                                relatorio = CRUDGUIA.UpdCODIGOATUAL(IDDOCUMENTO, EntFactura.Codigo);

                    }
                    if (relatorio)
                    {
                        frmImprimir imprimir = new frmImprimir(EntFactura.Codigo, EntFactura.Tipo);
                        imprimir.ShowDialog();
                        #region Emitir GR Automatico
                        // With EMITIR_GR_NO_POS_FATURA on, after printing an FT or FR whose client
                        // text is not "CONSUMIDOR FINAL", the user may open the guia form for this
                        // type.
                        if (config_BLL.Bool("EMITIR_GR_NO_POS_FATURA"))
                        {
                            if (EntFactura.Tipo == "FT" || EntFactura.Tipo == "FR")
                            {
                                if (EntFactura.Cliente != "CONSUMIDOR FINAL")
                                {
                                    if (XtraMessageBox.Show("Deseja emitir uma Guia de Remessa nesta Factura?",
                                    "Guia de Remessa", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        frmguia frmguia = new frmguia(EntFactura.Tipo);
                                        frmguia.ShowDialog();
                                    }
                                }
                            }
                        }


                        #endregion
                        // concluir runs only after the print path. When relatorio is false the
                        // form is left as it is.
                        concluir();

                    }



                }
                else
                {
                    // An unconfirmed document, such as a refused debit limit, missing guia data or
                    // failed FR postings, is not saved but still reaches concluir.
                    concluir();
                }
            }
        }

        /// <summary>
        /// Refreshes the open invoice list with an empty filter; nothing happens when that form is
        /// not open.
        /// </summary>
        private void Reload()
        {
            frmFactura a = frmFactura.Instancia;
            if (a != null)
                a.buscarlistafACTURA("");
        }

        #region Difererentes Funcoes de Atualizar a Grelha


        /// <summary>
        /// In barcode mode the text must match a product barcode. OR and PP add quantity without
        /// stock, while the other types use the stock-aware call with the product type; success
        /// clears the box, refocuses it and reloads the cart. An unknown code changes nothing and
        /// leaves the text in place. Outside barcode mode the stock list is filtered by the text.
        /// </summary>
        private void pesquisarDados()
        {
            if (cheLerBarra.Checked)
            {
                if (txtPesquisar.Text != "")
                {
                    if (CRUD.BarraProduto(txtPesquisar.Text))
                    {
                        if (EntFactura.Tipo == "OR" || EntFactura.Tipo == "PP")
                        {
                            if (CRUD.AddQuantidadeProduto(CRUD.BarraProdutoCodigo(txtPesquisar.Text), EntFactura.Tipo))
                            {
                                txtPesquisar.Text = string.Empty;
                                txtPesquisar.Focus();
                                buscarlistaCarrinho();
                            }
                        }
                        else
                        {
                            if (CRUD.AddQuantidadeProdutoStock(CRUD.BarraProdutoCodigo(txtPesquisar.Text), CRUD.BarraProdutoTipo(txtPesquisar.Text), EntFactura.Tipo))
                            {
                                txtPesquisar.Text = string.Empty;
                                txtPesquisar.Focus();
                                buscarlistaCarrinho();
                            }
                        }
                    }
                }
            }
            else
            {
                buscarlistaCarrinhoStock((txtPesquisar.Text));
            }

        }

        #endregion

        /// <summary>
        /// With GERALPESQUISADINAMICA on, every text change runs the search. With it off, this
        /// handler does nothing on typing.
        /// </summary>
        private void txtPesquisar_TextChanged(object sender, EventArgs e)
        {
            if (config_BLL.Bool("GERALPESQUISADINAMICA"))
            {
                pesquisarDados();

            }
        }
        /// <summary>
        /// Loads the client's global discount. A positive value is announced, flags GLOBAL and sets
        /// the discount editor; zero or less leaves both the flag and the editor as they were.
        /// </summary>
        public void AtribuirDesc()
        {
            descontoEntidade = CRUD.DescontoGlobalCliente(ClienteFacturaDTO.CLIENTEID);
            if (descontoEntidade > 0)
            {
                XtraMessageBox.Show("Este Cliente Tem Desconto Global de: " + descontoEntidade.ToString());
                ClienteFacturaDTO.GLOBAL = true;
                Numdesconto.Value = descontoEntidade;
            }
        }

        /// <summary>
        /// Reads the entity's DOCUMENTO field and queries the NIF service with it. The result is
        /// true only for a non-null response; any exception, such as a missing or invalid number,
        /// yields false.
        /// </summary>
        public bool ConsultaNifEntidade(string ClienteID)
        {
            try
            {
                string nif = CRUD.dadosEntidades(ClienteID, "DOCUMENTO");

                // Instanciar o serviço
                FE.SolicitarNIF.Models.ObterContribuinteResponse clienteDadosNif =
                    FE.SolicitarNIF.ServicoDeNIF.ServicoDeNIFDados("NIF", nif);

                // Validar se não é null
                if (clienteDadosNif != null)
                { return true; }

            }
            catch (Exception)
            {
                // ignora erros de (NIF inválido ou dados faltando)
            }

            return false;
        }

        /// <summary>
        /// Picks a customer and adjusts the date picker for the document type. Any exception is
        /// swallowed, so a non-numeric code stops at the ID conversion before the label or client
        /// data change.
        /// </summary>
        private void btnCliente_Click(object sender, EventArgs e)
        {

            frmPesquisar Cliente = new frmPesquisar("Buscar Entidade C");
            Cliente.ShowDialog();
            if (Cliente.codigo != "")
            {
                try
                {
                    EntFactura.ClienteID = Convert.ToInt32(Cliente.codigo);
                    lblCliente.Text = Cliente.nome;
                    ClienteFactura.cliente(Cliente.codigo);

                    // FT leaves the date picker untouched.
                    if (EntFactura.Tipo == "FT")
                    {
                    }
                    else
                    {
                        if (EntFactura.Tipo == "PP" || EntFactura.Tipo == "OR")
                        {
                            DateTime de;
                            // For PP and OR the date is fixed to the current date plus
                            // TESOURARIADIAVENCIMENTOSPPOR days; with 15 days, minimum, maximum
                            // and value all become the date 15 days ahead, so the user cannot
                            // change it.
                            dat.MaxDate = de = Convert.ToDateTime(data.getData()).AddDays(config_BLL.Int("TESOURARIADIAVENCIMENTOSPPOR"));
                            dat.MinDate = de;
                            dat.Value = de;
                        }
                        else
                        {
                            DateTime de;
                            // Other types start at the current date, with that date as the minimum
                            // and no new maximum.
                            dat.Value = de = Convert.ToDateTime(data.getData());
                            dat.MinDate = de;
                        }
                    }
                    // The global discount is applied after the client data is loaded, because
                    // AtribuirDesc reads CLIENTEID from ClienteFacturaDTO.
                    AtribuirDesc();
                    // When alteraClient is set, the existing cart rows are moved to the new client
                    // and the flag is reset, so only the next selection made after setting it
                    // again repeats this.
                    if (alteraClient)
                    {
                        CRUD.updateCliCarrinho(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo, Cliente.codigo);
                        alteraClient = false;
                        lblCliente.Text = ClienteFacturaDTO.CLIENTE = Cliente.nome;
                        EntFactura.ClienteID = ClienteFacturaDTO.CLIENTEID = Convert.ToInt32(Cliente.codigo);
                    }
                }
                catch
                {

                }
            }
        }


        /// <summary>
        /// Loads a client by id and shows its name. The card number is stored only when none is
        /// held yet and COMCS is on, so an earlier card is never overwritten here. Errors are
        /// ignored.
        /// </summary>
        private void BuscarCliente(string IDcliente, string CARTAO)

        {
            try
            {
                if (DTO_pagination.Cartaoconsumo == "" && config_BLL.Bool("COMCS"))
                    DTO_pagination.Cartaoconsumo = CARTAO;
                ClienteFactura.cliente(IDcliente);
                lblCliente.Text = ClienteFacturaDTO.CLIENTE;
                EntFactura.ClienteID = ClienteFacturaDTO.CLIENTEID;
            }
            catch
            {


            }

        }

    }
}
