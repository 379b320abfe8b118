/*
 * Business-layer operations that read, create, update and delete document records and their
 * account lines. Each operation builds SQL text from fragments supplied by the BLL_Suporte helper,
 * passes user values through Escapar first, and runs the text through a DAL_create_BD instance.
 * The shared documento field links calls: CadDocumentoLancamento, UpdDocumentoLancamento or
 * ConsultaDocumentoLancamento fill it, and CadLancamentoConta then writes its CODIGO with each
 * account line. So a document must be created or loaded on the same instance first. Besides the
 * boolean result, outcomes are reported to the user through dal.msgInformacao or a MessageBox.
 */
using BLL.Configuracoes;
using DAL.Configuracao;
using MODEL.Contabilidade;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;

namespace BLL.Contabilidade
{
    public class BLL_documentolancamento
    {

        /// <summary>
        /// Reused by ReadDocumentoLancamentoGeral; each call replaces it with a fresh table.
        /// </summary>
        DataTable tabela;
        /// <summary>
        /// Holds the reader from the latest LeituraLista call.
        /// </summary>
        MySqlDataReader leitor;

        public DataTable ReadDocumentoLancamentoGeral()
        {
            tabela = new DataTable();
            tabela = dal.retDadosTabela(that._bDV_());
            return tabela;
        }



        /// <summary>
        /// Builds a code not yet present in the lookup table by appending a nine-digit, zero-padded
        /// counter to Referencia, starting from the table's row count.
        /// </summary>
        public string ReadCodigoDocumentoLancamento(string Referencia)
        {
            string sufixo = that._bDE_();
            int cont = 1000000000;

            DataTable dados = dal.retDadosTabela(that._bDW_());
            cont = cont + dados.Rows.Count;
            // Adding 1000000000 and dropping the first character pads the count to nine digits: 42
            // rows give 1000000042, so the suffix is 000000042.
            sufixo = cont.ToString().Substring(1, cont.ToString().Length - 1);
            // On a clash the counter rises by one until Referencia plus the suffix matches nothing
            // in the table.
            while (CodigoExiste(dados, Referencia + sufixo))
            {
                cont++;
                sufixo = cont.ToString().Substring(1, cont.ToString().Length - 1);
            }

            return Referencia = Referencia + sufixo;
        }

        public string ReadCodigoLancamentoConta(string Referencia)
        {
            return that.Codigosuport(that._bDX_(), Referencia);
        }


        /// <summary>
        /// Compares the text form of every cell with codigo, so a match in any column counts.
        /// </summary>
        private static bool CodigoExiste(DataTable dados, string codigo)
        {
            foreach (DataRow linha in dados.Rows)
                foreach (object item in linha.ItemArray)
                    if (Convert.ToString(item) == codigo)
                        return true;
            return false;
        }

        /// <summary>
        /// Null passes through unchanged; other values have quotes and backslashes escaped by
        /// MySqlHelper before being spliced into SQL text.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        public bool Delete(string IdDiario)
        {
            // Any exception from the command is swallowed, so an error and a false result both end
            // in the same failure message and a false return.
            try
            {
                if (dal.executarComando(that._bDY_() + Escapar(IdDiario) + that._bDK_()))
                {
                    dal.msgInformacao(that._bDZ_());
                    return true;
                }
            }
            catch { }

            dal.msgInformacao(that._bEa_());
            return false;
        }



        public bool CadDocumentoLancamento(string DocumentoLancamento, string Cod_DocumentoLancamento, string ID_DIARIO)
        {

            // Fields are checked in order against the value from that._bDE_(); only the first
            // match is reported, and nothing is written.
            if (DocumentoLancamento == that._bDE_())
                dal.msgInformacao(that._bEb_());
            else
            if (Cod_DocumentoLancamento == that._bDE_())
                dal.msgInformacao(that._bEc_());
            else
            if (ID_DIARIO == that._bDE_())
                dal.msgInformacao(that._bEd_());
            else
            {
                // The new code is kept in the shared documento, which CadLancamentoConta later
                // reads.
                documento.CODIGO = ReadCodigoDocumentoLancamento(that._bEe_());
                documento.DOCUMENTO = DocumentoLancamento.Trim();
                documento.CODIGO_DOCUMENT = Cod_DocumentoLancamento.Trim();
                // The four escaped values are joined with the same separator fragment between each
                // pair.
                if (dal.executarComando(that._bEf_() + Escapar(documento.CODIGO) + that._bEg_() + Escapar(documento.DOCUMENTO) + that._bEg_() + Escapar(documento.CODIGO_DOCUMENT) + that._bEg_() + Escapar(ID_DIARIO) + that._bEh_()))
                {
                    dal.msgInformacao(that._bEi_());
                    return true;
                }

                dal.msgInformacao(that._bEj_());
            }




            return false;
        }
        public bool deleteLancamentoConta(string LancamentoConta)
        {
            if (dal.executarComando(that._bEk_() + Escapar(LancamentoConta) + that._bDK_()))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Links the account line to documento.CODIGO, so this must follow a
        /// CadDocumentoLancamento, UpdDocumentoLancamento or ConsultaDocumentoLancamento call on
        /// the same instance.
        /// </summary>
        public bool CadLancamentoConta(string LancamentoConta, string dc)
        {
            if (dal.executarComando(that._bEl_() + Escapar(LancamentoConta) + that._bEg_() + Escapar(documento.CODIGO) + that._bEg_() + Escapar(dc) + that._bEh_()))
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Same statement shape as CadLancamentoConta, but the document code comes from cod instead
        /// of the shared documento.
        /// </summary>
        public bool UpdLancamentoConta(string LancamentoConta, string dc,string cod)
        {
            if (dal.executarComando(that._bEl_() + Escapar(LancamentoConta) + that._bEg_() + Escapar(cod) + that._bEg_() + Escapar(dc) + that._bEh_()))
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Only the two text fields are validated here; ID_DIARIO is used as given and Codigo
        /// identifies the row to change.
        /// </summary>
        public bool UpdDocumentoLancamento(string DocumentoLancamento, string Cod_DocumentoLancamento, string ID_DIARIO, string Codigo)
        {

            if (DocumentoLancamento == that._bDE_())
                dal.msgInformacao(that._bEb_());
            else
            if (Cod_DocumentoLancamento == that._bDE_())
                dal.msgInformacao(that._bEc_());
            else
            {
                // documento is overwritten with the edited values, so later CadLancamentoConta
                // calls use Codigo.
                documento.CODIGO = Codigo.Trim();
                documento.DOCUMENTO = DocumentoLancamento.Trim();
                documento.CODIGO_DOCUMENT = Cod_DocumentoLancamento.Trim();
                if (dal.executarComando(that._bEm_() + Escapar(documento.DOCUMENTO) + that._bEn_() + Escapar(documento.CODIGO_DOCUMENT) + that._bEo_() + Escapar(ID_DIARIO) + that._bEp_() + Escapar(documento.CODIGO) + that._bDK_()))
                {
                    dal.msgInformacao(that._bEq_());
                    return true;
                }

                dal.msgInformacao(that._bEr_());
            }

                return false;
            
        }

        /// <summary>
        /// Supplies the SQL fragments, column names and message texts used by the methods.
        /// </summary>
        BLL_Suporte that = new BLL_Suporte();
        BindingSource bindingSource = new BindingSource();

        /// <summary>
        /// Runs the same lookup three times, each reading a different column. It then uses the
        /// third result as the key for a fourth query, so the returned list holds one entry.
        /// </summary>
        public List<DTO_DocLAncamento> ConsultaDocumentoLancamento(string CodDiario)
        {

            // Clearing and resetting DataSource keeps results from an earlier call out of the
            // returned list.
            bindingSource.Clear();
            bindingSource.DataSource = new List<DTO_DocLAncamento>();

            documento = new DTO_DocLAncamento();
            documento.CODIGO = CodDiario;
            documento.DOCUMENTO = dal.Leitura(that._bEs_() + Escapar(CodDiario) + that._bDK_(), that._bDH_());
            documento.CODIGO_DOCUMENT = dal.Leitura(that._bEs_() + Escapar(CodDiario) + that._bDK_(), that._bEt_());
            documento.ID_DIARIO_LANCAMENTO1 = dal.Leitura(that._bEs_() + Escapar(CodDiario) + that._bDK_(), that._bEu_());
            documento.DIARIO_LANCAMENTO1 = dal.Leitura(that._bEv_() + Escapar(documento.ID_DIARIO_LANCAMENTO1), that._bDH_());
            bindingSource.Add(documento);
            return bindingSource.DataSource as List<DTO_DocLAncamento>;
        }


        /// <summary>
        /// Appends three column values per row to Lista, so its length grows in multiples of three.
        /// On error it closes the connection, shows a message and returns whatever was added so
        /// far.
        /// </summary>
        public List<string> LeituraLista(List<string> Lista, string query)
        {
            try
            {
                // Closing first lets Open succeed whether or not an earlier call left the shared
                // static connection open.
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(query, DAL_create_BD.conexao_static);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    
                        Lista.Add(Convert.ToString(leitor[that._bEw_()]));
                        Lista.Add(Convert.ToString(leitor[that._bEx_()]));
                        Lista.Add(Convert.ToString(leitor[that._bEy_()]));
                }

                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception erro)
            {
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(that._bEz_() + erro.Message.ToString() + that._bFa_(), that._bFb_(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return Lista;
        }

        List<string> listaConta = new List<string>();
        BindingSource bindingSourceConta = new BindingSource();
        MODEL.Contabilidade.DTO_contaDL conta = new MODEL.Contabilidade.DTO_contaDL();
        /// <summary>
        /// Rebuilds one DTO_contaDL per row from the flat list that LeituraLista fills.
        /// </summary>
        public List<DTO_contaDL> ConsultaListaConta(string Cod)
        {
            bindingSourceConta.Clear();
            // The list is cleared first so that only this query's triples are read back.
            listaConta.Clear();
            LeituraLista(listaConta, that._bFc_() + Escapar(Cod) + that._bDK_());


            bindingSourceConta.DataSource = new List<DTO_contaDL>();

            // The two i++ in the body plus the loop's own step advance three entries per pass: six
            // entries yield DTOs from indexes 0 to 2 and 3 to 5.
            for (int i = 0; i < listaConta.Count;i ++)
            {
                
                conta = new DTO_contaDL();
                conta.Conta = listaConta[i++];
                conta.Nome = listaConta[i++];
                conta.DC = listaConta[i];

                bindingSourceConta.Add(conta);
            }


            return bindingSourceConta.DataSource as List<DTO_contaDL>;
        }

        /// <summary>
        /// Shared document state written by CadDocumentoLancamento, UpdDocumentoLancamento and
        /// ConsultaDocumentoLancamento and read by CadLancamentoConta.
        /// </summary>
        DTO_DocLAncamento documento = new DTO_DocLAncamento();
        /// <summary>
        /// Runs commands, reads single values and shows information messages for every method here.
        /// </summary>
        DAL_create_BD dal = new DAL_create_BD();
    }
}
