using DAL.Configuracao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MODEL.Contabilidade;
using MySql.Data.MySqlClient;

namespace BLL.Tesouraria
{
    public partial class bllSaft
    {

        /// <summary>
        /// este metodo realiza o calculo do saldo
        /// </summary>
        /// <param name="debito">Valor debito conta</param>
        /// <param name="credito">Valor de credito</param>
        /// <returns>Resolta em saldo</returns>
        private double CalculoSaldo(double debito, double credito)
        {

            return debito - credito;
        }

        /// <summary>
        /// Este metodo limpar todas as variaveis
        /// </summary>
        private void LimparTotais()
        {
            linhaBalancete.Creditot = linhaBalancete.Debitot = linhaBalancete.Fcreditot = linhaBalancete.Fdebitot = linhaBalancete.Saldot = linhaBalancete.Fsaldot = 0;
        }

        /// <summary>
        /// Protege um valor antes de ser colocado dentro de um comando SQL
        /// </summary>
        /// <param name="valor">valor a proteger</param>
        /// <returns>valor protegido</returns>
        private static string Sanitizar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }



        /// <summary>
        /// criar o balancete mensal
        /// </summary>
        /// <param name="query">A query selecionar tudo de todos os iten para executar o balancete</param>
        /// <param name="anterio">busca de diario onde a descricao seja anetrial e para receber os valores dos debito e credito anteriro</param>
        /// <returns> retorn a lista das contas  se der erro retorna uma lisat com uma conta a null</returns>
        public List<DTO_balacenteCompleto> balancete(string query, string anterio)
        {
            LimparTotais();
            contasLidas.Clear();
            lista_total.Clear();
            prefixosTratados.Clear();
            bts.Clear();
            linhaBalancete.Creditot = linhaBalancete.Debitot = linhaBalancete.Fcreditot = linhaBalancete.Fdebitot = linhaBalancete.Saldot = linhaBalancete.Fsaldot = 0;
            acessoDados.LeituraListaSimple(contasLidas, bra.bru.hO(), bra.bru.ho());
            DTO_balacenteCompleto dB_Balacete = new DTO_balacenteCompleto();
            BindingSource bs = new BindingSource { DataSource = new List<DTO_balacenteCompleto>() };
            for (int i = 0; i < contasLidas.Count; i++)
            {
                for (int k = 1; k <= contasLidas[i].ToString().Length; k++)
                {
                    #region conta a conta, que vai, tbm verifica se a conta esta completa
                    prefixoPorTratar = true;
                    for (int c = 0; c < prefixosTratados.Count; c++)
                        if (contasLidas[i].ToString().Substring(0, k) == prefixosTratados[c].ToString()) { prefixoPorTratar = false; }
                    if (prefixoPorTratar == false) { continue; }

                    if (k == contasLidas[i].Length)
                    {
                        //Conta existe
                        //Realizar o caluculo do balanccete
                        #region Quano encontrar a conta implacesa 
                        linhaBalancete.Conta = contasLidas[i].ToString();
                        linhaBalancete.Nome = acessoDados.Leitura("Select descricao from conta_lancamento where cod_descricao='" + Sanitizar(linhaBalancete.Conta) + " ' ", "descricao");
                        linhaBalancete.Debito = linhaBalancete.Credito = linhaBalancete.Fdebito = linhaBalancete.Fcredito = 0;
                        somasLidas.Clear();
                        acessoDados.filho(somasLidas, @"SELECT SUM(diario.Debito),SUM(diario.Credito) FROM `diario`
                        WHERE diario.cod_conta = '" + Sanitizar(linhaBalancete.Conta.Trim()) + @"'  AND  " + query + " ORDER BY diario.id ASC;");
                        for (int s = 0; s < somasLidas.Count; s++)
                        {
                            linhaBalancete.Debito = linhaBalancete.Debito + double.Parse(somasLidas[s++]);
                            linhaBalancete.Credito = linhaBalancete.Credito + double.Parse(somasLidas[s]);
                        }
                        somasLidas.Clear();
                        acessoDados.filho(somasLidas, @"SELECT SUM(diario_equilibrio.Debito_anterior),SUM(diario_equilibrio.Credito_anterior) FROM `diario_equilibrio`
                        WHERE diario_equilibrio.Cod_nome_Equilibrio = '" + Sanitizar(linhaBalancete.Conta.Trim()) + @"'  AND  " + anterio + " ORDER BY diario_equilibrio.Id ASC;");
                        for (int s = 0; s < somasLidas.Count; s++)
                        {
                            linhaBalancete.Fdebito = linhaBalancete.Fdebito + double.Parse(somasLidas[s++]);
                            linhaBalancete.Fcredito = linhaBalancete.Fcredito + double.Parse(somasLidas[s]);
                        }
                        dB_Balacete = new DTO_balacenteCompleto();
                        dB_Balacete.Conta = linhaBalancete.Conta;
                        dB_Balacete.Nome = linhaBalancete.Nome;
                        dB_Balacete.Debito = linhaBalancete.Debito.ToString(bra.bru.HC());
                        dB_Balacete.Credito = linhaBalancete.Credito.ToString(bra.bru.HC());
                        dB_Balacete.Debito_anterio = linhaBalancete.Fdebito.ToString(bra.bru.HC());
                        dB_Balacete.Credito_anterio = linhaBalancete.Fcredito.ToString(bra.bru.HC());

                        if (this.CalculoSaldo(linhaBalancete.Debito + linhaBalancete.Fdebito, linhaBalancete.Credito + linhaBalancete.Fcredito) > 0)
                        {
                            dB_Balacete.Saldo_atual = 0.ToString(bra.bru.HC());
                            dB_Balacete.Saldo_anterio = this.CalculoSaldo(linhaBalancete.Debito + linhaBalancete.Fdebito, linhaBalancete.Credito + linhaBalancete.Fcredito).ToString(bra.bru.HC());
                        }
                        else
                        {
                            dB_Balacete.Saldo_atual = (this.CalculoSaldo(linhaBalancete.Debito + linhaBalancete.Fdebito, linhaBalancete.Credito + linhaBalancete.Fcredito) * -1).ToString(bra.bru.HC());
                            dB_Balacete.Saldo_anterio = 0.ToString(bra.bru.HC());
                        }
                        linhaBalancete.Debitot = linhaBalancete.Debitot + double.Parse(dB_Balacete.Debito);
                        linhaBalancete.Creditot = linhaBalancete.Creditot + double.Parse(dB_Balacete.Credito);
                        linhaBalancete.Fcreditot = linhaBalancete.Fcreditot + double.Parse(dB_Balacete.Credito_anterio);
                        linhaBalancete.Fdebitot = linhaBalancete.Fdebitot + double.Parse(dB_Balacete.Debito_anterio);
                        linhaBalancete.Saldot = linhaBalancete.Saldot + double.Parse(dB_Balacete.Saldo_atual);
                        linhaBalancete.Fsaldot = linhaBalancete.Fsaldot + double.Parse(dB_Balacete.Saldo_anterio);
                        bs.Add(dB_Balacete);
                        prefixosTratados.Add(contasLidas[i].ToString());
                        prefixosTratados.Add(contasLidas[i].ToString().Substring(0, k));
                        #region  RESUMO

                        lista_total.Add((dB_Balacete.Conta).ToString());
                        lista_total.Add((double.Parse(dB_Balacete.Debito)).ToString(bra.bru.HC()));
                        lista_total.Add((double.Parse(dB_Balacete.Credito)).ToString(bra.bru.HC()));
                        lista_total.Add((double.Parse(dB_Balacete.Credito_anterio)).ToString(bra.bru.HC()));
                        lista_total.Add((double.Parse(dB_Balacete.Debito_anterio)).ToString(bra.bru.HC()));
                        lista_total.Add((double.Parse(dB_Balacete.Saldo_atual)).ToString(bra.bru.HC()));
                        lista_total.Add((double.Parse(dB_Balacete.Saldo_anterio)).ToString(bra.bru.HC()));
                        #endregion
                        #endregion
                        continue;
                    }

                    //Conta infoemativa

                    linhaBalancete.Conta = contasLidas[i].ToString().Substring(0, k);
                    linhaBalancete.Nome = acessoDados.Leitura("Select descricao from conta_lancamento where cod_descricao='" + Sanitizar(linhaBalancete.Conta) + " ' ", "descricao");
                    linhaBalancete.Debito = linhaBalancete.Credito = linhaBalancete.Fdebito = linhaBalancete.Fcredito = 0;
                    somasLidas.Clear();
                    acessoDados.filho(somasLidas, @"SELECT SUM(diario.Debito),SUM(diario.Credito) FROM `diario`
                        WHERE diario.cod_conta like '" + Sanitizar(linhaBalancete.Conta.Trim()) + @" Â' and " + query + " ORDER BY diario.id ASC;");
                    for (int s = 0; s < somasLidas.Count; s++)
                    {
                        linhaBalancete.Debito = linhaBalancete.Debito + double.Parse(somasLidas[s++]);
                        linhaBalancete.Credito = linhaBalancete.Credito + double.Parse(somasLidas[s]);
                    }
                    somasLidas.Clear();
                    acessoDados.filho(somasLidas, @"SELECT SUM(diario_equilibrio.Debito_anterior),SUM(diario_equilibrio.Credito_anterior) FROM `diario_equilibrio`
                        WHERE diario_equilibrio.Cod_nome_Equilibrio like '" + Sanitizar(linhaBalancete.Conta.Trim()) + @" Â' and " + anterio + "  ORDER BY diario_equilibrio.Id ASC;");
                    for (int s = 0; s < somasLidas.Count; s++)
                    {
                        linhaBalancete.Fdebito = linhaBalancete.Fdebito + double.Parse(somasLidas[s++]);
                        linhaBalancete.Fcredito = linhaBalancete.Fcredito + double.Parse(somasLidas[s]);
                    }
                    dB_Balacete = new DTO_balacenteCompleto();
                    dB_Balacete.Conta = linhaBalancete.Conta;
                    dB_Balacete.Nome = linhaBalancete.Nome;
                    dB_Balacete.Debito = linhaBalancete.Debito.ToString(bra.bru.HC());
                    dB_Balacete.Credito = linhaBalancete.Credito.ToString(bra.bru.HC());
                    dB_Balacete.Debito_anterio = linhaBalancete.Fdebito.ToString(bra.bru.HC());
                    dB_Balacete.Credito_anterio = linhaBalancete.Fcredito.ToString(bra.bru.HC());
                    if (this.CalculoSaldo(linhaBalancete.Debito + linhaBalancete.Fdebito, linhaBalancete.Credito + linhaBalancete.Fcredito) > 0)
                    {
                        dB_Balacete.Saldo_atual = 0.ToString(bra.bru.HC());
                        dB_Balacete.Saldo_anterio = this.CalculoSaldo(linhaBalancete.Debito + linhaBalancete.Fdebito, linhaBalancete.Credito + linhaBalancete.Fcredito).ToString(bra.bru.HC());
                    }
                    else
                    {
                        dB_Balacete.Saldo_atual = (this.CalculoSaldo(linhaBalancete.Debito + linhaBalancete.Fdebito, linhaBalancete.Credito + linhaBalancete.Fcredito) * -1).ToString(bra.bru.HC());
                        dB_Balacete.Saldo_anterio = 0.ToString(bra.bru.HC());
                    }

                    linhaBalancete.Debitot = linhaBalancete.Debitot + double.Parse(dB_Balacete.Debito);
                    linhaBalancete.Creditot = linhaBalancete.Creditot + double.Parse(dB_Balacete.Credito);
                    linhaBalancete.Fcreditot = linhaBalancete.Fcreditot + double.Parse(dB_Balacete.Credito_anterio);
                    linhaBalancete.Fdebitot = linhaBalancete.Fdebitot + double.Parse(dB_Balacete.Debito_anterio);
                    linhaBalancete.Saldot = linhaBalancete.Saldot + double.Parse(dB_Balacete.Saldo_atual);
                    linhaBalancete.Fsaldot = linhaBalancete.Fsaldot + double.Parse(dB_Balacete.Saldo_anterio);
                    bs.Add(dB_Balacete);
                    prefixosTratados.Add(contasLidas[i].ToString().Substring(0, k));
                    #region RESUMO
                    lista_total.Add((dB_Balacete.Conta).ToString());
                    lista_total.Add((double.Parse(dB_Balacete.Debito)).ToString(bra.bru.hT()));
                    lista_total.Add((double.Parse(dB_Balacete.Credito)).ToString(bra.bru.hT()));
                    lista_total.Add((double.Parse(dB_Balacete.Credito_anterio)).ToString(bra.bru.hT()));
                    lista_total.Add((double.Parse(dB_Balacete.Debito_anterio)).ToString(bra.bru.hT()));
                    lista_total.Add((double.Parse(dB_Balacete.Saldo_atual)).ToString(bra.bru.hT()));
                    lista_total.Add((double.Parse(dB_Balacete.Saldo_anterio)).ToString(bra.bru.hT()));
                }

                #endregion
                #endregion
            }

            LimparTotais();
            #region RESUMO
            for (int k = 1; k < 9; k++)
            {
                for (int i = 0; i < lista_total.Count; i++)
                {
                    if (lista_total[i].ToUpper().Trim() == k.ToString().ToUpper().Trim())
                    {
                        i++;
                        linhaBalancete.Debitot = linhaBalancete.Debitot + double.Parse(lista_total[i++]);
                        linhaBalancete.Creditot = linhaBalancete.Creditot + double.Parse(lista_total[i++]);
                        linhaBalancete.Fcreditot = linhaBalancete.Fcreditot + double.Parse(lista_total[i++]);
                        linhaBalancete.Fdebitot = linhaBalancete.Fdebitot + double.Parse(lista_total[i++]);
                        linhaBalancete.Saldot = linhaBalancete.Saldot + double.Parse(lista_total[i++]);
                        linhaBalancete.Fsaldot = linhaBalancete.Fsaldot + double.Parse(lista_total[i]);
                    }
                }
            }

            #region Congvertendo dataSoure para List<DTO_balacenteCompleto> para uso dentro de exportação RTF e Excell
            lista_balancete_completo = bs.DataSource as List<DTO_balacenteCompleto>;
            #endregion

            return bs.DataSource as List<DTO_balacenteCompleto>;
            #endregion
        }


        /// <summary>
        /// ESte metodo é destinado a pesquisar o que tem dentro da tabela de compras <para></para> Select compras.CodComprovativo,compras.Nome,compras.NrContribuinte,compras.Base,compras.Incidencia,compras.Iva,idiva.abreviatura,idiva.linha_mapa,compras.BaseGeral,compras.IncidenciaGeral,compras.IvaGeral<para></para> from compras INNER JOIN idiva on idiva.id=compras.Tipo INNER JOIN compra_factura on compra_factura.id=compras.CodComprovativo INNER JOIN fornecedores on fornecedores.CodFornecedor=compra_factura.CodFornecedor where <para></para>
        /// </summary>
        /// <param name="query">Query para busaca na tabela diario junto com as datas validas</param>
        /// <returns>Datatable com todos os dados da tabela</returns>
        public DataTable BuscarCompra(string query)
        {
            return acessoDados.retDadosTabela("Select compras.CodComprovativo,compras.Nome,compras.NrContribuinte,compras.Base,compras.Incidencia,compras.Iva,idiva.abreviatura,idiva.linha_mapa,compras.BaseGeral,compras.IncidenciaGeral,compras.IvaGeral from compras INNER JOIN idiva on idiva.id=compras.Tipo INNER JOIN compra_factura on compra_factura.id=compras.CodComprovativo INNER JOIN fornecedores on fornecedores.CodFornecedor=compra_factura.CodFornecedor where " + query + " ;");
        }

        /// <summary>
        /// Realizar a busca se a a conta da empresa é geral
        /// </summary>
        /// <returns>True-Conta é geral, False-Conta é simplificada</returns>
        public bool regimeGeralEmpresa()
        {
            return acessoDados.LeituraBool("select geral from empresa");
        }

        /// <summary>
        /// Este metodo é destinado ao importação dos dados da compra mas so do fornecedores normal 
        /// </summary>
        /// <param name="query">Query para busaca na tabela diario junto com as datas validas</param>
        /// <returns>Datatable com todos os dados da tabela</returns>
        public DataTable BuscarCompraGeral(string query)
        {
            return acessoDados.retDadosTabela("Select compras.CodComprovativo,compras.Nome,compras.NrContribuinte,compras.Base,compras.Incidencia,compras.Iva,idiva.abreviatura,idiva.linha_mapa,compras.BaseGeral,compras.IncidenciaGeral,compras.IvaGeral from compras INNER JOIN idiva on idiva.id=compras.Tipo INNER JOIN compra_factura on compra_factura.id=compras.CodComprovativo INNER JOIN fornecedores on fornecedores.CodFornecedor=compra_factura.CodFornecedor where " + query + " ;");
        }

        /// <summary>
        /// Este metodo é destinado a determinar quais os campos da tabela fonecedores estão configurados para realizar a importação do balancete 
        /// </summary>
        /// <returns>Datatable das colunas solo 1 linha</returns>
        public DataTable dadosMapaConfig()
        {
            return acessoDados.retDadosTabela("select c_fornecedores_saft_mapa.linha_mapa,numero_contribuinte,c_fornecedores_saft_mapa.nome,nome_fornecedor,nr_contribuinte,operacao_sujeito_iva from c_fornecedores_saft_mapa;");
        }

        /// <summary>
        /// ERtonar a coluna a faturado 
        /// </summary>
        /// <returns>Datatable das colunas solo 1 linha</returns>
        public DataTable operacaoMapaConfig()
        {
            return acessoDados.retDadosTabela("select c_fornecedores_saft_mapa.operacao_sujeito_iva from c_fornecedores_saft_mapa; ");

        }
        /// <summary>
        /// Este metodo ira retorna em texto a linha aonde pertence a coluna mapa
        /// </summary>
        /// <param name="coluna">nome da coluna</param>
        /// <returns> em texto a linha aonde pertence a coluna mapa</returns>
        public string LinhaDestino(string coluna)
        {
            return acessoDados.Leitura("select c_fornecedores_saft_mapa.linha_mapa from c_fornecedores_saft_mapa where c_fornecedores_saft_mapa.coluna_mapa='" + Sanitizar(coluna) + "'", "linha_mapa");
        }


        /// <summary>
        /// Este metodo é destinado ao retorn oda linha e não da coluna toda para relaizar o update da linha solicitada
        /// </summary>
        /// <param name="coluna">nome da coluna</param>
        /// <returns>em texto a linha aonde pertence a coluna mapa</returns>
        public string novoName(string coluna)
        {
            return acessoDados.Leitura("select c_fornecedores_saft_mapa.nome from c_fornecedores_saft_mapa where c_fornecedores_saft_mapa.coluna_mapa='" + Sanitizar(coluna) + "'", "nome");

        }

        /// <summary>
        /// Este metodo é destinado a implementar a linha de destino de cada campo e o nome a cada campo
        /// </summary>
        /// <param name="coluna">nome da coluna</param>
        /// <param name="novonome">nome da linha que sera gravado dentro dos campos</param>
        public bool configMapaFornecedor(string coluna, string novonome)
        {
            try
            {
                if (acessoDados.LeituraBool("select c_fornecedores_saft_mapa.nome from c_fornecedores_saft_mapa where c_fornecedores_saft_mapa.coluna_mapa='" + Sanitizar(coluna) + "'")!=true)
                {
                    return acessoDados.executarComando("insert into c_fornecedores_saft_mapa (coluna_mapa,nome) values('" + Sanitizar(coluna) + "','" + Sanitizar(novonome) + "')");
                }
                else
                {
                    return acessoDados.executarComando("update c_fornecedores_saft_mapa set nome='" + Sanitizar(novonome) + "' where c_fornecedores_saft_mapa.coluna_mapa='" + Sanitizar(coluna) + "' ");
                }
            }
            catch (Exception)
            {
                return false;
            }
        }



        /// <summary>
        /// Este metodo é destinado a linha de destino que corresponde a cada campo dos fornecedores o nome da mesma sera a abrev da compra que foi lançada na tabela compras
        /// </summary>
        /// <param name="abrev">abrev que to para a linha que ao invés de texto é preenchido por numeros</param>
        /// <param name="linha_destino">coluna da tabela de fonecedores que ja foi transformado em texto para depois ser transformado em numero</param>
        /// <returns>True - executou</returns>
        public bool gravarOperacaoMapaFornecedor(string abrev, string linha_destino)
        {
            try
            {
                if (acessoDados.LeituraBool("select c_fornecedores_saft_mapa.linha_mapa from c_fornecedores_saft_mapa where c_fornecedores_saft_mapa.nome='" + Sanitizar(abrev) + "'")!=true)
                {
                    return acessoDados.executarComando("insert into c_fornecedores_saft_mapa (linha_mapa,nome) values('" + Sanitizar(linha_destino) + "','" + Sanitizar(abrev) + "')");
                }
                else
                {
                    return acessoDados.executarComando("update c_fornecedores_saft_mapa set linha_mapa='" + Sanitizar(linha_destino) + "' where c_fornecedores_saft_mapa.nome='" + Sanitizar(abrev) + "' ");
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
