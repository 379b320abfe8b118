/*
 * Builds a table that maps each accounting entry code to a new sequential code, and provides the
 * helpers that prepare and apply that mapping. GerarMapeamentoCodigos and
 * GerarMapeamentoCodigos_SerieCorrigida first clear the previous mapping with fixed commands. They
 * then read the entries for a date range and area, number them per series and year, and
 * batch-insert old/new pairs through create_fatura_DB. The corrected variant sends each new code
 * through ResolverFormatoNumOrdem. That method keeps state in result_encontrado_id and
 * LastSerieNormalizada between calls, so rows must be processed in order on one instance.
 * AplicarRenumeracao then runs the renumbering command, and SafeXmlTextWriter strips characters
 * XML cannot hold.
 */
using BLL.Comercial;
using BLL.Configuracao;
using BLL.Contabilidade;
using DAL.Banco;
using DAL.Configuracao;
using MODEL.Banco;
using MODEL.Contabilidade;
using MODEL.Tesouraria;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;

namespace BLL.Tesouraria
{
    public partial class bllSaft
    {
        BLL.Comercial.FacturaBLL log_inf = new FacturaBLL();
        DAL_criptografia licenca = new DAL_criptografia();
        /// <summary>
        /// Every database read and write in this part of the class goes through this one instance.
        /// </summary>
        DAL_create_BD create_fatura_DB = new DAL_create_BD();
        BLL.Comercial.BLL_Suporte com_suporte = new BLL.Comercial.BLL_Suporte();

        #region PARAMETROS_CLIENTE
        List<string> head_cliente = new List<string>();
        string nome_cliente = "";
        string nif_cliente = "";
        string Mail_cliente = "";
        /// <summary>
        /// These defaults come from Estatico, unlike the neighbouring fields, which start empty.
        /// </summary>
        string morada_cliente = Estatico.eO();
        string cidade_cliente = "";
        string cod_postal_cliente = "";
        string pais_cliente = "";
        string telefone_cliente = Estatico.JB();
        string fax_cliente = "";
        string Fornecedor = "";
        string regTrimestral_cliente = Estatico.eq();
        string moedaRef_cliente = Estatico.eR();
        string cambioRef_cliente = Estatico.Jb();
        string ano_selecionado = Estatico.JC();
        string data_se_ano_corente = Estatico.Jc();
        string data_se_ano_fechado = Estatico.JD();
        string data_inicio_periodo = "";
        string data_fim_periodo = "";
        #endregion

        #region PARAMETROS_ANEXO_FT
        List<string> ano = new List<string>();
        List<string> mes = new List<string>();
        List<string> mes_total = new List<string>();
        List<string> value = new List<string>();
        private static config_BLL _config_BLL = new config_BLL();
        #endregion

        #region CONT_CARD
        List<string> LANCAMENTO_dia = new List<string>();
        MODEL.Contabilidade.DTO_balancete GrupoConta_B = new MODEL.Contabilidade.DTO_balancete();
        bool result_encontrado = false;
        /// <summary>
        /// Static, so this list is shared by every bllSaft instance and keeps its contents between
        /// calls until something clears it.
        /// </summary>
        public static List<string> lista_total = new List<string>();
        /// <summary>
        /// Also static: shared across instances and kept for the life of the process.
        /// </summary>
        public static List<MODEL.Contabilidade.DTO_balacenteCompleto> lista_balancete_completo = new List<DTO_balacenteCompleto>();
        #endregion

        #region CONT_GL

        MODEL.Contabilidade.DTO_Transaccoes LocalizarTransaccoes = new DTO_Transaccoes();
        /// <summary>
        /// Set once a generated code is found to exist already, and kept across calls, so later
        /// codes go straight to the corrected form. Only the random-suffix loop in
        /// ResolverFormatoNumOrdem clears it.
        /// </summary>
        bool result_encontrado_id = false;
        /// <summary>
        /// Holds the corrected series plus a random suffix from the last collision. While it is
        /// non-empty, ResolverFormatoNumOrdem uses it in place of the computed series.
        /// GerarMapeamentoCodigos_SerieCorrigida clears it when the series/year group changes.
        /// </summary>
        string LastSerieNormalizada = "";

        #endregion

        #region PARAMETROS_GERAIS

        /*SOMAR O VALOR DA REMESSA*/
        decimal SomarValorDiario(string query, string debCred)
        {
            decimal valores = 0;
            decimal valores_retorno = 0;

            // The query runs here in both branches. Only the branch chosen by Estatico.ha() reads
            // the rows.
            DataTable result_valores = Retorno_tabela(query);
            // When debCred matches Estatico.ha(), the column named by Estatico.fV() is summed over
            // all rows. Otherwise one scalar is taken from LeituraInt.
            if (debCred == Estatico.ha())
            {
                // Each cell goes through ToString before Convert.ToDecimal, so both conversions
                // use the current culture. An empty table gives 0.
                foreach (DataRow row in result_valores.Rows)
                {
                    /***CONVER POUIS ESTÁ A DAR ERRO NO VALORES***/
                    valores += Convert.ToDecimal(row[Estatico.fV()].ToString());
                }
                /***LIMITAR O VALOR***/
                return Convert.ToDecimal(valores.ToString(Estatico.HC()));
            }
            else
            {
                // Reaches the result as a number through LeituraInt. The value is then limited by
                // the same format-and-parse step as the summed branch.
                valores_retorno = LeituraInt(query);
                /***LIMITAR O VALOR***/
                return Convert.ToDecimal(valores_retorno.ToString(Estatico.HC()));
            }
        }

        /// <summary>
        /// Follows the same steps as SomarValorDiario: sum the Estatico.fV() column when debCred
        /// matches Estatico.ha(), or else read one value with LeituraInt. The result is formatted
        /// with Estatico.HC() and parsed back.
        /// </summary>
        decimal SomarValorMensal(string query, string debCred)
        {
            decimal valores = 0;
            decimal valores_retorno = 0;

            DataTable result_valores = Retorno_tabela(query);
            if (debCred == Estatico.ha())
            {
                foreach (DataRow row in result_valores.Rows)
                {
                    /***CONVER POUIS ESTÁ A DAR ERRO NO VALORES***/
                    valores += Convert.ToDecimal(row[Estatico.fV()].ToString());
                }
                /***LIMITAR O VALOR***/
                return Convert.ToDecimal(valores.ToString(Estatico.HC()));
            }
            else
            {
                valores_retorno = LeituraInt(query);
                /***LIMITAR O VALOR***/
                return Convert.ToDecimal(valores_retorno.ToString(Estatico.HC()));
            }
        }

        #endregion

        /// <summary>
        /// Returns true after the whole batch is written and false on any exception. If the insert
        /// fails, the two clearing commands have already run.
        /// </summary>
        public bool GerarMapeamentoCodigos(string serie, DateTime dataInicio, DateTime dataFinal, string Area)
        {
            try
            {
                // Limpar o mapeamento anterior para evitar inconsistências
                serie = System.Text.RegularExpressions.Regex.Replace(serie ?? "", Estatico.ii(), "");
                // These two commands run before the query. Their effect stays even when a later
                // step fails.
                create_fatura_DB.executarComando(Estatico.iJ());
                create_fatura_DB.executarComando(Estatico.ij());
                // Construir a consulta SQL
                string sql = string.Format(Estatico.iK(), dataInicio, dataFinal, Area, string.IsNullOrEmpty(serie) ? "" : Estatico.ik() + serie + Estatico.CU());

                // Executar a consulta
                DataTable dtLancamentosContabeis = create_fatura_DB.retDadosTabela(sql);

                // Starts as null so the first row always differs from it, which starts the count
                // at 1.
                string serieAtual = null;
                int sequencial = 0;

                // Lista de inserções a serem feitas na tabela mapeamento_codigos
                List<string> insercoes = new List<string>();

                // Iterar sobre os lançamentos contábeis
                foreach (DataRow row in dtLancamentosContabeis.Rows)
                {
                    // The series is the text before the first '/' of the code, with the
                    // Estatico.ii() pattern removed.
                    string cod_mov_fatura = row[Estatico.dd()].ToString();
                    DateTime dt_fatura = Convert.ToDateTime(row[Estatico.Cn()]);
                    int ano = dt_fatura.Year;
                    
                    string serieLancamento = cod_mov_fatura.Split('/')[0];
                    string serieSemEspacos = System.Text.RegularExpressions.Regex.Replace(serieLancamento, Estatico.ii(), "");

                    string serieAtualTemp = string.Format(Estatico.iL(), serieSemEspacos, ano);

                    // Numbering restarts only when the series/year key differs from the previous
                    // row. Rows are therefore counted in the order the query returns them. For
                    // example, A/1 and A/2 in 2024 get 1 and 2, and a following B/1 gets 1. If A
                    // rows show up again after B, they restart at 1.
                    if (serieAtualTemp != serieAtual)
                    {
                        serieAtual = serieAtualTemp;
                        sequencial = 1;
                    }
                    else
                    {
                        sequencial++;
                    }

                    // The new code is built from the series/year key and the running count, using
                    // the Estatico.il() format.
                    string novoCodigo = string.Format(Estatico.il(), serieAtual, sequencial);

                    // Adicionar a inserção à lista
                    insercoes.Add(Estatico.iM() + cod_mov_fatura.Replace(Estatico.CU(), Estatico.im()) + Estatico.iN() + novoCodigo.Replace(Estatico.CU(), Estatico.im()) + Estatico.Dj());
                }

                // Construir a inserção em lote
                if (insercoes.Count > 0)
                {
                    // All pairs go to the database in one command, joined by the Estatico.ey()
                    // separator. Nothing is inserted when the query returns no rows.
                    string sqlInsercao = Estatico.@in() + string.Join(Estatico.ey(), insercoes);
                    create_fatura_DB.executarComando(sqlInsercao);
                }

                return true; // Indica que o mapeamento foi executado com sucesso
            }
            catch (Exception)
            {
                return false; // Indica que ocorreu um erro
            }
        }



        /// <summary>
        /// Corrige a série informada, removendo espaços e caracteres especiais.
        /// Exibe mensagens apropriadas em caso de alteração ou erro.
        /// </summary>
        public static string CorrigirSerie(string serie)
        {
            // Null, empty or blank input shows an error box and returns null, so callers must
            // handle null as well as a string.
            if (string.IsNullOrWhiteSpace(serie))
            {
                MessageBox.Show(Estatico.iO(),Estatico.io(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            // The original value is kept so the warning can show it next to the cleaned result.
            string serieOriginal = serie;

            // Remove espaços e caracteres especiais usando LINQ
            serie = new string(serie.Where(char.IsLetterOrDigit).ToArray());

            // Avisa se houve alteração na série
            if (serie != serieOriginal)
            {
                // Shown whenever anything was removed, even though the cleaned value is still
                // returned. For example, "A 1-B" becomes "A1B" and the user is warned.
                MessageBox.Show(
                    Estatico.iP() + serieOriginal + Estatico.ip() + serie + Estatico.iQ(),
                    Estatico.iq(),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }

            // Verifica se a série ficou vazia
            if (string.IsNullOrEmpty(serie))
            {
                // Reached when the input had only non-alphanumeric characters, such as "--". The
                // method returns null after the error box.
                MessageBox.Show(Estatico.iP() + serieOriginal + Estatico.iR(),Estatico.io(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            return serie;
        }

        /// <summary>
        /// Builds a code from a "series year/number" string, using the same steps as
        /// ResolverFormatoNumOrdem but without the database fallback for an empty series and
        /// without the random suffix. Once result_encontrado_id is true it is never cleared here.
        /// </summary>
        public string ResolverFormatoNumOrdemAntigo(string numOrdem)
        {
            if (string.IsNullOrWhiteSpace(numOrdem))
                return null;

            // Remove espaços redundantes entre as partes
            numOrdem = string.Join(Estatico.O(), numOrdem.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

            // Divide o formato original
            var partes = numOrdem.Split(' ');
            // The runs of spaces are first joined with the Estatico.O() separator and then split
            // on a single space. Input that ends up as one part returns null.
            if (partes.Length < 2) return null;

            string serieOriginal = partes[0];
            string resto = string.Join(Estatico.O(), partes.Skip(1));

            // Divide o resto para obter o ano e o número da fatura
            var divisao = resto.Split('/');
            // Exactly one '/' is required after the first part. Anything else returns null.
            if (divisao.Length != 2) return null;

            // The text must end with four characters that hold the year. The Substring below cuts
            // the last four characters whatever they are, and text shorter than four characters
            // throws.
            string anoCompleto = divisao[0];  // Ex: Átano2025
            string numeroFatura = divisao[1]; // Ex: 3584028

            // Extrai os 4 últimos dígitos do ano como texto
            string anoTexto = new string(anoCompleto.Reverse().Where(char.IsDigit).Take(4).Reverse().ToArray());

            // Converte o ano para inteiro
            if (!int.TryParse(anoTexto, out int ano)) return null;

            // Remove os 4 últimos dígitos para obter a série textual
            string serieSemAno = anoCompleto.Substring(0, anoCompleto.Length - 4);

            // Remove caracteres não alfanuméricos da série
            string serieFormatada = new string(serieSemAno.Where(c => char.IsLetterOrDigit(c) || c == ' ').ToArray());

            // Normaliza a série, removendo espaços redundantes
            string serieNormalizada = string.Join(Estatico.ir(), serieFormatada.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

            // Remove tudo que não for número da fatura
            numeroFatura = new string(numeroFatura.Where(char.IsDigit).ToArray());
            // A number with no digits returns null, so no code is produced for it.
            if (string.IsNullOrEmpty(numeroFatura)) return null;

            // Monta o código final
            string codigoFinal = string.Format(Estatico.iS(), serieOriginal, serieNormalizada, ano, numeroFatura);

            // When the code already exists, or an earlier call found a clash, the series is
            // rebuilt with each non-alphanumeric character turned into '_' instead of being
            // removed.
            if (create_fatura_DB.LeituraBool(Estatico.@is() + codigoFinal + Estatico.K()) || result_encontrado_id)
            {
                result_encontrado_id = true;
                string serieNewCorrigida = new string(serieSemAno.Trim().Select(c => char.IsLetterOrDigit(c) ? c : '_').ToArray());
                codigoFinal = string.Format(Estatico.iS(), serieOriginal, serieNewCorrigida, ano, numeroFatura);
            }


            return codigoFinal;
        }


        /// <summary>
        /// Turns "series year/number" text into a final code and avoids codes that already exist.
        /// With the sample "Átano2025/3584028", the year is 2025, the series text is "Átano" and
        /// the number is "3584028". These are combined with the first part through the
        /// Estatico.iS() format.
        /// </summary>
        public string ResolverFormatoNumOrdem(string numOrdem)
        {
            if (string.IsNullOrWhiteSpace(numOrdem))
                return null;

            // Remove espaços redundantes entre as partes
            numOrdem = string.Join(Estatico.O(), numOrdem.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

            // Divide o formato original
            var partes = numOrdem.Split(' ');
            // Spaces are collapsed and joined with Estatico.O() and then split on ' '. Fewer than
            // two parts returns null.
            if (partes.Length < 2) return null;

            string serieOriginal = partes[0];
            string resto = string.Join(Estatico.O(), partes.Skip(1));

            // Divide o resto para obter o ano e o número da fatura
            var divisao = resto.Split('/');
            if (divisao.Length != 2) return null;

            string anoCompleto = divisao[0];  // Ex: Átano2025
            string numeroFatura = divisao[1]; // Ex: 3584028

            // Extrai os 4 últimos dígitos do ano como texto
            string anoTexto = new string(anoCompleto.Reverse().Where(char.IsDigit).Take(4).Reverse().ToArray());

            // Converte o ano para inteiro
            if (!int.TryParse(anoTexto, out int ano)) return null;

            // Remove os 4 últimos dígitos para obter a série textual
            string serieSemAno = anoCompleto.Substring(0, anoCompleto.Length - 4);


            // When the text was only the year, the series is read from the database with the
            // Estatico.iT() and Estatico.cH() arguments.
            if (string.IsNullOrEmpty(serieSemAno))
            {
                serieSemAno = create_fatura_DB.Leitura(Estatico.iT(), Estatico.cH());
            }

            // Remove caracteres não alfanuméricos da série
            string serieFormatada = new string(serieSemAno.Where(c => char.IsLetterOrDigit(c) || c == ' ').ToArray());

            // Normaliza a série, removendo espaços redundantes
            string serieNormalizada = string.Join(Estatico.ir(), serieFormatada.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

            // Remove tudo que não for número da fatura
            numeroFatura = new string(numeroFatura.Where(char.IsDigit).ToArray());
            if (string.IsNullOrEmpty(numeroFatura)) return null;
            // A suffixed series from an earlier clash replaces the computed one until
            // GerarMapeamentoCodigos_SerieCorrigida clears it at the next group.
            if (!string.IsNullOrEmpty(LastSerieNormalizada))
            {
                serieNormalizada = LastSerieNormalizada;
            }
            // Monta o código final
            string codigoFinal = string.Format(Estatico.iS(), serieOriginal, serieNormalizada, ano, numeroFatura);

            // The first clash, or any call after one, switches to the underscore form of the
            // series. The loop below then adds a random character from Estatico.it() until the
            // Estatico.iu() lookup finds no match.
            if (create_fatura_DB.LeituraBool(Estatico.@is() + codigoFinal + Estatico.K()) || result_encontrado_id)
            {
                result_encontrado_id = true;
                string serieNewCorrigida = new string(serieSemAno.Trim().Select(c => char.IsLetterOrDigit(c) ? c : '_').ToArray());
                codigoFinal = string.Format(Estatico.iS(), serieOriginal, serieNewCorrigida, ano, numeroFatura);
                Random random = new Random();
                // Each pass tries a new random character, so the number of passes is not fixed.
                // The last suffix is kept in LastSerieNormalizada so following rows in the group
                // reuse it, and the clash flag is cleared.
                while (create_fatura_DB.LeituraBool(Estatico.iu() + codigoFinal + Estatico.CU()))
                {
                    char charRandom = Estatico.it()[random.Next(Estatico.it().Length)];
                    codigoFinal = string.Format(Estatico.iU(), serieOriginal, serieNewCorrigida, charRandom, ano, numeroFatura);
                    LastSerieNormalizada = serieNewCorrigida + charRandom;
                    result_encontrado_id = false;


                };


            }

            return codigoFinal;
        }
        /// <summary>
        /// Same flow as GerarMapeamentoCodigos, but it uses Estatico.iV() instead of Estatico.iJ()
        /// for the first clearing command. The column name is chosen by verf, series keys are
        /// trimmed, and each new code goes through ResolverFormatoNumOrdem. Failures are rethrown
        /// instead of returning false.
        /// </summary>
        public bool GerarMapeamentoCodigos_SerieCorrigida(string serie, DateTime dataInicio, DateTime dataFinal, string Area, bool verf = false)
        {
            try
            {
                // Limpar o mapeamento anterior para evitar inconsistências
                create_fatura_DB.executarComando(Estatico.iV());
                create_fatura_DB.executarComando(Estatico.ij());

                // Construir a consulta SQL
                string nome = verf ? Estatico.iW() : Estatico.iv();

                // The name chosen by verf is used twice: once as the format argument, and again in
                // the optional series filter added only when serie is non-empty.
                string sql = string.Format(Estatico.iw(), nome, dataInicio, dataFinal, Area, string.IsNullOrEmpty(serie) ? "" : Estatico.iX() + nome + Estatico.cn() + serie + Estatico.CU());

                // Executar a consulta   
                DataTable dtLancamentosContabeis = create_fatura_DB.retDadosTabela(sql);

                string serieAtual = null;
                int sequencial = 0;
                
                // Lista de inserções a serem feitas na tabela mapeamento_codigos
                List<string> insercoes = new List<string>();

                // Iterar sobre os lançamentos contábeis
                foreach (DataRow row in dtLancamentosContabeis.Rows)
                {
                    string cod_mov_fatura = row[Estatico.dd()].ToString();
                    DateTime dt_fatura = Convert.ToDateTime(row[Estatico.Cn()]);
                    int ano = dt_fatura.Year;
                    string serieLancamento = cod_mov_fatura.Split('/')[0];
                    string serieSemEspacos = System.Text.RegularExpressions.Regex.Replace(serieLancamento, Estatico.ii(), "").Trim();
                    string serieAtualTemp = string.Format(Estatico.iL(), serieSemEspacos, ano);

                    if (serieAtualTemp != serieAtual)
                    {
                        serieAtual = serieAtualTemp;
                        sequencial = 1;
                        // Clearing the saved suffix here means a random suffix carries only within
                        // one series/year group.
                        LastSerieNormalizada = "";
                    }
                    else
                    {
                        sequencial++;
                    }

                    // If ResolverFormatoNumOrdem returns null for this code, the concatenation
                    // below inserts nothing in its place.
                    string novoCodigo = string.Format(Estatico.il(), serieAtual, sequencial);

                    // Adicionar a inserção à lista
                    insercoes.Add(Estatico.iM() + cod_mov_fatura.Replace(Estatico.CU(), Estatico.im()) + Estatico.iN() + ResolverFormatoNumOrdem(novoCodigo.Replace(Estatico.CU(), Estatico.im())) + Estatico.Dj());
                }

                // Construir a inserção em lote
                if (insercoes.Count > 0)
                {
                    string sqlInsercao = Estatico.@in() + string.Join(Estatico.ey(), insercoes);
                    create_fatura_DB.executarComando(sqlInsercao);
                }

                return true; // Indica que o mapeamento foi executado com sucesso
            }
            catch (Exception ex)
            {
                // Only the message of the original exception is carried into the new one, after
                // the Estatico.ix() prefix.
                throw new Exception(Estatico.ix() + ex.Message);
            }
        }


        public DataTable ListaItensDocumentos(string codigo)
        {
            // The code is joined directly into the query text between Estatico.iY() and
            // Estatico.K().
            return create_fatura_DB.retDadosTabela(Estatico.iY() + codigo + Estatico.K());
        }

        public bool ResolucaoErroVersao11(string codigo)
        {
            try
            {
                string query = Estatico.iy() + codigo + Estatico.K();
                // Returns whatever executarComando reports. Any exception becomes false.
                return create_fatura_DB.executarComando(query);
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool ResolucaoErroVersao11PorIten(string codigo)
        {
            try
            {
                // Same as ResolucaoErroVersao11, but with a different command prefix and
                // Estatico.O() as the closing text.
                string query = Estatico.iZ() + codigo + Estatico.O();
                return create_fatura_DB.executarComando(query);
            }
            catch (Exception)
            {
                return false;
            }
        }



        public bool AplicarRenumeracao()
        {
            try
            {
                string comando = Estatico.iz();
                // On success, the result of executarComandoFAST is returned as it is.
                return create_fatura_DB.executarComandoFAST(comando);
            }
            catch (Exception)
            {
                try
                { 
                // After a failure, the Estatico.JA() command is attempted. Its own exception is
                // swallowed, and false is returned either way.
                create_fatura_DB.executarComandoFAST(Estatico.JA());
                }
                catch { }
                
                
                return false;
            }
        }

        #region Funções Utilitárias Geração SAFT
        /// <summary>
        /// Returns Estatico.bC() for null, blank, or text that is only whitespace once the
        /// Estatico.Ja() pattern is removed. In every other case the trimmed input is returned with
        /// its special characters kept, because the normalized copy is used only for the test.
        /// </summary>
        private string ObterCodigoValido(string codigo)
        {
            if (codigo == null) // String é null
                return Estatico.bC();

            // Remove espaços em branco no início e fim
            string codigoTrim = codigo.Trim();
            if (string.IsNullOrWhiteSpace(codigoTrim)) // String só tem espaços
                return Estatico.bC();

            // Remove caracteres especiais
            string normalizado = System.Text.RegularExpressions.Regex.Replace(codigoTrim, Estatico.Ja(), "");

            if (string.IsNullOrWhiteSpace(normalizado)) // Ficou vazia após normalização
                return Estatico.bC();

            return codigoTrim;
        }
        #endregion

    }

    // Classe para escrita segura de caracteres XML válidos
    public class SafeXmlTextWriter : XmlTextWriter
    {
        public SafeXmlTextWriter(string filename, Encoding encoding) : base(filename, encoding) { }
        public SafeXmlTextWriter(Stream stream, Encoding encoding) : base(stream, encoding) { }
        public SafeXmlTextWriter(TextWriter w) : base(w) { }

        /// <summary>
        /// Text passes through SanitizeString before being written. A null value is passed on to
        /// the base writer unchanged.
        /// </summary>
        public override void WriteString(string text)
        {
            if (text != null)
            {
                text = SanitizeString(text);
            }
            base.WriteString(text);
        }

        /// <summary>
        /// Raw output is filtered the same way, so only these allowed characters can be written by
        /// either method.
        /// </summary>
        public override void WriteRaw(string data)
        {
            if (data != null)
            {
                data = SanitizeString(data);
            }
            base.WriteRaw(data);
        }

        private string SanitizeString(string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            StringBuilder builder = new StringBuilder(input.Length);
            foreach (char c in input)
            {
                // Remove caracteres de controle exceto tab, LF, CR
                if ((c == '\t') || (c == '\n') || (c == '\r') ||
                    (c >= 0x20 && c <= 0xD7FF) ||
                    (c >= 0xE000 && c <= 0xFFFD))
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }
    }
}
