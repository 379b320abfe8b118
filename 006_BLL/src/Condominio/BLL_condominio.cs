/*
 * Runs the business rules for condominium records: listing, adding, editing, deleting and reading
 * one record, and refreshing per-condominium totals. Every database call and user message goes
 * through the one DAL_create_BD instance held in creat_bd, with SQL text taken from
 * ISBLLCondominio constants. Add and update first check required fields and the NIF length, then
 * look up duplicate descriptions and NIFs. Only after both lookups pass do they fill
 * creat_bd.Parameters and run the parameterized command. The message helpers return booleans, and
 * the public methods pass those values straight back as their own results.
 */
using BLL.Procedimento.Casa;
using DAL.Configuracao;
using MODEL.Condominio;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BLL.Procedimento.Rua;
namespace BLL.Condominio
{
    public class BLL_condominio
    {
        /// <summary>
        /// Holds the list that Consultacondominio builds and returns; it is reset on every call.
        /// </summary>
        BindingSource DTO = new BindingSource();
        List<string> ColunaNomeCampo = new List<string>();
        /// <summary>
        /// Shared DAL object; its Parameters array is overwritten by each add or update, so one
        /// instance should not serve both at once.
        /// </summary>
        DAL_create_BD creat_bd = new DAL_create_BD();
        List<string> ColunaTabela = new List<string>();
        /// <summary>
        /// Reused by Consultacondominio, which replaces it with a fresh object on each call.
        /// </summary>
        DTO_condominio DTO_condominio = new DTO_condominio();
        /// <summary>
        /// Escapes a value for splicing into a quoted SQL literal and passes null through
        /// unchanged.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }
        public DataTable Listacondominio()
        {
            try
            {
                return creat_bd.retDadosTabela(ISBLLCondominio.Listacondominio);
            }
            catch (Exception Despesa)
            {
                throw Despesa;
            }
        }
        public DataTable ListacondominioUnico()
        {
            try
            {
                return creat_bd.retDadosTabela(ISBLLCondominio.ListacondominioUnico);
            }
            catch (Exception Despesa)
            {
                throw Despesa;
            }
        }
        /// <summary>
        /// Inserts a condominium after validation, returning whatever the message helper returns
        /// for a failed check, or false if the insert fails. When semsms is true, the result of
        /// msgInformacao is returned after a successful insert; otherwise true.
        /// </summary>
        public bool AddCondominio(DTO_condominio DTO_condominio, bool semsms=false)
        {
            // Fields are tested in a fixed order, so only the first invalid one is reported.
            if (DTO_condominio.Descricao == ISBLLCondominio.NULL)
                return creat_bd.msgErro(ISBLLCondominio.NomeTCondominioInvalido);
            else if (DTO_condominio.Nif == ISBLLCondominio.NULL)
                return creat_bd.msgErro(ISBLLCondominio.NIFTCondominioInvalido);
            else if (DTO_condominio.Endereco == ISBLLCondominio.NULL)
                return creat_bd.msgErro(ISBLLCondominio.EnderecoTCondominioInvalido);
            else if (DTO_condominio.Responsavel == ISBLLCondominio.NULL)
                return creat_bd.msgErro(ISBLLCondominio.nomeResponsavelTCondominioInvalido);
            else if (DTO_condominio.Nif.Length != 10 && DTO_condominio.Nif.Length!=14)
                return creat_bd.msgErro(ISBLLCondominio.NIFInvalidoTCondominioInvalido);
            // A matching description blocks the insert and falls through to the "already exists"
            // message in the else branch.
            if (!creat_bd.LeituraBool(ISBLLCondominio.SELECTFROMcondominioWHEREDescricao + Escapar(DTO_condominio.Descricao) + ISBLLCondominio.Asplica))
            {
                creat_bd.Parameters = new MySqlParameter[4];
                creat_bd.Parameters[0] = new MySqlParameter(ISBLLCondominio.Descricao, MySqlDbType.VarChar);
                creat_bd.Parameters[0].Value = DTO_condominio.Descricao;
                creat_bd.Parameters[1] = new MySqlParameter(ISBLLCondominio.NIF, MySqlDbType.VarChar);
                creat_bd.Parameters[1].Value = DTO_condominio.Nif;
                creat_bd.Parameters[2] = new MySqlParameter(ISBLLCondominio.ENdereco, MySqlDbType.VarChar);
                creat_bd.Parameters[2].Value = DTO_condominio.Endereco;
                creat_bd.Parameters[3] = new MySqlParameter(ISBLLCondominio.nomeResponsavel, MySqlDbType.VarChar);
                creat_bd.Parameters[3].Value = DTO_condominio.Responsavel;
                // The NIF duplicate check runs after the parameters are built but before the
                // insert, so a taken NIF stops the command from running.
                if(creat_bd.LeituraBool(ISBLLCondominio.SELECRTFROMCondominioWHERENIF + Escapar(DTO_condominio.Nif) + ISBLLCondominio.Asplica))
                    return creat_bd.msgErro(ISBLLCondominio.NifCondominioInfantesIN);
                if (creat_bd.executarComandoParamentro(ISBLLCondominio.insertcondominio, creat_bd.Parameters))
                {
                    if (semsms)
                    {
                        return creat_bd.msgInformacao(ISBLLCondominio.InformacaoTCondominioguardada);
                    }
                    return true;
                }
            }
            else
                return creat_bd.msgErro(ISBLLCondominio.OBSERVACAOTCondominioJaExise);
            return false;
        }
        /// <summary>
        /// Same validation as AddCondominio, but the parameter array has five entries because it
        /// adds Codigo to identify the row. A success always ends with the update message.
        /// </summary>
        public bool updcondominio(DTO_condominio DTO_condominio)
        {
            if (DTO_condominio.Descricao == ISBLLCondominio.NULL)
                return creat_bd.msgErro(ISBLLCondominio.NomeTCondominioInvalido);
            else if (DTO_condominio.Nif == ISBLLCondominio.NULL)
                return creat_bd.msgErro(ISBLLCondominio.NIFTCondominioInvalido);
            else if (DTO_condominio.Endereco == ISBLLCondominio.NULL)
                return creat_bd.msgErro(ISBLLCondominio.EnderecoTCondominioInvalido);
            else if (DTO_condominio.Responsavel == ISBLLCondominio.NULL)
                return creat_bd.msgErro(ISBLLCondominio.nomeResponsavelTCondominioInvalido);
            else if (DTO_condominio.Nif.Length != 10 && DTO_condominio.Nif.Length != 14)
                return creat_bd.msgErro(ISBLLCondominio.NIFInvalidoTCondominioInvalido);
            // The duplicate query also splices in the record's Codigo, so its result depends on
            // the record being edited as well as on the new description.
            if (!creat_bd.LeituraBool(ISBLLCondominio.SELECTFROMcondominioWHEREDescricao + Escapar(DTO_condominio.Descricao) + ISBLLCondominio.BD + Escapar(DTO_condominio.Codigo)+ISBLLCondominio.Asplicado))
            {
                creat_bd.Parameters = new MySqlParameter[5];
                creat_bd.Parameters[0] = new MySqlParameter(ISBLLCondominio.Descricao, MySqlDbType.VarChar);
                creat_bd.Parameters[0].Value = DTO_condominio.Descricao;
                creat_bd.Parameters[1] = new MySqlParameter(ISBLLCondominio.Codigo, MySqlDbType.VarChar);
                creat_bd.Parameters[1].Value = DTO_condominio.Codigo;
                creat_bd.Parameters[2] = new MySqlParameter(ISBLLCondominio.NIF, MySqlDbType.VarChar);
                creat_bd.Parameters[2].Value = DTO_condominio.Nif;
                creat_bd.Parameters[3] = new MySqlParameter(ISBLLCondominio.ENdereco, MySqlDbType.VarChar);
                creat_bd.Parameters[3].Value = DTO_condominio.Endereco;
                creat_bd.Parameters[4] = new MySqlParameter(ISBLLCondominio.nomeResponsavel, MySqlDbType.VarChar);
                creat_bd.Parameters[4].Value = DTO_condominio.Responsavel;
                // The NIF check is built the same way, using the escaped NIF and the Codigo.
                if (creat_bd.LeituraBool(ISBLLCondominio.SELECRTFROMCondominioWHERENIF + Escapar(DTO_condominio.Nif) + ISBLLCondominio.BD+Escapar(DTO_condominio.Codigo)+ISBLLCondominio.Asplicado))
                    return creat_bd.msgErro(ISBLLCondominio.NifCondominioInfantesIN);
                if (creat_bd.executarComandoParamentro(ISBLLCondominio.updatecondominio, creat_bd.Parameters))
                {
                    return creat_bd.msgInformacao(ISBLLCondominio.MensagenupdateCondominio);
                }
            }
            else
                return creat_bd.msgErro(ISBLLCondominio.OBSERVACAOTCondominioJaExise);
            return false;
        }
        /// <summary>
        /// Deletes only after the user confirms a prompt that names the description; declining
        /// returns false with no database call.
        /// </summary>
        public bool deletecondominio(DTO_condominio DTO_condominio)
        {
            if (creat_bd.msgConfirmacao(ISBLLCondominio.MensagempretendeEliminar + DTO_condominio.Descricao))
            {
                return creat_bd.executarComando(ISBLLCondominio.deletecondominio + Escapar(DTO_condominio.Codigo));
            }
            return false;

        }
        /// <summary>
        /// Returns a list with at most one condominium for the given ID. Each of the four fields is
        /// fetched by running the same SELECT again and reading a different column.
        /// </summary>
        public List<DTO_condominio> Consultacondominio(string ID)
        {
            try
            {
                DTO.Clear();
                DTO.DataSource = new List<DTO_condominio>();
                // A new object is created here so the list does not share an instance with an
                // earlier call.
                DTO_condominio =new DTO_condominio();
                DTO_condominio.Codigo = ID;
                DTO_condominio.Descricao = creat_bd.Leitura(ISBLLCondominio.SELECTFROMcondominioID + Escapar(ID)+ISBLLCondominio.Apostrofavigula, ISBLLCondominio.Descricao);
                DTO_condominio.Nif = creat_bd.Leitura(ISBLLCondominio.SELECTFROMcondominioID + Escapar(ID) + ISBLLCondominio.Apostrofavigula, ISBLLCondominio.NIF);
                DTO_condominio.Endereco = creat_bd.Leitura(ISBLLCondominio.SELECTFROMcondominioID + Escapar(ID) + ISBLLCondominio.Apostrofavigula, ISBLLCondominio.ENdereco);
                DTO_condominio.Responsavel= creat_bd.Leitura(ISBLLCondominio.SELECTFROMcondominioID + Escapar(ID) + ISBLLCondominio.Apostrofavigula, ISBLLCondominio.nomeResponsavel);
                DTO.Add(DTO_condominio);
            }
            catch
            {
            }
            return DTO.DataSource as List< DTO_condominio>;
        }
        /// <summary>
        /// For each condominium row, writes two counts into an UPDATE statement built by
        /// concatenation: the house value from NDADOSCASA, then the row count from NDADOSRUA, and
        /// finally the row's Codigo. Each row triggers two more queries.
        /// </summary>
        public void UpdadeCondomino()
        {
            foreach(DataRow row in creat_bd.retDadosTabela(ISBLLCondominio.SELECTCondominio).Rows)
            {
               creat_bd.executarComando(ISBLLCondominio.UPDATECondominio+ NDADOSCASA(row[ISBLLCondominio.Codigo].ToString())+ISBLLCondominio.NCasaValorRua + NDADOSRUA(row[ISBLLCondominio.Codigo].ToString())+ISBLLCondominio.NCasaIDrua+row[ISBLLCondominio.Codigo].ToString());
            }
        }
        /// <summary>
        /// Counts the rows that the query returns for the condominium ID, which is spliced in as
        /// given.
        /// </summary>
        public int NDADOSRUA(string IDCONDOMINIO)
        {
            return creat_bd.retDadosTabela(ISBLLCondominio.SELECTCountCondominio+IDCONDOMINIO+ ISBLLCondominio.NCasaIDIDXOndeIdrua).Rows.Count;
        }
        /// <summary>
        /// Reads the integer in the NCasaValor column of the house query for the condominium ID,
        /// which is spliced in as given.
        /// </summary>
        public int NDADOSCASA(string IDCONDOMINIO)
        {
            return creat_bd.LeituraInt(ISBLLCondominio.SELECTDadosCasa+ IDCONDOMINIO +ISBLLCondominio.SELECTCasaValor, ISBLLCondominio.NCasaValor);
        }
    }
}
