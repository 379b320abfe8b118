/*
 * Posts accounting journal lines into the ledger table through the shared leitura helper, for
 * receipt batches and for single XML-driven documents, using journal, entry-type and account
 * settings read from config. Each posting method first checks a set of configuration keys and
 * returns false when they are not set up. It then fills a lancamento DTO with month, year and
 * journal data, builds a 20-slot MySqlParameter array on leitura.Parameters and runs the
 * QLANCAMCONTABILIDADEM command. The receipt method loops over rows from access and posts one line
 * per row, while CaddoctoXML only picks settings by document type and hands the DTO on to another
 * CaddoctoXML overload. leitura.Parameters, lancamento and ClienteFacturaDTO are shared instance
 * state, so calls on one instance overwrite each other's values.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.Utils.CodedUISupport;
using MODEL.Comercial;
using BLL.Comercial;
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Condominio;
using MODEL.Contabilidade;
using MODEL.Condominio;
using System.Windows.Forms.VisualStyles;
using System.Data;
using System.ComponentModel.Design;
using MySql.Data.MySqlClient;
using DAL.Configuracao;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using MODEL;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using Formulas;
using BLL.Condominio.Regra;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        /// <summary>
        /// Posts one ledger line for each row that access.AddVendasGeralRecibo returns for the
        /// given document type. It returns false on every path, so the result cannot tell a
        /// completed posting from a skipped one.
        /// </summary>
        public Boolean CadtransaccaoGeralRecibo(string Documento)
        {
            // Stays RString when the query returns no rows. Otherwise it ends up holding the
            // reference of the last row, and that value is what ENTIDADE receives.
            String Codigo = Constante.RString ;
            lancamento.Tipodocumento = Documento;            

            // && binds tighter than ||, so this exits when all five receipt keys are missing, or
            // when the credit key alone is missing even if the others exist. Having any one of the
            // first five is enough to pass that half.
            if ((!config.BoolExiste(Constante.BCONTABILIDADERECIBORECEBIDO)) 
                && (!config.BoolExiste(Constante.BCONTABILIDADEDEBITO))  
                && (!config.BoolExiste(Constante.BCONTABILIDADERECIBOCONTA)) 
                && (!config.BoolExiste(Constante.BCONTABILIDADERECIBOPENDENTE)) 
                && (!config.BoolExiste(Constante.AECONTABILIDADE)) 
                || (!config.BoolExiste(Constante.BCONTABILIDADECREDITO)))
            {
                return false;
            }
            else
            {
                 // Journal name, id and reference come from the received-receipt setting.
                 // Referenciadiario, formatted with VALORAFORMAT, is then used to derive Docto, so
                 // every row of this call shares one document number.
                 lancamento.Diario = config.String(Constante.BCONTABILIDADERECIBORECEBIDO);
                 lancamento.Id_diario = config.Identificador(Constante.BCONTABILIDADERECIBORECEBIDO);
                 lancamento.Tipolanca = config.String(Constante.BCONTABILIDADEDEBITO);
                 lancamento.Referenciadiario = config.Valor(Constante.BCONTABILIDADERECIBORECEBIDO).ToString(Constante.VALORAFORMAT);
                lancamento.Mes = suporte.MES();
                lancamento.Ano = suporte.ANO();
                // Credito is used below as a running total of the amounts actually posted. Debito
                // stays zero throughout this method.
                lancamento.Debito = 0; lancamento.Credito = 0;
                lancamento.Docto = ReadCodigoTransacao(lancamento.Referenciadiario);         
                // The DataTable is fetched once. Each row yields one ledger insert with its own
                // generated auto code and transaction number.
                foreach (DataRow digiteval in  access.AddVendasGeralRecibo(lancamento.Tipodocumento).Rows)
                {
                    Codigo = digiteval[Constante.MODEFACTURA].ToString();
                    // Convert.ToInt32 throws FormatException if the client reference is not an
                    // integer string. That stops the loop with the earlier rows already posted.
                    ClienteFacturaDTO.CLIENTEID = Convert.ToInt32(digiteval[Constante.CLIENTEREF].ToString());
                     cliente.cliente(ClienteFacturaDTO.CLIENTEID.ToString());
                     // Entry type and journal reference are re-read from config on every row, so
                     // they hold the same values on each pass.
                     lancamento.Tipolanca = config.String(Constante.BCONTABILIDADEDEBITO);
                     lancamento.Referenciadiario = config.Valor(Constante.BCONTABILIDADERECIBORECEBIDO).ToString(Constante.VALORAFORMAT);
                     // Two nested lookups: the inner one reads the TIPO column for this client id,
                     // and the outer one reads the account NUMERO for that type. Conta_glAuxiliar
                     // is the account of the pending-receipt setting and is the fallback below.
                     lancamento.Conta_gl = leitura.Leitura(Constante.SELECTCONTABILIDADECOA + leitura.Leitura(Constante.BCONTABILIDADETIPO + ClienteFacturaDTO.CLIENTEID.ToString() + @"'", Constante.TIPO) + Constante.BCONTABILIDADE, Constante.NUMERO);
                     lancamento.Conta_glAuxiliar = leitura.Leitura(Constante.SELECTCONTABILIDADECOA + config.ValorInt(Constante.BCONTABILIDADERECIBOPENDENTE) + Constante.BCONTABILIDADE, Constante.NUMERO);
                    // A fresh array replaces the shared leitura.Parameters for every row, and all
                    // 20 slots are filled before executarComandoParamentro runs.
                    leitura.Parameters = new MySqlParameter[20];                    
                    leitura.Parameters[0] = new MySqlParameter(Constante.PARAMCONTABILIDADELANCA, MySqlDbType.VarChar);                    
                    leitura.Parameters[0].Value = ClienteFacturaDTO.CLIENTE;
                    // The comparison is trimmed and case-insensitive. For REMS documents or
                    // credit-type entries the row total goes to credit, otherwise to debit. For
                    // example, a total of 250 on a debit entry gives debit 250 and credit 0.
                    if(lancamento.Tipodocumento == Constante.CONTABILIDADEREMS || lancamento.Tipolanca.Trim().ToLower() == Constante.PARAMCREDITO.Trim().ToLower())
                    {
                        leitura.Parameters[1] = new MySqlParameter(Constante.PARAMDEBITO, MySqlDbType.Decimal);
                        leitura.Parameters[1].Value = 0;
                        leitura.Parameters[2] = new MySqlParameter(Constante.PARAMCREDITO, MySqlDbType.Decimal);
                        leitura.Parameters[2].Value = Convert.ToDecimal(digiteval[Constante.TOTAL].ToString());
                    }
                    else
                    {
                        leitura.Parameters[1] = new MySqlParameter(Constante.PARAMDEBITO, MySqlDbType.Decimal);
                        leitura.Parameters[1].Value = Convert.ToDecimal(digiteval[Constante.TOTAL].ToString());
                        leitura.Parameters[2] = new MySqlParameter(Constante.PARAMCREDITO, MySqlDbType.Decimal);
                        leitura.Parameters[2].Value = 0;
                    }

                    // Slots 3 and 4 take year and month straight from suporte. Slots 5 and 6 take
                    // the same values as copied into lancamento earlier.
                    leitura.Parameters[3] = new MySqlParameter(Constante.PARAMANOLNCCONTABIL, MySqlDbType.VarChar); leitura.Parameters[3].Value = suporte.ANO();
                    leitura.Parameters[4] = new MySqlParameter(Constante.PARAMMESLNCCONTABIL, MySqlDbType.VarChar); leitura.Parameters[4].Value = suporte.MES();
                    leitura.Parameters[5] = new MySqlParameter(Constante.PARAMANOMDLNCCONTABIL, MySqlDbType.VarChar); leitura.Parameters[5].Value = lancamento.Ano;
                    leitura.Parameters[6] = new MySqlParameter(Constante.PARAMMSLNCCONTABIL, MySqlDbType.VarChar); leitura.Parameters[6].Value = lancamento.Mes;
                    leitura.Parameters[7] = new MySqlParameter(Constante.PARAMDOCLNCCONTABIL, MySqlDbType.VarChar); leitura.Parameters[7].Value = lancamento.Docto;
                    // ReadCodigoDoctoAuto is called once per row, so each inserted line gets its
                    // own auto code.
                    leitura.Parameters[8] = new MySqlParameter(Constante.PARAMAUTOLNCCONTABIL, MySqlDbType.VarChar); leitura.Parameters[8].Value =  ReadCodigoDoctoAuto();                    
                    leitura.Parameters[9] = new MySqlParameter(Constante.PARAMDATAECONTABIL, MySqlDbType.VarChar); leitura.Parameters[9].Value = suporte.Data();
                    leitura.Parameters[10] = new MySqlParameter(Constante.PARAMDATALCONTABIL, MySqlDbType.VarChar); leitura.Parameters[10].Value = suporte.Data();
                    leitura.Parameters[11] = new MySqlParameter(Constante.PARAMREFCONTABIL, MySqlDbType.VarChar); leitura.Parameters[11].Value =Codigo;
                    leitura.Parameters[12] = new MySqlParameter(Constante.PARAMNCONTA, MySqlDbType.Int32);
                    // When the client's account lookup yields Constante.R, the pending-receipt
                    // account is used instead.
                    leitura.Parameters[12].Value = (lancamento.Conta_gl == Constante.R) ? lancamento.Conta_glAuxiliar : lancamento.Conta_gl;
                    leitura.Parameters[13] = new MySqlParameter(Constante.PARAMNTRANS, MySqlDbType.VarChar);
                    leitura.Parameters[13].Value = ReadCodigoTransaccao(Constante.CONTABILIDADECONTA);
                    leitura.Parameters[14] = new MySqlParameter(Constante.PARAMESTADOREGCONTABIL, MySqlDbType.VarChar); leitura.Parameters[14].Value = Constante.R;
                    leitura.Parameters[15] = new MySqlParameter(Constante.PARAMUSERCONTABIL, MySqlDbType.Int32); leitura.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    // Slots 16 and 17 take the sides opposite to slots 1 and 2. In the credit case
                    // MONTANTED holds the total and MONTANTEC holds zero, and the reverse applies
                    // for debit.
                    if (lancamento.Tipodocumento == Constante.CONTABILIDADEREMS || lancamento.Tipolanca.Trim().ToLower() == Constante.PARAMCREDITO.Trim().ToLower())
                    {
                        leitura.Parameters[16] = new MySqlParameter(Constante.PARAMMONTANTED, MySqlDbType.Decimal); leitura.Parameters[16].Value = Convert.ToDecimal(digiteval[Constante.TOTAL].ToString()); 
                        leitura.Parameters[17] = new MySqlParameter(Constante.PARAMMONTANTEC, MySqlDbType.Decimal); leitura.Parameters[17].Value = 0;
                    }
                    else
                    {
                        leitura.Parameters[16] = new MySqlParameter(Constante.PARAMMONTANTED, MySqlDbType.Decimal); leitura.Parameters[16].Value = 0;
                        leitura.Parameters[17] = new MySqlParameter(Constante.PARAMMONTANTEC, MySqlDbType.Decimal); leitura.Parameters[17].Value = Convert.ToDecimal(digiteval[Constante.TOTAL].ToString());
                    }
                    leitura.Parameters[18] = new MySqlParameter(Constante.PARAMDOC, MySqlDbType.VarChar); leitura.Parameters[18].Value = Constante.R;
                    leitura.Parameters[19] = new MySqlParameter(Constante.PARAMMOEDA, MySqlDbType.VarChar); leitura.Parameters[19].Value = Constante.R;                    
                    // Only rows whose insert reports success add to Credito. For example, totals
                    // 100 and 50 with the second insert failing leave Credito at 100.
                    if (leitura.executarComandoParamentro(Constante.QLANCAMCONTABILIDADEM, leitura.Parameters))
                    {
                        lancamento.Credito = lancamento.Credito + Convert.ToDecimal(digiteval[Constante.TOTAL].ToString());
                    }                    
                }
                // ENTIDADE runs only when some positive amount was posted, and it runs once for
                // the whole batch with the last row's reference. Adding Debito leaves the sum
                // unchanged, since Debito is still zero.
                if (lancamento.Credito > 0)
                {
                    lancamento.Credito = lancamento.Credito + lancamento.Debito;
                    ENTIDADE(Codigo);
                }
                return false;
            }          
        }

        /// <summary>
        /// Returns the NUMERO column of the chart-of-accounts row for the given value. The input is
        /// escaped with MySqlHelper.EscapeString before being concatenated into the SQL text, and
        /// null is treated as an empty string.
        /// </summary>
        public String conta(string Especificar)
        {
            return leitura.Leitura(Constante.SELECTCONTABILIDADECOA + MySqlHelper.EscapeString(Especificar ?? string.Empty) + Constante.BCONTABILIDADE, Constante.NUMERO);
        }
        /// <summary>
        /// Posts one ledger line of VALOR with the given description and reference into
        /// DTO_lancamento.Conta_glAuxiliar, and returns false whether or not the insert succeeds.
        /// The caller must set Tipolanca, Docto and Conta_glAuxiliar first; a null Tipolanca throws
        /// at Trim.
        /// </summary>
        public Boolean CadtransaccaoXML(decimal VALOR, string Descricao, string referencia, string tipo, DTO_lancamento DTO_lancamento)
        {
            String Codigo = Constante.RString;
            // Same precedence as in the receipt method: this returns false when all ten listed
            // keys are missing, or when the credit key alone is missing.
            if ((!config.BoolExiste(Constante.BCONTABILIDADECONTABILISTICA)) 
                && (!config.BoolExiste(Constante.BCONTABILIDADECONTABILIDADE)) 
                && (!config.BoolExiste(Constante.BCONTABILIDADEPOS)) 
                && (!config.BoolExiste(Constante.BCONTABILIDADEINTERNO)) 
                && (!config.BoolExiste(Constante.BCONTABILIDADEENTIDADE)) 
                && (!config.BoolExiste(Constante.BCONTABILIDADEGLOBAL)) 
                && (!config.BoolExiste(Constante.BCONTABILIDADEESTATISTICAS)) 
                && (!config.BoolExiste(Constante.BCONTABILIDADETESOURARIA)) 
                && (!config.BoolExiste(Constante.BCONTABILIDADERECIBOPENDENTE)) 
                && (!config.BoolExiste(Constante.AECONTABILIDADE))
                || (!config.BoolExiste(Constante.BCONTABILIDADECREDITO)))
            {
                return false;
            }
            else
            {
                DTO_lancamento.Mes = suporte.MES();
                DTO_lancamento.Ano = suporte.ANO();
                DTO_lancamento.Debito = 0; DTO_lancamento.Credito = 0;
                DTO_lancamento.Conta_gl = Constante.R;                
                leitura.Parameters = new MySqlParameter[20];
                leitura.Parameters[0] = new MySqlParameter(Constante.PARAMCONTABILIDADELANCA, MySqlDbType.VarChar);
                leitura.Parameters[0].Value = Descricao;
                // Credit-type entries put VALOR in the credit column and any other type puts it in
                // debit. As in the receipt method, the MONTANTED/MONTANTEC pair in slots 16 and 17
                // takes the opposite sides.
                if (DTO_lancamento.Tipolanca.Trim().ToLower() == Constante.PARAMCREDITO.Trim().ToLower())
                {
                    leitura.Parameters[1] = new MySqlParameter(Constante.PARAMDEBITO, MySqlDbType.Decimal);
                    leitura.Parameters[1].Value = 0;
                    leitura.Parameters[2] = new MySqlParameter(Constante.PARAMCREDITO, MySqlDbType.Decimal);
                    leitura.Parameters[2].Value = VALOR;
                }
                else
                {
                    leitura.Parameters[1] = new MySqlParameter(Constante.PARAMDEBITO, MySqlDbType.Decimal);
                    leitura.Parameters[1].Value = VALOR;
                    leitura.Parameters[2] = new MySqlParameter(Constante.PARAMCREDITO, MySqlDbType.Decimal);
                    leitura.Parameters[2].Value = 0;
                }

                leitura.Parameters[3] = new MySqlParameter(Constante.PARAMANOLNCCONTABIL, MySqlDbType.VarChar); leitura.Parameters[3].Value = suporte.ANO();
                leitura.Parameters[4] = new MySqlParameter(Constante.PARAMMESLNCCONTABIL, MySqlDbType.VarChar); leitura.Parameters[4].Value = suporte.MES();
                leitura.Parameters[5] = new MySqlParameter(Constante.PARAMANOMDLNCCONTABIL, MySqlDbType.VarChar); leitura.Parameters[5].Value = DTO_lancamento.Ano;
                leitura.Parameters[6] = new MySqlParameter(Constante.PARAMMSLNCCONTABIL, MySqlDbType.VarChar); leitura.Parameters[6].Value = DTO_lancamento.Mes;
                // Docto is used exactly as the caller left it on the DTO; this method does not
                // generate one.
                leitura.Parameters[7] = new MySqlParameter(Constante.PARAMDOCLNCCONTABIL, MySqlDbType.VarChar); leitura.Parameters[7].Value = DTO_lancamento.Docto;
                leitura.Parameters[8] = new MySqlParameter(Constante.PARAMAUTOLNCCONTABIL, MySqlDbType.VarChar); leitura.Parameters[8].Value = ReadCodigoDoctoAuto();
                leitura.Parameters[9] = new MySqlParameter(Constante.PARAMDATAECONTABIL, MySqlDbType.VarChar); leitura.Parameters[9].Value = suporte.Data();
                leitura.Parameters[10] = new MySqlParameter(Constante.PARAMDATALCONTABIL, MySqlDbType.VarChar); leitura.Parameters[10].Value = suporte.Data();
                leitura.Parameters[11] = new MySqlParameter(Constante.PARAMREFCONTABIL, MySqlDbType.VarChar); leitura.Parameters[11].Value = referencia;
                leitura.Parameters[12] = new MySqlParameter(Constante.PARAMNCONTA, MySqlDbType.Int32);
                leitura.Parameters[12].Value = DTO_lancamento.Conta_glAuxiliar;
                leitura.Parameters[13] = new MySqlParameter(Constante.PARAMNTRANS, MySqlDbType.VarChar);
                leitura.Parameters[13].Value = ReadCodigoTransaccao(Constante.CONTABILIDADECONTA);
                leitura.Parameters[14] = new MySqlParameter(Constante.PARAMESTADOREGCONTABIL, MySqlDbType.VarChar); leitura.Parameters[14].Value = Constante.R;
                leitura.Parameters[15] = new MySqlParameter(Constante.PARAMUSERCONTABIL, MySqlDbType.Int32); leitura.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;                
                if (DTO_lancamento.Tipolanca.Trim().ToLower() == Constante.PARAMCREDITO.Trim().ToLower())
                {
                    leitura.Parameters[16] = new MySqlParameter(Constante.PARAMMONTANTED, MySqlDbType.Decimal); leitura.Parameters[16].Value = VALOR; 
                    leitura.Parameters[17] = new MySqlParameter(Constante.PARAMMONTANTEC, MySqlDbType.Decimal); leitura.Parameters[17].Value = 0;
                }
                else
                {
                    leitura.Parameters[16] = new MySqlParameter(Constante.PARAMMONTANTED, MySqlDbType.Decimal); leitura.Parameters[16].Value = 0 ;
                    leitura.Parameters[17] = new MySqlParameter(Constante.PARAMMONTANTEC, MySqlDbType.Decimal); leitura.Parameters[17].Value = VALOR ;
                }
                leitura.Parameters[18] = new MySqlParameter(Constante.PARAMDOC, MySqlDbType.VarChar); leitura.Parameters[18].Value = Constante.R;
                leitura.Parameters[19] = new MySqlParameter(Constante.PARAMMOEDA, MySqlDbType.VarChar); leitura.Parameters[19].Value = Constante.R;
                // The command's success flag does not change the outcome, because the method
                // returns false either way.
                if (leitura.executarComandoParamentro(Constante.QLANCAMCONTABILIDADEM, leitura.Parameters))
                {

                }
                return false;
            }
        }
        /// <summary>
        /// Chooses journal and entry-type settings for a VD or FR document and fills month and year
        /// on DTO_lancamento. It returns the result of the CaddoctoXML overload that takes document
        /// number, date, journal and amounts.
        /// </summary>
        public Boolean CaddoctoXML( decimal VALOR, string Especificar, string referencia, string tipo, DTO_lancamento DTO_lancamento)
        {
                     String Codigo = Constante.RString;
                     DTO_lancamento.Tipodocumento = tipo;
            // Here every condition is joined with ||, so a single missing key among the eleven
            // returns false. By then only Tipodocumento has been written to the DTO.
            if ((!config.BoolExiste(Constante.BCONTABILIDADECONTABILISTICA)) 
                || (!config.BoolExiste(Constante.BCONTABILIDADECONTABILIDADE)) 
                || (!config.BoolExiste(Constante.BCONTABILIDADEPOS))
                || (!config.BoolExiste(Constante.BCONTABILIDADEINTERNO))
                || (!config.BoolExiste(Constante.BCONTABILIDADEENTIDADE))
                || (!config.BoolExiste(Constante.BCONTABILIDADEGLOBAL))
                || (!config.BoolExiste(Constante.BCONTABILIDADEESTATISTICAS))
                || (!config.BoolExiste(Constante.BCONTABILIDADETESOURARIA))
                || (!config.BoolExiste(Constante.BCONTABILIDADERECIBOPENDENTE)) 
                || (!config.BoolExiste(Constante.AECONTABILIDADE))
                || (!config.BoolExiste(Constante.BCONTABILIDADECREDITO)))
            {
                return false;
            }
            else
            {
                // Only the LANCAMENTOPOS case sets Diario, Id_diario and Referenciadiario. For
                // UTILIZADOR or any other value only Tipolanca changes, so the journal fields
                // passed on are whatever the caller put in the DTO. A type that is neither VD nor
                // FR leaves all four fields untouched.
                if (DTO_lancamento.Tipodocumento == Constante.CONTABILIDADEVD)
                {
                    if (Especificar == Constante.LANCAMENTOPOS)
                    {
                        DTO_lancamento.Diario = config.String(Constante.BCONTABILIDADECONTABILISTICA);
                        DTO_lancamento.Id_diario = config.Identificador(Constante.BCONTABILIDADECONTABILISTICA);
                        DTO_lancamento.Tipolanca = config.String(Constante.BCONTABILIDADEGLOBAL);
                        DTO_lancamento.Referenciadiario = config.Valor(Constante.BCONTABILIDADECONTABILISTICA).ToString(Constante.VALORAFORMAT);
                    }
                    else
                    if (Especificar == Constante.UTILIZADOR)
                        DTO_lancamento.Tipolanca = config.String(Constante.BCONTABILIDADETESOURARIA);
                    else
                        DTO_lancamento.Tipolanca = config.String(Constante.BCONTABILIDADEPOS);

                }

                else if (DTO_lancamento.Tipodocumento == Constante.CONTABILIDADEFR)
                {
                    // Same three-way choice as for VD, drawing on the contabilidade journal with
                    // the entidade, estatisticas and interno entry types.
                    if (Especificar == Constante.LANCAMENTOPOS)
                    {
                        DTO_lancamento.Diario = config.String(Constante.BCONTABILIDADECONTABILIDADE);
                        DTO_lancamento.Id_diario = config.Identificador(Constante.BCONTABILIDADECONTABILIDADE);
                        DTO_lancamento.Tipolanca = config.String(Constante.BCONTABILIDADEENTIDADE);
                        DTO_lancamento.Referenciadiario = config.Valor(Constante.BCONTABILIDADECONTABILIDADE).ToString(Constante.VALORAFORMAT);
                    }
                    else
                    if (Especificar == Constante.UTILIZADOR)
                        DTO_lancamento.Tipolanca = config.String(Constante.BCONTABILIDADEESTATISTICAS);
                    else
                        DTO_lancamento.Tipolanca = config.String(Constante.BCONTABILIDADEINTERNO);
                }
                DTO_lancamento.Mes = suporte.MES();
                DTO_lancamento.Ano = suporte.ANO();
                DTO_lancamento.Debito = 0; DTO_lancamento.Credito = 0;
                // VALOR is passed for both amount arguments, together with BCONTABILIDADEDOCTO and
                // the caller's reference. Debito and Credito on the DTO were zeroed just before
                // the call.
                return CaddoctoXML(DTO_lancamento.Docto, suporte.Data(), DTO_lancamento.Diario, DTO_lancamento.Id_diario, VALOR, VALOR, Constante.BCONTABILIDADEDOCTO, referencia);
            }            
        }
    }
}
