/*
 * Manages fixed-asset records: it reads them all, generates codes, creates, updates and deletes
 * records, and loads one record into a DTO. Every operation uses the single DAL_create_BD `so`,
 * replaces its Parameters array before each insert or update, and reports outcomes through
 * so.msgInformacao. Creation and update first check their inputs and stop at the first failure,
 * then fill the reused dtoBens A and send its values as parameters. ConsultaBens instead replaces
 * A with a new object that is filled one column at a time.
 */
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Imobilizado;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Imobilizado
{
    public class BLL_Bens
    {
        /*********Dto************/
        dtoBens A = new dtoBens();

        /// <summary>
        /// Runs every query and command in this class and shows the information messages.
        /// </summary>
        DAL_create_BD so = new DAL_create_BD();
        /// <summary>
        /// Used only by ConsultaBens, to return a single DTO inside a list.
        /// </summary>
        BindingSource binding = new BindingSource();

        /*********Var************/

        DataTable T;
        public DataTable ReadBens()
        {
            T = new DataTable();
            T = so.retDadosTabela(Referencia.SELECTALLST);
            return T;
        }
        /// <summary>
        /// No uniqueness check is done here: the code is the prefix plus the nine-digit row count
        /// returned by SelectIDFMAXST. With 7 rows, 1000000007 loses its leading 1 and the result
        /// is the prefix plus 000000007.
        /// </summary>
        public string ReadCodigoBens(string Referencia)
        {
            string NCod = TextoVazio;
            int id_maior = 1000000000;
            id_maior += so.retDadosTabela(ConsultaCodigos).Rows.Count;
            NCod = id_maior.ToString().Substring(1, id_maior.ToString().Length - 1);
            return Referencia = Referencia + NCod;
        }
        private static string TextoVazio { get { return Referencia.R; } }
        private static string ConsultaCodigos { get { return Referencia.SelectIDFMAXST; } }
        /// <summary>
        /// Escapes the value with MySqlHelper.EscapeString because it is concatenated into query
        /// text. Null stays null.
        /// </summary>
        private static string ValorSql(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }
        /// <summary>
        /// Any exception from the command is swallowed and reported with the same MsgDeletedAltBem
        /// message as a false result.
        /// </summary>
        public bool Delete(string IdBens)
        {
            try
            {
                if (so.executarComando(Referencia.DeleteST + ValorSql(IdBens) + Referencia.FineLisST))
                {
                    so.msgInformacao(Referencia.MsGDeleteBem);
                    return true;
                }
            }
            catch
            {
            }
            so.msgInformacao(Referencia.MsgDeletedAltBem);
            return false;
        }
        public bool CadBens(string descricao, string bens, string idTaxaImobilizado, string identificacao, decimal valorCompra, string dataCompra, decimal valorDepreciado, int? idProduto)
        {
            // Creation requires a purchase value above zero, while an update only rejects negative
            // values. Each failed check shows its own message and returns false at once.
            if (valorCompra <= 0)
            {
                so.msgInformacao(Referencia.MsgValorQtd);
                return false;
            }
            if (string.IsNullOrWhiteSpace(bens))
            {
                so.msgInformacao(Referencia.SelecioBenBem);
                return false;
            }
            if (string.IsNullOrWhiteSpace(idTaxaImobilizado))
            {
                so.msgInformacao(Referencia.SelecioaPerido);
                return false;
            }

            // The code comes from the row count at this moment, so it is generated just before the
            // insert.
            A.CODIGO = ReadCodigoBens(Referencia.CodBenStr);
            A.DESCRICAO = descricao?.Trim();
            A.BENS = bens.Trim();
            A.TAXAIMOBILIZADO = idTaxaImobilizado.ToString();
            A.IDENTIFICACAO = identificacao?.Trim();
            A.VALORCOMPRA = valorCompra;
            A.VALORDESPRECIADO = valorDepreciado;
            // dataCompra is parsed by Convert.ToDateTime using the current culture and then
            // reformatted with FormatoDatadb. A string that cannot be parsed throws out of the
            // method before any database call.
            A.DATACOMPRA = Convert.ToDateTime(dataCompra).ToString(Referencia.FormatoDatadb);
            A.ID_PRODUTO = idProduto;

            so.Parameters = new MySqlParameter[10];
            so.Parameters[0] = new MySqlParameter(Referencia.CODBEMP, MySqlDbType.VarChar) { Value = A.CODIGO };
            so.Parameters[1] = new MySqlParameter(Referencia.DESCRICAO, MySqlDbType.VarChar) { Value = A.DESCRICAO };
            so.Parameters[2] = new MySqlParameter(Referencia.BENSP, MySqlDbType.VarChar) { Value = A.BENS };
            so.Parameters[3] = new MySqlParameter(Referencia.IDENTIFICACAOP, MySqlDbType.VarChar) { Value = A.IDENTIFICACAO };
            so.Parameters[4] = new MySqlParameter(Referencia.VlrST, MySqlDbType.Decimal) { Value = A.VALORCOMPRA };
            so.Parameters[5] = new MySqlParameter(Referencia.VlrDPST, MySqlDbType.Decimal) { Value = A.VALORDESPRECIADO };
            so.Parameters[6] = new MySqlParameter(Referencia.DTC, MySqlDbType.Date) { Value = A.DATACOMPRA };
            so.Parameters[7] = new MySqlParameter(Referencia.TGIMFST, MySqlDbType.VarChar) { Value = idTaxaImobilizado };
            // The user id is read from the static ClienteFacturaDTO.IDUSUARIOFACTURA.
            so.Parameters[8] = new MySqlParameter(Referencia.IDUSRBEM, MySqlDbType.Int32) { Value = ClienteFacturaDTO.IDUSUARIOFACTURA };
            // A null product id becomes DBNull, so the column is written as NULL and not as 0.
            so.Parameters[9] = new MySqlParameter(Referencia.IDP, MySqlDbType.Int32) { Value = idProduto ?? (object)DBNull.Value };

            bool retorno = so.executarComandoParamentro(Referencia.AddBemST, so.Parameters);
            if (retorno)
            {
                so.msgInformacao(Referencia.BemAdd);
                return true;
            }
            else
            {
                so.msgInformacao(Referencia.ErrCad);
                return false;
            }
        }

        public bool UpdBens(string descricao, string bens, string idTaxaImobilizado, string identificacao, decimal valorCompra, string dataCompra, decimal valorDepreciado, string codigo, int? idProduto)
        {
            // An update needs an existing code, because the caller's code identifies the row that
            // changes.
            if (string.IsNullOrWhiteSpace(codigo))
            {
                so.msgInformacao(Referencia.SelectBens);
                return false;
            }
            if (valorCompra < 0)
            {
                so.msgInformacao(Referencia.MsgInsert0);
                return false;
            }
            if (string.IsNullOrWhiteSpace(bens))
            {
                so.msgInformacao(Referencia.SelecioBenBem);
                return false;
            }
            if (string.IsNullOrWhiteSpace(idTaxaImobilizado))
            {
                so.msgInformacao(Referencia.SelecioaPerido);
                return false;
            }


            A.CODIGO = codigo.Trim();
            A.DESCRICAO = descricao?.Trim();
            A.BENS = bens.Trim();
            A.TAXAIMOBILIZADO = idTaxaImobilizado.ToString();
            A.IDENTIFICACAO = identificacao?.Trim();
            A.VALORCOMPRA = valorCompra;
            A.VALORDESPRECIADO = valorDepreciado;
            // The date gets the same culture conversion used on creation, but is typed Datetime
            // instead of Date.
            A.DATACOMPRA = Convert.ToDateTime(dataCompra).ToString(Referencia.FormatoDatadb);
            A.ID_PRODUTO = idProduto;

            // Nine parameters with no user id, so the user recorded at creation stays in place.
            // The order must match UpdBemST.
            so.Parameters = new MySqlParameter[9];
            so.Parameters[0] = new MySqlParameter(Referencia.CODBEMP, MySqlDbType.VarChar) { Value = A.CODIGO };
            so.Parameters[1] = new MySqlParameter(Referencia.DESCRICAO, MySqlDbType.VarChar) { Value = A.DESCRICAO };
            so.Parameters[2] = new MySqlParameter(Referencia.BENSP, MySqlDbType.VarChar) { Value = A.BENS };
            so.Parameters[3] = new MySqlParameter(Referencia.IDENTIFICACAOP, MySqlDbType.VarChar) { Value = A.IDENTIFICACAO };
            so.Parameters[4] = new MySqlParameter(Referencia.VlrST, MySqlDbType.Decimal) { Value = A.VALORCOMPRA };
            so.Parameters[5] = new MySqlParameter(Referencia.VlrDPST, MySqlDbType.Decimal) { Value = A.VALORDESPRECIADO };
            so.Parameters[6] = new MySqlParameter(Referencia.DTC, MySqlDbType.Datetime) { Value = A.DATACOMPRA };
            so.Parameters[7] = new MySqlParameter(Referencia.TGIMFST, MySqlDbType.VarChar) { Value = idTaxaImobilizado };
            so.Parameters[8] = new MySqlParameter(Referencia.IDP, MySqlDbType.Int32) { Value = idProduto ?? (object)DBNull.Value };

            bool retorno = so.executarComandoParamentro(Referencia.UpdBemST, so.Parameters);
            if (retorno)
            {
                so.msgInformacao(Referencia.updST);
                return true;
            }
            else
            {
                so.msgInformacao(Referencia.ErUpdST);
                return false;
            }
        }
        public List<dtoBens> ConsultaBens(string CodBens)
        {

            binding.Clear();
            binding.DataSource = new List<dtoBens>();
            this.A = new dtoBens();
            this.A.CODIGO = CodBens;
            // Builds one SELECT by code and runs it once for each column read, eight times in all.
            string consulta = "select * from imobilizado where CODIGO = '" + ValorSql(CodBens) + "'";
            this.A.DESCRICAO = so.Leitura(consulta, Referencia.Q);
            this.A.BENS = so.Leitura(consulta, Referencia.vq);
            this.A.IDENTIFICACAO = so.Leitura(consulta, Referencia.idRRST);
            this.A.VALORCOMPRA = so.Leituradecimal(consulta, Referencia.VlrRTL);
            this.A.VALORDESPRECIADO = so.Leituradecimal(consulta, Referencia.VALORDESPRECIADO);
            this.A.DATACOMPRA = so.Leitura(consulta, Referencia.DataCompraStrx);
            this.A.TAXAIMOBILIZADO = so.Leitura(consulta, Referencia.MFSTTA);

            int produtoId = so.LeituraInt(consulta, Referencia.IDFST);
            // A product id of 0 or less is turned back into null, which mirrors the DBNull sent
            // when the record is saved.
            this.A.ID_PRODUTO = produtoId > 0 ? produtoId : (int?)null;
            binding.Add(this.A);
            // binding.Add appends to the List set as DataSource, so the cast returns that list
            // with its one DTO.
            return binding.DataSource as List<dtoBens>;
        }


    }
}
