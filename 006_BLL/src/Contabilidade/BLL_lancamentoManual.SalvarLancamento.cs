using System;
using MODEL.Comercial;
using MySql.Data.MySqlClient;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
		/// <summary>
		/// Builds one ledger line for the given account key and amount and hands it to the
		/// Salvar_Lancamento procedure. The document type already set on cwq decides the entry type
		/// and which accounts are used. Any other document type leaves the previous cwq values in
		/// place.
		/// </summary>
		void salvarLancaManual(string modulo, decimal Valor, string Conta)
        {
            //Defeine o tipo de lancamento 
            if (cwq.Tipodocumento == "FACTUS")
            {
                cwq.Tipolanca = cwv.String("1");                
                // Two-step lookup. The first query turns the account key into the table name held
                // in parametros.padrao. The second reads the class 3 account from that table. The
                // key is escaped because it is concatenated into the SQL text, and a null key is
                // sent as an empty string.
                cwq.Conta_gl = cwr.Leitura("SELECT IdPGContas From " + cwr.Leitura("SELECT padrao From parametros d where d.Lpadrao = '" + MySqlHelper.EscapeString(Conta ?? string.Empty) + "'", "padrao") +  " where Classe = 3", "IdPGContas");
                // Fallback account, used in place of Conta_gl when that lookup returns "NE" (see
                // the @Contagl parameter).
                cwq.Conta_glAuxiliar = cwr.Leitura("SELECT IdPGContas From " + cwv.ValorInt("06") +  " where Classe = 3", "IdPGContas");
            }
            else if (cwq.Tipodocumento == "PROFORMA")
            {
                cwq.Tipolanca = cwv.String("2");                
                cwq.Conta_gl = cwr.Leitura("SELECT IdPGContas From " + cwr.Leitura("SELECT padrao From parametros d where d.Lpadrao = '" + MySqlHelper.EscapeString(Conta ?? string.Empty) + "'", "padrao") +  " where Classe = 3", "IdPGContas");
                cwq.Conta_glAuxiliar = cwr.Leitura("SELECT IdPGContas From " + cwv.ValorInt("06") +  " where Classe = 3", "IdPGContas");
            }
            else if (cwq.Tipodocumento == "MOVIMENTOS")
            {
                // For stock movements an empty setting falls back to "M". That value never equals
                // "1", so movements always take the second branch of the debit/credit choice.
                string  TipoLanca = cwv.String("3");
                if (string.IsNullOrEmpty(TipoLanca)){ TipoLanca="M";}
                cwq.Tipolanca = TipoLanca;

                cwq.Conta_gl = ObterIdContaPorClasse("3");
                // Main and fallback accounts are the same here, so the "NE" substitution for
                // @Contagl has no effect for movements.
                cwq.Conta_glAuxiliar = cwq.Conta_gl;
            }

            // The procedure takes exactly 20 parameters. Every slot from 0 to 19 below must be
            // filled before the call, in the order the procedure expects.
            cwr.Parameters = new MySqlParameter[20];

            cwr.Parameters[0] = new MySqlParameter("@Codigo", MySqlDbType.VarString);
            // Same parametros lookup as the account table name above. The value is read again here
            // rather than reused.
            cwr.Parameters[0].Value = cwr.Leitura("SELECT padrao From parametros d where d.Lpadrao ='" + MySqlHelper.EscapeString(Conta ?? string.Empty) + "'", "padrao");
            // An entry type of "1" puts the amount on the credit side in this currency and on the
            // debit side in local currency (slots 16 and 17). Any other type does the reverse.
            // Both pairs must be changed together.
            if ((cwq.Tipolanca.Trim().ToLower() == ("1").Trim().ToLower()))
            {
                cwr.Parameters[1] = new MySqlParameter("@debitomeda", MySqlDbType.Decimal);
                cwr.Parameters[1].Value = 0;
                cwr.Parameters[2] = new MySqlParameter("@creditomeda", MySqlDbType.Decimal);
                cwr.Parameters[2].Value = Valor;
            }
            else
            {
                cwr.Parameters[1] = new MySqlParameter("@debitomeda", MySqlDbType.Decimal);
                cwr.Parameters[1].Value = Valor;
                cwr.Parameters[2] = new MySqlParameter("@creditomeda", MySqlDbType.Decimal);
                cwr.Parameters[2].Value = 0;
            }
            cwr.Parameters[3] = new MySqlParameter("@anodefificacao", MySqlDbType.VarString);
            // The definition year and month come from cwt, while @Anoda and @Mesda come from the
            // period stored on cwq. The two periods can differ.
            cwr.Parameters[3].Value = 	cwt.ANO();

            cwr.Parameters[4] = new MySqlParameter("@mesdefificacao", MySqlDbType.VarString);
            cwr.Parameters[4].Value = cwt.MES();
            cwr.Parameters[5] = new MySqlParameter("@Anoda", MySqlDbType.VarString);
            cwr.Parameters[5].Value = cwq.Ano;
            cwr.Parameters[6] = new MySqlParameter("@Mesda", MySqlDbType.VarString);
            cwr.Parameters[6].Value = cwq.Mes;
            cwr.Parameters[7] = new MySqlParameter("@Documento", MySqlDbType.VarString);
            cwr.Parameters[7].Value = cwq.Docto;
            cwr.Parameters[8] = new MySqlParameter("@Coddoctopritorio", MySqlDbType.VarString);
            cwr.Parameters[8].Value = ReadCodigoDoctoAuto();
            cwr.Parameters[9] = new MySqlParameter("@Dataemissao", MySqlDbType.VarString);
            cwr.Parameters[9].Value = cwt.Data();
            cwr.Parameters[10] = new MySqlParameter("@Datalancamento", MySqlDbType.VarString);
            cwr.Parameters[10].Value = cwt.Data();
            cwr.Parameters[11] = new MySqlParameter("@Nomegl", MySqlDbType.VarString);
            cwr.Parameters[11].Value = modulo;
            cwr.Parameters[12] = new MySqlParameter("@Contagl", MySqlDbType.Int32);
            // "NE" marks an account that was not found, so the fallback account is sent instead.
            // The parameter is Int32, so the value must be numeric text.
            cwr.Parameters[12].Value = cwq.Conta_gl == "NE" ? cwq.Conta_glAuxiliar : cwq.Conta_gl;
            cwr.Parameters[13] = new MySqlParameter("@codtransacao", MySqlDbType.VarString);
            // Every entry from this class uses the MANUAL transaction code, including the
            // per-module postings.
            cwr.Parameters[13].Value = ReadCodigoTransaccao("MANUAL");
            cwr.Parameters[14] = new MySqlParameter("@Factor", MySqlDbType.VarString);
            // "NE" fills the fields that do not apply: the factor and both cost centres.
            cwr.Parameters[14].Value = "NE";
            cwr.Parameters[15] = new MySqlParameter("@PessoaNo", MySqlDbType.Int32);
            cwr.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            
            if ((cwq.Tipolanca.Trim().ToLower() == ("1").Trim().ToLower()))
            {
                cwr.Parameters[16] = new MySqlParameter("@debitomoedalocal", MySqlDbType.Decimal);
                cwr.Parameters[16].Value = Valor;
                cwr.Parameters[17] = new MySqlParameter("@creditomoedalocal", MySqlDbType.Decimal);
                cwr.Parameters[17].Value = 0;
            }
            else
            {
                cwr.Parameters[16] = new MySqlParameter("@debitomoedalocal", MySqlDbType.Decimal);
                cwr.Parameters[16].Value = 0;
                cwr.Parameters[17] = new MySqlParameter("@creditomoedalocal", MySqlDbType.Decimal);
                cwr.Parameters[17].Value = Valor;
            }
            cwr.Parameters[18] = new MySqlParameter("@CentroCusto", MySqlDbType.VarString);
            cwr.Parameters[18].Value = "NE";
            cwr.Parameters[19] = new MySqlParameter("@CentroCustoMinimo", MySqlDbType.VarString);
            cwr.Parameters[19].Value = "NE";

            // The procedure's result is not acted on. A failed save leaves no trace here.
            if (cwr.executarComandoParamentro("Salvar_Lancamento", cwr.Parameters))
            {
            }
        }

		/// <summary>
		/// Posts the sale total for a module as a single entry against the account taken from
		/// setting "17". A total of zero posts nothing.
		/// </summary>
		void salvarLancaManualPorModulo(string modulo)
        {
            decimal Valor = cwr.Leituradecimal("SELECT total FROM venda WHERE codigo='" + MySqlHelper.EscapeString(modulo ?? string.Empty) + " where Classe = 3", "0");
            // Leituradecimal falls back to "0", so a missing row also ends the method here.
            if (Valor == 0) return;

            // These settings ("11", "12", "13") differ from those in salvarLancaManual. Any other
            // document type keeps whatever Tipolanca was set previously.
            if (cwq.Tipodocumento == "FACTUS")
            {
                cwq.Tipolanca = cwv.String("11");
            }
            else if (cwq.Tipodocumento == "PROFORMA")
            {
                cwq.Tipolanca = cwv.String("12");
            }
            else if (cwq.Tipodocumento == "MOVIMENTOS")
            {
                cwq.Tipolanca = cwv.String("13");
            }

            cwq.Conta_gl = cwr.Leitura("SELECT IdPGContas From " + cwv.ValorInt("17") +  " where Classe = 3", "IdPGContas");

            cwr.Parameters = new MySqlParameter[20];

            cwr.Parameters[0] = new MySqlParameter("@Codigo", MySqlDbType.VarString);
            // The code is fixed to "VENDA" rather than looked up from an account key.
            cwr.Parameters[0].Value = "VENDA";
            if ((cwq.Tipolanca.Trim().ToLower() == ("1").Trim().ToLower()))
            {
                cwr.Parameters[1] = new MySqlParameter("@debitomeda", MySqlDbType.Decimal);
                cwr.Parameters[1].Value = 0;
                cwr.Parameters[2] = new MySqlParameter("@creditomeda", MySqlDbType.Decimal);
                cwr.Parameters[2].Value = Valor;
            }
            else
            {
                cwr.Parameters[1] = new MySqlParameter("@debitomeda", MySqlDbType.Decimal);
                cwr.Parameters[1].Value = Valor;
                cwr.Parameters[2] = new MySqlParameter("@creditomeda", MySqlDbType.Decimal);
                cwr.Parameters[2].Value = 0;
            }
            cwr.Parameters[3] = new MySqlParameter("@anodefificacao", MySqlDbType.VarString);
            cwr.Parameters[3].Value = 	cwt.ANO();
            cwr.Parameters[4] = new MySqlParameter("@mesdefificacao", MySqlDbType.VarString);
            cwr.Parameters[4].Value = cwt.MES();
            cwr.Parameters[5] = new MySqlParameter("@Anoda", MySqlDbType.VarString);
            cwr.Parameters[5].Value = cwq.Ano;
            cwr.Parameters[6] = new MySqlParameter("@Mesda", MySqlDbType.VarString);
            cwr.Parameters[6].Value = cwq.Mes;
            cwr.Parameters[7] = new MySqlParameter("@Documento", MySqlDbType.VarString);
            cwr.Parameters[7].Value = cwq.Docto;
            cwr.Parameters[8] = new MySqlParameter("@Coddoctopritorio", MySqlDbType.VarString);
            cwr.Parameters[8].Value = ReadCodigoDoctoAuto();
            cwr.Parameters[9] = new MySqlParameter("@Dataemissao", MySqlDbType.VarString);
            cwr.Parameters[9].Value = cwt.Data();
            cwr.Parameters[10] = new MySqlParameter("@Datalancamento", MySqlDbType.VarString);
            cwr.Parameters[10].Value = cwt.Data();
            cwr.Parameters[11] = new MySqlParameter("@Nomegl", MySqlDbType.VarString);
            cwr.Parameters[11].Value = modulo;
            cwr.Parameters[12] = new MySqlParameter("@Contagl", MySqlDbType.Int32);
            // This method never assigns Conta_glAuxiliar, so on "NE" the value left by an earlier
            // call on cwq is used.
            cwr.Parameters[12].Value = cwq.Conta_gl == "NE" ? cwq.Conta_glAuxiliar : cwq.Conta_gl;
            cwr.Parameters[13] = new MySqlParameter("@codtransacao", MySqlDbType.VarString);
            cwr.Parameters[13].Value = ReadCodigoTransaccao("MANUAL");
            cwr.Parameters[14] = new MySqlParameter("@Factor", MySqlDbType.VarString);
            cwr.Parameters[14].Value = "NE";
            cwr.Parameters[15] = new MySqlParameter("@PessoaNo", MySqlDbType.Int32);
            cwr.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            if ((cwq.Tipolanca.Trim().ToLower() == ("1").Trim().ToLower()))
            {
                cwr.Parameters[16] = new MySqlParameter("@debitomoedalocal", MySqlDbType.Decimal);
                cwr.Parameters[16].Value = Valor;
                cwr.Parameters[17] = new MySqlParameter("@creditomoedalocal", MySqlDbType.Decimal);
                cwr.Parameters[17].Value = 0;
            }
            else
            {
                cwr.Parameters[16] = new MySqlParameter("@debitomoedalocal", MySqlDbType.Decimal);
                cwr.Parameters[16].Value = 0;
                cwr.Parameters[17] = new MySqlParameter("@creditomoedalocal", MySqlDbType.Decimal);
                cwr.Parameters[17].Value = Valor;
            }
            cwr.Parameters[18] = new MySqlParameter("@CentroCusto", MySqlDbType.VarString);
            cwr.Parameters[18].Value = "NE";
            cwr.Parameters[19] = new MySqlParameter("@CentroCustoMinimo", MySqlDbType.VarString);
            cwr.Parameters[19].Value = "NE";

            if (cwr.executarComandoParamentro("Salvar_Lancamento", cwr.Parameters))
            {
            }
        }
    }
}
