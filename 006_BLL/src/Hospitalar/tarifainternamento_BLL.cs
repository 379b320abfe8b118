using MODEL.Hospitalar;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Hospitalar
{
    public class tarifainternamento_BLL
    {
        public DataTable ListarSala()
        {
            try
            {
                return daow.retDadosTabela(global::bra.bru.aSD());
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        public DataTable Listatarifainternamento(string pesquisar)
        {
            try
            {
                return daow.retDadosTabela(global::bra.bru.aSd() + pesquisar);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        public bool Addtarifainternamento(tarifainternamento_DTO tarifainternamento_DTO)
        {
            if (tarifainternamento_DTO.Descricao == global::bra.bru.R())
                return daow.msgErro(global::bra.bru.ol());
            else if (tarifainternamento_DTO.Sala == global::bra.bru.R())
                return daow.msgErro(global::bra.bru.aSE());
            else if (tarifainternamento_DTO.Imposto == global::bra.bru.R())
                return daow.msgErro(global::bra.bru.aGh());
            else if (Convert.ToInt32(tarifainternamento_DTO.Imposto) == 2 && tarifainternamento_DTO.Motivo == global::bra.bru.R())
                return daow.msgErro(global::bra.bru.aGJ());
            else if (tarifainternamento_DTO.Valor < 0)
                return daow.msgErro(global::bra.bru.aGi());
            else
            {
                if (!daow.LeituraBool(global::bra.bru.aSe() + Escapar(tarifainternamento_DTO.Descricao) + global::bra.bru.om()))
                {
                    daow.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                    daow.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    daow.Parameters[0].Value = tarifainternamento_DTO.Descricao;
                    daow.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aGK(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    daow.Parameters[1].Value = tarifainternamento_DTO.Pvp;
                    daow.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    daow.Parameters[2].Value = tarifainternamento_DTO.Imposto;
                    daow.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.apQ(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    daow.Parameters[3].Value = tarifainternamento_DTO.Sala;
                    daow.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    daow.Parameters[4].Value = tarifainternamento_DTO.Valor;
                    daow.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Hx(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    daow.Parameters[5].Value = tarifainternamento_DTO.Motivo;
                    if (daow.executarComandoParamentro(global::bra.bru.aSF(), daow.Parameters))
                    {
                        return daow.msgInformacao(global::bra.bru.aSf());
                    }
                }
                else
                    return daow.msgErro(global::bra.bru.aSG());
                return false;
            }
        }

        public bool updatarifainternamento(tarifainternamento_DTO tarifainternamento_DTO)
        {
            if (tarifainternamento_DTO.Descricao == global::bra.bru.R())
                return daow.msgErro(global::bra.bru.ol());
            else if (tarifainternamento_DTO.Sala == global::bra.bru.R())
                return daow.msgErro(global::bra.bru.aSE());
            else if (tarifainternamento_DTO.Imposto == global::bra.bru.R())
                return daow.msgErro(global::bra.bru.aGh());
            else if (Convert.ToInt32(tarifainternamento_DTO.Imposto) == 2 && tarifainternamento_DTO.Motivo == global::bra.bru.R())
                return daow.msgErro(global::bra.bru.aGJ());
            else if (tarifainternamento_DTO.Valor < 0)
                return daow.msgErro(global::bra.bru.aGi());
            else
            {
                if (!daow.LeituraBool(global::bra.bru.aSe() + Escapar(tarifainternamento_DTO.Descricao) + global::bra.bru.aSg() + Escapar(tarifainternamento_DTO.Codigo) + global::bra.bru.oP()))
                {
                    daow.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                    daow.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    daow.Parameters[0].Value = tarifainternamento_DTO.Descricao;
                    daow.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aGK(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    daow.Parameters[1].Value = tarifainternamento_DTO.Pvp;
                    daow.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    daow.Parameters[2].Value = tarifainternamento_DTO.Imposto;
                    daow.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.apQ(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    daow.Parameters[3].Value = tarifainternamento_DTO.Sala;
                    daow.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    daow.Parameters[4].Value = tarifainternamento_DTO.Valor;
                    daow.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aSH(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    daow.Parameters[5].Value = tarifainternamento_DTO.Codigo;
                    daow.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Hx(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    daow.Parameters[6].Value = tarifainternamento_DTO.Motivo;
                    if (daow.executarComandoParamentro(global::bra.bru.aSh(), daow.Parameters))
                    {
                        return daow.msgInformacao(global::bra.bru.aSI());
                    }
                }
                else
                    return daow.msgErro(global::bra.bru.aSG());
                return false;
            }
        }

        public bool deletetarifainternamento(tarifainternamento_DTO tarifainternamento_DTO)
        {
            if (daow.msgConfirmacao(global::bra.bru.eG() + tarifainternamento_DTO.Descricao))
            {
                return daow.executarComando(global::bra.bru.aSi() + tarifainternamento_DTO.Codigo);
            }
            else
                return false;
        }
        public List<tarifainternamento_DTO> Consultatarifainternamento(string ID)
        {
            try
            {
                bsLista.Clear();
                bsLista.DataSource = new List<tarifainternamento_DTO>();

                tofa = new tarifainternamento_DTO();
                tofa.Codigo = ID;
                tofa.Descricao = daow.Leitura(global::bra.bru.aSJ() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.Q());
                tofa.Valor = daow.Leituradecimal(global::bra.bru.aSJ() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.N());
                tofa.Pvp = daow.Leituradecimal(global::bra.bru.aSJ() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.aGK());
                tofa.Imposto = Pasta(global::bra.bru.anX(), global::bra.bru.aU(), daow.Leitura(global::bra.bru.aSJ() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.aU()));
                tofa.Sala = Pasta(global::bra.bru.aSj(), global::bra.bru.apQ(), daow.Leitura(global::bra.bru.aSJ() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.apQ()));
                tofa.Motivo = Pasta_Frequencia(global::bra.bru.anw(), global::bra.bru.aT(), daow.Leitura(global::bra.bru.aSJ() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.Hx()));
                bsLista.Add(tofa);
            }
            catch { }
            return bsLista.DataSource as List<tarifainternamento_DTO>;
        }
        string Pasta(string tab, string cl, string id)
        {
            return daow.Leitura(global::bra.bru.aHG() + tab + global::bra.bru.aHg() + cl + global::bra.bru.anM() + id, global::bra.bru.Q());
        }
        string Pasta_Frequencia(string tab, string cl, string id)
        {
            if (id != global::bra.bru.R())
                return daow.Leitura(global::bra.bru.aHG() + tab + global::bra.bru.aHg() + cl + global::bra.bru.anM() + id, global::bra.bru.yj());
            else return global::bra.bru.R();
        }
        private static string Escapar(string valor)
        {
            return valor == null ? valor : MySqlHelper.EscapeString(valor);
        }

        BindingSource bsLista = new BindingSource();
        List<string> listaSettings = new List<string>();
        DAL.Configuracao.DAL_create_BD daow = new DAL.Configuracao.DAL_create_BD();
        tarifainternamento_DTO tofa = new tarifainternamento_DTO();
        List<string> listatabela = new List<string>();
    }
}
