/*
 * Ribbon button handlers for the main form, covering the school, contract, transport and payment
 * screens and the actions that end or switch the session. Listing screens open as MDI children of
 * this form, and only when SeFormularioEstaAbertoFrente returns false, so a repeat click does not
 * stack a second copy. Setup and editing screens open modally with ShowDialog and block the ribbon
 * until they close. The session handlers share a sequence: clear DTO_banner_versao.Fechar, hide
 * radialMenu1, confirm through config_BLL.Terminar, start Enviar_Sms, clear sai, and then reopen a
 * start screen and dispose this form, or exit the application.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using BLL.Configuracao;
using MODEL.Seguranca;
using DAL;
using DevExpress.LookAndFeel;
using System.Security.Cryptography;
using Brariro.Seguranca;
using MODEL.Configuracoes;
using BLL.Login;
using System.Diagnostics.Eventing.Reader;
using BLL.Faturacao;
using BLL.Armazem;
using Brariro.Armazem;
using BLL.RelatorioGeral;
using Brariro.Relatorios;
using BLL.TabelaPrecos;
using BLL.Telecomunicacao;
using Brariro.Financas.Telecomunicacoes;
using BLL.Corresponde;
using MODEL.Correspondentes;
using BLL.Contabilidade;
using Brariro.Contabilidade;
using DevExpress.XtraReports.UI;
using FE;
using Brariro.Utilidades;
using BLL.Credito;
using MODEL.Credito;
using Brariro.Creditos.Cumprimento;
using Brariro.Creditos.Solicitacoes;
using Brariro.Comercial;
using MODEL.Comercial;
using BLL.Comercial;
using MODEL.Sollazo.RespostaWebServico;
using BLL.SMS;
using Newtonsoft.Json;
using MODEL.Conta;
using System.Net.Http;
using BLL.Correspodente;
using BLL.Home;
using MODEL.Entities;
using BLL.RH;
using MODEL.BD;
using BLL.Aluguer;
using Brariro.Aluguer;
using MODEL.Home;
using Brariro.Comercial.Emolumentos;
using MODEL.Comercial.ParametrizacaoImpressao;
using MODEL.Encomenda;
using Brariro.Comercial.Candidato;
using BLL.Sollazo;
using BLL.SuporteTecnico;
using Brariro.SMS;
using MODEL.SMS;
using MODEL.Sollazo;
using ExcelDataReader;
using Brariro.Contrato;
using BLL.WEB_API;
using BLL.Obras;
using Brariro.Obras.Fornecedores;
using Brariro.Obras.Recibos;
using Brariro.Obras.Empreitada;
using Brariro.Obras.Orcamento;
using Brariro.Notificacoes;
using Brariro.Comercial.Configuracoes;
using Brariro.Comercial.Fornecedores;
using Brariro.Configuracoes;
using BLL.Configuracoes;
using Brariro.Suporte_Tecnico;

namespace Brariro
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Comercial
        /// <summary>
        /// Opens the contract fee payment screen modally, but only when turno() returns true. A
        /// false result leaves the click with no effect and nothing shown here.
        /// </summary>
        private void btnPagamentosContrato_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                // The empty string is the same argument btnEmolumntos passes to
                // frmPagamentoEmolumentos. btnTransportes passes "Transporte" to that form
                // instead.
                Brariro.Comercial.frmPagamentoEmolumentosContratos _form = new Brariro.Comercial.frmPagamentoEmolumentosContratos("");
                _form.ShowDialog();
            }
        }

        private void btnGestaoContrato_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The check comes before construction, so a second click while the list is already
            // open creates no new instance. MdiParent is set before Show so the list opens inside
            // this ribbon form and not as a separate top-level window.
            if (!(SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaGestaoContrato))))
            {
                Brariro.Comercial.frmListaGestaoContrato _form = new Brariro.Comercial.frmListaGestaoContrato();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// The clauses screen has no open-instance check. It is modal, so the ribbon cannot be
        /// clicked again until it closes.
        /// </summary>
        private void btnClausulaContratuais_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Contrato.frmClausulas _form = new Brariro.Contrato.frmClausulas();
            _form.ShowDialog();
        }

        private void btnNotaCobrancaContrato_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Contrato.frmListaDevedores _form = new Brariro.Contrato.frmListaDevedores();
            _form.ShowDialog();
        }

        /// <summary>
        /// Opens the transport contract editor modally. Unlike btnListaContratos, it does not check
        /// for an existing instance.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Comercial.frmContractoDeTRansporte _form = new Brariro.Comercial.frmContractoDeTRansporte();
            _form.ShowDialog();
        }

        private void btnProfessores_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaProfessores))))
            {
                Brariro.Comercial.frmListaProfessores _form = new Brariro.Comercial.frmListaProfessores();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        private void btnEncarregado_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaEncarregados))))
            {
                Brariro.Comercial.frmListaEncarregados _form = new Brariro.Comercial.frmListaEncarregados();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// Each click in the school administration group follows the same MDI-child pattern. This
        /// one opens the candidates list.
        /// </summary>
        private void btnAlunos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaCandidatos))))
            {
                Brariro.Comercial.frmListaCandidatos _form = new Brariro.Comercial.frmListaCandidatos();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// The reference-data screens from here through btnRotas (subjects, classes, rooms, levels,
        /// tests, fees, fine modalities, shifts, periods and routes) open modally. None of them
        /// check for an existing window.
        /// </summary>
        private void btnDisciplinas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Comercial.frmDisciplina _form = new Brariro.Comercial.frmDisciplina();
            _form.ShowDialog();
        }

        private void btnClasse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Comercial.frmClasse _form = new Brariro.Comercial.frmClasse();
            _form.ShowDialog();
        }

        private void btnSalaEscolar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // frmSala is the only screen in this group whose constructor takes a bool, and this
            // handler passes false.
            Brariro.Comercial.frmSala _form = new Brariro.Comercial.frmSala(false);
            _form.ShowDialog();
        }

        private void btnNivelAcademico_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Comercial.frmNivelAcademico _form = new Brariro.Comercial.frmNivelAcademico();
            _form.ShowDialog();
        }

        private void btnProvas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Comercial.frmProvas _form = new Brariro.Comercial.frmProvas();
            _form.ShowDialog();
        }

        private void btnEmolumentosMultas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Comercial.frmEmolumentosMensalidade _form = new Brariro.Comercial.frmEmolumentosMensalidade();
            _form.ShowDialog();
        }

        private void btnModalidadesMultas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Comercial.frmModalidadeMultas _form = new Brariro.Comercial.frmModalidadeMultas();
            _form.ShowDialog();
        }

        private void btnTurnosEscolares_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Comercial.frmTurnosEscolarees _form = new Brariro.Comercial.frmTurnosEscolarees();
            _form.ShowDialog();
        }

        private void btnPeriodosEscolares_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Comercial.frmPeriodoEscolar _form = new Brariro.Comercial.frmPeriodoEscolar();
            _form.ShowDialog();
        }

        private void btnRotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Comercial.frm_Rotas _form = new Brariro.Comercial.frm_Rotas();
            _form.ShowDialog();
        }

        /// <summary>
        /// The vehicles list uses the same single-instance MDI pattern as the other list screens.
        /// </summary>
        private void btnVeiculos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if(!(SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaVeiculos))))
            {
                Brariro.Comercial.frmListaVeiculos _form = new Brariro.Comercial.frmListaVeiculos();
                _form.MdiParent = this;
                _form.Show();
            }
        }


        /// <summary>
        /// Despite its generic item name, this handler opens the evaluation criteria list as a
        /// single-instance MDI child.
        /// </summary>
        private void barButtonItem44_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaCriteriosAvaliacao))))
            {
                Brariro.Comercial.frmListaCriteriosAvaliacao _form = new Brariro.Comercial.frmListaCriteriosAvaliacao();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// btnCurso opens frmListaContratos, not a course screen. Going by the code, the button
        /// name does not match the form it opens.
        /// </summary>
        private void btnCurso_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaContratos))))
            {
                Brariro.Comercial.frmListaContratos _form = new Brariro.Comercial.frmListaContratos();
                _form.MdiParent = this;
                _form.Show();
            }
        }



        /// <summary>
        /// Opens the grade sheet control screen as a single-instance MDI child.
        /// </summary>
        private void barButtonItem42_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmControloPautasNotas))))
            {
                Brariro.Comercial.frmControloPautasNotas _form = new Brariro.Comercial.frmControloPautasNotas();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        private void btnTurmas_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaTurmas))))
            {
                Brariro.Comercial.frmListaTurmas _form = new Brariro.Comercial.frmListaTurmas();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        private void btnListaContratos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaContratoTransporte))))
            {
                Brariro.Comercial.frmListaContratoTransporte _form = new Brariro.Comercial.frmListaContratoTransporte();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        private void btnAlunosMatriculados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaAlunosMatriculados))))
            {
                Brariro.Comercial.frmListaAlunosMatriculados _form = new Brariro.Comercial.frmListaAlunosMatriculados();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// The enrolment editor opens modally with 0 as its constructor argument. The
        /// enrolled-students list is opened only after the dialog closes. If the list is already
        /// open, no second copy is created.
        /// </summary>
        private void btnNovaMatricula_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Comercial.frmMatricula _form = new Brariro.Comercial.frmMatricula(0);
            _form.ShowDialog();

            if (!(SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaAlunosMatriculados))))
            {
                // This is the same form btnAlunosMatriculados opens, so either button leads to a
                // single shared list window.
                Brariro.Comercial.frmListaAlunosMatriculados _cons2 = new Brariro.Comercial.frmListaAlunosMatriculados();
                _cons2.MdiParent = this;
                _cons2.Show();
            }
        }

        private void btnInscricaoAlunos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaInscricao))))
            {
                Brariro.Comercial.frmListaInscricao _form = new Brariro.Comercial.frmListaInscricao();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// Opens the debtor students list as a single-instance MDI child.
        /// </summary>
        private void btnListaDevedores_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaAlunosDevedoresdos))))
            {
                Brariro.Comercial.frmListaAlunosDevedoresdos _form = new Brariro.Comercial.frmListaAlunosDevedoresdos();
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// The general fees payment screen is gated by turno() in the same way as the contract
        /// payments screen. The empty string selects no specific fee category in the constructor
        /// call.
        /// </summary>
        private void btnEmolumntos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                Brariro.Comercial.frmPagamentoEmolumentos _form = new Brariro.Comercial.frmPagamentoEmolumentos("");
                _form.ShowDialog();
            }
        }

        /// <summary>
        /// Same form and same turno() gate as btnEmolumntos. The only difference is the
        /// "Transporte" argument.
        /// </summary>
        private void btnTransportes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(turno())
            {
                Brariro.Comercial.frmPagamentoEmolumentos _form = new Brariro.Comercial.frmPagamentoEmolumentos("Transporte");
                _form.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the product location screen from the warehouse namespace modally, even though it
        /// sits in the Comercial region.
        /// </summary>
        private void barButtonItem33_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Armazem.frmLocalizacaoProduto _form = new Brariro.Armazem.frmLocalizacaoProduto();
            _form.ShowDialog();
        }
        #endregion

        private void barButtonItem70_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        #region Configurações
        /// <summary>
        /// Logs out and returns to the login screen. The static Fechar flag is cleared and the
        /// radial popup is hidden before confirmation, so both stay changed even if Terminar
        /// returns false and the session continues.
        /// </summary>
        private void btnTerminarSessao_ItemClick(object sender, ItemClickEventArgs e)
        {
            MODEL.Modulos.DTO_banner_versao.Fechar = false;
            radialMenu1.HidePopup();
            if (config_BLL.Terminar())
            {
                // Enviar_Sms is async void and is not awaited. Control comes back here at its
                // first await, and the rest of its work continues on the UI context while this
                // handler goes on.
                Enviar_Sms();
                // sai is cleared before Dispose. The form being torn down here reads this field
                // elsewhere.
                sai = false;
                // inicializar is set before Show, so the new login form has it in place when it
                // first loads.
                Brariro.Seguranca.frmLogin _form = new Brariro.Seguranca.frmLogin();
                _form.inicializar = true;
                _form.Show();
                // The login form is shown before this form is disposed. That keeps an open window
                // in place while the main form is released.
                this.Dispose();
            }
        }
        /// <summary>
        /// Same confirmation and SMS sequence as logout, but it ends the whole application instead
        /// of returning to login.
        /// </summary>
        private void btnEncerrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            MODEL.Modulos.DTO_banner_versao.Fechar = false;
            radialMenu1.HidePopup();
            if (config_BLL.Terminar())
            {
                Enviar_Sms();
                sai = false;
                Application.Exit();
            }
        }

        /// <summary>
        /// Sends a logout notice by SMS to every recipient listed as "Gerente". Each step must
        /// succeed before the next one runs: the "Login/Logout" configuration flag, an active
        /// LOGIN/LOGOUT message text, stored access data, an automatic login that returns a token,
        /// and a recipient table with at least one row. If any step fails, nothing is sent or
        /// recorded.
        /// </summary>
        private async void Enviar_Sms()
        {
            if (config_BLL.Bool("Login/Logout"))
            {
                // The returned text is used as the message template in Enviar_SMS_LoginLogout
                // below. An empty result means the message type is not active.
                string Descricao = bllsms.Verificar_SMS_Activa("LOGIN/LOGOUT", "Activado");

                if (Descricao != "")
                {
                    MODEL.Sollazo.DTO_Acesso dadosAcesso = bllsms.DadosSollazo();

                    if (dadosAcesso != null)
                    {
                        // A new DTO_Acesso holding only the phone and password is built for the
                        // login call. The sender is read later from dadosAcesso itself.
                        MODEL.Sollazo.DTO_Acesso credenciais = new MODEL.Sollazo.DTO_Acesso();
                        credenciais.telefone = dadosAcesso.telefone;
                        credenciais.password = dadosAcesso.password;
                        // The token from this login is copied into every message. A null or empty
                        // TOKE stops the whole send.
                        MODEL.SMS.LoginAuto respostaLogin = await blljaba.LoginAutomatico(credenciais);
                        if (respostaLogin.TOKE != null && respostaLogin.TOKE != "")
                        {
                            DataTable dtDistinatario = bllsms.ListaDestinarios("Gerente");
                            if (dtDistinatario.Rows.Count != 0)
                            {
                                // One DTO_SMS instance is reused for every recipient. Each pass
                                // overwrites all the fields it sets before sending, so the history
                                // record for each row reflects that row.
                                MODEL.SMS.DTO_SMS dtoSMS = new MODEL.SMS.DTO_SMS();
                                foreach (DataRow item in dtDistinatario.Select())
                                {
                                    // The text is rebuilt on each pass, so every recipient's
                                    // message carries the date and time at the moment it is sent.
                                    dtoSMS.discricao = bllsms.Enviar_SMS_LoginLogout("LOGOUT: " + suporte.Data(), "Hora: " + suporte.Hora(), "Funcionário: " + NOME_UTILIZADOR, Descricao);
                                    // The phone number is read by position from the second column
                                    // of the recipients table, not by column name.
                                    dtoSMS.numero = (item.ItemArray[1].ToString());
                                    dtoSMS.tipo_de_envio = "Individual";
                                    dtoSMS.sender = dadosAcesso.sender;
                                    dtoSMS.token = respostaLogin.TOKE;

                                    // The server check runs once per recipient. If it fails, that
                                    // recipient is recorded as Nao_enviado without any send
                                    // attempt.
                                    if (bllsms.verficarServidor())
                                    {
                                        string resposta;
                                        // Any exception from EnviarSMS is caught and turned into a
                                        // null reply. A failed send for one recipient therefore
                                        // does not stop the loop over the rest.
                                        try { resposta = await bllsms.EnviarSMS(dtoSMS); }
                                        catch { resposta = null; }
                                        // Only a reply equal to the string "false" produces a
                                        // history record marked Enviado. Any other reply,
                                        // including null after an exception, leaves no record for
                                        // that recipient.
                                        if (resposta == "false")
                                        {
                                            dtoSMS.situacao = "Enviado";
                                            bllsms.RegistarHistoricoSMS(dtoSMS);
                                        }
                                    }
                                    else
                                    {
                                        dtoSMS.situacao = "Nao_enviado";
                                        bllsms.RegistarHistoricoSMS(dtoSMS);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switches to the module picker without calling config_BLL.Terminar and without sending
        /// the SMS. Clearing nomeModulo before Dispose leaves no current module name behind.
        /// </summary>
        private void btnAlterarModulo_ItemClick(object sender, ItemClickEventArgs e)
        {
            MODEL.Modulos.DTO_banner_versao.Fechar = false;
            radialMenu1.HidePopup();
            sai = false;
            Brariro.Seguranca.frmModulos _modulos = new Brariro.Seguranca.frmModulos();
            _modulos.Show();
            nomeModulo = "";
            this.Dispose();
        }

        

        /// <summary>
        /// Also returns to the module picker, but only after Terminar confirms. It does not reset
        /// Fechar, hide the radial menu or send the SMS.
        /// </summary>
        private void barButtonItem79_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (config_BLL.Terminar())
            {
                sai = false;
                Brariro.Seguranca.frmModulos _modulos = new Brariro.Seguranca.frmModulos();
                _modulos.Show();
                nomeModulo = "";
                this.Dispose();
            }
        }

        /// <summary>
        /// Opens the licences screen modally.
        /// </summary>
        private void barButtonItem74_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Seguranca.frmMinhasLicencas _licencas = new Brariro.Seguranca.frmMinhasLicencas();
            _licencas.ShowDialog();
        }

        /// <summary>
        /// The company screen is opened modally with 1 as its constructor argument.
        /// </summary>
        private void barButtonItem73_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Comercial.frmEmpresa _form = new Brariro.Comercial.frmEmpresa(1);
            _form.ShowDialog();
        }
        #endregion
    }
}
