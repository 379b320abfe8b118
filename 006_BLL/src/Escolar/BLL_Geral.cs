/*
 * Moves data between DTO_Geral objects and the database through one DAL_create_BD instance, for
 * cart rows, class and subject rows, and the iva value of selected rows. The register methods
 * first run a lookup query. When it returns no rows they insert; in the three methods that take
 * VALOR, MULTA, IVA and TOTAL they otherwise update the first matching row by its id. Every
 * parameterised write fills the shared banco.Parameters array immediately before its own
 * executarComandoParamentro call. Deletions and lookups build their command text by joining pieces
 * returned by bra.bru with ids taken from the DTO. The two iva methods read a set of rows and send
 * one parameterised update per row, stopping at the first failure.
 */
using DAL.Configuracao;
using System;
using System.Data;
using MODEL.Escolar;

namespace BLL.Escolar
{
    /// <summary>
    /// Keeps no state apart from the two DAL objects below; each call takes a DTO_Geral, a string
    /// or an int and returns a bool, a DataTable or a number.
    /// </summary>
    public class BLL_Geral
    {
        #region Registar

        /// <summary>
        /// The single command runner for this instance. Each parameterised method overwrites its
        /// Parameters property, so building the array and executing it must happen in one call,
        /// with no other method of this instance running in between.
        /// </summary>
        DAL.Configuracao.DAL_create_BD banco = new DAL.Configuracao.DAL_create_BD();
        /// <summary>
        /// Read only by UpdateIvaMes, which takes a year and a date string from it to bound the
        /// rows it selects.
        /// </summary>
        DAL.Configuracao.DAL_suporte suporte = new DAL.Configuracao.DAL_suporte();

        #region Carrinho Curso

        /// <summary>
        /// Inserts only when ValidarDadosCarrinhoCurso finds no row for the same ID_CLASSE and
        /// ID_DISCIPLINA. A duplicate pair returns false without a second database call, and so
        /// does a failed insert, so the bool alone does not say which of the two happened.
        /// </summary>
        public bool RegistarCarrinhuCurso(DTO_Geral dTO_Geral)
        {   
            // The lookup runs before any parameter is built, so a failure in the lookup leaves
            // banco.Parameters as the previous call left it.
            if (ValidarDadosCarrinhoCurso(dTO_Geral).Rows.Count == 0)
            {
             
                #region Registar Emolumentos 
                // Eight slots in a fixed order. EXAME, ELIMINATORIA and RECURSO are sent as
                // TinyText, DESCRICAO as VarChar, and the remaining ids as Int32.
                banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];

                     banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                     banco.Parameters[0].Value = dTO_Geral.DESCRICAO;

                     banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aph(), MySql.Data.MySqlClient.MySqlDbType.TinyText);
                     banco.Parameters[1].Value = dTO_Geral.EXAME;

                     banco.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.atR(), MySql.Data.MySqlClient.MySqlDbType.TinyText);
                     banco.Parameters[2].Value = dTO_Geral.ELIMINATORIA;

                     banco.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.atr(), MySql.Data.MySqlClient.MySqlDbType.TinyText);
                     banco.Parameters[3].Value = dTO_Geral.RECURSO;

                     banco.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.ast(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                     banco.Parameters[4].Value = dTO_Geral.ID_DISCIPLINA;

                     banco.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.ass(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                     banco.Parameters[5].Value = dTO_Geral.ID_CLASSE;

                     banco.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.U(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                     banco.Parameters[6].Value = dTO_Geral.ID_UTILIZADOR;

                     // RegistarClasseCurso sends ID_CURSO in this slot, but this insert always
                     // sends 0 here.
                     banco.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aTa(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                     banco.Parameters[7].Value = 0;

                    // Returns true only when executarComandoParamentro reports success; otherwise
                    // control falls through to the final return false.
                    if (banco.executarComandoParamentro(bra.bru.atS(), banco.Parameters)) { return true; }
               
                #endregion
            }
            return false;
        }

        public bool eliminarCarrinhoCurso()
        {
            // Runs a fixed command that takes no input, so its effect does not depend on any DTO
            // value.
            return banco.executarComando(bra.bru.ats());
        }

        public bool eliminarPorDisciplinaClasseCarrinho(DTO_Geral dTO_Geral)
        {
            // ID_DISCIPLINA and then ID_CLASSE are inserted as plain decimal text between the
            // atT() and atg() pieces. With ID_DISCIPLINA 4 and ID_CLASSE 7, the command ends in 7
            // with nothing after it.
            return banco.executarComando(bra.bru.atT() + dTO_Geral.ID_DISCIPLINA + bra.bru.atg() + dTO_Geral.ID_CLASSE);
        }

        public bool eliminarPorDisciplinaClasseExistente(DTO_Geral dTO_Geral)
        {
            // Same shape as the method above and shares the atg() separator, but starts with the
            // att() piece.
            return banco.executarComando(bra.bru.att() + dTO_Geral.ID_DISCIPLINA + bra.bru.atg() + dTO_Geral.ID_CLASSE);
        }

        public bool eliminarCarrinhoEmolumentosCursoClasse(DTO_Geral dTO_Geral)
        {
            // Only ID_CARRINHO_CURSO is used here, closed by the O() piece, which several lookups
            // below also use as their ending.
            return banco.executarComando(bra.bru.atU() + dTO_Geral.ID_CARRINHO_CURSO + bra.bru.O());
        }

        public bool eliminarCarrinhoEmolumentosCursoClasseGeral(DTO_Geral dTO_Geral)
        {
            // Same pattern as the method above, keyed on ID_CURSO instead of the cart id.
            return banco.executarComando(bra.bru.atu() + dTO_Geral.ID_CURSO + bra.bru.O());
        }
               

        #endregion

        #region Registar Emolumentos Classe Curso

        /// <summary>
        /// Inserts only when SeExisteClasseDisciplina finds no row for the ID_CLASSE, ID_DISCIPLINA
        /// and ID_CURSO triple. The same class and subject pair can therefore be stored once for
        /// each ID_CURSO. A match or a failed insert yields false.
        /// </summary>
        public bool RegistarClasseCurso(DTO_Geral dTO_Geral)
        {
            if (SeExisteClasseDisciplina(dTO_Geral).Rows.Count == 0)
            {

                #region Registar Emolumentos 
                // Uses the same eight slots as RegistarCarrinhuCurso, differing only in slot 7 and
                // in running the atV() command.
                banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];

                banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                banco.Parameters[0].Value = dTO_Geral.DESCRICAO;

                banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aph(), MySql.Data.MySqlClient.MySqlDbType.TinyText);
                banco.Parameters[1].Value = dTO_Geral.EXAME;

                banco.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.atR(), MySql.Data.MySqlClient.MySqlDbType.TinyText);
                banco.Parameters[2].Value = dTO_Geral.ELIMINATORIA;

                banco.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.atr(), MySql.Data.MySqlClient.MySqlDbType.TinyText);
                banco.Parameters[3].Value = dTO_Geral.RECURSO;

                banco.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.ast(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[4].Value = dTO_Geral.ID_DISCIPLINA;

                banco.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.ass(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[5].Value = dTO_Geral.ID_CLASSE;

                banco.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.U(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[6].Value = dTO_Geral.ID_UTILIZADOR;

                banco.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aTa(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[7].Value = dTO_Geral.ID_CURSO;

                // The result is that of the single insert; a lookup that finds a row never reaches
                // this line.
                if (banco.executarComandoParamentro(bra.bru.atV(), banco.Parameters)) { return true; }

                #endregion
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Insert-or-update keyed on what ValidarDescricao finds for DESCRICAO and ID_CLASSE. No
        /// row means an eight-value insert through atW(); otherwise the first row is updated
        /// through atX(). The bool is the result of whichever command ran.
        /// </summary>
        public bool RegistarCarrinhuClasseDisciplina(DTO_Geral dTO_Geral)
        {
            // TOTAL is defaulted before either branch, so both the insert and the update send it.
            // With VALOR 1500 and TOTAL 0, the TOTAL sent becomes 1500; a nonzero TOTAL such as
            // 1710 is sent unchanged.
            if (dTO_Geral.TOTAL == 0)
                dTO_Geral.TOTAL = dTO_Geral.VALOR;

            // ValidarDescricao escapes DESCRICAO before building its query, so text containing
            // quotes is matched as one value.
            if (ValidarDescricao(dTO_Geral).Rows.Count == 0)
            {
                #region Registar Emolumentos 
                banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];

                banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                banco.Parameters[0].Value = dTO_Geral.DESCRICAO;

                // VALOR, IVA and TOTAL go as Decimal, while MULTA is sent as VarChar in both
                // branches.
                banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[1].Value = dTO_Geral.VALOR;

                banco.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.atv(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                banco.Parameters[2].Value = dTO_Geral.MULTA;

                banco.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.df(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[3].Value = dTO_Geral.IVA;

                banco.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Fl(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[4].Value = dTO_Geral.TOTAL;

                banco.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.ass(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[5].Value = dTO_Geral.ID_CLASSE;

                banco.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aTa(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[6].Value = dTO_Geral.ID_CURSO;

                banco.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.U(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[7].Value = dTO_Geral.ID_UTILIZADOR;

                // Both return paths sit inside the branch, so the method never falls through past
                // the if/else.
                if (banco.executarComandoParamentro(bra.bru.atW(), banco.Parameters)) { return true; } return false;
                #endregion
            }
            else
            {
                // Runs the same lookup a second time to get the row itself; when several rows
                // match, only the first is used.
                DataTable dtr = ValidarDescricao(dTO_Geral);

                // The update receives only the row id and the four amount fields. DESCRICAO,
                // ID_CLASSE, ID_CURSO and ID_UTILIZADOR are not passed to it.
                banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
               
                banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.atw(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The id column named by atw() is read through its text form. A database null
                // becomes empty text, and Convert.ToInt32 then throws a FormatException; digits
                // beyond the Int32 range throw an OverflowException.
                banco.Parameters[0].Value = Convert.ToInt32(dtr.Rows[0][bra.bru.atw()].ToString());

                banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[1].Value = dTO_Geral.VALOR;

                banco.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.atv(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                banco.Parameters[2].Value = dTO_Geral.MULTA;

                banco.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.df(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[3].Value = dTO_Geral.IVA;

                banco.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Fl(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[4].Value = dTO_Geral.TOTAL;


                // Returns the update's own result; a failure here is reported as false, the same
                // as a failed insert.
                if (banco.executarComandoParamentro(bra.bru.atX(), banco.Parameters)) { return true; } return false;
            }
           
        }

        #region Registar Carrinhu Classe Disciplina


        /// <summary>
        /// Same insert-or-update as RegistarCarrinhuClasseDisciplina, but without the TOTAL
        /// defaulting, so a TOTAL of 0 is sent as 0 even when VALOR is set.
        /// </summary>
        public bool RegistarCarrinhuClasseDisciplina1(DTO_Geral dTO_Geral)
        {
            if (ValidarDescricao(dTO_Geral).Rows.Count == 0)
            {
                #region Registar Emolumentos 
                banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];

                banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                banco.Parameters[0].Value = dTO_Geral.DESCRICAO;

                banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[1].Value = dTO_Geral.VALOR;

                banco.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.atv(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                banco.Parameters[2].Value = dTO_Geral.MULTA;

                banco.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.df(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[3].Value = dTO_Geral.IVA;

                banco.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Fl(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[4].Value = dTO_Geral.TOTAL;

                banco.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.ass(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[5].Value = dTO_Geral.ID_CLASSE;

                banco.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aTa(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[6].Value = dTO_Geral.ID_CURSO;

                banco.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.U(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[7].Value = dTO_Geral.ID_UTILIZADOR;

                if (banco.executarComandoParamentro(bra.bru.atW(), banco.Parameters)) { return true; } return false;
                #endregion
            }
            else
            {
                // Runs the lookup a second time and uses only its first row, as in the method
                // above.
                DataTable dtr = ValidarDescricao(dTO_Geral);

                banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.atw(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[0].Value = Convert.ToInt32(dtr.Rows[0][bra.bru.atw()].ToString());

                banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[1].Value = dTO_Geral.VALOR;

                banco.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.atv(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                banco.Parameters[2].Value = dTO_Geral.MULTA;

                banco.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.df(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[3].Value = dTO_Geral.IVA;

                banco.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Fl(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[4].Value = dTO_Geral.TOTAL;

                if (banco.executarComandoParamentro(bra.bru.atX(), banco.Parameters)) { return true; } return false;
            }
        }


        #endregion

        #region Registar Emolumentos Classe Disciplina

        /// <summary>
        /// Insert-or-update keyed on SeexisteDescricao, which also matches ID_CURSO. An equal
        /// DESCRICAO and ID_CLASSE under a different ID_CURSO therefore produces a new row. Inserts
        /// use atx(), updates use aty(), and TOTAL is sent exactly as given.
        /// </summary>
        public bool RegistarEmolumenentosClasseDisciplina(DTO_Geral dTO_Geral)
        {
            if (SeexisteDescricao(dTO_Geral).Rows.Count == 0)
            {
                #region Registar Emolumentos

                banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];

                banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                banco.Parameters[0].Value = dTO_Geral.DESCRICAO;

                banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[1].Value = dTO_Geral.VALOR;

                banco.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.atv(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                banco.Parameters[2].Value = dTO_Geral.MULTA;

                banco.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.df(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[3].Value = dTO_Geral.IVA;

                banco.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Fl(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[4].Value = dTO_Geral.TOTAL;

                banco.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.ass(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[5].Value = dTO_Geral.ID_CLASSE;

                banco.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aTa(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[6].Value = dTO_Geral.ID_CURSO;

                banco.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.U(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[7].Value = dTO_Geral.ID_UTILIZADOR;

                // The insert sends the same eight slots, in the same order, as the two cart
                // methods above, but runs a different command.
                if (banco.executarComandoParamentro(bra.bru.atx(), banco.Parameters)) { return true; } return false;
                #endregion
            }
            else
            {

                DataTable dtr = SeexisteDescricao(dTO_Geral);

                banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.atY(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Here the id column name comes from atY() rather than atw(), and it goes through
                // the same text-to-Int32 conversion with the same exceptions on empty or oversized
                // values.
                banco.Parameters[0].Value = Convert.ToInt32(dtr.Rows[0][bra.bru.atY()].ToString());

                banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[1].Value = dTO_Geral.VALOR;

                banco.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.atv(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                banco.Parameters[2].Value = dTO_Geral.MULTA;

                banco.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.df(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[3].Value = dTO_Geral.IVA;

                banco.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Fl(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                banco.Parameters[4].Value = dTO_Geral.TOTAL;

                // The update uses the aty() command with the five values built above; its bool is
                // returned directly.
                if (banco.executarComandoParamentro(bra.bru.aty(), banco.Parameters)) { return true; } return false;
               
            }
        }

        #endregion



        #region Seleccionar dados Duplicado

        /// <summary>
        /// Returns the rows matching DESCRICAO and ID_CLASSE. Both cart insert-or-update methods
        /// use only its row count and its first row.
        /// </summary>
        public DataTable ValidarDescricao(DTO_Geral dTO_Geral)
        {
            // The catch rethrows the caught exception, so callers of every lookup here still see
            // any failure from retDadosTabela.
            try
            {
                // A null DESCRICAO is searched as empty text. MySqlHelper.EscapeString
                // backslash-escapes quote and backslash characters in it, while ID_CLASSE is
                // inserted as plain digits.
                return banco.retDadosTabela(bra.bru.atZ() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(dTO_Geral.DESCRICAO ?? string.Empty) + bra.bru.atz() + dTO_Geral.ID_CLASSE + bra.bru.O());
            }
            catch (Exception ex){ throw ex;}
        } 
        public DataTable SeexisteDescricao(DTO_Geral dTO_Geral)
        {
            try
            {
                // Extends the same match with ID_CURSO after the ath() piece, which
                // eliminarEmolumentoClasseCurso also uses to join ID_CURSO.
                return banco.retDadosTabela(bra.bru.aUA() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(dTO_Geral.DESCRICAO ?? string.Empty) + bra.bru.atz() + dTO_Geral.ID_CLASSE + bra.bru.ath() + dTO_Geral.ID_CURSO + bra.bru.O());
            }
            catch (Exception ex) { throw ex; }
        }

        #region Carrinho Curso

        public DataTable ValidarDadosCarrinhoCurso(DTO_Geral dTO_Geral)
        {
            try
            {
                // Selects by the ID_CLASSE and ID_DISCIPLINA pair; RegistarCarrinhuCurso inserts
                // only when this returns no rows.
                return banco.retDadosTabela(bra.bru.aUa() + dTO_Geral.ID_CLASSE + bra.bru.aUB() + dTO_Geral.ID_DISCIPLINA + bra.bru.O());
            }
            catch (Exception ex) { throw ex; }
        }

        public DataTable ListarCarrinhoCursoPorID(DTO_Geral dTO_Geral)
        {
            try
            {
                // ID_CLASSE is inserted twice, around ID_CURSO, so both occurrences always carry
                // the same value from the DTO.
                return banco.retDadosTabela(bra.bru.aUb() + dTO_Geral.ID_CLASSE + bra.bru.aUC() + dTO_Geral.ID_CURSO + bra.bru.aUc() + dTO_Geral.ID_CLASSE + bra.bru.bw());
            }
            catch (Exception ex){ throw ex; }
        }

        #endregion
        #region Aluno

        // nao eliminar
        public DataTable ListarGenero()
        {
            try
            {
    
                // Fixed query with no input; the result depends only on the stored data.
                return banco.retDadosTabela(bra.bru.aUD());
            }
            catch (Exception ex) { throw ex; }
        }

        // nao eliminar
        public DataTable ListarListaAlunos(string query)
        {
            try
            {

                // The caller's query text is placed unchanged between the aUd() and aUE() pieces,
                // so it must already fit that position in the command.
                return banco.retDadosTabela(bra.bru.aUd() + query + bra.bru.aUE());
            }
            catch (Exception ex) { throw ex; }
        }
        public DataTable ListaAlunosTransporte(string query)
        {
            try
            {

                // Same pattern as ListarListaAlunos, using the aUe() and aUF() pieces around the
                // caller's text.
                return banco.retDadosTabela(bra.bru.aUe() + query + bra.bru.aUF());
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Reads one decimal from the column named by bt(). The caller's query and ID_CLIENTE are
        /// inserted as given, and MES as digits, so month 3 appears as 3.
        /// </summary>
        public decimal ListarMensalidadePaga(string ID_CLIENTE, int MES,string query)
        {
            // Any exception, including a failed read, is turned into 0. Callers therefore get 0
            // both when the read fails and when the stored amount is 0.
            try
            {

                return banco.Leituradecimal(bra.bru.aUf() + query + bra.bru.aUG() + ID_CLIENTE + bra.bru.aUg() + MES + bra.bru.aUH(), bra.bru.bt());
            }
            catch { return 0; }
        }

        #endregion 

        public DataTable getClasseDisciplina(DTO_Geral dTO_Geral)
        {
            try
            {
                // Lists the rows for a single ID_CLASSE, with the command closed by the K() piece.
                return banco.retDadosTabela(bra.bru.aUh() + dTO_Geral.ID_CLASSE + bra.bru.K());
            }
            catch (Exception ex) { throw ex; }
        }

        #region Seleccionar dados para verificar se existe registos (Emolumentos)

        public DataTable SeExisteClasseDisciplina(DTO_Geral dTO_Geral)
        {
            try
            {
                // Nothing follows ID_CURSO, so the command ends with that number.
                // RegistarClasseCurso inserts only when this returns no rows.
                return banco.retDadosTabela(bra.bru.aUI() + dTO_Geral.ID_CLASSE + bra.bru.aUi() + dTO_Geral.ID_DISCIPLINA + bra.bru.aUC() + dTO_Geral.ID_CURSO);
            }
            catch (Exception ex) { throw ex; }
        }

        #endregion

        #region Seleccionar dados para IMPRIMIR
        //---------------------------------------BUSCO DADOS PARA A IMPRESSAO-----------------------------------------
        public DataTable ListarEmolumentosMensalidadesEspecificoPorID(DTO_Geral dTO_Geral)
        {
            try
            {
                // Keyed on ID_CLASSE; the next method uses the same CU() ending but keys on
                // ID_CURSO.
                return banco.retDadosTabela(bra.bru.aUJ() + dTO_Geral.ID_CLASSE + bra.bru.CU());
            }
            catch (Exception ex) { throw ex; }
        }
        public DataTable ListarEmolumentosMensalidadesEspecificoPorIDEdicao(DTO_Geral dTO_Geral)
        {
            try
            {
                return banco.retDadosTabela(bra.bru.aUj() + dTO_Geral.ID_CURSO + bra.bru.CU());
            }
            catch (Exception ex) { throw ex; }
        }
        public DataTable ListarEmolumentosMensalidadesEspecificoGeral()
        {
            try
            {
                // Fixed query with no filter taken from the caller.
                return banco.retDadosTabela(bra.bru.aUK());
            }
            catch (Exception ex) { throw ex; }
        }
        public DataTable ListarCarrinhoCurso(DTO_Geral dTO_Geral)
        {
            try
            {
                // Runs the fixed command from aUk(); no DTO field is inserted into it.
                return banco.retDadosTabela(bra.bru.aUk());
            }
            catch (Exception ex) { throw ex; }
        }

        #endregion

        /// <summary>
        /// Returns ID_CURSO when it is nonzero, without touching the database; an ID_CURSO of 12
        /// returns 12. Only when it is 0 does it read an int from the aUL() command, taking the
        /// column named by aTa(). That is the same name used for the ID_CURSO parameter in the
        /// inserts above.
        /// </summary>
        public int DescIdCurso(DTO_Geral dTO_Geral)
        {
            try
            {
                if (dTO_Geral.ID_CURSO == 0){ return banco.LeituraInt(bra.bru.aUL(), bra.bru.aTa()); }
                
                return dTO_Geral.ID_CURSO;

            }
            catch (Exception ex) { throw ex; }
        }

        public DataTable UpdateCarrinhoCurso(DTO_Geral dTO_Geral)
        {
            try
            {
                // Runs a select-style call through retDadosTabela, with ID_CURSO placed between
                // the aUl() and aUM() pieces, and returns the resulting table.
                return banco.retDadosTabela(bra.bru.aUl() + dTO_Geral.ID_CURSO + bra.bru.aUM());
            }
            catch (Exception ex) { throw ex; }
        }

        public DataTable Listaremolumentos(DTO_Geral dTO_Geral)
        {
            try
            {
                // ID_UTILIZADOR ends the command, with no closing piece after it.
                return banco.retDadosTabela(bra.bru.aUm() + dTO_Geral.ID_UTILIZADOR);
            }
            catch (Exception ex) { throw ex; }
        }

        #endregion

        #region Eliminar

        /// <summary>
        /// Elimina os dados da tabela dos emolumentos por classe
        /// </summary>
        public bool eliminarEmolumentoClasseCurso(DTO_Geral dTO_Geral)
        {
            // Acts on the ID_CLASSE and ID_CURSO pair joined by ath(); the bool comes straight
            // from executarComando.
            return banco.executarComando(bra.bru.aUN() + dTO_Geral.ID_CLASSE + bra.bru.ath() + dTO_Geral.ID_CURSO);
        }

        /// <summary>
        /// Elimina os dados na tabela de classe disciplina
        /// </summary>
        public bool eliminarClasseDisciplina(DTO_Geral dTO_Geral)
        {
            // Keyed only on ID_CLASSE, so it covers every row the aUn() command matches for that
            // one value.
            return banco.executarComando(bra.bru.aUn() + dTO_Geral.ID_CLASSE);
        }


        #endregion
        #endregion
        /// <summary>
        /// Reads the rows selected by txt, then sends iva together with each row's BV() and Bj()
        /// values through the aUQ() command, one call per row. An empty result returns true with no
        /// update. The first failed update returns false; later rows are not sent, and rows already
        /// sent are not revisited.
        /// </summary>
        public bool UpdateIva(string txt, int iva)
        {

            // A txt equal to the aUO() text is swapped for the aUo() text first; any other txt
            // goes into the query unchanged.
            if (txt == bra.bru.aUO()) txt = bra.bru.aUo();

            DataTable dt = banco.retDadosTabela(bra.bru.aUP() + txt + bra.bru.aUp());

            foreach (DataRow te in dt.Rows)
            {
                banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];

                // iva travels as an Int32 parameter, so only whole numbers reach the update.
                banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[0].Value = iva;

                banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BV(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Both row values are passed as their ToString text, although their parameters are
                // typed Int32.
                banco.Parameters[1].Value = te[bra.bru.BV()].ToString();

                banco.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bj(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[2].Value = te[bra.bru.Bj()].ToString();

                if (banco.executarComandoParamentro(bra.bru.aUQ(), banco.Parameters) == false) return false;
            }
            return true;
        }

        /// <summary>
        /// Same per-row update as UpdateIva, but the rows come from a query bounded by the year
        /// from data_BD_ANO() and by a date one year after data_BD().
        /// </summary>
        public bool UpdateIvaMes(int iva)
        {
            // DateTime.Parse throws if data_BD() is not a parseable date. AddYears keeps the month
            // and day, except that 29 February becomes 28 February, and the result is formatted
            // with the ge() pattern before being inserted.
            DataTable dt = banco.retDadosTabela(bra.bru.aUq() + suporte.data_BD_ANO() + bra.bru.aUR() + DateTime.Parse(suporte.data_BD()).AddYears(1).ToString(bra.bru.ge()) + bra.bru.aUr());

            foreach (DataRow te in dt.Rows)
            {
                banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];

                banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aU(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[0].Value = iva;

                banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BV(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[1].Value = te[bra.bru.BV()].ToString();

                banco.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bj(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                banco.Parameters[2].Value = te[bra.bru.Bj()].ToString();

                // Stops at the first failed update and returns false, as UpdateIva does; otherwise
                // every row is sent and the method returns true.
                if (banco.executarComandoParamentro(bra.bru.aUQ(), banco.Parameters) == false) return false;
            }
            return true;
        }
    }
}
