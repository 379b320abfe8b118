using DAL;
using DAL.Configuracao;
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MODEL.Hoteleiro;
using System.Net;
using MODEL.Armazem;

namespace BLL.Armazem
{
    public class BLL_encomenda
    {
        DataTable tbl;

        DAL.Configuracao.DAL_suporte daj = new DAL.Configuracao.DAL_suporte();
        BLL.Comercial.POSBLL poss = new BLL.Comercial.POSBLL();
        DAL.Configuracao.DAL_ecomendasOnlineDrarorix djg = new DAL.Configuracao.DAL_ecomendasOnlineDrarorix();
        DAL.Configuracao.DAL_create_BD dat = new DAL.Configuracao.DAL_create_BD();
        DAL.Configuracao.DAL_criptografia dal_cripto = new DAL.Configuracao.DAL_criptografia();

        public DataTable listaProdutoEncomenda(int REFERENCIA)
        {
            tbl = new DataTable();
            tbl = djg.retDadosTabela(TBUOD.u.bnp() + REFERENCIA.ToString());
            return tbl;
        }

        public DataTable BuscarDadosProduto(int Pesquisar)
        {
            tbl = new DataTable();
            tbl = djg.retDadosTabela(TBUOD.u.bnQ() + Pesquisar.ToString() + TBUOD.u.CU());
            return tbl;

        }

        public DataTable listaHistirocoEncomenda()
        {
            tbl = new DataTable();
            tbl = dat.retDadosTabela(TBUOD.u.bnq());
            return tbl;
        }

        BindingSource bs = new BindingSource();
        universal_DTO _DTO = new universal_DTO();

        public DataTable ListaClienteOnline()
        {
            tbl = new DataTable();
            tbl = djg.retDadosTabela(TBUOD.u.bnR() + DTO_Referencias.REFERENCIA_ENCOMENDA + TBUOD.u.CU());
            return tbl;
        }

        public DataTable listaHistirocoEncomendaLocal(string Situacao)
        {
            tbl = new DataTable();
            tbl = djg.retDadosTabela(TBUOD.u.bnr() + Situacao + TBUOD.u.bnS() + retdata() + TBUOD.u.CU());
            return tbl;
        }

        public bool AddarCliente(universal_DTO universal_DTO)
        {

            if (universal_DTO.Descricao == TBUOD.u.R())
            {
                return djg.msgErro(TBUOD.u.ol());
            }
            else
            {
                if (!djg.LeituraBool(TBUOD.u.bns() + universal_DTO.Descricao + TBUOD.u.CU()))
                {
                    djg.Parameters = new MySqlParameter[3];
                    djg.Parameters[0] = new MySqlParameter(TBUOD.u.Q(), MySqlDbType.VarChar);
                    djg.Parameters[0].Value = universal_DTO.Descricao;

                    djg.Parameters[1] = new MySqlParameter(TBUOD.u.bnT(), MySqlDbType.VarChar);
                    djg.Parameters[1].Value = universal_DTO.Nif;

                    djg.Parameters[2] = new MySqlParameter(TBUOD.u.bnt(), MySqlDbType.VarChar);
                    djg.Parameters[2].Value = DTO_Referencias.REFERENCIA_ENCOMENDA;

                    if (djg.executarComandoParamentro(TBUOD.u.bnU(), djg.Parameters))
                    {
                        return djg.msgInformacao(TBUOD.u.bnu());
                    }
                }
                else
                {
                    return djg.msgErro(TBUOD.u.wf());
                }
                return false;
            }

        }

        public bool updClienteOnline(universal_DTO universal_DTO)
        {
            if (universal_DTO.Descricao == TBUOD.u.R())
            {
                return djg.msgErro(TBUOD.u.ol());
            }
            else
            {
                if (!djg.LeituraBool(TBUOD.u.bns() + universal_DTO.Descricao + TBUOD.u.bnV() + universal_DTO.Codigo + TBUOD.u.CU()))
                {
                    djg.Parameters = new MySqlParameter[3];
                    djg.Parameters[0] = new MySqlParameter(TBUOD.u.Q(), MySqlDbType.VarChar);
                    djg.Parameters[0].Value = universal_DTO.Descricao;

                    djg.Parameters[1] = new MySqlParameter(TBUOD.u.bnv(), MySqlDbType.Int32);
                    djg.Parameters[1].Value = universal_DTO.Codigo;

                    djg.Parameters[2] = new MySqlParameter(TBUOD.u.bnT(), MySqlDbType.VarChar);
                    djg.Parameters[2].Value = universal_DTO.Nif;

                    if (djg.executarComandoParamentro(TBUOD.u.bnW(), djg.Parameters))
                    {
                        return djg.msgInformacao(TBUOD.u.bnw());
                    }
                }
                else
                {
                    return djg.msgErro(TBUOD.u.wf());
                }
                return false;
            }
        }


        public bool AcessoN(universal_DTO universal_DTO)
        {
            if (djg.msgConfirmacao(TBUOD.u.bnX() + universal_DTO.Descricao))
            {
                return djg.executarComando(TBUOD.u.bnx() + universal_DTO.Codigo);
            }
            return false;

        }

        public bool AcessoS(universal_DTO universal_DTO)
        {
            if (djg.msgConfirmacao(TBUOD.u.bnY() + universal_DTO.Descricao))
            {
                return djg.executarComando(TBUOD.u.bny() + universal_DTO.Codigo);
            }
            return false;
        }

        public List<universal_DTO> ConsultaaCliente(string ID)
        {
            try
            {
                bs.Clear();
                bs.DataSource = new List<universal_DTO>();
                _DTO = new universal_DTO();
                _DTO.Codigo = ID;
                _DTO.Descricao = djg.Leitura(TBUOD.u.bnZ() + ID + TBUOD.u.CU(), TBUOD.u.Q());
                _DTO.Nif = djg.Leitura(TBUOD.u.bnZ() + ID + TBUOD.u.CU(), TBUOD.u.bnT());

                bs.Add(_DTO);
            }
            catch
            {
            }
            return bs.DataSource as List<universal_DTO>;
        }

        public DataTable listaProdutoEncomendaOnline(string NIF_FORNECEDOR)
        {
            tbl = new DataTable();
            tbl = djg.retDadosTabela(TBUOD.u.bnz() + NIF_FORNECEDOR + TBUOD.u.bOA());
            return tbl;
        }

        public DataTable listaProdutoEntradaOnline(string IDFORNECEDOR)
        {
            tbl = new DataTable();
            tbl = djg.retDadosTabela(TBUOD.u.bOa() + retdata() + TBUOD.u.bOB() + NIFIDU(IDFORNECEDOR) + TBUOD.u.CU());
            return tbl;
        }

        public bool ProdutoLocal(string ID, string DESCRICAO, string IDNOVO)
        {
            djg.Parameters = new MySqlParameter[3];
            djg.Parameters[0] = new MySqlParameter(TBUOD.u.bOb(), MySqlDbType.VarChar);
            djg.Parameters[0].Value = DESCRICAO;

            djg.Parameters[1] = new MySqlParameter(TBUOD.u.bOC(), MySqlDbType.Int32);
            djg.Parameters[1].Value = IDNOVO;
            //id_entrada
            djg.Parameters[2] = new MySqlParameter(TBUOD.u.bOc(), MySqlDbType.Int32);
            djg.Parameters[2].Value = ID;

            return djg.executarComandoParamentro(TBUOD.u.bOD(), djg.Parameters);
        }

        public bool AtualizaEncomenda(string IDFORNECEDOR)
        {
            return djg.executarComando(TBUOD.u.bOd() + retdata() + TBUOD.u.bOB() + NIFIDU(IDFORNECEDOR) + TBUOD.u.CU());
        }
        BLL.Configuracoes.BLL_Exporta daa = new BLL.Configuracoes.BLL_Exporta();


        public bool ExportaExcel(DataGridView DGV)
        {

            daa.exportar_execl(DGV);
            return true;
        }

        private int gerarSenha()
        {
            Random r = new Random();
            return r.Next(11111111, 99999999);
        }


        public bool UpdaEncomendaOnline(string Referencia)
        {
            return djg.executarComando(TBUOD.u.bOE() + Referencia + TBUOD.u.CU());
        }


        public bool exportaOnline(DataGridView DGV)
        {

            var ref_encomenda = gerarSenha();

            for (int i = 0; i < DGV.Rows.Count; i++)
            {
                djg.Parameters = new MySqlParameter[8];
                //Produto

                djg.Parameters[0] = new MySqlParameter(TBUOD.u.BBJ(), MySqlDbType.VarChar);
                djg.Parameters[0].Value = DGV.Rows[i].Cells[TBUOD.u.ft()].Value.ToString();

                //quantidade
                djg.Parameters[1] = new MySqlParameter(TBUOD.u.bOe(), MySqlDbType.Decimal);
                djg.Parameters[1].Value = Convert.ToDecimal(DGV.Rows[i].Cells[TBUOD.u.et()].Value.ToString());

                //stock
                djg.Parameters[2] = new MySqlParameter(TBUOD.u.bOC(), MySqlDbType.VarChar);
                djg.Parameters[2].Value = DGV.Rows[i].Cells[TBUOD.u.fu()].Value.ToString();

                //fornecedor
                djg.Parameters[3] = new MySqlParameter(TBUOD.u.bOF(), MySqlDbType.VarChar);
                djg.Parameters[3].Value = DGV.Rows[i].Cells[TBUOD.u.CI()].Value.ToString();

                //nif
                djg.Parameters[4] = new MySqlParameter(TBUOD.u.bOf(), MySqlDbType.VarChar);
                djg.Parameters[4].Value = NIF(DGV.Rows[i].Cells[TBUOD.u.CI()].Value.ToString());

                //CONTRIBUINTE
                djg.Parameters[5] = new MySqlParameter(TBUOD.u.bOG(), MySqlDbType.VarChar);
                djg.Parameters[5].Value = MODEL.Comercial.ClienteFacturaDTO.CONTRIBUINTE;

                //referencia
                djg.Parameters[6] = new MySqlParameter(TBUOD.u.BEj(), MySqlDbType.Int32);
                djg.Parameters[6].Value = ref_encomenda;

                //HOTEL
                djg.Parameters[7] = new MySqlParameter(TBUOD.u.xp(), MySqlDbType.VarChar);
                djg.Parameters[7].Value = DESCRICAOFORNECEDOR(DGV.Rows[i].Cells[TBUOD.u.CI()].Value.ToString());

                if (!djg.executarComandoParamentro(TBUOD.u.bOg(), djg.Parameters))
                {
                    return false;
                }
            }
            return true;
        }


        public bool Historico(string tipo)
        {
            foreach (var item in poss.ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, tipo))
            {
                //Produto
                dat.Parameters = new MySqlParameter[6];

                dat.Parameters[0] = new MySqlParameter(TBUOD.u.BBJ(), MySqlDbType.VarChar);
                dat.Parameters[0].Value = item.PRODUTO;

                //quantidade
                dat.Parameters[1] = new MySqlParameter(TBUOD.u.bOe(), MySqlDbType.Decimal);
                dat.Parameters[1].Value = item.QUANTIDADE;

                //stock
                dat.Parameters[2] = new MySqlParameter(TBUOD.u.bOC(), MySqlDbType.VarChar);
                dat.Parameters[2].Value = item.CODIGO;

                //fornecedor
                dat.Parameters[3] = new MySqlParameter(TBUOD.u.bOF(), MySqlDbType.VarChar);
                dat.Parameters[3].Value = NIFIDU(item.IDCLIENTE);

                //nif
                dat.Parameters[4] = new MySqlParameter(TBUOD.u.bOf(), MySqlDbType.VarChar);
                dat.Parameters[4].Value = retIDcliente(item.IDCLIENTE);

                //data
                dat.Parameters[5] = new MySqlParameter(TBUOD.u.Cn(), MySqlDbType.VarChar);
                dat.Parameters[5].Value = daj.data_E_hora_BD();

                if (!dat.executarComandoParamentro(TBUOD.u.bOH(), dat.Parameters))
                {
                    return false;
                }
            }

            if (verificarConnexaoInternet())
            {
                if (Entrada(tipo))
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
            return false;
        }

        public string EMPRESA()
        {
            try
            {
                return dat.Leitura(TBUOD.u.bOh(), TBUOD.u.Q());
            }
            catch (Exception)
            {
                throw;
            }
        }

        public string IMPOSTO(string ID)
        {
            try
            {
                return dat.Leitura(TBUOD.u.bOI() + ID, TBUOD.u.aW());
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool permisaoaExist(string NIF_FORNECEDOR)
        {
            return djg.LeituraBool(TBUOD.u.bOi() + NIF_FORNECEDOR + TBUOD.u.bOJ() + DTO_Referencias.REFERENCIA_ENCOMENDA + TBUOD.u.bOj());

        }

        public bool enviaProduto()
        {
            if (verificarConnexaoInternet())
            {
                foreach (DataRow item in dat.retDadosTabela(TBUOD.u.bOK() + MODEL.Configuracao.DTO_configura.IDMUDULO).Rows)
                {
                    if (djg.retDadosTabela(TBUOD.u.bOk() + item[TBUOD.u.BV()] + TBUOD.u.bOL() + DTO_Referencias.REFERENCIA_ENCOMENDA + TBUOD.u.CU()).Rows.Count == 0)
                    {
                        djg.Parameters = new MySqlParameter[11];

                        djg.Parameters[0] = new MySqlParameter(TBUOD.u.bOl(), MySqlDbType.VarChar);
                        djg.Parameters[0].Value = item[TBUOD.u.aDp()];

                        djg.Parameters[1] = new MySqlParameter(TBUOD.u.bOM(), MySqlDbType.VarChar);
                        djg.Parameters[1].Value = item[TBUOD.u.aCO()];

                        djg.Parameters[2] = new MySqlParameter(TBUOD.u.YW(), MySqlDbType.VarChar);
                        djg.Parameters[2].Value = DTO_Referencias.REFERENCIA_ENCOMENDA;

                        djg.Parameters[3] = new MySqlParameter(TBUOD.u.Yw(), MySqlDbType.VarChar);
                        djg.Parameters[3].Value = EMPRESA();

                        djg.Parameters[4] = new MySqlParameter(TBUOD.u.YP(), MySqlDbType.VarChar);
                        djg.Parameters[4].Value = item[TBUOD.u.Q()];

                        djg.Parameters[5] = new MySqlParameter(TBUOD.u.afK(), MySqlDbType.Decimal);
                        djg.Parameters[5].Value = item[TBUOD.u.BD()];

                        djg.Parameters[6] = new MySqlParameter(TBUOD.u.bOm(), MySqlDbType.Decimal);
                        djg.Parameters[6].Value = item[TBUOD.u.Bd()];

                        djg.Parameters[7] = new MySqlParameter(TBUOD.u.YQ(), MySqlDbType.Int32);
                        djg.Parameters[7].Value = item[TBUOD.u.BV()];

                        djg.Parameters[8] = new MySqlParameter(TBUOD.u.bON(), MySqlDbType.Date);
                        djg.Parameters[8].Value = daj.data_BD();

                        djg.Parameters[9] = new MySqlParameter(TBUOD.u.xT(), MySqlDbType.VarChar);
                        djg.Parameters[9].Value = item[TBUOD.u.BS()].ToString();

                        djg.Parameters[10] = new MySqlParameter(TBUOD.u.aFi(), MySqlDbType.Decimal);
                        djg.Parameters[10].Value = IMPOSTO(item[TBUOD.u.aU()].ToString());

                        if (!djg.executarComandoParamentro(TBUOD.u.bOn(), djg.Parameters))
                        {
                        }
                    }
                    else
                    {
                        djg.Parameters = new MySqlParameter[10];

                        djg.Parameters[0] = new MySqlParameter(TBUOD.u.bOl(), MySqlDbType.VarChar);
                        djg.Parameters[0].Value = item[TBUOD.u.aDp()];

                        djg.Parameters[1] = new MySqlParameter(TBUOD.u.bOM(), MySqlDbType.VarChar);
                        djg.Parameters[1].Value = item[TBUOD.u.aCO()];

                        djg.Parameters[2] = new MySqlParameter(TBUOD.u.YW(), MySqlDbType.VarChar);
                        djg.Parameters[2].Value = DTO_Referencias.REFERENCIA_ENCOMENDA;

                        djg.Parameters[3] = new MySqlParameter(TBUOD.u.Yw(), MySqlDbType.VarChar);
                        djg.Parameters[3].Value = EMPRESA();

                        djg.Parameters[4] = new MySqlParameter(TBUOD.u.YP(), MySqlDbType.VarChar);
                        djg.Parameters[4].Value = item[TBUOD.u.Q()];

                        djg.Parameters[5] = new MySqlParameter(TBUOD.u.afK(), MySqlDbType.Decimal);
                        djg.Parameters[5].Value = item[TBUOD.u.BD()];

                        djg.Parameters[6] = new MySqlParameter(TBUOD.u.bOm(), MySqlDbType.Decimal);
                        djg.Parameters[6].Value = item[TBUOD.u.Bd()];

                        djg.Parameters[7] = new MySqlParameter(TBUOD.u.YQ(), MySqlDbType.Int32);
                        djg.Parameters[7].Value = item[TBUOD.u.BV()];

                        djg.Parameters[8] = new MySqlParameter(TBUOD.u.xT(), MySqlDbType.VarChar);
                        djg.Parameters[8].Value = item[TBUOD.u.BS()].ToString();

                        djg.Parameters[9] = new MySqlParameter(TBUOD.u.aFi(), MySqlDbType.Decimal);
                        djg.Parameters[9].Value = IMPOSTO(item[TBUOD.u.aU()].ToString());

                        if (!djg.executarComandoParamentro(TBUOD.u.bOO(), djg.Parameters))
                        {
                        }
                    }
                }
                return true;
            }
            else
            {
                dat.msgInformacao(TBUOD.u.bOo());
                return false;
            }

        }

        public bool Entrada(string tipo)
        {
            foreach (var item in poss.ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, tipo))
            {
                var ref_encomenda = gerarSenha();
                //Produto
                djg.Parameters = new MySqlParameter[12];

                djg.Parameters[0] = new MySqlParameter(TBUOD.u.BBJ(), MySqlDbType.VarChar);
                djg.Parameters[0].Value = item.PRODUTO;

                //quantidade
                djg.Parameters[1] = new MySqlParameter(TBUOD.u.bOe(), MySqlDbType.Decimal);
                djg.Parameters[1].Value = item.QUANTIDADE;

                //stock
                djg.Parameters[2] = new MySqlParameter(TBUOD.u.bOC(), MySqlDbType.VarChar);
                djg.Parameters[2].Value = item.CODIGO;

                //fornecedor
                djg.Parameters[3] = new MySqlParameter(TBUOD.u.bOF(), MySqlDbType.VarChar);
                djg.Parameters[3].Value = NIFIDU(item.IDCLIENTE);

                //nif
                djg.Parameters[4] = new MySqlParameter(TBUOD.u.bOf(), MySqlDbType.VarChar);
                djg.Parameters[4].Value = retIDcliente(item.IDCLIENTE);

                //CONTRIBUINTE
                djg.Parameters[5] = new MySqlParameter(TBUOD.u.bOG(), MySqlDbType.VarChar);
                djg.Parameters[5].Value = retdata();

                //referencia
                djg.Parameters[6] = new MySqlParameter(TBUOD.u.BEj(), MySqlDbType.Int32);
                djg.Parameters[6].Value = ref_encomenda;

                //HOTEL
                djg.Parameters[7] = new MySqlParameter(TBUOD.u.xp(), MySqlDbType.Decimal);
                djg.Parameters[7].Value = DESCRICAOFORNECEDOR(retdata());

                //Data
                djg.Parameters[8] = new MySqlParameter(TBUOD.u.bOP(), MySqlDbType.Enum);
                djg.Parameters[8].Value = TBUOD.u.bOp();

                //PRECO
                djg.Parameters[9] = new MySqlParameter(TBUOD.u.bOQ(), MySqlDbType.Decimal);
                djg.Parameters[9].Value = item.PRECO;


                //IVA
                djg.Parameters[10] = new MySqlParameter(TBUOD.u.BBG(), MySqlDbType.Decimal);
                djg.Parameters[10].Value = item.IVA;

                //TOTAL
                djg.Parameters[11] = new MySqlParameter(TBUOD.u.aFJ(), MySqlDbType.Decimal);
                djg.Parameters[11].Value = item.TOTAL;


                if (!djg.executarComandoParamentro(TBUOD.u.bOq(), djg.Parameters))
                {
                    return false;
                }
            }
            return true;
        }

        private string NIFIDU(string ID)
        {
            return dat.Leitura(TBUOD.u.bOR() + ID + TBUOD.u.CU(), TBUOD.u.bd());
        }

        private string retIDcliente(string ID)
        {
            return dat.Leitura(TBUOD.u.bOR() + ID + TBUOD.u.CU(), TBUOD.u.bB());
        }

        private string NIF(string ID)
        {
            return dat.Leitura(TBUOD.u.bOr() + ID + TBUOD.u.CU(), TBUOD.u.Q());
        }

        private string DESCRICAOFORNECEDOR(string ID)
        {
            return dat.Leitura(TBUOD.u.bOr() + ID + TBUOD.u.CU(), TBUOD.u.Ci());
        }

        private string retdata()
        {
            return dat.Leitura(TBUOD.u.BhO(), TBUOD.u.CI());
        }




        public bool verificarConnexaoInternet()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (var stream = client.OpenRead(TBUOD.u.ms()))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        public bool NotificarViaAplicativo()
        {
            if (verificarConnexaoInternet())
            {

            }
            return false;
        }
    }
}
