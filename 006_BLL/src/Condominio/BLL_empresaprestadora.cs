/*
 * Business layer for service-provider companies and their staff, sitting between the forms and the
 * shared DAL_create_BD connection object. Each insert and update first checks DTO fields in a
 * fixed order, shows an error through objconn and stops at the first failure. It then rebuilds
 * objconn.Parameters as a fresh MySqlParameter array and runs the command text obtained from
 * BLL.bra.bru. Reads pass built text to retDadosTabela or Leitura, and every method goes through
 * the single objconn instance.
 */
using MODEL.Condominio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Condominio
{
    /// <summary>
    /// One instance keeps its own connection helper and result list, so calls on the same instance
    /// share that state.
    /// </summary>
    public class BLL_empresaprestadora
    {
        /// <summary>
        /// Holds the result list built by Consultaempresaprestadora. It is cleared and given a new
        /// List on every call, so earlier results are not carried over.
        /// </summary>
        BindingSource objbindlist = new BindingSource();
        List<string> _lstParameter = new List<string>();

        /// <summary>
        /// Shared helper whose Parameters property is overwritten by each insert and update, so
        /// writes on one instance must not overlap.
        /// </summary>
        DAL.Configuracao.DAL_create_BD objconn = new DAL.Configuracao.DAL_create_BD();
        List<string> _lstlogsBD = new List<string>();
        /// <summary>
        /// Replaced with a new DTO on every Consultaempresaprestadora call before its fields are
        /// filled.
        /// </summary>
        MODEL.Condominio.DTO_empresaprestadora objparameterReserva = new MODEL.Condominio.DTO_empresaprestadora();

        #region select

        /// <summary>
        /// Returns the table that retDadosTabela gives for fixed text. Any exception is passed on
        /// to the caller.
        /// </summary>
        public DataTable Listaempresaprestadora()
        {
            try
            {
                return objconn.retDadosTabela(BLL.bra.bru.BNu());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable Listafuncionarioempresaprestadora(string ID_EMPRESAPRESTADORA)
        {
            try
            {
                // int.Parse makes the id numeric before it is appended, so "0042" is sent as 42. A
                // non-numeric or null id throws, and the catch passes that on.
                return objconn.retDadosTabela(BLL.bra.bru.BNV() + int.Parse(ID_EMPRESAPRESTADORA));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 📁 INSERT
        public bool Addempresaprestadora(MODEL.Condominio.DTO_empresaprestadora DTO_empresaprestadora)
        {

            // Checks run in this order and only the first failing one shows its message. The
            // method then returns msgErro's result without touching the database. For example, a
            // Telefone of 8 characters fails the last check, while 9 or more passes.
            if (DTO_empresaprestadora.Responsavel == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.aLj());
            else if (DTO_empresaprestadora.Idcargo == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.BNv());
            else if (DTO_empresaprestadora.Nome == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.BNW());
            else if (DTO_empresaprestadora.Email == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.BNw());
            else if (DTO_empresaprestadora.Telefone.Length < 9)
                return objconn.msgErro(BLL.bra.bru.aLc());


            // Six parameters, one per field except Codigo, in the order Nome, Responsavel,
            // Telefone, Idcargo, Email, Endereco. The same name calls are reused by
            // updempresaprestadora and as field names in Consultaempresaprestadora.
            objconn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];

            objconn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.bB(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            objconn.Parameters[0].Value = DTO_empresaprestadora.Nome;
            objconn.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.aku(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            objconn.Parameters[1].Value = DTO_empresaprestadora.Responsavel;
            objconn.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.Ci(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            objconn.Parameters[2].Value = DTO_empresaprestadora.Telefone;
            objconn.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.QD(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            objconn.Parameters[3].Value = DTO_empresaprestadora.Idcargo;
            objconn.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.cG(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            objconn.Parameters[4].Value = DTO_empresaprestadora.Email;
            objconn.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.k(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            objconn.Parameters[5].Value = DTO_empresaprestadora.Endereco;
            // On success the result of msgInformacao is returned. A failed execution returns false
            // with no message from this method.
            if (objconn.executarComandoParamentro(BLL.bra.bru.BNX(), objconn.Parameters))
            {
                return objconn.msgInformacao(BLL.bra.bru.BNx());
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Only Nome and Idfuncao are checked. Hora, Data and Codigo go to the command as given.
        /// </summary>
        public bool Addfuncionarioempresaprestadora(MODEL.Condominio.DTO_empresaprestadora DTO_empresaprestadora)
        {

            if (DTO_empresaprestadora.Nome == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.aLb());
            else if (DTO_empresaprestadora.Idfuncao == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.BNY());



            objconn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

            objconn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.bB(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            objconn.Parameters[0].Value = DTO_empresaprestadora.Nome;
            objconn.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.Ro(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            objconn.Parameters[1].Value = DTO_empresaprestadora.Idfuncao;
            objconn.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.aN(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
            // Convert.ToDateTime parses the Hora string. A null Hora becomes DateTime.MinValue,
            // and an unparsable one throws FormatException, which is not caught here.
            objconn.Parameters[2].Value = Convert.ToDateTime(DTO_empresaprestadora.Hora);
            objconn.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.BNy(), MySql.Data.MySqlClient.MySqlDbType.Date);
            objconn.Parameters[3].Value = DTO_empresaprestadora.Data;
            objconn.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.BNZ(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            // Codigo uses the parameter name from BNZ, the same name updempresaprestadora uses for
            // the company's Codigo.
            objconn.Parameters[4].Value = DTO_empresaprestadora.Codigo;
            if (objconn.executarComandoParamentro(BLL.bra.bru.BNz(), objconn.Parameters))
            {
                return objconn.msgInformacao(BLL.bra.bru.BnA());
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 📝 UPDATE

        /// <summary>
        /// Uses the same checks, in the same order, as Addempresaprestadora, so the two must be
        /// changed together.
        /// </summary>
        public bool updempresaprestadora(MODEL.Condominio.DTO_empresaprestadora DTO_empresaprestadora)
        {

            if (DTO_empresaprestadora.Responsavel == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.aLj());
            else if (DTO_empresaprestadora.Idcargo == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.BNv());
            else if (DTO_empresaprestadora.Nome == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.BNW());
            else if (DTO_empresaprestadora.Email == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.BNw());
            else if (DTO_empresaprestadora.Telefone.Length < 9)
                return objconn.msgErro(BLL.bra.bru.aLc());


            // Seven parameters: the six insert fields in the same order, plus Codigo last under
            // the BNZ name.
            objconn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];

            objconn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.bB(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            objconn.Parameters[0].Value = DTO_empresaprestadora.Nome;
            objconn.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.aku(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            objconn.Parameters[1].Value = DTO_empresaprestadora.Responsavel;
            objconn.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.Ci(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            objconn.Parameters[2].Value = DTO_empresaprestadora.Telefone;
            objconn.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.QD(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            objconn.Parameters[3].Value = DTO_empresaprestadora.Idcargo;
            objconn.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.cG(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            objconn.Parameters[4].Value = DTO_empresaprestadora.Email;
            objconn.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.k(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            objconn.Parameters[5].Value = DTO_empresaprestadora.Endereco;
            objconn.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.BNZ(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            objconn.Parameters[6].Value = DTO_empresaprestadora.Codigo;
            if (objconn.executarComandoParamentro(BLL.bra.bru.Bna(), objconn.Parameters))
            {
                return objconn.msgInformacao(BLL.bra.bru.BnB());
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 🗑️ DELETE
        /// <summary>
        /// Asks for confirmation with the text from eG followed by the company Nome. Declining
        /// returns false without touching the database.
        /// </summary>
        public bool deleteempresaprestadora(MODEL.Condominio.DTO_empresaprestadora DTO_empresaprestadora)
        {
            if (objconn.msgConfirmacao(BLL.bra.bru.eG() + DTO_empresaprestadora.Nome))
            {

                // Codigo is parsed to int before it is appended, so a non-numeric code throws
                // FormatException instead of being sent.
                return objconn.executarComando(BLL.bra.bru.Bnb() + int.Parse(DTO_empresaprestadora.Codigo));
            }
            return false;
        }

        #endregion


        /// <summary>
        /// Builds a one-item list holding the company with the given id, for binding to a form.
        /// </summary>
        public List<DTO_empresaprestadora> Consultaempresaprestadora(string ID)
        {
            try
            {
                objbindlist.Clear();
                // BindingSource.Add appends to this List, so the cast at the end returns the same
                // list with the one DTO in it.
                objbindlist.DataSource = new List<MODEL.Condominio.DTO_empresaprestadora>();

                objparameterReserva = new MODEL.Condominio.DTO_empresaprestadora();
                // Normalizes the id, so "007" becomes "7". If parsing fails, the empty catch
                // leaves the list empty and that empty list is returned.
                ID = int.Parse(ID).ToString();
                objparameterReserva.Codigo = ID;
                // Each field comes from a separate Leitura call with the same text, built from
                // BnC, the id and CU. Only the field name passed as the second argument changes.
                objparameterReserva.Nome = objconn.Leitura(BLL.bra.bru.BnC() + ID + BLL.bra.bru.CU(), BLL.bra.bru.bB());
                objparameterReserva.Responsavel = objconn.Leitura(BLL.bra.bru.BnC() + ID + BLL.bra.bru.CU(), BLL.bra.bru.aku());
                objparameterReserva.Telefone = objconn.Leitura(BLL.bra.bru.BnC() + ID + BLL.bra.bru.CU(), BLL.bra.bru.Ci());
                objparameterReserva.Idcargo = objconn.Leitura(BLL.bra.bru.BnC() + ID + BLL.bra.bru.CU(), BLL.bra.bru.QD());
                objparameterReserva.Email = objconn.Leitura(BLL.bra.bru.BnC() + ID + BLL.bra.bru.CU(), BLL.bra.bru.cG());
                objparameterReserva.Endereco = objconn.Leitura(BLL.bra.bru.BnC() + ID + BLL.bra.bru.CU(), BLL.bra.bru.k());
                objbindlist.Add(objparameterReserva);

            }
            catch { }
            // Holds one DTO when every read succeeded. If an exception occurred, it holds none and
            // the DTO is not added.
            return objbindlist.DataSource as List<DTO_empresaprestadora>;

        }

        /// <summary>
        /// Returns what Leitura gives for text from Bnc with ID_CARGO appended unchanged, using the
        /// second argument from BLL.bra.bru.Q().
        /// </summary>
        public string CARGO(string ID_CARGO)
        {
            return objconn.Leitura(BLL.bra.bru.Bnc() + ID_CARGO, BLL.bra.bru.Q());
        }
    }
}
