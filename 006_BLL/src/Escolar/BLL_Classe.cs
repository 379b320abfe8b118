/*
 * Runs the database calls for class records. Four write methods fill the shared bd.Parameters
 * array with named MySqlParameters and pass it, with a bru statement fragment, to
 * executarComandoParamentro, returning its bool. The read methods pass concatenated text with an
 * int ID to retDadosTabela, Leitura or LeituraInt. No method here checks for an existing row
 * before writing, and exceptions from the reads reach the caller.
 */
using DAL.Configuracao;
using MODEL.Escolar;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using bra;

namespace BLL.Escolar
{
    public class BLL_Classe
    {
        DAL_create_BD bd = new DAL_create_BD();


        public bool RegistarClasse(DTO_Classe dTO_Classe)
        {
            bd.Parameters = new MySqlParameter[4];
            bd.Parameters[0] = new MySqlParameter(bru.Q(), MySqlDbType.VarChar);
            bd.Parameters[0].Value = dTO_Classe.DESCRICAO;
            bd.Parameters[1] = new MySqlParameter(bru.asq(), MySqlDbType.VarChar);
            bd.Parameters[1].Value = dTO_Classe.CRITERIO_VALIACAO;
            bd.Parameters[2] = new MySqlParameter(bru.asR(), MySqlDbType.Decimal);
            bd.Parameters[2].Value = dTO_Classe.NOTA_AVALIACAO;
            bd.Parameters[3] = new MySqlParameter(bru.asr(), MySqlDbType.VarChar);
            bd.Parameters[3].Value = dTO_Classe.EXAME_COMBINADO;


            if (bd.executarComandoParamentro(bru.asS(), bd.Parameters))
            {
                return true;
            }
            else
                return false;

        }


        /// <summary>
        /// Only ID_DISCIPLINA comes from the DTO. The ass value is read with LeituraInt while the
        /// array is being built, so the pair written depends on what that read returns at the
        /// moment of the call.
        /// </summary>
        public bool AddAvalicaoDisciplina(DTO_Classe dTO_Classe)
        {

            bd.Parameters = new MySqlParameter[2];
            bd.Parameters[0] = new MySqlParameter(bru.ass(), MySqlDbType.VarChar);
            bd.Parameters[0].Value = bd.LeituraInt(bru.asT(), bru.ass());
            bd.Parameters[1] = new MySqlParameter(bru.ast(), MySqlDbType.VarChar);
            bd.Parameters[1].Value = dTO_Classe.ID_DISCIPLINA;


            if (bd.executarComandoParamentro(bru.asU(), bd.Parameters))
            {
                return true;
            }
            else
                return false;

        }
        /// <summary>
        /// Takes the same fields as RegistarClasse plus ID_CLASSE, in a different array order.
        /// Named parameters are matched by name, so their position in the array does not have to
        /// follow the statement.
        /// </summary>
        public bool UpdateClasse(DTO_Classe dTO_Classe)
        {
            bd.Parameters = new MySqlParameter[5];
            bd.Parameters[0] = new MySqlParameter(bru.Q(), MySqlDbType.VarChar);
            bd.Parameters[0].Value = dTO_Classe.DESCRICAO;
            bd.Parameters[1] = new MySqlParameter(bru.ass(), MySqlDbType.Int32);
            bd.Parameters[1].Value = dTO_Classe.ID_CLASSE;
            bd.Parameters[2] = new MySqlParameter(bru.asq(), MySqlDbType.VarChar);
            bd.Parameters[2].Value = dTO_Classe.CRITERIO_VALIACAO;
            bd.Parameters[3] = new MySqlParameter(bru.asr(), MySqlDbType.VarChar);
            bd.Parameters[3].Value = dTO_Classe.EXAME_COMBINADO;
            bd.Parameters[4] = new MySqlParameter(bru.asR(), MySqlDbType.Decimal);
            bd.Parameters[4].Value = dTO_Classe.NOTA_AVALIACAO;

            if (bd.executarComandoParamentro(bru.asu(), bd.Parameters))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Reads the ass column through its own asV statement. AddAvalicaoDisciplina reads the same
        /// column name through asT.
        /// </summary>
        public int ListarUltimoClasse()
        {
            try
            {
                return bd.LeituraInt(bru.asV(), bru.ass());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }
        /// <summary>
        /// Only ID_CLASSE comes from the DTO. The BT parameter is given the fixed value from
        /// bru.Bt() on every call, so the caller cannot choose it.
        /// </summary>
        public bool DeliteClasse(DTO_Classe dTO_Classe)
        {
            bd.Parameters = new MySqlParameter[2];
            bd.Parameters[0] = new MySqlParameter(bru.ass(), MySqlDbType.Int32);
            bd.Parameters[0].Value = dTO_Classe.ID_CLASSE;
            bd.Parameters[1] = new MySqlParameter(bru.BT(), MySqlDbType.VarChar);
            bd.Parameters[1].Value = bru.Bt(); ;

            if (bd.executarComandoParamentro(bru.asv(), bd.Parameters))
            {
                return true;
            }
            else
                return false;
        }
        public DataTable ListarClasse()
        {
            try
            {
                return bd.retDadosTabela(bru.asW());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }

        public DataTable ListarCursoClasse(int ID)
        {
            try
            {
                return bd.retDadosTabela(bru.asw() + ID.ToString());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }
        public DataTable ListarClasseDisciplina(int ID)
        {
            try
            {
                return bd.retDadosTabela(bru.asX() + ID.ToString());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }
        /// <summary>
        /// Returns the Q column as a string for the given ID. Q is also the parameter name
        /// RegistarClasse uses for DESCRICAO.
        /// </summary>
        public string ListarCursoClasseDescricao(int ID)
        {
            try
            {
                return bd.Leitura(bru.asx() + ID.ToString() + bru.O(), bru.Q());
            }
            catch (Exception ss)
            {
                throw ss;
            }
        }
    }
}
