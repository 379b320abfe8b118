/*
 * Business logic for patrimonio records that belong to the current module, identified by
 * DTO_configura.IDMUDULO. It lists them, checks six required fields before an insert or update,
 * deletes after confirmation, and reads one record into a DTO list. It also looks up description
 * texts for department, state and responsible-person ids, and proposes the next number with
 * NumeroPatrimonio. All work goes through one NavegadorBD instance, whose Parameters array is
 * rebuilt before each command. User messages come from NavegadorBD, and their Boolean returns
 * become the methods' results.
 */
using DAL.Configuracao;
using MODEL.Igreja;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Igreja
{
    public class BLL_patrimonio
    {
        /// <summary>
        /// Cleared and refilled by Consultapatrimonio; its DataSource is the list that method
        /// returns.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        private List<string> _listcodigo = new List<string>();
        private DAL_create_BD NavegadorBD = new DAL_create_BD();
        private List<string> _list = new List<string>();
        /// <summary>
        /// Replaced by Consultapatrimonio. The add, update and delete methods use their parameter
        /// of the same name instead.
        /// </summary>
        private DTO_patrimonio DTO_patrimonio = new DTO_patrimonio();
        private DAL_suporte DAL_suporte = new DAL_suporte();

        /// <summary>
        /// Places the module id between Global.retlistapatrimonio and Global.multipo, so only rows
        /// of the current module come back; exceptions are passed on to the caller.
        /// </summary>
        public DataTable Listapatrimonio()
        {
            try
            {
                return NavegadorBD.retDadosTabela(Global.retlistapatrimonio + MODEL.Configuracao.DTO_configura.IDMUDULO + Global.multipo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks Nbem, Descricao, Iddepartamento, Idestado, Idresponsavel and Prazo in that order.
        /// The first empty field shows its message and ends the call with msgErro's result. Data is
        /// not checked.
        /// </summary>
        public Boolean Addpatrimonio(DTO_patrimonio DTO_patrimonio)
        {

            if (DTO_patrimonio.Nbem == Global.vazio) { return NavegadorBD.msgErro(Global.nbemobrigatorio); }
            else if (DTO_patrimonio.Descricao == Global.vazio) { return NavegadorBD.msgErro(Global.descricaobemobrigatorio); }
            else if (DTO_patrimonio.Iddepartamento == Global.vazio) { return NavegadorBD.msgErro(Global.departamentoobrigatorio); }
            else if (DTO_patrimonio.Idestado == Global.vazio) { return NavegadorBD.msgErro(Global.estadoobrigatorio); }
            else if (DTO_patrimonio.Idresponsavel == Global.vazio) { return NavegadorBD.msgErro(Global.responsalvelobrigatorio); }
            else if (DTO_patrimonio.Prazo == Global.vazio) { return NavegadorBD.msgErro(Global.prazoobrigatorio); }
            else
            {
                // Eight parameters: the seven DTO fields plus the module id, which ties the new
                // row to the module that Listapatrimonio filters on.
                NavegadorBD.Parameters = new global::MySql.Data.MySqlClient.MySqlParameter[8];
                NavegadorBD.Parameters[0] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.descricao, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[0].Value = DTO_patrimonio.Descricao;
                // Nbem, Iddepartamento and Idestado are strings on the DTO but are sent under the
                // Int32 type, while Prazo and Idresponsavel go as VarChar.
                NavegadorBD.Parameters[1] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.nbem, global::MySql.Data.MySqlClient.MySqlDbType.Int32);
                NavegadorBD.Parameters[1].Value = DTO_patrimonio.Nbem;
                NavegadorBD.Parameters[2] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.data, global::MySql.Data.MySqlClient.MySqlDbType.Date);
                NavegadorBD.Parameters[2].Value = DTO_patrimonio.Data;
                NavegadorBD.Parameters[3] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.prazo, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[3].Value = DTO_patrimonio.Prazo;
                NavegadorBD.Parameters[4] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.iddepartamento, global::MySql.Data.MySqlClient.MySqlDbType.Int32);
                NavegadorBD.Parameters[4].Value = DTO_patrimonio.Iddepartamento;
                NavegadorBD.Parameters[5] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.idresponsavel, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[5].Value = DTO_patrimonio.Idresponsavel;
                NavegadorBD.Parameters[6] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.idestado, global::MySql.Data.MySqlClient.MySqlDbType.Int32);
                NavegadorBD.Parameters[6].Value = DTO_patrimonio.Idestado;
                NavegadorBD.Parameters[7] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.modulo, global::MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Taken from the static DTO_configura.IDMUDULO rather than from the DTO, so the
                // module is set by configuration and not by the caller.
                NavegadorBD.Parameters[7].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                // A successful insert returns msgInformacao's value; a failed command returns
                // false with no message from this method.
                if (NavegadorBD.executarComandoParamentro(Global.addpatrimonio, NavegadorBD.Parameters))
                {
                    return NavegadorBD.msgInformacao(Global.registogravado);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Applies the same six checks in the same order as Addpatrimonio and builds the same first
        /// seven parameters.
        /// </summary>
        public Boolean updpatrimonio(DTO_patrimonio DTO_patrimonio)
        {



            if (DTO_patrimonio.Nbem == Global.vazio) { return NavegadorBD.msgErro(Global.nbemobrigatorio); }
            else if (DTO_patrimonio.Descricao == Global.vazio) { return NavegadorBD.msgErro(Global.descricaobemobrigatorio); }
            else if (DTO_patrimonio.Iddepartamento == Global.vazio) { return NavegadorBD.msgErro(Global.departamentoobrigatorio); }
            else if (DTO_patrimonio.Idestado == Global.vazio) { return NavegadorBD.msgErro(Global.estadoobrigatorio); }
            else if (DTO_patrimonio.Idresponsavel == Global.vazio) { return NavegadorBD.msgErro(Global.responsalvelobrigatorio); }
            else if (DTO_patrimonio.Prazo == Global.vazio) { return NavegadorBD.msgErro(Global.prazoobrigatorio); }
            else
            {

                NavegadorBD.Parameters = new global::MySql.Data.MySqlClient.MySqlParameter[8];
                NavegadorBD.Parameters[0] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.descricao, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[0].Value = DTO_patrimonio.Descricao;
                NavegadorBD.Parameters[1] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.nbem, global::MySql.Data.MySqlClient.MySqlDbType.Int32);
                NavegadorBD.Parameters[1].Value = DTO_patrimonio.Nbem;
                NavegadorBD.Parameters[2] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.data, global::MySql.Data.MySqlClient.MySqlDbType.Date);
                NavegadorBD.Parameters[2].Value = DTO_patrimonio.Data;
                NavegadorBD.Parameters[3] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.prazo, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[3].Value = DTO_patrimonio.Prazo;
                NavegadorBD.Parameters[4] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.iddepartamento, global::MySql.Data.MySqlClient.MySqlDbType.Int32);
                NavegadorBD.Parameters[4].Value = DTO_patrimonio.Iddepartamento;
                NavegadorBD.Parameters[5] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.idresponsavel, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[5].Value = DTO_patrimonio.Idresponsavel;
                NavegadorBD.Parameters[6] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.idestado, global::MySql.Data.MySqlClient.MySqlDbType.Int32);
                NavegadorBD.Parameters[6].Value = DTO_patrimonio.Idestado;
                // Unlike the insert, the eighth parameter is the row key taken from Codigo, not
                // the module id. An update therefore never changes which module a record belongs
                // to.
                NavegadorBD.Parameters[7] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.id, global::MySql.Data.MySqlClient.MySqlDbType.Int32);
                NavegadorBD.Parameters[7].Value = DTO_patrimonio.Codigo;
                // Global.updpatrimonio must use the Global.id placeholder to select the row; the
                // result comes from msgInformacao, or is false on failure.
                if (NavegadorBD.executarComandoParamentro(Global.updpatrimonio, NavegadorBD.Parameters))
                {
                    return NavegadorBD.msgInformacao(Global.registoalterado);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, with the description appended to Global.registoapagar. Only a yes
        /// runs Global.delpatrimonio with Codigo appended, and that command's result is returned;
        /// otherwise the result is false.
        /// </summary>
        public Boolean deletepatrimonio(DTO_patrimonio DTO_patrimonio)
        {
            if (NavegadorBD.msgConfirmacao(Global.registoapagar + DTO_patrimonio.Descricao))
            {
                return NavegadorBD.executarComando(Global.delpatrimonio + DTO_patrimonio.Codigo);
            }
            return false;
        }

        /// <summary>
        /// Fills a one-element list for ID by running the same query seven times, once per column.
        /// Errors are caught and ignored. Since the DTO is added last, a failing read returns an
        /// empty list.
        /// </summary>
        public List<DTO_patrimonio> Consultapatrimonio(String ID)
        {
            try
            {

                _BindingSource.Clear();

                _BindingSource.DataSource = new List<DTO_patrimonio>();

                // A fresh DTO on each call, so the returned list never shares an object with an
                // earlier result.
                DTO_patrimonio = new DTO_patrimonio();
                // Codigo is copied from the argument, not read back from the database.
                DTO_patrimonio.Codigo = ID;
                DTO_patrimonio.Descricao = NavegadorBD.Leitura(Global.consultapatrimonio + ID + Global.multipo, Global.descricao);
                DTO_patrimonio.Nbem = NavegadorBD.Leitura(Global.consultapatrimonio + ID + Global.multipo, Global.nbem);
                DTO_patrimonio.Data = NavegadorBD.Leitura(Global.consultapatrimonio + ID + Global.multipo, Global.data);
                DTO_patrimonio.Idestado = NavegadorBD.Leitura(Global.consultapatrimonio + ID + Global.multipo, Global.idestado);
                DTO_patrimonio.Idresponsavel = NavegadorBD.Leitura(Global.consultapatrimonio + ID + Global.multipo, Global.idresponsavel);
                DTO_patrimonio.Prazo = NavegadorBD.Leitura(Global.consultapatrimonio + ID + Global.multipo, Global.prazo);
                DTO_patrimonio.Iddepartamento = NavegadorBD.Leitura(Global.consultapatrimonio + ID + Global.multipo, Global.iddepartamento);
                // Adding through the BindingSource puts the DTO into the List set as DataSource
                // above.
                _BindingSource.Add(DTO_patrimonio);
            }
            catch
            {

            }
            return _BindingSource.DataSource as List<DTO_patrimonio>;
        }

        /// <summary>
        /// Returns the Global.descricao column for the department id appended to
        /// Global.consultadepartamento. Nothing is caught, so data-layer errors reach the caller.
        /// </summary>
        public String DEPARTAMENTO(String ID_DEPARTAMENTO)
        {

            return NavegadorBD.Leitura(Global.consultadepartamento + ID_DEPARTAMENTO, Global.descricao);

        }


        /// <summary>
        /// Same lookup pattern as DEPARTAMENTO, run against Global.consultestado with the state id.
        /// </summary>
        public String ESTADO(String ID_ESTADOMEMBRO)
        {

            return NavegadorBD.Leitura(Global.consultestado + ID_ESTADOMEMBRO, Global.descricao);

        }

        /// <summary>
        /// Same lookup pattern, run against Global.consultresponsalvel with the given id.
        /// </summary>
        public String RESPONSAVEL(String ID_ORGANIZADOREVENTO)
        {

            return NavegadorBD.Leitura(Global.consultresponsalvel + ID_ORGANIZADOREVENTO, Global.descricao);

        }

        /// <summary>
        /// Proposes the next number by adding 1 to the integer read by the Global.numeropatrimonio
        /// query; for example, a read of 41 gives 42. If the read throws for any reason, the result
        /// is 1.
        /// </summary>
        public Int32 NumeroPatrimonio()
        {
            Int32 IDPATRIMONIO=0;
            try
            {
                // Global.vazio is passed as LeituraInt's second argument. The addition happens
                // only if the read returns.
                IDPATRIMONIO = NavegadorBD.LeituraInt(Global.numeropatrimonio, Global.vazio)+1;
            }
            catch
            {
                 IDPATRIMONIO = 1;
            }
            return IDPATRIMONIO;
        }



    }
}
