using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DAL.Configuracao;
using MODEL;
using MySql.Data.MySqlClient;
using MODEL.Contabilidade;
using BLL.Configuracoes;
using BLL.Comercial;
using MODEL.Comercial;
using BLL.Configuracao;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        //***********************************************
        DataTable dt;
        //***********************************************

        public string ReadCodigoTransacao(string Referencia)
        {
            cwq.Lista.Clear();
            cwr.LeituraListaSimple(cwq.Lista, NomeColunas.SELECT_DOCTO + Referencia.Trim() + NomeColunas.like, NomeColunas.Docto);
            if (cwq.Lista.Count > 0)
            {
                double aux =
                    double.Parse(cwq.Lista.ElementAt(cwq.Lista.Count - 1));
                aux = aux + 1;
                return aux.ToString();
            }
            else
                return Referencia + NomeColunas.ZERO;
        }

        /// <summary>
        /// CONSULTAR SE UMA CONTA TEM ALGUM MOVIMENTO A SER REMOVIDA
        /// </summary>
        public string VerificarDC(string conta, string ID_DOCUMENTO)
        {
            return cwr.Leitura(NomeColunas.SELECT_COUNT_DOC + ID_DOCUMENTO + NomeColunas.FROM + conta + NomeColunas.CODIGOC, NomeColunas.TOTAL);

        }
        public DataTable ReadFluxoCentro(string tipo)
        {
            dt = new DataTable();
            if (tipo == NomeColunas.Fluxo)
                dt = cwr.retDadosTabela(NomeColunas.SELECT_FLUXO);
            else if (tipo == NomeColunas.Centro)
                dt = cwr.retDadosTabela(NomeColunas.SELECT_CENTRO);
            return dt;
        }
        public DataTable Read()
        {
            dt = new DataTable();
            dt = cwr.retDadosTabela(NomeColunas.SELECT_CONTA);
            return dt;
        }
        public string ReadCodigoTransaccao(string Referencia)
        {//***********************REferencia trans***********************************
            return cwt.Codigosuport(NomeColunas.TIPO_TRANSACAO, Referencia);

        }
        public bool MovimentoExi(string conta)
        {
            return cwr.LeituraBool(NomeColunas.SELECT_COUNT + conta + NomeColunas.TABELA_DESTINO);
        }
        public bool MovimentoFluxo(string conta)
        {
            return cwr.LeituraBool(NomeColunas.SELECT_CODIGO + conta + NomeColunas.CODIGOC);
        }
        public bool MovimentoCentro(string conta)
        {
            return cwr.LeituraBool(NomeColunas.SELECT_COD + conta + NomeColunas.CODIGOC);
        }
        public bool MovimentoExiconta(string conta)
        {
            return cwr.LeituraBool(NomeColunas.SELECT_COUNT + conta + NomeColunas.CODIGOC);
        }
        public string ReadCodigoDocto(string Referencia)
        {//***********************REferencia trans***********************************
            return cwt.Codigosuport(NomeColunas.TIPO_REFERENCIA, Referencia);
        }
        public DataTable ReadExtratoPrint(string query)
        {
            dt = new DataTable();
            dt = cwr.retDadosTabela(NomeColunas.SELECT_EXT + query + NomeColunas.ORDERBY);
            return dt;
        }

        public string ReadCodigoDoctoAuto()
        {
            return cwt.Codigosuport(NomeColunas.TIPO_TRANSACAO, NomeColunas.BARRA);

        }
        public string ReadCodigoartigo(string Referencia)
        {
            String aa = NomeColunas.BARRA;
            int a = 1000000000;
            a = a + cwr.retDadosTabela(NomeColunas.SELECT_CONTA).Rows.Count;
            aa = a.ToString().Substring(1, a.ToString().Length - 1);
            return Referencia = Referencia + aa;
        }
        public bool CAD(string diario, string conta, string contaiva, string tipo, string IDdiario)
        {
            try
            {
                if (diario == NomeColunas.BARRA)
                {
                    cwr.msgErro(NomeColunas.AVISODIA);
                }
                else if (conta == NomeColunas.BARRA)
                {
                    cwr.msgErro(NomeColunas.AVISOCON);
                }
                else if (contaiva == NomeColunas.BARRA)
                {
                    cwr.msgErro(NomeColunas.AVISOCONIVa);
                }
                else if (tipo == NomeColunas.BARRA)
                {
                    cwr.msgErro(NomeColunas.AVISOCONIVA);
                }
                else
                {
                    if (!cwr.LeituraBool(NomeColunas.INSERT_EXT_TESTE + tipo + NomeColunas.CODIGOC))
                    {
                        if (cwr.executarComando(NomeColunas.INSERT_EXT + diario + NomeColunas.CHAV + conta + NomeColunas.CHAV + contaiva + NomeColunas.CHAV + tipo + NomeColunas.CHAV + IDdiario + NomeColunas.PARE))
                        {
                            cwr.msgInformacao(NomeColunas.MSGOK);
                            return true;
                        }
                    }
                    else
                    {
                        if (cwr.executarComando(NomeColunas.UPDATE + diario + NomeColunas.UPC + conta + NomeColunas.UPC1 + contaiva + NomeColunas.UPC2 + IDdiario + NomeColunas.UPC3 + tipo + NomeColunas.CODIGOC))
                        {
                            cwr.msgInformacao(NomeColunas.OK);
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

        /// <summary>
        /// Metodo para obter o ID de uma conta pela classe ou prefixo numerico.
        /// </summary>
        public string ObterIdContaPorClasse(string classePrefix)
        {
            try
            {
                string prefixSemPonto = classePrefix.Replace(NomeColunas.P, NomeColunas.BARRA);

                string sqlClasse = NomeColunas.SELECT_CONTA2
                    + prefixSemPonto + NomeColunas.LIKE_PERCENT;
                string idRes = cwr.Leitura(sqlClasse, NomeColunas.ID);
                if (!string.IsNullOrEmpty(idRes)) return idRes;

                sqlClasse = NomeColunas.SELECT_CONTA_WHERE_ID
                    + classePrefix + NomeColunas.LIKE_PERCENT_ID;
                idRes = cwr.Leitura(sqlClasse, NomeColunas.ID);
                if (!string.IsNullOrEmpty(idRes)) return idRes;

                sqlClasse = NomeColunas.SELECT_CONTA2
                    + prefixSemPonto + NomeColunas.LIKE_PERCENT_CLASSE;
                idRes = cwr.Leitura(sqlClasse, NomeColunas.ID);
                if (!string.IsNullOrEmpty(idRes)) return idRes;
            }
            catch
            {
            }
            return NomeColunas.BARRA;
        }

        /// <summary>
        /// Metodo para gravar uma linha no extrato com os valores indicados.
        /// </summary>
        private bool GravarExtratoPIS(string descricao, decimal debito, decimal credito,
            string referencia, string conta_gl, string codigo_transacao)
        {
            if (string.IsNullOrEmpty(conta_gl))
                return false;

            MySqlParameter[] paras = new MySqlParameter[20];
            paras[0] = new MySqlParameter(NomeColunas.At, MySqlDbType.VarChar);
            paras[0].Value = descricao;
            paras[1] = new MySqlParameter(NomeColunas.Debito, MySqlDbType.Decimal);
            paras[1].Value = debito;
            paras[2] = new MySqlParameter(NomeColunas.Credito, MySqlDbType.Decimal);
            paras[2].Value = credito;
            paras[3] = new MySqlParameter(NomeColunas.Ano, MySqlDbType.VarChar);
            paras[3].Value = cwt.ANO();
            paras[4] = new MySqlParameter(NomeColunas.Mes, MySqlDbType.VarChar);
            paras[4].Value = cwt.MES();
            paras[5] = new MySqlParameter(NomeColunas.a1, MySqlDbType.VarChar);
            paras[5].Value = cwq.Ano;
            paras[6] = new MySqlParameter(NomeColunas.Mes1, MySqlDbType.VarChar);
            paras[6].Value = cwq.Mes;
            paras[7] = new MySqlParameter(NomeColunas.Docto, MySqlDbType.VarChar);
            paras[7].Value = cwq.Docto;
            paras[8] = new MySqlParameter(NomeColunas.Referencia, MySqlDbType.VarChar);
            paras[8].Value = ReadCodigoDoctoAuto();
            paras[9] = new MySqlParameter(NomeColunas.Data_lan, MySqlDbType.VarChar);
            paras[9].Value = cwt.Data();
            paras[10] = new MySqlParameter(NomeColunas.Datareg, MySqlDbType.VarChar);
            paras[10].Value = cwt.Data();
            paras[11] = new MySqlParameter(NomeColunas.R1, MySqlDbType.VarChar);
            paras[11].Value = referencia;
            paras[12] = new MySqlParameter(NomeColunas.Conta_gl, MySqlDbType.Int32);
            paras[12].Value = Convert.ToInt32(conta_gl);
            paras[13] = new MySqlParameter(NomeColunas.Transacao, MySqlDbType.VarChar);
            paras[13].Value = codigo_transacao;
            paras[14] = new MySqlParameter(NomeColunas.Userrigisto, MySqlDbType.VarChar);
            paras[14].Value = NomeColunas.BARRA;
            paras[15] = new MySqlParameter(NomeColunas.IDUTILIZADOR, MySqlDbType.Int32);
            paras[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            paras[16] = new MySqlParameter(NomeColunas.CREDITOGERAL, MySqlDbType.Decimal);
            paras[16].Value = credito;
            paras[17] = new MySqlParameter(NomeColunas.DEBITOGERAL, MySqlDbType.Decimal);
            paras[17].Value = debito;
            paras[18] = new MySqlParameter(NomeColunas.ENT, MySqlDbType.VarChar);
            paras[18].Value = NomeColunas.BARRA;
            paras[19] = new MySqlParameter(NomeColunas.M, MySqlDbType.VarChar);
            paras[19].Value = NomeColunas.BARRA;

            return cwr.executarComandoParamentro(NomeColunas.VI, paras);
        }

        public bool Cadtransaccao(string referencia, string Documento)
        {
            cwq.Tipodocumento = Documento;
            if (!cwv.BoolExiste(INomeColunas.Conf_cliente)
                || !cwv.BoolExiste(INomeColunas.Conf_desconto)
                || !cwv.BoolExiste(INomeColunas.Conf_iva_venda)
                || !cwv.BoolExiste(INomeColunas.Conf_diariovenda)
                || !cwv.BoolExiste(INomeColunas.Conf_diariodevolucao)
                || !cwv.BoolExiste(INomeColunas.Conf_consumo_venda)
                || !cwv.BoolExiste(INomeColunas.Conf_servicos)
                || !cwv.BoolExiste(INomeColunas.Conf_credito_venda)
                || !cwv.BoolExiste(INomeColunas.Conf_debito_venda)
                || !cwv.BoolExiste(INomeColunas.CONFIG_OUTROS_IMPOSTOS)
                || !cwv.BoolExiste(INomeColunas.CONFIG_RET_PER)
                || !cwv.BoolExiste(INomeColunas.CONFIG_RET_FON_GA)
                || !cwv.BoolExiste(INomeColunas.Conf_diario_trans_aux)
                || !cwv.BoolExiste(INomeColunas.CONFIG_RETIDA)
                )
            {
                return false;
            }

            if (cwq.Tipodocumento == CodigoDocumento.C)
            {
                cwq.Diario = cwv.String(INomeColunas.Conf_diariovenda);
                cwq.Id_diario = cwv.Identificador(INomeColunas.Conf_diariovenda);
                cwq.Tipolanca = cwv.String(INomeColunas.Conf_debito_venda);
                cwq.Referenciadiario = cwv.Valor(INomeColunas.Conf_diariovenda).ToString(INomeColunas.Formatacao);
            }
            else if (cwq.Tipodocumento == CodigoDocumento.D)
            {
                cwq.Diario = cwv.String(INomeColunas.Conf_diariodevolucao);
                cwq.Id_diario = cwv.Identificador(INomeColunas.Conf_diariodevolucao);
                cwq.Tipolanca = cwv.String(INomeColunas.Conf_credito_venda);
                cwq.Referenciadiario = cwv.Valor(INomeColunas.Conf_diariodevolucao).ToString(INomeColunas.Formatacao);
            }
            cwq.Mes = cwt.MES();
            cwq.Ano = cwt.ANO();
            cwq.Debito = cwq.Credito = 0;
            cwq.Docto = ReadCodigoTransacao(cwq.Referenciadiario);
            foreach (POSDTO dtoArt in cwu.ConsultaPosProdutoLancamento(ClienteFacturaDTO.IDUSUARIOFACTURA,
                cwq.Tipodocumento))
            {
                if (cwq.Tipodocumento == CodigoDocumento.C)
                {
                    cwq.Tipolanca = cwv.String(INomeColunas.Conf_debito_venda);
                    cwq.Referenciadiario = cwv.Valor(INomeColunas.Conf_diariovenda).ToString(INomeColunas.Formatacao);
                }
                else if (cwq.Tipodocumento == CodigoDocumento.D)
                {
                    cwq.Tipolanca = cwv.String(INomeColunas.Conf_credito_venda);
                    cwq.Referenciadiario = cwv.Valor(INomeColunas.Conf_diariodevolucao).ToString(INomeColunas.Formatacao);
                }
                cwq.Conta_glAuxiliar = cwr.Leitura(NomeColunas.SELECT_CONT + cwv.ValorInt(INomeColunas.Conf_diario_trans_aux) + NomeColunas.CODIGOC, NomeColunas.C);
                cwq.Conta_gl = cwr.Leitura(NomeColunas.SELECT_CONT + dtoArt.CONTA + NomeColunas.CODIGOC, NomeColunas.C);
                cwr.Parameters = new MySqlParameter[20];
                cwr.Parameters[0] = new MySqlParameter(NomeColunas.At, MySqlDbType.VarChar);
                cwr.Parameters[0].Value = dtoArt.PRODUTO;
                if (cwq.Tipolanca.Trim().ToLower()
                    == NomeColunas.Credito.Trim().ToLower())
                {
                    cwr.Parameters[1] = new MySqlParameter(NomeColunas.Debito, MySqlDbType.Decimal);
                    cwr.Parameters[1].Value = 0;
                    cwr.Parameters[2] = new MySqlParameter(NomeColunas.Credito, MySqlDbType.Decimal);
                    cwr.Parameters[2].Value = dtoArt.TOTAL;
                }
                else
                {
                    cwr.Parameters[1] = new MySqlParameter(NomeColunas.Debito, MySqlDbType.Decimal);
                    cwr.Parameters[1].Value = dtoArt.TOTAL;
                    cwr.Parameters[2] = new MySqlParameter(NomeColunas.Credito, MySqlDbType.Decimal);
                    cwr.Parameters[2].Value = 0;
                }
                cwr.Parameters[3] = new MySqlParameter(NomeColunas.Ano, MySqlDbType.VarChar);
                cwr.Parameters[3].Value = cwt.ANO();
                cwr.Parameters[4] = new MySqlParameter(NomeColunas.Mes, MySqlDbType.VarChar);
                cwr.Parameters[4].Value = cwt.MES();
                cwr.Parameters[5] = new MySqlParameter(NomeColunas.a1, MySqlDbType.VarChar);
                cwr.Parameters[5].Value = cwq.Ano;
                cwr.Parameters[6] = new MySqlParameter(NomeColunas.Mes1, MySqlDbType.VarChar);
                cwr.Parameters[6].Value = cwq.Mes;
                cwr.Parameters[7] = new MySqlParameter(NomeColunas.Docto, MySqlDbType.VarChar);
                cwr.Parameters[7].Value = cwq.Docto;
                cwr.Parameters[8] = new MySqlParameter(NomeColunas.Referencia, MySqlDbType.VarChar);
                cwr.Parameters[8].Value = ReadCodigoDoctoAuto();
                cwr.Parameters[9] = new MySqlParameter(NomeColunas.Data_lan, MySqlDbType.VarChar);
                cwr.Parameters[9].Value = cwt.Data();
                cwr.Parameters[10] = new MySqlParameter(NomeColunas.Datareg, MySqlDbType.VarChar);
                cwr.Parameters[10].Value = cwt.Data();
                cwr.Parameters[11] = new MySqlParameter(NomeColunas.R1, MySqlDbType.VarChar);
                cwr.Parameters[11].Value = referencia;
                cwr.Parameters[12] = new MySqlParameter(NomeColunas.Conta_gl, MySqlDbType.Int32);
                cwr.Parameters[12].Value = (cwq.Conta_gl == NomeColunas.BARRA ? cwq.Conta_glAuxiliar : cwq.Conta_gl);

                cwr.Parameters[13] = new MySqlParameter(NomeColunas.Transacao, MySqlDbType.VarChar);
                cwr.Parameters[13].Value = ReadCodigoTransaccao(NomeColunas.TRAN_);
                cwr.Parameters[14] = new MySqlParameter(NomeColunas.Userrigisto, MySqlDbType.VarChar);
                cwr.Parameters[14].Value = NomeColunas.BARRA;
                cwr.Parameters[15] = new MySqlParameter(NomeColunas.IDUTILIZADOR, MySqlDbType.Int32);
                cwr.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                if (cwq.Tipolanca.Trim().ToLower()
                    == NomeColunas.Credito.Trim().ToLower())
                {
                    cwr.Parameters[16] = new MySqlParameter(NomeColunas.CREDITOGERAL, MySqlDbType.Decimal);
                    cwr.Parameters[16].Value = dtoArt.TOTAL;
                    cwr.Parameters[17] = new MySqlParameter(NomeColunas.DEBITOGERAL, MySqlDbType.Decimal);
                    cwr.Parameters[17].Value = 0;
                }
                else
                {
                    cwr.Parameters[16] = new MySqlParameter(NomeColunas.CREDITOGERAL, MySqlDbType.Decimal);
                    cwr.Parameters[16].Value = 0;
                    cwr.Parameters[17] = new MySqlParameter(NomeColunas.DEBITOGERAL, MySqlDbType.Decimal);
                    cwr.Parameters[17].Value = dtoArt.TOTAL;
                }
                cwr.Parameters[18] = new MySqlParameter(NomeColunas.ENT, MySqlDbType.VarChar);
                cwr.Parameters[18].Value = NomeColunas.BARRA;
                cwr.Parameters[19] = new MySqlParameter(NomeColunas.M, MySqlDbType.VarChar);
                cwr.Parameters[19].Value = NomeColunas.BARRA;

                if (cwr.executarComandoParamentro(NomeColunas.VI, cwr.Parameters))
                {
                    if (dtoArt.IVA != 0)
                    {
                        this.RegistoIva(referencia, dtoArt.IVA, dtoArt.CODIGO);
                    }
                    if (cwq.Tipodocumento == CodigoDocumento.C
                        || cwq.Tipodocumento == CodigoDocumento.D)
                    {
                        decimal precoCusto = 0;
                        DataTable dtCusto = cwr.retDadosTabela(
                            NomeColunas.SELECT_CUSTO_ARTIGO + dtoArt.CODIGO + NomeColunas.CODIGOC);
                        if (dtCusto != null && dtCusto.Rows.Count > 0)
                        {
                            precoCusto = dtCusto.Rows[0][NomeColunas.PCUSTO] != DBNull.Value
                                ? Convert.ToDecimal(dtCusto.Rows[0][NomeColunas.PCUSTO]) : 0;
                        }
                        decimal totalCusto = precoCusto * dtoArt.QUANTIDADE;
                        if (totalCusto > 0)
                        {
                            string conta711 = cwv.ValorInt(INomeColunas.Conf_custo_vendas).ToString();
                            string idConta711 = NomeColunas.BARRA;
                            if (!string.IsNullOrEmpty(conta711) && conta711 != NomeColunas.Z)
                            {
                                idConta711 = cwr.Leitura(NomeColunas.SELECT_CONT2 + conta711 + NomeColunas.C2, NomeColunas.ID);
                            }
                            if (string.IsNullOrEmpty(idConta711))
                                idConta711 = ObterIdContaPorClasse(INomeColunas.CONFIG_CUSTO_GER);

                            string conta76 = cwv.ValorInt(INomeColunas.CONFIG_OUTROS_DESC).ToString();
                            string idConta76 = NomeColunas.BARRA;
                            if (!string.IsNullOrEmpty(conta76) && conta76 != NomeColunas.Z)
                            {
                                idConta76 = cwr.Leitura(NomeColunas.SELECT_CONT2 + conta76 + NomeColunas.C2, NomeColunas.ID);
                            }
                            if (string.IsNullOrEmpty(idConta76))
                                idConta76 = ObterIdContaPorClasse(INomeColunas.CONFIG_OUTROS_DESC_R);

                            if (!string.IsNullOrEmpty(idConta711) && !string.IsNullOrEmpty(idConta76))
                            {
                                string tipCusto = NomeColunas.BARRA;
                                if (cwq.Tipodocumento == CodigoDocumento.D)
                                    tipCusto = cwv.String(INomeColunas.CONFIG_CUSTO_MER_DEVO);
                                else if (cwq.Tipodocumento == CodigoDocumento.C)
                                    tipCusto = cwv.String(INomeColunas.Conf_custo_vendas_E);
                                if (string.IsNullOrEmpty(tipCusto))
                                    tipCusto = NomeColunas.Credito;

                                string tipMerc = NomeColunas.BARRA;
                                if (cwq.Tipodocumento == CodigoDocumento.D)
                                    tipMerc = cwv.String(INomeColunas.CONFIG_MERCA_DEVO);
                                else if (cwq.Tipodocumento == CodigoDocumento.C)
                                    tipMerc = cwv.String(INomeColunas.Conf_outras_mercado_vendas_A);
                                if (string.IsNullOrEmpty(tipMerc))
                                    tipMerc = NomeColunas.Debito;

                                decimal debCusto = tipCusto.Trim().ToLower() == NomeColunas.Debito ? totalCusto : 0;
                                decimal cred711 = tipCusto.Trim().ToLower() == NomeColunas.Credito ? totalCusto : 0;
                                decimal debCusto76 = tipMerc.Trim().ToLower() == NomeColunas.Debito ? totalCusto : 0;
                                decimal cred76 = tipMerc.Trim().ToLower() == NomeColunas.Credito ? totalCusto : 0;
                                this.GravarExtratoPIS(NomeColunas.TM + dtoArt.PRODUTO, debCusto, cred711, referencia, idConta711, ReadCodigoTransaccao(NomeColunas.TRAN_));
                                this.GravarExtratoPIS(NomeColunas.TD + dtoArt.PRODUTO, debCusto76, cred76, referencia, idConta76, ReadCodigoTransaccao(NomeColunas.TRAN_));
                            }
                        }
                    }
                    cwq.Debito = cwq.Debito + dtoArt.IVA;
                    cwq.Credito = cwq.Credito + dtoArt.TOTAL;
                }
            }
            if (cwq.Credito > 0)
            {
                cwq.Credito = cwq.Credito + cwq.Debito;
                ENTIDADE(referencia);
            }
            return false;
           
        }
    }
}
