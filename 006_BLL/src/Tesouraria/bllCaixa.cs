/*
 * Reads and writes caixa and bank records through DAL_create_BD. Each reading method appends
 * integer ids, or in one case an escaped string, to text constants from
 * bra.DataSet.ListarCaixascs, then returns either the resulting DataTable or a single scalar. Each
 * writing method fills dimp_dal.Parameters with MySqlParameter objects and then makes one
 * executarComandoParamentro call. The Parameters array lives on the shared dimp_dal, so every
 * writer replaces it with a new array right before its own execute. Document and movement listings
 * first turn a user-related id into an accounting id and then filter by that id. The two transfer
 * methods insert one 28-value row that mixes fixed placeholders, a DAL_RSA hash and a label built
 * from the series type.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using DAL.Configuracao;
using MODEL.Tesouraria;
using MODEL.Configuracao;
using MODEL.Comercial;

namespace BLL.Tesouraria
{
    /// <summary>
    /// Has no state besides the three DAL helpers. Calls on one instance should not run at the same
    /// time, because every writing method assigns dimp_dal.Parameters and then reads it back during
    /// execution.
    /// </summary>
    public class bllCaixa
    {
        /// <summary>
        /// Data-access object that runs the query text and commands. It also carries the Parameters
        /// array that each writing method overwrites.
        /// </summary>
        DAL_create_BD dimp_dal = new DAL_create_BD();
        /// <summary>
        /// Supplies data_BD and data_hora_BD, whose results fill the date and date-time slots of
        /// the transfer rows.
        /// </summary>
        DAL_suporte db = new DAL_suporte();
        /// <summary>
        /// Computes the HASH slot of transfer rows; the static members EspeceDatahora and
        /// Sinplificarchave are read alongside it.
        /// </summary>
        DAL_RSA rsa = new DAL_RSA();


        /// <summary>
        /// Appends the module id to ListarCaixaese, so ID_MODULO 3 runs that text followed by 3.
        /// The table is returned as read.
        /// </summary>
        public DataTable ListarCaixas(int ID_MODULO)
        {


            try
            {
                return dimp_dal.retDadosTabela(bra.DataSet.ListarCaixascs.ListarCaixaese + ID_MODULO);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Text is built in this order: ListarCaixasDiferentees, module id, AND, IdCaixaa, caixa
        /// id. For example, module 2 and caixa 7 give ListarCaixasDiferentees + 2 + AND + IdCaixaa
        /// + 7.
        /// </summary>
        public DataTable ListarCaixasDirecferente(int ID_MODULO,int ID_CAIXA)
        {


            try
            {
                return dimp_dal.retDadosTabela(bra.DataSet.ListarCaixascs.ListarCaixasDiferentees+ ID_MODULO +bra.DataSet.ListarCaixascs.AND+bra.DataSet.ListarCaixascs.IdCaixaa+ ID_CAIXA);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same shape and the same two ids as ListarCaixasDirecferente, but it starts from
        /// ListarBancosDiferentees.
        /// </summary>
        public DataTable ListarBancoDirecferente(int ID_MODULO, int ID_CAIXA)
        {


            try
            {
                return dimp_dal.retDadosTabela(bra.DataSet.ListarCaixascs.ListarBancosDiferentees + ID_MODULO + bra.DataSet.ListarCaixascs.AND + bra.DataSet.ListarCaixascs.IdCaixaa + ID_CAIXA);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads one decimal from the Saldo column of the query formed by Saldoo1 plus the caixa
        /// id. What comes back when no row matches is decided inside Leituradecimal.
        /// </summary>
        public decimal Saldo(int id_caixa)
        {
            try
            {
                return dimp_dal.Leituradecimal(bra.DataSet.ListarCaixascs.Saldoo1 + id_caixa, bra.DataSet.ListarCaixascs.Saldo);

            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Differs from Saldo only in the prefix (Saldo1 instead of Saldoo1) and in taking an
        /// account id. Both read the same Saldo column.
        /// </summary>
        public decimal SaldoContaBanco(int id_conta)
        {
            try
            {
                return dimp_dal.Leituradecimal(bra.DataSet.ListarCaixascs.Saldo1 + id_conta, bra.DataSet.ListarCaixascs.Saldo);

            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Inserts through QueryInsertCaixa with the name as VarChar and the module id as Int32,
        /// and returns the command's success flag. Unlike RegistarUtlizadorCaixa, there is no
        /// existence check before the insert.
        /// </summary>
        public bool AddCaixa(dtoCaixa dtoCaixa)
        {
            try

            {
                // A new two-slot array replaces whatever an earlier call left on the shared
                // dimp_dal.
                dimp_dal.Parameters = new MySqlParameter[2];

                dimp_dal.Parameters[0] = new MySqlParameter(bra.DataSet.ListarCaixascs.Caixa1, MySqlDbType.VarChar);
                dimp_dal.Parameters[0].Value = dtoCaixa.CAIXA;

                dimp_dal.Parameters[1] = new MySqlParameter(bra.DataSet.ListarCaixascs.IdModuloo, MySqlDbType.Int32);
                dimp_dal.Parameters[1].Value = dtoCaixa.ID_MODULO;


                return dimp_dal.executarComandoParamentro(bra.DataSet.ListarCaixascs.QueryInsertCaixa, dimp_dal.Parameters);

            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        // REGISTAR CAIXA CONTA UTILIZADOR
        public bool RegistarUtlizadorCaixa(dtoCaixa dtoCaixa)
        {
            // If ValidarUtlizadorCaixa finds any row for this caixa and user, nothing is inserted
            // and false is returned. A caller cannot tell this case from a failed insert by the
            // return value alone.
            if (ValidarUtlizadorCaixa(dtoCaixa).Rows.Count == 0)
            {
                dimp_dal.Parameters = new MySqlParameter[3];
                dimp_dal.Parameters[0] = new MySqlParameter(bra.DataSet.ListarCaixascs.IDCAIXa, MySqlDbType.Int32);
                dimp_dal.Parameters[0].Value = dtoCaixa.ID_CAIXA;

                dimp_dal.Parameters[1] = new MySqlParameter(bra.DataSet.ListarCaixascs.IdModuloo, MySqlDbType.Int32);
                dimp_dal.Parameters[1].Value = dtoCaixa.ID_MODULO;

                dimp_dal.Parameters[2] = new MySqlParameter(bra.DataSet.ListarCaixascs.IDU, MySqlDbType.Int32);
                dimp_dal.Parameters[2].Value = dtoCaixa.ID_UTILIZADOR;


                // Runs Utilizador_Caixa with caixa id, module id and user id. There is no try
                // block here, so exceptions from this command or from the validation query reach
                // the caller directly.
                return dimp_dal.executarComandoParamentro(bra.DataSet.ListarCaixascs.Utilizador_Caixa, dimp_dal.Parameters);
            }
            else
                return false;

        }
        // VALIDAR  CAIXA CONTA UTILIZADOR
        public DataTable ValidarUtlizadorCaixa(dtoCaixa dtoCaixa)
        {
            try

            {

                // Only ID_CAIXA and ID_UTILIZADOR from the dto are used, joined by the And
                // constant and ValidarId_Utilizador; ID_MODULO is not part of this query.
                return dimp_dal.retDadosTabela(bra.DataSet.ListarCaixascs.SelectUtilizador + dtoCaixa.ID_CAIXA + bra.DataSet.ListarCaixascs.And + bra.DataSet.ListarCaixascs.ValidarId_Utilizador + dtoCaixa.ID_UTILIZADOR);



            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Editar Caixa
        public bool EditarCaixa(dtoCaixa dtoCaixa)
        {
            try

            {
                // Uses the same name and module slots as AddCaixa, plus the caixa id under IDCAIXa
                // in the third slot, passed to UpdateCaixa.
                dimp_dal.Parameters = new MySqlParameter[3];

                dimp_dal.Parameters[0] = new MySqlParameter(bra.DataSet.ListarCaixascs.Caixa1, MySqlDbType.VarChar);
                dimp_dal.Parameters[0].Value = dtoCaixa.CAIXA;

                dimp_dal.Parameters[1] = new MySqlParameter(bra.DataSet.ListarCaixascs.IdModuloo, MySqlDbType.Int32);
                dimp_dal.Parameters[1].Value = dtoCaixa.ID_MODULO;

                dimp_dal.Parameters[2] = new MySqlParameter(bra.DataSet.ListarCaixascs.IDCAIXa, MySqlDbType.Int32);
                dimp_dal.Parameters[2].Value = dtoCaixa.ID_CAIXA;
                return dimp_dal.executarComandoParamentro(bra.DataSet.ListarCaixascs.UpdateCaixa, dimp_dal.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }



        /// <summary>
        /// Two-step lookup. First, ID is appended to Id_contabilidade_utilizador and LeituraInt
        /// reads the Id_contabilidade column. Then that accounting id alone filters
        /// ListarDocumentosCaixaEmUtilizadores, so any ids that resolve to the same accounting id
        /// get the same documents.
        /// </summary>
        public DataTable ListarDocumentosCaixa(int ID)
        {


            try
            {
                int id_contabilidade = dimp_dal.LeituraInt(bra.DataSet.ListarCaixascs.Id_contabilidade_utilizador + ID, bra.DataSet.ListarCaixascs.Id_contabilidade);

                return dimp_dal.retDadosTabela(bra.DataSet.ListarCaixascs.ListarDocumentosCaixaEmUtilizadores + id_contabilidade);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same two-step lookup as ListarDocumentosCaixa, then narrowed by caixa. For example,
        /// accounting id 4 and caixa 9 give ListarDocumentosCaixaEmUtilizadores + 4 + And +
        /// ID_CAIXAA + 9.
        /// </summary>
        public DataTable ListarDocumentosCaixaPorCaixa(int ID,int ID_CAIXA)
        {


            try
            {
                int id_contabilidade = dimp_dal.LeituraInt(bra.DataSet.ListarCaixascs.Id_contabilidade_utilizador + ID, bra.DataSet.ListarCaixascs.Id_contabilidade);

                return dimp_dal.retDadosTabela(bra.DataSet.ListarCaixascs.ListarDocumentosCaixaEmUtilizadores + id_contabilidade+bra.DataSet.ListarCaixascs.And+bra.DataSet.ListarCaixascs.ID_CAIXAA+  ID_CAIXA);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserts one row through QueryTransferenciaDocumentosCaixa. The caixa flag only changes
        /// the label in slot 25 (N versus Cx2). Two extra reads happen along the way: the series
        /// type for EntFactura.ID_MODULO, and the accounting id of EntFactura.Id_Utilizador.
        /// </summary>
        public bool CriarTransferencia(FaturaDTO EntFactura, bool caixa)
        {
            try
            {
                // Series type read once here. It is used both inside the slot-25 label and as the
                // ID_SERIE value in slot 26.
                String tipo = dimp_dal.Leitura(bra.DataSet.ListarCaixascs.QuerySERIEFACTURACAO + EntFactura.ID_MODULO, bra.DataSet.ListarCaixascs.TIPO);
                // Never changes from false; it is returned when the insert reports failure.
                bool resul = false;

                // Slots 0 to 27 are all filled before the execute call. Any index added or removed
                // here means the array size must change with it.
                dimp_dal.Parameters = new MySqlParameter[28];


                dimp_dal.Parameters[0] = new MySqlParameter(bra.DataSet.ListarCaixascs.CODIGO, MySqlDbType.VarChar);
                dimp_dal.Parameters[0].Value = EntFactura.Codigo;

                dimp_dal.Parameters[1] = new MySqlParameter(bra.DataSet.ListarCaixascs.Tipoo, MySqlDbType.LongText);
                dimp_dal.Parameters[1].Value = EntFactura.Tipo;

                // Fixed values follow: 1 for AnoLectivo, a single space for the unused text
                // fields, and 0 for every decimal except Valor and OP2.
                dimp_dal.Parameters[2] = new MySqlParameter(bra.DataSet.ListarCaixascs.AnoLectivo, MySqlDbType.Int32);
                dimp_dal.Parameters[2].Value = 1;

                dimp_dal.Parameters[3] = new MySqlParameter(bra.DataSet.ListarCaixascs.Data, MySqlDbType.LongText);
                dimp_dal.Parameters[3].Value = " ";

                // Both DateTime slots take data_BD, while slot 15 takes data_hora_BD bound as
                // VarChar.
                dimp_dal.Parameters[4] = new MySqlParameter(bra.DataSet.ListarCaixascs.DataSistema, MySqlDbType.DateTime);
                dimp_dal.Parameters[4].Value = db.data_BD();


                dimp_dal.Parameters[5] = new MySqlParameter(bra.DataSet.ListarCaixascs.Data1, MySqlDbType.DateTime);
                dimp_dal.Parameters[5].Value = db.data_BD(); ;


                dimp_dal.Parameters[6] = new MySqlParameter(bra.DataSet.ListarCaixascs.Valor, MySqlDbType.Decimal);
                dimp_dal.Parameters[6].Value = EntFactura.Valor;

                dimp_dal.Parameters[7] = new MySqlParameter(bra.DataSet.ListarCaixascs.Desconto, MySqlDbType.Decimal);
                dimp_dal.Parameters[7].Value = 0;

                dimp_dal.Parameters[8] = new MySqlParameter(bra.DataSet.ListarCaixascs.Iva, MySqlDbType.Decimal);
                dimp_dal.Parameters[8].Value = 0;

                dimp_dal.Parameters[9] = new MySqlParameter(bra.DataSet.ListarCaixascs.Taxa, MySqlDbType.Decimal);
                dimp_dal.Parameters[9].Value = 0;

                dimp_dal.Parameters[10] = new MySqlParameter(bra.DataSet.ListarCaixascs.Troco, MySqlDbType.Decimal);
                dimp_dal.Parameters[10].Value = 0;

                dimp_dal.Parameters[11] = new MySqlParameter(bra.DataSet.ListarCaixascs.NOD, MySqlDbType.LongText);
                dimp_dal.Parameters[11].Value = " ";

                dimp_dal.Parameters[12] = new MySqlParameter(bra.DataSet.ListarCaixascs.HASH, MySqlDbType.LongText);
                // Hash inputs, in order: the code, 0, a space, the date and time joined by
                // EspeceDatahora, and the date. For example, Data d and Hora h give d +
                // EspeceDatahora + h as the fourth argument.
                dimp_dal.Parameters[12].Value = rsa.Hash(EntFactura.Codigo, 0, " ", EntFactura.Data + DAL_RSA.EspeceDatahora + EntFactura.Hora, EntFactura.Data);

                dimp_dal.Parameters[13] = new MySqlParameter(bra.DataSet.ListarCaixascs.Hashh, MySqlDbType.LongText);
                // A static DAL_RSA value, not derived from this invoice.
                dimp_dal.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                dimp_dal.Parameters[14] = new MySqlParameter(bra.DataSet.ListarCaixascs.FT, MySqlDbType.VarChar);
                // The code is stored twice, under CODIGO and under FT.
                dimp_dal.Parameters[14].Value = EntFactura.Codigo;


                dimp_dal.Parameters[15] = new MySqlParameter(bra.DataSet.ListarCaixascs.DataHora, MySqlDbType.VarChar);
                dimp_dal.Parameters[15].Value = db.data_hora_BD();

                dimp_dal.Parameters[16] = new MySqlParameter(bra.DataSet.ListarCaixascs.Vias, MySqlDbType.Decimal);
                dimp_dal.Parameters[16].Value = 0;

                dimp_dal.Parameters[17] = new MySqlParameter(bra.DataSet.ListarCaixascs.OP2, MySqlDbType.Decimal);
                // The invoice's Troco goes into OP2, while the Troco slot itself is fixed at 0.
                dimp_dal.Parameters[17].Value = EntFactura.Troco;

                dimp_dal.Parameters[18] = new MySqlParameter(bra.DataSet.ListarCaixascs.MotivoFecho, MySqlDbType.VarChar);
                dimp_dal.Parameters[18].Value = " ";

                dimp_dal.Parameters[19] = new MySqlParameter(bra.DataSet.ListarCaixascs.Estado, MySqlDbType.VarChar);
                dimp_dal.Parameters[19].Value = " ";

                dimp_dal.Parameters[20] = new MySqlParameter(bra.DataSet.ListarCaixascs.Observacao, MySqlDbType.VarChar);
                dimp_dal.Parameters[20].Value = " ";


                dimp_dal.Parameters[21] = new MySqlParameter(bra.DataSet.ListarCaixascs.ORd, MySqlDbType.VarChar);
                dimp_dal.Parameters[21].Value = " ";


                dimp_dal.Parameters[22] = new MySqlParameter(bra.DataSet.ListarCaixascs.NomeCli, MySqlDbType.VarChar);
                dimp_dal.Parameters[22].Value = EntFactura.Cliente;

                dimp_dal.Parameters[23] = new MySqlParameter(bra.DataSet.ListarCaixascs.Id_Utilizador, MySqlDbType.Int32);
                dimp_dal.Parameters[23].Value = EntFactura.Id_Utilizador;

                dimp_dal.Parameters[24] = new MySqlParameter(bra.DataSet.ListarCaixascs.Id_Contabilidadee3, MySqlDbType.Int32);
                // Another database read made while the array is being filled: the same
                // user-to-accounting-id lookup as in ListarDocumentosCaixa.
                dimp_dal.Parameters[24].Value = dimp_dal.LeituraInt(bra.DataSet.ListarCaixascs.Id_contabilidade_utilizador +  EntFactura.Id_Utilizador,bra.DataSet.ListarCaixascs.Id_contabilidade);



                dimp_dal.Parameters[25] = new MySqlParameter(bra.DataSet.ListarCaixascs.Caixa1, MySqlDbType.VarChar);

                // Label is CX, a space, tipo, then N (caixa true) or Cx2 (false), a space and
                // Destino. For example, caixa true, tipo T and Destino 5 give CX + " " + T + N + "
                // " + 5.
                if (caixa)
                    dimp_dal.Parameters[25].Value = bra.DataSet.ListarCaixascs.CX  + " " + tipo + bra.DataSet.ListarCaixascs.N + " " + EntFactura.Destino; // caixa para caixa
                else
                    dimp_dal.Parameters[25].Value = bra.DataSet.ListarCaixascs.CX  + " " + tipo + bra.DataSet.ListarCaixascs.Cx2 + " " + EntFactura.Destino; //caixa para conta

                dimp_dal.Parameters[26] = new MySqlParameter(bra.DataSet.ListarCaixascs.ID_SERIE, MySqlDbType.VarChar);
                dimp_dal.Parameters[26].Value = tipo;

                dimp_dal.Parameters[27] = new MySqlParameter(bra.DataSet.ListarCaixascs.IdModuloo, MySqlDbType.Int32);
                // The module comes from static DTO_configura.IDMUDULO, not from
                // EntFactura.ID_MODULO, which was used for the series lookup. The two can hold
                // different values.
                dimp_dal.Parameters[27].Value = DTO_configura.IDMUDULO;



                // Returns true only when executarComandoParamentro reports success; otherwise the
                // still-false resul is returned.
                if (dimp_dal.executarComandoParamentro(bra.DataSet.ListarCaixascs.QueryTransferenciaDocumentosCaixa, dimp_dal.Parameters))
                {
                    return true;

                }


                return resul;
            }
            catch (Exception erro)
            {


                throw erro;
            }

        }
        /// <summary>
        /// Same as CriarTransferencia, including the same QueryTransferenciaDocumentosCaixa
        /// command, except that the slot-25 label starts with CB instead of CX. Slot changes in one
        /// method need mirroring in the other to keep both rows alike.
        /// </summary>
        public bool CriarTransferenciaBanco(FaturaDTO EntFactura, bool caixa)
        {
            try
            {
                String tipo = dimp_dal.Leitura(bra.DataSet.ListarCaixascs.QuerySERIEFACTURACAO + EntFactura.ID_MODULO, bra.DataSet.ListarCaixascs.TIPO);
                bool resul = false;

                dimp_dal.Parameters = new MySqlParameter[28];


                dimp_dal.Parameters[0] = new MySqlParameter(bra.DataSet.ListarCaixascs.CODIGO, MySqlDbType.VarChar);
                dimp_dal.Parameters[0].Value = EntFactura.Codigo;

                dimp_dal.Parameters[1] = new MySqlParameter(bra.DataSet.ListarCaixascs.Tipoo, MySqlDbType.LongText);
                dimp_dal.Parameters[1].Value = EntFactura.Tipo;

                dimp_dal.Parameters[2] = new MySqlParameter(bra.DataSet.ListarCaixascs.AnoLectivo, MySqlDbType.Int32);
                dimp_dal.Parameters[2].Value = 1;

                dimp_dal.Parameters[3] = new MySqlParameter(bra.DataSet.ListarCaixascs.Data, MySqlDbType.LongText);
                dimp_dal.Parameters[3].Value = " ";

                dimp_dal.Parameters[4] = new MySqlParameter(bra.DataSet.ListarCaixascs.DataSistema, MySqlDbType.DateTime);
                dimp_dal.Parameters[4].Value = db.data_BD();


                dimp_dal.Parameters[5] = new MySqlParameter(bra.DataSet.ListarCaixascs.Data1, MySqlDbType.DateTime);
                dimp_dal.Parameters[5].Value = db.data_BD(); ;


                dimp_dal.Parameters[6] = new MySqlParameter(bra.DataSet.ListarCaixascs.Valor, MySqlDbType.Decimal);
                dimp_dal.Parameters[6].Value = EntFactura.Valor;

                dimp_dal.Parameters[7] = new MySqlParameter(bra.DataSet.ListarCaixascs.Desconto, MySqlDbType.Decimal);
                dimp_dal.Parameters[7].Value = 0;

                dimp_dal.Parameters[8] = new MySqlParameter(bra.DataSet.ListarCaixascs.Iva, MySqlDbType.Decimal);
                dimp_dal.Parameters[8].Value = 0;

                dimp_dal.Parameters[9] = new MySqlParameter(bra.DataSet.ListarCaixascs.Taxa, MySqlDbType.Decimal);
                dimp_dal.Parameters[9].Value = 0;

                dimp_dal.Parameters[10] = new MySqlParameter(bra.DataSet.ListarCaixascs.Troco, MySqlDbType.Decimal);
                dimp_dal.Parameters[10].Value = 0;

                dimp_dal.Parameters[11] = new MySqlParameter(bra.DataSet.ListarCaixascs.NOD, MySqlDbType.LongText);
                dimp_dal.Parameters[11].Value = " ";

                dimp_dal.Parameters[12] = new MySqlParameter(bra.DataSet.ListarCaixascs.HASH, MySqlDbType.LongText);
                dimp_dal.Parameters[12].Value = rsa.Hash(EntFactura.Codigo, 0, " ", EntFactura.Data + DAL_RSA.EspeceDatahora + EntFactura.Hora, EntFactura.Data);

                dimp_dal.Parameters[13] = new MySqlParameter(bra.DataSet.ListarCaixascs.Hashh, MySqlDbType.LongText);
                dimp_dal.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                dimp_dal.Parameters[14] = new MySqlParameter(bra.DataSet.ListarCaixascs.FT, MySqlDbType.VarChar);
                dimp_dal.Parameters[14].Value = EntFactura.Codigo;


                dimp_dal.Parameters[15] = new MySqlParameter(bra.DataSet.ListarCaixascs.DataHora, MySqlDbType.VarChar);
                dimp_dal.Parameters[15].Value = db.data_hora_BD();

                dimp_dal.Parameters[16] = new MySqlParameter(bra.DataSet.ListarCaixascs.Vias, MySqlDbType.Decimal);
                dimp_dal.Parameters[16].Value = 0;

                dimp_dal.Parameters[17] = new MySqlParameter(bra.DataSet.ListarCaixascs.OP2, MySqlDbType.Decimal);
                dimp_dal.Parameters[17].Value = EntFactura.Troco;

                dimp_dal.Parameters[18] = new MySqlParameter(bra.DataSet.ListarCaixascs.MotivoFecho, MySqlDbType.VarChar);
                dimp_dal.Parameters[18].Value = " ";

                dimp_dal.Parameters[19] = new MySqlParameter(bra.DataSet.ListarCaixascs.Estado, MySqlDbType.VarChar);
                dimp_dal.Parameters[19].Value = " ";

                dimp_dal.Parameters[20] = new MySqlParameter(bra.DataSet.ListarCaixascs.Observacao, MySqlDbType.VarChar);
                dimp_dal.Parameters[20].Value = " ";


                dimp_dal.Parameters[21] = new MySqlParameter(bra.DataSet.ListarCaixascs.ORd, MySqlDbType.VarChar);
                dimp_dal.Parameters[21].Value = " ";


                dimp_dal.Parameters[22] = new MySqlParameter(bra.DataSet.ListarCaixascs.NomeCli, MySqlDbType.VarChar);
                dimp_dal.Parameters[22].Value = EntFactura.Cliente;

                dimp_dal.Parameters[23] = new MySqlParameter(bra.DataSet.ListarCaixascs.Id_Utilizador, MySqlDbType.Int32);
                dimp_dal.Parameters[23].Value = EntFactura.Id_Utilizador;

                dimp_dal.Parameters[24] = new MySqlParameter(bra.DataSet.ListarCaixascs.Id_Contabilidadee3, MySqlDbType.Int32);
                dimp_dal.Parameters[24].Value = dimp_dal.LeituraInt(bra.DataSet.ListarCaixascs.Id_contabilidade_utilizador + EntFactura.Id_Utilizador, bra.DataSet.ListarCaixascs.Id_contabilidade);



                dimp_dal.Parameters[25] = new MySqlParameter(bra.DataSet.ListarCaixascs.Caixa1, MySqlDbType.VarChar);

                // Label is CB, a space, tipo, then N or Cx2 by the caixa flag, a space and
                // Destino.
                if (caixa)
                    dimp_dal.Parameters[25].Value = bra.DataSet.ListarCaixascs.CB + " " + tipo + bra.DataSet.ListarCaixascs.N + " " + EntFactura.Destino; // caixa para caixa
                else
                    dimp_dal.Parameters[25].Value = bra.DataSet.ListarCaixascs.CB + " " + tipo + bra.DataSet.ListarCaixascs.Cx2 + " " + EntFactura.Destino; //caixa para conta

                dimp_dal.Parameters[26] = new MySqlParameter(bra.DataSet.ListarCaixascs.ID_SERIE, MySqlDbType.VarChar);
                dimp_dal.Parameters[26].Value = tipo;

                dimp_dal.Parameters[27] = new MySqlParameter(bra.DataSet.ListarCaixascs.IdModuloo, MySqlDbType.Int32);
                dimp_dal.Parameters[27].Value = DTO_configura.IDMUDULO;



                if (dimp_dal.executarComandoParamentro(bra.DataSet.ListarCaixascs.QueryTransferenciaDocumentosCaixa, dimp_dal.Parameters))
                {
                    return true;

                }


                return resul;
            }
            catch (Exception erro)
            {


                throw erro;
            }

        }


        /// <summary>
        /// Resolves the accounting id from ID first. ContaBancaria equal to EM_BRANCO lists
        /// movements for all banks of that accounting id. Any other value appends AND1, the escaped
        /// account text and AspaMenosDistinctType. The two tests are exact opposites, so one branch
        /// always runs and the initial null is replaced.
        /// </summary>
        public DataTable ListaMovBancos(int ID, string ContaBancaria)
        {
            DataTable dtaMOvBancos = null;

           
            try
            {
                int id_contabilidade = dimp_dal.LeituraInt(bra.DataSet.ListarCaixascs.Id_contabilidade_utilizador + ID, bra.DataSet.ListarCaixascs.Id_contabilidade);
                // A null ContaBancaria fails this equality test (unless EM_BRANCO is null) and
                // goes to the second branch. There ?? turns it into an empty string before
                // MySqlHelper.EscapeString escapes quote and backslash characters for embedding in
                // the text.
                if (ContaBancaria == bra.DataSet.ListarCaixascs.EM_BRANCO)
                    dtaMOvBancos = dimp_dal.retDadosTabela(bra.DataSet.ListarCaixascs.ListaMovTodosBancos + id_contabilidade);
                else if (ContaBancaria != bra.DataSet.ListarCaixascs.EM_BRANCO)
                    dtaMOvBancos = dimp_dal.retDadosTabela(bra.DataSet.ListarCaixascs.ListaMovBancos+ id_contabilidade+ bra.DataSet.ListarCaixascs.AND1+ MySqlHelper.EscapeString(ContaBancaria ?? "") +bra.DataSet.ListarCaixascs.AspaMenosDistinctType);



                return dtaMOvBancos;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Wraps the module id between ListarCaixa and ListarCaixaFim, so 3 gives ListarCaixa + 3 +
        /// ListarCaixaFim. This is a different text from the one ListarCaixas runs.
        /// </summary>
        public DataTable ListarCaixa(int ID_MODULO)
        {


            try
            {
                return dimp_dal.retDadosTabela(bra.DataSet.ListarCaixascs.ListarCaixa + ID_MODULO + bra.DataSet.ListarCaixascs.ListarCaixaFim);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Eliminar Caixa pelo ID
        /// </summary>
        /// <param name="dtoCaixa"></param>
        /// <returns></returns>
        public bool EliminarCaixa(dtoCaixa dtoCaixa)
        {
            try
            {
                // Runs the UPDATECAIXAONLY command with the caixa id and the false1 constant under
                // the Eliminar parameter. The returned flag is whatever executarComandoParamentro
                // reports.
                dimp_dal.Parameters = new MySqlParameter[2];
                dimp_dal.Parameters[0] = new MySqlParameter(bra.DataSet.ListarCaixascs.IDCAIXa, MySqlDbType.Int32);
                dimp_dal.Parameters[0].Value = dtoCaixa.ID_CAIXA;

                dimp_dal.Parameters[1] = new MySqlParameter(bra.DataSet.ListarCaixascs.Eliminar, MySqlDbType.VarChar);
                dimp_dal.Parameters[1].Value = bra.DataSet.ListarCaixascs.false1;


                return dimp_dal.executarComandoParamentro(bra.DataSet.ListarCaixascs.UPDATECAIXAONLY, dimp_dal.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
    }
}
