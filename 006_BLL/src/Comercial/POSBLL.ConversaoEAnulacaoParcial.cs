using Keyboard;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DAL;
using DAL.Configuracao;


namespace BLL.Comercial
{
    public partial class POSBLL
    {
        public bool ConvertDocumentos(MODEL.Comercial.FaturaDTO EntFactura, string IDFACTURA)
        {

            try
            {
                List<MySqlParameter> ListaparametrosMysql = new List<MySqlParameter>();
                EntFactura.Data = did.data_BD();
                EntFactura.Hora = did.hora_BD();

                //Inserir na factura
                dic.Parameters = new MySqlParameter[30];
                dic.Parameters[0] = new MySqlParameter(Base.DAL.DAL_campos.Factura.N_Documento, MySqlDbType.VarChar);
                dic.Parameters[0].Value = EntFactura.Codigo;
                dic.Parameters[1] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Tipo, MySqlDbType.LongText);
                dic.Parameters[1].Value = EntFactura.Tipo;
                dic.Parameters[2] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdCliente, MySqlDbType.Int32);
                dic.Parameters[2].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.IdCliente);
                dic.Parameters[3] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdVendedor, MySqlDbType.LongText);
                dic.Parameters[3].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.IdVendedor);
                dic.Parameters[4] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Data, MySqlDbType.DateTime);
                dic.Parameters[4].Value = EntFactura.Data;

                dic.Parameters[5] = new MySqlParameter(Base.DAL.DAL_campos.Factura.DataVencimento, MySqlDbType.DateTime);
                dic.Parameters[5].Value = Convert.ToDateTime(dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.DataVencimento)).ToString(Base.acesso_bll.FormatoDeDataUS);
                dic.Parameters[6] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Credito, MySqlDbType.Decimal);
                dic.Parameters[6].Value = dic.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Credito);
                dic.Parameters[7] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Debito, MySqlDbType.Decimal);


                dic.Parameters[7].Value = EntFactura.Debito = Convert.ToDecimal(Convert.ToDecimal(dic.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Debito)).ToString(Base.acesso_bll.SepararDecimalAlertaFacturaParaXML));


                if (EntFactura.Tipo == Base.acesso_bll.Tb_FT)
                {
                    dic.Parameters[8] = new MySqlParameter(Base.DAL.DAL_campos.Factura.RestoPagar, MySqlDbType.Decimal);
                    dic.Parameters[8].Value = EntFactura.Debito;
                }
                else
                {
                    dic.Parameters[8] = new MySqlParameter(Base.DAL.DAL_campos.Factura.RestoPagar, MySqlDbType.Decimal);
                    dic.Parameters[8].Value = dic.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.RestoPagar);
                }

                dic.Parameters[9] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Iva, MySqlDbType.Decimal);
                dic.Parameters[9].Value = dic.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Iva);

                dic.Parameters[10] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Desconto, MySqlDbType.Decimal);
                dic.Parameters[10].Value = dic.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Desconto);

                dic.Parameters[11] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdUsuario, MySqlDbType.LongText);
                dic.Parameters[11].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.IdUsuario);
                dic.Parameters[12] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Hash, MySqlDbType.LongText);
                dic.Parameters[12].Value = dhv.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + ";" + EntFactura.Hora, EntFactura.Data);

                dic.Parameters[13] = new MySqlParameter(Base.DAL.DAL_campos.Factura.KeyPrimaria, MySqlDbType.LongText);
                dic.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                dic.Parameters[14] = new MySqlParameter(Base.DAL.DAL_campos.Factura.DocumentoAnulado, MySqlDbType.LongText);
                dic.Parameters[14].Value = IDFACTURA;


                dic.Parameters[15] = new MySqlParameter(Base.DAL.DAL_campos.Hora.Hora, MySqlDbType.DateTime);
                dic.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                dic.Parameters[16] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Total, MySqlDbType.Decimal);
                dic.Parameters[16].Value = dic.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Total);

                dic.Parameters[17] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Valor, MySqlDbType.Decimal);
                dic.Parameters[17].Value = dic.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Valor);
                dic.Parameters[18] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NContribuinte, MySqlDbType.VarChar);
                dic.Parameters[18].Value = Base.acesso_bll.ReturnEmpresaNIF();
                dic.Parameters[19] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeProduto, MySqlDbType.VarChar);
                dic.Parameters[19].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.NomeProduto);
                dic.Parameters[20] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Codigo, MySqlDbType.VarChar);
                dic.Parameters[20].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Codigo);
                dic.Parameters[21] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeCliente, MySqlDbType.VarChar);
                dic.Parameters[21].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.NomeCliente);
                dic.Parameters[22] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NContribuinteCliente, MySqlDbType.VarChar);
                dic.Parameters[22].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.NContribuinteCliente);

                dic.Parameters[23] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdUsuarioFactura, MySqlDbType.Int32);
                dic.Parameters[23].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                dic.Parameters[24] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeVendedor, MySqlDbType.VarChar);
                dic.Parameters[24].Value = Base.acesso_bll.Nulo;
                dic.Parameters[25] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeUsuario, MySqlDbType.VarChar);
                dic.Parameters[25].Value = Base.acesso_bll.Nulo;
                dic.Parameters[26] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Observacao, MySqlDbType.VarChar);
                dic.Parameters[26].Value = EntFactura.Observacao;
                dic.Parameters[27] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdArmazem, MySqlDbType.Int32);
                dic.Parameters[27].Value =
                    dic.LeituraInt(Base.acesso_bll.Tabela.Usuario + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA,
                    Base.DAL.DAL_campos.Usuario.IdArmazem);
                dic.Parameters[28] = new MySqlParameter(Base.DAL.DAL_campos.Configuracao.IdModulo, MySqlDbType.Int32);
                dic.Parameters[28].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                dic.Parameters[29] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Descricao, MySqlDbType.VarChar);
                dic.Parameters[29].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Descricao);
                if (dic.executarComandoParamentro(Base.DAL.DAL_Guardar.Inserirdocumentos, dic.Parameters))
                {
                    //converter as Items
                    return ConvertItens(EntFactura.Codigo, IDFACTURA);
                }

            }
            catch
            {

                return false;
            }

            return true;
        }
        public bool AnulacaoParcial(MODEL.Comercial.FaturaDTO EntFactura, string IDFACTURA, decimal Total, decimal iva, decimal desconto, List<MODEL.Comercial.DTO_Produto> Produtos)
        {

            try
            {
                List<MySqlParameter> ListaparametrosMysql = new List<MySqlParameter>();
                EntFactura.Data = did.data_BD();
                EntFactura.Hora = did.hora_BD();
                EntFactura.Credito = Total;
                EntFactura.Status = IDFACTURA;
                //Inserir na factura
                dic.Parameters = new MySqlParameter[32];
                dic.Parameters[0] = new MySqlParameter(Base.DAL.DAL_campos.Factura.N_Documento, MySqlDbType.VarChar);
                dic.Parameters[0].Value = EntFactura.Codigo;
                dic.Parameters[1] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Tipo, MySqlDbType.LongText);
                dic.Parameters[1].Value = EntFactura.Tipo;
                dic.Parameters[2] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdCliente, MySqlDbType.Int32);
                dic.Parameters[2].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.IdCliente);

                dic.Parameters[3] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdVendedor, MySqlDbType.LongText);
                dic.Parameters[3].Value = Base.acesso_bll.Nulo;
                dic.Parameters[4] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Data, MySqlDbType.DateTime);
                dic.Parameters[4].Value = EntFactura.Data;
                dic.Parameters[5] = new MySqlParameter(Base.DAL.DAL_campos.Factura.DataVencimento, MySqlDbType.DateTime);
                dic.Parameters[5].Value = Convert.ToDateTime(dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.DataVencimento)).ToString(Base.acesso_bll.FormatoDeDataUS);
                dic.Parameters[6] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Credito, MySqlDbType.Decimal);
                dic.Parameters[6].Value = Total - iva + desconto;
                dic.Parameters[7] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Debito, MySqlDbType.Decimal);
                dic.Parameters[7].Value = 0;
                dic.Parameters[8] = new MySqlParameter(Base.DAL.DAL_campos.Factura.RestoPagar, MySqlDbType.Decimal);
                dic.Parameters[8].Value = EntFactura.Credito;
                dic.Parameters[9] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Iva, MySqlDbType.Decimal);
                dic.Parameters[9].Value = iva;
                dic.Parameters[10] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Desconto, MySqlDbType.Decimal);
                dic.Parameters[10].Value = desconto;
                dic.Parameters[11] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdUsuario, MySqlDbType.LongText);
                dic.Parameters[11].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.IdUsuario);

                dic.Parameters[12] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Hash, MySqlDbType.LongText);
                dic.Parameters[12].Value = dhv.Hash(EntFactura.Codigo, EntFactura.Credito, EntFactura.Tipo, EntFactura.Data + ";" + EntFactura.Hora, EntFactura.Data);
                dic.Parameters[13] = new MySqlParameter(Base.DAL.DAL_campos.Factura.KeyPrimaria, MySqlDbType.LongText);
                dic.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                dic.Parameters[14] = new MySqlParameter(Base.DAL.DAL_campos.Factura.DocumentoAnulado, MySqlDbType.LongText);
                dic.Parameters[14].Value = EntFactura.Status;

                dic.Parameters[15] = new MySqlParameter(Base.DAL.DAL_campos.Hora.Hora, MySqlDbType.DateTime);
                dic.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                dic.Parameters[16] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Total, MySqlDbType.Decimal);
                dic.Parameters[16].Value = dic.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Total);
                dic.Parameters[17] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Valor, MySqlDbType.Decimal);
                dic.Parameters[17].Value = dic.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Valor);
                dic.Parameters[18] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NContribuinte, MySqlDbType.VarChar);
                dic.Parameters[18].Value = Base.acesso_bll.ReturnEmpresaNIF();
                dic.Parameters[19] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeProduto, MySqlDbType.VarChar);
                dic.Parameters[19].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.NomeProduto);
                dic.Parameters[20] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Codigo, MySqlDbType.VarChar);
                dic.Parameters[20].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Codigo);

                dic.Parameters[21] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeCliente, MySqlDbType.VarChar);
                dic.Parameters[21].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.NomeCliente);
                dic.Parameters[22] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NContribuinteCliente, MySqlDbType.VarChar);
                dic.Parameters[22].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.NContribuinteCliente);

                dic.Parameters[23] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdUsuarioFactura, MySqlDbType.Int32);
                dic.Parameters[23].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                dic.Parameters[24] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeVendedor, MySqlDbType.VarChar);
                dic.Parameters[24].Value = Base.acesso_bll.Nulo;

                dic.Parameters[25] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeUsuario, MySqlDbType.VarChar);
                dic.Parameters[25].Value = Base.acesso_bll.ReturnNomeFuncionarioLogado();
                dic.Parameters[26] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Observacao, MySqlDbType.VarChar);
                dic.Parameters[26].Value = EntFactura.Observacao;
                dic.Parameters[27] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdArmazem, MySqlDbType.Int32);
                dic.Parameters[27].Value =
                    dic.LeituraInt(Base.acesso_bll.Tabela.Usuario + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA,
                    Base.DAL.DAL_campos.Usuario.IdArmazem);
                dic.Parameters[28] = new MySqlParameter(Base.DAL.DAL_campos.Configuracao.IdModulo, MySqlDbType.Int32);
                dic.Parameters[28].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

                dic.Parameters[29] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Descricao, MySqlDbType.VarChar);
                dic.Parameters[29].Value = dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Descricao);
                dic.Parameters[30] = new MySqlParameter(Base.DAL.DAL_campos.Factura.ObserncaoNC, MySqlDbType.VarChar);
                dic.Parameters[30].Value = MODEL.Comercial.ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO;
                dic.Parameters[31] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NOrdem, MySqlDbType.VarChar);
                dic.Parameters[31].Value = EntFactura.N_orden;

                if (dic.executarComandoParamentro(Base.DAL.DAL_Guardar.InserirDocComparamentro, dic.Parameters))
                {
                    if (MODEL.Configuracao.DTO_configura.IDMUDULO == 2)
                        AnularItensParcialHoteleiro(EntFactura, IDFACTURA, Produtos);
                    else AnularItensParcial(EntFactura, IDFACTURA, Produtos);
                    RegistarPagamento(EntFactura, Total);
                    return AlterarOCreditoNaFActuar(EntFactura);
                }

            }
            catch 
            {

                return false;
            }

            return true;
        }
        public int buscarIdCliente(string IDFACTURA)
        {
            return dic.LeituraInt(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.IdCliente);
        }
        public bool RegistarPagamento(MODEL.Comercial.FaturaDTO dto, decimal Total)
        {
            dic.Parameters = new MySqlParameter[9];
            dic.Parameters[0] = new MySqlParameter(Base.DAL.DAL_campos.PagamentosAnulados.TipoPagamentoAnulado, MySqlDbType.VarChar);
            dic.Parameters[0].Value = Base.acesso_bll.PagAnulado;
            dic.Parameters[1] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Debito, MySqlDbType.Decimal);
            dic.Parameters[1].Value = Total;
            dic.Parameters[2] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Factura, MySqlDbType.VarChar);
            dic.Parameters[2].Value = dto.Codigo;
            dic.Parameters[3] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdArmazem, MySqlDbType.Int32);
            dic.Parameters[3].Value = dic.LeituraInt(Base.acesso_bll.Tabela.pagAnuladas + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, Base.DAL.DAL_campos.Usuario.IdArmazem);
            dic.Parameters[4] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeUsuario, MySqlDbType.VarChar);
            dic.Parameters[4].Value = dto.Codigo + Base.acesso_bll.Letra_Y + dto.Status;
            dic.Parameters[5] = new MySqlParameter(Base.DAL.DAL_campos.PagamentosAnulados.TipoPagamento, MySqlDbType.VarChar);
            dic.Parameters[5].Value = Base.acesso_bll.VistaDinheiro;
            dic.Parameters[6] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Tipo, MySqlDbType.VarChar);
            dic.Parameters[6].Value = Base.DAL.DAL_campos.Factura.Debito;
            if (dto.Tipo == Base.acesso_bll.VistaDinheiro)
                dic.Parameters[6].Value = Base.DAL.DAL_campos.Factura.RestoPagar;
            dic.Parameters[7] = new MySqlParameter(Base.DAL.DAL_campos.Factura.MotivoAnulacao, MySqlDbType.VarChar);
            dic.Parameters[7].Value = null;
            dic.Parameters[8] = new MySqlParameter(Base.DAL.DAL_campos.Configuracao.IdModulo, MySqlDbType.Int32);
            dic.Parameters[8].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

            return dic.executarComandoParamentro(Base.DAL.DAL_Guardar.InserirpagAnuladas, dic.Parameters);

        }
        public bool atualizaProduto(string IDFACTURA)
        {

            try
            {
                decimal qtdProCResivada;
                qtdProCResivada = 0;
                foreach (MODEL.Comercial.POSDTO doc in ConsultaProdutoAnular(IDFACTURA))
                {
                    dhw.Codigo = doc.CODIGO;
                    dhw.Nome = doc.PRODUTO;
                    dhw.Quantidade = Convert.ToDecimal(doc.QUANTIDADE);
                    dhw.Quantidade_atualizada = dic.Leituradecimal(Base.acesso_bll.Tabela.Produto + doc.CODIGO + Base.acesso_bll.Tabela_Armazem_Produto + MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS.ToString(), Base.DAL.DAL_campos.Produto.Quantidade);

                    if (dic.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Tipo) != Base.acesso_bll.Tb_FT)
                    {

                        if (doc.ANULARQTD < doc.QUANTIDADE)
                            dhw.Quantidade_nova = dhw.Quantidade_atualizada + dhw.Quantidade - doc.ANULARQTD;
                        else dhw.Quantidade_nova = dhw.Quantidade_atualizada + doc.ANULARQTD - dhw.Quantidade;
                        qtdProCResivada = dhw.Quantidade;
                    }
                    else
                    {
                        if (doc.ANULARQTD < doc.QUANTIDADE)
                            dhw.Quantidade_nova = dhw.Quantidade_atualizada - dhw.Quantidade - doc.ANULARQTD;
                        else dhw.Quantidade_nova = dhw.Quantidade_atualizada - doc.ANULARQTD + dhw.Quantidade;
                        qtdProCResivada = dhw.Quantidade;
                    }
                    dic.Parameters = new MySqlParameter[3];
                    dic.Parameters[0] = new MySqlParameter(Base.DAL.DAL_campos.ItemFactura.Quantidade, MySqlDbType.Decimal);
                    dic.Parameters[0].Value = qtdProCResivada;
                    dic.Parameters[1] = new MySqlParameter(Base.DAL.DAL_campos.ItemFactura.NFactura, MySqlDbType.LongText);
                    dic.Parameters[1].Value = IDFACTURA;
                    dic.Parameters[2] = new MySqlParameter(Base.DAL.DAL_campos.ItemFactura.CodigoProduto, MySqlDbType.LongText);
                    dic.Parameters[2].Value = dhw.Codigo;
                    if (dic.executarComandoParamentro(Base.DAL.DAL_Guardar.actualizaqtdPortabela, dic.Parameters))
                    {
                        dic.Parameters = new MySqlParameter[3];
                        dic.Parameters[0] = new MySqlParameter(Base.DAL.DAL_campos.Produto.Quantidade, MySqlDbType.Decimal);
                        dic.Parameters[0].Value = dhw.Quantidade_nova;
                        dic.Parameters[1] = new MySqlParameter(Base.DAL.DAL_campos.Produto.CodigoBarras, MySqlDbType.LongText);
                        dic.Parameters[1].Value = dhw.Codigo;

                        dic.Parameters[2] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Tipo, MySqlDbType.LongText);
                        dic.Parameters[2].Value = MODEL.Base.IDModulo.Comercial;
                        if (dic.executarComandoParamentro(Base.DAL.DAL_Guardar.Actualizarproduto, dic.Parameters))
                        { }
                    }
                }
            }
            catch
            {
                return false;
            }


            return true;
        }

        List<string> F()
        {
            die.Clear();
            die.Add(Base.DAL.DAL_campos.ItemFactura.CodigoProduto);
            die.Add(Base.DAL.DAL_campos.ItemFactura.NFactura);
            die.Add(Base.DAL.DAL_campos.ItemFactura.NFactura);
            die.Add(Base.DAL.DAL_campos.Factura.Credito);
            die.Add(Base.DAL.DAL_campos.ItemFactura.CodigoProduto);
            die.Add(Base.DAL.DAL_campos.Factura.Desconto);
            die.Add(Base.DAL.DAL_campos.ItemFactura.PVP2);
            die.Add(Base.DAL.DAL_campos.ItemFactura.Quantidade);
            die.Add(Base.DAL.DAL_campos.ItemFactura.IdVendedores);
            die.Add(Base.DAL.DAL_campos.ItemFactura.IVA1);
            die.Add(Base.DAL.DAL_campos.ItemFactura.Desconto1);
            die.Add(Base.DAL.DAL_campos.Factura.Desconto);
            die.Add(Base.DAL.DAL_campos.ItemFactura.Desconto1);
            return die;
        }
    }
}
