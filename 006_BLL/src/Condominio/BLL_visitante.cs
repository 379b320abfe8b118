/*
 * Records visitor entries and exits for a house. Add checks three required fields and stamps the
 * visit with the database date and time, while exit and cancel update the row by its integer code.
 * Exit first checks that no exit is recorded yet, then asks for confirmation. Both exit and cancel
 * add the new observation to the one stored at entry, so a caller's DTO comes back with the
 * combined text. Helper reads return single columns of a visitor or house row.
 */
using DAL.Configuracao;
using MODEL.Condominio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Condominio
{
    public class BLL_visitante
    {
        private BindingSource binddados = new BindingSource();
        List<string> argadt = new List<string>();
        DAL_create_BD Cmd = new DAL_create_BD();
        List<string> lsEstoque = new List<string>();
        DTO_visitante dto = new DTO_visitante();
        /// <summary>
        /// Supplies the database date and time used for the entry stamp and the exit time.
        /// </summary>
        DAL_suporte objSup = new DAL_suporte();

        private static string Escapar(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// The escaped date text is placed between visitantes() and descv(); exceptions go to the
        /// caller.
        /// </summary>
        public DataTable ListaVisitante(string DATA)
        {
            try
            {
                return Cmd.retDadosTabela(MODEL.BancodeDados.Clausulas.visitantes() + Escapar(DATA) + MODEL.BancodeDados.Clausulas.descv());
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Checks Responsavel, Idcasa and Nome in that order. Telefone, Matricula and Obs are sent
        /// as given.
        /// </summary>
        public bool Addvisitante(DTO_visitante DTO_visitante)
        {
            if (DTO_visitante.Responsavel == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarResponsavelMV());
            else
            if (DTO_visitante.Idcasa == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarResponsavelMoradorCondominio());
            else
           if (DTO_visitante.Nome == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.nomeVazio());

            else
            {

                Cmd.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                Cmd.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(MODEL.BancodeDados.Colunas.id_casa, MySql.Data.MySqlClient.MySqlDbType.Int32);
                Cmd.Parameters[0].Value = DTO_visitante.Idcasa;
                Cmd.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(MODEL.BancodeDados.Colunas.responsavel, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                Cmd.Parameters[1].Value = DTO_visitante.Responsavel;
                Cmd.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(MODEL.BancodeDados.Colunas.telefone, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                Cmd.Parameters[2].Value = DTO_visitante.Telefone;
                Cmd.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(MODEL.BancodeDados.Colunas.nome, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                Cmd.Parameters[3].Value = DTO_visitante.Nome;
                Cmd.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(MODEL.BancodeDados.Colunas.matricula, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                Cmd.Parameters[4].Value = DTO_visitante.Matricula;
                Cmd.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(MODEL.BancodeDados.Colunas.data, MySql.Data.MySqlClient.MySqlDbType.Date);
                // The date comes from data_BD(), and the time from hora_BD() converted with
                // Convert.ToDateTime, which throws if that value does not parse.
                Cmd.Parameters[5].Value = objSup.data_BD();
                Cmd.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(MODEL.BancodeDados.Colunas.hora, MySql.Data.MySqlClient.MySqlDbType.Datetime);
                Cmd.Parameters[6].Value = Convert.ToDateTime(objSup.hora_BD());
                Cmd.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(MODEL.BancodeDados.Colunas.obs, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                Cmd.Parameters[7].Value = DTO_visitante.Obs;
                if (Cmd.executarComandoParamentro(MODEL.BancodeDados.SQL.addvisitantecontrole(), Cmd.Parameters))
                {
                    return Cmd.msgInformacao(MODEL.msgbox.mensagens.sucesso());
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Reads the obs column of the visitor row, with the escaped code placed between obss() and
        /// casa().
        /// </summary>
        public string buscarObsEntrada(DTO_visitante DTO_visitante)
        {
            return Cmd.Leitura(MODEL.BancodeDados.Clausulas.obss() + Escapar(DTO_visitante.Codigo) + MODEL.BancodeDados.Clausulas.casa(), MODEL.BancodeDados.Colunas.obs);
        }

        /// <summary>
        /// A non-empty table means an exit is already recorded for this code.
        /// </summary>
        public DataTable seJASaio(DTO_visitante DTO_visitante)
        {
            return Cmd.retDadosTabela(MODEL.BancodeDados.Clausulas.existesaida() + Escapar(DTO_visitante.Codigo) + MODEL.BancodeDados.Clausulas.condicao());
        }

        /// <summary>
        /// Checks for an existing exit first. With no exit rows it asks for confirmation and
        /// updates the row; otherwise it shows an error with the visitor's name and returns
        /// msgErro's result.
        /// </summary>
        public bool confirma(DTO_visitante DTO_visitante)
        {
            if (seJASaio(DTO_visitante).Rows.Count == 0)
            {

                if (Cmd.msgConfirmacao(MODEL.msgbox.pergunta.confirmarSaida() + DTO_visitante.Nome))
                {
                    // buscarObsEntrada runs twice here. If the stored entry note is not
                    // dadosvazios(), the result is stored note + br() + new note: "A" and "B" give
                    // "A", br(), "B". Obs on the caller's DTO is overwritten with this combined
                    // value.
                    DTO_visitante.Obs = buscarObsEntrada(DTO_visitante) != MODEL.msgbox.mensagens.dadosvazios() ? buscarObsEntrada(DTO_visitante) + MODEL.BancodeDados.Clausulas.br() + DTO_visitante.Obs : DTO_visitante.Obs;

                    // The exit time from hora_BD() is appended as text after horasaida(), and
                    // Codigo must parse as an integer.
                    return Cmd.executarComando(MODEL.BancodeDados.Clausulas.confirmarsaidavisitante() + Escapar(DTO_visitante.Obs) + MODEL.BancodeDados.Clausulas.horasaida() + objSup.hora_BD() + MODEL.BancodeDados.Clausulas.condicaocontroleentradavisitante() + Convert.ToInt32(DTO_visitante.Codigo));
                }
                else
                    return false;
            }
            else

                return Cmd.msgErro(MODEL.msgbox.voidMessage.mensagemexisteconfirmacaodesaida() + DTO_visitante.Nome);
               
            }
    

        /// <summary>
        /// Has no exit check: it asks for confirmation, merges the notes the same way as confirma,
        /// and writes them with the anularvisita() clause.
        /// </summary>
        public bool AnularVisita(DTO_visitante DTO_visitante)
        {
            if (Cmd.msgConfirmacao(MODEL.msgbox.pergunta.confirmaranular() + DTO_visitante.Nome))
            {
                DTO_visitante.Obs = buscarObsEntrada(DTO_visitante) != MODEL.msgbox.mensagens.dadosvazios() ? buscarObsEntrada(DTO_visitante) + MODEL.BancodeDados.Clausulas.br() + DTO_visitante.Obs : DTO_visitante.Obs;

                return Cmd.executarComando(MODEL.BancodeDados.Clausulas.anularvisita() + Escapar(DTO_visitante.Obs) + MODEL.BancodeDados.Clausulas.condicaocontroleentradavisitante() + Convert.ToInt32(DTO_visitante.Codigo));
            }
            else
                return false;
        }

        /// <summary>
        /// Campo names the column returned from the visitor row, and ID_VISITANTE must parse as an
        /// integer.
        /// </summary>
        public string Dados(string ID_VISITANTE, string Campo)
        {
            return Cmd.Leitura(MODEL.BancodeDados.SQL.consultadadovisitante() + Convert.ToInt32(ID_VISITANTE), Campo);
        }

        /// <summary>
        /// Reads the desc column of the house row, with ID_CASA appended after casa() without
        /// conversion or escaping.
        /// </summary>
        public string DadosCasa(string ID_CASA)
        {
            return Cmd.Leitura(MODEL.BancodeDados.Clausulas.casa() + ID_CASA, MODEL.BancodeDados.Colunas.desc);
        }


    }
}
