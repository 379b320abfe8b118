/*
 * Fills the static fields of ClienteFacturaDTO with the party for a document. The party can be a
 * client read through POSBLL, a branch from BLL_Filial, or the entity found by ConsumidorFinal or
 * FornecedorIndeterminado; those last two take town and address from BLL_Empresa's rows. The DTO
 * is static, so the last of these methods to run decides the CLIENTEID that LimiteCliente later
 * uses. Most of these methods have empty catch blocks, so an exception stops the remaining
 * assignments and is discarded. VerificarDataDoc and NumeroFactura query the database directly
 * through DAL_create_BD.
 */
using System;
using System.Data;
using MODEL.Comercial;
using MODEL.Configuracao;
using System.Windows.Forms;
using BLL.Configuracao;
using BLL.Armazem;
using BLL.Utilitarios;
using DAL.Configuracao;
using MySql.Data.MySqlClient;

namespace BLL.Comercial
{
    public class BLL_clienteFactura
    {

        BLL_Empresa _BllEmpresa = new BLL_Empresa();

        POSBLL bll_POS = new POSBLL();
        BLL_Filial BLLfilial = new BLL_Filial();
        DAL_create_BD _dal = new DAL_create_BD();
        BLL_Suporte _suport = new BLL_Suporte();


        public void cliente(string ClienteID)
        {
            try
            {
                // A ClienteID equal to gM() is sent to ConsumidorFinal instead of being looked up.
                // Any other id has to parse as an int. Convert.ToInt32 runs after CLIENTE is
                // already set, so a non-numeric id halts the method there and the catch discards
                // the error.
                if (ClienteID == BLL.propriedades.bru.gM())
                    ConsumidorFinal();
                else
                {
                    ClienteFacturaDTO.CLIENTE = bll_POS.dadosEntidades(ClienteID,BLL.propriedades.bru.Um());
                    ClienteFacturaDTO.CLIENTEID = Convert.ToInt32(ClienteID);
                    ClienteFacturaDTO.ENDERECO = bll_POS.dadosmorada(ClienteID, BLL.propriedades.bru.BRe());
                    ClienteFacturaDTO.MUNICIPIO = bll_POS.dadoscidade(ClienteID, BLL.propriedades.bru.BRF());
                    ClienteFacturaDTO.PAIS = bll_POS.dadospais(ClienteID, BLL.propriedades.bru.be());
                    ClienteFacturaDTO.CONTRIBUINTE = bll_POS.dadosEntidades(ClienteID, BLL.propriedades.bru.bb());
                    // Trim is called on the lookup result, so a null result throws here and
                    // TipoCliente keeps the value from the previous party.
                    ClienteFacturaDTO.TipoCliente = bll_POS.dadosEntidades(ClienteID, BLL.propriedades.bru.bE()).Trim();

                }
            }
            catch
            {

            }
        }
        public void FilialDados(int ID_Filial)
        {
            try
            {
                DataTable dataFilial = BLLfilial.DadosFilial(ID_Filial);

                // CLIENTEID is set to the branch id, so a later LimiteCliente call queries using
                // the branch number.
                ClienteFacturaDTO.CLIENTEID = ID_Filial;
                // Only the first row is read. An empty table throws at Rows[0], and the silent
                // catch leaves CLIENTEID already set to ID_Filial.
                ClienteFacturaDTO.CLIENTE = dataFilial.Rows[0][BLL.propriedades.bru.Q()].ToString();
                ClienteFacturaDTO.ENDERECO = dataFilial.Rows[0][BLL.propriedades.bru.bN()].ToString();
                ClienteFacturaDTO.MUNICIPIO = dataFilial.Rows[0][BLL.propriedades.bru.bn()].ToString();
                // PAIS is a fixed value here. CONTRIBUINTE comes from NIF_CENTRAL, not from the
                // branch row.
                ClienteFacturaDTO.PAIS = BLL.propriedades.bru.BRf();
                ClienteFacturaDTO.CONTRIBUINTE = BLLfilial.NIF_CENTRAL();

            }
            catch
            {

            }
        }
        public decimal LimiteCliente()
        {
            // Uses whatever CLIENTEID the last filling method left in the static DTO, so one of
            // those methods has to run first.
            return bll_POS.dadosLimitecliente(ClienteFacturaDTO.CLIENTEID, BLL.propriedades.bru.bI());
        }
        public string VerificarDataDoc()
        {
            // The same BRG() query can run three times: once to compare the Cn() value with R(),
            // then again for Cn() and for aN(). When the Cn() value differs from R(), it is parsed
            // as a date, formatted with bz(), and joined to the aN() value by O(). A Cn() value
            // that is not a date throws, because this method catches nothing.
            if (_dal.Leitura(BLL.propriedades.bru.BRG(), BLL.propriedades.bru.Cn()) == BLL.propriedades.bru.R())
            {
                return BLL.propriedades.bru.R(); ;
            }
            else
                return Convert.ToDateTime(_dal.Leitura(BLL.propriedades.bru.BRG(), BLL.propriedades.bru.Cn())).ToString(BLL.propriedades.bru.bz()) + BLL.propriedades.bru.O() +
                _dal.Leitura(BLL.propriedades.bru.BRG(), BLL.propriedades.bru.aN());
        }

        public bool NumeroFactura(string NumeroFac, string tipo)
        {
            // Both the number and the type are escaped, with null turned into an empty string,
            // before being placed in the query. The result is LeituraBool's answer unchanged.
            return _dal.LeituraBool(BLL.propriedades.bru.BRg() + MySqlHelper.EscapeString(NumeroFac ?? string.Empty) + BLL.propriedades.bru.ami()
                + MySqlHelper.EscapeString(tipo ?? string.Empty) + BLL.propriedades.bru.Ln());
        }

        public string ConsumidorFinal()
        {
            try
            {
                // Resetting to 0 first means that if the lookup throws, the DTO no longer holds
                // the previous party's id.
                ClienteFacturaDTO.CLIENTEID = 0;
                ClienteFacturaDTO.CLIENTEID = bll_POS.dadosEntidadesConsumidorFinal(BLL.propriedades.bru.bc(), BLL.propriedades.bru.bL());
                if (ClienteFacturaDTO.CLIENTEID == 0)
                {
                    MessageBox.Show(BLL.propriedades.bru.BRH());
                }
                else
                {
                    // When IDMUDULO is 3, CLIENTE takes dadosPartilha()'s value unless that value
                    // equals R(), in which case the entity's own Um() value is used. dadosPartilha
                    // is called a second time when its value is kept.
                    if (DTO_configura.IDMUDULO == 3)
                        ClienteFacturaDTO.CLIENTE = bll_POS.dadosPartilha() == BLL.propriedades.bru.R() ? bll_POS.dadosEntidades(ClienteFacturaDTO.CLIENTEID.ToString(), BLL.propriedades.bru.Um())
                            : bll_POS.dadosPartilha();
                    else
                        ClienteFacturaDTO.CLIENTE = bll_POS.dadosEntidades(ClienteFacturaDTO.CLIENTEID.ToString(), BLL.propriedades.bru.Um());
                    ClienteFacturaDTO.PAIS = bll_POS.dadospais(ClienteFacturaDTO.CLIENTEID.ToString(), BLL.propriedades.bru.be());
                    ClienteFacturaDTO.CONTRIBUINTE = bll_POS.dadosEntidades(ClienteFacturaDTO.CLIENTEID.ToString(), BLL.propriedades.bru.bb());
                    ClienteFacturaDTO.TipoCliente = BLL.propriedades.bru.aci();
                    try
                    {
                        DataTable dados = _BllEmpresa.ListarEmpresa();

                        if (dados.Rows.Count > 0)
                        {
                            // Every row overwrites the two fields, so with several company rows
                            // the last one's town and address win. With no rows, both fields keep
                            // their earlier values.
                            for (int i = 0; i < dados.Rows.Count; i++)
                            {
                                ClienteFacturaDTO.MUNICIPIO = dados.Rows[i][BLL.propriedades.bru.bn()].ToString();
                                ClienteFacturaDTO.ENDERECO = dados.Rows[i][BLL.propriedades.bru.bN()].ToString();
                            }
                        }
                    }
                    catch
                    {

                    }
                    // Returns bc(), the key passed to the lookup, to show the entity was loaded.
                    // Falling through to R() means either nothing was found (after the message
                    // box) or an exception was discarded.
                    return BLL.propriedades.bru.bc();
                }
            }
            catch
            {

            }
            return BLL.propriedades.bru.R();
        }

        public string FornecedorIndeterminado()
        {
            try
            {
                ClienteFacturaDTO.CLIENTEID = 0;
                // Same flow as ConsumidorFinal but with BRh() as the lookup key. CLIENTE is set to
                // the key itself rather than read from the entity, and there is no IDMUDULO
                // branch.
                ClienteFacturaDTO.CLIENTEID = bll_POS.dadosEntidadesConsumidorFinal(BLL.propriedades.bru.BRh(), BLL.propriedades.bru.bL());
                if (ClienteFacturaDTO.CLIENTEID == 0)
                {
                    MessageBox.Show(BLL.propriedades.bru.BRI());
                }
                else
                {
                    ClienteFacturaDTO.CLIENTE = BLL.propriedades.bru.BRh();
                    ClienteFacturaDTO.PAIS = bll_POS.dadospais(ClienteFacturaDTO.CLIENTEID.ToString(), BLL.propriedades.bru.be());
                    ClienteFacturaDTO.CONTRIBUINTE = bll_POS.dadosEntidades(ClienteFacturaDTO.CLIENTEID.ToString(), BLL.propriedades.bru.bb());
                    ClienteFacturaDTO.TipoCliente = BLL.propriedades.bru.aci();
                    try
                    {
                        DataTable dados = _BllEmpresa.ListarEmpresa();

                        if (dados.Rows.Count > 0)
                        {
                            for (int i = 0; i < dados.Rows.Count; i++)
                            {
                                ClienteFacturaDTO.MUNICIPIO = dados.Rows[i][BLL.propriedades.bru.bn()].ToString();
                                ClienteFacturaDTO.ENDERECO = dados.Rows[i][BLL.propriedades.bru.bN()].ToString();
                            }
                        }
                    }
                    catch
                    {

                    }
                    return BLL.propriedades.bru.BRh();
                }
            }
            catch
            {

            }
            return BLL.propriedades.bru.R();
        }
    }
}
