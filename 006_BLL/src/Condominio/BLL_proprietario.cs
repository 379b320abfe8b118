/*
 * Lists owners, their properties and employees, and adds or deletes owners, through the
 * DAL_create_BD instance dm using text from bra.bru.
 */
using System;
using System.Data;
using System.Windows.Forms;
using bru = bra.bru;

namespace BLL.Condominio
{
    public class BLL_proprietario
    {
        DAL.Configuracao.DAL_create_BD dm = new DAL.Configuracao.DAL_create_BD();

        public DataTable Listaproprietario()
        {
            try
            {
                //carrega os valores
                return dm.retDadosTabela(bru.Bol());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable Listapropriedades(string ID_PROPRIETARIO)
        {
            try
            {
                //carrega os valores
                return dm.retDadosTabela(bru.BoM() + ID_PROPRIETARIO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
        public DataTable ListaFuncionario()
        {
            try
            {
                return dm.retDadosTabela(bru.Uj());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool deleteProprietario(MODEL.Condominio.DTO_proprietario DTO_proprietario)
        {
            if (dm.msgConfirmacao(bru.eG() + DTO_proprietario.Descricao))
            {
                // Deletion runs only after the user confirms the prompt; otherwise the method
                // returns false.
                return dm.executarComando(bru.Bom() + DTO_proprietario.Codigo);
            }
            return false;


        }


        public bool AddProprietario(MODEL.Condominio.DTO_proprietario DTO_proprietario)
        {
            // An existing Codigo stops the insert. The error text is the bru.Um() column read by a
            // second query on the same Codigo, followed by bru.BoO().
            if (dm.LeituraBool(bru.BoN() + DTO_proprietario.Codigo))
            {
                return dm.msgErro(dm.Leitura(bru.UM() + DTO_proprietario.Codigo, bru.Um()) + bru.BoO());
            }
            dm.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
            // Codigo is the only parameter and is sent as VarChar.
            dm.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.bh(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
            {
                Value = DTO_proprietario.Codigo
            };
            if (dm.executarComandoParamentro(bru.Bon(), dm.Parameters))
            {

                // The info message is shown, but true is returned whatever it yields, unlike
                // BLL_Responsavel, which returns msgInformacao's result.
                dm.msgInformacao(bru.Ul());
                return true;
            }
            // A failed insert shows the same message as the duplicate case.
            return dm.msgErro(dm.Leitura(bru.UM() + DTO_proprietario.Codigo, bru.Um()) + bru.BoO());


        }
    }
}
