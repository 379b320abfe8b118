using DAL.Configuracao;
using MODEL.Condominio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Condominio
{
    public class BLL_casa
    {
        BindingSource lis = new BindingSource();
        List<string> itens = new List<string>();
        List<string> listagem = new List<string>();


        DAL_create_BD dcb = new DAL_create_BD();
        DTO_casa dc = new DTO_casa();


        public DataTable Listacasa()
        {
            try
            {
                return dcb.retDadosTabela(MODEL.Condominio.BLL.Constantes.BLL.C2194());
            }
            catch (Exception ex) { throw ex; }

        }

        public DataTable ListaAndar()
        {
            try
            {
                return dcb.retDadosTabela(MODEL.Condominio.BLL.Constantes.BLL.C2195());
            }
            catch (Exception ex) { throw ex; }

        }
        public DataTable Listatipologia()
        {
            try
            {
                return dcb.retDadosTabela(MODEL.Condominio.BLL.Constantes.BLL.C2196());
            }
            catch (Exception ex) { throw ex; }

        }
        public bool Addcasa(DTO_casa DTO_casa)
        {
            if (DTO_casa.Descricao == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2177()); }
            else if (DTO_casa.Id_rua == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2197()); }
            else if (DTO_casa.Id_proprietario == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2198()); }
            else if (DTO_casa.Taxa == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2199()); }
            else if (DTO_casa.Tipocasa == MODEL.Condominio.BLL.Constantes.BLL.C2()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2200()); }
            else if (DTO_casa.Tipologiacasa == MODEL.Condominio.BLL.Constantes.BLL.C3()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2201()); }
            else if (DTO_casa.Tipocasa == MODEL.Condominio.BLL.Constantes.BLL.C2202() && DTO_casa.Andarcasa == MODEL.Condominio.BLL.Constantes.BLL.C3()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2203()); }
            else if (DTO_casa.Tipocasa == MODEL.Condominio.BLL.Constantes.BLL.C2202() && DTO_casa.Id_edificio == MODEL.Condominio.BLL.Constantes.BLL.C3()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2204()); }
            else if (DTO_casa.Estado == MODEL.Condominio.BLL.Constantes.BLL.C2()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2205()); }
            else
            {
                if (!dcb.LeituraBool(MODEL.Condominio.BLL.Constantes.BLL.C2206() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DTO_casa.Descricao ?? string.Empty) + MODEL.Condominio.BLL.Constantes.BLL.C3899()))
                {
                    if (!string.IsNullOrEmpty(DTO_casa.Data_inicio.Trim()))
                    {
                        dcb.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12]
                   {
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2181(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2207(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2208(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2209(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2210(), MySql.Data.MySqlClient.MySqlDbType.Enum),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2211(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2212(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2213(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2214(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2215(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2216(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C3900(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                   };
                        dcb.Parameters[0].Value = DTO_casa.Descricao;
                        dcb.Parameters[1].Value = DTO_casa.Id_rua;
                        dcb.Parameters[2].Value = DTO_casa.Id_proprietario;
                        dcb.Parameters[3].Value = DTO_casa.Id_condominio;
                        dcb.Parameters[4].Value = DTO_casa.Estado;
                        dcb.Parameters[5].Value = DTO_casa.Taxa;
                        dcb.Parameters[6].Value = DTO_casa.Numero;
                        dcb.Parameters[7].Value = DTO_casa.Tipocasa;
                        dcb.Parameters[8].Value = DTO_casa.Andarcasa;
                        dcb.Parameters[9].Value = DTO_casa.Tipologiacasa;
                        dcb.Parameters[10].Value = DTO_casa.Id_edificio;
                        dcb.Parameters[11].Value = DTO_casa.Data_inicio;
                        if (dcb.executarComandoParamentro(MODEL.Condominio.BLL.Constantes.BLL.C2217(), dcb.Parameters) == true)
                        {
                            return dcb.msgInformacao(MODEL.Condominio.BLL.Constantes.BLL.C2218());
                        }

                    }
                    else
                    {
                        dcb.Parameters = new MySql.Data.MySqlClient.MySqlParameter[11]
             {
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2181(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2207(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2208(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2209(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2210(), MySql.Data.MySqlClient.MySqlDbType.Enum),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2211(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2212(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2213(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2214(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2215(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                   new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2216(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
             };
                        dcb.Parameters[0].Value = DTO_casa.Descricao;
                        dcb.Parameters[1].Value = DTO_casa.Id_rua;
                        dcb.Parameters[2].Value = DTO_casa.Id_proprietario;
                        dcb.Parameters[3].Value = DTO_casa.Id_condominio;
                        dcb.Parameters[4].Value = DTO_casa.Estado;
                        dcb.Parameters[5].Value = DTO_casa.Taxa;
                        dcb.Parameters[6].Value = DTO_casa.Numero;
                        dcb.Parameters[7].Value = DTO_casa.Tipocasa;
                        dcb.Parameters[8].Value = DTO_casa.Andarcasa;
                        dcb.Parameters[9].Value = DTO_casa.Tipologiacasa;
                        dcb.Parameters[10].Value = DTO_casa.Id_edificio;

                        if (dcb.executarComandoParamentro(MODEL.Condominio.BLL.Constantes.BLL.C2219(), dcb.Parameters) == true)
                        {
                            return dcb.msgInformacao(MODEL.Condominio.BLL.Constantes.BLL.C2218());
                        }
                    }
                }
                else
                    return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2220());
                return false;
            }
        }
        public bool updcasa(DTO_casa DTO_casa)
        {
            if (DTO_casa.Descricao == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2177()); }
            else if (DTO_casa.Id_rua == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2197()); }
            else if (DTO_casa.Id_proprietario == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2198()); }
            else if (DTO_casa.Id_condominio == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2221()); }
            else if (DTO_casa.Taxa == MODEL.Condominio.BLL.Constantes.BLL.C1()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2222()); }
            else if (DTO_casa.Tipocasa == MODEL.Condominio.BLL.Constantes.BLL.C2()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2200()); }
            else if (DTO_casa.Tipologiacasa == MODEL.Condominio.BLL.Constantes.BLL.C3()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2201()); }
            else if (DTO_casa.Tipocasa == MODEL.Condominio.BLL.Constantes.BLL.C2202() && DTO_casa.Andarcasa == MODEL.Condominio.BLL.Constantes.BLL.C3()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2203()); }
            else if (DTO_casa.Tipocasa == MODEL.Condominio.BLL.Constantes.BLL.C2202() && DTO_casa.Id_edificio == MODEL.Condominio.BLL.Constantes.BLL.C3()) { return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2204()); }
            else
            {
                if (!dcb.LeituraBool(MODEL.Condominio.BLL.Constantes.BLL.C2206() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DTO_casa.Descricao ?? string.Empty) + MODEL.Condominio.BLL.Constantes.BLL.C2223() + DTO_casa.Codigo + MODEL.Condominio.BLL.Constantes.BLL.C2224()))
                {
                    dcb.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12]
               {
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2181(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2182(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2207(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2208(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2209(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2210(), MySql.Data.MySqlClient.MySqlDbType.Enum),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2211(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2212(), MySql.Data.MySqlClient.MySqlDbType.Int32),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2213(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2214(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2215(), MySql.Data.MySqlClient.MySqlDbType.VarChar),
                           new MySql.Data.MySqlClient.MySqlParameter(MODEL.Condominio.BLL.Constantes.BLL.C2216(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
               };
                    dcb.Parameters[0].Value = DTO_casa.Descricao;
                    dcb.Parameters[1].Value = DTO_casa.Codigo;
                    dcb.Parameters[2].Value = DTO_casa.Id_rua;
                    dcb.Parameters[3].Value = DTO_casa.Id_proprietario;
                    dcb.Parameters[4].Value = DTO_casa.Id_condominio;
                    dcb.Parameters[5].Value = DTO_casa.Estado;
                    dcb.Parameters[6].Value = DTO_casa.Taxa;
                    dcb.Parameters[7].Value = DTO_casa.Numero;
                    dcb.Parameters[8].Value = DTO_casa.Tipocasa;
                    dcb.Parameters[9].Value = DTO_casa.Andarcasa;
                    dcb.Parameters[10].Value = DTO_casa.Tipologiacasa;
                    dcb.Parameters[11].Value = DTO_casa.Id_edificio;

                    if (dcb.executarComandoParamentro(MODEL.Condominio.BLL.Constantes.BLL.C2225(), dcb.Parameters) == true)
                    {
                        return dcb.msgInformacao(MODEL.Condominio.BLL.Constantes.BLL.C2226());
                    }
                }
                else
                    return dcb.msgErro(MODEL.Condominio.BLL.Constantes.BLL.C2220());
                return false;
            }
        }
        public bool deletecasa(DTO_casa DTO_casa)
        {
            if (dcb.msgConfirmacao(MODEL.Condominio.BLL.Constantes.BLL.C1888() + DTO_casa.Descricao))
            {
                return dcb.executarComando(MODEL.Condominio.BLL.Constantes.BLL.C2227() + DTO_casa.Codigo);

            }
            else
                return false;
        }
        public List<DTO_casa> Consultacasa(string ID)
        {
            try
            {
                lis.Clear();
                lis.DataSource = new List<DTO_casa>();
                dc = new DTO_casa();
                dc.Codigo = ID;
                dc.Descricao = dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2181());
                dc.Id_rua = dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2207());
                dc.Rua = descricaoRua(dc.Id_rua);
                dc.Id_proprietario = dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2208());
                dc.Proprietario = dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2229() + dc.Id_proprietario, MODEL.Condominio.BLL.Constantes.BLL.C2902());
                dc.Id_condominio = dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2209());
                dc.Estado = dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2210());
                dc.Taxa = dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2211());
                dc.Numero = dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2212());
                dc.Tipocasa = dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2213());
                dc.Andarcasa = dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2214());
                dc.Tipologiacasa = dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2215());
                dc.Id_edificio = dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2228() + ID + MODEL.Condominio.BLL.Constantes.BLL.C2192(), MODEL.Condominio.BLL.Constantes.BLL.C2216());
                lis.Add(dc);
            }
            catch
            {
            }
            return lis.DataSource as List<DTO_casa>;
        }
        public string descricaoRua(string IDRUA)
        {
            return dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2230() + IDRUA, MODEL.Condominio.BLL.Constantes.BLL.C2181());
        }
        public string CONDOMINIO(string ID_CONDOMINIO)
        {
            return dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2231() + ID_CONDOMINIO, MODEL.Condominio.BLL.Constantes.BLL.C2181());
        }
        public string ANDAR(string ID_ANDAR)
        {
            return dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2232() + ID_ANDAR, MODEL.Condominio.BLL.Constantes.BLL.C2181());
        }
        public string TIPOLOGIA(string ID_TIPOLOGIA)
        {
            return dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2233() + ID_TIPOLOGIA, MODEL.Condominio.BLL.Constantes.BLL.C2181());
        }
        public string EDIFICIO(string ID_EDIFICIO)
        {
            return dcb.Leitura(MODEL.Condominio.BLL.Constantes.BLL.C2234() + ID_EDIFICIO, MODEL.Condominio.BLL.Constantes.BLL.C2181());
        }
    }
}
