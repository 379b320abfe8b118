/*
 * Runs add, update, delete, lookup and listing operations for hotel areas, room types and bed
 * types, plus tariff listings, over the data-access object held in dal_create. Each add or update
 * first runs an existence query through LeituraBoolParamentro, and only runs the write command
 * when that query reports false. Every delete asks msgConfirmacao first and then checks that the
 * code is an integer. Each lookup (Consulta) method rebuilds the shared biSou binding source and
 * the universal_DTO field, so these two are reused across calls. dal_create.Parameters is also
 * shared: each step replaces it before running its command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DAL.Configuracao;
using MODEL.Configuracao;
using MODEL.Hoteleiro;
using MySql.Data.MySqlClient;
using bra;

namespace BLL.Hoteleiro
{
    public class universal_BLL
    {
        /// <summary>
        /// Shared by the three Consulta methods: each clears it and gives it a new list as
        /// DataSource, so a list returned by an earlier call is not the list used by the next call.
        /// </summary>
        private BindingSource biSou = new BindingSource();
        private List<string> ListaLinguagem = new List<string>();
        private DAL_create_BD dal_create = new DAL_create_BD();
        /// <summary>
        /// Only the Consulta methods assign this field. In the add, update and delete methods the
        /// parameter of the same name hides it, so those methods use the caller's object.
        /// </summary>
        private universal_DTO universal_DTO = new universal_DTO();
        private List<string> Linguagem = new List<string>();

        /// <summary>
        /// Parses with the invariant culture and writes the number back out, so the text becomes a
        /// plain integer: "007" gives "7" and " +12 " gives "12". Non-numeric text throws
        /// FormatException and values outside Int32 throw OverflowException.
        /// </summary>
        private static string CodigoNumerico(string codigo)
        {
            return int.Parse(codigo, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Does the same as CodigoNumerico but does not throw. It returns false and leaves valor
        /// null for null, non-numeric or out-of-range text, so "abc" gives false and "-5" gives
        /// true with "-5".
        /// </summary>
        private static bool TentarCodigoNumerico(string codigo, out string valor)
        {
            valor = null;
            if (!int.TryParse(codigo, NumberStyles.Integer, CultureInfo.InvariantCulture, out int numero))
                return false;
            valor = numero.ToString(CultureInfo.InvariantCulture);
            return true;
        }

        #region "Area"
        /// <summary>
        /// Metodo fazer a combinação da área no hotel
        /// </summary>
        public DataTable Listaareahotel()
        {
            try
            {
                // The current DTO_configura.IDMUDULO value is appended to the query text with
                // ToString, so the result depends on that static value at call time.
                string SQL = bru.any() + DTO_configura.IDMUDULO.ToString();
                return dal_create.retDadosTabela(SQL);
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// Listar tarifa
        /// </summary>
        public DataTable Listatarifa()
        {
            try
            {
                // Listatitarifa runs this same query text and returns the same table, while
                // Listatarifaquarto uses a different query.
                string SQL = bru.anZ();
                return dal_create.retDadosTabela(SQL);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        public DataTable Listatarifaquarto()
        {
            try
            {
                string SQL = bru.anz();
                return dal_create.retDadosTabela(SQL);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Adicionar área 
        /// </summary>
        public bool Addareahotel(universal_DTO universal_DTO)
        {
            // When Descricao equals the value of bru.R(), the method stops here and returns the
            // result of msgErro without touching the database.
            if (universal_DTO.Descricao == bru.R()) { return dal_create.msgErro(bru.ol()); }


            // The check uses the description together with IDMUDULO, so the existence test covers
            // both values.
            dal_create.Parameters = new MySqlParameter[2];
            dal_create.Parameters[0] = new MySqlParameter(bru.Q(), MySqlDbType.VarString);
            dal_create.Parameters[0].Value = universal_DTO.Descricao;
            dal_create.Parameters[1] = new MySqlParameter(bru.Bj(), MySqlDbType.Int32);
            dal_create.Parameters[1].Value = DTO_configura.IDMUDULO;


            // The write only runs when this check returns false. A true result leads to the final
            // msgErro branch.
            if (!dal_create.LeituraBoolParamentro(bru.aOA(), dal_create.Parameters))
            {


                // A new array is built for the write command rather than reusing the one from the
                // check, because dal_create.Parameters is a shared property replaced before each
                // command.
                dal_create.Parameters = new MySqlParameter[2];
                dal_create.Parameters[0] = new MySqlParameter(bru.Q(), MySqlDbType.VarString);
                dal_create.Parameters[0].Value = universal_DTO.Descricao;
                dal_create.Parameters[1] = new MySqlParameter(bru.Bj(), MySqlDbType.Int32);
                dal_create.Parameters[1].Value = DTO_configura.IDMUDULO;


                // Returns the msgInformacao result on success and false when the command reports
                // failure.
                if (dal_create.executarComandoParamentro(bru.aOa(), dal_create.Parameters))
                {
                    return dal_create.msgInformacao(bru.wF());
                }
                else
                    return false;
            }
            else
                return dal_create.msgErro(bru.wf());
        }
        /// <summary>
        /// Atualizar a área do hotel 
        /// </summary>
        public bool updareahotel(universal_DTO universal_DTO)
        {
            // The update applies the same rule to the description as the add method.
            if (universal_DTO.Descricao == bru.R()) { return dal_create.msgErro(bru.ol()); }


            // The check takes three values, including Codigo, while the write that follows takes
            // only the description and Codigo, without IDMUDULO.
            dal_create.Parameters = new MySqlParameter[3];
            dal_create.Parameters[0] = new MySqlParameter(bru.Q(), MySqlDbType.VarString);
            dal_create.Parameters[0].Value = universal_DTO.Descricao;
            dal_create.Parameters[1] = new MySqlParameter(bru.Bj(), MySqlDbType.Int32);
            dal_create.Parameters[1].Value = DTO_configura.IDMUDULO;
            dal_create.Parameters[2] = new MySqlParameter(bru.aGG(), MySqlDbType.Int32);
            dal_create.Parameters[2].Value = universal_DTO.Codigo;


            // The update is only applied when this query, run with the description, module and
            // code, returns false.
            if (!dal_create.LeituraBoolParamentro(bru.aOB(), dal_create.Parameters))
            {


                // Codigo is a string bound to an Int32 parameter, so any conversion happens when
                // the command runs.
                dal_create.Parameters = new MySqlParameter[2];
                dal_create.Parameters[0] = new MySqlParameter(bru.Q(), MySqlDbType.VarString);
                dal_create.Parameters[0].Value = universal_DTO.Descricao;
                dal_create.Parameters[1] = new MySqlParameter(bru.aGG(), MySqlDbType.Int32);
                dal_create.Parameters[1].Value = universal_DTO.Codigo;


                if (dal_create.executarComandoParamentro(bru.aOb(), dal_create.Parameters))
                {
                    return dal_create.msgInformacao(bru.wh());
                }
                else
                    return false;
            }
            else
                return dal_create.msgErro(bru.wf());
        }
        /// <summary>
        /// Deletar área 
        /// </summary>
        public bool deletereahotel(universal_DTO universal_DTO)
        {
            // The confirmation text is bru.eG() followed by the description. A declined
            // confirmation returns false and nothing is deleted.
            if (dal_create.msgConfirmacao(bru.eG() + universal_DTO.Descricao))
            {
                // Codigo is checked only after the user confirms, so a non-integer code also
                // returns false but after the prompt.
                if (!TentarCodigoNumerico(universal_DTO.Codigo, out string codigo))
                    return false;
                // The normalised integer text, not the raw Codigo, is appended to the command, so
                // "0012" is sent as "12".
                return dal_create.executarComando(bru.aOC() + codigo);
            }
            else
                return false;
        }
        /// <summary>
        /// Consultar area
        /// </summary>
        public List<universal_DTO> ConsultaareaHotel(string ID)
        {
            try
            {
                // The binding source is reset and given a new empty list before the read, so a
                // failed read returns an empty list instead of the previous result.
                biSou.Clear();
                biSou.DataSource = new List<universal_DTO>();
                universal_DTO = new universal_DTO();
                universal_DTO.Codigo = ID;
                // The query text is built from bru.aOc(), the normalised ID and bru.CU(). The
                // value read for the bru.Q() column becomes the description. A non-numeric ID such
                // as "x1" makes CodigoNumerico throw before the read.
                universal_DTO.Descricao = dal_create.Leitura(bru.aOc()
                    + CodigoNumerico(ID) + bru.CU(), bru.Q());

                biSou.Add(universal_DTO);
            }
            catch
            {
            }
            // If any step above throws, the catch leaves the list as it was, so the caller gets an
            // empty list. On success the DTO added through biSou is the single item of this list.
            return biSou.DataSource as List<universal_DTO>;
        }
        #endregion


        #region "Tipo de Quarto"
        /// <summary>
        /// Listar tipos de quarto
        /// </summary>
        public DataTable Listatipoquarto()
        {
            try
            {
                string SQL = bru.aOD();
                return dal_create.retDadosTabela(SQL);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        public DataTable Listatitarifa()
        {
            try
            {
                string SQL = bru.anZ();
                return dal_create.retDadosTabela(SQL);
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// Adicionar tipo de quarto 
        /// </summary>
        public bool Addtipoquarto(universal_DTO universal_DTO)
        {
            // Room types are added without IDMUDULO, so both the existence check and the insert
            // bind only the description.
            if (universal_DTO.Descricao == bru.R()) { return dal_create.msgErro(bru.ol()); }


            dal_create.Parameters = new MySqlParameter[1];
            dal_create.Parameters[0] = new MySqlParameter(bru.Q(), MySqlDbType.VarString);
            dal_create.Parameters[0].Value = universal_DTO.Descricao;


            // Like the area add, the insert is reached only when this check returns false.
            if (!dal_create.LeituraBoolParamentro(bru.aOd(), dal_create.Parameters))
            {


                dal_create.Parameters = new MySqlParameter[1];
                dal_create.Parameters[0] = new MySqlParameter(bru.Q(), MySqlDbType.VarString);
                dal_create.Parameters[0].Value = universal_DTO.Descricao;


                if (dal_create.executarComandoParamentro(bru.afU(), dal_create.Parameters))
                {
                    return dal_create.msgInformacao(bru.aOE());
                }
                else
                    return false;
            }
            else
                return dal_create.msgErro(bru.aOe());
        }
        /// <summary>
        /// Atualizar o tipo de quarto 
        /// </summary>
        public bool updtipoquarto(universal_DTO universal_DTO)
        {
            // The update rejects the same description value as the add and binds Codigo under the
            // name from bru.aGF().
            if (universal_DTO.Descricao == bru.R()) { return dal_create.msgErro(bru.ol()); }


            dal_create.Parameters = new MySqlParameter[2];
            dal_create.Parameters[0] = new MySqlParameter(bru.Q(), MySqlDbType.VarString);
            dal_create.Parameters[0].Value = universal_DTO.Descricao;
            dal_create.Parameters[1] = new MySqlParameter(bru.aGF(), MySqlDbType.Int32);
            dal_create.Parameters[1].Value = universal_DTO.Codigo;


            // Unlike the area update, the check and the write here take the same two values.
            if (!dal_create.LeituraBoolParamentro(bru.aOF(), dal_create.Parameters))
            {

                dal_create.Parameters = new MySqlParameter[2];
                dal_create.Parameters[0] = new MySqlParameter(bru.Q(), MySqlDbType.VarString);
                dal_create.Parameters[0].Value = universal_DTO.Descricao;
                dal_create.Parameters[1] = new MySqlParameter(bru.aGF(), MySqlDbType.Int32);
                dal_create.Parameters[1].Value = universal_DTO.Codigo;


                if (dal_create.executarComandoParamentro(bru.aOf(), dal_create.Parameters))
                {
                    return dal_create.msgInformacao(bru.aOG());
                }
                else
                    return false;
            }
            else
                return dal_create.msgErro(bru.aOe());
        }
        /// <summary>
        /// Deletar tipo de quarto 
        /// </summary>
        public bool deletequarto(universal_DTO universal_DTO)
        {
            // The delete follows the same confirm-then-validate order as the area delete, with its
            // own command text from bru.aOg().
            if (dal_create.msgConfirmacao(bru.eG() + universal_DTO.Descricao))
            {
                if (!TentarCodigoNumerico(universal_DTO.Codigo, out string codigo))
                    return false;
                return dal_create.executarComando(bru.aOg() + codigo);
            }
            else
                return false;
        }
        /// <summary>
        /// Consultar tipo de quarto
        /// </summary>
        public List<universal_DTO> Consultatipoquarto(string ID)
        {
            try
            {
                // The lookup resets the shared binding source and DTO field in the same way as
                // ConsultaareaHotel.
                biSou.Clear();
                biSou.DataSource = new List<universal_DTO>();
                universal_DTO = new universal_DTO();
                universal_DTO.Codigo = ID;
                // Only the query prefix differs from the area lookup. A bad ID still ends in the
                // empty catch and an empty list.
                universal_DTO.Descricao = dal_create.Leitura(bru.aOH()
                    + CodigoNumerico(ID) + bru.CU(), bru.Q());

                biSou.Add(universal_DTO);
            }
            catch
            {
            }
            return biSou.DataSource as List<universal_DTO>;
        }
        #endregion

        #region "Tipo de Cama"
        /// <summary>
        /// Listar tipos de cama
        /// </summary>
        public DataTable Listatipocama()
        {
            try
            {
                // Lists bed types with a fixed query and passes the table through unchanged.
                string SQL = bru.aOh();
                return dal_create.retDadosTabela(SQL);
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// Adicionar tipo de cama 
        /// </summary>
        public bool Addtipocama(universal_DTO universal_DTO)
        {
            // Bed types follow the room-type pattern: a description check, a one-parameter
            // existence query, and a rebuilt parameter array for the insert.
            if (universal_DTO.Descricao == bru.R()) { return dal_create.msgErro(bru.ol()); }


            dal_create.Parameters = new MySqlParameter[1];
            dal_create.Parameters[0] = new MySqlParameter(bru.Q(), MySqlDbType.VarString);
            dal_create.Parameters[0].Value = universal_DTO.Descricao;


            // A true result from this check skips the insert and returns the msgErro result with
            // the bru.aOJ() text.
            if (!dal_create.LeituraBoolParamentro(bru.aOI(), dal_create.Parameters))
            {


                dal_create.Parameters = new MySqlParameter[1];
                dal_create.Parameters[0] = new MySqlParameter(bru.Q(), MySqlDbType.VarString);
                dal_create.Parameters[0].Value = universal_DTO.Descricao;


                if (dal_create.executarComandoParamentro(bru.afs(), dal_create.Parameters))
                {
                    return dal_create.msgInformacao(bru.aOi());
                }
                else
                    return false;
            }
            else
                return dal_create.msgErro(bru.aOJ());
        }
        /// <summary>
        /// Atualizar o tipo de cama 
        /// </summary>
        public bool updtipocama(universal_DTO universal_DTO)
        {
            // The update binds Codigo under the name from bru.aGE() for both the check and the
            // write.
            if (universal_DTO.Descricao == bru.R()) { return dal_create.msgErro(bru.ol()); }


            dal_create.Parameters = new MySqlParameter[2];
            dal_create.Parameters[0] = new MySqlParameter(bru.Q(), MySqlDbType.VarString);
            dal_create.Parameters[0].Value = universal_DTO.Descricao;
            dal_create.Parameters[1] = new MySqlParameter(bru.aGE(), MySqlDbType.Int32);
            dal_create.Parameters[1].Value = universal_DTO.Codigo;


            // The write below only runs when this check returns false.
            if (!dal_create.LeituraBoolParamentro(bru.aOj(), dal_create.Parameters))
            {


                dal_create.Parameters = new MySqlParameter[2];
                dal_create.Parameters[0] = new MySqlParameter(bru.Q(), MySqlDbType.VarString);
                dal_create.Parameters[0].Value = universal_DTO.Descricao;
                dal_create.Parameters[1] = new MySqlParameter(bru.aGE(), MySqlDbType.Int32);
                dal_create.Parameters[1].Value = universal_DTO.Codigo;


                if (dal_create.executarComandoParamentro(bru.aOK(), dal_create.Parameters))
                {
                    return dal_create.msgInformacao(bru.aOk());
                }
                else
                    return false;
            }
            else
                return dal_create.msgErro(bru.aOJ());
        }
        /// <summary>
        /// Deletar tipo de cama 
        /// </summary>
        public bool deletecama(universal_DTO universal_DTO)
        {
            // Bed-type deletion needs the same confirmation and integer code as the other delete
            // methods.
            if (dal_create.msgConfirmacao(bru.eG() + universal_DTO.Descricao))
            {
                if (!TentarCodigoNumerico(universal_DTO.Codigo, out string codigo))
                    return false;
                return dal_create.executarComando(bru.aOL() + codigo);
            }
            else
                return false;
        }
        /// <summary>
        /// Consultar tipo de cama
        /// </summary>
        public List<universal_DTO> Consultatipocama(string ID)
        {
            try
            {
                biSou.Clear();
                biSou.DataSource = new List<universal_DTO>();
                universal_DTO = new universal_DTO();
                universal_DTO.Codigo = ID;
                // Reads the description for the normalised ID. For example, "03" becomes "3" in
                // the query text.
                universal_DTO.Descricao = dal_create.Leitura(bru.aOl()
                    + CodigoNumerico(ID) + bru.CU(), bru.Q());

                biSou.Add(universal_DTO);
            }
            catch
            {
            }
            // As in the other lookups, the caller gets a one-item list on success and an empty
            // list after any exception.
            return biSou.DataSource as List<universal_DTO>;
        }
        #endregion
    }
}
