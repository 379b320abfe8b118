using System;
using System.Windows.Forms;
using MODEL.Cozinha;
using BLL.Configuracoes;
using MODEL.Configuracao;
using MODEL.Armazem;
using Microsoft.Win32;
using System.Net.Http;
using Newtonsoft.Json;
using MODEL;
using DAL.Configuracao;
using MODEL.Contabilidade;
using System.Data;
using MySql.Data.MySqlClient;

namespace BLL.Contabilidade
{
    public class BLL_DrarorixBalancete
    {
        private DAL_create_BD DAL = new DAL_create_BD();
        DAL_Contabilidade dALcontabilidade = new DAL_Contabilidade();
        DAL_ContabilidadeLocal dALcontabilidadeLocal = new DAL_ContabilidadeLocal();
        DAL_suporte dAL = new DAL_suporte();
        DAL_criptografia dAL_ = new DAL_criptografia();

        BLL_Dados bLL = new BLL_Dados();
        public bool EnviarDiario()
        {
            try {
                foreach(DataRow item in DAL.retDadosTabela(DTO.Description).Rows)
                {
                    DataTable dt = dALcontabilidade.retDadosTabela(DTO.Checkplaca + DTO_Referencias.REFERENCIA_ENCOMENDA + DTO.NomeBD +item[DTO.Id]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[4];

                        DAL.Parameters[0] = new MySqlParameter(DTO.CodDiario, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.CodDiario];

                        DAL.Parameters[1] = new MySqlParameter(DTO.Descricao, MySqlDbType.VarChar);
                        DAL.Parameters[1].Value = item[DTO.Descricao];

                        DAL.Parameters[2] = new MySqlParameter(DTO.Referencia, MySqlDbType.VarChar);
                        DAL.Parameters[2].Value = DTO_Referencias.REFERENCIA_ENCOMENDA;

                        DAL.Parameters[3] = new MySqlParameter(DTO.Nif, MySqlDbType.VarChar);
                        DAL.Parameters[3].Value = item[DTO.Id];

                        dALcontabilidade.executarComandoParamentro(DTO.EnviarDiario, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }


        public bool EnviarLancamento()
        {
            try {
                foreach(DataRow item in DAL.retDadosTabela(DTO.ClienteRedondeza).Rows)
                {
                    DataTable dt = dALcontabilidade.retDadosTabela(DTO.Placasalvar + DTO_Referencias.REFERENCIA_ENCOMENDA + DTO.NomeBD +item[DTO.Contacorrente]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[4];

                        DAL.Parameters[0] = new MySqlParameter(DTO.CodLancamento, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.CodLancamento];

                        DAL.Parameters[1] = new MySqlParameter(DTO.Descricao, MySqlDbType.VarChar);
                        DAL.Parameters[1].Value = item[DTO.Descricao];

                        DAL.Parameters[2] = new MySqlParameter(DTO.Referencia, MySqlDbType.VarChar);
                        DAL.Parameters[2].Value = DTO_Referencias.REFERENCIA_ENCOMENDA;

                        DAL.Parameters[3] = new MySqlParameter(DTO.Nif, MySqlDbType.VarChar);
                        DAL.Parameters[3].Value = item[DTO.Contacorrente];

                        dALcontabilidade.executarComandoParamentro(DTO.EnviarLancamento, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }

        public bool EnviarDOcLancamento()
        {
            try {
                foreach(DataRow item in DAL.retDadosTabela(DTO.EnderecoArmazem).Rows)
                {
                    DataTable dt = dALcontabilidade.retDadosTabela(DTO.UpdateLanc + DTO_Referencias.REFERENCIA_ENCOMENDA + DTO.NomeBD +item[DTO.Id]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[5];

                        DAL.Parameters[0] = new MySqlParameter(DTO.DoCSaverFunc, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.DoCSaverFunc];

                        DAL.Parameters[1] = new MySqlParameter(DTO.Descricao, MySqlDbType.VarChar);
                        DAL.Parameters[1].Value = item[DTO.Descricao];

                        DAL.Parameters[2] = new MySqlParameter(DTO.Referencia, MySqlDbType.VarChar);
                        DAL.Parameters[2].Value = DTO_Referencias.REFERENCIA_ENCOMENDA;

                        DAL.Parameters[3] = new MySqlParameter(DTO.Status, MySqlDbType.VarChar);
                        DAL.Parameters[3].Value = item[DTO.Status];


                        DAL.Parameters[4] = new MySqlParameter(DTO.Nif, MySqlDbType.VarChar);
                        DAL.Parameters[4].Value = item[DTO.Id];

                        dALcontabilidade.executarComandoParamentro(DTO.UpdateDocumentoLancamento, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }

        public bool EnviarDadosMovimento()
        {
            try {
                foreach(DataRow item in DAL.retDadosTabela(DTO.BDArmazem).Rows)
                {
                    DataTable dt = dALcontabilidade.retDadosTabela(DTO.VerifyMovimentoDia + DTO_Referencias.REFERENCIA_ENCOMENDA + DTO.NomeBD + item[DTO.NomeMarca]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[15];

                        DAL.Parameters[0] = new MySqlParameter(DTO.DVIDA, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.DVIDA];

                        DAL.Parameters[1] = new MySqlParameter(DTO.CODMOVIMENTODIA, MySqlDbType.LongText);
                        DAL.Parameters[1].Value = item[DTO.CODMOVIMENTODIA];

                        DAL.Parameters[2] = new MySqlParameter(DTO.SESSAOINICIO, MySqlDbType.Decimal);
                        DAL.Parameters[2].Value = item[DTO.SESSAOINICIO];

                        DAL.Parameters[3] = new MySqlParameter(DTO.SESSAOFIM, MySqlDbType.Decimal);
                        DAL.Parameters[3].Value = item[DTO.SESSAOFIM];

                        DAL.Parameters[4] = new MySqlParameter(DTO.CODASSOCIACAO, MySqlDbType.VarChar);
                        DAL.Parameters[4].Value = item[DTO.CODASSOCIACAO];

                        DAL.Parameters[5] = new MySqlParameter(DTO.CODENTIDADE, MySqlDbType.VarChar);
                        DAL.Parameters[5].Value = item[DTO.CODENTIDADE];

                        DAL.Parameters[6] = new MySqlParameter(DTO.CODMOVIMENTOSEQUENCIA, MySqlDbType.VarChar);
                        DAL.Parameters[6].Value = item[DTO.CODMOVIMENTOSEQUENCIA];

                        DAL.Parameters[7] = new MySqlParameter(DTO.FUNCIONARIO, MySqlDbType.VarChar);
                        DAL.Parameters[7].Value = item[DTO.FUNCIONARIO];

                        DAL.Parameters[8] = new MySqlParameter(DTO.Id, MySqlDbType.Int32);
                        DAL.Parameters[8].Value = Convert.ToInt32(item[DTO.Id].ToString());

                        DAL.Parameters[9] = new MySqlParameter(DTO.Contacorrente, MySqlDbType.Int32);
                        DAL.Parameters[9].Value = Convert.ToInt32(item[DTO.Contacorrente].ToString());

                        DAL.Parameters[10] = new MySqlParameter(DTO.CODIMPRESSORA, MySqlDbType.VarChar);
                        DAL.Parameters[10].Value = item[DTO.CODIMPRESSORA];

                        DAL.Parameters[11] = new MySqlParameter(DTO.NOTAS, MySqlDbType.VarChar);
                        DAL.Parameters[11].Value = item[DTO.NOTAS];

                        DAL.Parameters[12] = new MySqlParameter(DTO.OBSERVACAO, MySqlDbType.VarChar);
                        DAL.Parameters[12].Value = item[DTO.OBSERVACAO];

                    
                        DAL.Parameters[13] = new MySqlParameter(DTO.Referencia, MySqlDbType.VarChar);
                        DAL.Parameters[13].Value = DTO_Referencias.REFERENCIA_ENCOMENDA;

                        DAL.Parameters[14] = new MySqlParameter(DTO.Nif, MySqlDbType.VarChar);
                        DAL.Parameters[14].Value = item[DTO.NomeMarca];

                        dALcontabilidade.executarComandoParamentro(DTO.EnviarDadosMovimento, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }

        public bool EnviarMovimento()
        {
            try {
                foreach(DataRow item in DAL.retDadosTabela(DTO.CodCategoriaCliente).Rows)
                {
                    DataTable dt = dALcontabilidade.retDadosTabela(DTO.CheckEstadoFinanceiroDarkMode + DTO_Referencias.REFERENCIA_ENCOMENDA + DTO.NomeBD + item[DTO.NomeMarca]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[23];

                        DAL.Parameters[0] = new MySqlParameter(DTO.DVIDA, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.DVIDA];

                        DAL.Parameters[1] = new MySqlParameter(DTO.CODMOVIMENTODIA, MySqlDbType.LongText);
                        DAL.Parameters[1].Value = item[DTO.CODMOVIMENTODIA];

                        DAL.Parameters[2] = new MySqlParameter(DTO.SESSAOINICIO, MySqlDbType.Decimal);
                        DAL.Parameters[2].Value = item[DTO.SESSAOINICIO];

                        DAL.Parameters[3] = new MySqlParameter(DTO.SESSAOFIM, MySqlDbType.Decimal);
                        DAL.Parameters[3].Value = item[DTO.SESSAOFIM];

                        DAL.Parameters[4] = new MySqlParameter(DTO.CODASSOCIACAO, MySqlDbType.VarChar);
                        DAL.Parameters[4].Value = item[DTO.CODASSOCIACAO];

                        DAL.Parameters[5] = new MySqlParameter(DTO.CODENTIDADE, MySqlDbType.VarChar);
                        DAL.Parameters[5].Value = item[DTO.CODENTIDADE];

                        DAL.Parameters[6] = new MySqlParameter(DTO.CODMOVIMENTOSEQUENCIA, MySqlDbType.VarChar);
                        DAL.Parameters[6].Value = item[DTO.CODMOVIMENTOSEQUENCIA];

                        DAL.Parameters[7] = new MySqlParameter(DTO.FUNCIONARIO, MySqlDbType.Int32);
                        DAL.Parameters[7].Value = item[DTO.FUNCIONARIO];

                        DAL.Parameters[8] = new MySqlParameter(DTO.TELEFONE, MySqlDbType.Int32);
                        DAL.Parameters[8].Value = Convert.ToInt32(item[DTO.TELEFONE].ToString());

                        DAL.Parameters[9] = new MySqlParameter(DTO.CODMESA, MySqlDbType.VarChar);
                        DAL.Parameters[9].Value = item[DTO.CODMESA];

                        DAL.Parameters[10] = new MySqlParameter(DTO.CODCONTAGEM, MySqlDbType.VarChar);
                        DAL.Parameters[10].Value = item[DTO.CODCONTAGEM];

                        DAL.Parameters[11] = new MySqlParameter(DTO.EM_LINGUA, MySqlDbType.Decimal);
                        DAL.Parameters[11].Value = item[DTO.EM_LINGUA];

                        DAL.Parameters[12] = new MySqlParameter(DTO.ENTIDADESAFT, MySqlDbType.Decimal);
                        DAL.Parameters[12].Value = item[DTO.ENTIDADESAFT];


                        DAL.Parameters[13] = new MySqlParameter(DTO.MOVIMENTOSEQUENCIASAFT, MySqlDbType.VarChar);
                        DAL.Parameters[13].Value = item[DTO.MOVIMENTOSEQUENCIASAFT];

                        DAL.Parameters[14] = new MySqlParameter(DTO.NOTAS, MySqlDbType.VarChar);
                        DAL.Parameters[14].Value = item[DTO.NOTAS];

                        DAL.Parameters[15] = new MySqlParameter(DTO.Nifhistory, MySqlDbType.VarChar);
                        DAL.Parameters[15].Value = item[DTO.Nifhistory];

                        DAL.Parameters[16] = new MySqlParameter(DTO.Nifhistory2, MySqlDbType.VarChar);
                        DAL.Parameters[16].Value = item[DTO.Nifhistory2];

                        DAL.Parameters[17] = new MySqlParameter(DTO.FAVORITO, MySqlDbType.Int32);
                        DAL.Parameters[17].Value = item[DTO.FAVORITO];

                        DAL.Parameters[18] = new MySqlParameter(DTO.ORDEM, MySqlDbType.Int32);
                        DAL.Parameters[18].Value = item[DTO.ORDEM];

                        DAL.Parameters[19] = new MySqlParameter(DTO.ESTADO, MySqlDbType.VarChar);
                        DAL.Parameters[19].Value = item[DTO.ESTADO];

                        DAL.Parameters[20] = new MySqlParameter(DTO.UTILIZADOR, MySqlDbType.VarChar);
                        DAL.Parameters[20].Value = item[DTO.UTILIZADOR];


                        DAL.Parameters[21] = new MySqlParameter(DTO.Referencia, MySqlDbType.VarChar);
                        DAL.Parameters[21].Value = DTO_Referencias.REFERENCIA_ENCOMENDA;

                        DAL.Parameters[22] = new MySqlParameter(DTO.Nif, MySqlDbType.VarChar);
                        DAL.Parameters[22].Value = item[DTO.NomeMarca];

                        dALcontabilidade.executarComandoParamentro(DTO.EnviarMovimentocl, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }

        public bool EnviarDadosPGC()
        {
            try {
                foreach(DataRow item in DAL.retDadosTabela(DTO.BuscarPGC).Rows)
                {
                    DataTable dt = dALcontabilidade.retDadosTabela(DTO.CheckitemspoggerNopc + DTO_Referencias.REFERENCIA_ENCOMENDA + DTO.NomeBD + item[DTO.NomeMarca]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[12];

                        DAL.Parameters[0] = new MySqlParameter(DTO.PANO, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.PANO];

                        DAL.Parameters[1] = new MySqlParameter(DTO.DESCONTO, MySqlDbType.LongText);
                        DAL.Parameters[1].Value = item[DTO.DESCONTO];

                        DAL.Parameters[2] = new MySqlParameter(DTO.CONSIGNACAO, MySqlDbType.LongText);
                        DAL.Parameters[2].Value = item[DTO.CONSIGNACAO];

                        DAL.Parameters[3] = new MySqlParameter(DTO.CODTIPOTAXAIVA, MySqlDbType.Int32);
                        DAL.Parameters[3].Value = item[DTO.CODTIPOTAXAIVA];

                        DAL.Parameters[4] = new MySqlParameter(DTO.REFERENCIA, MySqlDbType.VarChar);
                        DAL.Parameters[4].Value = item[DTO.REFERENCIA];

                        DAL.Parameters[5] = new MySqlParameter(DTO.PRECOS, MySqlDbType.Int32);
                        DAL.Parameters[5].Value = item[DTO.PRECOS];

                        DAL.Parameters[6] = new MySqlParameter(DTO.COMPOSTO, MySqlDbType.Int32);
                        DAL.Parameters[6].Value = item[DTO.COMPOSTO];

                        DAL.Parameters[7] = new MySqlParameter(DTO.META, MySqlDbType.Int32);
                        DAL.Parameters[7].Value = item[DTO.META];

                        DAL.Parameters[8] = new MySqlParameter(DTO.CODIGOSIAF, MySqlDbType.Enum);
                        DAL.Parameters[8].Value = item[DTO.CODIGOSIAF];

                        DAL.Parameters[9] = new MySqlParameter(DTO.GRAVACAO, MySqlDbType.VarChar);
                        DAL.Parameters[9].Value = item[DTO.GRAVACAO];

                    
                        DAL.Parameters[10] = new MySqlParameter(DTO.Referencia, MySqlDbType.VarChar);
                        DAL.Parameters[10].Value = DTO_Referencias.REFERENCIA_ENCOMENDA;

                        DAL.Parameters[11] = new MySqlParameter(DTO.Nif, MySqlDbType.VarChar);
                        DAL.Parameters[11].Value = item[DTO.NomeMarca];

                        dALcontabilidade.executarComandoParamentro(DTO.EnviarDadosPGC, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }

 
        public bool EnviarDiariolocal()
        {
            try {
                foreach(DataRow item in dALcontabilidade.retDadosTabela(DTO.CheckboxDiario + DTO_Referencias.NIF_CLIENTE + DTO.BuscarCodigoBalancete).Rows)
                {
                    DataTable dt = DAL.retDadosTabela(DTO.CheckboxDiario2 + item[DTO.Nif]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[2];

                        DAL.Parameters[0] = new MySqlParameter(DTO.CodDiario, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.CodDiario];

                        DAL.Parameters[1] = new MySqlParameter(DTO.Descricao, MySqlDbType.VarChar);
                        DAL.Parameters[1].Value = item[DTO.Descricao];

                        DAL.executarComandoParamentro(DTO.SalvardiariosClienteBalancete, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }

        public bool EnviarLancamentolocal()
        {
            try {
                foreach(DataRow item in dALcontabilidade.retDadosTabela(DTO.CheckboxLancamento + DTO_Referencias.NIF_CLIENTE + DTO.BuscarCodigoBalancete).Rows)
                {
                    DataTable dt = DAL.retDadosTabela(DTO.ContaCorrenteCliente + item[DTO.Nif]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[2];

                        DAL.Parameters[0] = new MySqlParameter(DTO.CodLancamento, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.CodLancamento];

                        DAL.Parameters[1] = new MySqlParameter(DTO.Descricao, MySqlDbType.VarChar);
                        DAL.Parameters[1].Value = item[DTO.Descricao];

                        DAL.executarComandoParamentro(DTO.SalvarlancamentosClienteBalancete, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }

        public bool EnviarDOcLancamentolocal()
        {
            try {
                foreach(DataRow item in dALcontabilidade.retDadosTabela(DTO.CheckboxDocLancamento + DTO_Referencias.NIF_CLIENTE + DTO.BuscarCodigoBalancete).Rows)
                {
                    DataTable dt = DAL.retDadosTabela(DTO.UpdateTipoLancamento + item[DTO.Nif]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[3];

                        DAL.Parameters[0] = new MySqlParameter(DTO.DoCSaverFunc, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.DoCSaverFunc];

                        DAL.Parameters[1] = new MySqlParameter(DTO.Descricao, MySqlDbType.VarChar);
                        DAL.Parameters[1].Value = item[DTO.Descricao];

                        DAL.Parameters[2] = new MySqlParameter(DTO.Status, MySqlDbType.VarChar);
                        DAL.Parameters[2].Value = item[DTO.Status];

                        DAL.executarComandoParamentro(DTO.ClientesUpdateDadosLanc, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }

        public bool EnviarDadosMovimentolocal()
        {
            try {
                foreach(DataRow item in dALcontabilidade.retDadosTabela(DTO.CheckboxDadosMovimentoDivida + DTO_Referencias.NIF_CLIENTE + DTO.ContCorrent + DTO_Referencias.DATACONTABILIDADE).Rows)
                {
                    DataTable dt = DAL.retDadosTabela(DTO.ClienteCheckMovDia + item[DTO.Nif]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[13];

                        DAL.Parameters[0] = new MySqlParameter(DTO.DVIDA, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.DVIDA];

                        DAL.Parameters[1] = new MySqlParameter(DTO.CODMOVIMENTODIA, MySqlDbType.LongText);
                        DAL.Parameters[1].Value = item[DTO.CODMOVIMENTODIA];

                        DAL.Parameters[2] = new MySqlParameter(DTO.SESSAOINICIO, MySqlDbType.Decimal);
                        DAL.Parameters[2].Value = item[DTO.SESSAOINICIO];

                        DAL.Parameters[3] = new MySqlParameter(DTO.SESSAOFIM, MySqlDbType.Decimal);
                        DAL.Parameters[3].Value = item[DTO.SESSAOFIM];

                        DAL.Parameters[4] = new MySqlParameter(DTO.CODASSOCIACAO, MySqlDbType.VarChar);
                        DAL.Parameters[4].Value = item[DTO.CODASSOCIACAO];

                        DAL.Parameters[5] = new MySqlParameter(DTO.CODENTIDADE, MySqlDbType.VarChar);
                        DAL.Parameters[5].Value = item[DTO.CODENTIDADE];

                        DAL.Parameters[6] = new MySqlParameter(DTO.CODMOVIMENTOSEQUENCIA, MySqlDbType.VarChar);
                        DAL.Parameters[6].Value = item[DTO.CODMOVIMENTOSEQUENCIA];

                        DAL.Parameters[7] = new MySqlParameter(DTO.FUNCIONARIO, MySqlDbType.VarChar);
                        DAL.Parameters[7].Value = item[DTO.FUNCIONARIO];

                        DAL.Parameters[8] = new MySqlParameter(DTO.Id, MySqlDbType.Int32);
                        DAL.Parameters[8].Value = Convert.ToInt32(item[DTO.Id].ToString());

                        DAL.Parameters[9] = new MySqlParameter(DTO.Contacorrente, MySqlDbType.Int32);
                        DAL.Parameters[9].Value = Convert.ToInt32(item[DTO.Contacorrente].ToString());

                        DAL.Parameters[10] = new MySqlParameter(DTO.CODIMPRESSORA, MySqlDbType.VarChar);
                        DAL.Parameters[10].Value = item[DTO.CODIMPRESSORA];

                        DAL.Parameters[11] = new MySqlParameter(DTO.NOTAS, MySqlDbType.VarChar);
                        DAL.Parameters[11].Value = item[DTO.NOTAS];

                        DAL.Parameters[12] = new MySqlParameter(DTO.OBSERVACAO, MySqlDbType.VarChar);
                        DAL.Parameters[12].Value = item[DTO.OBSERVACAO];

                        DAL.executarComandoParamentro(DTO.ClientesEnviarMov, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }

        public bool EnviarMovimentolocal()
        {
            try {
                foreach(DataRow item in dALcontabilidade.retDadosTabela(DTO.CheckboxMovimentoDivida + DTO_Referencias.NIF_CLIENTE + DTO.ContCorrent + DTO_Referencias.DATACONTABILIDADE).Rows)
                {
                    DataTable dt = DAL.retDadosTabela(DTO.ClienteCheckMovimentoDia + item[DTO.Nif]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[21];

                        DAL.Parameters[0] = new MySqlParameter(DTO.DVIDA, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.DVIDA];

                        DAL.Parameters[1] = new MySqlParameter(DTO.CODMOVIMENTODIA, MySqlDbType.LongText);
                        DAL.Parameters[1].Value = item[DTO.CODMOVIMENTODIA];

                        DAL.Parameters[2] = new MySqlParameter(DTO.SESSAOINICIO, MySqlDbType.Decimal);
                        DAL.Parameters[2].Value = item[DTO.SESSAOINICIO];

                        DAL.Parameters[3] = new MySqlParameter(DTO.SESSAOFIM, MySqlDbType.Decimal);
                        DAL.Parameters[3].Value = item[DTO.SESSAOFIM];

                        DAL.Parameters[4] = new MySqlParameter(DTO.CODASSOCIACAO, MySqlDbType.VarChar);
                        DAL.Parameters[4].Value = item[DTO.CODASSOCIACAO];

                        DAL.Parameters[5] = new MySqlParameter(DTO.CODENTIDADE, MySqlDbType.VarChar);
                        DAL.Parameters[5].Value = item[DTO.CODENTIDADE];

                        DAL.Parameters[6] = new MySqlParameter(DTO.CODMOVIMENTOSEQUENCIA, MySqlDbType.VarChar);
                        DAL.Parameters[6].Value = item[DTO.CODMOVIMENTOSEQUENCIA];

                        DAL.Parameters[7] = new MySqlParameter(DTO.FUNCIONARIO, MySqlDbType.Int32);
                        DAL.Parameters[7].Value = item[DTO.FUNCIONARIO];

                        DAL.Parameters[8] = new MySqlParameter(DTO.TELEFONE, MySqlDbType.Int32);
                        DAL.Parameters[8].Value = Convert.ToInt32(item[DTO.TELEFONE].ToString());

                        DAL.Parameters[9] = new MySqlParameter(DTO.CODMESA, MySqlDbType.VarChar);
                        DAL.Parameters[9].Value = item[DTO.CODMESA];

                        DAL.Parameters[10] = new MySqlParameter(DTO.CODCONTAGEM, MySqlDbType.VarChar);
                        DAL.Parameters[10].Value = item[DTO.CODCONTAGEM];

                        DAL.Parameters[11] = new MySqlParameter(DTO.EM_LINGUA, MySqlDbType.Decimal);
                        DAL.Parameters[11].Value = item[DTO.EM_LINGUA];

                        DAL.Parameters[12] = new MySqlParameter(DTO.ENTIDADESAFT, MySqlDbType.Decimal);
                        DAL.Parameters[12].Value = item[DTO.ENTIDADESAFT];


                        DAL.Parameters[13] = new MySqlParameter(DTO.MOVIMENTOSEQUENCIASAFT, MySqlDbType.VarChar);
                        DAL.Parameters[13].Value = item[DTO.MOVIMENTOSEQUENCIASAFT];

                        DAL.Parameters[14] = new MySqlParameter(DTO.NOTAS, MySqlDbType.VarChar);
                        DAL.Parameters[14].Value = item[DTO.NOTAS];

                        DAL.Parameters[15] = new MySqlParameter(DTO.Nifhistory, MySqlDbType.VarChar);
                        DAL.Parameters[15].Value = item[DTO.Nifhistory];

                        DAL.Parameters[16] = new MySqlParameter(DTO.Nifhistory2, MySqlDbType.VarChar);
                        DAL.Parameters[16].Value = item[DTO.Nifhistory2];

                        DAL.Parameters[17] = new MySqlParameter(DTO.FAVORITO, MySqlDbType.Int32);
                        DAL.Parameters[17].Value = item[DTO.FAVORITO];

                        DAL.Parameters[18] = new MySqlParameter(DTO.ORDEM, MySqlDbType.Int32);
                        DAL.Parameters[18].Value = item[DTO.ORDEM];


                        DAL.Parameters[19] = new MySqlParameter(DTO.ESTADO, MySqlDbType.VarChar);
                        DAL.Parameters[19].Value = item[DTO.ESTADO];

                        DAL.Parameters[20] = new MySqlParameter(DTO.UTILIZADOR, MySqlDbType.VarChar);
                        DAL.Parameters[20].Value = item[DTO.UTILIZADOR];

                        DAL.executarComandoParamentro(DTO.ClientesEnviarMovimento, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }


        public bool EnviarDiariolocalCliente()
        {
            try {
                foreach(DataRow item in dALcontabilidadeLocal.retDadosTabela(DTO.Description).Rows)
                {
                    DataTable dt = DAL.retDadosTabela(DTO.CheckboxDiario2 + item[DTO.Id]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[2];

                        DAL.Parameters[0] = new MySqlParameter(DTO.CodDiario, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.CodDiario];

                        DAL.Parameters[1] = new MySqlParameter(DTO.Descricao, MySqlDbType.VarChar);
                        DAL.Parameters[1].Value = item[DTO.Descricao];

                        DAL.executarComandoParamentro(DTO.SalvardiariosClienteBalancete, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }

        public bool EnviarLancamentolocalCliente()
        {
            try {
                foreach(DataRow item in dALcontabilidadeLocal.retDadosTabela(DTO.ClienteRedondeza).Rows)
                {
                    DataTable dt = DAL.retDadosTabela(DTO.ContaCorrenteCliente + item[DTO.Contacorrente]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[2];

                        DAL.Parameters[0] = new MySqlParameter(DTO.CodLancamento, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.CodLancamento];

                        DAL.Parameters[1] = new MySqlParameter(DTO.Descricao, MySqlDbType.VarChar);
                        DAL.Parameters[1].Value = item[DTO.Descricao];

                        DAL.executarComandoParamentro(DTO.SalvarlancamentosClienteBalancete, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }

        public bool EnviarDOcLancamentolocalCliente()
        {
            try {
                foreach(DataRow item in dALcontabilidadeLocal.retDadosTabela(DTO.BuscarDocLancamentoLocal).Rows)
                {
                    DataTable dt = DAL.retDadosTabela(DTO.UpdateTipoLancamento + item[DTO.Id]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[3];

                        DAL.Parameters[0] = new MySqlParameter(DTO.DoCSaverFunc, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.DoCSaverFunc];

                        DAL.Parameters[1] = new MySqlParameter(DTO.Descricao, MySqlDbType.VarChar);
                        DAL.Parameters[1].Value = item[DTO.Descricao];

                        DAL.Parameters[2] = new MySqlParameter(DTO.Status, MySqlDbType.VarChar);
                        DAL.Parameters[2].Value = item[DTO.Status];

                        DAL.executarComandoParamentro(DTO.ClientesUpdateDadosLanc, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }

        public bool EnviarDadosMovimentolocalCliente()
        {
            try {
                foreach(DataRow item in dALcontabilidadeLocal.retDadosTabela(DTO.BuscarDadosMovimentoLocal).Rows)
                {
                    DataTable dt = DAL.retDadosTabela(DTO.ClienteCheckMovDia + item[DTO.NomeMarca]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[13];

                        DAL.Parameters[0] = new MySqlParameter(DTO.DVIDA, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.DVIDA];

                        DAL.Parameters[1] = new MySqlParameter(DTO.CODMOVIMENTODIA, MySqlDbType.LongText);
                        DAL.Parameters[1].Value = item[DTO.CODMOVIMENTODIA];

                        DAL.Parameters[2] = new MySqlParameter(DTO.SESSAOINICIO, MySqlDbType.Decimal);
                        DAL.Parameters[2].Value = item[DTO.SESSAOINICIO];

                        DAL.Parameters[3] = new MySqlParameter(DTO.SESSAOFIM, MySqlDbType.Decimal);
                        DAL.Parameters[3].Value = item[DTO.SESSAOFIM];

                        DAL.Parameters[4] = new MySqlParameter(DTO.CODASSOCIACAO, MySqlDbType.VarChar);
                        DAL.Parameters[4].Value = item[DTO.CODASSOCIACAO];

                        DAL.Parameters[5] = new MySqlParameter(DTO.CODENTIDADE, MySqlDbType.VarChar);
                        DAL.Parameters[5].Value = item[DTO.CODENTIDADE];

                        DAL.Parameters[6] = new MySqlParameter(DTO.CODMOVIMENTOSEQUENCIA, MySqlDbType.VarChar);
                        DAL.Parameters[6].Value = item[DTO.CODMOVIMENTOSEQUENCIA];

                        DAL.Parameters[7] = new MySqlParameter(DTO.FUNCIONARIO, MySqlDbType.VarChar);
                        DAL.Parameters[7].Value = item[DTO.FUNCIONARIO];

                        DAL.Parameters[8] = new MySqlParameter(DTO.Id, MySqlDbType.Int32);
                        DAL.Parameters[8].Value = Convert.ToInt32(item[DTO.Id].ToString());

                        DAL.Parameters[9] = new MySqlParameter(DTO.Contacorrente, MySqlDbType.Int32);
                        DAL.Parameters[9].Value = Convert.ToInt32(item[DTO.Contacorrente].ToString());

                        DAL.Parameters[10] = new MySqlParameter(DTO.CODIMPRESSORA, MySqlDbType.VarChar);
                        DAL.Parameters[10].Value = item[DTO.CODIMPRESSORA];

                        DAL.Parameters[11] = new MySqlParameter(DTO.NOTAS, MySqlDbType.VarChar);
                        DAL.Parameters[11].Value = item[DTO.NOTAS];

                        DAL.Parameters[12] = new MySqlParameter(DTO.OBSERVACAO, MySqlDbType.VarChar);
                        DAL.Parameters[12].Value = item[DTO.OBSERVACAO];

                        DAL.executarComandoParamentro(DTO.ClientesEnviarMov, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }

        public bool EnviarMovimentolocalCliente()
        {
            try {
                foreach(DataRow item in dALcontabilidadeLocal.retDadosTabela(DTO.BuscarMovimentoLocal).Rows)
                {
                    DataTable dt = DAL.retDadosTabela(DTO.ClienteCheckMovimentoDia + item[DTO.NomeMarca]);

                    if(dt.Rows.Count == 0) {
                        DAL.Parameters = new MySqlParameter[21];

                        DAL.Parameters[0] = new MySqlParameter(DTO.DVIDA, MySqlDbType.VarChar);
                        DAL.Parameters[0].Value = item[DTO.DVIDA];

                        DAL.Parameters[1] = new MySqlParameter(DTO.CODMOVIMENTODIA, MySqlDbType.LongText);
                        DAL.Parameters[1].Value = item[DTO.CODMOVIMENTODIA];

                        DAL.Parameters[2] = new MySqlParameter(DTO.SESSAOINICIO, MySqlDbType.Decimal);
                        DAL.Parameters[2].Value = item[DTO.SESSAOINICIO];

                        DAL.Parameters[3] = new MySqlParameter(DTO.SESSAOFIM, MySqlDbType.Decimal);
                        DAL.Parameters[3].Value = item[DTO.SESSAOFIM];

                        DAL.Parameters[4] = new MySqlParameter(DTO.CODASSOCIACAO, MySqlDbType.VarChar);
                        DAL.Parameters[4].Value = item[DTO.CODASSOCIACAO];

                        DAL.Parameters[5] = new MySqlParameter(DTO.CODENTIDADE, MySqlDbType.VarChar);
                        DAL.Parameters[5].Value = item[DTO.CODENTIDADE];

                        DAL.Parameters[6] = new MySqlParameter(DTO.CODMOVIMENTOSEQUENCIA, MySqlDbType.VarChar);
                        DAL.Parameters[6].Value = item[DTO.CODMOVIMENTOSEQUENCIA];

                        DAL.Parameters[7] = new MySqlParameter(DTO.FUNCIONARIO, MySqlDbType.Int32);
                        DAL.Parameters[7].Value = item[DTO.FUNCIONARIO];

                        DAL.Parameters[8] = new MySqlParameter(DTO.TELEFONE, MySqlDbType.Int32);
                        DAL.Parameters[8].Value = Convert.ToInt32(item[DTO.TELEFONE].ToString());

                        DAL.Parameters[9] = new MySqlParameter(DTO.CODMESA, MySqlDbType.VarChar);
                        DAL.Parameters[9].Value = item[DTO.CODMESA];

                        DAL.Parameters[10] = new MySqlParameter(DTO.CODCONTAGEM, MySqlDbType.VarChar);
                        DAL.Parameters[10].Value = item[DTO.CODCONTAGEM];

                        DAL.Parameters[11] = new MySqlParameter(DTO.EM_LINGUA, MySqlDbType.Decimal);
                        DAL.Parameters[11].Value = item[DTO.EM_LINGUA];

                        DAL.Parameters[12] = new MySqlParameter(DTO.ENTIDADESAFT, MySqlDbType.Decimal);
                        DAL.Parameters[12].Value = item[DTO.ENTIDADESAFT];


                        DAL.Parameters[13] = new MySqlParameter(DTO.MOVIMENTOSEQUENCIASAFT, MySqlDbType.VarChar);
                        DAL.Parameters[13].Value = item[DTO.MOVIMENTOSEQUENCIASAFT];

                        DAL.Parameters[14] = new MySqlParameter(DTO.NOTAS, MySqlDbType.VarChar);
                        DAL.Parameters[14].Value = item[DTO.NOTAS];

                        DAL.Parameters[15] = new MySqlParameter(DTO.Nifhistory, MySqlDbType.VarChar);
                        DAL.Parameters[15].Value = item[DTO.Nifhistory];

                        DAL.Parameters[16] = new MySqlParameter(DTO.Nifhistory2, MySqlDbType.VarChar);
                        DAL.Parameters[16].Value = item[DTO.Nifhistory2];

                        DAL.Parameters[17] = new MySqlParameter(DTO.FAVORITO, MySqlDbType.Int32);
                        DAL.Parameters[17].Value = item[DTO.FAVORITO];

                        DAL.Parameters[18] = new MySqlParameter(DTO.ORDEM, MySqlDbType.Int32);
                        DAL.Parameters[18].Value = item[DTO.ORDEM];


                        DAL.Parameters[19] = new MySqlParameter(DTO.ESTADO, MySqlDbType.VarChar);
                        DAL.Parameters[19].Value = item[DTO.ESTADO];

                        DAL.Parameters[20] = new MySqlParameter(DTO.UTILIZADOR, MySqlDbType.VarChar);
                        DAL.Parameters[20].Value = item[DTO.UTILIZADOR];

                        DAL.executarComandoParamentro(DTO.ClientesEnviarMovimento, DAL.Parameters);
                        
                    }
                }
                
            } catch
            {
                return false;
            }
            return true;
        }
    }
}
