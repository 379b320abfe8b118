/*
 * Business logic for work shifts and their per-day entries, sitting between the forms and the
 * DAL_create_BD connection held in conn. All SQL text comes from getCr() calls. Caller values
 * either go into conn.Parameters as typed MySQL parameters, or pass through Escapar and are
 * concatenated into the text. The shift write methods validate the DTO and run a LeituraBool
 * lookup, and only then build and execute the parameter array; outcomes are reported through
 * conn's message methods. Because conn.Parameters is one array on this shared connection, each
 * write method replaces it wholesale right before executing.
 */
using DAL.Configuracao;
using System;
using System.Collections.Generic;
using System.Data;
using MODEL.RH;
using System.Windows.Forms;
namespace BLL.RH
{
    public class turnotrabalhoBLL
    {
        /// <summary>
        /// Holds the DTO built by the most recent ConsultaEscala call; that method replaces it with
        /// a fresh object every time.
        /// </summary>
        private MODEL.RH.turnotrabalhoDTO Funcionario = new MODEL.RH.turnotrabalhoDTO();
        /// <summary>
        /// Its DataSource is swapped for a new list on every ConsultaEscala call, and that list is
        /// what the method returns.
        /// </summary>
        BindingSource origem = new BindingSource();
        List<string> list_sexo = new List<string>();
        List<string> list_estado = new List<string> { BBLL.composite.career_report.a.getCr(), BBLL.composite.career_report.b.getCr(), BBLL.composite.career_report.c.getCr(), BBLL.composite.career_report.d.getCr(), BBLL.composite.career_report.e.getCr(), BBLL.composite.career_report.f.getCr(), BBLL.composite.career_report.g.getCr()};
        /// <summary>
        /// Connection helper shared by every method here; its Parameters property carries state
        /// from the moment an array is built until it is executed.
        /// </summary>
        DAL_create_BD conn = new DAL_create_BD();
        List<string> lista = new List<string>();

        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString so it can be spliced into SQL text built
        /// by concatenation. A null is returned unchanged, and the + operator then concatenates it
        /// as an empty string.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? valor : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Runs a fixed query with no caller input and returns its table; any exception goes back
        /// to the caller.
        /// </summary>
        public DataTable ListaEscala()
        {
            try
            {
                return conn.retDadosTabela(BBLL.composite.RH.turnotrabalhoBLL_report.a.getCr());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DataTable ListaDiatrabalhor(string ID_ESCALATRABALHO)
        {
            try
            {
                // The escaped ID is placed between a fixed prefix and suffix, so the text is
                // prefix + id + suffix. A quote inside the ID is escaped and does not end the
                // literal.
                return conn.retDadosTabela(BBLL.composite.RH.turnotrabalhoBLL_report.b.getCr() + Escapar(ID_ESCALATRABALHO) + BBLL.composite.lines.d.getCr());
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Validates, then inserts a shift. Checks run in this order: Descricao equal to the
        /// lines.b value, then Entrada empty or null, then Saida empty or null. The first failing
        /// check returns msgErro's result and nothing after it runs. Descricao is compared only
        /// against that value, not against null.
        /// </summary>
        public bool AddEscala(turnotrabalhoDTO turnotrabalhoDTO)
        {
            if (turnotrabalhoDTO.Descricao == BBLL.composite.lines.b.getCr())
            {
                return conn.msgErro(BBLL.composite.account.u.getCr());
            }
            else if (turnotrabalhoDTO.Entrada == BBLL.composite.lines.b.getCr() || turnotrabalhoDTO.Entrada == null)
            {
                return conn.msgErro(BBLL.composite.RH.turnotrabalhoBLL.a.getCr());
            }
            else if (turnotrabalhoDTO.Saida == BBLL.composite.lines.b.getCr() || turnotrabalhoDTO.Saida == null)
            {
                return conn.msgErro(BBLL.composite.RH.turnotrabalhoBLL_report.c.getCr());
            }
            else
            {
                // A true lookup result for the escaped description sends control to the msgErro
                // branch; only a false result lets the insert go ahead.
                if (!conn.LeituraBool(BBLL.composite.turnotrabalho_composite.a.getCr() + Escapar(turnotrabalhoDTO.Descricao) + BBLL.composite.dataBook.sobrecarga.a.getCr()))
                {
                    // The array size must match the eleven slots, 0 to 10, filled below.
                    conn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[11];

                    conn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.errors.b.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    conn.Parameters[0].Value = turnotrabalhoDTO.Descricao;

                    conn.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL.b.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[1].Value = turnotrabalhoDTO.Controle;

                    conn.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL.c.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[2].Value = turnotrabalhoDTO.Regime;

                    conn.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL.d.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[3].Value = turnotrabalhoDTO.Diatrabalho;

                    conn.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL.e.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[4].Value = turnotrabalhoDTO.Diarepouso;

                    conn.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.turnotrabalho_composite.b.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // Entrada and Saida are bound as VarChar text here as given; addDia and
                    // AddUPDATEDIA convert them to DateTime instead.
                    conn.Parameters[5].Value = turnotrabalhoDTO.Entrada;

                    conn.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL_report.d.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    conn.Parameters[6].Value = turnotrabalhoDTO.Saida;

                    conn.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL.f.getCr(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    // Horasemanal is the only Decimal parameter; the other numeric fields are
                    // bound as Int32.
                    conn.Parameters[7].Value = turnotrabalhoDTO.Horasemanal;


                    conn.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.account.d.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[8].Value = turnotrabalhoDTO.Atraso;

                    conn.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL.g.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[9].Value = turnotrabalhoDTO.Tempo;

                    conn.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.account.a.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[10].Value = turnotrabalhoDTO.TempoFalta;

                    // On success the method returns msgInformacao's result. On failure it falls
                    // through to return false and shows no message.
                    if (conn.executarComandoParamentro(BBLL.composite.RH.turnotrabalhoBLL.h.getCr(), conn.Parameters))
                    {
                        return conn.msgInformacao(BBLL.composite.RH.turnotrabalhoBLL.i.getCr());
                    }


                }
                else
                {
                    return conn.msgErro(BBLL.composite.RH.turnotrabalhoBLL.j.getCr());
                }

                return false;
            }


        }

        /// <summary>
        /// Inserts one day entry for a shift with no validation and no message; the return value
        /// mirrors executarComandoParamentro.
        /// </summary>
        public bool addDia(turnotrabalhoDTO turnotrabalhoDTO)
        {
            conn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

            conn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.errors.b.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            conn.Parameters[0].Value = turnotrabalhoDTO.Descricaodia;


            conn.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.os.a.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // The parameter name os.a is the same value that ID_escala reads back as a column.
            conn.Parameters[1].Value = turnotrabalhoDTO.Codigo;

            conn.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.turnotrabalho_composite.b.getCr(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
            // Convert.ToDateTime parses with the current culture. An Entrada of "08:00" becomes
            // today's date at 08:00, and a null becomes DateTime.MinValue. Text that cannot be
            // parsed throws FormatException, which is not caught here.
            conn.Parameters[2].Value = Convert.ToDateTime(turnotrabalhoDTO.Entrada);

            conn.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL_report.d.getCr(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
            conn.Parameters[3].Value = Convert.ToDateTime(turnotrabalhoDTO.Saida);


            conn.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL_report.e.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            conn.Parameters[4].Value = turnotrabalhoDTO.Situacao;



            if (conn.executarComandoParamentro(BBLL.composite.RH.turnotrabalhoBLL_report.f.getCr(), conn.Parameters))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs a command whose text is a fixed prefix followed by the escaped id. Unlike delete,
        /// it asks for no confirmation.
        /// </summary>
        public bool deleteDia(string ID_ESCALATRABALHO)
        {

            return conn.executarComando(BBLL.composite.RH.turnotrabalhoBLL_report.g.getCr() + Escapar(ID_ESCALATRABALHO));
        }

        /// <summary>
        /// Updates a shift. Only Descricao is validated; Entrada and Saida pass through as given.
        /// The lookup splices both the escaped Descricao and the escaped Codigo into its text, and
        /// a true result blocks the write with an error.
        /// </summary>
        public bool AddUPDATE(turnotrabalhoDTO turnotrabalhoDTO)
        {

            if (turnotrabalhoDTO.Descricao == BBLL.composite.lines.b.getCr())
            {
                return conn.msgErro(BBLL.composite.account.u.getCr());
            }
            else
            {
                if (!conn.LeituraBool(BBLL.composite.turnotrabalho_composite.a.getCr() + Escapar(turnotrabalhoDTO.Descricao) + BBLL.composite.RH.turnotrabalhoBLL_report.h.getCr() + Escapar(turnotrabalhoDTO.Codigo) + BBLL.composite.RH.turnotrabalhoBLL.letter_g.a.getCr()))
                {
                    // Twelve slots: the eleven bound in AddEscala plus Codigo at index 7. This
                    // moves Horasemanal, Atraso, Tempo and TempoFalta one place later than in
                    // AddEscala.
                    conn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12];

                    conn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.errors.b.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    conn.Parameters[0].Value = turnotrabalhoDTO.Descricao;

                    conn.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL.b.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[1].Value = turnotrabalhoDTO.Controle;

                    conn.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL.c.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[2].Value = turnotrabalhoDTO.Regime;

                    conn.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL.d.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[3].Value = turnotrabalhoDTO.Diatrabalho;

                    conn.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL.e.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[4].Value = turnotrabalhoDTO.Diarepouso;

                    conn.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.turnotrabalho_composite.b.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    conn.Parameters[5].Value = turnotrabalhoDTO.Entrada;

                    conn.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL_report.d.getCr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    conn.Parameters[6].Value = turnotrabalhoDTO.Saida;

                    conn.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.os.a.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[7].Value = turnotrabalhoDTO.Codigo;

                    conn.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL.f.getCr(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    conn.Parameters[8].Value = turnotrabalhoDTO.Horasemanal;


                    conn.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.account.d.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[9].Value = turnotrabalhoDTO.Atraso;

                    conn.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL.g.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[10].Value = turnotrabalhoDTO.Tempo;

                    conn.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.account.a.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    conn.Parameters[11].Value = turnotrabalhoDTO.TempoFalta;

                    // As in AddEscala, success returns msgInformacao's result and a failed command
                    // falls through to false.
                    if (conn.executarComandoParamentro(BBLL.composite.RH.turnotrabalhoBLL_report.i.getCr(), conn.Parameters))
                    {
                        return conn.msgInformacao(BBLL.composite.RH.turnotrabalhoBLL.k.getCr());
                    }


                }
                else
                {
                    return conn.msgErro(BBLL.composite.RH.turnotrabalhoBLL.l.getCr());
                }

                return false;
            }


        }

        /// <summary>
        /// Updates a single day entry by Codigodia, binding Situacao and the converted Entrada and
        /// Saida. The Convert.ToDateTime rules described in addDia apply here too, and no message
        /// is shown.
        /// </summary>
        public bool AddUPDATEDIA(turnotrabalhoDTO turnotrabalhoDTO)
        {


            conn.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];

            conn.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL_report.j.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            conn.Parameters[0].Value = turnotrabalhoDTO.Codigodia;

            conn.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL_report.e.getCr(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            conn.Parameters[1].Value = turnotrabalhoDTO.Situacao;

            conn.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.turnotrabalho_composite.b.getCr(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
            conn.Parameters[2].Value = Convert.ToDateTime(turnotrabalhoDTO.Entrada);

            conn.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BBLL.composite.RH.turnotrabalhoBLL_report.d.getCr(), MySql.Data.MySqlClient.MySqlDbType.DateTime);
            conn.Parameters[3].Value = Convert.ToDateTime(turnotrabalhoDTO.Saida);


            if (conn.executarComandoParamentro(BBLL.composite.RH.turnotrabalhoBLL_report.k.getCr(), conn.Parameters))
            {
                return true;
            }
            return false;
        }


        public string UtimiID()
        {
            // Reads the member.br column from a fixed query through Leitura and returns it as
            // text.
            return conn.Leitura(BBLL.composite.RH.turnotrabalhoBLL_report.l.getCr(), BBLL.composite.member.br.getCr());
        }

        public string ID_escala(string escala)
        {
            // Looks up by the escaped escala text and returns the os.a column, the same name that
            // addDia and AddUPDATE bind Codigo under.
            return conn.Leitura(BBLL.composite.RH.turnotrabalhoBLL_report.m.getCr() + Escapar(escala) + BBLL.composite.lines.a.getCr(), BBLL.composite.os.a.getCr());
        }

        /// <summary>
        /// Asks for confirmation using the prompt prefix shared with garson_BLL.deleteGarson,
        /// followed by Descricao. On yes it runs two commands keyed by the escaped Codigo in order,
        /// and only the second command's result is returned. Declining returns false without
        /// touching the database.
        /// </summary>
        public bool delete(turnotrabalhoDTO turnotrabalhoDTO)
        {
            if (conn.msgConfirmacao(BBLL.composite.Restaurante.garson_BLL_report.write.getCr() + turnotrabalhoDTO.Descricao))
            {
                conn.executarComando(BBLL.composite.RH.turnotrabalhoBLL_report.n.getCr() + Escapar(turnotrabalhoDTO.Codigo));
                return conn.executarComando(BBLL.composite.RH.turnotrabalhoBLL_report.o.getCr() + Escapar(turnotrabalhoDTO.Codigo));
            }
            else
            {
                return false;
            }

        }

        public List<turnotrabalhoDTO> ConsultaEscala(string ID)
        {
            try
            {
                // Clear empties the list the previous call returned, because that list is still
                // origem's data source; a caller that kept an earlier result sees it emptied.
                origem.Clear();
                origem.DataSource = new List<turnotrabalhoDTO>();

                // A new DTO on each call, so the object handed out by an earlier call is not
                // changed.
                Funcionario = new turnotrabalhoDTO();

                Funcionario.Codigo = ID;
                // Each field runs the same query text (prefix + escaped ID + suffix) through its
                // own Leitura or LeituraInt call, reading a different column. Each column name is
                // the same getCr value used to bind that field in AddEscala.
                Funcionario.Descricao = conn.Leitura(BBLL.composite.RH.turnotrabalhoBLL_report.p.getCr() + Escapar(ID) + BBLL.composite.lines.d.getCr(), BBLL.composite.errors.b.getCr());
                Funcionario.Diarepouso = conn.LeituraInt(BBLL.composite.RH.turnotrabalhoBLL_report.p.getCr() + Escapar(ID) + BBLL.composite.lines.d.getCr(), BBLL.composite.RH.turnotrabalhoBLL.e.getCr());
                Funcionario.Diatrabalho = conn.LeituraInt(BBLL.composite.RH.turnotrabalhoBLL_report.p.getCr() + Escapar(ID) + BBLL.composite.lines.d.getCr(), BBLL.composite.RH.turnotrabalhoBLL.d.getCr());
                Funcionario.Regime = conn.LeituraInt(BBLL.composite.RH.turnotrabalhoBLL_report.p.getCr() + Escapar(ID) + BBLL.composite.lines.d.getCr(), BBLL.composite.RH.turnotrabalhoBLL.c.getCr());
                Funcionario.Atraso = conn.LeituraInt(BBLL.composite.RH.turnotrabalhoBLL_report.p.getCr() + Escapar(ID) + BBLL.composite.lines.d.getCr(), BBLL.composite.account.d.getCr());
                Funcionario.Controle = conn.LeituraInt(BBLL.composite.RH.turnotrabalhoBLL_report.p.getCr() + Escapar(ID) + BBLL.composite.lines.d.getCr(), BBLL.composite.RH.turnotrabalhoBLL.b.getCr());
                Funcionario.Entrada = conn.Leitura(BBLL.composite.RH.turnotrabalhoBLL_report.p.getCr() + Escapar(ID) + BBLL.composite.lines.d.getCr(), BBLL.composite.turnotrabalho_composite.b.getCr());
                Funcionario.Saida = conn.Leitura(BBLL.composite.RH.turnotrabalhoBLL_report.p.getCr() + Escapar(ID) + BBLL.composite.lines.d.getCr(), BBLL.composite.RH.turnotrabalhoBLL_report.d.getCr());
                Funcionario.Tempo = conn.LeituraInt(BBLL.composite.RH.turnotrabalhoBLL_report.p.getCr() + Escapar(ID) + BBLL.composite.lines.d.getCr(), BBLL.composite.RH.turnotrabalhoBLL.g.getCr());
                Funcionario.TempoFalta = conn.LeituraInt(BBLL.composite.RH.turnotrabalhoBLL_report.p.getCr() + Escapar(ID) + BBLL.composite.lines.d.getCr(), BBLL.composite.account.a.getCr());
                // If any read throws, control skips this Add and the empty list is returned;
                // otherwise the list holds exactly this one DTO.
                origem.Add(Funcionario);

            }
            catch
            {
            }
            // The cast yields the list assigned above, since DataSource is not replaced in
            // between.
            return origem.DataSource as List<turnotrabalhoDTO>;

        }
    }
}
