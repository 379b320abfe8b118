/*
 * Reads and writes categories through one DAL_create_BD instance. List methods build a query from
 * BLL.propriedades.bru pieces and return the DataTable from retDadosTabela. Single-value lookups
 * go through Leitura or LeituraInt. Each write first replaces the instance's shared Parameters
 * array, then calls executarComandoParamentro with it. Most methods catch any exception and
 * rethrow it, so callers receive the DAL's exceptions directly.
 */
using DAL.Configuracao;
using MODEL.Comercial;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.Comercial
{
    public class BLL_Categoria
    {
        /// <summary>
        /// This is the only data-access object for the instance. Each write method overwrites its
        /// Parameters array, so the array holds whatever the most recent write set.
        /// </summary>
        DAL_create_BD _Dal = new DAL_create_BD();

        public DataTable ListarCategoriaActual()
        {
            try
            {
                return _Dal.retDadosTabela(BLL.propriedades.bru.Bqv());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListarCategoria()
        {
            try
            {
                return _Dal.retDadosTabela(BLL.propriedades.bru.BqW());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListarCategoriaSemGeral()
        {
            try
            {
                return _Dal.retDadosTabela(BLL.propriedades.bru.Bqw());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The integer id is turned into its decimal text (for example 7 becomes "7") and placed
        /// between two fixed query pieces. Q() is passed as Leitura's second argument; it is also
        /// the parameter name AddCategoria uses for the description.
        /// </summary>
        public string buscarDescricaoCategoria(int ID_CATEGORIA)
        {
            return _Dal.Leitura(BLL.propriedades.bru.BqX() + ID_CATEGORIA.ToString()+ BLL.propriedades.bru.Bqx(), BLL.propriedades.bru.Q());
        }

        public DataTable ListarCategoriaInventario(string Operacao)
        {
            try
            {
                // Operacao is escaped with MySqlHelper.EscapeString before it is spliced into the
                // query text. A null Operacao becomes an empty string, so it does not throw.
                return _Dal.retDadosTabela(BLL.propriedades.bru.BqY() + MySqlHelper.EscapeString(Operacao ?? string.Empty) + BLL.propriedades.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Binds only the description, as VarChar under the name Q(), and returns
        /// executarComandoParamentro's result unchanged.
        /// </summary>
        public bool AddCategoria(DTO_Categoria dtoCategoria)
        {
            try
            {
                _Dal.Parameters = new MySqlParameter[1];
                _Dal.Parameters[0] = new MySqlParameter(BLL.propriedades.bru.Q(), MySqlDbType.VarChar);
                _Dal.Parameters[0].Value = dtoCategoria.DESCRICAO;

                return _Dal.executarComandoParamentro(BLL.propriedades.bru.Bqy(), _Dal.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes bS() as LeituraInt's second argument. AddCategoriaDetalhes and the edit methods
        /// use the same name for the category id parameter.
        /// </summary>
        public int ListarUltimaCategoria()
        {
            try
            {
                return _Dal.LeituraInt(BLL.propriedades.bru.BqZ(),
                     BLL.propriedades.bru.bS());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Binds the category id first and the details id second, both as Int32. Their names bS()
        /// and Bqz() have to match the placeholders in the BRA() command text.
        /// </summary>
        public bool AddCategoriaDetalhes(int ID_Categoria, int ID_Detalhes)
        {
            try
            {
                _Dal.Parameters = new MySqlParameter[2];

                _Dal.Parameters[0] = new MySqlParameter(BLL.propriedades.bru.bS(), MySqlDbType.Int32);
                _Dal.Parameters[0].Value = ID_Categoria;

                _Dal.Parameters[1] = new MySqlParameter(BLL.propriedades.bru.Bqz(), MySqlDbType.Int32);
                _Dal.Parameters[1].Value = ID_Detalhes;

                return _Dal.executarComandoParamentro(BLL.propriedades.bru.BRA(), _Dal.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable BuscarDetahlesCategoria(int id_produto)
        {
            // id_produto is inserted as plain decimal text between the BRa() and BRB() pieces.
            // Unlike most methods here, this one has no try/catch.
            return _Dal.retDadosTabela(BLL.propriedades.bru.BRa() + id_produto.ToString() + BLL.propriedades.bru.BRB());
        }

        public string VerificarCategoria(DTO_Categoria dtoCategoria)
        {
            try
            {
                // Escapes the description the same way as ListarCategoriaInventario, null
                // included. Returns the value Leitura reads back for the Q() argument.
                return _Dal.Leitura(BLL.propriedades.bru.BRb() + MySqlHelper.EscapeString(dtoCategoria.DESCRICAO ?? string.Empty) + BLL.propriedades.bru.CU(), BLL.propriedades.bru.Q());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Binds INVENTARIO as VarChar under BRC() and the id as Int32 under bS(), then runs the
        /// BRc() command.
        /// </summary>
        public bool EditarCategoriaInventario(DTO_Categoria dtoCategoria)
        {
            try
            {
                _Dal.Parameters = new MySqlParameter[2];
                _Dal.Parameters[0] = new MySqlParameter(BLL.propriedades.bru.BRC(), MySqlDbType.VarChar);
                _Dal.Parameters[0].Value = dtoCategoria.INVENTARIO;

                _Dal.Parameters[1] = new MySqlParameter(BLL.propriedades.bru.bS(), MySqlDbType.Int32);
                _Dal.Parameters[1].Value = dtoCategoria.ID_CATEGORIA;

                return _Dal.executarComandoParamentro(BLL.propriedades.bru.BRc(), _Dal.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same two-parameter layout as EditarCategoriaInventario, with the id again last. Here the
        /// description is bound under Q() and the BRD() command is run.
        /// </summary>
        public bool EditarCategoria(DTO_Categoria dtoCategoria)
        {
            try
            {
                _Dal.Parameters = new MySqlParameter[2];
                _Dal.Parameters[0] = new MySqlParameter(BLL.propriedades.bru.Q(), MySqlDbType.VarChar);
                _Dal.Parameters[0].Value = dtoCategoria.DESCRICAO;

                _Dal.Parameters[1] = new MySqlParameter(BLL.propriedades.bru.bS(), MySqlDbType.Int32);
                _Dal.Parameters[1].Value = dtoCategoria.ID_CATEGORIA;

                return _Dal.executarComandoParamentro(BLL.propriedades.bru.BRD(), _Dal.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Nothing comes from the caller except the id. The VarChar parameter under BT() is always
        /// set to the fixed value Bt(), and it is sent with the category id to the BRd() command.
        /// </summary>
        public bool Eliminar(DTO_Categoria dtoCategoria)
        {
            try
            {
                _Dal.Parameters = new MySqlParameter[2];
                _Dal.Parameters[0] = new MySqlParameter(BLL.propriedades.bru.BT(), MySqlDbType.VarChar);
                _Dal.Parameters[0].Value = BLL.propriedades.bru.Bt();

                _Dal.Parameters[1] = new MySqlParameter(BLL.propriedades.bru.bS(), MySqlDbType.Int32);
                _Dal.Parameters[1].Value = dtoCategoria.ID_CATEGORIA;

                return _Dal.executarComandoParamentro(BLL.propriedades.bru.BRd(), _Dal.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ValidarSecategoriaEstaEmUso(int idCategoria)
        {
            try
            {
                // The id is appended as the final text of the BRE() query, with no closing piece
                // after it.
                return _Dal.retDadosTabela(BLL.propriedades.bru.BRE() + idCategoria.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
