namespace BLL.Comercial
{
    #region

    using System;
    using System.Data;
    using System.Windows.Forms;

    using DAL.Configuracao;

    using BLL.Configuracao;

    using MODEL.Comercial;

    using MySql.Data.MySqlClient;

    #endregion

    /// <summary>
    /// The BLL on servico.
    /// </summary>
    public partial class bll_POSServico
    {
        /// <summary>
        /// The registar pagamento.
        /// </summary>
        /// <param name="dto">
        /// The dto.
        /// </param>
        /// <param name="Total">
        /// The total.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool RegistarPagamento(FaturaDTO dto, decimal Total)
        {
            this.acessoDados.Parameters = new MySqlParameter[8];
            this.acessoDados.Parameters[0] = new MySqlParameter("@NAME_MAQUINA", MySqlDbType.VarChar) { Value = dto.NAME_MAQUINA };
            this.acessoDados.Parameters[1] = new MySqlParameter("@TOTAL", MySqlDbType.Decimal) { Value = Total };
            this.acessoDados.Parameters[2] = new MySqlParameter("@CODIGO", MySqlDbType.VarChar) { Value = dto.Codigo };
            this.acessoDados.Parameters[3] = new MySqlParameter("@ID_USER", MySqlDbType.Int32) { Value = this.acessoDados.LeituraInt(SQLPOS.lb_id_usuario + ClienteFacturaDTO.IDUSUARIOFACTURA, SQLPOS.BBID) };
            this.acessoDados.Parameters[4] = new MySqlParameter("@IDEMPRESA", MySqlDbType.VarChar) { Value = SQLPOS.LB_EMPRESA + dto.Codigo };
            this.acessoDados.Parameters[5] = new MySqlParameter("@ARMAZEM", MySqlDbType.VarChar) { Value = MODEL.Configuracao.DTO_configura.Armazem };
            this.acessoDados.Parameters[6] = new MySqlParameter("@TIPO_NIF", MySqlDbType.VarChar) { Value = SQLPOS.BB_S };
            this.acessoDados.Parameters[7] = new MySqlParameter("@CLIENTEIDENTIFICACAO", MySqlDbType.VarChar) { Value = null };

            return this.acessoDados.executarComandoParamentro(SQLPOS.BinarioPOS, this.acessoDados.Parameters);
        }

        /// <summary>
        /// The atualiza produto.
        /// </summary>
        /// <param name="IDFACTURA">
        /// The idfactura.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool atualizaProduto(string IDFACTURA)
        {
            try
            {
                decimal QUANTIDADE;
                QUANTIDADE = 0;
                foreach (POSDTO ProductDTO in this.ConsultaProdutoAnular(IDFACTURA))
                {
                    this.linhaVenda.Codigo = ProductDTO.CODIGO;
                    this.linhaVenda.Nome = ProductDTO.PRODUTO;
                    this.linhaVenda.Quantidade = ProductDTO.QUANTIDADE;
                    this.linhaVenda.Quantidade_atualizada = this.acessoDados.Leituradecimal(SQLPOS.LBQUANTIDADEATUALIZADA + ProductDTO.CODIGO + SQLPOS.BBBASE, SQLPOS.BBQT);

                    this.linhaVenda.Quantidade_nova = this.linhaVenda.Quantidade_atualizada + this.linhaVenda.Quantidade;
                    QUANTIDADE = ProductDTO.ANULARQTD + this.linhaVenda.Quantidade;
                    this.acessoDados.Parameters = new MySqlParameter[3];
                    this.acessoDados.Parameters[0] = new MySqlParameter("@ANULARQTD", MySqlDbType.Decimal) { Value = QUANTIDADE };
                    this.acessoDados.Parameters[1] = new MySqlParameter("@FACTURA", MySqlDbType.LongText) { Value = IDFACTURA };
                    this.acessoDados.Parameters[2] = new MySqlParameter("@CODIGO", MySqlDbType.LongText) { Value = this.linhaVenda.Codigo };

                    if (this.acessoDados.executarComandoParamentro(SQLPOS.upFatura, this.acessoDados.Parameters))
                    {

                        this.acessoDados.Parameters = new MySqlParameter[3];
                        this.acessoDados.Parameters[0] = new MySqlParameter("@QUANTIDADE", MySqlDbType.Decimal) { Value = this.linhaVenda.Quantidade_nova };
                        this.acessoDados.Parameters[1] = new MySqlParameter("@CODIGO", MySqlDbType.LongText) { Value = this.linhaVenda.Codigo };
                        this.acessoDados.Parameters[2] = new MySqlParameter("@ARMAZEM", MySqlDbType.LongText) { Value = MODEL.Configuracao.DTO_configura.Armazem };

                        if (this.acessoDados.executarComandoParamentro(SQLPOS.SqlDefault, this.acessoDados.Parameters))
                        {
                        }
                    }
                }
            }
            catch
            { 
                return false;
            }

            return true;
        }

        /// <summary>
        /// The atualiza produto parcial.
        /// </summary>
        /// <param name="IDPRODUTO">
        /// The idproduto.
        /// </param>
        /// <param name="QTD">
        /// The qtd.
        /// </param>
        /// <param name="IDFACTURA">
        /// The idfactura.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool atualizaProdutoParcial(string IDPRODUTO, int QTD, string IDFACTURA)
        {
            try
            {
                decimal QUANTIDADE;
                QUANTIDADE = 0;
                this.linhaVenda.Codigo = IDPRODUTO;
                this.linhaVenda.Quantidade = Convert.ToInt32(QTD);
                this.linhaVenda.Quantidade_atualizada = this.acessoDados.Leituradecimal(SQLPOS.LBQUANTIDADEATUALIZADA + this.linhaVenda.Codigo + SQLPOS.BBBASE, SQLPOS.BBQT);

                QUANTIDADE = this.acessoDados.Leituradecimal(SQLPOS.lbselectcodigo + this.linhaVenda.Codigo + SQLPOS.BBBASE, "ANULARQTD");
                this.linhaVenda.Quantidade_nova = this.linhaVenda.Quantidade_atualizada + this.linhaVenda.Quantidade;
                QUANTIDADE = QUANTIDADE + this.linhaVenda.Quantidade;

                this.acessoDados.Parameters = new MySqlParameter[3];
                this.acessoDados.Parameters[0] = new MySqlParameter("@ANULARQTD", MySqlDbType.Decimal) { Value = QUANTIDADE };
                this.acessoDados.Parameters[1] = new MySqlParameter("@FACTURA", MySqlDbType.LongText) { Value = IDFACTURA };
                this.acessoDados.Parameters[2] = new MySqlParameter("@CODIGO", MySqlDbType.LongText) { Value = this.linhaVenda.Codigo };

                if (this.acessoDados.executarComandoParamentro(SQLPOS.upFatura, this.acessoDados.Parameters))
                {

                    this.acessoDados.Parameters = new MySqlParameter[3];
                    this.acessoDados.Parameters[0] = new MySqlParameter("@QUANTIDADE", MySqlDbType.Decimal) { Value = this.linhaVenda.Quantidade_nova };
                    this.acessoDados.Parameters[1] = new MySqlParameter("@CODIGO", MySqlDbType.LongText) { Value = this.linhaVenda.Codigo };
                    this.acessoDados.Parameters[2] = new MySqlParameter("@ARMAZEM", MySqlDbType.LongText) { Value = MODEL.Configuracao.DTO_configura.Armazem };

                    if (this.acessoDados.executarComandoParamentro(SQLPOS.SqlDefault, this.acessoDados.Parameters))
                    {
                    }
                }
            }
            catch 
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The read produto.
        /// </summary>
        /// <param name="pesquisar">
        /// The pesquisar.
        /// </param>
        /// <param name="armazem">
        /// The armazem.
        /// </param>
        /// <returns>
        /// The <see cref="DataTable"/>.
        /// </returns>
        public DataTable ReadProduto(string pesquisar, string armazem)
        {
            string filtro = SQLPOS.BX;

            if (DTO_pagination.IDCATEGORIA1 != 0)
            {
                filtro = SQLPOS.T_WHERE_T1_ID_CATEGORIA + DTO_pagination.IDCATEGORIA1 + SQLPOS.BBBASE;
            }

            this.tabelaLida = new DataTable();
            if (pesquisar == SQLPOS.BX)
            {
                if (this.leitorConfiguracoes.Bool(SQLPOS.BBDTFORNECEDOR))
                {
                    this.tabelaLida = this.acessoDados.retDadosTabela(SQLPOS.SelectCodigoStockartigoArmazem + armazem + SQLPOS.BB + filtro + SQLPOS.LBCOLUNA + MODEL.Configuracao.DTO_configura.IDMUDULO + SQLPOS.lbselectindisponiveis + MODEL.Configuracao.DTO_configura.IDMUDULO + SQLPOS.LBPOSNOVES);
                }
                else
                {
                    this.tabelaLida = this.acessoDados.retDadosTabela(SQLPOS.lbselecttodososprodutos + armazem + SQLPOS.BB + filtro + SQLPOS.LBLIMIT + MODEL.Configuracao.DTO_configura.IDMUDULO + SQLPOS.LBPOSNOVES);
                }
            }
            else
            {
                if (DTO_pagination.IDCATEGORIA1 != 0)
                {
                    filtro = SQLPOS.M_WHERE_T1_ID_CATEGORIA + DTO_pagination.IDCATEGORIA1 + SQLPOS.BBBASE;
                }

                if (this.leitorConfiguracoes.Bool(SQLPOS.BBDTFORNECEDOR))
                {
                    this.tabelaLida = this.acessoDados.retDadosTabela(SQLPOS.lbselectpegar + MySqlHelper.EscapeString(pesquisar.Trim()) + SQLPOS.Sqlpr1 + armazem + SQLPOS.BB + filtro + SQLPOS.LBCOLUNA + MODEL.Configuracao.DTO_configura.IDMUDULO + SQLPOS.lbselectindisponiveis + MODEL.Configuracao.DTO_configura.IDMUDULO + SQLPOS.SqlAnalyseCodigo);
                }
                else
                {
                    this.tabelaLida = this.acessoDados.retDadosTabela(SQLPOS.Sqlpesquisartodos + MySqlHelper.EscapeString(pesquisar.Trim()) + SQLPOS.Sqlpr1 + armazem + SQLPOS.BB + filtro + SQLPOS.LBCOLUNA + MODEL.Configuracao.DTO_configura.IDMUDULO + SQLPOS.lbselectindisponiveis + MODEL.Configuracao.DTO_configura.IDMUDULO + SQLPOS.LBPOSNOVES);
                }
            }

            return this.tabelaLida;
        }

        /// <summary>
        /// The read produto stock.
        /// </summary>
        /// <param name="pesquisar">
        /// The pesquisar.
        /// </param>
        /// <param name="armazem">
        /// The armazem.
        /// </param>
        /// <returns>
        /// The <see cref="DataTable"/>.
        /// </returns>
        public DataTable ReadProdutoStock(string pesquisar, string armazem)
        {
            string filtro = SQLPOS.BX;

            if (DTO_pagination.IDCATEGORIA1 != 0)
            {
                filtro = SQLPOS.M_WHERE_T1_ID_CATEGORIA + DTO_pagination.IDCATEGORIA1 + SQLPOS.BBBASE;
            }

            this.tabelaLida = new DataTable();
            if (pesquisar == SQLPOS.BX)
            {
                if (this.leitorConfiguracoes.Bool(SQLPOS.BBDTFORNECEDOR))
                {
                    this.tabelaLida = this.acessoDados.retDadosTabela(SQLPOS.Sqlselecttodos + armazem + SQLPOS.BB + filtro + SQLPOS.SqlselectAscNome);
                }
                else
                {
                    this.tabelaLida = this.acessoDados.retDadosTabela(SQLPOS.lbselecttodososprodutos + armazem + SQLPOS.BB + filtro + SQLPOS.SqlselectAscNome);
                }
            }
            else
            {
                if (this.leitorConfiguracoes.Bool(SQLPOS.BBDTPORMAIOR))
                {
                    if (this.leitorConfiguracoes.Bool(SQLPOS.BBDTFORNECEDOR))
                    {
                        this.tabelaLida = this.acessoDados.retDadosTabela(SQLPOS.lbselectpegar + MySqlHelper.EscapeString(pesquisar.Trim()) + SQLPOS.Sqlpr1 + armazem + SQLPOS.BB + filtro + SQLPOS.SqlselectAscNome);
                    }
                    else
                    {
                        this.tabelaLida = this.acessoDados.retDadosTabela(SQLPOS.Sqlpesquisartodos + MySqlHelper.EscapeString(pesquisar.Trim()) + SQLPOS.Sqlpr1 + armazem + SQLPOS.BB + filtro + SQLPOS.SqlselectAscNome);
                    }
                }
                else
                {
                    if (this.leitorConfiguracoes.Bool(SQLPOS.BBDTFORNECEDOR))
                    {
                        this.tabelaLida = this.acessoDados.retDadosTabela(SQLPOS.lbselectpesquisarcodigotodos + MySqlHelper.EscapeString(pesquisar.Trim()) + SQLPOS.Sqlpr1 + armazem + SQLPOS.BB + filtro + SQLPOS.SqlselectAscNome);
                    }
                    else
                    {
                        this.tabelaLida = this.acessoDados.retDadosTabela(SQLPOS.SqlPesquisatodosdesconto + MySqlHelper.EscapeString(pesquisar.Trim()) + SQLPOS.Sqlpr1 + armazem + SQLPOS.BB + filtro + SQLPOS.SqlselectAscNome);
                    }
                }
            }

            return this.tabelaLida;
        }

        /// <summary>
        /// The forma pagamento.
        /// </summary>
        /// <returns>
        /// The <see cref="DataTable"/>.
        /// </returns>
        public DataTable formaPagamento()
        {
            this.tabelaLida = new DataTable();
            this.tabelaLida = this.acessoDados.retDadosTabela(SQLPOS.lbselectpost);

            return this.tabelaLida;
        }

        /// <summary>
        /// The carrinho tela.
        /// </summary>
        /// <param name="tipo">
        /// The tipo.
        /// </param>
        /// <returns>
        /// The <see cref="DataTable"/>.
        /// </returns>
        public DataTable CarrinhoTela(string tipo)
        {
            this.tabelaLida = new DataTable();
            this.tabelaLida = this.acessoDados.retDadosTabela(SQLPOS.lbpost + ClienteFacturaDTO.IDUSUARIOFACTURA + SQLPOS.SqlselectID + tipo + SQLPOS.lbselectpostid);

            return this.tabelaLida;
        }

        /// <summary>
        /// The carregar categoria.
        /// </summary>
        /// <returns>
        /// The <see cref="DataTable"/>.
        /// </returns>
        public DataTable CarregarCategoria()
        {
            this.tabelaLida = new DataTable();
            this.tabelaLida = this.acessoDados.retDadosTabela(SQLPOS.SqlselecttodosCategoria);

            return this.tabelaLida;
        }

        /// <summary>
        /// The pegar imagem.
        /// </summary>
        /// <param name="ptb_imagem">
        /// The ptb_imagem.
        /// </param>
        /// <param name="codigo">
        /// The codigo.
        /// </param>
        /// <returns>
        /// The <see cref="PictureBox"/>.
        /// </returns>
        public PictureBox PegarImagem(PictureBox ptb_imagem, string codigo)
        {
            return this.acessoDados.Ptb_imagemBD(ptb_imagem, codigo);
        }

        /// <summary>
        /// The ptb imagem config.
        /// </summary>
        /// <param name="ptb_imagem">
        /// The ptb_imagem.
        /// </param>
        /// <param name="codigo">
        /// The codigo.
        /// </param>
        /// <returns>
        /// The <see cref="PictureBox"/>.
        /// </returns>
        public PictureBox Ptb_imagemConfig(PictureBox ptb_imagem, string codigo)
        {
            return this.acessoDados.Ptb_imagemConfig(ptb_imagem, codigo);
        }

        /// <summary>
        /// The dados entidades.
        /// </summary>
        /// <param name="ID">
        /// The id.
        /// </param>
        /// <param name="Campo">
        /// The campo.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string dadosEntidades(string ID, string Campo)
        {
            return this.acessoDados.Leitura(SQLPOS.LBPOINT + ID + SQLPOS.BBBASE, Campo);
        }

        /// <summary>
        /// The dados limitecliente.
        /// </summary>
        /// <param name="ID">
        /// The id.
        /// </param>
        /// <param name="Campo">
        /// The campo.
        /// </param>
        /// <returns>
        /// The <see cref="decimal"/>.
        /// </returns>
        public decimal dadosLimitecliente(int ID, string Campo)
        {
            return this.acessoDados.Leituradecimal(SQLPOS.LBCREDITOLIMITE + ID, Campo);
        }

        /// <summary>
        /// The dados entidades consumidor final.
        /// </summary>
        /// <param name="Nome">
        /// The nome.
        /// </param>
        /// <param name="Campo">
        /// The campo.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public int dadosEntidadesConsumidorFinal(string Nome, string Campo)
        {
            return this.acessoDados.LeituraInt(SQLPOS.SqlselectIDF + Nome + SQLPOS.BBBASE, Campo);
        }

        /// <summary>
        /// The dadosmorada.
        /// </summary>
        /// <param name="ID">
        /// The id.
        /// </param>
        /// <param name="Campo">
        /// The campo.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string dadosmorada(string ID, string Campo)
        {
            return this.acessoDados.Leitura(SQLPOS.lbselectnome + ID + SQLPOS.BBBASE, Campo);
        }

        /// <summary>
        /// The dadoscidade.
        /// </summary>
        /// <param name="ID">
        /// The id.
        /// </param>
        /// <param name="Campo">
        /// The campo.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string dadoscidade(string ID, string Campo)
        {
            return this.acessoDados.Leitura(SQLPOS.lbselectnome + ID + SQLPOS.BBBASE, Campo);
        }

        /// <summary>
        /// The dadospais.
        /// </summary>
        /// <param name="ID">
        /// The id.
        /// </param>
        /// <param name="Campo">
        /// The campo.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string dadospais(string ID, string Campo)
        {
            return this.acessoDados.Leitura(SQLPOS.lbselectpaises + this.acessoDados.Leitura(SQLPOS.LBPOINT + ID + SQLPOS.BBBASE, Campo) + SQLPOS.BBBASE, SQLPOS.BBNO);
        }

        /// <summary>
        /// The tipo produto.
        /// </summary>
        /// <param name="ID">
        /// The id.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string TipoProduto(string ID)
        {
            return this.acessoDados.Leitura(SQLPOS.lbselect + ID + SQLPOS.BBBASE, SQLPOS.LB_TIPO);
        }

        /// <summary>
        /// The tipo produto carrinho.
        /// </summary>
        /// <param name="tipo">
        /// The tipo.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool TipoProdutoCarrinho(string tipo)
        {
            return this.acessoDados.LeituraBool(SQLPOS.lbselecttipo + tipo + SQLPOS.lbselectusuario + ClienteFacturaDTO.IDUSUARIOFACTURA + SQLPOS.SqlselectTRUE);
        }

        /// <summary>
        /// The id turno.
        /// </summary>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public int IDTurno()
        {
            return this.acessoDados.LeituraInt(TurnoDTO.SelectTurnousuarioN + ClienteFacturaDTO.IDUSUARIOFACTURA, TurnoDTO.BB_ID);
        }

        /// <summary>
        /// The barra produto codigo.
        /// </summary>
        /// <param name="Barra">
        /// The barra.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string BarraProdutoCodigo(string Barra)
        {
            return this.acessoDados.Leitura(SQLPOS.lbselectcodigobarra + MySqlHelper.EscapeString(Barra) + SQLPOS.BBBASE, SQLPOS.LB_CODIGO);
        }

        /// <summary>
        /// The barra produto.
        /// </summary>
        /// <param name="Barra">
        /// The barra.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool BarraProduto(string Barra)
        {
            return this.acessoDados.LeituraBool(SQLPOS.lbselectcodigobarra + MySqlHelper.EscapeString(Barra) + SQLPOS.BBBASE);
        }

        /// <summary>
        /// The barra produto tipo.
        /// </summary>
        /// <param name="Barra">
        /// The barra.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string BarraProdutoTipo(string Barra)
        {
            return this.acessoDados.Leitura(SQLPOS.lbselectcodigobarra + MySqlHelper.EscapeString(Barra) + SQLPOS.BBBASE, SQLPOS.LB_TIPO);
        }

        /// <summary>
        /// The lote.
        /// </summary>
        /// <param name="IDPRODUTO">
        /// The idproduto.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool Lote(string IDPRODUTO)
        {
            return this.acessoDados.LeituraBool(SQLPOS.lbLote + IDPRODUTO + SQLPOS.SqlselectLote);
        }

        /// <summary>
        /// The custo.
        /// </summary>
        /// <param name="IDPRODUTO">
        /// The idproduto.
        /// </param>
        /// <returns>
        /// The <see cref="decimal"/>.
        /// </returns>
        public decimal Custo(string IDPRODUTO)
        {
            return this.acessoDados.Leituradecimal(SQLPOS.lbselect + IDPRODUTO + SQLPOS.BBBASE, SQLPOS.Sqlcustomedio);
        }

        /// <summary>
        /// The limite desconto.
        /// </summary>
        /// <param name="IDLIMITE">
        /// The idlimite.
        /// </param>
        /// <returns>
        /// The <see cref="decimal"/>.
        /// </returns>
        public decimal limiteDesconto(string IDLIMITE)
        {
            return this.acessoDados.Leituradecimal(SQLPOS.lbselectlimitedesconto + IDLIMITE + SQLPOS.BBBASE, SQLPOS.lblimite);
        }

        /// <summary>
        /// The substitutos.
        /// </summary>
        /// <param name="IDPRODUTO">
        /// The idproduto.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool Substitutos(string IDPRODUTO)
        {
            return this.acessoDados.LeituraBool(SQLPOS.BinarioPOP + IDPRODUTO);
        }

        /// <summary>
        /// The consulta saldo.
        /// </summary>
        /// <param name="REFERENCIA">
        /// The referencia.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool ConsultaSaldo(string REFERENCIA)
        {
            return this.acessoDados.LeituraBool(SQLPOS.PL + MySqlHelper.EscapeString(REFERENCIA ?? "") + SQLPOS.BBBASE);
        }

        /// <summary>
        /// The cartao saldo.
        /// </summary>
        /// <param name="REFERENCIA">
        /// The referencia.
        /// </param>
        /// <returns>
        /// The <see cref="decimal"/>.
        /// </returns>
        public decimal CartaoSaldo(string REFERENCIA)
        {
            return this.acessoDados.Leituradecimal(SQLPOS.PL + MySqlHelper.EscapeString(REFERENCIA ?? "") + SQLPOS.BBBASE, SQLPOS.lbsaldo);
        }

        /// <summary>
        /// The preco atendimento.
        /// </summary>
        /// <param name="IDPRODUTO">
        /// The idproduto.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool PrecoAtendimento(string IDPRODUTO)
        {
            return this.acessoDados.LeituraBool(SQLPOS.SqlselectPOH + IDPRODUTO + SQLPOS.BBICMS);
        }

        /// <summary>
        /// The produto composto.
        /// </summary>
        /// <param name="IDPRODUTO">
        /// The idproduto.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool ProdutoComposto(string IDPRODUTO)
        {
            return this.acessoDados.LeituraBool(SQLPOS.lbselect + IDPRODUTO + SQLPOS.BOOLBASE);
        }

        /// <summary>
        /// the produto numero serie.
        /// </summary>
        /// <param name="IDPRODUTO">
        /// The idproduto.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool ProdutoNumeroSerie(string IDPRODUTO)
        {
            return this.acessoDados.LeituraBool(SQLPOS.BINARIO + IDPRODUTO + SQLPOS.BBBASE);
        }

        /// <summary>
        /// The produto numero serie exist.
        /// </summary>
        /// <param name="IDPRODUTO">
        /// The idproduto.
        /// </param>
        /// <param name="SERIE">
        /// The serie.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool ProdutoNumeroSerieExist(string IDPRODUTO, string SERIE)
        {
            return this.acessoDados.LeituraBool(SQLPOS.BBPOA + IDPRODUTO + SQLPOS.lbselectusuario + ClienteFacturaDTO.IDUSUARIOFACTURA + SQLPOS.BIISERIE + SERIE + SQLPOS.SqlselectTRUE);
        }

        /// <summary>
        /// The numero serie exist.
        /// </summary>
        /// <param name="IDPRODUTO">
        /// The idproduto.
        /// </param>
        /// <param name="NUMERO_SERIE">
        /// The numero serie.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool NumeroSerieExist(string IDPRODUTO, string NUMERO_SERIE)
        {
            return this.acessoDados.LeituraBool(SQLPOS.SqlSelectIDserie + IDPRODUTO + SQLPOS.SqlSelectWhere + NUMERO_SERIE + SQLPOS.BBBASE);
        }

        /// <summary>
        /// The produto composto quantidade.
        /// </summary>
        /// <param name="IDPRODUTO">
        /// The idproduto.
        /// </param>
        /// <returns>
        /// The <see cref="DataTable"/>.
        /// </returns>
        public DataTable ProdutoCompostoQuantidade(string IDPRODUTO)
        {
            this.tabelaLida = new DataTable();
            this.tabelaLida = this.acessoDados.retDadosTabela(SQLPOS.lbselect + IDPRODUTO + SQLPOS.BOOLBASE);

            return this.tabelaLida;
        }

        /// <summary>
        /// The list equipamentos.
        /// </summary>
        /// <param name="ID_ORDERSERVICO">
        /// The id_orderservico.
        /// </param>
        /// <returns>
        /// The <see cref="DataTable"/>.
        /// </returns>
        /// <exception cref="Exception">
        /// </exception>
        public DataTable ListarEquipamentos(int ID_ORDERSERVICO)
        {
            try
            {
                return this.acessoDados.retDadosTabela(SQLPOS.lbselectequipamento + ID_ORDERSERVICO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The listar equipamentos por id_cliente.
        /// </summary>
        /// <param name="ID_ORDERSERVICO">
        /// The id_orderservico.
        /// </param>
        /// <returns>
        /// The <see cref="DataTable"/>.
        /// </returns>
        /// <exception cref="Exception">
        /// </exception>
        public DataTable ListarEquipamentosPorID_CLIENTE(int ID_ORDERSERVICO)
        {
            try
            {
                return this.acessoDados.retDadosTabela(SQLPOS.SqlselectID + ID_ORDERSERVICO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The listar equipamentos por carrinho.
        /// </summary>
        /// <param name="ID_CLIENTE">
        /// The id_cliente.
        /// </param>
        /// <returns>
        /// The <see cref="DataTable"/>.
        /// </returns>
        /// <exception cref="Exception">
        /// </exception>
        public DataTable ListarEquipamentosPorCarrinho(int ID_CLIENTE)
        {
            try
            {
                return this.acessoDados.retDadosTabela(SQLPOS.lbselectefaultproducto + ID_CLIENTE + SQLPOS.lbselectproductoentidade);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The listar produtos indisponiveis.
        /// </summary>
        /// <param name="ID_ORDERSERVICO">
        /// The id_orderservico.
        /// </param>
        /// <returns>
        /// The <see cref="DataTable"/>.
        /// </returns>
        /// <exception cref="Exception">
        /// </exception>
        public DataTable ListarProdutosIndisponiveis(int ID_ORDERSERVICO)
        {
            try
            {
                return this.acessoDados.retDadosTabela(SQLPOS.lbselectserieipd + ID_ORDERSERVICO + SQLPOS.lbselectserieprocessado + ID_ORDERSERVICO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The vericar ordem em carrinho.
        /// </summary>
        /// <param name="ID_ORDERSERVICO">
        /// The id_orderservico.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        /// <exception cref="Exception">
        /// </exception>
        public bool VericarOrdemEmCarrinho(int ID_ORDERSERVICO)
        { 
            try
            {
                return this.acessoDados.LeituraBool(SQLPOS.SqlselectIDf + ID_ORDERSERVICO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The vericar obra pago.
        /// </summary>
        /// <param name="ID_ORDERSERVICO">
        /// The id_orderservico.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool VericarObraPago(int ID_ORDERSERVICO)
        {
            bool retorno;
            try
            {
                retorno = this.acessoDados.LeituraBool(SQLPOS.SqlselectIDFPS + ID_ORDERSERVICO + SQLPOS.SqlselectFPSolicitacaoStatus);
            }
            catch
            { 
                retorno = false;
            }

            return retorno;
        }
    }
}
