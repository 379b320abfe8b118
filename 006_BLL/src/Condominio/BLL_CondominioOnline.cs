/*
 * Copies one condominium's records in both directions between two MySQL stores: DAL and
 * dALCondominio, which the code's own comments call local and online. Every query is built from
 * EndPoints fragments. sincronizacao drives the whole run in a fixed order: it pushes the
 * condominium, stores its online id in DTO_condominio.Codigo, and then moves houses, visitors,
 * activities, guests, occurrences, event types, residents and owners. Each step reads a list of
 * ids and calls one Add method per id. Each Add method fills the target store's Parameters array,
 * runs an existence query and then inserts, updates or skips. The methods share state through
 * instance fields, chiefly DTO_condominio.Codigo and retorno.
 */
using BLL.Condominio;
using System;
using System.Collections.Generic;
using System.Data;

namespace BLL.Condominio
{
    /// <summary>
    /// Every instance holds mutable state: the DTO fields, lists, dataTable and retorno are
    /// overwritten as sincronizacao runs, so two overlapping calls on one instance would mix each
    /// other's values.
    /// </summary>
    public class BLL_CondominioOnline
    {
        /// <summary>
        /// Store the code's comments call online. Condominium, house, resident, owner and
        /// event-type writes all go through it, and each Add method replaces its Parameters array
        /// just before executing.
        /// </summary>
        DAL.Configuracao.DAL_CondominioOnline dALCondominio = new DAL.Configuracao.DAL_CondominioOnline();

        /// <summary>
        /// Store the code's comments call local. Like dALCondominio it keeps one Parameters array,
        /// so an Add method must fill it and execute in the same call, before anything else
        /// replaces it.
        /// </summary>
        DAL.Configuracao.DAL_create_BD DAL =new DAL.Configuracao.DAL_create_BD();
        /// <summary>
        /// Lives for the whole run. sincronizacao fills it from the local store and then sets
        /// Codigo to the online id. Addcasa, Addactividade and Addvisitante read that Codigo
        /// straight from this field, not from their arguments.
        /// </summary>
        MODEL.Condominio.DTO_condominio DTO_condominio = new MODEL.Condominio.DTO_condominio();
        /// <summary>
        /// Per-row holders. sincronizacao assigns a fresh instance for each row, so values from a
        /// previous row never carry into the next write.
        /// </summary>
        MODEL.Condominio.DTO_casa DTO_casa=new MODEL.Condominio.DTO_casa();
        MODEL.Condominio.DTO_visitante DTO_visitante = new MODEL.Condominio.DTO_visitante();
        MODEL.Condominio.DTO_actividade DTO_actividade = new MODEL.Condominio.DTO_actividade();
        MODEL.Condominio.DTO_ocorrencia DTO_ocorrencia = new MODEL.Condominio.DTO_ocorrencia();

        MODEL.Condominio.DTO_morador DTO_morador = new MODEL.Condominio.DTO_morador();
        /// <summary>
        /// Only Descricao is filled before the object is handed to Addtipoevento.
        /// </summary>
        MODEL.Condominio.DTO_Responsavel DTO_tipoevento = new MODEL.Condominio.DTO_Responsavel();


        /// <summary>
        /// Holds the single row read for the current id in whichever step is running. It is
        /// reassigned on every iteration.
        /// </summary>
        DataTable dataTable = new DataTable();

        DAL.Configuracao.DAL_suporte DAL_suporte = new DAL.Configuracao.DAL_suporte();

        /// <summary>
        /// Starts as EndPoints.traco(). During the visitor passes it carries the current row's
        /// estado, which Addvisitante binds as its estado parameter. Addvisitante and Addactividade
        /// also overwrite it with values they read themselves.
        /// </summary>
        string retorno = EndPoints.traco();

        /// <summary>
        /// Runs the qrycountproduto query on the local store and returns the whole table. It reads
        /// none of the synchronization fields.
        /// </summary>
        public DataTable produtocount()
        {
            return DAL.retDadosTabela(EndPoints.qrycountproduto());
        }
        /// <summary>
        /// Scratch id lists shared by all steps. lista is cleared before each step and lista1
        /// before each activity's guest lookup, so ids left over from earlier work are not
        /// processed again if LeituraListaSimple adds to the list it is given.
        /// </summary>
        List<string> lista = new List<string>();
        List<string> lista1 = new List<string>();
        /// <summary>
        /// The order matters: DTO_condominio.Codigo is set right after AddCondominio, and every
        /// later online-side write reads it. A group's message box appears only when its flag was
        /// raised by an Add call in that group.
        /// </summary>
        public void sincronizacao()
        {
         
            // All steps share this single try with an empty catch. Any exception, such as an empty
            // Rows collection or a date string that cannot be parsed, silently skips every later
            // step. Writes already made are kept.
            try
            {
                // One flag serves every group. It is set when an Add call returns true and cleared
                // after a group's message. It is cleared once more before the residents step, so
                // each message reflects only its own group.
                bool totallinhas = false;
                // The condominium header is read from the local store through the
                // DescricaocondominioCloud query, one column per call.
                DTO_condominio.Descricao = DAL.Leitura(EndPoints.DescricaocondominioCloud(), EndPoints.descricao());

                DTO_condominio.Nif = DAL.Leitura(EndPoints.DescricaocondominioCloud(), EndPoints.nifBD());
                DTO_condominio.Endereco = DAL.Leitura(EndPoints.DescricaocondominioCloud(), EndPoints.endereco());
                DTO_condominio.Responsavel = DAL.Leitura(EndPoints.DescricaocondominioCloud(), EndPoints.responsavel());
                // House and street counts are read as integers, matching the Int32 parameters
                // AddCondominio binds.
                DTO_condominio.Ncasa = DAL.LeituraInt(EndPoints.DescricaocondominioCloud(), EndPoints.ncasas());
                DTO_condominio.Nrua = DAL.LeituraInt(EndPoints.DescricaocondominioCloud(), EndPoints.nruas());
                // AddCondominio inserts online only when no online condominium has this NIF. Its
                // result is ignored, so the run goes on either way. The statement that follows
                // reads the online idseq for the same NIF into Codigo, the key for all later
                // online writes.
                AddCondominio(DTO_condominio);
                //Buscar o condominio na online
                DTO_condominio.Codigo = dALCondominio.LeituraInt(EndPoints.condominioLOCALsincronizar() + EscaparTexto(DTO_condominio.Nif) + EndPoints.apaostrimming(), EndPoints.idseq()).ToString();


                // Houses flow from local to online.
                lista.Clear();
                // The inner LeituraInt resolves this condominium's local idseq by NIF, which is
                // not the online Codigo. The outer query then lists that condominium's local house
                // ids (idcasa).
                lista= DAL.LeituraListaSimple(lista, EndPoints.sincronizarCasa()+ DAL.LeituraInt(EndPoints.condominio() + EscaparTexto(DTO_condominio.Nif) + EndPoints.apaostrimming(), EndPoints.idseq()).ToString()+EndPoints.virgolas(), EndPoints.idcasa());
                for (int i = 0; i < lista.Count; i++)
                {
                   
                        // A fresh DTO for each house, so no field from the previous house leaks
                        // into this one.
                        DTO_casa = new MODEL.Condominio.DTO_casa();
                        // Rows[0] assumes the house row exists. An empty result throws, and the
                        // outer catch then ends the whole run with no message.
                        dataTable= DAL.retDadosTabela(EndPoints.casa() + EscaparTexto(lista[i]) + EndPoints.virgolas());
                           DTO_casa.Descricao = dataTable.Rows[0][EndPoints.descricao()].ToString();
                            DTO_casa.Estado = dataTable.Rows[0][EndPoints.estado()].ToString();
                            DTO_casa.Taxa = dataTable.Rows[0][EndPoints.taxa()].ToString();
                            DTO_casa.Tipocasa = dataTable.Rows[0][EndPoints.tipocasa()].ToString();
                            // Tipologia, floor and street descriptions each come from a separate
                            // lookup keyed by the same local house id.
                            DTO_casa.Tipologiacasa = DAL.Leitura(EndPoints.tipologiacasa() + EscaparTexto(lista[i]) + EndPoints.virgolas(), EndPoints.descricao());
                            DTO_casa.Andarcasa = DAL.Leitura(EndPoints.andarcasa() + EscaparTexto(lista[i]) + EndPoints.virgolas(),EndPoints.descricao());
                            DTO_casa.Rua = DAL.Leitura(EndPoints.rua() + EscaparTexto(lista[i]) + EndPoints.virgolas(),EndPoints.descricao());
                            // Proprietario carries the local house id. Addcasa uses it with Codigo
                            // to find the matching online house.
                            DTO_casa.Proprietario = lista[i];
                               
                            // Addcasa's return value decides whether the house message below is
                            // shown.
                            if (Addcasa(DTO_casa)) {
                                totallinhas = true;
                            }
                        
                       
                }
                if (totallinhas)
                {
                    totallinhas = false;

                    DevExpress.XtraEditors.XtraMessageBox.Show(EndPoints.sincronizardadoscasa());
                }


                
 



                // Visitors flow from online to local. The list read next comes from dALCondominio
                // and covers the visitor ids belonging to the online Codigo.
                lista.Clear();
                //Visitante
                lista = dALCondominio.LeituraListaSimple(lista, EndPoints.visitante()+ DTO_condominio.Codigo + EndPoints.virgolas(), EndPoints.nomeIdvisitante());
                for (int i = 0; i < lista.Count; i++)
                {
                    // A fresh DTO per visitor, so fields from the previous visitor are not reused.
                    DTO_visitante = new MODEL.Condominio.DTO_visitante();
                    //Buscar os campo no online e inserir no local
                    dataTable = dALCondominio.retDadosTabela(EndPoints.qryvisitante() + EscaparTexto(lista[i]));

                    // Name, responsible person, phone, plate and notes come from the first row of
                    // the online visitor query for this id.
                    DTO_visitante.Nome = dataTable.Rows[0][EndPoints.nome()].ToString();
                    DTO_visitante.Responsavel = dataTable.Rows[0][EndPoints.responsavel()].ToString();
                    DTO_visitante.Telefone = dataTable.Rows[0][EndPoints.telefone()].ToString();
                    DTO_visitante.Matricula = dataTable.Rows[0][EndPoints.matricula()].ToString();
                    DTO_visitante.Obs = dataTable.Rows[0][EndPoints.obs()].ToString();
                    // Idcasa is not taken from the row. It is read separately from the online
                    // casavisitante lookup (column campornamebd), and that value is what the local
                    // insert stores.
                    DTO_visitante.Idcasa = dALCondominio.Leitura(EndPoints.casavisitante() + EscaparTexto(lista[i]) + EndPoints.virgolas(), EndPoints.campornamebd());
                    DTO_visitante.Data = dataTable.Rows[0][EndPoints.data()].ToString();
                    // Addvisitante parses Codigo as a date/time, so text that is not one throws
                    // there and ends the run through the outer catch.
                    DTO_visitante.Codigo = dataTable.Rows[0][EndPoints.codigo()].ToString();
                    // retorno must hold this row's estado before Addvisitante runs, because that
                    // method binds retorno as the estado parameter.
                    retorno = dataTable.Rows[0][EndPoints.estado()].ToString();



                    // Rows whose date equals EndPoints.traco() are skipped. This keeps
                    // Convert.ToDateTime in Addvisitante from receiving that value.
                    if (DTO_visitante.Data != EndPoints.traco() && DTO_visitante.Data!=null)
                       {
                           
                            // local = true sends the visitor toward the local store, or pushes the
                            // local estado online when a local visitor with this name already
                            // exists.
                            if (Addvisitante(DTO_visitante, true))
                            {
                                totallinhas = true;
                            }
                       
                    }
                }

                //Visitante local
                lista.Clear();
                // Visitors flow from local to online. Ids come from the local visitanteLocal
                // query, and each full row is read from the local store.
                lista = DAL.LeituraListaSimple(lista, EndPoints.visitanteLocal(), EndPoints.nomeIdvisitante());
                for (int i = 0; i < lista.Count; i++)
                {
                    DTO_visitante = new MODEL.Condominio.DTO_visitante();
                    dataTable = DAL.retDadosTabela(EndPoints.qryvisitante() + EscaparTexto(lista[i]));
                    DTO_visitante.Nome = dataTable.Rows[0][EndPoints.nome()].ToString();
                    DTO_visitante.Responsavel = dataTable.Rows[0][EndPoints.responsavel()].ToString();
                    DTO_visitante.Telefone = dataTable.Rows[0][EndPoints.telefone()].ToString();
                    DTO_visitante.Matricula = dataTable.Rows[0][EndPoints.matricula()].ToString();
                    DTO_visitante.Obs = dataTable.Rows[0][EndPoints.obs()].ToString();
                    // Here Idcasa is the local house id. Addvisitante with local = false
                    // translates it to the online house id before inserting.
                    DTO_visitante.Idcasa = dataTable.Rows[0][EndPoints.idcasa()].ToString();
                    DTO_visitante.Data = dataTable.Rows[0][EndPoints.data()].ToString();
                    DTO_visitante.Codigo = dataTable.Rows[0][EndPoints.codigo()].ToString();
                    // Same requirement as the online pass: retorno must carry this row's estado
                    // into Addvisitante.
                    retorno = dataTable.Rows[0][EndPoints.estado()].ToString();



                    if (DTO_visitante.Data != EndPoints.traco() && DTO_visitante.Data!=null)
                    {
                       
                            // local = false inserts online only when no online visitor has the
                            // same name.
                            if (Addvisitante(DTO_visitante, false))
                            {
                                totallinhas = true;
                            }
                        
                    }
                }
                if (totallinhas)
                {
                    totallinhas = false;

                    DevExpress.XtraEditors.XtraMessageBox.Show(EndPoints.sincronizardadosvisitante());
                }
                // Activities flow from online to local. The list read next uses the activity ids
                // of the online Codigo.
                lista.Clear();
                //Evento
                lista = dALCondominio.LeituraListaSimple(lista, EndPoints.actividade()+ DTO_condominio.Codigo + EndPoints.actividadefim(), EndPoints.idactividade());
                for (int i = 0; i < lista.Count; i++)
                {
                    DTO_actividade = new MODEL.Condominio.DTO_actividade();
                    //Buscar os campo no online e inserir no local
                    dataTable = dALCondominio.retDadosTabela(EndPoints.qryactividade() + EscaparTexto(lista[i]) + EndPoints.virgolas());
                    // The fields come from the first row of the online activity query. Idcasa
                    // again comes from its own online lookup, casaactividade, rather than from the
                    // row.
                    DTO_actividade.Responsavel = dataTable.Rows[0][EndPoints.responsavel()].ToString();
                    DTO_actividade.Telefone = dataTable.Rows[0][EndPoints.telefone()].ToString();
                    DTO_actividade.Telemovel = dataTable.Rows[0][EndPoints.telemovel()].ToString();
                    DTO_actividade.Tipoevento = dataTable.Rows[0][EndPoints.tipoevento()].ToString();
                    DTO_actividade.Idcasa = dALCondominio.Leitura(EndPoints.casaactividade() + EscaparTexto(lista[i]) + EndPoints.virgolas(), EndPoints.campornamebd());
                    DTO_actividade.Data = dataTable.Rows[0][EndPoints.data()].ToString();
                    DTO_actividade.Horainicio = dataTable.Rows[0][EndPoints.horainicio()].ToString();
                    DTO_actividade.Horafim = dataTable.Rows[0][EndPoints.horafim()].ToString();
                    // Same date guard as the visitors, so Addactividade never parses the
                    // EndPoints.traco() value as a date.
                    if (DTO_actividade.Data != EndPoints.traco() && DTO_actividade.Data!=null)
                    {
                        // local = true either inserts the activity locally or, when one already
                        // exists locally, copies its local idconvidade onto the online activity.
                        if (Addactividade(DTO_actividade, true))
                        {
                            totallinhas = true;
                        }
                    }
                   
                }


                //Actividade local 
                lista.Clear();
                // Activities flow from local to online. Unlike the online pass, each row also
                // supplies Idconvidade.
                lista = DAL.LeituraListaSimple(lista, EndPoints.actividadeLocal(), EndPoints.idactividade());
                for (int i = 0; i < lista.Count; i++)
                {
                    DTO_actividade = new MODEL.Condominio.DTO_actividade();
                    dataTable = DAL.retDadosTabela(EndPoints.qryactividade() + EscaparTexto(lista[i]) + EndPoints.virgolas());
                    DTO_actividade.Responsavel = dataTable.Rows[0][EndPoints.responsavel()].ToString();
                    DTO_actividade.Telefone = dataTable.Rows[0][EndPoints.telefone()].ToString();
                    DTO_actividade.Telemovel = dataTable.Rows[0][EndPoints.telemovel()].ToString();
                    DTO_actividade.Tipoevento = dataTable.Rows[0][EndPoints.tipoevento()].ToString();
                    // Local house id. Addactividade maps it to the online idcasa through the
                    // Codigo-scoped lookup.
                    DTO_actividade.Idcasa = dataTable.Rows[0][EndPoints.idcasa()].ToString();
                    DTO_actividade.Data = dataTable.Rows[0][EndPoints.data()].ToString();
                    DTO_actividade.Horainicio = dataTable.Rows[0][EndPoints.horainicio()].ToString();
                    DTO_actividade.Horafim = dataTable.Rows[0][EndPoints.horafim()].ToString();

                    DTO_actividade.Idconvidade = dataTable.Rows[0][EndPoints.idconvidade()].ToString();
                   
                    if (DTO_actividade.Data != EndPoints.traco() && DTO_actividade.Data!=null)
                    {

                        // With local = false, Addactividade returns true only right after a
                        // successful online insert. Only then are this activity's local guests
                        // copied to it.
                        if (Addactividade(DTO_actividade, false))
                        {
                            lista1.Clear();
                            // Guest ids (idmotador) linked locally to this activity. Every guest
                            // is written into the same DTO, replacing the previous guest's values.
                            lista1 = DAL.LeituraListaSimple(lista1,EndPoints.idactividademotadoradd()+EscaparTexto(lista[i]) + EndPoints.virgolas(), EndPoints.idmotador());
                            for (int a = 0; a < lista1.Count; a++)
                            {
                                // Name, phone, plate and Idconvidade are each read with a separate
                                // query on the same guest id.
                                DTO_actividade.Nome = DAL.Leitura(EndPoints.convidadosAdd() + EscaparTexto(lista1[a]) + EndPoints.virgolas(), EndPoints.nome());
                                DTO_actividade.Contacto = DAL.Leitura(EndPoints.convidadosAdd() + EscaparTexto(lista1[a]) + EndPoints.virgolas(), EndPoints.telefone());
                                DTO_actividade.Matricula = DAL.Leitura(EndPoints.convidadosAdd() + EscaparTexto(lista1[a]) + EndPoints.virgolas(), EndPoints.matricula());
                                DTO_actividade.Idconvidade = DAL.Leitura(EndPoints.convidadosAdd() + EscaparTexto(lista1[a]) + EndPoints.virgolas(), EndPoints.idconvidade());
                                // The online activity id is fetched again through
                                // ultimoidactividade for each guest, so this relies on that query
                                // returning the activity inserted just above. A non-zero id sends
                                // Addconvidados down its online branch.
                                Addconvidados(DTO_actividade, dALCondominio.LeituraInt(EndPoints.ultimoidactividade(),EndPoints.idactividade()));
                            }


                        }

                    }

                }
                // Guests flow from online to local. The list read next holds the guest ids of the
                // online Codigo.
                lista.Clear();
                //convidados
                lista = dALCondominio.LeituraListaSimple(lista, EndPoints.convidados()+ DTO_condominio.Codigo + EndPoints.virgolas(), EndPoints.idmotador());
                for (int i = 0; i < lista.Count; i++)
                {
                    DTO_actividade = new MODEL.Condominio.DTO_actividade();
                    //Buscar os campo no online e inserir no local
                    dataTable = dALCondominio.retDadosTabela(EndPoints.convidadosAdd()+ EscaparTexto(lista[i]) + EndPoints.virgolas());
                    // Name, contact, plate and Idconvidade come from the first row of the online
                    // guest query.
                    DTO_actividade.Nome = dataTable.Rows[0][EndPoints.nome()].ToString();
                    DTO_actividade.Contacto = dataTable.Rows[0][EndPoints.telefone()].ToString();
                    DTO_actividade.Matricula = dataTable.Rows[0][EndPoints.matricula()].ToString();
                    DTO_actividade.Idconvidade = dataTable.Rows[0][EndPoints.idconvidade()].ToString();
                   
                    // Finds the local activity this guest belongs to. Four online reads on the
                    // guest row's idactividade supply responsavel, date, start time and end time.
                    // The date is formatted with dataformarto and the times with dataformartohora,
                    // then spliced into the idactividadeqtd query, whose local idactividade
                    // becomes Codigo. An empty or unparseable date makes DateTime.Parse throw,
                    // which ends the run.
                    DTO_actividade.Codigo = DAL.Leitura(EndPoints.idactividadeqtd()+EscaparTexto(dALCondominio.Leitura(EndPoints.ultimoidactividadeOnline()+ EscaparTexto(dataTable.Rows[0][EndPoints.idactividade()].ToString()),EndPoints.responsavel()))+EndPoints.responsaveldata()+DateTime.Parse(dALCondominio.Leitura(EndPoints.ultimoidactividadeOnline()+ EscaparTexto(dataTable.Rows[0][EndPoints.idactividade()].ToString()) + EndPoints.virgolas(), EndPoints.data())).ToString(EndPoints.dataformarto())+EndPoints.tracoentre()+ DateTime.Parse(dALCondominio.Leitura(EndPoints.ultimoidactividadeOnline()+ EscaparTexto(dataTable.Rows[0][EndPoints.idactividade()].ToString()) + EndPoints.virgolas(), EndPoints.horainicio())).ToString(EndPoints.dataformartohora())+EndPoints.horaentre()+ DateTime.Parse(dALCondominio.Leitura(EndPoints.ultimoidactividadeOnline()+ EscaparTexto(dataTable.Rows[0][EndPoints.idactividade()].ToString()) + EndPoints.virgolas(), EndPoints.horafim())).ToString(EndPoints.dataformartohora())+ EndPoints.apaostrimming(), EndPoints.idactividade());



                    // A Codigo equal to EndPoints.traco() counts as no matching local activity,
                    // and the guest is skipped. The id 0 selects Addconvidados' local branch,
                    // which reads this.DTO_actividade.Codigo, the same object passed here.
                    if (DTO_actividade.Codigo != EndPoints.traco())
                        Addconvidados(DTO_actividade, 0);
                   


                }

                // Shown once, covering both activity passes.
                if (totallinhas)
                {
                    totallinhas = false;

                    DevExpress.XtraEditors.XtraMessageBox.Show(EndPoints.sincronizardadosactividade());
                }
                // Occurrences flow only from online to local. The list read next holds the
                // occurrence ids of the online Codigo.
                lista.Clear();
                //ocorrencia
                lista = dALCondominio.LeituraListaSimple(lista, EndPoints.ocorrencia()+ DTO_condominio.Codigo + EndPoints.listaasitherX(), EndPoints.idocorrencia());
                for (int i = 0; i < lista.Count; i++)
                {
                    DTO_ocorrencia = new MODEL.Condominio.DTO_ocorrencia();
                    //Buscar os campo no online e inserir no local
                    dataTable = dALCondominio.retDadosTabela(EndPoints.qryocorrencia() + EscaparTexto(lista[i]) + EndPoints.virgolas());
                    // The fields come from the first row of the online occurrence query.
                    DTO_ocorrencia.Descricao = dataTable.Rows[0][EndPoints.descricao()].ToString();
                    DTO_ocorrencia.Descricaoocorrencia = dataTable.Rows[0][EndPoints.descricaoocorrencia()].ToString();
                    DTO_ocorrencia.Data = dataTable.Rows[0][EndPoints.data()].ToString();
                    DTO_ocorrencia.Dataadmin = dataTable.Rows[0][EndPoints.dataadmin()].ToString();
                    DTO_ocorrencia.Idtipoocorrencia = dataTable.Rows[0][EndPoints.idtipoocorrencia()].ToString();

                    // Only Data is guarded here. Addocorrencia also parses Dataadmin, so a
                    // Dataadmin that cannot be parsed still throws and ends the run.
                    if (DTO_ocorrencia.Data != EndPoints.traco() && DTO_ocorrencia.Data!=null)
                    {
                        if (Addocorrencia(DTO_ocorrencia))
                        {
                            totallinhas = true;
                        }
                    }

                }
                // The flag is not cleared here. It is cleared explicitly before the residents
                // step.
                if (totallinhas)
                    DevExpress.XtraEditors.XtraMessageBox.Show(EndPoints.sincronizarocorrencia());

                //Buscar a tabela tipoevento local e METER NO ONLINE NAO REPETIDO
                lista.Clear();
                // Event types flow only from local to online. Every local description is offered
                // to Addtipoevento, which skips descriptions already online, so repeated runs do
                // not add duplicates.
                lista = DAL.LeituraListaSimple(lista, EndPoints.tipoeventoLocal(), EndPoints.nomeId());
                for (int i = 0; i < lista.Count; i++)
                {
                    DTO_tipoevento = new MODEL.Condominio.DTO_Responsavel();
                    DTO_tipoevento.Descricao = DAL.Leitura(EndPoints.qrytipoevento() + EscaparTexto(lista[i]) + EndPoints.virgolas(), EndPoints.descricao());
                  
                    // The result is ignored, and this step shows no message.
                    Addtipoevento(DTO_tipoevento);
                }

                #region Pessoal casa
                //Colocar os moradores em base de dados no online
                totallinhas = false;
                // Residents flow from local to online. The list read next holds local house ids
                // with residents.
                lista.Clear();
                //morador
                lista = DAL.LeituraListaSimple(lista, EndPoints.moradorSincronizarLocal(), EndPoints.idcasa());
                for (int i = 0; i < lista.Count; i++)
                {
                    DTO_morador = new MODEL.Condominio.DTO_morador();
                    // Description, phone, NIF and estado are each read with a separate query keyed
                    // by the same local house id.
                    DTO_morador.Descricao = DAL.Leitura(EndPoints.moradorSincronizarLocalQry() + EscaparTexto(lista[i]) + EndPoints.virgolas(), EndPoints.descricao());
                    DTO_morador.Telefone = DAL.Leitura(EndPoints.moradorSincronizarLocalQry() + EscaparTexto(lista[i]) + EndPoints.virgolas(), EndPoints.telefone());
                    DTO_morador.Nif = DAL.Leitura(EndPoints.moradorSincronizarLocalQry() + EscaparTexto(lista[i]) + EndPoints.virgolas(), EndPoints.nifBD());
                    // Maps the local house id to the online one within this Codigo (column
                    // nomeIdcasa). The online resident row stores that online id.
                    DTO_morador.Idcasa = dALCondominio.Leitura(EndPoints.rua_Casalkjhgkj()+ DTO_condominio.Codigo + EndPoints.rua_Casalkjhgkj2() + EscaparTexto(lista[i]) + EndPoints.virgolas(), EndPoints.nomeIdcasa());
                    DTO_morador.Situacao = DAL.Leitura(EndPoints.moradorSincronizarLocalQry() + EscaparTexto(lista[i]) + EndPoints.virgolas(), EndPoints.estado());



                    // Only resident writes raise the flag for the closing message. Owner writes
                    // below never do.
                    if (AddMorador(DTO_morador))
                    {
                        totallinhas = true;
                    }
                    
                }
                lista.Clear();
                // Owners flow from local to online, again keyed by local house id.
                lista = DAL.LeituraListaSimple(lista, EndPoints.proprietarioSincronizar(), EndPoints.idcasa());
                for (int i = 0; i < lista.Count; i++)
                {
                    DTO_morador = new MODEL.Condominio.DTO_morador();
                    DTO_morador.Descricao = DAL.Leitura(EndPoints.proprietarioSincronizarQry() + EscaparTexto(lista[i]) + EndPoints.virgolas(), EndPoints.nome());
                    // Phone and NIF come from their own dedicated queries and columns, not from
                    // the name query.
                    DTO_morador.Telefone = DAL.Leitura(EndPoints.proprietarioSincronizarQryTelefone() + EscaparTexto(lista[i]) + EndPoints.virgolas(), EndPoints.descricao());
                    DTO_morador.Nif = DAL.Leitura(EndPoints.proprietarioSincronizarQryNif() + EscaparTexto(lista[i]) + EndPoints.virgolas(), EndPoints.campaonifBD());
                    // Same local-to-online house mapping, but through the rua_CasaProprietario
                    // query.
                    DTO_morador.Idcasa = dALCondominio.Leitura(EndPoints.rua_CasaProprietario()+ DTO_condominio.Codigo + EndPoints.rua_Casalkjhgkj2() + EscaparTexto(lista[i]) + EndPoints.virgolas(), EndPoints.nomeIdcasa());
                    
                    // The result is ignored.
                    AddProprietario(DTO_morador);
                  
                }



                if (totallinhas)
                {
                    totallinhas = false;

                    DevExpress.XtraEditors.XtraMessageBox.Show(EndPoints.resideciamensagempago());
                }
                #endregion
            }
            catch (Exception)
            {
                 
            }
          
          


        }



        /// <summary>
        /// Writes one occurrence to the local store unless a local occurrence with the same
        /// descricao and descricaoocorrencia already exists. Both dates go through
        /// Convert.ToDateTime and are reformatted with dataformarto, so text that cannot be parsed
        /// throws to the caller.
        /// </summary>
        public bool Addocorrencia(MODEL.Condominio.DTO_ocorrencia DTO_ocorrencia)

        {

            DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];

            DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.descricao(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAL.Parameters[0].Value = DTO_ocorrencia.Descricao;
            DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.idtipoocorrenciaparametro(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAL.Parameters[1].Value = DTO_ocorrencia.Idtipoocorrencia;
            DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.descricaoocorrencia(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAL.Parameters[2].Value = DTO_ocorrencia.Descricaoocorrencia;
            DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.data(), MySql.Data.MySqlClient.MySqlDbType.Date);
            DAL.Parameters[3].Value = Convert.ToDateTime(DTO_ocorrencia.Data).ToString(EndPoints.dataformarto());
            DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.dataadmin(), MySql.Data.MySqlClient.MySqlDbType.Date);
            DAL.Parameters[4].Value = Convert.ToDateTime(DTO_ocorrencia.Dataadmin).ToString(EndPoints.dataformarto());
            // Stamps the row with the module id held in DTO_configura.IDMUDULO.
            DAL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.mudulo(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            DAL.Parameters[5].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

            // The duplicate key is the escaped descricao plus the escaped descricaoocorrencia.
            // Date and type do not take part in it.
            if (!DAL.LeituraBool(EndPoints.QRYocorrencialikejkikhj() + EscaparTexto(DTO_ocorrencia.Descricao) + EndPoints.ocorrenciadescricao() + EscaparTexto(DTO_ocorrencia.Descricaoocorrencia) + EndPoints.ocorrenciafim()))
            {
                if (DAL.executarComandoParamentro(EndPoints.insertocorrencia(), DAL.Parameters))
                {
                   
                    return false;
                }
            }
       
          


            return false;
        }
        /// <summary>
        /// Writes one guest. With id_ == 0 it targets the local store: it updates when the activity
        /// already has a guest of this name and inserts otherwise. Any other id_ targets online,
        /// treats id_ as the online activity id, and only inserts. Returns true when the executed
        /// command succeeds.
        /// </summary>
        public bool Addconvidados(MODEL.Condominio.DTO_actividade DTO_actividade, int id_)

        {

            if (id_ == 0)
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.nome(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = DTO_actividade.Nome;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.telefone(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = DTO_actividade.Contacto;
                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.matricula(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[2].Value = DTO_actividade.Matricula;
                DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.idactividade(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The activity id comes from this.DTO_actividade.Codigo, not from the argument.
                // sincronizacao passes that same field object, so the two agree there.
                DAL.Parameters[3].Value = this.DTO_actividade.Codigo;
                DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.idconvidade(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[4].Value = DTO_actividade.Idconvidade;



                // The local match key is guest name plus activity Codigo. A renamed guest
                // therefore takes the insert path.
                if (DAL.LeituraBool(EndPoints.QRCHECKconvidados() + EscaparTexto(DTO_actividade.Nome) + EndPoints.convidadoactividade() + EscaparTexto(DTO_actividade.Codigo) + EndPoints.listaasitherX()))
                {
                    if (DAL.executarComandoParamentro(EndPoints.updateconvidados(), DAL.Parameters))
                    {
                     
                        return true;
                    }
                }

                else
                {
                    if (DAL.executarComandoParamentro(EndPoints.insertconvidados(), DAL.Parameters))
                    {
                        return true;
                    }
                }
            }
            else
            {
                dALCondominio.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                dALCondominio.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.nome(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dALCondominio.Parameters[0].Value = DTO_actividade.Nome;
                dALCondominio.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.telefone(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                dALCondominio.Parameters[1].Value = DTO_actividade.Contacto;
                dALCondominio.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.matricula(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dALCondominio.Parameters[2].Value = DTO_actividade.Matricula;
                dALCondominio.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.idactividade(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The caller-supplied online activity id is bound directly here.
                dALCondominio.Parameters[3].Value = id_;
                dALCondominio.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.idconvidade(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dALCondominio.Parameters[4].Value = DTO_actividade.Idconvidade;
                // Online match key is name plus id_. When a guest with this name already exists
                // online, nothing is written and the method returns false.
                if (!dALCondominio.LeituraBool(EndPoints.QRCHECKconvidados() + EscaparTexto(DTO_actividade.Nome) + EndPoints.convidadoactividade() + id_.ToString() + EndPoints.listaasitherX()))
                {
                    if (dALCondominio.executarComandoParamentro(EndPoints.insertconvidadosOnline(), dALCondominio.Parameters))
                    {
                        return true;
                    }
                }


            }

            return false;
        }
        /// <summary>
        /// Inserts an event type online when its description is not EndPoints.traco() and no online
        /// type has it. Returns true only after a successful insert. Returns false for skipped,
        /// already present or failed ones.
        /// </summary>
        public bool Addtipoevento(MODEL.Condominio.DTO_Responsavel DTO_Responsavel)

        {
            if (DTO_Responsavel.Descricao != EndPoints.traco())
            {
                if (!dALCondominio.LeituraBool(EndPoints.QRYtipotipoevento() + EscaparTexto(DTO_Responsavel.Descricao) + EndPoints.apostofim())){
            dALCondominio.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];

            dALCondominio.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.descricao(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[0].Value = DTO_Responsavel.Descricao;
            dALCondominio.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.idconvidade(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // The second parameter is bound to EndPoints.NULL(), not to a DTO field.
            dALCondominio.Parameters[1].Value = EndPoints.NULL();
            if (dALCondominio.executarComandoParamentro(EndPoints.inserttipoevento(), dALCondominio.Parameters))
            {
                return true;
            }
                }
                else    return false;
            }
            return false;
        }
        /// <summary>
        /// local = true targets the local store. It inserts when the activity is new; when a local
        /// activity with the same key exists, it copies that activity's idconvidade onto the online
        /// one. local = false inserts online after mapping Idcasa to the online house, and returns
        /// true only on that insert.
        /// </summary>
        public bool Addactividade(MODEL.Condominio.DTO_actividade DTO_actividade, bool local)

        {
            if (local)
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];

                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.idcasa(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[0].Value = DTO_actividade.Idcasa;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.responsavel(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[1].Value = DTO_actividade.Responsavel;
                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.telefone(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[2].Value = DTO_actividade.Telefone;
                DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.tipoevento(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[3].Value = DTO_actividade.Tipoevento;
                DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.data(), MySql.Data.MySqlClient.MySqlDbType.Date);
                // Data is parsed and re-formatted with dataformarto. Text that cannot be parsed
                // throws.
                DAL.Parameters[4].Value = Convert.ToDateTime(DTO_actividade.Data).ToString(EndPoints.dataformarto());
                DAL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.horainicio(), MySql.Data.MySqlClient.MySqlDbType.Timestamp);
                // The time goes through a round trip with the dataformartohora format. Only the
                // fields that format prints survive, and the rest are filled with whatever
                // defaults the second parse assigns.
                DAL.Parameters[5].Value = Convert.ToDateTime(Convert.ToDateTime(DTO_actividade.Horainicio).ToString(EndPoints.dataformartohora()));
                DAL.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.horafim(), MySql.Data.MySqlClient.MySqlDbType.Timestamp);
                DAL.Parameters[6].Value = Convert.ToDateTime(Convert.ToDateTime(DTO_actividade.Horafim).ToString(EndPoints.dataformartohora()));
                DAL.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.telemovel(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[7].Value = DTO_actividade.Telemovel;
                // Local existence key is responsavel plus date, with no times. For example, the
                // same responsavel with activities at 10:00 and 15:00 on one day: the second one
                // matches the first and takes this update path instead of being inserted.
                if (DAL.LeituraBool(EndPoints.QRCHECKCADACTIVIEDADEL() + EscaparTexto(DTO_actividade.Responsavel) + EndPoints.responsaveldata() + Convert.ToDateTime(DTO_actividade.Data).ToString(EndPoints.dataformarto()) + EndPoints.apaostrimming()))
                {
                    // Finds the online activity id by the same responsavel and date, limited to
                    // this condominium's Codigo.
                    int idactividade= dALCondominio.LeituraInt(EndPoints.ultimoidactividadeLocal() + EscaparTexto(DTO_actividade.Responsavel) + EndPoints.responsaveldata() + Convert.ToDateTime(DTO_actividade.Data).ToString(EndPoints.dataformarto()) + EndPoints.QRCHECKCADACTIVIEDADEL2() + DTO_condominio.Codigo + EndPoints.virgolas(), EndPoints.idactividade());
                    // retorno now holds the local activity's idconvidade, replacing its previous
                    // value.
                    retorno = DAL.Leitura(EndPoints.ultimoidconvidadoOnline() + EscaparTexto(DTO_actividade.Responsavel) + EndPoints.responsaveldata() + Convert.ToDateTime(DTO_actividade.Data).ToString(EndPoints.dataformarto()) + EndPoints.apaostrimming(), EndPoints.idconvidade());
                    // Writes that idconvidade onto the online activity with the id found above.
                    // The statement is concatenated, so retorno is escaped first.
                    if (dALCondominio.executarComando(EndPoints.updateonlyconvidado() + EscaparTexto(retorno) + EndPoints.motadoradd() + idactividade + EndPoints.virgolas()))
                    {
                      
                    }
                }
                else
                {
                    // Inserts the activity into the local store with the parameters prepared
                    // above.
                    if (DAL.executarComandoParamentro(EndPoints.inseratividade(), DAL.Parameters))
                    {
                      
                    }
                }
            }
            else
            {
                dALCondominio.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];

                dALCondominio.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.idcasa(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Maps the local house id to the online idcasa using Codigo and the
                // casaLocalCondominio lookup.
                dALCondominio.Parameters[0].Value = dALCondominio.Leitura(EndPoints.casaLocalCondominio() + DTO_condominio.Codigo + EndPoints.casaLocal3() + EscaparTexto(DTO_actividade.Idcasa) + EndPoints.virgolas(), EndPoints.idcasa());
                dALCondominio.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.responsavel(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dALCondominio.Parameters[1].Value = DTO_actividade.Responsavel;
                dALCondominio.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.telefone(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                dALCondominio.Parameters[2].Value = DTO_actividade.Telefone;
                dALCondominio.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.tipoevento(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dALCondominio.Parameters[3].Value = DTO_actividade.Tipoevento;
                dALCondominio.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.data(), MySql.Data.MySqlClient.MySqlDbType.Date);
                dALCondominio.Parameters[4].Value = Convert.ToDateTime(DTO_actividade.Data).ToString(EndPoints.dataformarto());
                dALCondominio.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.horainicio(), MySql.Data.MySqlClient.MySqlDbType.Timestamp);
                dALCondominio.Parameters[5].Value = Convert.ToDateTime(Convert.ToDateTime(DTO_actividade.Horainicio).ToString(EndPoints.dataformartohora()));
                dALCondominio.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.horafim(), MySql.Data.MySqlClient.MySqlDbType.Timestamp);
                dALCondominio.Parameters[6].Value = Convert.ToDateTime(Convert.ToDateTime(DTO_actividade.Horafim).ToString(EndPoints.dataformartohora()));
                dALCondominio.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.telemovel(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                dALCondominio.Parameters[7].Value = DTO_actividade.Telemovel;
                // Same responsavel-plus-date key, checked online. A match means nothing is written
                // and the method returns false.
                if (!dALCondominio.LeituraBool(EndPoints.QRCHECKCADACTIVIEDADEL() + EscaparTexto(DTO_actividade.Responsavel) + EndPoints.responsaveldata() + Convert.ToDateTime(DTO_actividade.Data).ToString(EndPoints.dataformarto()) + EndPoints.apaostrimming()))
                {
                    if (dALCondominio.executarComandoParamentro(EndPoints.inseratividade(), dALCondominio.Parameters))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// local = true targets the local store. It inserts when no local visitor has this name;
        /// otherwise it pushes that local visitor's estado to the online visitor. local = false
        /// maps Idcasa to the online house and inserts online when the name is absent there. The
        /// estado parameter is always taken from the retorno field.
        /// </summary>
        public bool Addvisitante(MODEL.Condominio.DTO_visitante DTO_visitante, bool local)

        {

            

            if (local)
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[9];

                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.idcasa(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[0].Value = DTO_visitante.Idcasa;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.responsavel(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[1].Value = DTO_visitante.Responsavel;
                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.telefone(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[2].Value = DTO_visitante.Telefone;
                DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.nome(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[3].Value = DTO_visitante.Nome;
                DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.matricula(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[4].Value = DTO_visitante.Matricula;
                DAL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.data(), MySql.Data.MySqlClient.MySqlDbType.Date);
                // Data is parsed and re-formatted with dataformarto. Text that cannot be parsed
                // throws.
                DAL.Parameters[5].Value = Convert.ToDateTime(DTO_visitante.Data).ToString(EndPoints.dataformarto());
                DAL.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.codigo(), MySql.Data.MySqlClient.MySqlDbType.Timestamp);
                // Codigo is treated as a time and bound as a Timestamp, after the same
                // dataformartohora round trip used for activity times.
                DAL.Parameters[6].Value = Convert.ToDateTime(Convert.ToDateTime(DTO_visitante.Codigo).ToString(EndPoints.dataformartohora()));
                DAL.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.obs(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[7].Value = DTO_visitante.Obs;
                DAL.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.estado(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The estado comes from the retorno field, not from the DTO, so the caller must
                // set retorno first.
                DAL.Parameters[8].Value = retorno;


                // The name alone is the local key. Two visitors with the same name count as one.
                if (DAL.LeituraBool(EndPoints.QRYvisitanteSincronizar() + EscaparTexto(DTO_visitante.Nome) + EndPoints.apaostrimming()))
                {
                    // Online id of the visitor with this name within the current Codigo.
                    int nunIdvisitante= dALCondominio.LeituraInt(EndPoints.ultimoidvisitanteLocal() + EscaparTexto(DTO_visitante.Nome) + EndPoints.QRCHECKCADACTIVIEDADEL2() + DTO_condominio.Codigo + EndPoints.virgolas(), EndPoints.nomeIdvisitante());
                    // retorno is replaced by the local visitor's estado. The next visitor
                    // iteration in sincronizacao resets it from its own row.
                    retorno = DAL.Leitura(EndPoints.slectavisitante() + EscaparTexto(DTO_visitante.Nome) + EndPoints.maisvirgula(), EndPoints.estado());
                    // Copies that local estado onto the online visitor with the id found above.
                    if (dALCondominio.executarComando(EndPoints.QRYvisitanteSincronizar1()+ EscaparTexto(retorno) + EndPoints.motadoradd()+ nunIdvisitante + EndPoints.virgolas()))
                    {
                        
                    }
                }
                else
                {
                    // Inserts the visitor locally with the parameters prepared above.
                    if (DAL.executarComandoParamentro(EndPoints.insertOvisitanteSincronizar(), DAL.Parameters))
                    {
                       
                    }
                }
            }
            else
            {
                string variavelaux = EndPoints.traco();
                dALCondominio.Parameters = new MySql.Data.MySqlClient.MySqlParameter[9];
                dALCondominio.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.idcasa(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Maps the local house id to the online idcasa within Codigo. The mapped value is
                // also kept in variavelaux.
                dALCondominio.Parameters[0].Value =variavelaux= dALCondominio.Leitura(EndPoints.casaLocalCondominio() + DTO_condominio.Codigo + EndPoints.casaLocal3() + EscaparTexto(DTO_visitante.Idcasa) + EndPoints.virgolas(), EndPoints.idcasa());
                dALCondominio.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.responsavel(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dALCondominio.Parameters[1].Value = DTO_visitante.Responsavel;
                dALCondominio.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.telefone(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dALCondominio.Parameters[2].Value = DTO_visitante.Telefone;
                dALCondominio.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.nome(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dALCondominio.Parameters[3].Value = DTO_visitante.Nome;
                dALCondominio.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.matricula(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dALCondominio.Parameters[4].Value = DTO_visitante.Matricula;
                dALCondominio.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.data(), MySql.Data.MySqlClient.MySqlDbType.Date);
                dALCondominio.Parameters[5].Value = Convert.ToDateTime(DTO_visitante.Data).ToString(EndPoints.dataformarto());
                dALCondominio.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.codigo(), MySql.Data.MySqlClient.MySqlDbType.Timestamp);
                dALCondominio.Parameters[6].Value = Convert.ToDateTime(Convert.ToDateTime(DTO_visitante.Codigo).ToString(EndPoints.dataformartohora()));
                dALCondominio.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.obs(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dALCondominio.Parameters[7].Value = DTO_visitante.Obs;
                dALCondominio.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.estado(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dALCondominio.Parameters[8].Value = retorno;

                // Online key is the visitor name only.
                if (!dALCondominio.LeituraBool(EndPoints.QRYvisitanteSincronizar() + EscaparTexto(DTO_visitante.Nome) + EndPoints.apaostrimming()))
                {
                    if (dALCondominio.executarComandoParamentro(EndPoints.insertOvisitanteSincronizar(), dALCondominio.Parameters))
                    {
                       
                    }
                }

            }
            return false;
        }

        /// <summary>
        /// The parameter shadows the field of the same name, and sincronizacao passes the field
        /// itself. Returns false when the NIF is already online (no update is made) or when the
        /// insert fails. After a successful insert it returns what msgInformacao returns for the
        /// condominiodadossincronizar message.
        /// </summary>
        public bool AddCondominio(MODEL.Condominio.DTO_condominio DTO_condominio)

        {

            dALCondominio.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];

            dALCondominio.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.descricao(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[0].Value = DTO_condominio.Descricao;
            dALCondominio.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.nifBD(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[1].Value =  DTO_condominio.Nif;
            dALCondominio.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.endereco(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[2].Value = DTO_condominio.Endereco;
            dALCondominio.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.responsavel(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[3].Value =  DTO_condominio.Responsavel;
            dALCondominio.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.ncasas(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            dALCondominio.Parameters[4].Value = DTO_condominio.Ncasa;
            dALCondominio.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.nruas(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            dALCondominio.Parameters[5].Value = DTO_condominio.Nrua;
            // The existence check is by NIF only.
            if (dALCondominio.LeituraBool(EndPoints.condominioNif() + EscaparTexto(DTO_condominio.Nif) + EndPoints.apostofim()))
            {
               
                return false;
            }
            else
            {

                if (dALCondominio.executarComandoParamentro(EndPoints.insertcondominio(), dALCondominio.Parameters))
                {
                    return dALCondominio.msgInformacao(EndPoints.condominiodadossincronizar());
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Despite its name, the parameter is a resident and shadows the condominium field inside
        /// this method. This is an online upsert keyed by NIF: updatemorador when the NIF exists,
        /// insertmorador otherwise. Returns true when the executed command succeeds.
        /// </summary>
        public bool AddMorador(MODEL.Condominio.DTO_morador DTO_condominio)

        {

            dALCondominio.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
            dALCondominio.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.descricao(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[0].Value = DTO_condominio.Descricao;
            dALCondominio.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.nifBD(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[1].Value = DTO_condominio.Nif;
            dALCondominio.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.telefone(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[2].Value = DTO_condominio.Telefone;
            dALCondominio.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.idcasa(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            dALCondominio.Parameters[3].Value = DTO_condominio.Idcasa;
            dALCondominio.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.estado(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[4].Value = DTO_condominio.Situacao;
            // The key is the escaped NIF followed by the condionminioMorador fragment. Codigo is
            // not concatenated into it.
            if (dALCondominio.LeituraBool(EndPoints.moradorNif() + EscaparTexto(DTO_condominio.Nif) + EndPoints.condionminioMorador()))
            {
               

                if (dALCondominio.executarComandoParamentro(EndPoints.updatemorador(), dALCondominio.Parameters))
                {
                    return true;
                }
            }
            else
            {

                if (dALCondominio.executarComandoParamentro(EndPoints.insertmorador(), dALCondominio.Parameters))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Same upsert pattern as AddMorador, keyed by NIF, but with four parameters and no estado.
        /// The parameter is again an owner, shadowing the condominium field.
        /// </summary>
        public bool AddProprietario(MODEL.Condominio.DTO_morador DTO_condominio)

        {
            
            dALCondominio.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
            dALCondominio.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.descricao(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[0].Value = DTO_condominio.Descricao;
            dALCondominio.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.nifBD(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[1].Value = DTO_condominio.Nif;
            dALCondominio.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.telefone(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[2].Value = DTO_condominio.Telefone;
            dALCondominio.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.idcasa(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            dALCondominio.Parameters[3].Value = DTO_condominio.Idcasa;

            // The existence check uses condominioPropietarioNif plus the same condionminioMorador
            // fragment.
            if (dALCondominio.LeituraBool(EndPoints.condominioPropietarioNif() + EscaparTexto(DTO_condominio.Nif) + EndPoints.condionminioMorador()))
            {
                if (dALCondominio.executarComandoParamentro(EndPoints.updateProprietario(), dALCondominio.Parameters))
                {
                    return true;
                }
            }
            else
            {

                if (dALCondominio.executarComandoParamentro(EndPoints.insertProprietario(), dALCondominio.Parameters))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Upserts one house online, keyed by the online Codigo and the house's Proprietario value,
        /// which sincronizacao fills with the local house id. Codigo is read from the
        /// DTO_condominio field, so it must already be set.
        /// </summary>
        public bool Addcasa(MODEL.Condominio.DTO_casa DTO_casa)

        {
            
            dALCondominio.Parameters = new MySql.Data.MySqlClient.MySqlParameter[10];

            dALCondominio.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.descricao(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[0].Value = DTO_casa.Descricao;
            dALCondominio.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.nomeRUAdb(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[1].Value = DTO_casa.Rua;
            dALCondominio.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.ti(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // The ti parameter is bound to the fixed value EndPoints.virgolas(), not to a DTO
            // field.
            dALCondominio.Parameters[2].Value = EndPoints.virgolas();
            dALCondominio.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.idseq(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            dALCondominio.Parameters[3].Value = DTO_condominio.Codigo;
            // Estado is bound as Double, while Taxa and the remaining text fields go as VarChar.
            dALCondominio.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.estado(), MySql.Data.MySqlClient.MySqlDbType.Double);
            dALCondominio.Parameters[4].Value = DTO_casa.Estado;
            dALCondominio.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.taxa(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[5].Value = DTO_casa.Taxa;
            dALCondominio.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.tipocasa(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[6].Value = DTO_casa.Tipocasa;
            dALCondominio.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.faixaparameter(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[7].Value = DTO_casa.Andarcasa;
            dALCondominio.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.idtipologia(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dALCondominio.Parameters[8].Value = DTO_casa.Tipologiacasa;
            dALCondominio.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(EndPoints.campornamebd(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            // Proprietario is bound as Int32 and appears again in the match key below.
            dALCondominio.Parameters[9].Value = DTO_casa.Proprietario;
            // Match key: Codigo plus the escaped Proprietario value. A match takes the update
            // statement, otherwise the insert.
            if (dALCondominio.LeituraBool(EndPoints.casaCheckCasaid()+ DTO_condominio.Codigo + EndPoints.facanumberSerial()+ EscaparTexto(DTO_casa.Proprietario) + EndPoints.ficanumeroserial()))
            {
                if (dALCondominio.executarComandoParamentro(EndPoints.updateInsertCasa(), dALCondominio.Parameters))
                {

                }
            }
            else
            {

                if (dALCondominio.executarComandoParamentro(EndPoints.insertcasa(), dALCondominio.Parameters))
                {

                }

            }
            return false;

        }

        /// <summary>
        /// Returns null for null input. Otherwise MySqlHelper.EscapeString escapes the characters
        /// that would end a quoted SQL literal, so a value can be spliced into the concatenated
        /// queries built throughout this class.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }
    }
}
