using BLL.Configuracao;
using DAL.Configuracao;
using MODEL.Comercial;
using System;
using System.Data;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        #region Methodos Update

        public bool AdddescontoRetencao(string Doc)
        {
            foreach (POSDTO pos in ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, Doc))
            {
                dhz.DESCONTO = 0;
                dhz.CODIGO = dic.Leitura("SELECT Cod_ID FROM Carrinhoproducao WHERE ID_CARRINHO = " + pos.IDCARRINHO + ";", "Cod_ID");
                dhz.PRECO = dhz.TOTAL = dic.Leituradecimal("SELECT valor FROM Carrinhoproducao WHERE ID_CARRINHO = " + pos.IDCARRINHO + ";", "valor");
                dhz.TIPO = dic.Leitura("SELECT tipo FROM produtos WHERE Cod_ID = " + dhz.CODIGO + "", "tipo");
                if (dhz.TIPO == "PRODUTO")
                {
                    if (dhz.PRECO >= dhu.Valor("MINDADESCONTO"))
                        dhz.DESCONTO = 0;
                    else
                        return false;

                    if (ClienteFacturaDTO.TipoCliente.Trim().ToLower() == "#atendimento")
                        dhz.DESCONTO = 0;

                    if (dhu.Bool("PSDescontoDesabilitado") == true)
                        dhz.DESCONTO = 0;

                    dhz.IVA = dic.Leituradecimal("SELECT iva FROM ICM WHERE Cod_ID = " + dhz.CODIGO + ";", "iva");
                    dhz.QUANTIDADE = pos.QUANTIDADE;
                    dhz.TOTAL = dhz.TOTAL * dhz.QUANTIDADE;
                    if (dhz.IVA > 0)
                        dhz.IVA = (dhz.TOTAL * dhz.IVA) / 100;


                    dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                    dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@desconto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dic.Parameters[0].Value = dhz.DESCONTO;
                    dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dic.Parameters[1].Value = dhz.CODIGO;
                    dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@IDUSERFACTURA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dic.Parameters[2].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@DOC_VD", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dic.Parameters[3].Value = Doc;
                    dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@IDCARRINHO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dic.Parameters[4].Value = pos.IDCARRINHO;
                    dic.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@ESTADO_FINAL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dic.Parameters[5].Value = "PENDENTE";

                    if (dic.executarComandoParamentro("Update carrinho set PSDesconto=@desconto," +
                                                             "Quantidade=@QTD," +
                                                             "IVA=@IVA " +
                                                             "where Cod_ID=@cod" +
                                                            " AND ID_UTILIZADOR =@IDUSERFACTURA" +
                                                            " AND DOC_VD =@DOC_VD " +
                                                            " AND ID_CARRINHO = @IDCARRINHO " +
                                                            " AND ESTADO_FINAL = @ESTADO_FINAL ", dic.Parameters))
                    {
                    }
                }
            }
            return false;
        }

        public bool AdddescontojustaProdutoFG(string codigo, decimal desconto, string Doc, string IDCARRINHO)
        {
            if (desconto < 0)
            {
                dic.msgInformacao("O desconto não pode ser negativo");
            }
            else
            {
                dhz.CODIGO = codigo.Trim();
                dhz.TOTAL = dic.Leituradecimal("SELECT valor FROM Carrinhoproducao WHERE Cod_ID = " + dhz.CODIGO + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND ESTADO_FINAL = 'PENDENTE' AND DOC_VD = '" + Doc + "';", "valor");
                var _iva = dic.Leituradecimal("SELECT iva FROM ICM WHERE Cod_ID = " + dhz.CODIGO + ";", "iva");
                dhz.IVA = _iva;
                var _iEc = dic.Leituradecimal("SELECT IEC FROM variedade WHERE Cod_ID = " + dhz.CODIGO + ";", "IEC");
                dhz.IEC = _iEc;
                dhz.QUANTIDADE = dic.Leituradecimal("SELECT Quantidade FROM Carrinhoproducao WHERE Cod_ID = " + dhz.CODIGO + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND ESTADO_FINAL = 'PENDENTE'AND DOC_VD = '" + Doc + "';", "Quantidade");

                dhz.DESCONTO = desconto;


                var _totalSnIva = dhz.TOTAL;

                var iVA_Incluso_ou_Preco_Com_Todos_Impostos_Incluso = dhu.Bool("IVAINCLUSO") || (PrecoAtendimento(dhz.CODIGO) == true && dhu.Bool("PrecoaPartirdoAtendimento") == false);

                var resultado = bllVerificacaoGeral.CalculoIVA(_totalSnIva, dhz.QUANTIDADE, dhz.DESCONTO, _iva, _iEc, iVA_Incluso_ou_Preco_Com_Todos_Impostos_Incluso, DeveArredondar(Doc));

                dhz.IVA = (decimal)resultado[0];
                dhz.IEC = (decimal)resultado[1];
                dhz.DESCONTO = (decimal)resultado[2];
                dhz.TOTAL = (decimal)resultado[3];

                dhz.PRECO = (decimal)resultado[3];

                dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@desconto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[0].Value = dhz.DESCONTO;
                dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[1].Value = dhz.CODIGO;
                dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@IDUSERFACTURA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dic.Parameters[2].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[3].Value = dhz.IVA;
                dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@DOC_VD", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[4].Value = Doc;
                dic.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@IDCARRINHO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dic.Parameters[5].Value = IDCARRINHO;
                dic.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("@ESTADO_FINAL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[6].Value = "PENDENTE";

                if (desconto < dhz.TOTAL)
                {
                    if (dic.executarComandoParamentro("Update Carrinhoproducao set PSDesconto=@desconto," +
                                                                 "IVA=@IVA " +
                                                                 "where Cod_ID =@cod " +
                                                                 "AND ID_UTILIZADOR =@IDUSERFACTURA " +
                                                                 "AND ESTADO_FINAL =@ESTADO_FINAL " +
                                                                 "AND DOC_VD =@DOC_VD " +
                                                                 "AND ID_CARRINHO = @IDCARRINHO " +
                                                                 "AND PRODUTORAPIDO = @PRODUTORAPIDO ", dic.Parameters))
                    {
                        return true;
                    }
                }
                else
                    dic.msgInformacao("O desconto tem que ser Menor que o preço");
            }
            return false;
        }
        public bool AdddescontojustaProduto(string codigo, decimal desconto, string Doc, string IDCARRINHO)
        {
            if (desconto < 0)
            {
                dic.msgInformacao("O desconto não pode ser negativo");
            }
            else
            {
                dhz.CODIGO = codigo.Trim();
                dhz.TOTAL = PrecoCarrinhoIva(IDCARRINHO, null);

                var _iva = dic.Leituradecimal("SELECT iva FROM ICM WHERE Cod_ID = " + dhz.CODIGO + ";", "iva");
                dhz.IVA = _iva;
                var _iEc = dic.Leituradecimal("SELECT IEC FROM variedade WHERE Cod_ID = " + dhz.CODIGO + ";", "IEC");
                dhz.IEC = _iEc;
                dhz.QUANTIDADE = dic.Leituradecimal("SELECT Quantidade FROM carrinho WHERE Cod_ID = " + dhz.CODIGO + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND ESTADO_FINAL = 'PENDENTE' AND DOC_VD = '" + Doc + "';", "Quantidade");

                dhz.DESCONTO = desconto;


                var _totalSnIva = dhz.TOTAL;

                var iVA_Incluso_ou_Preco_Com_Todos_Impostos_Incluso = dhu.Bool("IVAINCLUSO") || (PrecoAtendimento(dhz.CODIGO) == true && dhu.Bool("PrecoaPartirdoAtendimento") == false);

                var resultado = bllVerificacaoGeral.CalculoIVA(_totalSnIva, dhz.QUANTIDADE, dhz.DESCONTO, _iva, _iEc, iVA_Incluso_ou_Preco_Com_Todos_Impostos_Incluso, DeveArredondar(Doc));

                dhz.IVA = (decimal)resultado[0];
                dhz.IEC = (decimal)resultado[1];
                dhz.DESCONTO = (decimal)resultado[2];
                dhz.TOTAL = (decimal)resultado[3];

                dhz.PRECO = (decimal)resultado[3];

                dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@desconto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[0].Value = dhz.DESCONTO;
                dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[1].Value = dhz.CODIGO;
                dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@IDUSERFACTURA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dic.Parameters[2].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[3].Value = dhz.IVA;
                dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@DOC_VD", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[4].Value = Doc;
                dic.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@IDCARRINHO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dic.Parameters[5].Value = IDCARRINHO;
                dic.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("@ESTADO_FINAL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[6].Value = "PENDENTE";
                dic.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("@VALOR", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[7].Value = dhz.TOTAL;

                if (desconto <= dhz.TOTAL)
                {
                    if (dic.executarComandoParamentro("Update carrinho set PSDesconto=@desconto," +
                                                                 "IVA=@IVA, " +
                                                                 "VALOR=@VALOR " +
                                                                 "where Cod_ID =@cod " +
                                                                 "AND ID_UTILIZADOR =@IDUSERFACTURA " +
                                                                 "AND ESTADO_FINAL =@ESTADO_FINAL " +
                                                                 "AND DOC_VD =@DOC_VD " +
                                                                 "AND ID_CARRINHO = @IDCARRINHO ", dic.Parameters))
                    {
                        return true;
                    }
                }
                else
                    dic.msgInformacao("O desconto tem que ser Menor que o preço");
            }
            return false;
        }

        public bool AddQuantidadeAjustaProdutoE(string codigo, decimal quantidade, decimal desconto)
        {

            if (desconto <= 0)
                desconto = 0;
            if (quantidade <= 0)
            {
                dic.msgInformacao("A quantidade não pode ser 0");
            }
            else
            {
                dhz.CODIGO = codigo.Trim();
                dhz.TOTAL = dic.Leituradecimal("SELECT valor FROM variedade WHERE Cod_ID = " + dhz.CODIGO + ";", "valor");
                dhz.IVA = dic.Leituradecimal("SELECT iva FROM ICM WHERE Cod_ID = " + dhz.CODIGO + ";", "iva");
                dhz.DESCONTO = dic.Leituradecimal("SELECT Desconto FROM carrinho WHERE Cod_ID = " + dhz.CODIGO + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and ESTADO_FINAL = 'PENDENTE';", "Desconto");
                dhz.QUANTIDADE = quantidade;
                dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                dhz.TOTAL = dhz.TOTAL * dhz.QUANTIDADE;
                if (dhz.IVA > 0)
                    dhz.IVA = ((dhz.TOTAL - dhz.DESCONTO) * dhz.IVA) / 100;

                dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[0].Value = dhz.QUANTIDADE;
                dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.IVA;
                dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@TOTAL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.TOTAL;
                dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[3].Value = dhz.CODIGO;
                dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@IDUSERFACTURA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dic.Parameters[4].Value = 1;

                if (desconto < dhz.TOTAL)
                {
                    if (dic.executarComandoParamentro("Update carrinho set Quantidade=@QTD, " +
                                                                 "IVA=@IVA, " +
                                                                 "VALOR = @TOTAL " +
                                                                 "where Cod_ID =@cod " +
                                                                 "AND ID_UTILIZADOR =@IDUSERFACTURA " +
                                                                 "AND ESTADO_FINAL = 'PENDENTE'", dic.Parameters))
                    {
                        return true;
                    }
                }
                else
                    dic.msgInformacao("O desconto tem que ser Menor que o preço");
            }
            return false;
        }

        public bool AddQuantidadeAjustaProduto(string codigo, decimal quantidade, decimal desconto, string Doc, string IDCARRINHO)
        {

            if (desconto <= 0)
                desconto = 0;
            if (quantidade <= 0)
            {
                dic.msgInformacao("A quantidade não pode ser 0");
            }
            else
            {
                dhz.CODIGO = codigo.Trim();
                var _iva = dic.Leituradecimal("SELECT iva FROM ICM WHERE Cod_ID = " + dhz.CODIGO + ";", "iva");
                dhz.IVA = _iva;
                var _iEc = dic.Leituradecimal("SELECT IEC FROM variedade WHERE Cod_ID = " + dhz.CODIGO + ";", "IEC");
                dhz.IEC = _iEc;
                dhz.DESCONTO = dic.Leituradecimal("SELECT PSDesconto FROM carrinho WHERE Cod_ID = " + dhz.CODIGO + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND ESTADO_FINAL = 'PENDENTE' AND DOC_VD = '" + Doc + "';", "PSDesconto");
                dhz.QUANTIDADE = quantidade;
                dhz.TOTAL = PrecoCarrinhoIva(IDCARRINHO, dhz.CODIGO);

                dhz.PRECO = dhz.TOTAL;

                var iVA_Incluso_ou_Preco_Com_Todos_Impostos_Incluso = dhu.Bool("IVAINCLUSO") || (PrecoAtendimento(dhz.CODIGO) == true && dhu.Bool("PrecoaPartirdoAtendimento") == false);

                var _totalSnIva = dhz.PRECO;

                var resultado = bllVerificacaoGeral.CalculoIVA(_totalSnIva, dhz.QUANTIDADE, dhz.DESCONTO, _iva, _iEc, iVA_Incluso_ou_Preco_Com_Todos_Impostos_Incluso, DeveArredondar(Doc));

                dhz.IVA = (decimal)resultado[0];
                dhz.IEC = (decimal)resultado[1];
                dhz.DESCONTO = (decimal)resultado[2];
                dhz.TOTAL = (decimal)resultado[3];

                dhz.PRECO = (decimal)resultado[3];

                dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[0].Value = dhz.QUANTIDADE;
                dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.IVA;
                dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@TOTAL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.TOTAL;
                dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[3].Value = dhz.CODIGO;
                dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@IDUSERFACTURA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@DOC_VD", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[5].Value = Doc;
                dic.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("@IDCARRINHO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dic.Parameters[6].Value = IDCARRINHO;
                dic.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("@ESTADO_FINAL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[7].Value = "PENDENTE";
                if (desconto < dhz.TOTAL)
                {
                    if (dic.executarComandoParamentro("Update Carrinhoproducao set Quantidade=@QTD, " +
                                                                 "IVA=@IVA " +
                                                                 "where Cod_ID =@cod " +
                                                                 "AND ID_UTILIZADOR =@IDUSERFACTURA " +
                                                                 "AND ESTADO_FINAL = @ESTADO_FINAL " +
                                                                 "AND DOC_VD = @DOC_VD " +
                                                                 "AND ID_CARRINHO = @IDCARRINHO", dic.Parameters))
                    {
                        return true;
                    }
                }
                else
                    dic.msgInformacao("O desconto tem que ser Menor que o preço");
            }
            return false;
        }

        public decimal totalLinhaCarrinho(decimal iva, decimal quantidade, decimal desconto, decimal preco)
        {
            return iva + preco - (quantidade * desconto);
        }

        public bool TiraQuantidadeProduto(string codigo)
        {
            dhz.CODIGO = codigo.Trim();
            dhz.QUANTIDADE = dic.Leituradecimal("SELECT Quantidade FROM carrinho WHERE Cod_ID = " + dhz.CODIGO + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and ESTADO_FINAL = 'PENDENTE';", "Quantidade");
            dhz.DESCONTO = dic.Leituradecimal("SELECT Desconto FROM carrinho WHERE Cod_ID = " + dhz.CODIGO + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " and ESTADO_FINAL = 'PENDENTE';", "Desconto");
            dhz.TOTAL = dic.Leituradecimal("SELECT valor FROM variedade WHERE Cod_ID = " + dhz.CODIGO + ";", "valor");
            dhz.IVA = dic.Leituradecimal("SELECT iva FROM ICM WHERE Cod_ID = " + dhz.CODIGO + ";", "iva");
            if (dhz.QUANTIDADE == 0)
            {
                if (MessageBox.Show("Deseja Remover " + dhz.PRODUTO + "?", "Gestão de Produtos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (dic.executarComando("delete from carrinho where Cod_ID = " + dhz.CODIGO + ";"))
                    {
                        dic.msgInformacao("Produto removido Sucesso.");
                        return true;
                    }
                }
            }
            else
            {
                dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                dhz.TOTAL = dhz.TOTAL * dhz.QUANTIDADE;
                if (dhz.IVA > 0)
                    dhz.IVA = ((dhz.TOTAL - dhz.DESCONTO) * dhz.IVA) / 100;

                dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@Qtd", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[0].Value = dhz.QUANTIDADE;
                dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.IVA;
                dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@TOTAL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.TOTAL;
                dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[3].Value = dhz.CODIGO;
                dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@IDUSERFACTURA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dic.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@ESTADO_FINAL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[5].Value = "PENDENTE";
                if (dic.executarComandoParamentro("Update carrinho set Quantidade=@Qtd, " +
                                                                 "IVA=@IVA, " +
                                                                 "VALOR = @TOTAL " +
                                                                 "where Cod_ID =@cod " +
                                                                 "AND ID_UTILIZADOR =@IDUSERFACTURA " +
                                                                 "AND ESTADO_FINAL = @ESTADO_FINAL ", dic.Parameters))
                {
                    return true;
                }
            }
            return false;
        }

        public bool DeixarPendente(int ID_UTILIZADOR, string tipo)
        {
            if (validarVendaPendente(ID_UTILIZADOR, tipo).Rows.Count == 0)
            {
                dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dic.Parameters[0].Value = ID_UTILIZADOR;
                dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@IDCliente", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dic.Parameters[1].Value = dhz.IDCLIENTE;
                dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@Estado", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[2].Value = "PENDENTE";
                if (dic.executarComandoParamentro("INSERT INTO pendente(ID_UTILIZADOR, ID_CARRINHO, ID_CLIENTE, Estado) select @ID_UTILIZADOR,carrinho.`ID_CARRINHO`,@IDCliente,@Estado from carrinho where carrinho.`ID_UTILIZADOR`=@ID_UTILIZADOR AND `ESTADO_FINAL` = 'PENDENTE';", dic.Parameters))
                {
                    return true;
                }
            }
            return false;
        }

        public bool restaurarVenda(int ID_CARRINHO)
        {
            if (dic.executarComando("DELETE FROM pendente where ID_CARRINHO = " + ID_CARRINHO.ToString() + ";"))
                return true;
            else
                return false;
        }
        #endregion

        #region Methodos de Listagem

        public DataTable Documento(string CODIGO)
        {
            return dic.retDadosTabela("SELECT CODIGO from produtos where Cod_ID=" + CODIGO + ";");
        }

        public decimal QTDPratilheira(string CODIGO)
        {
            return dic.Leituradecimal("select SUM(QUANTIDADE) AS QUANTIDADE from produtos where Cod_ID=" + CODIGO + ";", "QUANTIDADE");
        }

        public decimal QTDSTOCK(string CODIGO)
        {
            return dic.Leituradecimal("select QUANTIDADE from stockatual where PRODUTO_ID = " + CODIGO + " and ARMAZEM_ID = " + ClienteFacturaDTO.ID_ArmazemPOS + "", "QUANTIDADE");
        }
        public DataTable validarVendaPendente(int ID_UTILIZADOR, string tipo)
        {
            return dic.retDadosTabela("SELECT * FROM carrinho WHERE Cod_ID = " + dhz.IDCLIENTE.ToString() + " AND ID_UTILIZADOR = " + ID_UTILIZADOR.ToString() + " AND `ESTADO_FINAL` = 'PENDENTE' AND DOC_VD = " + tipo + ";");
        }

        public DataTable ListarVendaPendente(int ID_UTILIZADOR, string tipo)
        {
            if (tipo == "PROFORMA" || tipo == "FATURACLIENTE")
                return dic.retDadosTabela("SELECT * FROM carrinho WHERE ID_UTILIZADOR = " + ID_UTILIZADOR.ToString() + " AND `ESTADO_FINAL` = 'PENDENTE' AND DOC_VD = "+ tipo + " AND  Quantidade <>0; ");
            else
                return dic.retDadosTabela("SELECT * FROM carrinho WHERE ID_UTILIZADOR = " + ID_UTILIZADOR.ToString() + " AND `ESTADO_FINAL` = 'PENDENTE'; ");
        }

        public DataTable ListarCarrinhoDe()
        {
            return dic.retDadosTabela("SELECT distinct carrinho.*, carrinho.Cod_ID, carrinho.produto, carrinho.valor, Quantidade FROM carrinho, variedade WHERE carrinho.Cod_ID = variedade.Cod_ID and ESTADO_FINAL = 'PENDENTE' AND Quantidade <>0 ORDER BY carrinho.ID_CARRINHO, produto ASC;");
        }

        public decimal getQtd(int codigo)
        {
            return dic.Leituradecimal("select QUANTIDADE from stockatual where PRODUTO_ID =  " + codigo.ToString() + " AND ARMAZEM_ID =  " + ClienteFacturaDTO.ID_ArmazemPOS.ToString(), "QUANTIDADE");
        }

        public bool eliminarPendente(int codigo)
        {
            return dic.executarComando("DELETE From carrinho Where carrinho.ID_CARRINHO = " + codigo.ToString() + " AND ESTADO_FINAL = 'PENDENTE';");
        }

        public decimal PrecoCarrinho(string codigo, string tipoFactura)
        {
            return dic.Leituradecimal
                ("SELECT valor FROM carrinho WHERE Cod_ID = " + codigo + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND ESTADO_FINAL = 'PENDENTE'" +
                                                        "AND DOC_VD = '" + tipoFactura + "'; ", "valor");
        }

        public decimal PrecoCarrinhoServico(string codigo, string tipoFactura)
        {
            return dic.Leituradecimal
                ("SELECT valor FROM servicos WHERE ID_SERVICOS = " + codigo + " AND ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND ESTADO_FINAL = 'PENDENTE'" +
                "AND PROFORMA_SERVICO = '" + tipoFactura + "';", "valor");
        }

        public DataTable validarCarrinhoVazio(int ID_UTILIZADOR, string tipo)
        {
            return dic.retDadosTabela("SELECT * FROM carrinho WHERE ID_UTILIZADOR = " + ID_UTILIZADOR.ToString() + " AND `ESTADO_FINAL` = 'PENDENTE' AND DOC_VD = '" + tipo + "';");
        }
        #endregion


        #region Busca de Produtos
        /// <summary>
        /// Busca informações sobre produto do POS
        /// </summary>
        public System.Collections.Generic.List<POSDTO> BuscarProdutoID(string CodPos, string doc)
        { 
            try
            {
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new System.Collections.Generic.List<POSDTO>();
                dic.LeituraLista(dhy, "SELECT * FROM carrinho WHERE Cod_ID = " + CodPos + " AND ESTADO_FINAL = 'PENDENTE' AND DOC_VD = " + doc + ";", b());
                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz = new POSDTO();
                    dhz.IDCARRINHO = dhy[i++].ToString();
                    dhz.CODIGO = dic.Leitura("Select Cod_ID from carrinho where ID_CARRINHO = " + dhz.IDCARRINHO + ";", "Cod_ID");
                    dhz.PRECO = dic.Leituradecimal("SELECT valor FROM variedade WHERE Cod_ID = " + dhz.CODIGO + ";", "valor");
                    dhz.DEBITO = dic.Leituradecimal("SELECT valor FROM variedade WHERE Cod_ID = " + dhz.CODIGO + ";", "DEBITO");
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = System.Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = decimal.Parse(dhy[i++].ToString());
                    dhz.TOTAL = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura("SELECT tipo FROM produtos WHERE Cod_ID = " + dhz.CODIGO + "", "tipo");
                    dhx.Add(dhz);
                }
            }
            catch { }
            return dhx.DataSource as System.Collections.Generic.List<POSDTO>;

        }

        public System.Collections.Generic.List<POSDTO> BuscarProdutoIDE(string CodPos)
        { 
            try
            {
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new System.Collections.Generic.List<POSDTO>();
                dic.LeituraLista(dhy, "SELECT * FROM carrinho WHERE Cod_ID = " + CodPos + " and ESTADO_FINAL = 'PENDENTE'; ", b());
                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz = new POSDTO();
                    dhz.CODIGO = dic.Leitura("Select Cod_ID from carrinho where Cod_ID = " + dhy[i++].ToString() + ";", "Cod_ID");
                    dhz.PRECO = dic.Leituradecimal("SELECT valor FROM variedade WHERE Cod_ID = " + dhz.CODIGO + ";", "valor");
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = System.Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = decimal.Parse(dhy[i++].ToString());
                    dhz.TOTAL = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura("SELECT tipo FROM produtos WHERE Cod_ID = " + dhz.CODIGO + "", "tipo");
                    dhx.Add(dhz);
                }
            }
            catch { }
            return dhx.DataSource as System.Collections.Generic.List<POSDTO>;
        }
        #endregion
    }
}
