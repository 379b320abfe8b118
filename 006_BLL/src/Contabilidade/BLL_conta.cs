/*
 * Creates, edits, marks and reads chart-of-accounts rows in the CONTA table, running all SQL
 * through the shared DAL_create_BD object. The insert and update paths check, in order, for empty
 * fields, the code length against CONTAANTERIO, the parent code and duplicates. At the first
 * failure they show a Referencia message and return false. Each write stores its parameters on
 * DAL_create_BD.Parameters just before executarComandoParamentro, so that property is overwritten
 * on every write. ConsultaConta replaces the DTO_conta field and CadContaIntegracao fills it, so
 * values left there by one call can reach the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Contabilidade
{
    public class BLL_conta
    {
        #region variaveis

        private DAL.Configuracao.DAL_create_BD DAL_create_BD = new DAL.Configuracao.DAL_create_BD();
        private DataTable dt;
        /// <summary>
        /// ConsultaConta reuses this, resetting its data source to a new list on each call.
        /// </summary>
        private BindingSource bindS = new BindingSource();
        /// <summary>
        /// ConsultaConta replaces this and CadContaIntegracao writes it. Its ID_ENTIDADE is never
        /// set in this class, so an integration insert stores whatever the last lookup or the
        /// initial object held.
        /// </summary>
        MODEL.Contabilidade.DTO_conta DTO_conta = new MODEL.Contabilidade.DTO_conta();
        private BLL.Configuracoes.BLL_Suporte DA = new BLL.Configuracoes.BLL_Suporte();

        #endregion variaveis

        #region  LEITURA DE TABELAS

        public DataTable ReadContaGL()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela("Select COD,CONTA,NOME,TIPOCONTA,Classe,ContaTotalizadora,ContaAgrupadora from CONTA order by 1;");
            return dt;
        }

        public DataTable ReadContaGLP(string Query)
        {
            dt = new DataTable();
            // Query is inserted as is between the table name and ORDER BY, so it must be a whole
            // clause such as a WHERE condition, or empty to list every account.
            dt = DAL_create_BD.retDadosTabela("Select COD,CONTA,NOME,TIPOCONTA,Classe,ContaTotalizadora,ContaAgrupadora from CONTA  " + Query + " order by 1");
            return dt;
        }

        public DataTable ReadContaGLtree()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela("Select COD,CONTA,NOME from CONTA order by 1;");
            return dt;
        }

        public DataTable ReadUpdateContaGL()
        {
            dt = new DataTable();
            // Leaves out rows whose TIPOCONTA is the literal 'AN'.
            dt = DAL_create_BD.retDadosTabela("Select COD,CONTA,NOME,TIPOCONTA from CONTA where TIPOCONTA!='AN' order by 1;");
            return dt;
        }

        /// <summary>
        /// Appends nine digits holding the current number of CONTA rows to Referencia. With 42
        /// rows, t is 1000000042 and dropping the leading 1 gives '000000042', so 'R' becomes
        /// 'R000000042'.
        /// </summary>
        public string ReadCodigoConta(string Referencia)
        {
            string Codigo = Numeracao.SN;
            int t = 1000000000;
            t = t + DAL_create_BD.retDadosTabela("Select COD from CONTA").Rows.Count;
            Codigo = t.ToString().Substring(1, (t.ToString().Length - 1));

            return Referencia = Referencia + Codigo;
        }

        public string ClasseDescricao(string ID)
        {
            return DAL_create_BD.Leitura("Select Descricao from tab_class where ID = '" + texto(ID) + "'", "Descricao");
        }

        #endregion LEITURA DE TABELAS

        #region INTEGRACAO

        /// <summary>
        /// Sets TIPOCONTA on the row whose COD is DTO_conta.CODIGO. The command's result is not
        /// checked and any exception is swallowed; every path ends with false.
        /// </summary>
        public bool UpdContaIntegra(MODEL.Contabilidade.DTO_conta DTO_conta)
        {
            try
            {
                DAL_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[]
                {
                    parametro("?tipo", DTO_conta.TIPOCONTA),
                    parametro("?codigo", DTO_conta.CODIGO)
                };
                DAL_create_BD.executarComandoParamentro("UPDATE conta Set TIPOCONTA=?tipo  where COD =?codigo;", DAL_create_BD.Parameters);
            }
            catch
            {
            }

            return false;
        }

        public bool CadContaComercial(MODEL.Contabilidade.DTO_conta DTO_conta)
        {
            try
            {
                // The checks stop at the first empty CONTA, NOME or TIPOCONTA, then at an existing
                // row with the same CONTA. Each failure shows its message and falls through to
                // false. Unlike CadConta there is no length or parent-code check.
                if (DTO_conta.CONTA == Numeracao.SN)
                    DAL_create_BD.msgInformacao(Referencia.S1);
                else if (DTO_conta.NOME == Numeracao.SN)
                    DAL_create_BD.msgInformacao(Referencia.S2);
                else if (DTO_conta.TIPOCONTA == Numeracao.SN)
                    DAL_create_BD.msgInformacao(Referencia.S3);
                else
                {
                    if (DAL_create_BD.LeituraBool("Select CONTA FROM CONTA WHERE CONTA = '" + texto(DTO_conta.CONTA) + "';"))
                        DAL_create_BD.msgInformacao(Referencia.S12);
                    else
                    {
                        // Values are sent as VarChar parameters in the table's column order. The
                        // leading null goes to the first column, and ?ano comes from DA.ANO().
                        DAL_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[]
                        {
                            parametro("?conta", DTO_conta.CONTA),
                            parametro("?nome", DTO_conta.NOME),
                            parametro("?tipo", DTO_conta.TIPOCONTA),
                            parametro("?classe", DTO_conta.CLASS),
                            parametro("?totalizadora", DTO_conta.CONTATOTALIZADORA),
                            parametro("?agrupadora", DTO_conta.CONTAAGRUPADORA),
                            parametro("?ano", DA.ANO()),
                            parametro("?iva", DTO_conta.IVA),
                            parametro("?entidade", DTO_conta.ID_ENTIDADE)
                        };

                        if (DAL_create_BD.executarComandoParamentro("INSERT INTO conta VALUES(null,?conta,?nome,?tipo,?classe,?totalizadora,?agrupadora,?ano,?iva,?entidade);", DAL_create_BD.Parameters))

                        { return true; }
                        else
                            DAL_create_BD.msgErro(Referencia.S34);
                    }
                }
            }
            catch
            {
            }

            // Reached after any failed check, failed insert or caught exception. The empty catch
            // hides the exception from the caller.
            return false;
        }

        public bool CadConta(MODEL.Contabilidade.DTO_conta DTO_conta)
        {
            try
            {
                // Adds two checks to those of CadContaComercial: a length check in verDigitos and
                // a parent check. For CONTA '6211', the row '621' must already exist. A
                // one-character code skips the parent check.
                if (DTO_conta.CONTA == Numeracao.SN)
                    DAL_create_BD.msgInformacao(Referencia.S1);
                else if (DTO_conta.NOME == Numeracao.SN)
                    DAL_create_BD.msgInformacao(Referencia.S2);
                else if (DTO_conta.TIPOCONTA == Numeracao.SN)
                    DAL_create_BD.msgInformacao(Referencia.S3);
                else if (!verDigitos(DTO_conta))
                {
                    // Reached when CONTA is shorter than CONTAANTERIO, or when the update inside
                    // verDigitos fails.
                    DAL_create_BD.msgInformacao(Referencia.S28);
                }
                else if (DTO_conta.CONTA.Length > 1 && !DAL_create_BD.LeituraBool("Select CONTA FROM CONTA WHERE CONTA = '" + texto(DTO_conta.CONTA.Substring(0, (DTO_conta.CONTA.Length - 1))) + "';"))
                {
                    DAL_create_BD.msgInformacao(Referencia.S29);
                }
                else
                {
                    // verDigitos has already run by this point. Its update of the row at CODIGO
                    // and its change of TIPOCONTA remain even if this duplicate check then stops
                    // the insert.
                    if (DAL_create_BD.LeituraBool("Select CONTA FROM CONTA WHERE CONTA = '" + texto(DTO_conta.CONTA) + "';"))
                        DAL_create_BD.msgInformacao(Referencia.S12);
                    else
                    {
                        // ?tipo carries the TIPOCONTA that verDigitos set, not the value the
                        // caller passed.
                        DAL_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[]
                        {
                            parametro("?conta", DTO_conta.CONTA),
                            parametro("?nome", DTO_conta.NOME),
                            parametro("?tipo", DTO_conta.TIPOCONTA),
                            parametro("?classe", DTO_conta.CLASS),
                            parametro("?totalizadora", DTO_conta.CONTATOTALIZADORA),
                            parametro("?agrupadora", DTO_conta.CONTAAGRUPADORA),
                            parametro("?ano", DA.ANO()),
                            parametro("?iva", DTO_conta.IVA),
                            parametro("?entidade", DTO_conta.ID_ENTIDADE)
                        };

                        if (DAL_create_BD.executarComandoParamentro("INSERT INTO conta VALUES(null,?conta,?nome,?tipo,?classe,?totalizadora,?agrupadora,?ano,?iva,?entidade);", DAL_create_BD.Parameters))
                        { return true; }
                        else
                            DAL_create_BD.msgErro(Referencia.S34);
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Trims the separate string arguments into the DTO_conta field and inserts with the same
        /// statement as CadConta, without the length or parent checks. The duplicate check uses
        /// cod_cota before trimming, while the stored code is trimmed. A failed insert returns
        /// false with no message. A null argument that reaches Trim throws, and the catch turns
        /// that into false.
        /// </summary>
        public bool CadContaIntegracao(string cod_cota, string nomeconta, string tipoconta, string classe, string totalizadora, string agrupadora, int rapida, string IVA)
        {
            try
            {
                if (cod_cota == Numeracao.SN)
                    DAL_create_BD.msgInformacao(Referencia.S1);
                else if (nomeconta == Numeracao.SN)
                    DAL_create_BD.msgInformacao(Referencia.S2);
                else if (tipoconta == Numeracao.SN)
                    DAL_create_BD.msgInformacao(Referencia.S3);
                else
                {
                    if (DAL_create_BD.LeituraBool("Select CONTA FROM CONTA WHERE CONTA = '" + texto(cod_cota) + "';"))
                        DAL_create_BD.msgInformacao(Referencia.S12);
                    else
                    {
                        DTO_conta.CONTA = cod_cota.Trim();
                        DTO_conta.NOME = nomeconta.Trim();
                        DTO_conta.TIPOCONTA = tipoconta.Trim();
                        DTO_conta.CONTATOTALIZADORA = totalizadora.Trim();
                        DTO_conta.CONTAAGRUPADORA = agrupadora.Trim();
                        DTO_conta.CLASS = classe.Trim();
                        DTO_conta.IVA = IVA.Trim();

                        DAL_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[]
                        {
                            parametro("?conta", DTO_conta.CONTA),
                            parametro("?nome", DTO_conta.NOME),
                            parametro("?tipo", DTO_conta.TIPOCONTA),
                            parametro("?classe", DTO_conta.CLASS),
                            parametro("?totalizadora", DTO_conta.CONTATOTALIZADORA),
                            parametro("?agrupadora", DTO_conta.CONTAAGRUPADORA),
                            parametro("?ano", DA.ANO()),
                            parametro("?iva", DTO_conta.IVA),
                            parametro("?entidade", DTO_conta.ID_ENTIDADE)
                        };

                        if (DAL_create_BD.executarComandoParamentro("INSERT INTO conta VALUES(null,?conta,?nome,?tipo,?classe,?totalizadora,?agrupadora,?ano,?iva,?entidade);", DAL_create_BD.Parameters))
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        #endregion INTEGRACAO

        #region METODOS

        private static string texto(string valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor ?? string.Empty);
        }

        /// <summary>
        /// Every value is sent as VarChar text through Convert.ToString. Numbers are therefore
        /// formatted with the current culture, and null becomes an empty string.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlParameter parametro(string nome, object valor)
        {
            MySql.Data.MySqlClient.MySqlParameter p = new MySql.Data.MySqlClient.MySqlParameter(nome, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            p.Value = Convert.ToString(valor);
            return p;
        }

        /// <summary>
        /// Compares the code's length with CONTAANTERIO and changes the DTO in place. Equal lengths
        /// set TIPOCONTA to Numeracao.AN and return true. A longer code also sets that type,
        /// updates the row at CODIGO to Numeracao.TOTALIZADORA and returns the update's result. A
        /// shorter code returns false. With CONTAANTERIO '62', '63' passes directly, while '621'
        /// first updates row CODIGO.
        /// </summary>
        private bool verDigitos(MODEL.Contabilidade.DTO_conta paramer)
        {
            if (paramer.CONTA.Length == paramer.CONTAANTERIO.Length)
            {
                paramer.TIPOCONTA = Numeracao.AN;
                return true;
            }
            else if (paramer.CONTA.Length > paramer.CONTAANTERIO.Length)
            {
                paramer.TIPOCONTA = Numeracao.AN;

                DAL_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL_create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("?codigo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL_create_BD.Parameters[0].Value = paramer.CODIGO;
                DAL_create_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("?TIPO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_create_BD.Parameters[1].Value = Numeracao.TOTALIZADORA;

                if (DAL_create_BD.executarComandoParamentro("UPDATE conta Set TIPOCONTA=?tipo where COD =?codigo;", DAL_create_BD.Parameters))
                {
                    return true;
                }
            }

            return false;
        }

        public bool delete(MODEL.Contabilidade.DTO_conta DTO_conta)
        {
            // After the user confirms, the row is kept and its TIPOCONTA is set to Numeracao.AN.
            // Declining returns false without touching the database. Exceptions are not caught
            // here.
            if (DAL_create_BD.msgConfirmacao(Referencia.S31 + DTO_conta.CONTA))
            {
                DAL_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL_create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("?codigo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL_create_BD.Parameters[0].Value = DTO_conta.CODIGO;
                DAL_create_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("?TIPO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_create_BD.Parameters[1].Value = Numeracao.AN;

                if (DAL_create_BD.executarComandoParamentro("UPDATE conta Set TIPOCONTA=?tipo where COD =?codigo;", DAL_create_BD.Parameters))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Runs the same checks as CadConta, except that the duplicate search skips the row's own
        /// COD, so keeping an unchanged code passes. The update leaves the year and entity columns
        /// as they are and shows a message on success.
        /// </summary>
        public bool UpdConta(MODEL.Contabilidade.DTO_conta DTO_conta)
        {
            try
            {
                if (DTO_conta.CONTA == Numeracao.SN)
                    DAL_create_BD.msgInformacao(Referencia.S1);
                else if (DTO_conta.NOME == Numeracao.SN)
                    DAL_create_BD.msgInformacao(Referencia.S2);
                else if (DTO_conta.TIPOCONTA == Numeracao.SN)
                    DAL_create_BD.msgInformacao(Referencia.S3);
                else if (!verDigitos(DTO_conta))
                {
                    DAL_create_BD.msgInformacao(Referencia.S28);
                }
                else if (DTO_conta.CONTA.Length > 1 && !DAL_create_BD.LeituraBool("Select CONTA FROM CONTA WHERE CONTA = '" + texto(DTO_conta.CONTA.Substring(0, (DTO_conta.CONTA.Length - 1))) + "';"))
                {
                    DAL_create_BD.msgInformacao(Referencia.S29);
                }
                else
                {
                    if (DAL_create_BD.LeituraBool("Select CONTA FROM CONTA WHERE CONTA = '" + texto(DTO_conta.CONTA) + "' and COD<>'" + texto(DTO_conta.CODIGO) + "'"))
                        DAL_create_BD.msgInformacao(Referencia.S12);
                    else
                    {
                        DAL_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[]
                        {
                            parametro("?conta", DTO_conta.CONTA),
                            parametro("?nome", DTO_conta.NOME),
                            parametro("?tipo", DTO_conta.TIPOCONTA),
                            parametro("?classe", DTO_conta.CLASS),
                            parametro("?totalizadora", DTO_conta.CONTATOTALIZADORA),
                            parametro("?agrupadora", DTO_conta.CONTAAGRUPADORA),
                            parametro("?iva", DTO_conta.IVA),
                            parametro("?codigo", DTO_conta.CODIGO)
                        };

                        if (DAL_create_BD.executarComandoParamentro("UPDATE conta Set CONTA=?conta,NOME=?nome," +
                            "TIPOCONTA=?tipo,CLASSE=?classe,ContaTotalizadora=?totalizadora," +
                            "ContaAgrupadora=?agrupadora,IVA=?iva where COD=?codigo", DAL_create_BD.Parameters))
                        {
                            DAL_create_BD.msgInformacao(Referencia.S32);
                            return true;
                        }
                        DAL_create_BD.msgErro(Referencia.S34);
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        #endregion METODOS

        public bool actualizarTipoConta(int cod_cota)
        {
            // Sets the type to the fixed text 'Totalizadora' for the row with this COD; the int is
            // concatenated into the SQL.
            return DAL_create_BD.executarComando("UPDATE CONTA SET TIPOCONTA='Totalizadora' where COD=" + cod_cota);
        }

        public bool actualizarTranzacao(int cod_cota, int CodNovanovaConta)
        {
            // The second argument is read as an account code and replaced by the COD of the CONTA
            // row holding that code. Every tranzaccaogl row pointing at cod_cota is then moved to
            // it. Called with (5, 6211), if account '6211' has COD 17, this runs CONTAId=17 where
            // CONTAId=5.
            CodNovanovaConta = DAL_create_BD.LeituraInt("SELECT COD FROM CONTA WHERE CONTA = '" + CodNovanovaConta + "';", "COD");
            return DAL_create_BD.executarComando("UPDATE tranzaccaogl Set CONTAId= " + CodNovanovaConta + " where CONTAId=" + cod_cota);
        }

        #region Consultas

        /// <summary>
        /// Fills a new DTO for the row whose COD is CodDiario, running one Leitura query per
        /// column, so seven queries hit the same row. The new DTO also replaces the DTO_conta
        /// field. ID_ENTIDADE and CONTAANTERIO keep what the new object starts with.
        /// </summary>
        public List<MODEL.Contabilidade.DTO_conta> ConsultaConta(string CodDiario)
        {
            bindS.Clear();
            bindS.DataSource = new List<MODEL.Contabilidade.DTO_conta>();
            DTO_conta = new MODEL.Contabilidade.DTO_conta();

            DTO_conta.CODIGO = CodDiario;
            DTO_conta.CONTA = DAL_create_BD.Leitura("Select * from CONTA where COD='" + texto(CodDiario) + "';", "CONTA");
            DTO_conta.NOME = DAL_create_BD.Leitura("Select * from CONTA where COD='" + texto(CodDiario) + "';", "NOME");
            DTO_conta.TIPOCONTA = DAL_create_BD.Leitura("Select * from CONTA where COD='" + texto(CodDiario) + "';", "TIPOCONTA");
            DTO_conta.CLASS = DAL_create_BD.Leitura("Select * from CONTA where COD='" + texto(CodDiario) + "';", "Classe");
            DTO_conta.CONTATOTALIZADORA = DAL_create_BD.Leitura("Select * from CONTA where COD='" + texto(CodDiario) + "';", "ContaTotalizadora");
            DTO_conta.CONTAAGRUPADORA = DAL_create_BD.Leitura("Select * from CONTA where COD='" + texto(CodDiario) + "';", "ContaAgrupadora");
            DTO_conta.IVA = DAL_create_BD.Leitura("Select * from CONTA where COD='" + texto(CodDiario) + "';", "IVA");

            // Add appends to the List set as DataSource above, so the returned list holds just
            // this DTO.
            bindS.Add(DTO_conta);

            return (bindS.DataSource as List<MODEL.Contabilidade.DTO_conta>);
        }

        #endregion Consultas
    }
}
