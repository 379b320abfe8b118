/*
 * Keeps two kinds of condominium records: internal service entries and their executed-service
 * entries. Each kind has a list call that returns a DataTable and add and update calls that check
 * required fields in a fixed order and then send named MySql parameters through the shared
 * DAL_create_BD object. It also has a delete call that asks for confirmation first, and a lookup
 * that rebuilds one record column by column into a one-item list held by a shared BindingSource.
 * Two small readers turn a service-type or service-state value and a house id into a description.
 */
using DAL.Configuracao;
using MODEL.Condominio;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Condominio
{
    /// <summary>
    /// Calls on one instance share Cmd, its Parameters array, the dto field and binddados, so two
    /// query calls on the same object touch the same list.
    /// </summary>
    public class BLL_servicointerno
    {

        /// <summary>
        /// Backs the one-item list returned by both Consulta methods; its current DataSource is
        /// whatever the last Consulta call assigned.
        /// </summary>
        private BindingSource binddados = new BindingSource();
        List<string> argadt = new List<string>();
        /// <summary>
        /// All reads, writes and message boxes go through this object; insert and update calls
        /// replace Cmd.Parameters with a fresh array before executing.
        /// </summary>
        DAL_create_BD Cmd = new DAL_create_BD();
        List<string> lsEstoque = new List<string>();
        /// <summary>
        /// Replaced with a new instance on each Consulta call, so it always holds the last record
        /// read.
        /// </summary>
        DTO_servicointerno dto = new DTO_servicointerno();

        /// <summary>
        /// Supplies the database date and time that Addservicointerno stamps into the modificado
        /// column.
        /// </summary>
        DAL_suporte objSup = new DAL_suporte();

        /// <summary>
        /// A null value stays null; otherwise MySqlHelper.EscapeString escapes quote and backslash
        /// characters so the text can sit inside a quoted literal that the caller builds around it.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }



        /// <summary>
        /// The query text comes from a voidMessage member rather than from BancodeDados.SQL; any
        /// exception is passed to the caller.
        /// </summary>
        public DataTable Listaservicointerno()
        {
            try
            {
                return Cmd.retDadosTabela(MODEL.msgbox.voidMessage.listaservicointerno());
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Returns Cmd's success-message result when the insert runs, false when Cmd reports
        /// failure, and the result of Cmd.msgErro for the first field that fails validation.
        /// </summary>
        public bool Addservicointerno(DTO_servicointerno DTO_servicointerno)
        {

            // Each check is a string equality test against dadosvazios(), checked in order:
            // description, house, service type, responsible, note. If both Descricao and Nota are
            // empty, only the description message is shown.
            if (DTO_servicointerno.Descricao == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validardescricaoetc());
            else if (DTO_servicointerno.Idcasa == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarResponsavelMoradorCondominio());
            else if (DTO_servicointerno.Idtiposervico == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarTipoServico());
            else if (DTO_servicointerno.Responsavel == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarResponsavelNomeRecebeu());
            else if (DTO_servicointerno.Nota == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarnotanota());
            else
            {

                // Eight parameters named from Colunas, which MySql binds by name to the
                // placeholders in SQL.addservicointerno(). Slot 6 is filled with the current
                // database timestamp, not a DTO value.
                Cmd.Parameters = new MySqlParameter[8];
                Cmd.Parameters[0] = new MySqlParameter(MODEL.BancodeDados.Colunas.desc, MySqlDbType.VarChar);
                Cmd.Parameters[0].Value = DTO_servicointerno.Descricao;
                Cmd.Parameters[1] = new MySqlParameter(MODEL.BancodeDados.Colunas.id_casa, MySqlDbType.Int32);
                Cmd.Parameters[1].Value = DTO_servicointerno.Idcasa;
                Cmd.Parameters[2] = new MySqlParameter(MODEL.BancodeDados.Colunas.responsavel, MySqlDbType.VarChar);
                Cmd.Parameters[2].Value = DTO_servicointerno.Responsavel;
                Cmd.Parameters[3] = new MySqlParameter(MODEL.BancodeDados.Colunas.id_tiposervico, MySqlDbType.Int32);
                Cmd.Parameters[3].Value = DTO_servicointerno.Idtiposervico;
                Cmd.Parameters[4] = new MySqlParameter(MODEL.BancodeDados.Colunas.data, MySqlDbType.Date);
                Cmd.Parameters[4].Value = DTO_servicointerno.Data;
                Cmd.Parameters[5] = new MySqlParameter(MODEL.BancodeDados.Colunas.nota, MySqlDbType.LongText);
                Cmd.Parameters[5].Value = DTO_servicointerno.Nota;
                Cmd.Parameters[6] = new MySqlParameter(MODEL.BancodeDados.Colunas.modificado, MySqlDbType.Datetime);
                Cmd.Parameters[6].Value = objSup.data_E_hora_BD();
                Cmd.Parameters[7] = new MySqlParameter(MODEL.BancodeDados.Colunas.custo, MySqlDbType.Decimal);
                Cmd.Parameters[7].Value = DTO_servicointerno.Custo;
                // Failure returns false with no message from this method; any error message would
                // come from inside Cmd.
                if (Cmd.executarComandoParamentro(MODEL.BancodeDados.SQL.addservicointerno(), Cmd.Parameters))
                {
                    return Cmd.msgInformacao(MODEL.msgbox.mensagens.sucesso());
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Runs the same validation chain as Addservicointerno. The parameter set differs only in
        /// slot 6, where Codigo replaces the modification timestamp.
        /// </summary>
        public bool updservicointerno(DTO_servicointerno DTO_servicointerno)
        {
            if (DTO_servicointerno.Descricao == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validardescricaoetc());
            else if (DTO_servicointerno.Idcasa == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarResponsavelMoradorCondominio());
            else if (DTO_servicointerno.Idtiposervico == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarTipoServico());
            else if (DTO_servicointerno.Responsavel == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarResponsavelNomeRecebeu());
            else if (DTO_servicointerno.Nota == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarnotanota());
            else
            {

                Cmd.Parameters = new MySqlParameter[8];
                Cmd.Parameters[0] = new MySqlParameter(MODEL.BancodeDados.Colunas.desc, MySqlDbType.VarChar);
                Cmd.Parameters[0].Value = DTO_servicointerno.Descricao;
                Cmd.Parameters[1] = new MySqlParameter(MODEL.BancodeDados.Colunas.id_casa, MySqlDbType.Int32);
                Cmd.Parameters[1].Value = DTO_servicointerno.Idcasa;
                Cmd.Parameters[2] = new MySqlParameter(MODEL.BancodeDados.Colunas.responsavel, MySqlDbType.VarChar);
                Cmd.Parameters[2].Value = DTO_servicointerno.Responsavel;
                Cmd.Parameters[3] = new MySqlParameter(MODEL.BancodeDados.Colunas.id_tiposervico, MySqlDbType.Int32);
                Cmd.Parameters[3].Value = DTO_servicointerno.Idtiposervico;
                Cmd.Parameters[4] = new MySqlParameter(MODEL.BancodeDados.Colunas.data, MySqlDbType.Date);
                Cmd.Parameters[4].Value = DTO_servicointerno.Data;
                Cmd.Parameters[5] = new MySqlParameter(MODEL.BancodeDados.Colunas.nota, MySqlDbType.LongText);
                Cmd.Parameters[5].Value = DTO_servicointerno.Nota;
                // Codigo selects the row to change; no modificado value is bound on update.
                Cmd.Parameters[6] = new MySqlParameter(MODEL.BancodeDados.Colunas.codigo, MySqlDbType.Int32);
                Cmd.Parameters[6].Value = DTO_servicointerno.Codigo;
                Cmd.Parameters[7] = new MySqlParameter(MODEL.BancodeDados.Colunas.custo, MySqlDbType.Decimal);
                Cmd.Parameters[7].Value = DTO_servicointerno.Custo;
                if (Cmd.executarComandoParamentro(MODEL.BancodeDados.SQL.updservicointerno(), Cmd.Parameters))
                {
                    return Cmd.msgInformacao(MODEL.msgbox.mensagens.sucessoupdate());
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The confirmation text is expurgar() followed by the description. Declining returns false
        /// without touching the database.
        /// </summary>
        public bool deleteservicointerno(DTO_servicointerno DTO_servicointerno)
        {
            if (Cmd.msgConfirmacao(MODEL.DadosComum.expurgar() + DTO_servicointerno.Descricao))
            {
                // Codigo is converted to an integer and appended to the delete text. For example,
                // "42" appends 42, a null string converts to 0, and non-numeric text throws
                // FormatException to the caller.
                return Cmd.executarComando(MODEL.BancodeDados.SQL.eliminarservicointerno() + Convert.ToInt32(DTO_servicointerno.Codigo));
            }
            else
                return false;
        }

        /// <summary>
        /// Builds one DTO for the given ID. An exception during any read is swallowed and an empty
        /// list is returned.
        /// </summary>
        public List<DTO_servicointerno> Consultaservicointerno(string ID)
        {
            try
            {
                // Clear runs while the previous call's list is still the data source, so a list
                // returned earlier by either Consulta method is emptied here.
                binddados.Clear();
                binddados.DataSource = new List<DTO_servicointerno>();
                dto = new DTO_servicointerno();

                // Codigo is copied from the argument without being read back from the database.
                dto.Codigo = ID;
                // Each field runs the same statement again and keeps one column, so one record
                // costs seven round trips.
                dto.Descricao = Cmd.Leitura(MODEL.BancodeDados.SQL.consultaservicointerno() + Escapar(ID) + MODEL.BancodeDados.Clausulas.condicao(), MODEL.BancodeDados.Colunas.desc);
                
                dto.Idcasa = Cmd.Leitura(MODEL.BancodeDados.SQL.consultaservicointerno() + Escapar(ID) + MODEL.BancodeDados.Clausulas.condicao(), MODEL.BancodeDados.Colunas.id_casa);
                dto.Responsavel = Cmd.Leitura(MODEL.BancodeDados.SQL.consultaservicointerno() + Escapar(ID) + MODEL.BancodeDados.Clausulas.condicao(), MODEL.BancodeDados.Colunas.responsavel);
                dto.Idtiposervico = Cmd.Leitura(MODEL.BancodeDados.SQL.consultaservicointerno() + Escapar(ID) + MODEL.BancodeDados.Clausulas.condicao(), MODEL.BancodeDados.Colunas.id_tiposervico);
                dto.Nota = Cmd.Leitura(MODEL.BancodeDados.SQL.consultaservicointerno() + Escapar(ID) + MODEL.BancodeDados.Clausulas.condicao(), MODEL.BancodeDados.Colunas.nota);
                dto.Data = Cmd.Leitura(MODEL.BancodeDados.SQL.consultaservicointerno() + Escapar(ID) + MODEL.BancodeDados.Clausulas.condicao(), MODEL.BancodeDados.Colunas.data);
                dto.Custo = Cmd.Leitura(MODEL.BancodeDados.SQL.consultaservicointerno() + Escapar(ID) + MODEL.BancodeDados.Clausulas.condicao(), MODEL.BancodeDados.Colunas.custo);
                

                // Because the data source is a List, Add appends dto to that list. It runs only
                // after every read succeeds, so the list holds either one item or none.
                binddados.Add(dto);
            }
            catch
            {
            }

            // Returns the list assigned above, with one item on success and none if a read threw.
            return binddados.DataSource as List<DTO_servicointerno>;
        }

        /// <summary>
        /// Reads the desc column from the service-type query, with the escaped argument placed
        /// between the query prefix and the descricao() clause.
        /// </summary>
        public string TIPOSERVICO(string NOTAEVENTO)
        {
            return Cmd.Leitura(MODEL.BancodeDados.SQL.tiposervicoprestado() + Escapar(NOTAEVENTO) + MODEL.BancodeDados.Clausulas.descricao(), MODEL.BancodeDados.Colunas.desc);
        }
        /// <summary>
        /// ID_CASA must parse as an integer; Convert.ToInt32 throws on other text and turns null
        /// into 0.
        /// </summary>
        public string CASA(string ID_CASA)
        {
            return Cmd.Leitura(MODEL.BancodeDados.Clausulas.casa() + Convert.ToInt32(ID_CASA), MODEL.BancodeDados.Colunas.desc);
        }




        #region SERVIÇOINTERNOEXECUTADO


        /// <summary>
        /// The query text comes from a voidMessage member; exceptions go to the caller.
        /// </summary>
        public DataTable Listaservicointernoexecutado()
        {
            try
            {
                return Cmd.retDadosTabela(MODEL.msgbox.voidMessage.listaservicointernoexecutado());
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Checks four fields in order: description, service state, responsible, note. The
        /// service-state check reuses the service-type message. No date, cost or timestamp is sent
        /// for executed records.
        /// </summary>
        public bool Addservicointernoexecutado(DTO_servicointerno DTO_servicointerno)
        {

            if (DTO_servicointerno.Descricao == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validardescricaoetc());
            else if (DTO_servicointerno.Idestadoservico == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarTipoServico());
            else if (DTO_servicointerno.Responsavel == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarResponsavelNomeSoliciitou());
            else if (DTO_servicointerno.Nota == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarnotanota());
            else
            {

                Cmd.Parameters = new MySqlParameter[4];
                // Descricao is stored in the servico column, not in desc as for plain service
                // entries.
                Cmd.Parameters[0] = new MySqlParameter(MODEL.BancodeDados.Colunas.servico, MySqlDbType.VarChar);
                Cmd.Parameters[0].Value = DTO_servicointerno.Descricao;
                Cmd.Parameters[1] = new MySqlParameter(MODEL.BancodeDados.Colunas.responsavel, MySqlDbType.VarChar);
                Cmd.Parameters[1].Value = DTO_servicointerno.Responsavel;
                Cmd.Parameters[2] = new MySqlParameter(MODEL.BancodeDados.Colunas.id_estadoservico, MySqlDbType.Int32);
                Cmd.Parameters[2].Value = DTO_servicointerno.Idestadoservico;
                Cmd.Parameters[3] = new MySqlParameter(MODEL.BancodeDados.Colunas.nota, MySqlDbType.LongText);
                Cmd.Parameters[3].Value = DTO_servicointerno.Nota;
                if (Cmd.executarComandoParamentro(MODEL.BancodeDados.SQL.addservicointernoexecutado(), Cmd.Parameters))
                {
                    return Cmd.msgInformacao(MODEL.msgbox.mensagens.sucesso());
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Same checks as Addservicointernoexecutado, with Codigo added as a fifth parameter to
        /// pick the row.
        /// </summary>
        public bool updservicointernoexecutado(DTO_servicointerno DTO_servicointerno)
        {
            if (DTO_servicointerno.Descricao == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validardescricaoetc());
            else if (DTO_servicointerno.Idestadoservico == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarTipoServico());
            else if (DTO_servicointerno.Responsavel == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarResponsavelNomeSoliciitou());
            else if (DTO_servicointerno.Nota == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarnotanota());
            else
            {

                Cmd.Parameters = new MySqlParameter[5];
                Cmd.Parameters[0] = new MySqlParameter(MODEL.BancodeDados.Colunas.servico, MySqlDbType.VarChar);
                Cmd.Parameters[0].Value = DTO_servicointerno.Descricao;
                Cmd.Parameters[1] = new MySqlParameter(MODEL.BancodeDados.Colunas.responsavel, MySqlDbType.VarChar);
                Cmd.Parameters[1].Value = DTO_servicointerno.Responsavel;
                Cmd.Parameters[2] = new MySqlParameter(MODEL.BancodeDados.Colunas.id_estadoservico, MySqlDbType.Int32);
                Cmd.Parameters[2].Value = DTO_servicointerno.Idestadoservico;
                Cmd.Parameters[3] = new MySqlParameter(MODEL.BancodeDados.Colunas.nota, MySqlDbType.LongText);
                Cmd.Parameters[3].Value = DTO_servicointerno.Nota;
                Cmd.Parameters[4] = new MySqlParameter(MODEL.BancodeDados.Colunas.codigo, MySqlDbType.Int32);
                Cmd.Parameters[4].Value = DTO_servicointerno.Codigo;
                if (Cmd.executarComandoParamentro(MODEL.BancodeDados.SQL.updservicointernoexecutado(), Cmd.Parameters))
                {
                    return Cmd.msgInformacao(MODEL.msgbox.mensagens.sucessoupdate());
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Same confirm-then-delete flow as deleteservicointerno, with the same integer conversion
        /// of Codigo.
        /// </summary>
        public bool deleteservicointernoexecutado(DTO_servicointerno DTO_servicointerno)
        {
            if (Cmd.msgConfirmacao(MODEL.DadosComum.expurgar() + DTO_servicointerno.Descricao))
            {
                return Cmd.executarComando(MODEL.BancodeDados.SQL.eliminarservicointernoexecutado() + Convert.ToInt32(DTO_servicointerno.Codigo));
            }
            else
                return false;
        }

        /// <summary>
        /// Rebuilds four fields, reading Descricao from the servico column. It shares binddados
        /// with Consultaservicointerno, so each call empties the list the other returned.
        /// </summary>
        public List<DTO_servicointerno> Consultaservicointernoexecutado(string ID)
        {
            try
            {
                binddados.Clear();
                binddados.DataSource = new List<DTO_servicointerno>();
                dto = new DTO_servicointerno();

                dto.Codigo = ID;
                dto.Descricao = Cmd.Leitura(MODEL.BancodeDados.SQL.consultaservicointernoexecutado() + Escapar(ID) + MODEL.BancodeDados.Clausulas.condicao(), MODEL.BancodeDados.Colunas.servico);
                dto.Responsavel = Cmd.Leitura(MODEL.BancodeDados.SQL.consultaservicointernoexecutado() + Escapar(ID) + MODEL.BancodeDados.Clausulas.condicao(), MODEL.BancodeDados.Colunas.responsavel);
                dto.Idestadoservico = Cmd.Leitura(MODEL.BancodeDados.SQL.consultaservicointernoexecutado() + Escapar(ID) + MODEL.BancodeDados.Clausulas.condicao(), MODEL.BancodeDados.Colunas.id_estadoservico);
                dto.Nota = Cmd.Leitura(MODEL.BancodeDados.SQL.consultaservicointernoexecutado() + Escapar(ID) + MODEL.BancodeDados.Clausulas.condicao(), MODEL.BancodeDados.Colunas.nota);

                binddados.Add(dto);
            }
            catch
            {
            }

            return binddados.DataSource as List<DTO_servicointerno>;
        }

        /// <summary>
        /// Uses the same prefix as TIPOSERVICO but closes with descricaoestadoservico(), returning
        /// the desc column.
        /// </summary>
        public string ESTADOSERVICO(string NOTAEVENTO)
        {
            return Cmd.Leitura(MODEL.BancodeDados.SQL.tiposervicoprestado() + Escapar(NOTAEVENTO) + MODEL.BancodeDados.Clausulas.descricaoestadoservico(), MODEL.BancodeDados.Colunas.desc);
        }



        #endregion






    }
}
