using MODEL.Hospitalar;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Hospitalar
{
    public class tipoconsulta_BLL
    {

        public DataTable Listatipoconsulta()
        {
            try
            {
                return dafx.retDadosTabela(global::bra.bru.aSK());
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public decimal ValorConsulta(string IDCONSULTA)
        {
            return dafx.Leituradecimal(global::bra.bru.aSk() + Escapar(IDCONSULTA) + global::bra.bru.CU(), global::bra.bru.aGa());
        }
        public decimal TempoConsulta(string IDCONSULTA)
        {
            return dafx.Leituradecimal(global::bra.bru.aSk() + Escapar(IDCONSULTA) + global::bra.bru.CU(), global::bra.bru.aHj());
        }

        public bool Addtipoconsulta(tipoconsulta_DTO tipoconsulta_DTO, bool sms = true)
        {
            if (tipoconsulta_DTO.Descricao == global::bra.bru.R())
                return sms ? dafx.msgErro(global::bra.bru.ol()) : false;
            else if (tipoconsulta_DTO.Imposto == global::bra.bru.R())
                return sms ? dafx.msgErro(global::bra.bru.aGh()) : false;
            else if (tipoconsulta_DTO.Valor < 0)
                return sms ? dafx.msgErro(global::bra.bru.aGi()) : false;
            else if (Convert.ToInt32(tipoconsulta_DTO.Imposto) == 2 && tipoconsulta_DTO.Motivo == global::bra.bru.R())
                return sms ? dafx.msgErro(global::bra.bru.aGJ()) : false;
            else
            {
                if (!dafx.LeituraBool(global::bra.bru.aSL() + Escapar(tipoconsulta_DTO.Descricao) + global::bra.bru.om()))
                {
                    dafx.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                    dafx.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dafx.Parameters[0].Value = tipoconsulta_DTO.Descricao;
                    dafx.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aGK(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dafx.Parameters[1].Value = tipoconsulta_DTO.Pvp;
                    dafx.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dafx.Parameters[2].Value = tipoconsulta_DTO.Imposto;
                    dafx.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Hx(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dafx.Parameters[3].Value = tipoconsulta_DTO.Motivo;
                    dafx.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.tU(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dafx.Parameters[4].Value = tipoconsulta_DTO.Tempo;
                    dafx.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dafx.Parameters[5].Value = tipoconsulta_DTO.Valor;
                    if (dafx.executarComandoParamentro(global::bra.bru.aSl(), dafx.Parameters))
                    {
                        if (sms) return dafx.msgInformacao(global::bra.bru.aSM());
                        return true;
                    }
                }
                else
                    return sms ? dafx.msgErro(global::bra.bru.aSm()) : false;
                return false;
            }
        }

        public bool updatipoconsulta(tipoconsulta_DTO tipoconsulta_DTO)
        {
            if (tipoconsulta_DTO.Descricao == global::bra.bru.R())
                return dafx.msgErro(global::bra.bru.ol());
            else if (tipoconsulta_DTO.Imposto == global::bra.bru.R())
                return dafx.msgErro(global::bra.bru.aGh());
            else if (tipoconsulta_DTO.Valor < 0)
                return dafx.msgErro(global::bra.bru.aGi());
            else if (Convert.ToInt32(tipoconsulta_DTO.Imposto) == 2 && tipoconsulta_DTO.Motivo == global::bra.bru.R())
                return dafx.msgErro(global::bra.bru.aGJ());
            else
            {
                if (!dafx.LeituraBool(global::bra.bru.aSL() + Escapar(tipoconsulta_DTO.Descricao) + global::bra.bru.aSN() + Escapar(tipoconsulta_DTO.Codigo) + global::bra.bru.oP()))
                {
                    dafx.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                    dafx.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dafx.Parameters[0].Value = tipoconsulta_DTO.Descricao;
                    dafx.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aGK(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dafx.Parameters[1].Value = tipoconsulta_DTO.Pvp;
                    dafx.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dafx.Parameters[2].Value = tipoconsulta_DTO.Imposto;
                    dafx.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.Hx(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dafx.Parameters[3].Value = tipoconsulta_DTO.Motivo;
                    dafx.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.tU(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dafx.Parameters[4].Value = tipoconsulta_DTO.Tempo;
                    dafx.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dafx.Parameters[5].Value = tipoconsulta_DTO.Valor;
                    dafx.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(global::bra.bru.aHe(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dafx.Parameters[6].Value = tipoconsulta_DTO.Codigo;
                    if (dafx.executarComandoParamentro(global::bra.bru.aSn(), dafx.Parameters))
                    {
                        return dafx.msgInformacao(global::bra.bru.aSO());
                    }
                }
                else
                    return dafx.msgErro(global::bra.bru.aSm());
                return false;
            }
        }

        public bool deletetipoconsulta(tipoconsulta_DTO tipoconsulta_DTO)
        {
            if (dafx.msgConfirmacao(global::bra.bru.eG() + tipoconsulta_DTO.Descricao))
            {
                return dafx.executarComando(global::bra.bru.aSo() + tipoconsulta_DTO.Codigo);
            }
            else
                return false;
        }
        public List<tipoconsulta_DTO> Consultatipoconsulta(string ID)
        {
            try
            {
                bsLista.Clear();
                bsLista.DataSource = new List<tipoconsulta_DTO>();

                tofa = new tipoconsulta_DTO();
                tofa.Codigo = ID;
                tofa.Descricao = dafx.Leitura(global::bra.bru.aSP() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.Q());
                tofa.Tempo = dafx.Leituradecimal(global::bra.bru.aSP() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.tU());
                tofa.Valor = dafx.Leituradecimal(global::bra.bru.aSP() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.N());
                tofa.Pvp = dafx.Leituradecimal(global::bra.bru.aSP() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.aGK());
                tofa.Imposto = Pasta(global::bra.bru.anX(), global::bra.bru.aU(), dafx.Leitura(global::bra.bru.aSP() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.aU()));

                tofa.Motivo = Pasta_Frequencia(global::bra.bru.anw(), global::bra.bru.aT(), dafx.Leitura(global::bra.bru.aSP() + Escapar(ID) + global::bra.bru.CU(), global::bra.bru.Hx()));
                bsLista.Add(tofa);
            }
            catch { }
            return bsLista.DataSource as List<tipoconsulta_DTO>;
        }
        string Pasta(string tab, string cl, string id)
        {
            return dafx.Leitura(global::bra.bru.aHG() + tab + global::bra.bru.aHg() + cl + global::bra.bru.anM() + id, global::bra.bru.Q());
        }
        string Pasta_Frequencia(string tab, string cl, string id)
        {
            if (id != global::bra.bru.R())
                return dafx.Leitura(global::bra.bru.aHG() + tab + global::bra.bru.aHg() + cl + global::bra.bru.anM() + id, global::bra.bru.aT());
            else return global::bra.bru.R();
        }
        private static string Escapar(string valor)
        {
            return valor == null ? valor : MySqlHelper.EscapeString(valor);
        }

        BindingSource bsLista = new BindingSource();
        List<string> listaSettings = new List<string>();
        DAL.Configuracao.DAL_create_BD dafx = new DAL.Configuracao.DAL_create_BD();
        tipoconsulta_DTO tofa = new tipoconsulta_DTO();
        List<string> listatabela = new List<string>();
    }
}
