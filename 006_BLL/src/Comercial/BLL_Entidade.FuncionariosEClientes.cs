/*
 * Registers and edits employees, HR contracts, drivers, clients and patients, and links entities
 * to bank accounts, all by running SQL through the shared acessoDados object. Many write methods
 * first call an entity-level method (AddEntidade or EditarEntidade) and go on to the subtype table
 * only when it returns true, then chain into a further method for the last row, so one false
 * anywhere ends the chain. acessoDados.Parameters is a single shared array that each method
 * replaces right before its own command, which is why a nested call such as EditarFuncionarioRH or
 * AddContrato can safely rebuild it once the caller's command has run. Several methods take the
 * new entity id from GetLastID after an insert instead of from the DTO. Where a method has a try
 * block, exceptions reach the caller, except in AddClienteColectivaIgreja, which returns false.
 */
using System;
using System.Data;
using System.Linq;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;

namespace BLL.Comercial
{
    public partial class BLL_Entidade
    {
        #region funcionario
        //*****************************************************
        //*********CADASTRO DE FUNCIONARIO*********************
        //********************************************

        public bool CadFuncionario(DTO_Entidade dto)
        {
            // Registers a new employee in three stages: AddEntidade, a tbfuncionario row with
            // personal data, then AddFuncionario. Each stage runs only when the previous one
            // returned true, so a false result does not tell the caller which stage stopped.
            try
            {
                if (AddEntidade(dto))
                {
                    // The five values bind positionally to the five VALUES placeholders, so p1..p5
                    // must stay in tbfuncionario's column order: entity id, ESTADO_CIVIL, DT_NASC,
                    // ID_HABILITACAO, ID_PROFISSAO. Adding a parameter means adding a placeholder
                    // in the same position.
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // GetLastID is read right after AddEntidade so the tbfuncionario row links to
                    // the entity just created; any insert run between the two calls would change
                    // the id returned.
                    acessoDados.Parameters[0].Value = GetLastID();

                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[1].Value = dto.ESTADO_CIVIL;

                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[2].Value = dto.DT_NASC;


                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[3].Value = dto.ID_HABILITACAO;

                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[4].Value = dto.ID_PROFISSAO;


                    // The tbfuncionario row is written before AddFuncionario runs; when this
                    // insert fails, AddFuncionario is skipped but the entity row stays.
                    if (acessoDados.executarComandoParamentro("INSERT INTO tbfuncionario  VALUES (?p1,?p2,?p3,?p4,?p5)", acessoDados.Parameters))

                        return AddFuncionario(dto);

                    else

                        return false;


                }
                else
                    return false;

            }
            catch (Exception ex)
            {
                // Exceptions from any stage reach the caller, so false comes only from a stage
                // that reported failure without throwing.
                throw ex;
            }

        } public bool EditarFuncionarioNormal(DTO_Entidade dto)
        {
            // EditarEntidade runs first, and the tbfuncionario update runs only when it returns
            // true. The update is keyed by dto.ID_ENTIDADE, so the DTO must already carry the id
            // of an existing entity; nothing here reads GetLastID.
            try
            {
                if (EditarEntidade(dto))
                {
                    // p1 is the WHERE key and p2..p6 are the SET values. In an UPDATE the
                    // placeholders are matched by name, so the SET list can be reordered without
                    // changing this array.
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;

                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[1].Value = dto.ESTADO_CIVIL;

                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[2].Value = dto.DT_NASC;


                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[3].Value = dto.ID_HABILITACAO;

                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[4].Value = dto.ID_PROFISSAO;

                    acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("p6", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[5].Value = dto.GENERO;


                    // Unlike EditarFuncionario, this variant also writes genero from p6.
                    return acessoDados.executarComandoParamentro(@"UPDATE tbfuncionario SET  estado_civil=?p2,dt_nasc=?p3,ID_Habilitacao=?p4,ID_Profissao=?p5,genero=?p6 
                                               WHERE ID_Entidade=?p1", acessoDados.Parameters);


                }
                else
                    return false;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Follows the same flow as EditarFuncionarioNormal but leaves GENERO out of the SET list,
        /// so the stored genero column keeps its current value whatever the DTO holds.
        /// </summary>
        public bool EditarFuncionario(DTO_Entidade dto)
        {
            try
            {
                if (EditarEntidade(dto))
                {
                    // This is the same five-parameter layout that EditarFuncionarioRH builds; the
                    // difference is that this method first requires EditarEntidade to succeed.
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;

                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[1].Value = dto.ESTADO_CIVIL;

                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[2].Value = dto.DT_NASC;


                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[3].Value = dto.ID_HABILITACAO;

                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[4].Value = dto.ID_PROFISSAO;



                    return acessoDados.executarComandoParamentro(@"UPDATE tbfuncionario SET  estado_civil=?p2,dt_nasc=?p3,ID_Habilitacao=?p4,ID_Profissao=?p5 
                                               WHERE ID_Entidade=?p1", acessoDados.Parameters);

                }
                else
                    return false;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion




        //*****************************************************
        //*********CADASTRO DE FUNCIONARIO RH******************
        //SALVAR DADOS
        //********************************************

        public bool AddFuncionarioRH(DTO_Entidade dto)
        {
            // Adds the HR side of an employee whose entity already exists. Nothing here creates
            // the entity or reads GetLastID, so dto.ID_ENTIDADE must be set before the call.
            try
            {

                // The thirteen values p0..p12 fill tbcontrato's VALUES list by position: entity,
                // ID_CARGO, SEGURANCA_SOCIAL, DEPARTAMENTO, ID_DEPARTAMENTO, DATA_INICIO, DURACAO,
                // PERIODO_EXPRIMENTAL, ESTADO, TIPO_CONTRATO, TURNO, DATA_TERMINO, ID_TURNO. Their
                // order must match the table's column order, and both the department text and its
                // id are stored.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[13];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p0", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;

                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = dto.ID_CARGO;

                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[2].Value = dto.SEGURANCA_SOCIAL;

                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = dto.DEPARTAMENTO;


                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[4].Value = dto.ID_DEPARTAMENTO;

                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = dto.DATA_INICIO;

                acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("p6", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = dto.DURACAO;


                acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("p7", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = dto.PERIODO_EXPRIMENTAL;

                acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("p8", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[8].Value = dto.ESTADO;

                acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("p9", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[9].Value = dto.TIPO_CONTRATO;


                acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("p10", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[10].Value = dto.TURNO;
                acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("p11", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[11].Value = dto.DATA_TERMINO;

                acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("p12", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[12].Value = dto.ID_TURNO;



                // tbcontrato is written first, then tbfuncionario is updated, then the HR
                // contract; none of these steps is undone when a later one fails, so a false
                // result can leave part of the rows written.
                if (acessoDados.executarComandoParamentro("insert into tbcontrato VALUES (?p0,?p1,?p2,?p3,?p4,?p5," +
                   "?p6,?p7,?p8,?p9,?p10,?p11,?p12)", acessoDados.Parameters))

                {

                    // EditarFuncionarioRH swaps in its own five-element parameter array. That does
                    // no harm here because the tbcontrato insert has already run. AddContrato then
                    // builds a third array from the same dto, so all three steps read the same DTO
                    // values.
                    if (EditarFuncionarioRH(dto))

                        return AddContrato(dto);

                    else

                        return false;


                }

                else
                    return false;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Writes the tbcontratorh row for dto.ID_ENTIDADE from DTO fields, two tbcargo lookups
        /// keyed by dto.ID_CARGO, the current timestamp and the configured activation location, and
        /// then sets the entity to Activo. AddFuncionarioRH and CadFun both end by calling it.
        /// </summary>
        public bool AddContrato(DTO_Entidade dto)
        {


            try
            {

                // The seventeen values fill only the non-literal slots of the VALUES list, and
                // each array index is one less than its placeholder number. For example,
                // Parameters[6] binds ?p7, the salary, which lands in the twelfth column after the
                // fixed nulls and empty strings.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[17];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;

                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = dto.NOME;

                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The registration timestamp comes from dalSuporte.data_E_hora_BD rather than from the
                // DTO, so the caller cannot choose it.
                acessoDados.Parameters[2].Value = dalSuporte.data_E_hora_BD();

                // The department name is stored as text next to its id (p11), so the contract
                // keeps the name as it was when the row was written.
                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = dto.DEPARTAMENTO;

                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The job identifier and salary are copied from tbcargo at the moment the contract
                // is written, so a later change to the job's salary does not alter contracts
                // already stored.
                acessoDados.Parameters[4].Value = acessoDados.Leitura("select IDENTIFICADOR from tbcargo where ID_Cargo=" + dto.ID_CARGO, "IDENTIFICADOR");


                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("p6", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = dto.TURNO;
                acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("p7", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // The salary parameter is Decimal while every other non-id value here is VarChar,
                // so the value read from tbcargo keeps its numeric type in tbcontratorh.
                acessoDados.Parameters[6].Value = acessoDados.Leituradecimal("select SALARIO from tbcargo where ID_Cargo=" + dto.ID_CARGO, "SALARIO");

                acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("p8", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = dto.DATA_INICIO;


                acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("p9", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[8].Value = dto.DATA_TERMINO;

                acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("p10", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The location written into the contract comes from the application configuration,
                // not from the DTO. The same configured value later limits which tbEntidade row
                // the activation update may change.
                acessoDados.Parameters[9].Value = AppConfig.AppManager.DadosConfiguracaoControlador.localActivacaoConfiguracao;

                acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("p11", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // p11 and p12 repeat ID_DEPARTAMENTO and ID_CARGO as ids, while p4 and p5 hold the
                // matching text values, so the row keeps both the ids and the text.
                acessoDados.Parameters[10].Value = dto.ID_DEPARTAMENTO;

                acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("p12", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[11].Value = dto.ID_CARGO;

                acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("p13", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // PERIODO_EXPRIMENTAL is sent as Int32 here but as VarChar when tbcontrato is
                // written, so a value that is not a whole number can be stored in tbcontrato and
                // still fail or change on this insert.
                acessoDados.Parameters[12].Value = dto.PERIODO_EXPRIMENTAL;

                acessoDados.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("p14", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[13].Value = dto.DURACAO;

                acessoDados.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("p15", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // DATA_AVISO is stored only in tbcontratorh; neither tbcontrato insert in this
                // class has a slot for it.
                acessoDados.Parameters[14].Value = dto.DATA_AVISO;

                acessoDados.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("p16", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[15].Value = dto.TIPO_CONTRATO;

                acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("p17", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // SEGURANCA_SOCIAL fills the last placeholder, after two fixed empty strings, so
                // it ends up in the final column of the row.
                acessoDados.Parameters[16].Value = dto.SEGURANCA_SOCIAL;

                // The positional VALUES list has fixed nulls and empty strings between the
                // parameters, so the order of p1..p17 must match the tbcontratorh column order
                // exactly; adding a column to the table breaks this insert until the literal list
                // is updated.
                if (acessoDados.executarComandoParamentro("insert into tbcontratorh values(?p1,null,null,null,'','',?p2,?p3,?p4,?p5,?p6,?p7,?p8,?p9,?p10,?p11,?p12,?p13,?p14,?p15,?p16,'','',?p17)", acessoDados.Parameters))
                {
                    // A new two-element array replaces the seventeen used by the insert. If the
                    // old array were kept, ?p2 would still bind to dto.NOME instead of the
                    // configured location, and the activation update would match no row.
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;

                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[1].Value = AppConfig.AppManager.DadosConfiguracaoControlador.localActivacaoConfiguracao;


                    // The entity becomes 'Activo' only after its HR contract row exists, and only
                    // when its localidade matches the configured activation location; an entity
                    // from another location is left unchanged, yet the method returns whatever the
                    // update call reports.
                    return acessoDados.executarComandoParamentro("update tbEntidade set estado='Activo' where ID_Entidade=?p1 AND localidade=?p2", acessoDados.Parameters);
                }
                else
                    return false;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Writes tbcontrato, including the candidate id, and then the HR contract through
        /// AddContrato. It skips the tbfuncionario update that AddFuncionarioRH performs, so the
        /// employee's personal data is left unchanged.
        /// </summary>
        public bool CadFun(DTO_Entidade dto)
        {
            try
            {
                // Zero means that no id was supplied. The resolved id is written back into dto, so
                // AddContrato and the caller see it too. For example, with ID_ENTIDADE = 0 and
                // GetLastID returning 57, both tbcontrato and tbcontratorh receive 57.
                if (dto.ID_ENTIDADE == 0)
                    dto.ID_ENTIDADE = GetLastID();

                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[14];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p0", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;

                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = dto.ID_CARGO;

                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[2].Value = dto.SEGURANCA_SOCIAL;

                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = dto.DEPARTAMENTO;


                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[4].Value = dto.ID_DEPARTAMENTO;

                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = dto.DATA_INICIO;

                acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("p6", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = dto.DURACAO;


                acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("p7", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = dto.PERIODO_EXPRIMENTAL;

                acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("p8", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[8].Value = dto.ESTADO;

                acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("p9", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[9].Value = dto.TIPO_CONTRATO;


                acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("p10", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[10].Value = dto.TURNO;
                acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("p11", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[11].Value = dto.DATA_TERMINO;

                acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("p12", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[12].Value = dto.ID_TURNO;



                acessoDados.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("p13", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Id_CANDIDATO, with its mixed-case name, is bound as Int32 into the fourteenth
                // slot.
                acessoDados.Parameters[13].Value = dto.Id_CANDIDATO;
                // This insert has fourteen positional values, one more than AddFuncionarioRH's,
                // for the candidate id; the two methods therefore assume different tbcontrato
                // column counts and only one of them can match the table.
                if (acessoDados.executarComandoParamentro("insert into tbcontrato VALUES (?p0,?p1,?p2,?p3,?p4,?p5," +
                   "?p6,?p7,?p8,?p9,?p10,?p11,?p12,?p13)", acessoDados.Parameters))

                    return AddContrato(dto);
            }
            catch (Exception)
            {

                throw;
            }

            // Reached when the tbcontrato insert reports false; AddContrato is then not called.
            return false;
        }


        /// <summary>
        /// Updates the entity's tbcontrato values and then the tbfuncionario personal data through
        /// EditarFuncionarioRH. tbcontratorh is not touched, so the salary, job identifier and
        /// other values that AddContrato copied keep what was stored at creation.
        /// </summary>
        public bool FuncionarioRH_Edit(DTO_Entidade dto)
        {
            try
            {

                // The layout is the same as in AddFuncionarioRH, but here p0 serves as the WHERE
                // key and every placeholder is matched by name, so the SET order does not depend
                // on the table's column order.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[13];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p0", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;

                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = dto.ID_CARGO;

                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[2].Value = dto.SEGURANCA_SOCIAL;

                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = dto.DEPARTAMENTO;


                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[4].Value = dto.ID_DEPARTAMENTO;

                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = dto.DATA_INICIO;

                acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("p6", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = dto.DURACAO;


                acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("p7", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = dto.PERIODO_EXPRIMENTAL;

                acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("p8", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[8].Value = dto.ESTADO;

                acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("p9", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[9].Value = dto.TIPO_CONTRATO;


                acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("p10", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[10].Value = dto.TURNO;
                acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("p11", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[11].Value = dto.DATA_TERMINO;

                acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("p12", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[12].Value = dto.ID_TURNO;



                // Only ID_Entidade identifies the contract row, so every tbcontrato row of this
                // entity receives the same values.
                if (acessoDados.executarComandoParamentro("UPDATE tbcontrato SET ID_Cargo=?p1,Seguranca_social=?p2,Departamento=?p3,ID_Departamento=?p4," +
                    "Data_Inicio=?p5,Duracao=?p6,Periodo_Experimental=?p7,Estado=?p8,Tipo=?p9,Turno_Luar=?p10,Data_Fim=?p11,ID_Turno=?p12 where ID_Entidade=?p0", acessoDados.Parameters))

                {




                    // Runs only after the contract update reports true, and its result becomes the
                    // method's result.
                    return EditarFuncionarioRH(dto);

                }

                else
                    return false;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Updates only tbfuncionario and never calls EditarEntidade, so the entity row itself
        /// stays unchanged. AddFuncionarioRH and FuncionarioRH_Edit use this method as their
        /// employee-data step.
        /// </summary>
        public bool EditarFuncionarioRH(DTO_Entidade dto)
        {
            try
            {


                // This version keys on dto.ID_ENTIDADE, so it works for an existing entity without
                // depending on the last insert id.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = dto.ID_ENTIDADE;

                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = dto.ESTADO_CIVIL;

                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[2].Value = dto.DT_NASC;


                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[3].Value = dto.ID_HABILITACAO;

                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[4].Value = dto.ID_PROFISSAO;





                // The SET list has no genero column, so any gender stored by
                // EditarFuncionarioNormal or AddMotorista is kept.
                return acessoDados.executarComandoParamentro(@"UPDATE tbfuncionario SET   estado_civil=?p2,dt_nasc=?p3,ID_Habilitacao=?p4,ID_Profissao=?p5 
                                           WHERE ID_Entidade=?p1", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Registers a driver in three steps: AddEntidade, a tbfuncionario row, and then a
        /// tbfuncionariomotorista row whose id is read from GetLastID again after the tbfuncionario
        /// insert, with a second value fixed at 1. Each step needs the previous one to report true.
        /// </summary>
        public bool AddMotorista(DTO_Entidade dto)
        {
            try
            {
                if (AddEntidade(dto))
                {
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[0].Value = GetLastID();

                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[1].Value = dto.DT_NASC;

                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // If ESTADO_CIVIL is a null reference, ToString throws here after the entity
                    // row has been written, and the exception reaches the caller.
                    acessoDados.Parameters[2].Value = dto.ESTADO_CIVIL.ToString();

                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = dto.GENERO;

                    // The positional insert leaves the last two tbfuncionario columns null, and
                    // dt_nasc comes before estado_civil here, the reverse of the order
                    // CadFuncionario uses.
                    if (acessoDados.executarComandoParamentro("insert into tbfuncionario values(?p1,?p2,?p3,?p4,null,null);", acessoDados.Parameters))

                        return acessoDados.executarComando("insert into tbfuncionariomotorista values(" + GetLastID().ToString() + "," + 1.ToString() + ");");

                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached when AddEntidade or the tbfuncionario insert reports false.
            return false;
        }

        /// <summary>
        /// Creates a collective client. When a tbclientecolectiva row already exists for
        /// dto.ID_ENTIDADE, the call goes to AddClienteRetif; otherwise it runs AddEntidade, then
        /// an optional discount, then AddCliente. This method itself inserts no tbclientecolectiva
        /// row.
        /// </summary>
        public bool AddClienteColectiva(DTO_Entidade dto)
        {

            try
            {
                // An entity that already has a tbclientecolectiva row is corrected through
                // AddClienteRetif instead of being inserted again, which prevents a second entity
                // for the same client.
                if (acessoDados.LeituraBool("select * from tbclientecolectiva where ID_Entidade=" + dto.ID_ENTIDADE.ToString()))
                    return AddClienteRetif(dto);



                // For example, with DescontoGlobal 5, AddDescontoCliente(5, GetLastID()) runs
                // before AddCliente, and with 0 it is skipped. The discount call's result is never
                // checked.
                if (AddEntidade(dto))
                {
                    // The discount is stored only when it is strictly positive; zero or a negative
                    // value records no discount row.
                    if (dto.DescontoGlobal > 0)
                        AddDescontoCliente(dto.DescontoGlobal, GetLastID());
                    // AddCliente's result alone decides the return value, even when the discount
                    // step failed.
                    return AddCliente(dto);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached when AddEntidade returns false.
            return false;
        }

        /// <summary>
        /// Works like AddClienteColectiva but without the existing-row check, so every call runs
        /// AddEntidade. It also writes the tbclientecolectiva row with dto.IDENTIFICADOR as the
        /// client identifier.
        /// </summary>
        public bool AddClienteColectivaIgreja(DTO_Entidade dto)
        {

            try
            {
                if (AddEntidade(dto))
                {
                    if (dto.DescontoGlobal > 0)
                        AddDescontoCliente(dto.DescontoGlobal, GetLastID());
                    if (AddCliente(dto))
                    {
                        acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                        acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        // GetLastID is read again here, after AddCliente has run, and the value it
                        // returns at that moment becomes the ID_Entidade of the collective-client
                        // row.
                        acessoDados.Parameters[0].Value = GetLastID();

                        acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        acessoDados.Parameters[1].Value = dto.IDENTIFICADOR;

                        // The result of the tbclientecolectiva insert is ignored, so the method
                        // reports success once AddCliente succeeds, even when this row was not
                        // written.
                        acessoDados.executarComandoParamentro("INSERT INTO tbclientecolectiva(ID_Entidade,Identificador_Cliente) VALUES(?p1,?p2);", acessoDados.Parameters);
                        return true;
                    }
                    else
                        return false;
                }

            }
            catch (Exception)
            {

            }
            // Reached after any failed step and also after any exception, because the catch block
            // is empty, so a thrown error looks the same to the caller as a false step.
            return false;
        }

        /// <summary>
        /// Runs the same query as VerificarBancoEntidade1 but uses only the bool from LeituraBool.
        /// The CASE column does not affect the answer. idConta is an int, so only digits are placed
        /// in the SQL.
        /// </summary>
        public bool VerificarBancoEntidade(int idConta)
        {
            // The query returns true when the account already has a history row, so this method
            // returns false for an account that is in use and true for one with no rows.
            if (acessoDados.LeituraBool(@"select tbhistentidadebanco.ID_REGISTO,
                                case tbhistentidadebanco.`POR DEFEITO` 
                                when 'True' then 'SIM'
                                when 'False' then 'NAO'
                                end as 'Por defeito', tbhistentidadebanco.Rubrica from tbhistentidadebanco
                                where tbhistentidadebanco.ID_CONTA=" + idConta.ToString() + ";"))
            {
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Returns the account's history rows for display. 'True' is shown as 'SIM' and 'False' as
        /// 'NAO', and any other stored value gives NULL in 'Por defeito' because the CASE has no
        /// ELSE.
        /// </summary>
        public DataTable VerificarBancoEntidade1(int idConta)
        {
            return acessoDados.retDadosTabela(@"select tbhistentidadebanco.ID_REGISTO,
                                case tbhistentidadebanco.`POR DEFEITO` 
                                when 'True' then 'SIM'
                                when 'False' then 'NAO'
                                end as 'Por defeito', tbhistentidadebanco.Rubrica from tbhistentidadebanco
                                where tbhistentidadebanco.ID_CONTA=" + idConta.ToString() + ";");
        }
        /// <summary>
        /// Both ids are ints, so the concatenated SQL contains only digits. The method returns true
        /// only when executarComando reports true and returns false otherwise.
        /// </summary>
        public bool AddContaBancoEntidade(int identidade, int idConta)
        {
            try
            {
                // New links are always stored as the default account, with the flag '1'; nothing
                // here clears the flag on the entity's other accounts.
                if (acessoDados.executarComando("INSERT INTO tbhistentidadebanco(ID_ENTIDADE,ID_conta,POR_DEFEITO)VALUES(" + identidade.ToString() + "," + idConta.ToString() + ",'1')"))
                {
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
        /// One history row is removed per call. The ID_REGISTO values to pass are the ones returned
        /// in the first column of VerificarBancoEntidade1.
        /// </summary>
        public bool DeleteContaBancoEntidade(int identidade)
        {
            try
            {
                // The parameter is compared with ID_REGISTO, the history row id, not the entity
                // id, so callers must pass the registration number.
                if (acessoDados.executarComando("DELETE FROM tbhistentidadebanco WHERE ID_REGISTO=" + identidade.ToString() + ";"))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }
        //*****************************************************
        //*********CADASTRO DE CLIENTE COLECTIVAv5*********************
        //********************************************
        public bool AddClienteColectivaAldaria5(DTO_Entidade dto)
        {

            // Hands the whole job to AddEntidadeScript. No existing-row check, discount or
            // AddCliente step runs here, unlike AddClienteColectiva.
            try
            {
                return AddEntidadeScript(dto);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Runs AddEntidade and then AddParciente. The result is false when AddEntidade fails;
        /// otherwise it is AddParciente's result.
        /// </summary>
        public bool AddPacienteColectiva(DTO_Entidade dto)
        {

            try
            {
                if (AddEntidade(dto))
                    return AddParciente(dto);

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return false;

        }

        /// <summary>
        /// The card is matched against tbcliente.ID_Cliente, so a card number and a client id share
        /// the same column; the result is LeituraBool's answer for that lookup.
        /// </summary>
        public bool VerificarCartao(string cartao)
        {

            // A null card is searched as an empty string, and the value is escaped before it is
            // placed inside the quoted literal.
            return acessoDados.LeituraBool("select ID_Cliente from tbcliente where ID_Cliente='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(cartao ?? string.Empty) + "'");
        }
        /// <summary>
        /// Creates a physical client: AddEntidade, a tbclientefisica row, an optional discount,
        /// then AddCliente. An entity that already has a tbcliente row is handed to AddClienteRetif
        /// instead.
        /// </summary>
        public bool AddClienteFisica(DTO_Entidade dto)
        {

            try
            {
                // A client that already has a tbcliente row goes to AddClienteRetif, so calling
                // this method again for the same entity corrects it instead of duplicating it.
                if (acessoDados.LeituraBool("select * from tbcliente where ID_Entidade=" + dto.ID_ENTIDADE.ToString()))
                    return AddClienteRetif(dto);


                if (AddEntidade(dto))
                {
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // The five positional values are the new id from GetLastID, DT_NASC,
                    // ESTADO_CIVIL as text, GENERO and ID_NACIONALIDADE, in tbclientefisica's
                    // column order.
                    acessoDados.Parameters[0].Value = GetLastID();

                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[1].Value = dto.DT_NASC;

                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[2].Value = dto.ESTADO_CIVIL.ToString();

                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = dto.GENERO;

                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[4].Value = dto.ID_NACIONALIDADE;

                    // The nested if applies the discount only after the tbclientefisica insert
                    // succeeds, but AddCliente below runs whether that insert succeeded or not.
                    if (acessoDados.executarComandoParamentro("INSERT INTO tbclientefisica VALUES(?p1,?p2,?p3,?p4,?p5);", acessoDados.Parameters))
                        if (dto.DescontoGlobal > 0)
                            AddDescontoCliente(dto.DescontoGlobal, GetLastID());
                    // For example, if the tbclientefisica insert reports false and AddCliente
                    // reports true, the method returns true, with no physical-client row and no
                    // discount written.
                    return AddCliente(dto);

                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Only the BANCO and CONTA columns of conta_view are returned, and an int id means only
        /// digits reach the SQL.
        /// </summary>
        public DataTable EntidadeBancos(int idEdntidade)
        {
            // Bank and account data come from conta_view, filtered by entity.
            return acessoDados.retDadosTabela("Select BANCO,CONTA from conta_view where ID_ENTIDADE=" + idEdntidade.ToString() + ";");
        }

        /// <summary>
        /// Every column of tbentidade is returned for the matching rows, and IDMUDULO is read
        /// afresh on each call.
        /// </summary>
        public DataTable EntidadeIgreja()
        {
            // Entities are filtered by the module id kept in DTO_configura, so the result depends
            // on the current configuration.
            return acessoDados.retDadosTabela("Select * from tbentidade where ID_IGREJA=" + DTO_configura.IDMUDULO.ToString() + ";");
        }

    }
}
