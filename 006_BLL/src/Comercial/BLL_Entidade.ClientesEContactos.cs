/*
 * Writes and reads the database rows that hang off an entity: physical-person data, client and tax
 * links, med and parciente records, slg rows, contacts, addresses and documents. Creation flows
 * call AddEntidade or AddEntidadeScript first, then insert child rows keyed by GetLastID(). Call
 * order therefore matters, because each child insert reads GetLastID() at the moment it runs. Most
 * writes fill the shared acessoDados.Parameters array and pass it to executarComandoParamentro.
 * The rest build SQL text, passing strings through TextoSql and concatenating integers directly.
 * Some methods rethrow exceptions, while others swallow them and return a fixed true or false.
 */
using BLL.SuporteBLL;
using MODEL.Configuracao;
using MODEL.Hospitalar;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class BLL_Entidade
    {
        /// <summary>
        /// Turns any value into text that can sit between single quotes in a hand-built SQL
        /// statement, using the MySQL connector's escaping of quotes and backslashes.
        /// </summary>
        private static string TextoSql(object valor)
        {
            // A null value becomes an empty string before escaping, so a null field is written as
            // '' rather than failing.
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        /// <summary>
        /// Creates a physical-person entity in two steps: the entity row through AddEntidadeScript,
        /// then the entidade_fisica row. Unlike the other creators here, it also stores the
        /// nationality id.
        /// </summary>
        public bool AddClienteFisicaAldaria5(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                // When the birth date equals the input mask literal or is null, the value from
                // dalSuporte.data_BD() is stored in its place. Any other text is written as given.
                if (dto.DT_NASC == "30 /30  *30/30/30*00/00/0000" || dto.DT_NASC == null)  dto.DT_NASC = dalSuporte.data_BD();
                // The entidade_fisica insert runs only if the entity insert succeeded. Otherwise
                // the method falls through and returns false.
                if (AddEntidadeScript(dto))
                {
                    // The ID_ENTIDADE for the new row comes from GetLastID(), so this must run
                    // right after AddEntidadeScript. ESTADO_CIVIL is turned into text and escaped,
                    // while ID_NACIONALIDADE is concatenated unescaped.
                    if (acessoDados.executarComando("INSERT INTO entidade_fisica (ID_ENTIDADE,DT_NASC,ESTADO_CIVIL,GENERO,ID_NACIONALIDADE) " +
                      "VALUES('" + GetLastID().ToString() + "', '" + TextoSql(dto.DT_NASC) + "', '" + TextoSql(dto.ESTADO_CIVIL.ToString()) + "', '" + TextoSql(dto.GENERO) + "', '" + dto.ID_NACIONALIDADE.ToString() + "'); "))
                        return true;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return false;
        }

        /// <summary>
        /// Builds a medical professional as a chain: entity, entidade_fisica row, med row
        /// (AddProfissional), then AddFuncionario. The method returns AddFuncionario's result only
        /// when every earlier step succeeded.
        /// </summary>
        public bool AddProfissinalmedico(MODEL.Comercial.DTO_Entidade dto, profissional_DTO profissional_DTO)
        {
            try
            {
                // Every later step keys its row on GetLastID(), so the entity must be created
                // first.
                if (AddEntidade(dto))
                {
                    // The two nested ifs have no braces. If either this insert or AddProfissional
                    // returns false, control drops to the final return false, and AddFuncionario
                    // is never called.
                    if (acessoDados.executarComando("INSERT INTO entidade_fisica (ID_ENTIDADE,DT_NASC,ESTADO_CIVIL,GENERO) " +
                     "VALUES('" + GetLastID().ToString() + "', '" + TextoSql(dto.DT_NASC) + "', '" + TextoSql(dto.ESTADO_CIVIL.ToString()) + "', '" + TextoSql(dto.GENERO) + "'); "))
                        if (AddProfissional(profissional_DTO))
                            return AddFuncionario(dto);
                   
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return false;
        }
        /// <summary>
        /// Registers a patient. An entity that already has an entidade_fisica row gets only its
        /// parciente data. Otherwise the full chain (entity, entidade_fisica, parciente) is
        /// created.
        /// </summary>
        public bool AddPacienteFisica(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                // Used as an existence test on dto.ID_ENTIDADE. A hit routes to the
                // single-argument Addforcarp, which writes the parciente row with dto's own ID
                // instead of GetLastID().
                if (acessoDados.LeituraBool("select * from entidade_fisica where ID_ENTIDADE=" + dto.ID_ENTIDADE.ToString()))
                    return this.Addforcarp(dto);
                else
                if (AddEntidade(dto))
                {
                    // On the new-entity path, both this row and the following AddParciente row
                    // take their key from GetLastID().
                    if (acessoDados.executarComando("INSERT INTO entidade_fisica (ID_ENTIDADE,DT_NASC,ESTADO_CIVIL,GENERO) " +
                     "VALUES('" + GetLastID().ToString() + "', '" + TextoSql(dto.DT_NASC) + "', '" + TextoSql(dto.ESTADO_CIVIL.ToString()) + "', '" + TextoSql(dto.GENERO) + "'); "))
                        return AddParciente(dto);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return false;
        }

        /// <summary>
        /// Creates an entity and then its slg row. It returns false when AddEntidade fails,
        /// otherwise it returns AddseguradoraHospital's result.
        /// </summary>
        public bool Addseguradora(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                if (AddEntidade(dto))
                {
                    return AddseguradoraHospital(dto);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return false;
        }


        /// <summary>
        /// Sets an entity's tax to dto.ID_IMPOSTO, updating the existing entidade_imposto row or
        /// inserting one if none exists. Any exception is swallowed, and the method then returns
        /// true.
        /// </summary>
        public bool EditaClienteImposto(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                // acessoDados.Parameters is shared state on the instance. It must be rebuilt right before
                // each parameterised command, because every helper here overwrites it.
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[1].Value = dto.ID_IMPOSTO;

                // The existence check uses a concatenated ID. The UPDATE reuses ?p1 in both SET
                // and WHERE, so ID_ENTIDADE is rewritten with its own value and only ID_IMPOSTO
                // really changes.
                if (acessoDados.LeituraBool("select * from entidade_imposto where ID_ENTIDADE=" + dto.ID_ENTIDADE.ToString()))
                    return acessoDados.executarComandoParamentro("Update entidade_imposto set ID_ENTIDADE=?p1, ID_IMPOSTO=?p2 where ID_ENTIDADE=?p1", this.acessoDados.Parameters);
                else 
                    return this.AddClienteImpostoEdit(dto);
            }
            catch
            {
            }
            // Reached only after an exception, so callers see true even when the write failed.
            return true;
          
        }
        /// <summary>
        /// Inserts an entidade_imposto row for an entity that already exists, using
        /// dto.ID_ENTIDADE. ID_IMPOSTO 0 means no tax: nothing is written and true is returned.
        /// </summary>
        public bool AddClienteImpostoEdit(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[1].Value = dto.ID_IMPOSTO;
                // Example: ID_IMPOSTO = 3 returns the insert's result, while ID_IMPOSTO = 0 skips
                // the insert and ends at return true.
                if (dto.ID_IMPOSTO != 0)  return acessoDados.executarComandoParamentro("insert into entidade_imposto (ID_ENTIDADE,ID_IMPOSTO) values(?p1,?p2)", this.acessoDados.Parameters);

            }
            catch
            {
            }
            // Also reached after a swallowed exception, so true here does not prove a row was
            // written.
            return true;
        }

        /// <summary>
        /// Same as AddClienteImpostoEdit, except the entity id comes from GetLastID(). It belongs
        /// in the creation flow, called right after the entity insert.
        /// </summary>
        public bool AddClienteImposto(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // GetLastID() is read here, so any insert run before this call must not be one
                // whose ID would take the entity's place.
                this.acessoDados.Parameters[0].Value = GetLastID();
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[1].Value = dto.ID_IMPOSTO;
                // A zero tax id writes nothing and still returns true, so a client without tax
                // counts as a success.
                if(dto.ID_IMPOSTO!=0)  return acessoDados.executarComandoParamentro("insert into entidade_imposto (ID_ENTIDADE,ID_IMPOSTO) values(?p1,?p2)", this.acessoDados.Parameters);
             
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// Creates the cliente row for a newly inserted entity, then its tax link. The cliente
        /// insert's own result is not checked; the return value is AddClienteImposto's.
        /// </summary>
        public bool AddCliente(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[0].Value = GetLastID();
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.acessoDados.Parameters[1].Value = dto.DebitarContaCorrente;
                this.acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // New clients always start with CLIENTE_ESTADO = 1.
                this.acessoDados.Parameters[2].Value = 1;
                this.acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[3].Value = dto.CODIGO_CARTAO;
                this.acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[4].Value = dto.DiasVencimentoFactura;
                this.acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("p6", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The client is tied to the module in DTO_configura.IDMUDULO, so one entity can
                // have a cliente row per module.
                this.acessoDados.Parameters[5].Value = DTO_configura.IDMUDULO;
                this.acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("p7", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[6].Value = dto.CONTA;
                this.acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("p8", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[7].Value = dto.TIPOLANCAMENTO;

                // ifnull(?p7,0) and ifnull(?p8,0) store 0 in CLIENT_CONTA and
                // CLIENT_TIPOLANCAMENTO when CONTA or TIPOLANCAMENTO is null.
                acessoDados.executarComandoParamentro("INSERT INTO cliente (ID_ENTIDADE,DIREITO_DEBITAR_CC,CLIENTE_ESTADO,CARTAO_CLIENTE,DIAS_VENCIMENTO_FACTURA,ID_MODULO,CLIENT_CONTA,CLIENT_TIPOLANCAMENTO) " +
                     "values(?p1,?p2,?p3,?p4,?p5,?p6,ifnull(?p7,0),ifnull(?p8,0))", this.acessoDados.Parameters);

                // Called with the same dto, so the tax row also keys on GetLastID(), which must
                // still give the entity just created.
                return AddClienteImposto(dto);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Makes an existing entity (dto.ID_ENTIDADE) a client of the current module. Unlike
        /// AddCliente, it refuses duplicates, may add a global discount, and returns the cliente
        /// insert's result.
        /// </summary>
        public bool AddClienteRetif(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The existing entity id is used here, not GetLastID(), so this method does not
                // need to follow an entity insert.
                this.acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.acessoDados.Parameters[1].Value = dto.DebitarContaCorrente;
                this.acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[2].Value = 1;
                this.acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[3].Value = dto.CODIGO_CARTAO;
                this.acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[4].Value = dto.DiasVencimentoFactura;
                this.acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("p6", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[5].Value = DTO_configura.IDMUDULO;
                this.acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("p7", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[6].Value = dto.CONTA;
                this.acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("p8", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[7].Value = dto.TIPOLANCAMENTO;

                // Duplicate check is per module and entity. The IDs are concatenated into the SQL,
                // and limit 1 stops the lookup at the first match.
                if (acessoDados.LeituraBool("select * from cliente where ID_MODULO="+ DTO_configura.IDMUDULO + " and ID_ENTIDADE="+dto.ID_ENTIDADE+" limit 1"))
               {
                    // On a duplicate, the method returns whatever msgErro returns for this
                    // message, and no cliente row or discount is written.
                    return this.acessoDados.msgErro("O cliente ja esta cadastrado!");
                }
                     
                // The discount is saved before the cliente insert and only when DescontoGlobal is
                // positive. A zero or negative value adds nothing.
                if (dto.DescontoGlobal > 0)
                    this.AddDescontoCliente(dto.DescontoGlobal, dto.ID_ENTIDADE);

                // The parameters filled above are passed here after the duplicate check and the
                // discount call, so they are the same values set at the start of the method.
                return acessoDados.executarComandoParamentro("INSERT INTO cliente (ID_ENTIDADE,DIREITO_DEBITAR_CC,CLIENTE_ESTADO,CARTAO_CLIENTE,DIAS_VENCIMENTO_FACTURA,ID_MODULO,CLIENT_CONTA,CLIENT_TIPOLANCAMENTO) " +
                   "values(?p1,?p2,?p3,?p4,?p5,?p6,ifnull(?p7,0),ifnull(?p8,0))", this.acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


       

        
        /// <summary>
        /// Inserts the med row for a professional whose entity was just created, keyed by
        /// GetLastID(). It is called from AddProfissinalmedico after the entidade_fisica insert.
        /// </summary>
        public bool AddProfissional(profissional_DTO dto)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // med_id equals the entity id, which links the med row to its entity.
                this.acessoDados.Parameters[0].Value = GetLastID();
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.Idarea;
                this.acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = dto.Idespecialidade;
                this.acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[3].Value = dto.Idescala;
                this.acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = dto.Ncarteiramedica;


                // Area, especialidade and escala are bound as VarChar even though they come from
                // id properties, so the values are sent as text.
                return acessoDados.executarComandoParamentro("INSERT INTO med (med_id,med_area,med_especialidade,med_escala,n_carteiramedica) " +
                   "values(?p1,?p2,?p3,?p4,?p5)", this.acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns the LeituraBool result of looking up med rows with this carteira number, used as
        /// an existence test. The number is escaped with TextoSql because it is quoted in the SQL.
        /// </summary>
        public bool ValidaCateiraMedica(string NCARTEIRA)
        {
            return acessoDados.LeituraBool("select * from med where n_carteiramedica='" + TextoSql(NCARTEIRA) + "'");
        }



        /// <summary>
        /// Updates a med row chosen by d.Idprofissinaol and then the entity itself through
        /// EditarEntidade(e). It returns false without touching the entity if the med update fails.
        /// </summary>
        bool Addforcarp(profissional_DTO d, MODEL.Comercial.DTO_Entidade e)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // p1 is only used in the WHERE clause, so med_id itself is never changed.
                this.acessoDados.Parameters[0].Value = d.Idprofissinaol;
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = d.Idarea;
                this.acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = d.Idespecialidade;
                this.acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[3].Value = d.Idescala;
                this.acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = d.Ncarteiramedica;

                // The entity is edited only after the med row update succeeds. The order keeps a
                // failed med update from leaving half the edit applied on the entity side.
                if (acessoDados.executarComandoParamentro("UPDATE med set med_area=?p2, med_especialidade=?p3, med_escala=?p4, n_carteiramedica=?p5 where med_id=?p1", this.acessoDados.Parameters))
                {
                    return EditarEntidade(e);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }


            return false;
        }


        /// <summary>
        /// Inserts the parciente row for a newly created entity, keyed by GetLastID(). It is called
        /// at the end of AddPacienteFisica's creation path.
        /// </summary>
        public bool AddParciente(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[0].Value = GetLastID();
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.NSEGURADORA;
                this.acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = dto.SEGURADORA;
                this.acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[3].Value = dto.PERCENTAGEM;
                this.acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = dto.GRUPOSANGUINEO;
                this.acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("p6", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[5].Value = dto.PROCESSO;


                // Values bind by name, not position. slg_id gets NSEGURADORA, seg gets SEGURADORA,
                // n_segurado gets PERCENTAGEM, processo gets ?p6 (PROCESSO) and grupo_sang gets
                // ?p5 (GRUPOSANGUINEO).
                return acessoDados.executarComandoParamentro("INSERT INTO parciente (parciente_id,slg_id,seg,n_segurado,processo,grupo_sang) " +
                   "values(?p1,?p2,?p3,?p4,?p6,?p5)", this.acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        
        }




        /// <summary>
        /// Same parciente insert as AddParciente, but keyed on d.ID_ENTIDADE for an entity that
        /// already exists. It is used by AddPacienteFisica when the entidade_fisica row is found.
        /// </summary>
        private bool Addforcarp(MODEL.Comercial.DTO_Entidade d)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The entity id from the dto replaces GetLastID(), so no prior entity insert is
                // needed.
                this.acessoDados.Parameters[0].Value = d.ID_ENTIDADE;
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = d.NSEGURADORA;
                this.acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = d.SEGURADORA;
                this.acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[3].Value = d.PERCENTAGEM;
                this.acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = d.GRUPOSANGUINEO;
                this.acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("p6", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[5].Value = d.PROCESSO;



                // Column mapping matches AddParciente exactly, including ?p6 before ?p5.
                return acessoDados.executarComandoParamentro("INSERT INTO parciente (parciente_id,slg_id,seg,n_segurado,processo,grupo_sang) " +
                   "values(?p1,?p2,?p3,?p4,?p6,?p5)", this.acessoDados.Parameters);
              
            }
            catch
            {
            }
            // Reached only after a swallowed exception, so a failed insert returns false instead
            // of throwing, unlike AddParciente.
            return false;
        }

        /// <summary>
        /// Updates a patient's parciente fields and then the entity through EditarEntidade.
        /// PROCESSO is not part of this update.
        /// </summary>
        public bool UpdParciente(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {     this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.NSEGURADORA;
                this.acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = dto.SEGURADORA;
                this.acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[3].Value = dto.PERCENTAGEM;
                this.acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = dto.GRUPOSANGUINEO;

                // This UPDATE maps n_segurado to NSEGURADORA, slg_id to SEGURADORA and percentagem
                // to PERCENTAGEM. The entity is edited only when it succeeds.
                if (acessoDados.executarComandoParamentro("UPDATE parciente set  n_segurado=?p2, slg_id=?p3, percentagem=?p4 ,grupo_sang=?p5 where parciente_id=?p1", this.acessoDados.Parameters))
                {
                    return EditarEntidade(dto);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            

            return false;
        }
        /// <summary>
        /// Changes only slg_id, setting it to SEGURADORA, on the parciente row of dto.ID_ENTIDADE.
        /// </summary>
        public bool UpdParcienteMigracao(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;
                // Parameter index 1 is named p3 so that it matches ?p3 in the SQL. Binding is by
                // name, so the array slot does not matter.
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.SEGURADORA;
        
                // The update's result is not used to pick the return value.
                if (acessoDados.executarComandoParamentro("UPDATE parciente set slg_id=?p3 where parciente_id=?p1", this.acessoDados.Parameters))
                {
                    
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }


            return false;
        }

        /// <summary>
        /// Inserts an slg row with only slg_id, taken from GetLastID(), so it must follow the
        /// entity insert in Addseguradora. Exceptions are swallowed and reported as false.
        /// </summary>
        public bool AddseguradoraHospital(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Only the key is written. The dto's other fields are not part of this insert.
                this.acessoDados.Parameters[0].Value = GetLastID();
          

                return acessoDados.executarComandoParamentro("INSERT INTO slg (slg_id) " +
                   "values(?p1)", this.acessoDados.Parameters);
            }
            catch
            {
            }
            return false;
        }



        /// <summary>
        /// Adds one contacto row. It works both for an entity being created and for one that
        /// already exists, depending on dto.ID_ENTIDADE.
        /// </summary>
        public bool AddContacto(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);

                // Example: ID_ENTIDADE = 42 stores the contact under 42. ID_ENTIDADE = 0 or a
                // negative value uses GetLastID(), so in that case it must be called right after
                // the entity insert.
                if (dto.ID_ENTIDADE  > 0)
                    this.acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;
                else
                    this.acessoDados.Parameters[0].Value = GetLastID();
                
                
                
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.TipoContacto;
                this.acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = dto.Contacto;

               
               

                // Each call inserts a new row. Calling it twice with the same contact stores two
                // rows.
                return acessoDados.executarComandoParamentro("INSERT INTO contacto (entidade_id,tipo_contacto,contacto) " +
                   "values(?p1,?p2,?p3)", this.acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes every morada row of the entity. Exceptions are swallowed and reported as false.
        /// </summary>
        public bool DeletarMorada(int ID_ENTIDADE)
        {
            try
            {

                // The int id is concatenated without quotes, which is enough because it can only
                // be a number.
                return acessoDados.executarComando("DELETE FROM morada WHERE id_entidade = " + ID_ENTIDADE.ToString());
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Removes every contacto row of the entity, with the same false-on-exception handling as
        /// DeletarMorada.
        /// </summary>
        public bool DeletarContacto(int ID_ENTIDADE)
        {
            try
            {

                return acessoDados.executarComando("DELETE FROM contacto WHERE entidade_id = " + ID_ENTIDADE.ToString());
            }
            catch
            {
            }
            return false;
        }


        /// <summary>
        /// Lists an entity's documents with the columns renamed to id, Tipo, Number, Emissao and
        /// Validade, the names the DataTable consumers see.
        /// </summary>
        public DataTable documentoLista(string id_entidade)
        {
            return acessoDados.retDadosTabela("select id_documentos as id, tipo_documento as Tipo, numero as Number, emissao as Emissao, vencimento as Validade from documentos where entidade_id='" + TextoSql(id_entidade) + "'");
        }


        /// <summary>
        /// Deletes every document of the entity in one statement and returns executarComando's
        /// result. Exceptions are not caught here.
        /// </summary>
        public bool documentoDelete(string id_entidade)
        {
            return acessoDados.executarComando("delete from documentos  where entidade_id='" + TextoSql(id_entidade) + "'");
        }
        /// <summary>
        /// Inserts a document for the entity just created, keyed by GetLastID(). It belongs in the
        /// creation flow after the entity insert.
        /// </summary>
        public bool AddDocumento(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Emissao and Validade below are bound as VarChar, so the dates go to the database
                // as text in whatever form the dto holds.
                this.acessoDados.Parameters[0].Value = GetLastID();
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.tipo_documento;
                this.acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = dto.numero;
                this.acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[3].Value = dto.Emissao;
                this.acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = dto.Validade;

                return acessoDados.executarComandoParamentro("INSERT INTO documentos (entidade_id,tipo_documento,numero,emissao,vencimento) " +
                   "values(?p1,?p2,?p3,?p4,?p5)", this.acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

          
        }

        /// <summary>
        /// Updates one existing documentos row in place.
        /// </summary>
        public bool EditarDocumentoNormal(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.tipo_documento;
                this.acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = dto.numero;
                this.acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[3].Value = dto.Emissao;
                this.acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = dto.Validade;

                // p1 carries dto.ID_ENTIDADE but is matched against id_documentos, so that field
                // must hold the document's own id when this is called.
                return acessoDados.executarComandoParamentro("UPDATE documentos set tipo_documento=?p2 ,numero=?p3 ,emissao=?p4 ,vencimento=?p5 where id_documentos=?p1", this.acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
         }

        /// <summary>
        /// Despite its name, this inserts a new documentos row for dto.ID_ENTIDADE. Unlike
        /// AddDocumento, it works for an entity that already exists.
        /// </summary>
        public bool EditarDocumento(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;
                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.tipo_documento;
                this.acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = dto.numero;
                this.acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[3].Value = dto.Emissao;
                this.acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[4].Value = dto.Validade;
                
                // No existing row is changed. Replacing an entity's documents therefore needs
                // documentoDelete first, or the old rows remain next to the new ones.
                return acessoDados.executarComandoParamentro("INSERT INTO documentos (entidade_id,tipo_documento,numero,emissao,vencimento) " +
                   "values(?p1,?p2,?p3,?p4,?p5)", this.acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
  }

        /// <summary>
        /// Updates one contacto row, chosen by dto.Id_Contacto rather than by the entity id, so
        /// only that single contact changes.
        /// </summary>
        public bool EditarContacto(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                this.acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];


                this.acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.acessoDados.Parameters[0].Value = dto.Id_Contacto;

                this.acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[1].Value = dto.TipoContacto;
                this.acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.acessoDados.Parameters[2].Value = dto.Contacto;

                // Only tipo_contacto and contacto change. The entidade_id link stays as it was.
                return acessoDados.executarComandoParamentro("UPDATE contacto set tipo_contacto=?p2 ,contacto=?p3 where id_contacto=?p1", this.acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns an entity's contacts with columns renamed to ID, Contacto and Valor. ID is the
        /// id_contacto that EditarContacto expects in Id_Contacto.
        /// </summary>
        public DataTable DadosContacto(int ID_ENTIDADE)
        {
            try
            {
                // The int id is concatenated directly. An entity with no contacts gives whatever
                // retDadosTabela returns for an empty result.
                return  acessoDados.retDadosTabela("SELECT id_contacto as ID,tipo_contacto as Contacto,contacto as Valor from contacto where entidade_id = " + ID_ENTIDADE.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
