/*
 * Reads and changes restaurant reservations in the reserva table, and lists tables (mesa) with
 * their area, all through one DAL_create_BD instance. Queries are built as SQL text with values
 * escaped by TextoSql. Addreserva is the exception: it inserts through MySqlParameters after a
 * duplicate check. Cancelling, confirming and concluding only change flag columns such as anular
 * and realizada, so rows are never deleted.
 */
using DAL.Configuracao;
using MODEL.Restaurante;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.Restaurante
{
    public class reserva_BLL
    {
        /// <summary>
        /// The sentinel "R" returns every reservation with anular='N', in ascending id order.
        /// </summary>
        public DataTable Listargera(string pasquisar)
        {
            try
            {
                if (pasquisar == "R")
                    return db.retDadosTabela(@"select * from reserva Where anular='N' order by id asc");
                else
                    return db.retDadosTabela(@"select * from reserva Where anular='N' and if(entrada>=((now() + INTERVAL 2 HOUR)) AND realizada='N', SUBTIME((SUBSTRING(entrada, 1, LENGTH(entrada) -3)),'02:0:00'),'') between (SELECT CONCAT('" + TextoSql(pasquisar));
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        public DataTable verReserva()
        {
            // When entrada is at least two hours ahead, the IF drops entrada's last three
            // characters and subtracts two hours; an entry at 20:30:00 becomes 20:30 and then
            // 18:30. Otherwise it yields an empty string. That value must lie between a string
            // built from now() plus the time two hours ahead, and entrada. HORA is hora as
            // hours:minutes.
            string a = @"select *,date_format(hora, '%H:%i') as HORA 
                                        from reserva Where anular='N' and realizada='N'
                                        and if(entrada>=((now() + INTERVAL 2 HOUR)) AND realizada='N', 
                                        SUBTIME((SUBSTRING(entrada, 1, LENGTH(entrada) -3)),'02:0:00'),'') between 
                                        (SELECT CONCAT(SUBSTRING(now(),1,16),' ',(DATE_FORMAT(SYSDATE() + INTERVAL 2 HOUR, '%H:%i')))) and (entrada + INTERVAL 0 HOUR) and realizada='N'";
            try
            {
                return db.retDadosTabela(a);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public DataTable Listar(string entidade)
        {
            try
            {
                // The argument is matched against the id column, and cancelled rows stay hidden
                // even when their id matches.
                return db.retDadosTabela(@"select * from reserva where anular='N' and id='"+ TextoSql(entidade) + "' order by id asc");
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public DataTable ListaMesa()
        {
            try
            {
                // Only the description comes back; a table whose area code has no area row is
                // dropped by the inner join.
                return db.retDadosTabela(@"SELECT descricao FROM mesa as m inner join area as a on a.codigo=m.area");
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        public DataTable ListaMesaLivre()
        {            
            try
            {
                return db.retDadosTabela(@"SELECT descricao FROM mesa as m inner join area as a on a.codigo=m.area
                    where m.status_mesa='L'");
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public bool Addreserva(reserva_DTO reserva_DTO)
        {
            // A client of "R" is rejected before any query runs, and msgErro's return value
            // becomes the result.
            if (reserva_DTO.Idcliente == "R") return db.msgErro("Para adicionar a reserva necessario indicar o nome do cliente...");
            // Convert.ToInt32 turns a null table id into 0, so null and zero both stop here. Text
            // that is not a number throws FormatException instead.
            if (Convert.ToInt32(reserva_DTO.Idmesa) == 0) return db.msgErro("Só é possivel adicionar 1 reserva por mesa...");

            // Only an exact match of table, entrada and saida on an active, unrealized row counts
            // as a duplicate. Overlapping but different times pass.
            if (!db.LeituraBool(@"select count(id) as id from reserva where idmesa='" + TextoSql(reserva_DTO.Idmesa) + "' and entrada='" + TextoSql(reserva_DTO.Entrada) + @"' and saida='" + TextoSql(reserva_DTO.Saida) + @"' and anular='N' and realizada='N'"))
            {
                // Parameters lives on the shared db instance and is replaced with a fresh
                // five-slot array on each insert.
                db.Parameters = new MySqlParameter[5];
                db.Parameters[0] = new MySqlParameter("@idcliente", MySqlDbType.VarChar);
                db.Parameters[0].Value = reserva_DTO.Idcliente;
                db.Parameters[1] = new MySqlParameter("@idmesa", MySqlDbType.VarChar);
                db.Parameters[1].Value = reserva_DTO.Idmesa;
                db.Parameters[2] = new MySqlParameter("@entrada", MySqlDbType.DateTime);
                db.Parameters[2].Value = reserva_DTO.Entrada;
                db.Parameters[3] = new MySqlParameter("@saida", MySqlDbType.DateTime);
                db.Parameters[3].Value = reserva_DTO.Saida;
                db.Parameters[4] = new MySqlParameter("@hora", MySqlDbType.Int32);
                db.Parameters[4].Value = reserva_DTO.Hora;
                return db.executarComandoParamentro(@"insert into reserva (idcliente, idmesa, entrada, saida,hora) values (@idcliente, @idmesa, @entrada, @saida, @hora)", db.Parameters);
            }
            else
                return db.msgErro("Já existe uma reserva com esta mesaEntrada e Saida!");
        }


        public bool ConfirmaReserva(string reserva_DTO)
        {
            return db.executarComando(@"UPDATE reserva SET realizada='S' where id='" + TextoSql(reserva_DTO) + "'");
        }

        public bool EminiarReserva(reserva_DTO reserva_DTO)
        {
            return db.executarComando(@"update reserva set lancarobs='S' Where id='" + TextoSql(reserva_DTO.Id) + "'");
        }

        public bool AnularReserva(reserva_DTO reserva_DTO)//acresceta o codigo que inicia a venda
        {
            // The row is chosen by comparing id with the DTO's Idcliente. Anular goes into the
            // statement as it stands, so it must already be a valid SQL value, quotes included.
            return db.executarComando(@"update reserva set anular=" + reserva_DTO.Anular + ", aberturavenda='S', preco1trd1ps='" + TextoSql(reserva_DTO.Codigo) + "', reservaadicional='S' Where id='" + TextoSql(reserva_DTO.Idcliente) + "'"); 
        }
        
        public bool AnularReservaAdd(reserva_DTO reserva_DTO)// retoma o codigo que inicia a venda
        {
            // Same row choice as AnularReserva, but preco1trd1ps becomes 'S' instead of the DTO's
            // Codigo.
            return db.executarComando(@"update reserva set anular=" + reserva_DTO.Anular + ", aberturavenda='S', preco1trd1ps='S', reservaadicional='S' Where id='" + TextoSql(reserva_DTO.Idcliente) + "'"); 
        }

        public bool Concluir(reserva_DTO reserva_DTO)
        {
            // realizada takes the DTO's Codigo and anular is reset to 'N'; the row is again found
            // by id = Idcliente.
            return db.executarComando(@"update reserva set realizada='" + TextoSql(reserva_DTO.Codigo) + "', anular='N', reservaadicional='S' Where id='" + TextoSql(reserva_DTO.Idcliente) + "'"); 
        }

        public bool Anular(string codigo)
        {
            // The success message appears only when executarComando reports success.
            if (db.executarComando(@"update reserva set anular='S' Where id='" + TextoSql(codigo) + "'"))
            {
                db.msgInformacao("Reserva anulada com sucesso.");
                return true;
            }

            return false;
        }

        public bool TempoLimitadodaReserva()
        {

            return true;
        }


        public bool MesaReservado(string IDMESA)
        {

            // Sums the table's id when its reservada is later than the timestamp from
            // data_E_hora_BD. LeituraBool turns that sum into the result.
            return db.LeituraBool(@"select SUM(m.id) as res from mesa as m where m.id='" + TextoSql(IDMESA) + @"' and (m.reservada>'" + dL_Suporte.data_E_hora_BD() + @"')");
        }

        reserva_DTO reserva_DTO = new reserva_DTO();

        DAL_create_BD db = new DAL_create_BD();
        DAL_suporte dL_Suporte = new DAL_suporte();

        private static string TextoSql(object valor)
        {
            // Escapes quotes and backslashes so the value can sit inside the single-quoted
            // literals the queries build; null becomes an empty string.
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

    }
}
