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
            try
            {
                if (AddEntidade(dto))
                {
                    dfz.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                    dfz.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // GetLastID is read right after AddEntidade so the tbfuncionario row links to
                    // the entity just created; any insert run between the two calls would change
                    // the id returned.
                    dfz.Parameters[0].Value = GetLastID();

                    dfz.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dfz.Parameters[1].Value = dto.ESTADO_CIVIL;

                    dfz.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dfz.Parameters[2].Value = dto.DT_NASC;


                    dfz.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dfz.Parameters[3].Value = dto.ID_HABILITACAO;

                    dfz.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dfz.Parameters[4].Value = dto.ID_PROFISSAO;


                    // The tbfuncionario row is written before AddFuncionario runs; when this
                    // insert fails, AddFuncionario is skipped but the entity row stays.
                    if (dfz.executarComandoParamentro("INSERT INTO tbfuncionario  VALUES (?p1,?p2,?p3,?p4,?p5)", dfz.Parameters))

                        return AddFuncionario(dto);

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

        } public bool EditarFuncionarioNormal(DTO_Entidade dto)
        {
            try
            {
                if (EditarEntidade(dto))
                {
                    dfz.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                    dfz.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // The WHERE key comes from GetLastID, not from dto.ID_ENTIDADE, so this update
                    // targets whatever id was last generated instead of the entity that
                    // EditarEntidade changed.
                    dfz.Parameters[0].Value = GetLastID();

                    dfz.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dfz.Parameters[1].Value = dto.ESTADO_CIVIL;

                    dfz.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dfz.Parameters[2].Value = dto.DT_NASC;


                    dfz.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dfz.Parameters[3].Value = dto.ID_HABILITACAO;

                    dfz.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dfz.Parameters[4].Value = dto.ID_PROFISSAO;

                    dfz.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("p6", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dfz.Parameters[5].Value = dto.GENERO;


                    // Unlike EditarFuncionario, this variant also writes genero from p6.
                    return dfz.executarComandoParamentro(@"UPDATE tbfuncionario SET  estado_civil=?p2,dt_nasc=?p3,ID_Habilitacao=?p4,ID_Profissao=?p5,genero=?p6 
                                               WHERE ID_Entidade=?p1", dfz.Parameters);


                }
                else
                    return false;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public bool EditarFuncionario(DTO_Entidade dto)
        {
            try
            {
                if (EditarEntidade(dto))
                {
                    dfz.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                    dfz.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // The key again comes from GetLastID rather than the DTO, so the row updated
                    // depends on the last insert id and not on the entity being edited.
                    dfz.Parameters[0].Value = GetLastID();

                    dfz.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dfz.Parameters[1].Value = dto.ESTADO_CIVIL;

                    dfz.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dfz.Parameters[2].Value = dto.DT_NASC;


                    dfz.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dfz.Parameters[3].Value = dto.ID_HABILITACAO;

                    dfz.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dfz.Parameters[4].Value = dto.ID_PROFISSAO;



                    return dfz.executarComandoParamentro(@"UPDATE tbfuncionario SET  estado_civil=?p2,dt_nasc=?p3,ID_Habilitacao=?p4,ID_Profissao=?p5 
                                               WHERE ID_Entidade=?p1", dfz.Parameters);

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
            try
            {

                dfz.Parameters = new MySql.Data.MySqlClient.MySqlParameter[13];
                dfz.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p0", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[0].Value = dto.ID_ENTIDADE;

                dfz.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[1].Value = dto.ID_CARGO;

                dfz.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[2].Value = dto.SEGURANCA_SOCIAL;

                dfz.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[3].Value = dto.DEPARTAMENTO;


                dfz.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[4].Value = dto.ID_DEPARTAMENTO;

                dfz.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[5].Value = dto.DATA_INICIO;

                dfz.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("p6", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[6].Value = dto.DURACAO;


                dfz.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("p7", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[7].Value = dto.PERIODO_EXPRIMENTAL;

                dfz.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("p8", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[8].Value = dto.ESTADO;

                dfz.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("p9", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[9].Value = dto.TIPO_CONTRATO;


                dfz.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("p10", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[10].Value = dto.TURNO;
                dfz.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("p11", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[11].Value = dto.DATA_TERMINO;

                dfz.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("p12", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[12].Value = dto.ID_TURNO;



                // tbcontrato is written first, then tbfuncionario is updated, then the HR
                // contract; none of these steps is undone when a later one fails, so a false
                // result can leave part of the rows written.
                if (dfz.executarComandoParamentro("insert into tbcontrato VALUES (?p0,?p1,?p2,?p3,?p4,?p5," +
                   "?p6,?p7,?p8,?p9,?p10,?p11,?p12)", dfz.Parameters))

                {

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

        public bool AddContrato(DTO_Entidade dto)
        {


            try
            {

                dfz.Parameters = new MySql.Data.MySqlClient.MySqlParameter[17];
                dfz.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[0].Value = dto.ID_ENTIDADE;

                dfz.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[1].Value = dto.NOME;

                dfz.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The registration timestamp comes from dga.data_E_hora_BD rather than from the
                // DTO, so the caller cannot choose it.
                dfz.Parameters[2].Value = dga.data_E_hora_BD();

                dfz.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[3].Value = dto.DEPARTAMENTO;

                dfz.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The job identifier and salary are copied from tbcargo at the moment the contract
                // is written, so a later change to the job's salary does not alter contracts
                // already stored.
                dfz.Parameters[4].Value = dfz.Leitura("select IDENTIFICADOR from tbcargo where ID_Cargo=" + dto.ID_CARGO, "IDENTIFICADOR");


                dfz.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("p6", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[5].Value = dto.TURNO;
                dfz.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("p7", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // The salary parameter is Decimal while every other non-id value here is VarChar,
                // so the value read from tbcargo keeps its numeric type in tbcontratorh.
                dfz.Parameters[6].Value = dfz.Leituradecimal("select SALARIO from tbcargo where ID_Cargo=" + dto.ID_CARGO, "SALARIO");

                dfz.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("p8", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[7].Value = dto.DATA_INICIO;


                dfz.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("p9", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[8].Value = dto.DATA_TERMINO;

                dfz.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("p10", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[9].Value = AppConfig.AppManager.DadosConfiguracaoControlador.localActivacaoConfiguracao;

                dfz.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("p11", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[10].Value = dto.ID_DEPARTAMENTO;

                dfz.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("p12", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[11].Value = dto.ID_CARGO;

                dfz.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("p13", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // PERIODO_EXPRIMENTAL is sent as Int32 here but as VarChar when tbcontrato is
                // written, so a value that is not a whole number can be stored in tbcontrato and
                // still fail or change on this insert.
                dfz.Parameters[12].Value = dto.PERIODO_EXPRIMENTAL;

                dfz.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("p14", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[13].Value = dto.DURACAO;

                dfz.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("p15", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[14].Value = dto.DATA_AVISO;

                dfz.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("p16", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[15].Value = dto.TIPO_CONTRATO;

                dfz.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("p17", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[16].Value = dto.SEGURANCA_SOCIAL;

                // The positional VALUES list has fixed nulls and empty strings between the
                // parameters, so the order of p1..p17 must match the tbcontratorh column order
                // exactly; adding a column to the table breaks this insert until the literal list
                // is updated.
                if (dfz.executarComandoParamentro("insert into tbcontratorh values(?p1,null,null,null,'','',?p2,?p3,?p4,?p5,?p6,?p7,?p8,?p9,?p10,?p11,?p12,?p13,?p14,?p15,?p16,'','',?p17)", dfz.Parameters))
                {
                    dfz.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                    dfz.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dfz.Parameters[0].Value = dto.ID_ENTIDADE;

                    dfz.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dfz.Parameters[1].Value = AppConfig.AppManager.DadosConfiguracaoControlador.localActivacaoConfiguracao;


                    // The entity becomes 'Activo' only after its HR contract row exists, and only
                    // when its localidade matches the configured activation location; an entity
                    // from another location is left unchanged, yet the method returns whatever the
                    // update call reports.
                    return dfz.executarComandoParamentro("update tbEntidade set estado='Activo' where ID_Entidade=?p1 AND localidade=?p2", dfz.Parameters);
                }
                else
                    return false;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public bool CadFun(DTO_Entidade dto)
        {
            try
            {
                if (dto.ID_ENTIDADE == 0)
                    dto.ID_ENTIDADE = GetLastID();

                dfz.Parameters = new MySql.Data.MySqlClient.MySqlParameter[14];
                dfz.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p0", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[0].Value = dto.ID_ENTIDADE;

                dfz.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[1].Value = dto.ID_CARGO;

                dfz.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[2].Value = dto.SEGURANCA_SOCIAL;

                dfz.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[3].Value = dto.DEPARTAMENTO;


                dfz.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[4].Value = dto.ID_DEPARTAMENTO;

                dfz.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[5].Value = dto.DATA_INICIO;

                dfz.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("p6", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[6].Value = dto.DURACAO;


                dfz.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("p7", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[7].Value = dto.PERIODO_EXPRIMENTAL;

                dfz.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("p8", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[8].Value = dto.ESTADO;

                dfz.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("p9", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[9].Value = dto.TIPO_CONTRATO;


                dfz.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("p10", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[10].Value = dto.TURNO;
                dfz.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("p11", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[11].Value = dto.DATA_TERMINO;

                dfz.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("p12", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[12].Value = dto.ID_TURNO;



                dfz.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("p13", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[13].Value = dto.Id_CANDIDATO;
                // This insert has fourteen positional values, one more than AddFuncionarioRH's,
                // for the candidate id; the two methods therefore assume different tbcontrato
                // column counts and only one of them can match the table.
                if (dfz.executarComandoParamentro("insert into tbcontrato VALUES (?p0,?p1,?p2,?p3,?p4,?p5," +
                   "?p6,?p7,?p8,?p9,?p10,?p11,?p12,?p13)", dfz.Parameters))

                    return AddContrato(dto);
            }
            catch (Exception)
            {

                throw;
            }

            return false;
        }


        public bool FuncionarioRH_Edit(DTO_Entidade dto)
        {
            try
            {

                dfz.Parameters = new MySql.Data.MySqlClient.MySqlParameter[13];
                dfz.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p0", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[0].Value = dto.ID_ENTIDADE;

                dfz.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[1].Value = dto.ID_CARGO;

                dfz.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[2].Value = dto.SEGURANCA_SOCIAL;

                dfz.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[3].Value = dto.DEPARTAMENTO;


                dfz.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[4].Value = dto.ID_DEPARTAMENTO;

                dfz.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[5].Value = dto.DATA_INICIO;

                dfz.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("p6", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[6].Value = dto.DURACAO;


                dfz.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("p7", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[7].Value = dto.PERIODO_EXPRIMENTAL;

                dfz.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("p8", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[8].Value = dto.ESTADO;

                dfz.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("p9", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[9].Value = dto.TIPO_CONTRATO;


                dfz.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("p10", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[10].Value = dto.TURNO;
                dfz.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("p11", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[11].Value = dto.DATA_TERMINO;

                dfz.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("p12", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[12].Value = dto.ID_TURNO;



                // Only ID_Entidade identifies the contract row, so every tbcontrato row of this
                // entity receives the same values.
                if (dfz.executarComandoParamentro("UPDATE tbcontrato SET ID_Cargo=?p1,Seguranca_social=?p2,Departamento=?p3,ID_Departamento=?p4," +
                    "Data_Inicio=?p5,Duracao=?p6,Periodo_Experimental=?p7,Estado=?p8,Tipo=?p9,Turno_Luar=?p10,Data_Fim=?p11,ID_Turno=?p12 where ID_Entidade=?p0", dfz.Parameters))

                {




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

        public bool EditarFuncionarioRH(DTO_Entidade dto)
        {
            try
            {


                // This version keys on dto.ID_ENTIDADE, so it works for an existing entity without
                // depending on the last insert id.
                dfz.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                dfz.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[0].Value = dto.ID_ENTIDADE;

                dfz.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[1].Value = dto.ESTADO_CIVIL;

                dfz.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dfz.Parameters[2].Value = dto.DT_NASC;


                dfz.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[3].Value = dto.ID_HABILITACAO;

                dfz.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dfz.Parameters[4].Value = dto.ID_PROFISSAO;





                return dfz.executarComandoParamentro(@"UPDATE tbfuncionario SET   estado_civil=?p2,dt_nasc=?p3,ID_Habilitacao=?p4,ID_Profissao=?p5 
                                           WHERE ID_Entidade=?p1", dfz.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool AddMotorista(DTO_Entidade dto)
        {
            try
            {
                if (AddEntidade(dto))
                {
                    dfz.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                    dfz.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dfz.Parameters[0].Value = GetLastID();

                    dfz.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dfz.Parameters[1].Value = dto.DT_NASC;

                    dfz.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dfz.Parameters[2].Value = dto.ESTADO_CIVIL.ToString();

                    dfz.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dfz.Parameters[3].Value = dto.GENERO;

                    // The positional insert leaves the last two tbfuncionario columns null, and
                    // dt_nasc comes before estado_civil here, the reverse of the order
                    // CadFuncionario uses.
                    if (dfz.executarComandoParamentro("insert into tbfuncionario values(?p1,?p2,?p3,?p4,null,null);", dfz.Parameters))

                        return dfz.executarComando("insert into tbfuncionariomotorista values(" + GetLastID().ToString() + "," + 1.ToString() + ");");

                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        public bool AddClienteColectiva(DTO_Entidade dto)
        {

            try
            {
                // An entity that already has a tbclientecolectiva row is corrected through
                // AddClienteRetif instead of being inserted again, which prevents a second entity
                // for the same client.
                if (dfz.LeituraBool("select * from tbclientecolectiva where ID_Entidade=" + dto.ID_ENTIDADE.ToString()))
                    return AddClienteRetif(dto);



                if (AddEntidade(dto))
                {
                    // The discount is stored only when it is strictly positive; zero or a negative
                    // value records no discount row.
                    if (dto.DescontoGlobal > 0)
                        AddDescontoCliente(dto.DescontoGlobal, GetLastID());
                    return AddCliente(dto);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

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
                        dfz.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                        dfz.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dfz.Parameters[0].Value = GetLastID();

                        dfz.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dfz.Parameters[1].Value = dto.IDENTIFICADOR;

                        // The result of the tbclientecolectiva insert is ignored, so the method
                        // reports success once AddCliente succeeds, even when this row was not
                        // written.
                        dfz.executarComandoParamentro("INSERT INTO tbclientecolectiva(ID_Entidade,Identificador_Cliente) VALUES(?p1,?p2);", dfz.Parameters);
                        return true;
                    }
                    else
                        return false;
                }

            }
            catch (Exception)
            {

            }
            return false;
        }

        public bool VerificarBancoEntidade(int idConta)
        {
            // The query returns true when the account already has a history row, so this method
            // returns false for an account that is in use and true for one with no rows.
            if (dfz.LeituraBool(@"select tbhistentidadebanco.ID_REGISTO,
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
        public DataTable VerificarBancoEntidade1(int idConta)
        {
            return dfz.retDadosTabela(@"select tbhistentidadebanco.ID_REGISTO,
                                case tbhistentidadebanco.`POR DEFEITO` 
                                when 'True' then 'SIM'
                                when 'False' then 'NAO'
                                end as 'Por defeito', tbhistentidadebanco.Rubrica from tbhistentidadebanco
                                where tbhistentidadebanco.ID_CONTA=" + idConta.ToString() + ";");
        }
        public bool AddContaBancoEntidade(int identidade, int idConta)
        {
            try
            {
                // New links are always stored as the default account, with the flag '1'; nothing
                // here clears the flag on the entity's other accounts.
                if (dfz.executarComando("INSERT INTO tbhistentidadebanco(ID_ENTIDADE,ID_conta,POR_DEFEITO)VALUES(" + identidade.ToString() + "," + idConta.ToString() + ",'1')"))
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

        public bool DeleteContaBancoEntidade(int identidade)
        {
            try
            {
                // The parameter is compared with ID_REGISTO, the history row id, not the entity
                // id, so callers must pass the registration number.
                if (dfz.executarComando("DELETE FROM tbhistentidadebanco WHERE ID_REGISTO=" + identidade.ToString() + ";"))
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

            try
            {
                return AddEntidadeScript(dto);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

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

        public bool VerificarCartao(string cartao)
        {

            // A null card is searched as an empty string, and the value is escaped before it is
            // placed inside the quoted literal.
            return dfz.LeituraBool("select ID_Cliente from tbcliente where ID_Cliente='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(cartao ?? string.Empty) + "'");
        }
        public bool AddClienteFisica(DTO_Entidade dto)
        {

            try
            {
                // A client that already has a tbcliente row goes to AddClienteRetif, so calling
                // this method again for the same entity corrects it instead of duplicating it.
                if (dfz.LeituraBool("select * from tbcliente where ID_Entidade=" + dto.ID_ENTIDADE.ToString()))
                    return AddClienteRetif(dto);


                if (AddEntidade(dto))
                {
                    dfz.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                    dfz.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("p1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dfz.Parameters[0].Value = GetLastID();

                    dfz.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("p2", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dfz.Parameters[1].Value = dto.DT_NASC;

                    dfz.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("p3", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dfz.Parameters[2].Value = dto.ESTADO_CIVIL.ToString();

                    dfz.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("p4", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dfz.Parameters[3].Value = dto.GENERO;

                    dfz.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("p5", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dfz.Parameters[4].Value = dto.ID_NACIONALIDADE;

                    // The nested if applies the discount only after the tbclientefisica insert
                    // succeeds, but AddCliente below runs whether that insert succeeded or not.
                    if (dfz.executarComandoParamentro("INSERT INTO tbclientefisica VALUES(?p1,?p2,?p3,?p4,?p5);", dfz.Parameters))
                        if (dto.DescontoGlobal > 0)
                            AddDescontoCliente(dto.DescontoGlobal, GetLastID());
                    return AddCliente(dto);

                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        public DataTable EntidadeBancos(int idEdntidade)
        {
            // Bank and account data come from conta_view, filtered by entity.
            return dfz.retDadosTabela("Select BANCO,CONTA from conta_view where ID_ENTIDADE=" + idEdntidade.ToString() + ";");
        }

        public DataTable EntidadeIgreja()
        {
            // Entities are filtered by the module id kept in DTO_configura, so the result depends
            // on the current configuration.
            return dfz.retDadosTabela("Select * from tbentidade where ID_IGREJA=" + DTO_configura.IDMUDULO.ToString() + ";");
        }

    }
}
