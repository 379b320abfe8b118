/*
 * Records manual ledger lines by filling a 20-slot MySqlParameter array on acessoDados and running
 * the Salvar_Lancamento procedure. Both methods share the dadosLancamento state: they read its
 * document type, set its entry type and account from leitorConfiguracoes keys, then send its
 * period and document number. salvarLancaManual posts a given amount against an account found
 * through the parametros table. salvarLancaManualPorModulo reads the amount from the venda table
 * and posts it under the fixed code "VENDA". The entry type decides which of the debit and credit
 * slots receives the amount.
 */
using System;
using MODEL.Comercial;
using MySql.Data.MySqlClient;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
		/// <summary>
		/// Builds one ledger line for the given account key and amount and hands it to the
		/// Salvar_Lancamento procedure. The document type already set on dadosLancamento decides the entry type
		/// and which accounts are used. Any other document type leaves the previous dadosLancamento values in
		/// place.
		/// </summary>
		void salvarLancaManual(string modulo, decimal Valor, string Conta)
        {
            //Defeine o tipo de lancamento 
            if (dadosLancamento.Tipodocumento == "FACTUS")
            {
                dadosLancamento.Tipolanca = leitorConfiguracoes.String("1");                
                // The inner query looks up the padrao value of the parametros row whose Lpadrao
                // equals the escaped Conta, with null treated as an empty string. That value
                // becomes the table in the outer query, which returns the IdPGContas of its Classe
                // 3 row.
                dadosLancamento.Conta_gl = acessoDados.Leitura("SELECT IdPGContas From " + acessoDados.Leitura("SELECT padrao From parametros d where d.Lpadrao = '" + MySqlHelper.EscapeString(Conta ?? string.Empty) + "'", "padrao") +  " where Classe = 3", "IdPGContas");
                dadosLancamento.Conta_glAuxiliar = acessoDados.Leitura("SELECT IdPGContas From " + leitorConfiguracoes.ValorInt("06") +  " where Classe = 3", "IdPGContas");
            }
            else if (dadosLancamento.Tipodocumento == "PROFORMA")
            {
                dadosLancamento.Tipolanca = leitorConfiguracoes.String("2");                
                dadosLancamento.Conta_gl = acessoDados.Leitura("SELECT IdPGContas From " + acessoDados.Leitura("SELECT padrao From parametros d where d.Lpadrao = '" + MySqlHelper.EscapeString(Conta ?? string.Empty) + "'", "padrao") +  " where Classe = 3", "IdPGContas");
                dadosLancamento.Conta_glAuxiliar = acessoDados.Leitura("SELECT IdPGContas From " + leitorConfiguracoes.ValorInt("06") +  " where Classe = 3", "IdPGContas");
            }
            else if (dadosLancamento.Tipodocumento == "MOVIMENTOS")
            {
                // An empty or null configured value falls back to "M". Since "M" is not "1",
                // movement entries take the debit side in the currency columns.
                string  TipoLanca = leitorConfiguracoes.String("3");
                if (string.IsNullOrEmpty(TipoLanca)){ TipoLanca="M";}
                dadosLancamento.Tipolanca = TipoLanca;

                dadosLancamento.Conta_gl = ObterIdContaPorClasse("3");
                dadosLancamento.Conta_glAuxiliar = dadosLancamento.Conta_gl;
            }

            // A fresh array replaces whatever an earlier call left on acessoDados, and every one
            // of the 20 slots is filled before the procedure runs.
            acessoDados.Parameters = new MySqlParameter[20];

            acessoDados.Parameters[0] = new MySqlParameter("@Codigo", MySqlDbType.VarString);
            // The code sent is the same parametros padrao value that the FACTUS and PROFORMA
            // branches used as a table name, read again for every document type.
            acessoDados.Parameters[0].Value = acessoDados.Leitura("SELECT padrao From parametros d where d.Lpadrao ='" + MySqlHelper.EscapeString(Conta ?? string.Empty) + "'", "padrao");
            if ((dadosLancamento.Tipolanca.Trim().ToLower() == ("1").Trim().ToLower()))
            {
                acessoDados.Parameters[1] = new MySqlParameter("@debitomeda", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = 0;
                acessoDados.Parameters[2] = new MySqlParameter("@creditomeda", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = Valor;
            }
            else
            {
                acessoDados.Parameters[1] = new MySqlParameter("@debitomeda", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = Valor;
                acessoDados.Parameters[2] = new MySqlParameter("@creditomeda", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = 0;
            }
            acessoDados.Parameters[3] = new MySqlParameter("@anodefificacao", MySqlDbType.VarString);
            // The definition year and month come from bllSuporte, while @Anoda and @Mesda come from the
            // period stored on dadosLancamento. The two periods can differ.
            acessoDados.Parameters[3].Value = 	bllSuporte.ANO();

            acessoDados.Parameters[4] = new MySqlParameter("@mesdefificacao", MySqlDbType.VarString);
            acessoDados.Parameters[4].Value = bllSuporte.MES();
            acessoDados.Parameters[5] = new MySqlParameter("@Anoda", MySqlDbType.VarString);
            acessoDados.Parameters[5].Value = dadosLancamento.Ano;
            acessoDados.Parameters[6] = new MySqlParameter("@Mesda", MySqlDbType.VarString);
            acessoDados.Parameters[6].Value = dadosLancamento.Mes;
            acessoDados.Parameters[7] = new MySqlParameter("@Documento", MySqlDbType.VarString);
            acessoDados.Parameters[7].Value = dadosLancamento.Docto;
            acessoDados.Parameters[8] = new MySqlParameter("@Coddoctopritorio", MySqlDbType.VarString);
            // @Coddoctopritorio gets a fresh value from ReadCodigoDoctoAuto on each call.
            acessoDados.Parameters[8].Value = ReadCodigoDoctoAuto();
            acessoDados.Parameters[9] = new MySqlParameter("@Dataemissao", MySqlDbType.VarString);
            // Emission and posting dates both come from bllSuporte.Data(), which is called once
            // for each parameter.
            acessoDados.Parameters[9].Value = bllSuporte.Data();
            acessoDados.Parameters[10] = new MySqlParameter("@Datalancamento", MySqlDbType.VarString);
            acessoDados.Parameters[10].Value = bllSuporte.Data();
            acessoDados.Parameters[11] = new MySqlParameter("@Nomegl", MySqlDbType.VarString);
            acessoDados.Parameters[11].Value = modulo;
            acessoDados.Parameters[12] = new MySqlParameter("@Contagl", MySqlDbType.Int32);
            // "NE" in Conta_gl marks that no main account is set, so the auxiliary account is sent
            // instead.
            acessoDados.Parameters[12].Value = dadosLancamento.Conta_gl == "NE" ? dadosLancamento.Conta_glAuxiliar : dadosLancamento.Conta_gl;
            acessoDados.Parameters[13] = new MySqlParameter("@codtransacao", MySqlDbType.VarString);
            // The transaction code is always read for "MANUAL", here and in
            // salvarLancaManualPorModulo.
            acessoDados.Parameters[13].Value = ReadCodigoTransaccao("MANUAL");
            acessoDados.Parameters[14] = new MySqlParameter("@Factor", MySqlDbType.VarString);
            acessoDados.Parameters[14].Value = "NE";
            acessoDados.Parameters[15] = new MySqlParameter("@PessoaNo", MySqlDbType.Int32);
            // The person number comes from the static ClienteFacturaDTO.IDUSUARIOFACTURA, so it is
            // whatever value that field holds at call time.
            acessoDados.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            
            if ((dadosLancamento.Tipolanca.Trim().ToLower() == ("1").Trim().ToLower()))
            {
                acessoDados.Parameters[16] = new MySqlParameter("@debitomoedalocal", MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = Valor;
                acessoDados.Parameters[17] = new MySqlParameter("@creditomoedalocal", MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = 0;
            }
            else
            {
                acessoDados.Parameters[16] = new MySqlParameter("@debitomoedalocal", MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = 0;
                acessoDados.Parameters[17] = new MySqlParameter("@creditomoedalocal", MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = Valor;
            }
            acessoDados.Parameters[18] = new MySqlParameter("@CentroCusto", MySqlDbType.VarString);
            // Both cost-centre slots and @Factor carry the fixed "NE" value in both methods.
            acessoDados.Parameters[18].Value = "NE";
            acessoDados.Parameters[19] = new MySqlParameter("@CentroCustoMinimo", MySqlDbType.VarString);
            acessoDados.Parameters[19].Value = "NE";

            if (acessoDados.executarComandoParamentro("Salvar_Lancamento", acessoDados.Parameters))
            {
            }
        }

		/// <summary>
		/// Posts one ledger line for a sale identified by modulo. The amount is read from the venda
		/// table, the entry type comes from configuration keys "11" to "13", and the account comes
		/// from configuration key "17". The parameters use the same layout as salvarLancaManual.
		/// </summary>
		void salvarLancaManualPorModulo(string modulo)
        {
            // The escaped modulo is the lookup key, and null is treated as an empty string.
            decimal Valor = acessoDados.Leituradecimal("SELECT total FROM venda WHERE codigo='" + MySqlHelper.EscapeString(modulo ?? string.Empty) + " where Classe = 3", "0");
            // A zero amount returns before dadosLancamento or acessoDados.Parameters are touched,
            // so no line is posted.
            if (Valor == 0) return;

            // Any document type other than the three listed keeps the Tipolanca from an earlier
            // call. Unlike the movement branch of salvarLancaManual, this branch has no "M"
            // fallback.
            if (dadosLancamento.Tipodocumento == "FACTUS")
            {
                dadosLancamento.Tipolanca = leitorConfiguracoes.String("11");
            }
            else if (dadosLancamento.Tipodocumento == "PROFORMA")
            {
                dadosLancamento.Tipolanca = leitorConfiguracoes.String("12");
            }
            else if (dadosLancamento.Tipodocumento == "MOVIMENTOS")
            {
                dadosLancamento.Tipolanca = leitorConfiguracoes.String("13");
            }

            // The account comes from the Classe 3 row of the table named by configuration key
            // "17", whatever the document type.
            dadosLancamento.Conta_gl = acessoDados.Leitura("SELECT IdPGContas From " + leitorConfiguracoes.ValorInt("17") +  " where Classe = 3", "IdPGContas");

            acessoDados.Parameters = new MySqlParameter[20];

            acessoDados.Parameters[0] = new MySqlParameter("@Codigo", MySqlDbType.VarString);
            // The code is the fixed "VENDA" instead of a value looked up in parametros.
            acessoDados.Parameters[0].Value = "VENDA";
            // The same "1" test as in salvarLancaManual decides the sides. Example: a sale total
            // of 250 with Tipolanca "11" does not match, so it goes to @debitomeda and
            // @creditomoedalocal.
            if ((dadosLancamento.Tipolanca.Trim().ToLower() == ("1").Trim().ToLower()))
            {
                acessoDados.Parameters[1] = new MySqlParameter("@debitomeda", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = 0;
                acessoDados.Parameters[2] = new MySqlParameter("@creditomeda", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = Valor;
            }
            else
            {
                acessoDados.Parameters[1] = new MySqlParameter("@debitomeda", MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = Valor;
                acessoDados.Parameters[2] = new MySqlParameter("@creditomeda", MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = 0;
            }
            acessoDados.Parameters[3] = new MySqlParameter("@anodefificacao", MySqlDbType.VarString);
            acessoDados.Parameters[3].Value = 	bllSuporte.ANO();
            acessoDados.Parameters[4] = new MySqlParameter("@mesdefificacao", MySqlDbType.VarString);
            acessoDados.Parameters[4].Value = bllSuporte.MES();
            acessoDados.Parameters[5] = new MySqlParameter("@Anoda", MySqlDbType.VarString);
            acessoDados.Parameters[5].Value = dadosLancamento.Ano;
            acessoDados.Parameters[6] = new MySqlParameter("@Mesda", MySqlDbType.VarString);
            acessoDados.Parameters[6].Value = dadosLancamento.Mes;
            acessoDados.Parameters[7] = new MySqlParameter("@Documento", MySqlDbType.VarString);
            acessoDados.Parameters[7].Value = dadosLancamento.Docto;
            acessoDados.Parameters[8] = new MySqlParameter("@Coddoctopritorio", MySqlDbType.VarString);
            acessoDados.Parameters[8].Value = ReadCodigoDoctoAuto();
            acessoDados.Parameters[9] = new MySqlParameter("@Dataemissao", MySqlDbType.VarString);
            acessoDados.Parameters[9].Value = bllSuporte.Data();
            acessoDados.Parameters[10] = new MySqlParameter("@Datalancamento", MySqlDbType.VarString);
            acessoDados.Parameters[10].Value = bllSuporte.Data();
            acessoDados.Parameters[11] = new MySqlParameter("@Nomegl", MySqlDbType.VarString);
            // modulo serves both as the venda lookup key and as the ledger name sent in @Nomegl.
            acessoDados.Parameters[11].Value = modulo;
            acessoDados.Parameters[12] = new MySqlParameter("@Contagl", MySqlDbType.Int32);
            // This method never assigns Conta_glAuxiliar, so on "NE" the value left by an earlier
            // call on dadosLancamento is used.
            acessoDados.Parameters[12].Value = dadosLancamento.Conta_gl == "NE" ? dadosLancamento.Conta_glAuxiliar : dadosLancamento.Conta_gl;
            acessoDados.Parameters[13] = new MySqlParameter("@codtransacao", MySqlDbType.VarString);
            // The same "MANUAL" transaction code is used for sale postings.
            acessoDados.Parameters[13].Value = ReadCodigoTransaccao("MANUAL");
            acessoDados.Parameters[14] = new MySqlParameter("@Factor", MySqlDbType.VarString);
            acessoDados.Parameters[14].Value = "NE";
            acessoDados.Parameters[15] = new MySqlParameter("@PessoaNo", MySqlDbType.Int32);
            acessoDados.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            if ((dadosLancamento.Tipolanca.Trim().ToLower() == ("1").Trim().ToLower()))
            {
                acessoDados.Parameters[16] = new MySqlParameter("@debitomoedalocal", MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = Valor;
                acessoDados.Parameters[17] = new MySqlParameter("@creditomoedalocal", MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = 0;
            }
            else
            {
                acessoDados.Parameters[16] = new MySqlParameter("@debitomoedalocal", MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = 0;
                acessoDados.Parameters[17] = new MySqlParameter("@creditomoedalocal", MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = Valor;
            }
            acessoDados.Parameters[18] = new MySqlParameter("@CentroCusto", MySqlDbType.VarString);
            acessoDados.Parameters[18].Value = "NE";
            acessoDados.Parameters[19] = new MySqlParameter("@CentroCustoMinimo", MySqlDbType.VarString);
            acessoDados.Parameters[19].Value = "NE";

            if (acessoDados.executarComandoParamentro("Salvar_Lancamento", acessoDados.Parameters))
            {
            }
        }
    }
}
