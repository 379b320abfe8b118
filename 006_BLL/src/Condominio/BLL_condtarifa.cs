/*
 * Business rules for tariff records, sitting between a form and the DAL_create_BD instance held in
 * objconn, which runs every read, write and message box. Addtarifa and updatarifa run the same
 * ordered field checks and reject on the first failure through objconn.msgErro. They then look for
 * another record with the same description through LeituraBool, and only after that fill
 * objconn.Parameters and execute. Consultatarifa loads one row into a DTO and turns the stored tax
 * and reason codes into looked-up values through the private IMPOSTO and motivo helpers.
 * objbindlist and objparameterVenda live on the instance, so Consultatarifa resets both before
 * each use.
 */
using MODEL.Condominio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Condominio
{
    public class BLL_condtarifa
    {
        /// <summary>
        /// Holds the list that Consultatarifa returns; BindingSource.Add appends into whatever list
        /// is set as DataSource.
        /// </summary>
        BindingSource objbindlist = new BindingSource();
        List<string> _lstParameter = new List<string>();

        /// <summary>
        /// One DAL object per instance; Addtarifa and updatarifa overwrite its Parameters array on
        /// every call.
        /// </summary>
        DAL.Configuracao.DAL_create_BD objconn = new DAL.Configuracao.DAL_create_BD();
        /// <summary>
        /// Replaced by a new DTO at each Consultatarifa call, so an earlier result never shares
        /// fields with a later one.
        /// </summary>
        MODEL.Condominio.DTO_condtarifa objparameterVenda = new MODEL.Condominio.DTO_condtarifa();
        List<string> _lstlogsBD = new List<string>();

        /// <summary>
        /// Returns the whole table read with the fixed text from BNo(); any exception is rethrown
        /// to the caller.
        /// </summary>
        public DataTable Listatarifa()
        {
            try
            {
                return objconn.retDadosTabela(BLL.bra.bru.BNo());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// IDCONSULTA is joined as is between two fixed pieces, and the named decimal column is
        /// read from the result, so the caller must pass only the key value.
        /// </summary>
        public decimal ValorConsulta(string IDCONSULTA)
        {
            return objconn.Leituradecimal(BLL.bra.bru.BNP() + IDCONSULTA + BLL.bra.bru.CU(), BLL.bra.bru.aGa());
        }

        public string MoedaPadrao()
        {
            return objconn.Leitura(BLL.bra.bru.BNp(), BLL.bra.bru.eL());
        }

        public bool Addtarifa(MODEL.Condominio.DTO_condtarifa DTO_condtarifa)
        {

            // Checks stop at the first failure, in this order: description, tax code, negative
            // Valor, missing Motivo when the tax code is 2, then payment form; a Valor of 0
            // passes, and a non-numeric Imposto makes Convert.ToInt32 throw FormatException.
            if (DTO_condtarifa.Descricao == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.ol());
            else if (DTO_condtarifa.Imposto == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.aGh());
            else if (DTO_condtarifa.Valor < 0)
                return objconn.msgErro(BLL.bra.bru.aGi());
            else if (Convert.ToInt32(DTO_condtarifa.Imposto) == 2 && DTO_condtarifa.Motivo == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.aGJ());
            else if (DTO_condtarifa.Formapagamento == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.BNQ());

            // The description goes through MySqlHelper.EscapeString before being joined into the
            // lookup text; if LeituraBool reports a match, nothing is inserted and the duplicate
            // message is shown instead.
            if (!objconn.LeituraBool(BLL.bra.bru.BNq() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DTO_condtarifa.Descricao) + BLL.bra.bru.om()))
            {

                // A fresh seven-slot array replaces whatever an earlier call left in
                // objconn.Parameters; each slot pairs a name from BLL.bra.bru with a MySqlDbType,
                // and values are taken straight from the DTO.
                objconn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];

                objconn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                objconn.Parameters[0].Value = DTO_condtarifa.Descricao;
                objconn.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.aGK(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                objconn.Parameters[1].Value = DTO_condtarifa.Pvp;
                objconn.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                objconn.Parameters[2].Value = DTO_condtarifa.Imposto;
                objconn.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.Hx(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                objconn.Parameters[3].Value = DTO_condtarifa.Motivo;
                objconn.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                objconn.Parameters[4].Value = DTO_condtarifa.Valor;
                objconn.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.BNR(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                objconn.Parameters[5].Value = DTO_condtarifa.Formapagamento;
                objconn.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.Bp(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                objconn.Parameters[6].Value = DTO_condtarifa.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO;
                // On success the result is whatever msgInformacao returns; a failed execute falls
                // through to the final false.
                if (objconn.executarComandoParamentro(BLL.bra.bru.BNr(), objconn.Parameters))
                {
                    return objconn.msgInformacao(BLL.bra.bru.anT());
                }
            }
            else
                return objconn.msgErro(BLL.bra.bru.BNS());


            // Reached only when executarComandoParamentro returned false.
            return false;
        }
        /// <summary>
        /// Same checks and messages as Addtarifa; the duplicate lookup also joins in Codigo as is,
        /// after the escaped description.
        /// </summary>
        public bool updatarifa(MODEL.Condominio.DTO_condtarifa DTO_condtarifa)
        {

            if (DTO_condtarifa.Descricao == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.ol());
            else if (DTO_condtarifa.Imposto == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.aGh());
            else if (DTO_condtarifa.Valor < 0)
                return objconn.msgErro(BLL.bra.bru.aGi());
            else if (Convert.ToInt32(DTO_condtarifa.Imposto) == 2 && DTO_condtarifa.Motivo == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.aGJ());
            else if (DTO_condtarifa.Formapagamento == BLL.bra.bru.R())
                return objconn.msgErro(BLL.bra.bru.BNQ());


            if (!objconn.LeituraBool(BLL.bra.bru.BNq() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DTO_condtarifa.Descricao) + BLL.bra.bru.BNs() + DTO_condtarifa.Codigo + BLL.bra.bru.oP()))
            {
                // Eight slots: Codigo is bound as Int32 in slot 5, so Formapagamento and
                // PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO move to slots 6 and 7 compared with
                // Addtarifa.
                objconn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];

                objconn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                objconn.Parameters[0].Value = DTO_condtarifa.Descricao;
                objconn.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.aGK(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                objconn.Parameters[1].Value = DTO_condtarifa.Pvp;
                objconn.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                objconn.Parameters[2].Value = DTO_condtarifa.Imposto;
                objconn.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.Hx(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                objconn.Parameters[3].Value = DTO_condtarifa.Motivo;
                objconn.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                objconn.Parameters[4].Value = DTO_condtarifa.Valor;
                objconn.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.GL(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                objconn.Parameters[5].Value = DTO_condtarifa.Codigo;
                objconn.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.BNR(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                objconn.Parameters[6].Value = DTO_condtarifa.Formapagamento;
                objconn.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(BLL.bra.bru.Bp(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                objconn.Parameters[7].Value = DTO_condtarifa.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO;
                if (objconn.executarComandoParamentro(BLL.bra.bru.BNT(), objconn.Parameters))
                {
                    return objconn.msgInformacao(BLL.bra.bru.anV());
                }
            }
            else
                return objconn.msgErro(BLL.bra.bru.BNS());


            return false;
        }

        /// <summary>
        /// The confirmation prompt ends with the description; only a confirmed prompt runs the
        /// BNt() text with Codigo appended and returns its result, and declining returns false
        /// without running any command.
        /// </summary>
        public bool deletetarifa(MODEL.Condominio.DTO_condtarifa DTO_condtarifa)
        {
            if (objconn.msgConfirmacao(BLL.bra.bru.eG() + DTO_condtarifa.Descricao))
            {

                return objconn.executarComando(BLL.bra.bru.BNt() + DTO_condtarifa.Codigo);
            }
            return false;
        }

        /// <summary>
        /// Returns a one-item list: Codigo is always set to ID, and the other fields come from the
        /// first row only when the read returns rows, so an unknown ID yields a DTO holding only
        /// Codigo.
        /// </summary>
        public List<DTO_condtarifa> Consultatarifa(string ID)
        {
            try
            {
                // Clearing and assigning a new list makes each call return a list of its own
                // rather than the previous one.
                objbindlist.Clear();
                objbindlist.DataSource = new List<MODEL.Condominio.DTO_condtarifa>();

                objparameterVenda = new MODEL.Condominio.DTO_condtarifa();

                objparameterVenda.Codigo = ID;

                DataTable data_ = objconn.retDadosTabela(BLL.bra.bru.BNU() + ID + BLL.bra.bru.CU());
                if (data_.Rows.Count > 0)
                {
                    objparameterVenda.Descricao = data_.Rows[0][BLL.bra.bru.Q()].ToString();
                    objparameterVenda.Formapagamento = data_.Rows[0][BLL.bra.bru.BNR()].ToString();
                    // A null column turns into empty text, and decimal.Parse throws on it; the
                    // catch below then returns the list before the DTO was added, so it is empty.
                    objparameterVenda.Valor = decimal.Parse(data_.Rows[0][BLL.bra.bru.N()].ToString());
                    objparameterVenda.Pvp = decimal.Parse(data_.Rows[0][BLL.bra.bru.aGK()].ToString());
                    // Empty column text falls back to the value of BLL.bra.bru.Bq() before
                    // Convert.ToInt32 parses it.
                    objparameterVenda.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO = Convert.ToInt32(string.IsNullOrEmpty(data_.Rows[0][BLL.bra.bru.Bp()].ToString()) ? BLL.bra.bru.Bq() : data_.Rows[0][BLL.bra.bru.Bp()].ToString());
                    // Imposto and Motivo are filled from helper lookups keyed by the stored codes,
                    // not copied from the row.
                    objparameterVenda.Imposto = IMPOSTO(BLL.bra.bru.anX(), BLL.bra.bru.aU(), data_.Rows[0][BLL.bra.bru.aU()].ToString());
                    objparameterVenda.Motivo = motivo(BLL.bra.bru.anw(), BLL.bra.bru.aT(), data_.Rows[0][BLL.bra.bru.Hx()].ToString()); ;

                }
                // Added even when no row matched, so the list always has one entry unless an
                // exception came first.
                objbindlist.Add(objparameterVenda);

            }
            catch { }
            // Any exception in the try block is caught with no message, and the caller gets
            // whatever list DataSource holds at that point.
            return objbindlist.DataSource as List<DTO_condtarifa>;

        }


        /// <summary>
        /// Joins campo, condicao and ID as is between fixed pieces and reads the column named by
        /// Q() from the result.
        /// </summary>
        private string IMPOSTO(string campo, string condicao, string ID)
        {
            return objconn.Leitura(BLL.bra.bru.aHG() + campo + BLL.bra.bru.aHg() + condicao + BLL.bra.bru.anM() + ID, BLL.bra.bru.Q());
        }

        /// <summary>
        /// Same lookup shape as IMPOSTO but reads the yj() column; when ID equals the value from
        /// R(), no lookup runs and that same value is returned.
        /// </summary>
        private string motivo(string campo, string condicao, string ID)
        {
            if (ID != BLL.bra.bru.R())
                return objconn.Leitura(BLL.bra.bru.aHG() + campo + BLL.bra.bru.aHg() + condicao + BLL.bra.bru.anM() + ID, BLL.bra.bru.yj());
            else
                return BLL.bra.bru.R();
        }
    }
}
