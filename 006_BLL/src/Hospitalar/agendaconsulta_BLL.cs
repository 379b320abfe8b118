/*
 * Data-access logic for a clinic: appointments, triage, lab analyses and their results, plus a few
 * lookups of users, insurers and documents. Each method builds one SQL statement and hands it to
 * banco (DAL_create_BD), which returns a DataTable, one column value, a bool or a command result.
 * String arguments are put into quoted literals through Escapar, and integer arguments are
 * concatenated as digits. Write methods instead fill banco.Parameters just before running the
 * command, so each build-and-execute pair must stay together. The current user and client come
 * from the static ClienteFacturaDTO. Confirmation and error dialogs go through banco.msgErro,
 * banco.msgInformacao and mensagem.
 */
using System;
using System.Windows.Forms;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Hospitalar;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using MODEL;
using System.Management;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using actxXHelper;
using SMS;
namespace BLL.Hospitalar
{
    public class agendaconsulta_BLL
    {
        /// <summary>
        /// Used only by enviaragendaPaciente: pacienteBll looks up a patient's phone number and
        /// triagemBll supplies the rows to notify.
        /// </summary>
        paciente_BLL pacienteBll = new paciente_BLL();
        triagem_BLL triagemBll = new triagem_BLL();
        /// <summary>
        /// smsAutomatica sends the reminder texts in enviaragendaPaciente; mensagem shows the
        /// dialogs used by Confirmar, enviatriagem and Cancelarmarca.
        /// </summary>
        BLL.SMS.BLL__Sms smsAutomatica = new BLL.SMS.BLL__Sms();
        BLL.Modulo.BLL_sms mensagem = new BLL.Modulo.BLL_sms();
        DAL_suporte suporte = new DAL_suporte();
        BindingSource bindingSource = new BindingSource();
        List<string> listaTexto = new List<string> { };
        /// <summary>
        /// Every query in the class goes through this instance, and its Parameters property is
        /// overwritten by each parameterised method, so no other call may run on banco between
        /// filling Parameters and executing the command.
        /// </summary>
        DAL_create_BD banco = new DAL_create_BD();
        /// <summary>
        /// One DTO reused for every row in enviaragendaPaciente; each field it reads is reassigned
        /// on every loop pass before use.
        /// </summary>
        agendaconsulta_DTO agenda = new agendaconsulta_DTO();
        List<string> listaAuxiliar = new List<string>();
        /// <summary>
        /// Scratch record for AddAnalise and AddAnaliseInterno; both assign every pos field they
        /// read at the start of the call, so nothing carries over between calls.
        /// </summary>
        POSDTO pos = new POSDTO();

        /// <summary>
        /// Escapes quotes and backslashes with MySqlHelper.EscapeString so the value can sit inside
        /// a single-quoted SQL literal; null passes through as null, and concatenating null into
        /// the query leaves an empty literal.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Returns the appointment rows from VW_AGENDACLICA_CONSULTA that are linked to one
        /// document id; any exception is rethrown to the caller.
        /// </summary>
        public DataTable ListaAgendamento(string ID_DOCUMENTO)
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_AGENDACLICA_CONSULTA WHERE ID_DOCUMENTO='" + Escapar(ID_DOCUMENTO) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Vital-sign history of one patient, joined to utilizador so each reading comes with the
        /// columns of the user who recorded it; the int id is concatenated as digits inside quotes,
        /// so it needs no escaping.
        /// </summary>
        public DataTable ListaHistoricoSV(int IDPACIENTE)
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_SINAIS_VITAIS INNER JOIN utilizador ON VW_SINAIS_VITAIS.ID_USUARIO=utilizador.id WHERE VW_SINAIS_VITAIS.ID_PACIENTE='" + IDPACIENTE + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sums ccorrente.Vale as Total and counts contacorrente.Codigo as Artigos for one cart
        /// code. The SELECT has aggregates and no GROUP BY, so MySQL collapses all matching rows
        /// into a single result row.
        /// </summary>
        public DataTable ListaDocumentosTodosExames(string idTriagem)
        {
            try
            {
                return banco.retDadosTabela("select MAX(ano_Doc)as ano,documento.Numero,documento.NomeUtilizador,contacorrente.DescCC,contacorrente.Nome,SUM(ccorrente.Vale)Total,contacorrente.DATA,documento.CODEntidade,documento.AnoLectivo,documento.CODMoeda,documento.Cambio1,documento.numdoc,documento.DATA,documento.ID,documento.NumDOC,COUNT(contacorrente.Codigo)as Artigos,documento.Nome,documento.IDCC,documento.OBS from documento INNER JOIN contacorrente ON documento.ID=contacorrente.IDCabCC INNER JOIN ccorrente ON ccorrente.IDContaCorrente=contacorrente.ID WHERE contacorrente.CodCarrinho='" + Escapar(idTriagem) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Exam rows of one cart with a positive Total; ORDER BY 2 sorts on the view's second
        /// column, so reordering the view's columns changes the sort.
        /// </summary>
        public DataTable ListarAnalisesFinalRelatorio(string ID_TRIAGEM)
        {
            try
            {
                return banco.retDadosTabela("SELECT *FROM EXAME_VISUALIZAR WHERE Id_Carrinho='" + Escapar(ID_TRIAGEM) + "' AND Total>0 ORDER BY 2");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// All agendaconsulta rows tied to one triage id.
        /// </summary>
        public DataTable ConsultasProfisional(string id_triagem)
        {
            try
            {
                return banco.retDadosTabela("select *from agendaconsulta where id_Triagem='" + Escapar(id_triagem) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up the ID_PACIENTE column of the appointment row for a triage id, through
        /// banco.Leitura.
        /// </summary>
        public string IDPACIENTE(string ID_TRIAGEM)
        {
            return banco.Leitura("select * from agendaconsulta where id_Triagem='" + Escapar(ID_TRIAGEM) + "' ", "ID_PACIENTE");
        }

        /// <summary>
        /// Looks up the ID_PACIENTE column of a CAMAS row by its ID.
        /// </summary>
        public string IDPACIENTECAMA(string ID_CAMA)
        {
            return banco.Leitura("select * from CAMAS where ID='" + Escapar(ID_CAMA) + "'", "ID_PACIENTE");
        }

        /// <summary>
        /// Reads the Diagnostico column of the triage report row for a triage id.
        /// </summary>
        public string ConsultaDoenca(string id_triagem)
        {
            try
            {
                return banco.Leitura("select *from VW_RELATORIO_TRIAGEM where id_Triagem='" + Escapar(id_triagem) + "'", "Diagnostico");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Triage report rows flagged Pago=0; Listaconsultapago filters on a different column,
        /// Status=1, so the two lists are not complements of one flag.
        /// </summary>
        public DataTable Listaconsultapagar()
        {
            try
            {
                return banco.retDadosTabela("select *from VW_RELATORIO_TRIAGEM where Pago=0");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable Listaconsultapago()
        {
            try
            {
                return banco.retDadosTabela("select *from VW_RELATORIO_TRIAGEM where Status=1 ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Calls the stored procedure VW_FACTURACAO_HOSPITALAR_CONSULTA with the escaped code as
        /// its only argument and returns the result set it produces.
        /// </summary>
        public DataTable Convertconsultapagar(string CODIGO)
        {
            try
            {
                return banco.retDadosTabela("CALL VW_FACTURACAO_HOSPITALAR_CONSULTA('" + Escapar(CODIGO) + "')");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets status=1 on one documento row and returns banco.executarComando's result.
        /// </summary>
        public bool updateDoc(string CODIGO)
        {
            return banco.executarComando("update documento set status=1 where ID='" + Escapar(CODIGO) + "'");
        }

        /// <summary>
        /// Sets Status=1 on one appointment, the same value FinalizarExame writes and
        /// Listaconsultapago filters on; Cancelarmarca writes Status=2 instead.
        /// </summary>
        public bool updateAgedamento(string ID_AGENDACONSULTA)
        {
            return banco.executarComando("update agendaconsulta set Status=1 where ID_AGENDACONSULTA='" + Escapar(ID_AGENDACONSULTA) + "'");
        }

        /// <summary>
        /// Every documento row of one patient, with the id concatenated as digits.
        /// </summary>
        public DataTable ListaHistoricoCompr(int IDPACIENTE)
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM documento WHERE ID_PACIENTE='" + IDPACIENTE + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the decimal percentagem column of the entidade row whose codigo matches.
        /// </summary>
        public decimal percentagemconsulta(string CodEntidade)
        {
            return banco.Leituradecimal("select * from entidade where codigo='" + Escapar(CodEntidade) + "'", "percentagem");
        }

        /// <summary>
        /// Returns the ID of the documento row that points at the given appointment id.
        /// </summary>
        public string DocAgendado(string ID)
        {
            return banco.Leitura("select * from documento where ID_AGENDACONSULTA='" + Escapar(ID) + "'", "ID");
        }

        /// <summary>
        /// Rows of VW_CONSULTA_TRIAGEM for one patient; ListaHistoricoCaso and ListaHistoricoOBS
        /// run the same query.
        /// </summary>
        public DataTable ListaHistoricoPresc(int IDPACIENTE)
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_CONSULTA_TRIAGEM WHERE ID_PACIENTE='" + IDPACIENTE + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same query and result as ListaHistoricoPresc.
        /// </summary>
        public DataTable ListaHistoricoCaso(int IDPACIENTE)
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_CONSULTA_TRIAGEM WHERE ID_PACIENTE='" + IDPACIENTE + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same query and result as ListaHistoricoPresc.
        /// </summary>
        public DataTable ListaHistoricoOBS(int IDPACIENTE)
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_CONSULTA_TRIAGEM where ID_PACIENTE='" + IDPACIENTE + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Note the order: data1 is the lower bound and data the upper bound of BETWEEN. situacao
        /// goes through LIKE, so '%' matches every status. Any exception is swallowed and null is
        /// returned, so callers must check for null.
        /// </summary>
        public DataTable ListaAgendamento(string data, string data1, string situacao)
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_AGENDACLICA_CONSULTA WHERE  Data between '" + Escapar(data1) + "' AND '" + Escapar(data) + "' AND Status like '" + Escapar(situacao) + "'");
            }
            catch { return null; }
        }
        /// <summary>
        /// Same as the dated overload without the date range; situacao is a LIKE pattern, and null
        /// is returned on any failure.
        /// </summary>
        public DataTable ListaAgendamentoTodos(string situacao)
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_AGENDACLICA_CONSULTA WHERE   Status like '" + Escapar(situacao) + "'");
            }
            catch { return null; }
        }
        /// <summary>
        /// Appointments of one professional, with situacao matched by LIKE, so '%' returns every
        /// status.
        /// </summary>
        public DataTable ListaAgendamentoProfissional(string ID_PROFICIONAL, string situacao)
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_AGENDACLICA_CONSULTA WHERE Id_Profissional = '" + Escapar(ID_PROFICIONAL) + "' AND Status like '" + Escapar(situacao) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Exam rows with Data between inicial (lower) and final (upper), newest first.
        /// </summary>
        public DataTable ListarExame(string inicial, string final)
        {
            try
            {
                return banco.retDadosTabela("select *from EXAME_VISUALIZAR WHERE Data between '" + Escapar(inicial) + "' and '" + Escapar(final) + "' ORDER BY Data DESC");
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The raw agendaconsulta row for one appointment id, used to fill an edit form.
        /// </summary>
        public DataTable ListaAgendamentoEditar(string ID)
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM agendaconsulta WHERE ID_AGENDACONSULTA='" + Escapar(ID) + "' ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Triage report rows dated between data1 (lower) and data (upper); the argument order is
        /// reversed from ListatriagemMenu.
        /// </summary>
        public DataTable Listatriagem(string data, string data1)
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_RELATORIO_TRIAGEM WHERE Data between '" + Escapar(data1) + "' AND '" + Escapar(data) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Vital-sign rows of one patient without the user join used by ListaHistoricoSV.
        /// </summary>
        public DataTable ListaTriagemPaciente(int ID_PACIENTE)
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_SINAIS_VITAIS WHERE Id_Paciente='" + ID_PACIENTE + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lists users whose horario text contains today's weekday name, taking today from the
        /// database clock rather than the local machine.
        /// </summary>
        public DataTable Profisionaldisponivel()
        {
            try
            {
                // The "dddd" format yields the full weekday name in the current culture,
                // lowercased; under en-US a Monday gives "monday", so horario must hold names in
                // that same culture and spelling to match.
                string semana = Convert.ToDateTime(suporte.data_BD()).ToString("dddd").ToLower();
                return banco.retDadosTabela("select * from VW_UTILIZADOR WHERE horario LIKE ('%" + semana + "%') ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Triage report rows with status=1; order by 5 sorts descending on the view's fifth
        /// column.
        /// </summary>
        public DataTable ListaconsultaProf()
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_RELATORIO_TRIAGEM where status=1 order by 5 desc");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable Listaconsulta()
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_RELATORIO_TRIAGEM");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListaExame()
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_EXAME_RESULTADO");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Results still open (status=0) in VW_EXAME_RESULTADO; ListaFinal and ListaResultadofinal
        /// return the status=1 rows.
        /// </summary>
        public DataTable ListaResultado()
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_EXAME_RESULTADO where status=0");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Open (status=0) rows of the internal results view; ListaResultadoInternofim returns the
        /// status=1 rows.
        /// </summary>
        public DataTable ListaResultadoInterno()
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_EXAME_RESULTADO_interno where status=0");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListaResultadoInternofim()
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_EXAME_RESULTADO_interno where status=1");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Finished results (status=1), newest first; ListaResultadofinal runs the same query.
        /// </summary>
        public DataTable ListaFinal()
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_EXAME_RESULTADO where status=1 order by Data desc");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListaResultadofinal()
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_EXAME_RESULTADO where status=1 order by Data desc");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Every triage report row, highest ID_TRIAGEM first.
        /// </summary>
        public DataTable ListatriagemData()
        {
            try
            {
                return banco.retDadosTabela("SELECT *FROM VW_RELATORIO_TRIAGEM ORDER BY ID_TRIAGEM DESC");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Triage report rows with data as the lower and final as the upper bound.
        /// </summary>
        public DataTable ListatriagemMenu(string data, string final)
        {
            try
            {
                return banco.retDadosTabela("select *from VW_RELATORIO_TRIAGEM where Data between '" + Escapar(data) + "' and '" + Escapar(final) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Every VW_UTILIZADOR row, most recently registered first.
        /// </summary>
        public DataTable ListaUltimasConsultas()
        {
            try
            {
                return banco.retDadosTabela("SELECT *FROM VW_UTILIZADOR ORDER BY Datacadastro DESC");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// All triage report rows of one patient; the id goes into the query unquoted.
        /// </summary>
        public DataTable ListaUltimasConsultasPaciente(int id_paciente)
        {
            try
            {
                return banco.retDadosTabela("SELECT *FROM VW_RELATORIO_TRIAGEM WHERE ID_PACIENTE=" + id_paciente + "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns at most 10 rows for the logged-in professional, merging cDoenca, Proc and
        /// Descricao into one Descricao column for display.
        /// </summary>
        public DataTable ListaUltimasConsultasPaciente()
        {
            try
            {
                // The professional filter takes the person id of the user logged in through
                // ClienteFacturaDTO.IDUSUARIOFACTURA.
                return banco.retDadosTabela("SELECT ID_PACIENTE,MAX(agendaconsulta.ID_AGENDACONSULTA)as ID_AGENDACONSULTA,Data,CONCAT(cDoenca,'<br>'+Proc,'<br>'+Descricao) as Descricao from VW_RELATORIO_TRIAGEM INNER JOIN agendaconsulta ON agendaconsulta.ID_TRIAGEM=VW_RELATORIO_TRIAGEM.ID_TRIAGEM WHERE agendaconsulta.Id_Profissional='" + utilizadorIDPESSOA(ClienteFacturaDTO.IDUSUARIOFACTURA) + "' LIMIT 10");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same as the parameterless overload, but also restricted to one patient.
        /// </summary>
        public DataTable ListaUltimasConsultasPaciente(string ID_PACIENTE)
        {
            try
            {
                return banco.retDadosTabela("SELECT ID_PACIENTE,MAX(agendaconsulta.ID_AGENDACONSULTA)as ID_AGENDACONSULTA,Data,CONCAT(cDoenca,'<br>'+Proc,'<br>'+Descricao) as Descricao from VW_RELATORIO_TRIAGEM INNER JOIN agendaconsulta ON agendaconsulta.ID_TRIAGEM=VW_RELATORIO_TRIAGEM.ID_TRIAGEM WHERE agendaconsulta.Id_Profissional='" + utilizadorIDPESSOA(ClienteFacturaDTO.IDUSUARIOFACTURA) + "' AND ID_PACIENTE='" + Escapar(ID_PACIENTE) + "' LIMIT 10");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// True when the logged-in user's person id has any appointment with the patient; here the
        /// person id goes into the query unquoted.
        /// </summary>
        public bool VerificarProfissional(string IdPaciente)
        {
            return banco.LeituraBool("SELECT *FROM agendaconsulta WHERE Id_Profissional=" + utilizadorIDPESSOA(ClienteFacturaDTO.IDUSUARIOFACTURA) + " and ID_PACIENTE='" + Escapar(IdPaciente) + "'");
        }

        /// <summary>
        /// Passes the text to mensagem.msgConfirmacao and returns the user's answer.
        /// </summary>
        public bool Confirmar(string sms)
        {
            return mensagem.msgConfirmacao(sms);
        }
        /* INICIO DA UTILIZADOR */
        public int utilizadorIDPESSOA(string IdPUTILIZADOR)
        {
            // Maps a utilizador id to its IDPESSOA (person id) column as an int; the other
            // professional lookups build on this value.
            return banco.LeituraInt("SELECT * FROM utilizador WHERE id='" + Escapar(IdPUTILIZADOR) + "'", "IDPESSOA");
        }
        /// <summary>
        /// Goes from user id to person id, then checks that some utilizador row carries that person
        /// id.
        /// </summary>
        public bool Profissional(string IdPUTILIZADOR)
        {
            return utilizadorVerificar(utilizadorIDPESSOA(IdPUTILIZADOR).ToString());
        }
        /// <summary>
        /// Goes from user id to person id, then returns the Nome of the utilizador with that person
        /// id.
        /// </summary>
        public string ProfissionalNome(string IdPUTILIZADOR)
        {
            return EntidadeMedico(utilizadorIDPESSOA(IdPUTILIZADOR).ToString()).ToString();
        }

        /// <summary>
        /// Builds a display line such as "EMPRESA: &lt;card&gt; - &lt;Nome&gt;", adding " -
        /// &lt;NifCC&gt;" when the document has a non-empty NifCC. If no SEGURADORA row has the
        /// given id, the result is the empty string.
        /// </summary>
        public string Assegurado(string ID_Seguradora, string ID_Documento)
        {
            if (banco.LeituraBool("SELECT *FROM SEGURADORA where ID='" + Escapar(ID_Seguradora) + "'") != true) return "";
            string data = "EMPRESA: ";
            // The card and Nome lookups run the same join twice, once per column; ID_Documento is
            // matched against entidade.Codigo here and against documento.ID below.
            data += banco.Leitura("SELECT * FROM SEGURADORA INNER JOIN entidade ON entidade.Codigo=SEGURADORA.NOME WHERE SEGURADORA.ID='" + Escapar(ID_Seguradora) + "' AND entidade.Codigo='" + Escapar(ID_Documento) + "'", "card");
            data += " - " + banco.Leitura("SELECT * FROM SEGURADORA INNER JOIN entidade ON entidade.Codigo=SEGURADORA.NOME WHERE SEGURADORA.ID='" + Escapar(ID_Seguradora) + "' AND entidade.Codigo='" + Escapar(ID_Documento) + "'", "Nome");
            // The documento query runs once for the emptiness test and again to append the value.
            if (banco.Leitura("SELECT *from documento where ID='" + Escapar(ID_Documento) + "'", "NifCC") != "") data += " - " + banco.Leitura("SELECT *from documento where ID='" + Escapar(ID_Documento) + "'", "NifCC");
            return data;
        }

        /// <summary>
        /// True when a utilizador row has the given IDPESSOA.
        /// </summary>
        public bool utilizadorVerificar(string IdProfissinal)
        {
            return banco.LeituraBool("SELECT * FROM utilizador WHERE IDPESSOA='" + Escapar(IdProfissinal) + "'");
        }
        public string EntidadeMedico(string IdProfissinal)
        {
            return banco.Leitura("SELECT * FROM utilizador WHERE IDPESSOA='" + Escapar(IdProfissinal) + "'", "Nome");
        }
        /// <summary>
        /// Issues the same query as utilizadorVerificar.
        /// </summary>
        public bool utilizadorVerificarProfissional(string IdProfissinal)
        {
            return banco.LeituraBool("SELECT * FROM utilizador WHERE IDPESSOA='" + Escapar(IdProfissinal) + "'");
        }

        /* FIM DA UTILIZADOR */


        public string IDSEGURADORA(string CodEntidade)
        {
            // Returns the SEGURADORA ID whose NOME equals the entity code.
            return banco.Leitura("select * from SEGURADORA where NOME='" + Escapar(CodEntidade) + "'", "ID");
        }
        /// <summary>
        /// Reads Id_CategServico from the carrinho row with that Id.
        /// </summary>
        public int idCategServico(int idCarrinho)
        {
            return banco.LeituraInt("SELECT *FROM carrinho WHERE Id=" + idCarrinho + "", "Id_CategServico");
        }



       

        /// <summary>
        /// For each row from triagemBll.ListaPacienteSms, fills the shared agenda DTO, fetches the
        /// patient's phone and sends an SMS built from Tipoconsulta, Data and Hora. The text has no
        /// space between "Tipo Servico" and the service name.
        /// </summary>
        public void enviaragendaPaciente()
        {
            foreach (DataRow item in triagemBll.ListaPacienteSms().Rows)
            {
                agenda.Tipoconsulta = item["Tipoconsulta"].ToString();
                agenda.Data = item["Data"].ToString();
                agenda.Hora = item["Hora"].ToString();
                agenda.Idpaciente = item["Id_PACIENTE"].ToString();
                // Id_PACIENTE must convert to an int; a non-numeric value throws and stops the
                // loop, and the remaining patients get no message.
                agenda.Telefone = pacienteBll.NumeroTelefonePaciente(Convert.ToInt32(agenda.Idpaciente));
                smsAutomatica.Enviar_sms_Geral("Tipo Servico" + agenda.Tipoconsulta + " Marcada para o dia: " + agenda.Data + " as " + agenda.Hora, null, agenda.Telefone);
            }
        }

        /// <summary>
        /// True when any appointment exists for this patient and consultation type. A failed query
        /// is swallowed and the method returns false.
        /// </summary>
        public bool ValidaPaciente(string ID_PACIENTE, string ID_TIPOCONSULTA, string Dat)
        {
            bool result = false;
            try
            {
                result = banco.LeituraBool("SELECT * FROM agendaconsulta WHERE ID_PACIENTE='" + Escapar(ID_PACIENTE) + "' AND Tipoconsulta='" + Escapar(ID_TIPOCONSULTA) + "' ");
                if (!result)
                { result = banco.LeituraBool("SELECT * FROM agendaconsulta WHERE ID_PACIENTE='" + Escapar(ID_PACIENTE) + "' AND Tipoconsulta='" + Escapar(ID_TIPOCONSULTA) + "' "); }
            }
            catch (Exception) { }
            return result;
        }


        public bool vERIFICARagendaconsulta(agendaconsulta_DTO agendaconsulta_DTO)
        {
            // Checks fields in a fixed order and shows only the first missing one through
            // banco.msgErro, returning its result. Fields are compared with "", so a null field
            // passes. Unlike the add and update methods, this also requires Data and Hora.
            if (agendaconsulta_DTO.Idpaciente == "") return banco.msgErro("Favor selecionar o paciente");
            else if (agendaconsulta_DTO.Idprofissinal == "") return banco.msgErro("Favor selecionar o medico");
            else if (agendaconsulta_DTO.Perioridade == "") return banco.msgErro("Favor selecionar o Perioridade");
            else if (agendaconsulta_DTO.Tipoconsulta == "") return banco.msgErro("Favor selecionar o tipo de servico");
            else if (agendaconsulta_DTO.Data == "") return banco.msgErro("Favor selecionar uma data");
            else if (agendaconsulta_DTO.Hora == "") return banco.msgErro("Favor selecionar a hora");
            else return true;
        }

        /// <summary>
        /// Returns any column of the triage row, chosen by name through campo.
        /// </summary>
        public string detalheTriagem(string idTriagem, string campo)
        {
            return banco.Leitura("SELECT *FROM triagem WHERE Id_Triagem='" + Escapar(idTriagem) + "'", campo);
        }

        /// <summary>
        /// Validates four fields the same way as vERIFICARagendaconsulta but not Data or Hora, then
        /// inserts one appointment; on success the return value comes from the information dialog.
        /// </summary>
        public bool Addagendaconsulta(agendaconsulta_DTO agendaconsulta_DTO)
        {
            if (agendaconsulta_DTO.Idpaciente == "") return banco.msgErro("Favor selecionar o paciente");
            else if (agendaconsulta_DTO.Idprofissinal == "") return banco.msgErro("Favor selecionar o medico");
            else if (agendaconsulta_DTO.Perioridade == "") return banco.msgErro("Favor selecionar o Perioridade");
            else if (agendaconsulta_DTO.Tipoconsulta == "") return banco.msgErro("Favor selecionar o tipo de servico");
            else
            {
                // Fourteen parameters, one per column in the INSERT list; the array size and the
                // indexes must change together if a column is added.
                banco.Parameters = new MySqlParameter[14];
                banco.Parameters[0] = new MySqlParameter("@Id_PACIENTE", MySqlDbType.VarChar);
                banco.Parameters[0].Value = agendaconsulta_DTO.Idpaciente;
                banco.Parameters[1] = new MySqlParameter("@Id_PROFISSIONAL", MySqlDbType.VarChar);
                banco.Parameters[1].Value = agendaconsulta_DTO.Idprofissinal;
                banco.Parameters[2] = new MySqlParameter("@TIPOCONSULTA", MySqlDbType.VarChar);
                banco.Parameters[2].Value = agendaconsulta_DTO.Tipoconsulta;
                banco.Parameters[3] = new MySqlParameter("@Perioridade", MySqlDbType.VarChar);
                banco.Parameters[3].Value = agendaconsulta_DTO.Perioridade;
                banco.Parameters[4] = new MySqlParameter("@TIPOSERVICO", MySqlDbType.VarChar);
                banco.Parameters[4].Value = agendaconsulta_DTO.Tiposervico;
                banco.Parameters[5] = new MySqlParameter("@OBS", MySqlDbType.VarChar);
                banco.Parameters[5].Value = agendaconsulta_DTO.Obs;
                banco.Parameters[6] = new MySqlParameter("@DATA", MySqlDbType.DateTime);
                banco.Parameters[6].Value = agendaconsulta_DTO.Data;
                banco.Parameters[7] = new MySqlParameter("@HORA", MySqlDbType.DateTime);
                // Convert.ToDateTime throws FormatException for an empty or unparsable Hora, and
                // the exception leaves the method; a null Hora becomes DateTime.MinValue.
                banco.Parameters[7].Value = Convert.ToDateTime(agendaconsulta_DTO.Hora);
                banco.Parameters[8] = new MySqlParameter("@VALOR", MySqlDbType.Decimal);
                banco.Parameters[8].Value = agendaconsulta_DTO.Valor;
                banco.Parameters[9] = new MySqlParameter("@Tempo", MySqlDbType.Decimal);
                banco.Parameters[9].Value = agendaconsulta_DTO.Tempo;
                banco.Parameters[10] = new MySqlParameter("@Agendamento", MySqlDbType.VarChar);
                banco.Parameters[10].Value = agendaconsulta_DTO.Agendamento;
                banco.Parameters[11] = new MySqlParameter("@IDUTILIZADOR", MySqlDbType.VarChar);
                // The scheduling user is recorded from the static
                // ClienteFacturaDTO.IDUSUARIOFACTURA, not from the DTO; Entidade takes the DTO's
                // Paciente value.
                banco.Parameters[11].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                banco.Parameters[12] = new MySqlParameter("@ENTIDADE", MySqlDbType.VarChar);
                banco.Parameters[12].Value = agendaconsulta_DTO.Paciente;
                banco.Parameters[13] = new MySqlParameter("@ID_DOCUMENTO", MySqlDbType.VarChar);
                banco.Parameters[13].Value = agendaconsulta_DTO.Documento;
                if (banco.executarComandoParamentro("INSERT INTO agendaconsulta(ID_Paciente,Id_Profissional,Tipoconsulta,Perioridade,Tiposervico,Obs,Data,Hora,Valor,Tempo,Agendamento,UTILIZADORMARCACAO,Entidade,ID_DOCUMENTO) VALUES(@ID_PACIENTE,@ID_PROFISSIONAL,@TIPOCONSULTA,@Perioridade,@TIPOSERVICO,@OBS,@DATA,@HORA,@VALOR,@Tempo,@Agendamento,@IDUTILIZADOR,@ENTIDADE,@ID_DOCUMENTO)", banco.Parameters))
                {
                    return banco.msgInformacao("Salvo com sucesso!!");
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns the highest ID_AGENDACONSULTA in the table at the time of the call.
        /// </summary>
        public string IDAGENDA()
        {
            return banco.Leitura("SELECT MAX(ID_AGENDACONSULTA) AS ID_AGENDACONSULTA FROM agendaconsulta", "ID_AGENDACONSULTA");
        }

        /// <summary>
        /// Same four checks as Addagendaconsulta; it then rewrites eleven columns of the row whose
        /// id is the DTO's Codigo, leaving Agendamento, UTILIZADORMARCACAO and ID_DOCUMENTO
        /// unchanged.
        /// </summary>
        public bool Updateagendaconsulta(agendaconsulta_DTO agendaconsulta_DTO)
        {
            if (agendaconsulta_DTO.Idpaciente == "") return banco.msgErro("Favor selecionar o paciente");
            else if (agendaconsulta_DTO.Idprofissinal == "") return banco.msgErro("Favor selecionar o medico");
            else if (agendaconsulta_DTO.Perioridade == "") return banco.msgErro("Favor selecionar o Perioridade");
            else if (agendaconsulta_DTO.Tipoconsulta == "") return banco.msgErro("Favor selecionar o tipo de servico");
            else
            {
                banco.Parameters = new MySqlParameter[12];
                banco.Parameters[0] = new MySqlParameter("@Id_PACIENTE", MySqlDbType.VarChar);
                banco.Parameters[0].Value = agendaconsulta_DTO.Idpaciente;
                banco.Parameters[1] = new MySqlParameter("@Id_PROFISSIONAL", MySqlDbType.VarChar);
                banco.Parameters[1].Value = agendaconsulta_DTO.Idprofissinal;
                banco.Parameters[2] = new MySqlParameter("@TIPOCONSULTA", MySqlDbType.VarChar);
                banco.Parameters[2].Value = agendaconsulta_DTO.Tipoconsulta;
                banco.Parameters[3] = new MySqlParameter("@Perioridade", MySqlDbType.VarChar);
                banco.Parameters[3].Value = agendaconsulta_DTO.Perioridade;
                banco.Parameters[4] = new MySqlParameter("@TIPOSERVICO", MySqlDbType.VarChar);
                banco.Parameters[4].Value = agendaconsulta_DTO.Tiposervico;
                banco.Parameters[5] = new MySqlParameter("@OBS", MySqlDbType.VarChar);
                banco.Parameters[5].Value = agendaconsulta_DTO.Obs;
                banco.Parameters[6] = new MySqlParameter("@DATA", MySqlDbType.DateTime);
                banco.Parameters[6].Value = agendaconsulta_DTO.Data;
                banco.Parameters[7] = new MySqlParameter("@HORA", MySqlDbType.DateTime);
                banco.Parameters[7].Value = Convert.ToDateTime(agendaconsulta_DTO.Hora);
                banco.Parameters[8] = new MySqlParameter("@VALOR", MySqlDbType.Decimal);
                banco.Parameters[8].Value = agendaconsulta_DTO.Valor;
                banco.Parameters[9] = new MySqlParameter("@Tempo", MySqlDbType.Decimal);
                banco.Parameters[9].Value = agendaconsulta_DTO.Tempo;
                banco.Parameters[10] = new MySqlParameter("@ENTIDADE", MySqlDbType.VarChar);
                banco.Parameters[10].Value = agendaconsulta_DTO.Paciente;
                // Codigo is bound as Int32 and selects the single row to update; the same Hora
                // conversion rules as in Addagendaconsulta apply.
                banco.Parameters[11] = new MySqlParameter("@ID_AGENDACONSULTA", MySqlDbType.Int32);
                banco.Parameters[11].Value = agendaconsulta_DTO.Codigo;
                if (banco.executarComandoParamentro("UPDATE agendaconsulta SET ID_Paciente=@ID_PACIENTE,Id_Profissional=@ID_PROFISSIONAL,Tipoconsulta=@TIPOCONSULTA,Perioridade=@Perioridade,Tiposervico=@TIPOSERVICO,Obs=@OBS,Data=@DATA,Hora=@HORA,Valor=@VALOR,Tempo=@Tempo,Entidade=@ENTIDADE WHERE ID_AGENDACONSULTA =@ID_AGENDACONSULTA", banco.Parameters))
                {
                    return banco.msgInformacao("editado com sucesso!!");
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Marks the appointment as sent to triage by setting estado=1, a separate column from
        /// Status, and shows a notice only when the command succeeds.
        /// </summary>
        public bool enviatriagem(string idagendamento)
        {
            if (banco.executarComando("UPDATE agendaconsulta SET estado=1 WHERE ID_AGENDACONSULTA='" + Escapar(idagendamento) + "'"))
            {
                mensagem.msgInformacao("Paciente foi enviado a triagem");
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Cancelling writes Status=2; the notice appears only on success.
        /// </summary>
        public bool Cancelarmarca(string idagendamento)
        {
            if (banco.executarComando("UPDATE agendaconsulta SET Status=2 WHERE ID_AGENDACONSULTA='" + Escapar(idagendamento) + "'"))
            {
                mensagem.msgInformacao("Consulta Cancelada!!");
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Adds one analysis line to carrinho for a product id, filing it under the given triage id
        /// as Id_Carrinho. Price and tax come from the product row. Quantity comes from an open
        /// (Estado=0) cart row of the current user, defaulting to 1. Unlike AddAnalise, it also
        /// writes an empty Outros.
        /// </summary>
        public bool AddAnaliseInterno(string codigo, string Id_Triagem)
        {
            try
            {
                pos.CODIGO = codigo.Trim();
                pos.PRECO = banco.Leituradecimal("SELECT *FROM produto WHERE ID='" + Escapar(pos.CODIGO) + "'", "PRECO3");
                pos.CODIGOPRODUTO = banco.Leitura("SELECT *FROM produto WHERE ID='" + Escapar(pos.CODIGO) + "'", "CODIGO");
                pos.PRODUTO = banco.Leitura("SELECT *FROM produto WHERE ID='" + Escapar(pos.CODIGO) + "'", "NOME");
                pos.IVA = banco.Leituradecimal("SELECT *FROM produto WHERE ID='" + Escapar(pos.CODIGO) + "'", "IVA");
                // A missing cart row makes Leituradecimal yield 0 here, which the next check turns
                // into 1.
                pos.QUANTIDADE = banco.Leituradecimal("SELECT *FROM CARRINHO WHERE CODIGO='" + Escapar(pos.CODIGO) + "' AND IDUTILIZADOR='" + Escapar(Convert.ToString(ClienteFacturaDTO.IDUSUARIOFACTURA)) + "' AND Estado=0", "Quantidade");
                pos.DESCONTO = decimal.Zero;
                if (pos.QUANTIDADE == 0) pos.QUANTIDADE = 1;
                pos.TOTAL = pos.PRECO * pos.QUANTIDADE;
                // IVA is read as a percentage and replaced by the tax amount. Example: PRECO3
                // 1000, quantity 1, IVA 14 gives TOTAL 1000 and IVA (1000 - 0*1)*14/100 = 140.
                // With IVA 0 the rate stays 0.
                if (pos.IVA > 0) pos.IVA = (pos.TOTAL - pos.DESCONTO * pos.QUANTIDADE) * pos.IVA / 100;
                banco.Parameters = new MySqlParameter[14];
                banco.Parameters[0] = new MySqlParameter("@produto", MySqlDbType.VarChar);
                banco.Parameters[0].Value = pos.PRODUTO;
                banco.Parameters[1] = new MySqlParameter("@preco", MySqlDbType.Decimal);
                banco.Parameters[1].Value = pos.PRECO;
                banco.Parameters[2] = new MySqlParameter("@iva", MySqlDbType.Decimal);
                banco.Parameters[2].Value = pos.IVA;
                banco.Parameters[3] = new MySqlParameter("@total", MySqlDbType.Decimal);
                banco.Parameters[3].Value = pos.TOTAL;
                banco.Parameters[4] = new MySqlParameter("@codproduto", MySqlDbType.Int32);
                // CODIGO of the product and the triage id must both convert to Int32, or the
                // FormatException is rethrown to the caller.
                banco.Parameters[4].Value = Convert.ToInt32(pos.CODIGOPRODUTO);
                banco.Parameters[5] = new MySqlParameter("@Id_Carrinho", MySqlDbType.Int32);
                banco.Parameters[5].Value = Convert.ToInt32(Id_Triagem);
                banco.Parameters[6] = new MySqlParameter("@IDUTILIZADOR", MySqlDbType.Int32);
                banco.Parameters[6].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                banco.Parameters[7] = new MySqlParameter("@Utilizador", MySqlDbType.VarChar);
                banco.Parameters[7].Value = "";
                banco.Parameters[8] = new MySqlParameter("@QUANTIDADE", MySqlDbType.Decimal);
                banco.Parameters[8].Value = 1;
                banco.Parameters[9] = new MySqlParameter("@TIPORESULTADO", MySqlDbType.VarChar);
                banco.Parameters[9].Value = "Ixterno";
                banco.Parameters[10] = new MySqlParameter("@Observacao", MySqlDbType.VarChar);
                banco.Parameters[10].Value = "";
                banco.Parameters[11] = new MySqlParameter("@Data", MySqlDbType.Date);
                // The row date comes from the database clock, and the client id from
                // ClienteFacturaDTO.CLIENTEID.
                banco.Parameters[11].Value = suporte.data_BD();
                banco.Parameters[12] = new MySqlParameter("@Id_CLIENTE", MySqlDbType.VarChar);
                banco.Parameters[12].Value = ClienteFacturaDTO.CLIENTEID;
                banco.Parameters[13] = new MySqlParameter("@Outros", MySqlDbType.VarChar);
                banco.Parameters[13].Value = "";
                return banco.executarComandoParamentro("INSERT INTO carrinho(Produto,Preco,Iva,Total,codproduto,Id_Carrinho,IDUTILIZADOR,Utilizador,Quantidade,Observacao,tipoexame,Data,Id_CLIENTE,Outros) " +
                                                "VALUES(@produto,@preco,@iva,@total,@codproduto,@Id_Carrinho,@IDUTILIZADOR,@Utilizador,@Quantidade,@Observacao,@TIPORESULTADO,@Data,@Id_CLIENTE,@Outros)", banco.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same pricing and tax steps as AddAnaliseInterno, but the INSERT has thirteen columns and
        /// no Outros.
        /// </summary>
        public bool AddAnalise(string codigo, string Id_Triagem)
        {
            try
            {
                pos.CODIGO = codigo.Trim();
                pos.PRECO = banco.Leituradecimal("SELECT *FROM produto WHERE ID='" + Escapar(pos.CODIGO) + "'", "PRECO3");
                pos.CODIGOPRODUTO = banco.Leitura("SELECT *FROM produto WHERE ID='" + Escapar(pos.CODIGO) + "'", "CODIGO");
                pos.PRODUTO = banco.Leitura("SELECT *FROM produto WHERE ID='" + Escapar(pos.CODIGO) + "'", "NOME");
                pos.IVA = banco.Leituradecimal("SELECT *FROM produto WHERE ID='" + Escapar(pos.CODIGO) + "'", "IVA");
                pos.QUANTIDADE = banco.Leituradecimal("SELECT *FROM CARRINHO WHERE CODIGO='" + Escapar(pos.CODIGO) + "' AND IDUTILIZADOR='" + Escapar(Convert.ToString(ClienteFacturaDTO.IDUSUARIOFACTURA)) + "' AND Estado=0", "Quantidade");
                pos.DESCONTO = decimal.Zero;
                if (pos.QUANTIDADE == 0) pos.QUANTIDADE = 1;
                pos.TOTAL = pos.PRECO * pos.QUANTIDADE;
                if (pos.IVA > 0) pos.IVA = (pos.TOTAL - pos.DESCONTO * pos.QUANTIDADE) * pos.IVA / 100;
                // Thirteen entries matching the thirteen placeholders below; keep the count and
                // the column list in step.
                banco.Parameters = new MySqlParameter[13];
                banco.Parameters[0] = new MySqlParameter("@produto", MySqlDbType.VarChar);
                banco.Parameters[0].Value = pos.PRODUTO;
                banco.Parameters[1] = new MySqlParameter("@preco", MySqlDbType.Decimal);
                banco.Parameters[1].Value = pos.PRECO;
                banco.Parameters[2] = new MySqlParameter("@iva", MySqlDbType.Decimal);
                banco.Parameters[2].Value = pos.IVA;
                banco.Parameters[3] = new MySqlParameter("@total", MySqlDbType.Decimal);
                banco.Parameters[3].Value = pos.TOTAL;
                banco.Parameters[4] = new MySqlParameter("@codproduto", MySqlDbType.Int32);
                banco.Parameters[4].Value = Convert.ToInt32(pos.CODIGOPRODUTO);
                banco.Parameters[5] = new MySqlParameter("@Id_Carrinho", MySqlDbType.Int32);
                banco.Parameters[5].Value = Convert.ToInt32(Id_Triagem);
                banco.Parameters[6] = new MySqlParameter("@IDUTILIZADOR", MySqlDbType.Int32);
                banco.Parameters[6].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                banco.Parameters[7] = new MySqlParameter("@Utilizador", MySqlDbType.VarChar);
                banco.Parameters[7].Value = "";
                banco.Parameters[8] = new MySqlParameter("@QUANTIDADE", MySqlDbType.Decimal);
                banco.Parameters[8].Value = 1;
                banco.Parameters[9] = new MySqlParameter("@TIPORESULTADO", MySqlDbType.VarChar);
                banco.Parameters[9].Value = "Ixterno";
                banco.Parameters[10] = new MySqlParameter("@Observacao", MySqlDbType.VarChar);
                banco.Parameters[10].Value = "";
                banco.Parameters[11] = new MySqlParameter("@Data", MySqlDbType.Date);
                banco.Parameters[11].Value = suporte.data_BD();
                banco.Parameters[12] = new MySqlParameter("@Id_CLIENTE", MySqlDbType.VarChar);
                banco.Parameters[12].Value = ClienteFacturaDTO.CLIENTEID;
                return banco.executarComandoParamentro("INSERT INTO carrinho(Produto,Preco,Iva,Total,codproduto,Id_Carrinho,IDUTILIZADOR,Utilizador,Quantidade,Observacao,tipoexame,Data,Id_CLIENTE) " +
                                                "VALUES(@produto,@preco,@iva,@total,@codproduto,@Id_Carrinho,@IDUTILIZADOR,@Utilizador,@Quantidade,@Observacao,@TIPORESULTADO,@Data,@Id_CLIENTE)", banco.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// True when the analysis code is already in the cart of this triage, which lets callers
        /// avoid adding it twice.
        /// </summary>
        public bool VerificarAnalise(string codigo, string Id_Triagem)
        {
            try
            {
                return banco.LeituraBool("SELECT * FROM VW_SELECIONAR_ANALISE WHERE Codigo='" + Escapar(codigo) + "' AND Id_Carrinho='" + Escapar(Id_Triagem) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same check as VerificarAnalise, but scoped to the current client id instead of a triage.
        /// </summary>
        public bool VerificarAnaliseInterno(string codigo)
        {
            try
            {
                return banco.LeituraBool("SELECT * FROM VW_SELECIONAR_ANALISE WHERE Codigo='" + Escapar(codigo) + "' AND Id_Cliente='" + Escapar(Convert.ToString(ClienteFacturaDTO.CLIENTEID)) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// All selected analyses of one triage cart.
        /// </summary>
        public DataTable ListarAnalises(int ID_TRIAGEM)
        {
            try
            {
                return banco.retDadosTabela("SELECT *FROM VW_SELECIONAR_ANALISE WHERE Id_Carrinho=" + ID_TRIAGEM);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rows of the internal analysis view for one cart id.
        /// </summary>
        public DataTable ListarAnalisesInterno(int ID_TRIAGEM)
        {
            try
            {
                return banco.retDadosTabela("SELECT *FROM VW_ANALISEMEDICA_INTERNO WHERE Id_Carrinho=" + ID_TRIAGEM);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Internal analyses of the current client restricted to ENTIDADE=1.
        /// </summary>
        public DataTable ListarAnalisesInterno()
        {
            try
            {
                return banco.retDadosTabela("SELECT *FROM VW_ANALISEMEDICA_INTERNO where Id_Cliente='" + Escapar(Convert.ToString(ClienteFacturaDTO.CLIENTEID)) + "' AND ENTIDADE=1");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Priced analyses (Total&gt;0) of one cart, sorted on the view's second column.
        /// </summary>
        public DataTable ListarAnalisesFinal(string ID_TRIAGEM)
        {
            try
            {
                return banco.retDadosTabela("SELECT *FROM VW_SELECIONAR_ANALISE WHERE Id_Carrinho='" + Escapar(ID_TRIAGEM) + "' AND Total>0 ORDER BY 2");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Every analysis of the cart, including rows with a zero Total, for history screens.
        /// </summary>
        public DataTable ListarAnalisesFinalHIST(string ID_TRIAGEM)
        {
            try
            {
                return banco.retDadosTabela("select *from VW_SELECIONAR_ANALISE where Id_Carrinho='" + Escapar(ID_TRIAGEM) + "'");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Priced analyses sorted by Codcateg, so rows of one category come out next to each other
        /// for grouped printing.
        /// </summary>
        public DataTable ListarAnalisesCONT(int ID_TRIAGEM)
        {
            try
            {
                return banco.retDadosTabela("SELECT *FROM VW_SELECIONAR_ANALISE WHERE Id_Carrinho=" + ID_TRIAGEM + " AND Total>0 ORDER BY Codcateg");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same filter and order as ListarAnalisesCONT, applied to the internal analysis view.
        /// </summary>
        public DataTable ListarAnalisesCONTIxterno(int ID_TRIAGEM)
        {
            try
            {
                return banco.retDadosTabela("SELECT *FROM VW_ANALISEMEDICA_INTERNO WHERE Id_Carrinho=" + ID_TRIAGEM + " AND Total>0 ORDER BY Codcateg");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Closes the appointment of a triage by setting Status=1. Returns false without writing
        /// anything when VW_CONSULTA_TRIAGEM has no row for that triage.
        /// </summary>
        public bool FinalizarExame(int ID_TRIAGEM)
        {
            try
            {
                DataTable dt = banco.retDadosTabela("SELECT *FROM VW_CONSULTA_TRIAGEM WHERE id_Triagem=" + ID_TRIAGEM);
                if (dt.Rows.Count > 0)
                {
                    return banco.executarComando("UPDATE agendaconsulta SET Status=1 WHERE Id_Triagem=" + ID_TRIAGEM);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Runs the DELETE for one carrinho row through banco.LeituraBool and returns that call's
        /// result.
        /// </summary>
        public bool EliminarAnalise(int ID_CARRINHO)
        {
            try
            {
                return banco.LeituraBool("DELETE FROM carrinho WHERE Id=" + ID_CARRINHO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Vital-sign rows recorded for one triage id.
        /// </summary>
        public DataTable ListaconsultaPaciente(int ID_TRIAGEM)
        {
            try
            {
                return banco.retDadosTabela("SELECT * FROM VW_SINAIS_VITAIS WHERE Id_Triagem=" + ID_TRIAGEM);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The SERVICOHOSPITALAR row with the given Id.
        /// </summary>
        public DataTable ListaconsultaPacienteInterna(int ID_TIPOCONSULTA)
        {
            try
            {
                return banco.retDadosTabela("SELECT *FROM SERVICOHOSPITALAR WHERE Id=" + ID_TIPOCONSULTA);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Stores the result text for one analysis line. It locates the line in VW_ANALISE_CLINICA,
        /// then updates or inserts the carrinho row, and on success copies the text into Observacao
        /// together with the note and user. Returns false when the line is not found or the first
        /// write fails.
        /// </summary>
        public bool ResultadoAnalise(int Id_Carrinho, string Resultadado, string OBSRESULATDO, int idUtilizador)
        {
            try
            {
                DataTable DT = banco.retDadosTabela("select *from VW_ANALISE_CLINICA where Id=" + Id_Carrinho);
                if (DT.Rows.Count > 0)
                {
                    banco.Parameters = new MySqlParameter[3];
                    banco.Parameters[0] = new MySqlParameter("@Id", MySqlDbType.Int32);
                    // Id and Id_Carrinho are taken from the view row, not from the argument, so
                    // both writes target the line the view resolved.
                    banco.Parameters[0].Value = Convert.ToInt32(DT.Rows[0]["Id"]);
                    banco.Parameters[1] = new MySqlParameter("@Resultado", MySqlDbType.VarChar);
                    banco.Parameters[1].Value = Resultadado;
                    banco.Parameters[2] = new MySqlParameter("@Id_Carrinho", MySqlDbType.Decimal);
                    banco.Parameters[2].Value = Convert.ToInt32(DT.Rows[0]["Id_Carrinho"]);
                    bool result = false;
                    // Existence is tested on the pair Id_Carrinho and Id; the UPDATE uses the same
                    // pair, and the INSERT branch reuses the same three parameters.
                    if (banco.LeituraBool("select * from carrinho where Id_Carrinho =" + Convert.ToInt32(DT.Rows[0]["Id_Carrinho"]).ToString() + " AND Id=" + Convert.ToInt32(DT.Rows[0]["Id"]).ToString() + ""))
                    {
                        result = banco.executarComandoParamentro("UPDATE carrinho SET Resultadado=@Resultado WHERE Id_Carrinho=@Id_Carrinho AND Id=@Id ", banco.Parameters);
                    }
                    else
                    {
                        result = banco.executarComandoParamentro("INSERT INTO carrinho(Id_Carrinho,Quantidade,Resultadado) VALUES(@Id_Carrinho,@Id,@Resultado)", banco.Parameters);
                    }
                    if (result)
                    {
                        // Parameters is replaced because the second statement needs different
                        // names; the earlier array is no longer referenced.
                        banco.Parameters = new MySqlParameter[4];
                        banco.Parameters[0] = new MySqlParameter("@Id", MySqlDbType.Int32);
                        banco.Parameters[0].Value = Convert.ToInt32(DT.Rows[0]["Id"]);
                        banco.Parameters[1] = new MySqlParameter("@Observacao", MySqlDbType.VarChar);
                        // Observacao receives the same result text as Resultadado, and
                        // OBSRESULATDO holds the separate note.
                        banco.Parameters[1].Value = Resultadado;
                        banco.Parameters[2] = new MySqlParameter("@OBSRESULATDO", MySqlDbType.VarChar);
                        banco.Parameters[2].Value = OBSRESULATDO;
                        banco.Parameters[3] = new MySqlParameter("@IDUTILIZADOR", MySqlDbType.Int32);
                        banco.Parameters[3].Value = idUtilizador;
                        return banco.executarComandoParamentro("UPDATE carrinho SET Observacao=@Observacao,OBSRESULATDO=@OBSRESULATDO,IDUTILIZADOR=@IDUTILIZADOR WHERE Id=@Id", banco.Parameters);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Writes the note onto every appointment row of this patient with this professional, so
        /// several matching appointments all get the same Notas value.
        /// </summary>
        public bool addNotasMedica(int id, int idUser, string NOTAS)
        {
            banco.Parameters = new MySqlParameter[3];
            banco.Parameters[0] = new MySqlParameter("@ID_PACIENTE", MySqlDbType.Int32);
            banco.Parameters[0].Value = id;
            banco.Parameters[1] = new MySqlParameter("@Notas", MySqlDbType.VarChar);
            banco.Parameters[1].Value = NOTAS;
            banco.Parameters[2] = new MySqlParameter("@Id_Profissional", MySqlDbType.Int32);
            banco.Parameters[2].Value = idUser;
            return banco.executarComandoParamentro("UPDATE agendaconsulta SET Notas=@Notas WHERE ID_PACIENTE=@ID_PACIENTE AND Id_Profissional=@Id_Profissional", banco.Parameters);
        }

        /// <summary>
        /// All appointments of one professional, whose Notas column holds the text written by
        /// addNotasMedica.
        /// </summary>
        public DataTable notasMedicas(int id)
        {
            return banco.retDadosTabela("SELECT *FROM agendaconsulta WHERE Id_Profissional=" + id + "");
        }

        /// <summary>
        /// True when the carrinho row has a non-empty Codcateg; a NULL Codcateg does not satisfy
        /// &lt;&gt;'' in SQL, so it also yields false.
        /// </summary>
        public bool verificarTipoExame(int idCarrinho)
        {
            return banco.LeituraBool("SELECT *FROM carrinho WHERE Codcateg<>'' AND Id=" + idCarrinho + "");
        }

        /// <summary>
        /// One row per Id_categ among the cart's analyses, for use as category headers.
        /// </summary>
        public DataTable ListarCategorias(int idCarrinho)
        {
            try
            {
                return banco.retDadosTabela("SELECT *FROM VW_SELECIONAR_ANALISE WHERE Id_Carrinho=" + idCarrinho + " GROUP BY Id_categ");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the Descricao of a categservico row.
        /// </summary>
        public string detalhes(int id_)
        {
            return banco.Leitura("SELECT *FROM categservico WHERE Id=" + id_ + "", "Descricao");
        }

        /// <summary>
        /// Reads the OBS column of the triage row.
        /// </summary>
        public string obsdescricao(string ID_TRIAGEM)
        {
            return banco.Leitura("select *from triagem where Id_Triagem = '" + Escapar(ID_TRIAGEM) + "'", "OBS");
        }

        /// <summary>
        /// Saves the observation text of a triage: it inserts a triage row holding only Id_Triagem
        /// and OBS when none exists, and otherwise updates OBS. Any exception is swallowed and the
        /// method returns false.
        /// </summary>
        public bool OBS(string ID_TRIAGEM, string DESCRICAO)
        {
            try
            {
                banco.Parameters = new MySqlParameter[2];
                banco.Parameters[0] = new MySqlParameter("@Id_Carrinho", MySqlDbType.VarChar);
                banco.Parameters[0].Value = ID_TRIAGEM;
                banco.Parameters[1] = new MySqlParameter("@OBS", MySqlDbType.VarChar);
                banco.Parameters[1].Value = DESCRICAO;
                // The parameters are filled before the existence check because the INSERT and the
                // UPDATE use the same two names.
                if (!banco.LeituraBool("select * from triagem where Id_Triagem='" + Escapar(ID_TRIAGEM) + "'"))
                {
                    if (banco.executarComandoParamentro("INSERT INTO triagem (Id_Triagem,OBS) VALUES(@Id_Carrinho,@OBS)", banco.Parameters)) return true;
                }
                else
                {
                    if (banco.executarComandoParamentro("UPDATE triagem SET OBS=@OBS WHERE Id_Triagem=@Id_Carrinho", banco.Parameters)) return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Upserts one exam result. The key is the combination of Id_consulta, Id_categservico,
        /// Exame and Tipoexame, and a match is overwritten in place by its ID. It returns true only
        /// when the chosen write succeeds, and rethrows database errors.
        /// </summary>
        public bool ResultadoExame(Resultado_DTO RESULT)
        {
            try
            {
                // All ten values are bound before the lookup, so the UPDATE and INSERT branches
                // share one parameter array.
                banco.Parameters = new MySqlParameter[10];
                banco.Parameters[0] = new MySqlParameter("@Id_consulta", MySqlDbType.Int32);
                banco.Parameters[0].Value = RESULT.Id_consulta;
                banco.Parameters[1] = new MySqlParameter("@Id_categservico", MySqlDbType.Int32);
                banco.Parameters[1].Value = RESULT.Id_categservico;
                banco.Parameters[2] = new MySqlParameter("@Tipoexame", MySqlDbType.VarChar);
                banco.Parameters[2].Value = RESULT.Tipoexame;
                banco.Parameters[3] = new MySqlParameter("@Exame", MySqlDbType.VarChar);
                banco.Parameters[3].Value = RESULT.Exame;
                banco.Parameters[4] = new MySqlParameter("@Resultado", MySqlDbType.VarChar);
                banco.Parameters[4].Value = RESULT.Resultado;
                banco.Parameters[5] = new MySqlParameter("@Resultadofinal", MySqlDbType.VarChar);
                banco.Parameters[5].Value = RESULT.Resultadofinal;
                banco.Parameters[6] = new MySqlParameter("@Observacao", MySqlDbType.VarChar);
                banco.Parameters[6].Value = RESULT.Observacao;
                banco.Parameters[7] = new MySqlParameter("@Obsfinal", MySqlDbType.VarChar);
                banco.Parameters[7].Value = RESULT.Obsfinal;
                banco.Parameters[8] = new MySqlParameter("@Outras", MySqlDbType.VarChar);
                banco.Parameters[8].Value = RESULT.Outras;
                banco.Parameters[9] = new MySqlParameter("@unidadeMedida", MySqlDbType.VarChar);
                banco.Parameters[9].Value = RESULT.Unidade;
                // The lookup compares the same Id_categservico column that the writes fill.
                int ID = banco.LeituraInt("SELECT * FROM resultado WHERE Id_consulta=" + RESULT.Id_consulta.ToString() + " AND Id_categservico=" + RESULT.Id_categservico.ToString() + " AND Exame='" + Escapar(RESULT.Exame) + "' AND Tipoexame='" + Escapar(RESULT.Tipoexame) + "'", "ID");
                // The lookup yields 0 when no row matches, which selects the INSERT; a positive ID
                // is concatenated into the UPDATE's WHERE clause.
                if (ID > 0)
                {
                    if (banco.executarComandoParamentro("UPDATE resultado SET Id_consulta=@Id_consulta,Id_categservico=@Id_categservico,Tipoexame=@Tipoexame,Exame=@Exame,Resultado=@Resultado,Resultadofinal=@Resultadofinal,Observacao=@Observacao,Obsfinal=@Obsfinal,Outras=@Outras,unidadeMedida=@unidadeMedida WHERE ID=" + ID.ToString() + "", banco.Parameters))
                    {
                        return true;
                    }
                }
                else
                {
                    if (banco.executarComandoParamentro("INSERT INTO resultado(Id_consulta,Id_categservico,Tipoexame,Exame,Resultado,Resultadofinal,Observacao,Obsfinal,Outras,unidadeMedida) VALUES(@Id_consulta,@Id_categservico,@Tipoexame,@Exame,@Resultado,@Resultadofinal,@Observacao,@Obsfinal,@Outras,@unidadeMedida)", banco.Parameters))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }
    }
}
