/*
 * Lists client cards and registers new ones through one DAL_create_BD. BLL_Suporte.getData
 * supplies the current date and config_BLL supplies a configured number of years. AddCartao checks
 * required fields and whether the entity already has a card. It then binds six parameters and runs
 * the BqV() command.
 */
using DAL.Configuracao;
using MODEL.Comercial;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.Comercial
{
    public class BLL_cartaocliente
    {
        BLL_Suporte funcoes = new BLL_Suporte();
        BLL.Configuracao.config_BLL BLLconfig = new Configuracao.config_BLL();
        DAL_create_BD _Dal = new DAL_create_BD();


        public DataTable ListaCartaoCliente()
        {
            try
            {
                // getData()'s text is spliced between the two query pieces, so the rows returned
                // depend on the current date.
                return _Dal.retDadosTabela(BLL.propriedades.bru.Bqp() + funcoes.getData() + BLL.propriedades.bru.BqQ());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string Referencia(DTO_cartaocliente DTO_cartaocliente)
        {
            return _Dal.Leitura(BLL.propriedades.bru.Bqq() + DTO_cartaocliente.IDentidade, BLL.propriedades.bru.Q());
        }

        public bool AddCartao(DTO_cartaocliente DTO_cartaocliente)
        {
            try
            {
                // Each check returns msgErro's result at once, so only the first failing check is
                // reported and nothing is written.
                if (DTO_cartaocliente.Descricao == BLL.propriedades.bru.R())
                    return _Dal.msgErro(BLL.propriedades.bru.BqR());

                if (DTO_cartaocliente.Referencia == BLL.propriedades.bru.R())
                    return _Dal.msgErro(BLL.propriedades.bru.Bqr());

                if (DTO_cartaocliente.PIN == BLL.propriedades.bru.R())
                    return _Dal.msgErro(BLL.propriedades.bru.BqS());

                // If LeituraBool returns true for this entity's IDentidade, the add stops with the
                // BqT() message before any parameter is built.
                if (_Dal.LeituraBool(BLL.propriedades.bru.Bqs() + DTO_cartaocliente.IDentidade + BLL.propriedades.bru.CU()))
                    return _Dal.msgErro(BLL.propriedades.bru.BqT());

                _Dal.Parameters = new MySqlParameter[6];
                _Dal.Parameters[0] = new MySqlParameter(BLL.propriedades.bru.dE(), MySqlDbType.Int32);
                _Dal.Parameters[0].Value = DTO_cartaocliente.IDentidade;

                _Dal.Parameters[1] = new MySqlParameter(BLL.propriedades.bru.Q(), MySqlDbType.VarChar);
                _Dal.Parameters[1].Value = DTO_cartaocliente.Descricao;

                _Dal.Parameters[2] = new MySqlParameter(BLL.propriedades.bru.cK(), MySqlDbType.VarChar);
                _Dal.Parameters[2].Value = DTO_cartaocliente.Referencia;

                _Dal.Parameters[3] = new MySqlParameter(BLL.propriedades.bru.Bqt(), MySqlDbType.Int32);
                _Dal.Parameters[3].Value = DTO_cartaocliente.PIN;

                _Dal.Parameters[4] = new MySqlParameter(BLL.propriedades.bru.BqU(), MySqlDbType.DateTime);
                _Dal.Parameters[4].Value = funcoes.getData();

                _Dal.Parameters[5] = new MySqlParameter(BLL.propriedades.bru.abC(), MySqlDbType.DateTime);
                // The end date is the getData() date plus the configured number of years; for
                // example, a setting of 2 gives two years after the start date. A setting that is
                // not an integer makes Convert.ToInt32 throw before the command runs.
                _Dal.Parameters[5].Value = Convert.ToDateTime(funcoes.getData()).AddYears(Convert.ToInt32(BLLconfig.Valor(BLL.propriedades.bru.Bqu())));

                return _Dal.executarComandoParamentro(BLL.propriedades.bru.BqV(), _Dal.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
