/*
 * Creates and edits the entity, client, patient, professional, address and consultation rows
 * behind one partial class, and reads an entity's current-account movements. Composite edits such
 * as EditarClienteFisico, EditarProfissional and Novo chain smaller steps, and each later step
 * runs only when the previous one returned true. Most methods that build parameters fill the
 * shared acessoDados.Parameters array and then pass it to a command in the same method, so any
 * call that reassigns that array between filling and executing changes which values are sent. Text
 * that is concatenated into SQL goes through EscaparTexto first; other values are sent as named
 * MySQL parameters.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using MODEL.Comercial;
using MODEL.Hospitalar;
using DAL.Configuracao;
using BLL.Modulo;

namespace BLL.Comercial
{
    public partial class BLL_Entidade
    {
        /// <summary>
        /// Returns null for a null input; otherwise MySqlHelper.EscapeString escapes characters
        /// such as quotes so the value can sit inside a single-quoted SQL literal, as in
        /// DadosContaCorrente and id_escala. It adds no surrounding quotes, so callers must write
        /// them around the result.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Returns the movements of one entity from conta_correnteEntidade between two dates as a
        /// DataTable with columns data, id_pagamentos, Numero, Credito, Debito and Obs. ID_CLIENTE
        /// is an int, so only digits reach the SQL; the two date strings are escaped, quoted and
        /// compared by MySQL with data_movimento, so they must be in a form MySQL can compare with
        /// that column.
        /// </summary>
        public DataTable DadosContaCorrente(int ID_CLIENTE, string dt_Inicio, string dt_Termino)
        {
            try
            {
                // The first SELECT takes rows whose estado is not ANULADO and the second takes
                // ANULADO rows grouped per NumeroFactura with Debito fixed at 0. In both parts the
                // sum of the debito column is reported as Credito and the sum of credito as
                // Debito. UNION drops identical rows across the two parts, and the closing ORDER
                // BY data desc sorts the combined result, newest first. Both parts also leave out
                // rows whose estado equals the other literal written in the query.
                return acessoDados.retDadosTabela(" SELECT data_movimento 'data',c.id_pagamentos, c.NumeroFactura 'Numero',sum(debito ) 'Credito',sum(credito) 'Debito', c.Observacao 'Obs' FROM conta_correnteEntidade c where c.id_Entidade=" + ID_CLIENTE + " and data_movimento " +
                  " between '" + EscaparTexto(dt_Inicio) + "' and '" + EscaparTexto(dt_Termino) + "' and estado <>'CONTA-CORRRENTE' AND estado <>'ANULADO' union SELECT data_movimento 'data',c.id_pagamentos, c.NumeroFactura 'Numero',sum(debito ) 'Credito', 0 'Debito', c.Observacao 'Obs' FROM conta_correnteEntidade c where c.id_Entidade=" + ID_CLIENTE + " and data_movimento " +
                  " between '" + EscaparTexto(dt_Inicio) + "' and '" + EscaparTexto(dt_Termino) + "' and estado <>'CONTA-CORRRENTE' AND estado='ANULADO' group by  c.NumeroFactura order by data desc;");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves a client who is a natural person in three steps: EditarCliente (cliente, entidade,
        /// discount and tax rows), an optional global discount, then EditarPessoaFisica. When
        /// EditarCliente returns false, pessoa_fisica is not touched and the method returns false.
        /// </summary>
        public bool EditarClienteFisico(DTO_Entidade dto)
        {
            try
            {
                if (EditarCliente(dto))
                {
                    // EditarCliente already calls AddDescontoCliente under the same DescontoGlobal
                    // > 0 test, so on this path that call is made twice with the same values.
                    if (dto.DescontoGlobal > 0)
                        AddDescontoCliente(dto.DescontoGlobal, dto.ID_ENTIDADE);


                    // The method's result is the pessoa_fisica update result; EditarPessoaFisica
                    // reassigns acessoDados.Parameters, which does not affect the earlier commands
                    // because they have already run.
                    return EditarPessoaFisica(dto);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached only when EditarCliente returned false without throwing.
            return false;
        }

        /// <summary>
        /// Updates a patient through UpdParciente and, only if that returns true, the matching
        /// pessoa_fisica row; otherwise returns false and leaves pessoa_fisica as it was.
        /// </summary>
        public bool EditarPacienteFisico(DTO_Entidade dto)
        {
            try
            {
                if (UpdParciente(dto))
                {

                    return EditarPessoaFisica(dto);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Chains three updates: AtualizarProfissional with both DTOs, EditarPessoaFisica, then
        /// EditarClinico. Each runs only when the one before returned true, and the first false
        /// makes the method return false; steps already done are not undone here.
        /// </summary>
        public bool EditarProfissional(DTO_Entidade dto, profissional_DTO profissional_DTO)
        {
            try
            {
                if (AtualizarProfissional(profissional_DTO, dto))
                {
                    if (EditarPessoaFisica(dto))
                        return EditarClinico(dto);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Editing an insurer here is only the entidade update done by EditarEntidade, including
        /// its duplicate identification check and its message on a clash.
        /// </summary>
        public bool EditarSeguradora(DTO_Entidade dto)
        {
            try
            {
                return EditarEntidade(dto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Método para editar a morada
        /// </summary>
        public bool EditarMorada(DTO_Morada dto)
        {
            try
            {

                // Updates the one morada row chosen by ID_MORADA with all five address fields;
                // fields other than MORADA are passed to the parameters as they are, null
                // included.
                this.acessoDados.Parameters = new MySqlParameter[6];
                this.acessoDados.Parameters[0] = new MySqlParameter("_ID_MORADA", MySqlDbType.Int32);
                this.acessoDados.Parameters[0].Value = dto.ID_MORADA;
                this.acessoDados.Parameters[1] = new MySqlParameter("_MORADA", MySqlDbType.VarChar);
                // Appending "" turns a null MORADA into an empty string, so the column receives ""
                // instead of a null value; for example null becomes "" and "Rua A" stays "Rua A".
                this.acessoDados.Parameters[1].Value = dto.MORADA + "";
                this.acessoDados.Parameters[2] = new MySqlParameter("_EDIFICIO", MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = dto.EDIFICIO;
                this.acessoDados.Parameters[3] = new MySqlParameter("_RUA", MySqlDbType.VarChar);
                this.acessoDados.Parameters[3].Value = dto.RUA;
                this.acessoDados.Parameters[4] = new MySqlParameter("_CIDADE", MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = dto.CIDADE;
                this.acessoDados.Parameters[5] = new MySqlParameter("_CODIGO_POSTAL", MySqlDbType.VarChar);
                this.acessoDados.Parameters[5].Value = dto.CODIGO_POSTAL;



                return acessoDados.executarComandoParamentro("update morada set morada = ?_MORADA, edificio=?_EDIFICIO, rua =?_RUA, cidade =?_CIDADE, codigo_postal = ?_CODIGO_POSTAL where id_morada = ?_ID_MORADA;", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts into factura a row whose ENTIDADE_ID_ENTIDADE is the value GetLastID() returns
        /// at the moment of the call and whose NOME is profissional_DTO.Idconsulta, unlike
        /// AddEditarconsulta, which takes the id from profissional_DTO.Idprofissinaol.
        /// </summary>
        public bool Addconsulta(profissional_DTO profissional_DTO)
        {
            try
            {

                this.acessoDados.Parameters = new MySqlParameter[2];
                this.acessoDados.Parameters[0] = new MySqlParameter("_ID_ESPECIALIDADE", MySqlDbType.VarChar);
                this.acessoDados.Parameters[0].Value = GetLastID();
                this.acessoDados.Parameters[1] = new MySqlParameter("_Nome", MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = profissional_DTO.Idconsulta;



                // MySQL accepts VALUE as a synonym of VALUES, so this single-row insert is valid
                // as written.
                return acessoDados.executarComandoParamentro("insert into factura (ENTIDADE_ID_ENTIDADE ,  NOME) VALUE ( ?_ID_ESPECIALIDADE,?_Nome );", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same insert as Addconsulta, but ENTIDADE_ID_ENTIDADE comes from
        /// profissional_DTO.Idprofissinaol, so the row is tied to the professional named in the
        /// DTO. Editarconsulta calls this when the consultation row it looks for is not found.
        /// </summary>
        public bool AddEditarconsulta(profissional_DTO profissional_DTO)
        {
            try
            {

                this.acessoDados.Parameters = new MySqlParameter[2];
                this.acessoDados.Parameters[0] = new MySqlParameter("_ID_ESPECIALIDADE", MySqlDbType.VarChar);
                this.acessoDados.Parameters[0].Value = profissional_DTO.Idprofissinaol;
                this.acessoDados.Parameters[1] = new MySqlParameter("_Nome", MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = profissional_DTO.Idconsulta;


                return acessoDados.executarComandoParamentro("insert into factura (ENTIDADE_ID_ENTIDADE ,  NOME) VALUE ( ?_ID_ESPECIALIDADE,?_Nome );", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Updates a consultamedica_especialidade row when a matching one exists for the
        /// professional, and otherwise falls back to inserting through AddEditarconsulta.
        /// </summary>
        public bool Editarconsulta(profissional_DTO profissional_DTO)
        {
            try
            {

                this.acessoDados.Parameters = new MySqlParameter[2];
                this.acessoDados.Parameters[0] = new MySqlParameter("_ID_CONSULTAMEDICA", MySqlDbType.Int32);
                this.acessoDados.Parameters[0].Value = profissional_DTO.Idconsultamedica;
                this.acessoDados.Parameters[1] = new MySqlParameter("_Nome", MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = profissional_DTO.Idconsulta;
                // A separate array is built for the existence check, so acessoDados.Parameters still holds
                // the values for the update that follows.
                MySqlParameter[] parametrosConsulta = new MySqlParameter[2];
                parametrosConsulta[0] = new MySqlParameter("_ID_CONSULTA", MySqlDbType.VarChar);
                parametrosConsulta[0].Value = profissional_DTO.Idconsulta;
                parametrosConsulta[1] = new MySqlParameter("_ID_PROFISSIONAL", MySqlDbType.VarChar);
                parametrosConsulta[1].Value = profissional_DTO.Idprofissinaol;
                // The check and the update use different keys: Idconsulta together with
                // Idprofissinaol to find the row, and Idconsultamedica to choose which row the
                // update changes.
                if (acessoDados.LeituraBoolParamentro("select * from consultamedica_especialidade where consultamedica_especialidade.ID_CONSULTAMEDICA_ESPECIALIDADE = ?_ID_CONSULTA and consultamedica_especialidade.ENTIDADE_ID_ENTIDADE = ?_ID_PROFISSIONAL;", parametrosConsulta))
                    return acessoDados.executarComandoParamentro("update consultamedica_especialidade set ENTIDADE_ID_ENTIDADE = ?_ID_ESPECIALIDADE, NOME = ?_Nome where ID_CONSULTAMEDICA_ESPECIALIDADE = ?_ID_CONSULTAMEDICA", acessoDados.Parameters);
                // The insert's own result is ignored; after it the method falls through and
                // returns false, so false from this method does not mean nothing was written.
                AddEditarconsulta(profissional_DTO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Creates a new person-type entity by running AddEntidade, AddPessoa and CadFun in that
        /// order, each only when the previous one returned true. Because AddEntidade returns true
        /// at once for an ID_ENTIDADE above 0, a DTO that already has an id skips the entidade
        /// insert and goes straight to AddPessoa.
        /// </summary>
        public Boolean Novo(DTO_Entidade dto)
        {
            try
            {

                if (AddEntidade(dto))
                {
                    if (AddPessoa(dto))
                        return CadFun(dto);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }


        /// <summary>
        /// Inserts an entidade row from seven basic fields, with no check for an existing
        /// identification and without IDENTIFICADOR.
        /// </summary>
        public Boolean AddEntidadeEmpresa(DTO_Entidade dto)
        {

            try
            {
                this.acessoDados.Parameters = new MySqlParameter[7];
                this.acessoDados.Parameters[0] = new MySqlParameter("_NOME", MySqlDbType.VarChar);
                this.acessoDados.Parameters[0].Value = dto.NOME;
                this.acessoDados.Parameters[1] = new MySqlParameter("_IDENTIFICACAO", MySqlDbType.VarChar);
                // Only the empty string is replaced by "-"; a null IDENTIFICACAO is passed on as
                // it is.
                this.acessoDados.Parameters[1].Value = dto.IDENTIFICACAO == "" ? "-" : dto.IDENTIFICACAO;
                this.acessoDados.Parameters[2] = new MySqlParameter("_IDTIPOIDENTIFICACAO", MySqlDbType.Int32);
                this.acessoDados.Parameters[2].Value = dto.TIPO_IDENTITICACAO;
                this.acessoDados.Parameters[3] = new MySqlParameter("_CATEGORIA_IDENTIFICACAO", MySqlDbType.VarChar);
                // CATEGORIA_IDENTIFICACAO is filled from IDENTIFICACAO with the same "-" rule, so
                // both columns end up holding the same text.
                this.acessoDados.Parameters[3].Value = dto.IDENTIFICACAO == "" ? "-" : dto.IDENTIFICACAO;
                this.acessoDados.Parameters[4] = new MySqlParameter("_TIPO", MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = dto.TIPO_ENTIDADE;
                this.acessoDados.Parameters[5] = new MySqlParameter("_IDNACIONALIDADE", MySqlDbType.Int32);
                this.acessoDados.Parameters[5].Value = dto.ID_NACIONALIDADE;
                this.acessoDados.Parameters[6] = new MySqlParameter("_IMAGEM", MySqlDbType.LongBlob);
                this.acessoDados.Parameters[6].Value = dto.IMAGEM;

                return acessoDados.executarComandoParamentro("insert into Entidade (NOME, IDENTIFICACAO, IDTIPOIDENTIFICACAO, CATEGORIA_IDENTIFICACAO, TIPO,IDNACIONALIDADE,IMAGEM) " +
                    "value (?_NOME, ?_IDENTIFICACAO, ?_IDTIPOIDENTIFICACAO, ?_CATEGORIA_IDENTIFICACAO, ?_TIPO,?_IDNACIONALIDADE,?_IMAGEM); ", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Builds the same seven parameters and runs the same insert as AddEntidadeEmpresa, so the
        /// two give identical rows for the same DTO; there is no duplicate check here either.
        /// </summary>
        public Boolean AddEntidadeScript(DTO_Entidade dto)
        {

            try
            {
                this.acessoDados.Parameters = new MySqlParameter[7];
                this.acessoDados.Parameters[0] = new MySqlParameter("_NOME", MySqlDbType.VarChar);
                this.acessoDados.Parameters[0].Value = dto.NOME;
                this.acessoDados.Parameters[1] = new MySqlParameter("_IDENTIFICACAO", MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.IDENTIFICACAO == "" ? "-" : dto.IDENTIFICACAO;
                this.acessoDados.Parameters[2] = new MySqlParameter("_IDTIPOIDENTIFICACAO", MySqlDbType.Int32);
                this.acessoDados.Parameters[2].Value = dto.TIPO_IDENTITICACAO;
                this.acessoDados.Parameters[3] = new MySqlParameter("_CATEGORIA_IDENTIFICACAO", MySqlDbType.VarChar);
                this.acessoDados.Parameters[3].Value = dto.IDENTIFICACAO == "" ? "-" : dto.IDENTIFICACAO;
                this.acessoDados.Parameters[4] = new MySqlParameter("_TIPO", MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = dto.TIPO_ENTIDADE;
                this.acessoDados.Parameters[5] = new MySqlParameter("_IDNACIONALIDADE", MySqlDbType.Int32);
                this.acessoDados.Parameters[5].Value = dto.ID_NACIONALIDADE;
                this.acessoDados.Parameters[6] = new MySqlParameter("_IMAGEM", MySqlDbType.LongBlob);
                this.acessoDados.Parameters[6].Value = dto.IMAGEM;

                return acessoDados.executarComandoParamentro("insert into Entidade (NOME, IDENTIFICACAO, IDTIPOIDENTIFICACAO, CATEGORIA_IDENTIFICACAO, TIPO,IDNACIONALIDADE,IMAGEM) " +
                    "value (?_NOME, ?_IDENTIFICACAO, ?_IDTIPOIDENTIFICACAO, ?_CATEGORIA_IDENTIFICACAO, ?_TIPO,?_IDNACIONALIDADE,?_IMAGEM); ", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Inserts a new entidade unless the DTO already has an id, refusing an identification that
        /// is already stored. Returns the boolean command result, not the new row's id.
        /// </summary>
        public Boolean AddEntidade(DTO_Entidade dto)
        {
            try
            {
                // For example an ID_ENTIDADE of 0 or -1 goes on to the check and insert, while 15
                // returns true at once without writing anything.
                if (dto.ID_ENTIDADE > 0)
                {
                    return true;
                }
                   

                MySqlParameter[] parametrosIdentificacao = new MySqlParameter[1];

                parametrosIdentificacao[0] = new MySqlParameter("_IDENTIFICACAO", MySqlDbType.VarChar);
                // The check uses LIKE, so % and _ inside the identification act as wildcards; an
                // empty identification is checked as "-", so it matches any row already stored
                // with "-".
                parametrosIdentificacao[0].Value = dto.IDENTIFICACAO == "" ? "-" : dto.IDENTIFICACAO;

                if (acessoDados.LeituraBoolParamentro("select ID_ENTIDADE from entidade where IDENTIFICACAO like ?_IDENTIFICACAO;", parametrosIdentificacao))
                {

                    // On a duplicate, the result of acessoDados.msgErro is returned directly, so the
                    // caller receives whatever that call returns instead of an insert result.
                    return acessoDados.msgErro("O numero de identificação " +dto.IDENTIFICACAO+ " já existe na base de dados.");
                }


                // A fresh local array is used here instead of acessoDados.Parameters. The shared array
                // would otherwise be replaced between the duplicate check and the insert by any
                // other call that assigns acessoDados.Parameters.
                MySqlParameter[] parametros = new MySqlParameter[8];
                parametros[0] = new MySqlParameter("_NOME", MySqlDbType.VarChar);
                parametros[0].Value = dto.NOME;
                parametros[1] = new MySqlParameter("_IDENTIFICACAO", MySqlDbType.VarChar);
                parametros[1].Value = dto.IDENTIFICACAO == "" ? "-" : dto.IDENTIFICACAO;
                parametros[2] = new MySqlParameter("_IDTIPOIDENTIFICACAO", MySqlDbType.Int32);
                parametros[2].Value = dto.TIPO_IDENTITICACAO;
                parametros[3] = new MySqlParameter("_CATEGORIA_IDENTIFICACAO", MySqlDbType.VarChar);
                parametros[3].Value = dto.IDENTIFICACAO == "" ? "-" : dto.IDENTIFICACAO;
                parametros[4] = new MySqlParameter("_TIPO", MySqlDbType.VarChar);
                parametros[4].Value = dto.TIPO_ENTIDADE;
                parametros[5] = new MySqlParameter("_IDNACIONALIDADE", MySqlDbType.Int32);
                parametros[5].Value = dto.ID_NACIONALIDADE;
                parametros[6] = new MySqlParameter("_IMAGEM", MySqlDbType.LongBlob);
                parametros[6].Value = dto.IMAGEM;
                // Among the inserts here, only this one writes IDENTIFICADOR; AddEntidadeEmpresa,
                // AddEntidadeScript and AddEntidadeImportacao leave that column out, and
                // EditarEntidade sets it on update.
                parametros[7] = new MySqlParameter("_IDENTIFICADOR", MySqlDbType.VarChar);
                parametros[7].Value = dto.IDENTIFICADOR;
                


                return acessoDados.executarComandoParamentro("insert into Entidade (NOME, IDENTIFICACAO, IDTIPOIDENTIFICACAO, CATEGORIA_IDENTIFICACAO, TIPO,IDNACIONALIDADE,IMAGEM,IDENTIFICADOR) " +
                    "value (?_NOME, ?_IDENTIFICACAO, ?_IDTIPOIDENTIFICACAO, ?_CATEGORIA_IDENTIFICACAO, ?_TIPO,?_IDNACIONALIDADE,?_IMAGEM,?_IDENTIFICADOR); ", parametros);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Import variant: inserts an entidade from the seven basic fields, returns false quietly
        /// on a duplicate identification instead of showing a message, and then applies an optional
        /// discount to the new row.
        /// </summary>
        public Boolean AddEntidadeImportacao(DTO_Entidade dto)
        {
            try
            {
                this.acessoDados.Parameters = new MySqlParameter[7];
                this.acessoDados.Parameters[0] = new MySqlParameter("_NOME", MySqlDbType.VarChar);
                this.acessoDados.Parameters[0].Value = dto.NOME;
                this.acessoDados.Parameters[1] = new MySqlParameter("_IDENTIFICACAO", MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.IDENTIFICACAO == "" ? "-" : dto.IDENTIFICACAO;
                this.acessoDados.Parameters[2] = new MySqlParameter("_IDTIPOIDENTIFICACAO", MySqlDbType.Int32);
                this.acessoDados.Parameters[2].Value = dto.TIPO_IDENTITICACAO;
                this.acessoDados.Parameters[3] = new MySqlParameter("_CATEGORIA_IDENTIFICACAO", MySqlDbType.VarChar);
                this.acessoDados.Parameters[3].Value = dto.IDENTIFICACAO == "" ? "-" : dto.IDENTIFICACAO;
                this.acessoDados.Parameters[4] = new MySqlParameter("_TIPO", MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = dto.TIPO_ENTIDADE;
                this.acessoDados.Parameters[5] = new MySqlParameter("_IDNACIONALIDADE", MySqlDbType.Int32);
                this.acessoDados.Parameters[5].Value = dto.ID_NACIONALIDADE;
                this.acessoDados.Parameters[6] = new MySqlParameter("_IMAGEM", MySqlDbType.LongBlob);
                this.acessoDados.Parameters[6].Value = dto.IMAGEM;

                // The whole seven-element array is passed to the check, whose SQL uses only
                // ?_IDENTIFICACAO; the same array is then reused for the insert, with the same
                // LIKE wildcard behaviour as in AddEntidade.
                if (acessoDados.LeituraBoolParamentro("select ID_ENTIDADE from entidade where IDENTIFICACAO like ?_IDENTIFICACAO;", acessoDados.Parameters))
                    return false;



                if (acessoDados.executarComandoParamentro("insert into Entidade (NOME, IDENTIFICACAO, IDTIPOIDENTIFICACAO, CATEGORIA_IDENTIFICACAO, TIPO,IDNACIONALIDADE,IMAGEM) " +
                    "value (?_NOME, ?_IDENTIFICACAO, ?_IDTIPOIDENTIFICACAO, ?_CATEGORIA_IDENTIFICACAO, ?_TIPO,?_IDNACIONALIDADE,?_IMAGEM); ", acessoDados.Parameters))
                {
                    // A DescG above 0 adds a discount through AddDescontoClienteDoub for the id
                    // GetLastID() returns, called straight after the insert with no other command
                    // from this method in between. The result of the discount call is not checked,
                    // so the method returns true once the insert has succeeded.
                    if (dto.DescG > 0)
                        AddDescontoClienteDoub(dto.DescG, GetLastID());
                    return true;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached when the insert returns false.
            return false;
        }

        /// <summary>
        /// Updates an entidade row by ID_ENTIDADE after checking that no other row has the same
        /// identification; the row itself is excluded by ID_ENTIDADE &lt;&gt; ?_id_entidade, so
        /// saving an unchanged identification passes the check.
        /// </summary>
        public Boolean EditarEntidade(DTO_Entidade dto)
        {
            try
            {

                this.acessoDados.Parameters = new MySqlParameter[9];
                this.acessoDados.Parameters[0] = new MySqlParameter("_NOME", MySqlDbType.VarChar);
                this.acessoDados.Parameters[0].Value = dto.NOME;
                this.acessoDados.Parameters[1] = new MySqlParameter("_IDENTIFICACAO", MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.IDENTIFICACAO == "" ? "-" : dto.IDENTIFICACAO;
                this.acessoDados.Parameters[2] = new MySqlParameter("_IDTIPOIDENTIFICACAO", MySqlDbType.Int32);
                this.acessoDados.Parameters[2].Value = dto.TIPO_IDENTITICACAO;
                this.acessoDados.Parameters[3] = new MySqlParameter("_CATEGORIA_IDENTIFICACAO", MySqlDbType.VarChar);
                this.acessoDados.Parameters[3].Value = dto.IDENTIFICACAO == "" ? "-" : dto.IDENTIFICACAO;
                this.acessoDados.Parameters[4] = new MySqlParameter("_TIPO", MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = dto.TIPO_ENTIDADE;
                this.acessoDados.Parameters[5] = new MySqlParameter("_IDNACIONALIDADE", MySqlDbType.Int32);
                this.acessoDados.Parameters[5].Value = dto.ID_NACIONALIDADE;
                this.acessoDados.Parameters[6] = new MySqlParameter("_IMAGEM", MySqlDbType.LongBlob);
                this.acessoDados.Parameters[6].Value = dto.IMAGEM;
                this.acessoDados.Parameters[7] = new MySqlParameter("_id_entidade", MySqlDbType.LongBlob);
                this.acessoDados.Parameters[7].Value = dto.ID_ENTIDADE;
                this.acessoDados.Parameters[8] = new MySqlParameter("_IDENTIFICADOR", MySqlDbType.VarChar);
                this.acessoDados.Parameters[8].Value = dto.IDENTIFICADOR;



                // On a clash the method returns whatever dalMensagens.msgErro returns and the
                // update is not run; LIKE wildcards and the "-" placeholder behave as in
                // AddEntidade.
                if(acessoDados.LeituraBoolParamentro("select ID_ENTIDADE from entidade where IDENTIFICACAO like ?_IDENTIFICACAO and ID_ENTIDADE <> ?_id_entidade;", acessoDados.Parameters))
                    return dalMensagens.msgErro("O numero de identificação "+ dto.IDENTIFICACAO);

                // Every listed column is overwritten, so each column takes whatever the DTO holds,
                // including null values for fields the caller did not fill.
                return acessoDados.executarComandoParamentro("update entidade set NOME = ?_NOME, IDENTIFICACAO = ?_IDENTIFICACAO"
                    + ", IDTIPOIDENTIFICACAO = ?_IDTIPOIDENTIFICACAO, CATEGORIA_IDENTIFICACAO = ?_CATEGORIA_IDENTIFICACAO"
                    + ", TIPO = ?_TIPO, IDNACIONALIDADE = ?_IDNACIONALIDADE, IMAGEM = ?_IMAGEM,IDENTIFICADOR=?_IDENTIFICADOR where ID_ENTIDADE =?_id_entidade;", acessoDados.Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same pessoa_fisica update as EditarPessoaFisica, except that the civil status comes from
        /// the ESTADO_CIVIL argument instead of dto.ESTADO_CIVIL.
        /// </summary>
        public bool EditarPessoaFisicaRH(DTO_Entidade dto, string ESTADO_CIVIL)
        {
            try
            {

                this.acessoDados.Parameters = new MySqlParameter[4];
                // These parameter names have no leading underscore, so the SQL refers to them as
                // ?nasc and so on; a name in the array and in the query text must match exactly.
                this.acessoDados.Parameters[0] = new MySqlParameter("nasc", MySqlDbType.VarChar);
                this.acessoDados.Parameters[0].Value = dto.DT_NASC;
                this.acessoDados.Parameters[1] = new MySqlParameter("estad_civi", MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = ESTADO_CIVIL;
                this.acessoDados.Parameters[2] = new MySqlParameter("gener", MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = dto.GENERO;
                this.acessoDados.Parameters[3] = new MySqlParameter("idpesso_fisic", MySqlDbType.Int32);
                this.acessoDados.Parameters[3].Value = dto.ID_ENTIDADE;




                return acessoDados.executarComandoParamentro("update pessoa_fisica set data_nascimento=?nasc , estado_civil = ?estad_civi , genero= ?gener where entidade_id_entidade = ?idpesso_fisic;", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Updates birth date, civil status and gender of the pessoa_fisica row linked to
        /// dto.ID_ENTIDADE. EditarClienteFisico and EditarPacienteFisico return its result, and a
        /// false from it stops EditarProfissional before EditarClinico.
        /// </summary>
        public bool EditarPessoaFisica(DTO_Entidade dto)
        {
            try
            {

                this.acessoDados.Parameters = new MySqlParameter[4];
                this.acessoDados.Parameters[0] = new MySqlParameter("nasc", MySqlDbType.VarChar);
                // DT_NASC is sent as VarChar, so MySQL converts the text to the data_nascimento
                // column type and the string must be in a form MySQL accepts for that column.
                this.acessoDados.Parameters[0].Value = dto.DT_NASC;
                this.acessoDados.Parameters[1] = new MySqlParameter("estad_civi", MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.ESTADO_CIVIL;
                this.acessoDados.Parameters[2] = new MySqlParameter("gener", MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = dto.GENERO;
                this.acessoDados.Parameters[3] = new MySqlParameter("idpesso_fisic", MySqlDbType.Int32);
                this.acessoDados.Parameters[3].Value = dto.ID_ENTIDADE;




                return acessoDados.executarComandoParamentro("update pessoa_fisica set data_nascimento=?nasc , estado_civil = ?estad_civi , genero= ?gener where entidade_id_entidade = ?idpesso_fisic;", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Membership variant: also sets ID_PROFISSOES_COM from dto.ID_PROFISSAO and reads civil
        /// status from dto.ESTADO_CIVILL, not dto.ESTADO_CIVIL.
        /// </summary>
        public bool EditarPessoaFisicaMembro(DTO_Entidade dto)
        {
            try
            {

                this.acessoDados.Parameters = new MySqlParameter[5];
                this.acessoDados.Parameters[0] = new MySqlParameter("nasc", MySqlDbType.VarChar);
                this.acessoDados.Parameters[0].Value = dto.DT_NASC;
                this.acessoDados.Parameters[1] = new MySqlParameter("estad_civi", MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.ESTADO_CIVILL;
                this.acessoDados.Parameters[2] = new MySqlParameter("gener", MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = dto.GENERO;
                this.acessoDados.Parameters[3] = new MySqlParameter("idpesso_fisic", MySqlDbType.Int32);
                this.acessoDados.Parameters[3].Value = dto.ID_ENTIDADE;
                this.acessoDados.Parameters[4] = new MySqlParameter("idpro", MySqlDbType.Int32);
                this.acessoDados.Parameters[4].Value = dto.ID_PROFISSAO;


                return acessoDados.executarComandoParamentro("update pessoa_fisica set data_nascimento=?nasc , estado_civil = ?estad_civi , genero= ?gener,ID_PROFISSOES_COM=?idpro where entidade_id_entidade = ?idpesso_fisic;", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Updates the cliente row of an entity, then the entidade row, then an optional global
        /// discount, then the client's taxes through EditaClienteImposto, whose result becomes the
        /// method's result. When the cliente update or EditarEntidade returns false, later steps
        /// are skipped and the method returns false, but earlier writes are not undone here.
        /// </summary>
        public bool EditarCliente(DTO_Entidade dto)
        {
            try
            {

                this.acessoDados.Parameters = new MySqlParameter[6];
                this.acessoDados.Parameters[0] = new MySqlParameter("_ID_ENTIDADE", MySqlDbType.Int32);
                this.acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;
                this.acessoDados.Parameters[1] = new MySqlParameter("_DEBITARCONTACORRENTE", MySqlDbType.Decimal);
                this.acessoDados.Parameters[1].Value = dto.DebitarContaCorrente;
                this.acessoDados.Parameters[2] = new MySqlParameter("_CODIGO_CARTAO", MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = dto.CODIGO_CARTAO;
                this.acessoDados.Parameters[3] = new MySqlParameter("_DiasVencimentoFactura", MySqlDbType.Int32);
                this.acessoDados.Parameters[3].Value = dto.DiasVencimentoFactura;
                this.acessoDados.Parameters[4] = new MySqlParameter("_Conta", MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = dto.CONTA;
                this.acessoDados.Parameters[5] = new MySqlParameter("_TIPOLANCAMENTO", MySqlDbType.VarChar);
                this.acessoDados.Parameters[5].Value = dto.TIPOLANCAMENTO;

                // The cliente update must run before EditarEntidade because EditarEntidade
                // reassigns acessoDados.Parameters; if the order were swapped, this SQL would be
                // sent with the entidade parameters.
                if (acessoDados.executarComandoParamentro("update cliente set DEBITARCONTACORRENTE = ?_DEBITARCONTACORRENTE, CODIGO_CARTAO = ?_CODIGO_CARTAO, DiasVencimentoFactura=?_DiasVencimentoFactura,Conta=?_Conta,TIPOLANCAMENTO=?_TIPOLANCAMENTO where ENTIDADE_ID_ENTIDADE = ?_ID_ENTIDADE", acessoDados.Parameters))
                {
                    if (EditarEntidade(dto))
                    {
                        // Only a positive DescontoGlobal adds a discount; 0 or a negative value
                        // leaves the client's discounts as they are.
                        if (dto.DescontoGlobal > 0)
                            AddDescontoCliente(dto.DescontoGlobal, dto.ID_ENTIDADE);
                        return EditaClienteImposto(dto);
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
        /// Looks up the idmotivo_estado whose motivo_estado text equals escala exactly, with escala
        /// escaped and placed inside quotes in the SQL.
        /// </summary>
        public int id_escala(string escala)
        {
            // If no motivo_estado matches, the result depends on acessoDados.LeituraInt, which decides
            // what to return for an empty read.
            return acessoDados.LeituraInt("select idmotivo_estado from motivo_estado where motivo_estado = '" + EscaparTexto(escala) + "';", "idmotivo_estado");
        }

        /// <summary>
        /// Updates the morada of an entity matched by entidade_id_entidade, so every morada row
        /// linked to that entity gets the same values; dto.ENDERECO goes into the morada column.
        /// Unlike the DTO_Morada overload, cidade is not changed here.
        /// </summary>
        public bool EditarMorada(DTO_Entidade dto)
        {
            try
            {

                this.acessoDados.Parameters = new MySqlParameter[6];
                this.acessoDados.Parameters[0] = new MySqlParameter("_MORADA", MySqlDbType.VarChar);
                this.acessoDados.Parameters[0].Value = dto.ENDERECO;
                this.acessoDados.Parameters[1] = new MySqlParameter("_EDIFICIO", MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.EDIFICIO;
                this.acessoDados.Parameters[2] = new MySqlParameter("_DT_ENTRADA", MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = dto.DT_NASC;
                this.acessoDados.Parameters[3] = new MySqlParameter("_RUA", MySqlDbType.VarChar);
                this.acessoDados.Parameters[3].Value = dto.RUA;
                this.acessoDados.Parameters[4] = new MySqlParameter("_CODIGO_POSTAL", MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = dto.CODIGO_POSTAL;
                this.acessoDados.Parameters[5] = new MySqlParameter("_ID_ENTIDADE", MySqlDbType.Int32);
                this.acessoDados.Parameters[5].Value = dto.ID_ENTIDADE;




                // Parameters are bound by name, so the order of the array does not have to follow
                // the order of the columns in the SQL.
                return acessoDados.executarComandoParamentro("update morada set morada = ?_MORADA, edificio=?_EDIFICIO, rua =?_RUA, codigo_postal = ?_CODIGO_POSTAL where entidade_id_entidade = ?_ID_ENTIDADE;", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
