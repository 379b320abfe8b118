/*
 * Lists, adds, updates, deletes and reads single cama records through one DAL_create_BD instance.
 * Addcama and updacama check Descricao and Idsala, run a LeituraBool duplicate check and only then
 * fill Banco.Parameters and execute a parameterized command. They return whatever the message call
 * that ends them returns. Read and delete queries splice user values into the SQL text, passing
 * them through Escapar first.
 */
using DAL.Configuracao;
using System;
using MODEL.Hospitalar;
using System.ComponentModel.Design;
using System.Windows.Forms;
using MODEL.Comercial;
using System.Data;
using System.Collections.Generic;

namespace BLL.Hospitalar
{
    public class Cama_BLL
    {
        /// <summary>
        /// Backs the list Consultacama returns, and every Consultacama call on the same object
        /// shares it.
        /// </summary>
        BindingSource AddUpdate = new BindingSource();
        List<string> BuscaTextBox = new List<string>();
        /// <summary>
        /// Its Parameters property is overwritten by each add or update, so it always holds the
        /// array of the most recent write.
        /// </summary>
        DAL_create_BD Banco = new DAL_create_BD();
        hospitalUniversal_DTO Modelo = new hospitalUniversal_DTO();
        List<string> ListaAuxiliar = new List<string>();

        /// <summary>
        /// Null stays null. Any other value goes through MySqlHelper.EscapeString, so a quote
        /// inside it cannot close the SQL string literal it is concatenated into; O'Neil becomes
        /// O\'Neil.
        /// </summary>
        static string Escapar(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        public DataTable Listacama()
        {
            try
            {
                return Banco.retDadosTabela(bra.bru.apm());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the query in two parts: a trailing fragment that depends on the static
        /// DTO_pagination.IDCATEGORIA1, and a head that depends on Pesquisar.
        /// </summary>
        public DataTable ListacamaInternamento( string Pesquisar)
        {
            try
            {
              string pegarinternamento = bra.bru.R();
      
                // A nonzero category id such as 3 turns the fragment into bra.bru.apN() + 3 +
                // bra.bru.CU(). Zero keeps the starting value.
                if (DTO_pagination.IDCATEGORIA1 != 0)
                    pegarinternamento = bra.bru.apN() + DTO_pagination.IDCATEGORIA1 + bra.bru.CU();

                // Pesquisar equal to bra.bru.R() selects the query without the search term. Any
                // other value is escaped and embedded ahead of the fragment.
                if (Pesquisar != bra.bru.R())
                    return Banco.retDadosTabela(bra.bru.apn() + Escapar(Pesquisar) + bra.bru.Eh() + pegarinternamento);
                else
                    return Banco.retDadosTabela(bra.bru.apO() + pegarinternamento  );
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns false directly only when the insert command reports failure. Otherwise it
        /// returns the result of the message call that ends it.
        /// </summary>
        public bool Addcama(hospitalUniversal_DTO hospitalUniversal_DTO)
        {
            // The checks run in this order, so input that fails both reports only the Descricao
            // message.
            if (hospitalUniversal_DTO.Descricao == bra.bru.R()) return Banco.msgErro(bra.bru.ol());
            if (hospitalUniversal_DTO.Idsala == bra.bru.R()) return Banco.msgErro(bra.bru.apo());
         
            // A true result from this check skips the insert and goes to the else branch.
            if (!Banco.LeituraBool(bra.bru.apP() + Escapar(hospitalUniversal_DTO.Descricao) + bra.bru.app() + Escapar(hospitalUniversal_DTO.Idsala)))
            {
                
                // The insert binds the raw Descricao and Idsala as VarChar parameters, not the
                // escaped text.
                Banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                Banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar); Banco.Parameters[0].Value = hospitalUniversal_DTO.Descricao;
                Banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.apQ(), MySql.Data.MySqlClient.MySqlDbType.VarChar); Banco.Parameters[1].Value = hospitalUniversal_DTO.Idsala;
                if (Banco.executarComandoParamentro(bra.bru.apq(), Banco.Parameters))
                {
                    return Banco.msgInformacao(bra.bru.apR());
                }

            }
            else return Banco.msgErro(bra.bru.apr());
            

            return false;

        }
        /// <summary>
        /// Same flow as Addcama, but the duplicate check also embeds Codigo, and Codigo is sent as
        /// an Int32 parameter.
        /// </summary>
        public bool updacama(hospitalUniversal_DTO hospitalUniversal_DTO)
        {
            if (hospitalUniversal_DTO.Descricao == bra.bru.R()) return Banco.msgErro(bra.bru.ol());
            if (hospitalUniversal_DTO.Idsala == bra.bru.R()) return Banco.msgErro(bra.bru.apo());

            if (!Banco.LeituraBool(bra.bru.apP() + Escapar(hospitalUniversal_DTO.Descricao) + bra.bru.apS() + Escapar(hospitalUniversal_DTO.Codigo) +bra.bru.aps()+ Escapar(hospitalUniversal_DTO.Idsala) + bra.bru.O()))
            {

                Banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                Banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar); Banco.Parameters[0].Value = hospitalUniversal_DTO.Descricao;
                Banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.apT(), MySql.Data.MySqlClient.MySqlDbType.Int32); Banco.Parameters[1].Value = hospitalUniversal_DTO.Codigo;
                Banco.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.apQ(), MySql.Data.MySqlClient.MySqlDbType.VarChar); Banco.Parameters[2].Value = hospitalUniversal_DTO.Idsala;
                if (Banco.executarComandoParamentro(bra.bru.apt(), Banco.Parameters))
                {
                    return Banco.msgInformacao(bra.bru.apU());
                }



            }
            else return Banco.msgErro(bra.bru.apr());


            return false;

        }
        /// <summary>
        /// Asks for confirmation with Descricao appended to the prompt. Declining returns false
        /// without touching the database, and the delete is keyed only by the escaped Codigo.
        /// </summary>
        public bool deletecama(hospitalUniversal_DTO hospitalUniversal_DTO)
        {

            if (Banco.msgConfirmacao(bra.bru.eG()  + hospitalUniversal_DTO.Descricao))
            {
                return Banco.executarComando(bra.bru.apu() + Escapar(hospitalUniversal_DTO.Codigo));
            }

            return false;
        }

        /// <summary>
        /// Returns a one-element list for ID. Any exception is swallowed and the list AddUpdate
        /// holds at that moment is returned, possibly empty.
        /// </summary>
        public List<hospitalUniversal_DTO> Consultacama(string ID)
        {
            try
            {
                // Clear empties the list handed out by the previous call, since that list is still
                // the data source, before a fresh list replaces it.
                AddUpdate.Clear();
                AddUpdate.DataSource = new List<hospitalUniversal_DTO>();

                Modelo = new hospitalUniversal_DTO();
                Modelo.Codigo = ID;
                // Descricao and Idsala come from two Leitura calls with identical query text,
                // differing only in the column name passed.
                Modelo.Descricao = Banco.Leitura(bra.bru.apV() + Escapar(ID) + bra.bru.CU(), bra.bru.Q());
                Modelo.Idsala = Banco.Leitura(bra.bru.apV() + Escapar(ID) + bra.bru.CU(), bra.bru.apQ());
                // BindingSource.Add appends to the List set as DataSource, which is the list the
                // cast below returns.
                AddUpdate.Add(Modelo);

            }
            catch
            {

            }
            return AddUpdate.DataSource as List<hospitalUniversal_DTO>;
        }

        /// <summary>
        /// Returns the column named by bra.bru.Q(), the same name used for Descricao above, from
        /// the row selected by the escaped Idsala.
        /// </summary>
        public string descricaSala(hospitalUniversal_DTO hospitalUniversal_DTO)
        {
            return Banco.Leitura(bra.bru.apv()+ Escapar(hospitalUniversal_DTO.Idsala) + bra.bru.CU(), bra.bru.Q());
        }
    }
}
