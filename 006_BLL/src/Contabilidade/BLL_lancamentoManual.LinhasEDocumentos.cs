using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System;

using MODEL.Comercial;
using MODEL.Contabilidade;
using BLL.Configuracao;
using BLL.Configuracoes;
namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        private void infolancamento(string referencia, decimal valor, string codigoCliente)
        {
            if (cwq.Tipodocumento == TipoDocumento.Factura())
            {
                cwq.Tipolanca = cwv.String(TIPOLANCA_CFG.TipolancaFa);

                cwq.Conta_gl = cwr.Leitura(Query.ContaId + " d.conta  = " + this.ReadContaPorSistema(codigoCliente) + Query.end, Helper.QueryType.select);

                cwq.Conta_glAuxiliar = cwr.Leitura(Query.ContaId + cwv.ValorInt(TIPOLANCA_CFG.contacorrente_clientes) + Query.end, Helper.QueryType.select);

            }
            else if (cwq.Tipodocumento == TipoDocumento.Recibo())
            {

                cwq.Tipolanca = cwv.String(TIPOLANCA_CFG.TipolancaFr);
                cwq.Conta_gl = cwr.Leitura(Query.ContaId + " d.conta  = " + this.ReadContaPorSistema(codigoCliente) + Query.end, Helper.QueryType.select);
                cwq.Conta_glAuxiliar = cwr.Leitura(Query.ContaId + cwv.ValorInt(TIPOLANCA_CFG.contacorrente_clientes) + Query.end, Helper.QueryType.select);

            }

            else if (cwq.Tipodocumento == TipoDocumento.Nota_Credito())
            {
                cwq.Tipolanca = Lancamento.Credito();
                cwq.Conta_gl = ObterIdContaPorClasse(Lancamento.DevolucaoVendas);
                cwq.Conta_glAuxiliar = cwq.Conta_gl;
            }

            cwr.Parameters = new MySqlParameter[20];
            cwr.Parameters[0] = new MySqlParameter(Lancamento.Decricao, MySqlDbType.VarChar);
            cwr.Parameters[0].Value = cwr.Leitura(Query.NomeCliente + codigoCliente + Query.end, Helper.QueryType.ee);
            if (cwq.Tipolanca.Trim().ToLower() == Lancamento.Credito().Trim().ToLower())
            {
                cwr.Parameters[1] = new MySqlParameter(Lancamento.Debito, MySqlDbType.Decimal);
                cwr.Parameters[1].Value = 0;

                cwr.Parameters[2] = new MySqlParameter(Lancamento.Credito(), MySqlDbType.Decimal);
                cwr.Parameters[2].Value = valor;

            }
            else
            {
                cwr.Parameters[1] = new MySqlParameter(Lancamento.Debito, MySqlDbType.Decimal);
                cwr.Parameters[1].Value = valor;
                cwr.Parameters[2] = new MySqlParameter(Lancamento.Credito(), MySqlDbType.Decimal);
                cwr.Parameters[2].Value = 0;
            }
            cwr.Parameters[3] = new MySqlParameter(Lancamento.Ano, MySqlDbType.VarChar);
            cwr.Parameters[3].Value = cwt.ANO();

            cwr.Parameters[4] = new MySqlParameter(Lancamento.Mes, MySqlDbType.VarChar);
            cwr.Parameters[4].Value = cwt.MES();

            cwr.Parameters[5] = new MySqlParameter(Lancamento.Ano1, MySqlDbType.VarChar);
            cwr.Parameters[5].Value = cwq.Ano;


            cwr.Parameters[6] = new MySqlParameter(Lancamento.Mes1, MySqlDbType.VarChar);
            cwr.Parameters[6].Value = cwq.Mes;

            cwr.Parameters[7] = new MySqlParameter(Lancamento.Docto, MySqlDbType.VarChar);
            cwr.Parameters[7].Value = cwq.Docto;

            cwr.Parameters[8] = new MySqlParameter(Lancamento.Docto_1, MySqlDbType.VarChar);
            cwr.Parameters[8].Value = ReadCodigoDoctoAuto();

            cwr.Parameters[9] = new MySqlParameter(Lancamento.Dat_lancamento, MySqlDbType.VarChar);
            cwr.Parameters[9].Value = cwt.Data();

            cwr.Parameters[10] = new MySqlParameter(Lancamento.dat_docto, MySqlDbType.VarChar);
            cwr.Parameters[10].Value = cwt.Data();

            cwr.Parameters[11] = new MySqlParameter(Lancamento.Referencia, MySqlDbType.VarChar);
            cwr.Parameters[11].Value = referencia;

            cwr.Parameters[12] = new MySqlParameter(Lancamento.Conta, MySqlDbType.Int32);
            cwr.Parameters[12].Value = (cwq.Conta_gl == "0") ? cwq.Conta_glAuxiliar : cwq.Conta_gl;

            cwr.Parameters[13] = new MySqlParameter(Query.ParmetroQ + Lancamento.UIDTRANSACAO, MySqlDbType.VarChar);
            cwr.Parameters[13].Value = this.ReadCodigoTransaccao(Lancamento.UIDTRANSACAO);

            cwr.Parameters[14] = new MySqlParameter(Lancamento.FactCli, MySqlDbType.VarChar);
            cwr.Parameters[14].Value = 0;

            cwr.Parameters[15] = new MySqlParameter(Lancamento.IDOPERADOR, MySqlDbType.Int32);
            cwr.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

            if (cwq.Tipolanca.Trim().ToLower() == Lancamento.Credito().Trim().ToLower())
            {
                cwr.Parameters[16] = new MySqlParameter(Lancamento.vi, MySqlDbType.Decimal);
                cwr.Parameters[16].Value = valor;
                cwr.Parameters[17] = new MySqlParameter(Lancamento.vi1, MySqlDbType.Decimal);
                cwr.Parameters[17].Value = 0;

            }
            else
            {
                cwr.Parameters[16] = new MySqlParameter(Lancamento.vi, MySqlDbType.Decimal);
                cwr.Parameters[16].Value = 0;
                cwr.Parameters[17] = new MySqlParameter(Lancamento.vi1, MySqlDbType.Decimal);
                cwr.Parameters[17].Value = valor;
            }

            cwr.Parameters[18] = new MySqlParameter(Query.ParmetroQ + Lancamento.Locazacao, MySqlDbType.VarChar);
            cwr.Parameters[18].Value = 0;

            cwr.Parameters[19] = new MySqlParameter(Query.ParmetroQ + Lancamento.HashC, MySqlDbType.VarChar);
            cwr.Parameters[19].Value = 0;

            if (cwr.executarComandoParamentro(Query.CadastrarQuery, cwr.Parameters)) { }

        }


        private void lancamentoTroco(string referencia)
        {
            decimal troco = cwr.Leituradecimal(Query.EV + referencia + Query.end, Query.EV1);

            if (troco == 0)
                return;

            if (cwq.Tipodocumento == TipoDocumento.Factura())
            {
                cwq.Tipolanca = cwv.String(TIPOLANCA_CFG.TipolancaFl);
            }
            else if (cwq.Tipodocumento == TipoDocumento.Recibo())
            {

                cwq.Tipolanca = cwv.String(TIPOLANCA_CFG.TipolancaSt);
            }
            else if (cwq.Tipodocumento == TipoDocumento.Nota_Credito())
            {
                cwq.Tipolanca = cwv.String(TIPOLANCA_CFG.TipolancaNC);
            }

            cwq.Conta_gl = cwr.Leitura(Query.ContaId + cwv.ValorInt(TIPOLANCA_CFG.TolancaTrocoG) + Query.end, Helper.QueryType.select);

            cwr.Parameters = new MySqlParameter[20];
            cwr.Parameters[0] = new MySqlParameter(Lancamento.Decricao, MySqlDbType.VarChar);
            cwr.Parameters[0].Value = Query.Troco;
            if (cwq.Tipolanca.Trim().ToLower() == Lancamento.Credito().Trim().ToLower())
            {
                cwr.Parameters[1] = new MySqlParameter(Lancamento.Debito, MySqlDbType.Decimal);
                cwr.Parameters[1].Value = 0;

                cwr.Parameters[2] = new MySqlParameter(Lancamento.Credito(), MySqlDbType.Decimal);
                cwr.Parameters[2].Value = troco;

            }
            else
            {
                cwr.Parameters[1] = new MySqlParameter(Lancamento.Debito, MySqlDbType.Decimal);
                cwr.Parameters[1].Value = troco;
                cwr.Parameters[2] = new MySqlParameter(Lancamento.Credito(), MySqlDbType.Decimal);
                cwr.Parameters[2].Value = 0;

            }
            cwr.Parameters[3] = new MySqlParameter(Lancamento.Ano, MySqlDbType.VarChar);
            cwr.Parameters[3].Value = cwt.ANO();

            cwr.Parameters[4] = new MySqlParameter(Lancamento.Mes, MySqlDbType.VarChar);
            cwr.Parameters[4].Value = cwt.MES();

            cwr.Parameters[5] = new MySqlParameter(Lancamento.Ano1, MySqlDbType.VarChar);
            cwr.Parameters[5].Value = cwq.Ano;


            cwr.Parameters[6] = new MySqlParameter(Lancamento.Mes1, MySqlDbType.VarChar);
            cwr.Parameters[6].Value = cwq.Mes;

            cwr.Parameters[7] = new MySqlParameter(Lancamento.Docto, MySqlDbType.VarChar);
            cwr.Parameters[7].Value = cwq.Docto;

            cwr.Parameters[8] = new MySqlParameter(Lancamento.Docto_1, MySqlDbType.VarChar);
            cwr.Parameters[8].Value = ReadCodigoDoctoAuto();

            cwr.Parameters[9] = new MySqlParameter(Lancamento.Dat_lancamento, MySqlDbType.VarChar);
            cwr.Parameters[9].Value = cwt.Data();

            cwr.Parameters[10] = new MySqlParameter(Lancamento.dat_docto, MySqlDbType.VarChar);
            cwr.Parameters[10].Value = cwt.Data();

            cwr.Parameters[11] = new MySqlParameter(Lancamento.Referencia, MySqlDbType.VarChar);
            cwr.Parameters[11].Value = referencia;

            cwr.Parameters[12] = new MySqlParameter(Lancamento.Conta, MySqlDbType.Int32);
            cwr.Parameters[12].Value = (cwq.Conta_gl == "0") ? cwq.Conta_glAuxiliar : cwq.Conta_gl;

            cwr.Parameters[13] = new MySqlParameter(Query.ParmetroQ + Lancamento.UIDTRANSACAO, MySqlDbType.VarChar);
            cwr.Parameters[13].Value = this.ReadCodigoTransaccao(Lancamento.UIDTRANSACAO);

            cwr.Parameters[14] = new MySqlParameter(Lancamento.FactCli, MySqlDbType.VarChar);
            cwr.Parameters[14].Value = 0;

            cwr.Parameters[15] = new MySqlParameter(Lancamento.IDOPERADOR, MySqlDbType.Int32);
            cwr.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

            if (cwq.Tipolanca.Trim().ToLower() == Lancamento.Credito().Trim().ToLower())
            {
                cwr.Parameters[16] = new MySqlParameter(Lancamento.vi, MySqlDbType.Decimal);
                cwr.Parameters[16].Value = troco;
                cwr.Parameters[17] = new MySqlParameter(Lancamento.vi1, MySqlDbType.Decimal);
                cwr.Parameters[17].Value = 0;

            }
            else
            {
                cwr.Parameters[16] = new MySqlParameter(Lancamento.vi, MySqlDbType.Decimal);
                cwr.Parameters[16].Value = 0;
                cwr.Parameters[17] = new MySqlParameter(Lancamento.vi1, MySqlDbType.Decimal);
                cwr.Parameters[17].Value = troco;

            }

            cwr.Parameters[18] = new MySqlParameter(Query.ParmetroQ + Lancamento.Locazacao, MySqlDbType.VarChar);
            cwr.Parameters[18].Value = 0;

            cwr.Parameters[19] = new MySqlParameter(Query.ParmetroQ + Lancamento.HashC, MySqlDbType.VarChar);
            cwr.Parameters[19].Value = 0;

            if (cwr.executarComandoParamentro(Query.CadastrarQuery, cwr.Parameters)) { }



        }



        public bool CaddoctoXML(string docto, string dat_transaccao, string texto, string diario, decimal Credito, decimal debito, string Empresa, string referncia)
        {
            cwr.Parameters = new MySqlParameter[12];
            cwr.Parameters[0] = new MySqlParameter(Lancamento.Decricao, MySqlDbType.VarChar);
            cwr.Parameters[0].Value = texto;

            cwr.Parameters[1] = new MySqlParameter(Query.ParmetroQ + Lancamento.UIDTRANSACAO, MySqlDbType.VarChar);
            cwr.Parameters[1].Value = this.ReadCodigoDocto(Lancamento.IID1100);

            cwr.Parameters[2] = new MySqlParameter(Lancamento.Docto, MySqlDbType.VarChar);
            cwr.Parameters[2].Value = docto;

            cwr.Parameters[3] = new MySqlParameter(Lancamento.Dat_lancamento, MySqlDbType.VarChar);
            cwr.Parameters[3].Value = cwt.ANO();

            cwr.Parameters[4] = new MySqlParameter(Lancamento.dat_docto, MySqlDbType.VarChar);
            cwr.Parameters[4].Value = dat_transaccao;

            cwr.Parameters[5] = new MySqlParameter(Lancamento.Referencia, MySqlDbType.VarChar);
            cwr.Parameters[5].Value = referncia;

            cwr.Parameters[6] = new MySqlParameter(Lancamento.ano123, MySqlDbType.VarChar);
            cwr.Parameters[6].Value = diario;

            cwr.Parameters[7] = new MySqlParameter(Lancamento.expr1, MySqlDbType.VarChar);
            cwr.Parameters[7].Value = Empresa;

            cwr.Parameters[8] = new MySqlParameter(Lancamento.Diario, MySqlDbType.VarChar);
            cwr.Parameters[8].Value = 1;

            cwr.Parameters[9] = new MySqlParameter(Lancamento.IDOPERADOR, MySqlDbType.Int32);
            cwr.Parameters[9].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

            cwr.Parameters[10] = new MySqlParameter(Lancamento.Credito(), MySqlDbType.Decimal);
            cwr.Parameters[10].Value = debito;

            cwr.Parameters[11] = new MySqlParameter(Lancamento.Debito, MySqlDbType.Decimal);
            cwr.Parameters[11].Value = Credito;


            if (cwr.executarComandoParamentro(Query.DOCO + Query.ISER + Query.bb, cwr.Parameters))
            {
                return true;
            }

            return false;

        }

        public bool Caddocto(string docto, string dat_transaccao, string texto, string diario, decimal Credito, decimal debito, string Empresa, string referncia)
        {
            cwr.Parameters = new MySqlParameter[12];
            cwr.Parameters[0] = new MySqlParameter(Lancamento.Decricao, MySqlDbType.VarChar);
            cwr.Parameters[0].Value = texto;

            cwr.Parameters[1] = new MySqlParameter(Query.ParmetroQ + Lancamento.UIDTRANSACAO, MySqlDbType.VarChar);
            cwr.Parameters[1].Value = this.ReadCodigoDocto(Lancamento.IID1100);

            cwr.Parameters[2] = new MySqlParameter(Lancamento.Docto, MySqlDbType.VarChar);
            cwr.Parameters[2].Value = docto;

            cwr.Parameters[3] = new MySqlParameter(Lancamento.Dat_lancamento, MySqlDbType.VarChar);
            cwr.Parameters[3].Value = cwt.ANO();

            cwr.Parameters[4] = new MySqlParameter(Lancamento.dat_docto, MySqlDbType.VarChar);
            cwr.Parameters[4].Value = dat_transaccao;

            cwr.Parameters[5] = new MySqlParameter(Lancamento.Referencia, MySqlDbType.VarChar);
            cwr.Parameters[5].Value = referncia;

            cwr.Parameters[6] = new MySqlParameter(Lancamento.ano123, MySqlDbType.VarChar);
            cwr.Parameters[6].Value = cwq.Id_diario;

            cwr.Parameters[7] = new MySqlParameter(Lancamento.expr1, MySqlDbType.VarChar);
            cwr.Parameters[7].Value = Empresa;

            cwr.Parameters[8] = new MySqlParameter(Lancamento.Diario, MySqlDbType.VarChar);
            cwr.Parameters[8].Value = 1;

            cwr.Parameters[9] = new MySqlParameter(Lancamento.IDOPERADOR, MySqlDbType.Int32);
            cwr.Parameters[9].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

            cwr.Parameters[10] = new MySqlParameter(Lancamento.Credito(), MySqlDbType.Decimal);
            cwr.Parameters[10].Value = debito;

            cwr.Parameters[11] = new MySqlParameter(Lancamento.Debito, MySqlDbType.Decimal);
            cwr.Parameters[11].Value = Credito;


            if (cwr.executarComandoParamentro(Query.DOCO + Query.ISER + Query.bb, cwr.Parameters))
            {
                return true;
            }

            return false;

        }
    }
}
