/*
 * Runs SQL against a MySQL database for a Windows Forms app, opening a fresh connection for every
 * call and closing it before returning. Each query method first calls conectar, which copies
 * server, port, user, password and database name from the first record of atos.entroumoca into the
 * static DTO_DraroRix fields and opens conn_dados with a connection string built from them.
 * Readers usually take only the first row, and errors are caught and turned into a fixed fallback
 * such as false, 0, 1 or oa.ob.V(). Several fields keep values between calls, so a failed read can
 * return what an earlier call on the same instance left behind.
 */
using DevExpress.XtraEditors;
using MODEL.Modulos;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DAL.Configuracao
{
	public class DAL_produtoOnlineDrarorix
    {
		/// <summary>
		/// Replaced by a new MySqlConnection on every successful conectar, so it only ever refers
		/// to the connection opened by the latest call.
		/// </summary>
		MySqlConnection conn_dados;
		//abrir conexaoo com a base de dados
		public static MySqlConnection conexao_static;			// tranforma a conexao em static
		//amazenar os dados
		private DataTable dtRetPadrao;                          //preenche o datatable
		public MySqlConnection con;
		public MySqlParameter[] Parameters;                     // parametros de inserir
		/// <summary>
		/// VersaoAtualizar only overwrites this when a row is read, so with zero rows it returns
		/// this starting value or the last value read on this instance.
		/// </summary>
		string retorno = oa.ob.W();                             // dados de retorno da leirura
		/// <summary>
		/// Shared by VersaoAtualizarIgual, SolicitaSenha and SolicitaUsada; each of them resets it
		/// to oa.ob.V() after ExecuteReader succeeds.
		/// </summary>
		string retorno_versao_Sistema = oa.ob.V();              // dados de retorno da leirura
		MySqlDataAdapter dataAdapter;
		MySqlDataReader dbdataread;
		/// <summary>
		/// Supplies the connection settings that abrirFicheiro copies into DTO_DraroRix.
		/// </summary>
		BLL_garlenor atos = new BLL_garlenor();
		/// <summary>
		/// Starts as DateTime.MinValue and is only updated when a date row is read, so the date
		/// methods format the last date read by any of them when a query fails.
		/// </summary>
		DateTime data_BD_Trabalhada;                             // data do BD
		/// <summary>
		/// Written by both Datalicenca and QuantidadeSolicitada when they read a row; their own
		/// fallback is the literal 1, not this field.
		/// </summary>
		int data_int = 1;                                        // quantidades Solicitadas
		/// <summary>
		/// Reset to 0 at the start of each SolicitaUsada call and incremented once per row read.
		/// </summary>
		int usada_int = 0;                                       // quantidades Solicitadas

		#region  - Mensagem 
		
		/// <summary>
		/// Returns true only when the user answers Yes; No gives false.
		/// </summary>
		public bool msgConfirmacao(string msg)
		{
			if (MessageBox.Show(msg, oa.ob.Q(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				return true;
			else
				return false;
		}
		/// <summary>
		/// Always returns false after the dialog closes, so a failure path can return this call's
		/// result directly.
		/// </summary>
		public bool msgErro(string msg)
		{

			MessageBox.Show(msg, oa.ob.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
			return false;
		}
		/// <summary>
		/// Always returns true after the dialog closes.
		/// </summary>
		public bool msgInformacao(string msg)
		{
			MessageBox.Show(msg, oa.ob.R(), MessageBoxButtons.OK, MessageBoxIcon.Information);
			return true;
		}
		#endregion

	    #region  - Conectar
		/// <summary>
		/// Returns true as soon as the first record from atos.entroumoca has been copied into
		/// DTO_DraroRix; an empty sequence or any exception returns false and leaves the previous
		/// settings in place.
		/// </summary>
		public bool abrirFicheiro()
		{
			try
			{
				// The return inside the loop means only the first record is used; any further
				// records are ignored.
				foreach (DTO_vernos reader in atos.entroumoca(oa.ob.mW()))
				{
					DTO_DraroRix.SERVIDOR =  reader.LINKADO;
					DTO_DraroRix.PORTA = reader.PORTARIA;
					DTO_DraroRix.USER = reader.USADO;
					DTO_DraroRix.SENHA = reader.PASSADO;
					DTO_DraroRix.BD = reader.NOMECLATURA;
					return true;
				}
			}
			catch (Exception ex)
			{

			}
			return false;
		}
		/// <summary>
		/// Returns true only when conn_dados has actually been opened. Only MySqlException is
		/// caught here, so other exceptions, for example from a null DTO_DraroRix.BD, reach the
		/// caller's own try block.
		/// </summary>
		public bool conectar()
		{
			try
			{
				// 1 - Conectar a base de dados
				if (abrirFicheiro() == false)
					return false;
				// 2 - Verificar se tem ligação e a base de dados / caso seja feita a ligação ela é guarda na variavel conn_dados
				conn_dados = new MySqlConnection(oa.ob.K() + DTO_DraroRix.SERVIDOR + oa.ob.k() + DTO_DraroRix.USER + oa.ob.L() +DTO_DraroRix.BD.ToUpper() + oa.ob.l() + DTO_DraroRix.PORTA + oa.ob.M() + DTO_DraroRix.SENHA + oa.ob.E());
				// Gets its own connection object built from the same string, but it is not opened
				// here; code using it must open it.
				conexao_static = new MySqlConnection(oa.ob.K() +DTO_DraroRix.SERVIDOR + oa.ob.k() + DTO_DraroRix.USER + oa.ob.L() + DTO_DraroRix.BD.ToUpper() + oa.ob.l() + DTO_DraroRix.PORTA + oa.ob.M() + DTO_DraroRix.SENHA + oa.ob.E());
				// Open is the step that throws when the server is unreachable or the login is
				// refused, which leads into the catch below.
				conn_dados.Open(); // Abre uma conexão com a base de dados
				return true;
			}
			catch (MySqlException ex)
			{
				//caso a ligação tenha corrido mal ele ira verificar qual o erro
				if (ex.Message.ToString().ToUpper().Contains(oa.ob.S()) || oa.ob.S().Contains(ex.Message.ToString().ToUpper()))
				{

				}
				else if (ex.Message.ToString().ToUpper().Contains(oa.ob.s()) || oa.ob.s().Contains(ex.Message.ToString().ToUpper()))
				{

					// Reached only when the upper-cased message contains oa.ob.s() or is contained
					// in it. A match on oa.ob.S() is tested first and shows no dialog, as does the
					// branch that tests for the database name.
					msgErro(oa.ob.T());



				}
				else if (ex.Message.ToString().ToUpper().Contains(oa.ob.t()) || oa.ob.t().Contains(ex.Message.ToString().ToUpper()))
				{

					// Shown only when neither oa.ob.S() nor oa.ob.s() matched the message.
					msgErro(oa.ob.U());


				}
				else if (ex.Message.ToString().ToUpper().Contains(oa.ob.u() + DTO_DraroRix.BD.ToUpper() + oa.ob.E()))
				{
				}

			}
			// Every connection failure ends here with false, whether or not a dialog was shown.
			return false;

		}
		#endregion

		#region - Consulta / Preencher dadosApp

		/// <summary>
		/// Loads the image bytes for codigo into the given PictureBox and returns that same
		/// PictureBox. When there are no rows or any step fails, its current Image is left
		/// unchanged.
		/// </summary>
		public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {
            try
            {

                if (conectar() ==false) return ptb_imagem;
                // The connection is closed after conectar succeeds because the data adapter opens
                // a closed connection for Fill and closes it again afterwards.
                if (conn_dados != null)
                    conn_dados.Close(); // Fecha uma conexão com a base de dados

                // codigo is bound as the @codigo parameter, which is appended to the oa.ob.z()
                // text.
                MySqlCommand cmd = new MySqlCommand(oa.ob.z() + "@codigo", conn_dados);
                cmd.Parameters.AddWithValue("@codigo", codigo);
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                System.Data.DataSet ds = new DataSet();

                da.Fill(ds, oa.ob.aA());

                int recordCount = ds.Tables[oa.ob.aA()].Rows.Count;

                if (recordCount > 0)
                {
                    byte[] imageByteData = new byte[0];
                    // Uses the last row, so with 3 matching rows the bytes come from index 2.
                    imageByteData = (byte[])ds.Tables[oa.ob.aA()].Rows[recordCount - 1][oa.ob.aa()];
                    // The stream stays open because an Image created with Image.FromStream needs
                    // its stream for as long as the image is used.
                    MemoryStream ms = new MemoryStream(imageByteData);
                    ptb_imagem.Image = System.Drawing.Image.FromStream(ms);

                }
            }
            catch
            {
                // After an error the connection is closed here and again below; the PictureBox is
                // returned as it was.
                conn_dados.Close(); // Fecha uma conexão com a base de dados
            }



            conn_dados.Close(); // Fecha uma conexão com a base de dados

			return ptb_imagem;
        }
		/// <summary>
		/// Reads every row and keeps the column Dado from the last one in the field retorno. A
		/// connection failure returns oa.ob.V(); zero rows or an exception return whatever retorno
		/// already held.
		/// </summary>
		public string VersaoAtualizar(string comandoSQL, string Dado)
		{
			try
			{
				if (conectar() == false)
					return oa.ob.V();
				MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
				dbdataread = cmd.ExecuteReader();
				// Each row overwrites the previous value, so rows "1.0" then "1.2" give "1.2".
				while (dbdataread.Read())
				{
					retorno = Convert.ToString(dbdataread[Dado]);
				}
				conn_dados.Close(); // Fecha uma conexão com a base de dados
				return retorno;		// Retorna ate ao emissor
			}
			catch (Exception ex)
			{
				// Errors are logged through DAL_Logger before the previous retorno value is
				// returned.
				DAL_Logger.GravarErro(ex, oa.ob.mw());

				if (conn_dados != null)
					conn_dados.Close(); // Fecha uma conexão com a base de dados

				return retorno; // Retorna ate ao emissor
			}
		}  // mtodo de retorno de um comando na base de dados
        /// <summary>
        /// Returns true when the query yields at least one row; column values are never read. A
        /// connection failure, no rows or any exception all give false.
        /// </summary>
        public bool VerificarLicenca(string comandoSQL)
        {
            try
            {
                // 1 - ligar a base de dados
                if (conectar() == false)
                    return false;

                // 2 preenche o MySqlDataAdapter com o comando da base de dados para comparao
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
                dbdataread = cmd.ExecuteReader();
                //3 faz um ciclo para veer se a informação existe
                while (dbdataread.Read())
                {
                    // Returning on the first successful Read stops after one row.
                    conn_dados.Close(); // Fecha uma conexo com a base de dados
                    return true;
                }
            }
            catch (Exception ex)
            {
                conn_dados.Close(); // Fecha uma conexo com a base de dados
            }
            conn_dados.Close();         // Fecha uma conexão com a base de dados
            return false;
        }
        /// <summary>
        /// Same rule as VerificarLicenca: true means at least one row came back, false covers no
        /// rows, no connection and errors alike.
        /// </summary>
        public bool Verificar(string comandoSQL)
        {
            try
            {

                // 1 - ligar a base de dados
                if (conectar() ==false)
                    return false;

                // 2 preenche o MySqlDataAdapter com o comando da base de dados para comparao
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
                dbdataread = cmd.ExecuteReader();
                //3 faz um ciclo para veer se a informao existe
                while (dbdataread.Read())
                {
                    conn_dados.Close(); // Fecha uma conexo com a base de dados
                    return true;
                }
            }
            catch (Exception ex)
            {
                conn_dados.Close(); // Fecha uma conexo com a base de dados
            }
            conn_dados.Close();         // Fecha uma conexo com a base de dados
            return false;
        } 
        /// <summary>
        /// Returns true as soon as one row is read; the query's values themselves are not used.
        /// </summary>
        public bool LeituraBool(string comandoSQL)  //mtodo para ler um dado da base de dados
        {
            try
            {
                // 1 - ligar a base de dados
                if (conectar() == false)
                    return false;

                // 2 preenche o MySqlDataAdapter com o comando da base de dados para comparao
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
                dbdataread = cmd.ExecuteReader();
                //3 faz um ciclo para veer se a informação existe
                while (dbdataread.Read())
                {
                    conn_dados.Close(); // Fecha uma conexo com a base de dados
                    return true;
                }
                conn_dados.Close(); // Fecha uma conexão com a base de dados
                return false; // Retorna ate ao emissor
            }
            catch (Exception ex)
            {

                conn_dados.Close(); // Fecha uma conexo com a base de dados
            }
            conn_dados.Close();         // Fecha uma conexo com a base de dados
            return false;
        }
        /// <summary>
        /// Dado is accepted but not read; the result depends only on whether the query returns any
        /// row.
        /// </summary>
        public bool Verificarsenha(string comandoSQL, string Dado)     
        {
            try
            {

                // 1 - ligar a base de dados
                if (conectar() == false)
                    return false;
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
                dbdataread = cmd.ExecuteReader();
                //3 faz um ciclo para veer se a informação existe
                while (dbdataread.Read())
                {
                    conn_dados.Close(); // Fecha uma conexo com a base de dados
                    return true;
                }

            }
            catch (Exception ex)
            {

                conn_dados.Close(); // Fecha uma conexo com a base de dados
            }
            conn_dados.Close();         // Fecha uma conexão com a base de dados
            return false;
        } 
        /// <summary>
        /// Returns column Dado of the first row as an int and also stores it in data_int. No
        /// connection, no rows or an error all return 1.
        /// </summary>
        public int Datalicenca(string comandoSQL, string Dado)
        {
            try
            {

                // 1 - ligar a base de dados
                if (conectar() ==false)
                    return 1;
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
                dbdataread = cmd.ExecuteReader();
                //3 faz um ciclo para veer se a informação existe
                while (dbdataread.Read())
                {
                    // "12" becomes 12; a value Convert.ToInt32 cannot turn into an int throws and
                    // ends at the catch, so the method returns 1.
                    data_int = Convert.ToInt32(dbdataread[Dado]);
                    conn_dados.Close(); // Fecha uma conexo com a base de dados
                    return data_int;				// Retorna ate ao emissor
                }
            }
            catch (Exception ex)
            {

                conn_dados.Close(); // Fecha uma conexo com a base de dados
            }
            conn_dados.Close();         // Fecha uma conexo com a base de dados
            return 1;
        }
        /// <summary>
        /// Same steps as Datalicenca, sharing data_int; the fallback is also 1.
        /// </summary>
        public int QuantidadeSolicitada(string comandoSQL, string Dado)
        {
            try
            {

                // 1 - ligar a base de dados
                if (conectar() == false)
                    return 1;
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
                dbdataread = cmd.ExecuteReader();
                //3 faz um ciclo para veer se a informação existe
                while (dbdataread.Read())
                {
                    data_int = Convert.ToInt32(dbdataread[Dado]);
                    conn_dados.Close(); // Fecha uma conexo com a base de dados
                    return data_int;        // Retorna ate ao emissor
                }
            }
            catch
            {

                conn_dados.Close(); // Fecha uma conexo com a base de dados
            }
            conn_dados.Close(); // Fecha uma conexão com a base de dados
            return 1;
        }
        /// <summary>
        /// Unlike VersaoAtualizar, this resets the result to oa.ob.V() before reading and returns
        /// the first row instead of the last. With no rows it returns oa.ob.V(); if ExecuteReader
        /// throws, the reset is skipped and the field's earlier value is returned.
        /// </summary>
        public string VersaoAtualizarIgual(string comandoSQL, string Dado)
        {
            try
            {
                if (conectar() ==false)
                    return oa.ob.V();
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
                dbdataread = cmd.ExecuteReader();
                // This reset is what makes an empty result give oa.ob.V() instead of a value left
                // by another method.
                retorno_versao_Sistema = oa.ob.V();
                while (dbdataread.Read())
                {
                    retorno_versao_Sistema = Convert.ToString(dbdataread[Dado]); // atribui  variavel
                    conn_dados.Close(); // Fecha uma conexão com a base de dados
                    return retorno_versao_Sistema;      // Retorna ate ao emissor
                }
            }
            catch
            {

                conn_dados.Close(); // Fecha uma conexão com a base de dados
            }
            conn_dados.Close(); // Fecha uma conexão com a base de dados
            return retorno_versao_Sistema;
        }
       /// <summary>
       /// Returns the number of rows the query yields, e.g. 4 rows give 4, and 0 for none. A
       /// connection failure returns 1; an exception returns the count reached so far. Dado is not
       /// read.
       /// </summary>
       public int SolicitaUsada(string comandoSQL, string Dado)
		{
			try
			{
				usada_int = 0;
				if (conectar() == false)
					return 1;
				MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
				dbdataread = cmd.ExecuteReader();
				// This also overwrites the shared retorno_versao_Sistema field, which
				// VersaoAtualizarIgual and SolicitaSenha read.
				retorno_versao_Sistema = oa.ob.V();
				while (dbdataread.Read())
				{
					usada_int = usada_int + 1;
				}
				// 5 - no fim de tudo fecha-se a conexo com a base de dados
				conn_dados.Close(); // Fecha uma conexão com a base de dados
				return usada_int;      // Retorna ate ao emissor
			}
			catch (Exception ex)
			{

				conn_dados.Close(); // Fecha uma conexão com a base de dados
			}
			conn_dados.Close(); // Fecha uma conexão com a base de dados
			return usada_int;
		} 
		/// <summary>
		/// Same steps as VersaoAtualizarIgual, except that an error also shows a DevExpress message
		/// box before returning.
		/// </summary>
		public string SolicitaSenha(string comandoSQL, string Dado)
		{
			try
			{
				if (conectar() == false)
					return oa.ob.V();
				MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
				dbdataread = cmd.ExecuteReader();
				retorno_versao_Sistema = oa.ob.V();
				while (dbdataread.Read())
				{
					retorno_versao_Sistema = Convert.ToString(dbdataread[Dado]); // atribui  variavel
					conn_dados.Close(); // Fecha uma conexão com a base de dados
					return retorno_versao_Sistema;      // Retorna ate ao emissor
				}
			}
			catch
			{
				XtraMessageBox.Show(oa.ob.v());
				conn_dados.Close(); // Fecha uma conexão com a base de dados
			}
			conn_dados.Close(); // Fecha uma conexão com a base de dados
			return retorno_versao_Sistema;
		}
        /// <summary>
        /// Dado first names the column to read and is then overwritten with that column's value
        /// from the first row. With no rows it becomes oa.ob.V().
        /// </summary>
        public string buscar(string comandoSQL, string Dado)
        {
            try
            {
                if (conectar() ==false)
                    return oa.ob.V();
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
                dbdataread = cmd.ExecuteReader();
                while (dbdataread.Read())
                {
                    Dado = Convert.ToString(dbdataread[Dado]); // atribui  variavel
                    conn_dados.Close(); // Fecha uma conexão com a base de dados
                    return Dado;      // Retorna ate ao emissor
                }
                Dado = oa.ob.V();
            }
            catch
            {
                // An error shows a DevExpress message box, then the connection is closed and Dado
                // is returned as it stands.
                XtraMessageBox.Show(oa.ob.v());
                conn_dados.Close(); // Fecha uma conexão com a base de dados
            }
            conn_dados.Close(); // Fecha uma conexão com a base de dados
            return Dado;
        }
        /// <summary>
        /// Appends column Dado from every row to the caller's list and returns the same list
        /// object, keeping what it already held: ["a"] plus rows "b" and "c" gives ["a","b","c"].
        /// After an error, rows added before the failure remain.
        /// </summary>
        public List<string> LeituraLista(List<string> lista, string comandoSQL, string Dado)     // mtodo de retorno de um comando na base de dados
        {
            try
            {
                // 1 - ligar a base de dados
                if (conectar() == false)
                    return lista;

                // 2 preenche o MySqlDataAdapter com o comando da base de dados para comparao
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
                dbdataread = cmd.ExecuteReader();
                // 3 preenche o datatable com os valores
                while (dbdataread.Read())
                {

                    lista.Add(Convert.ToString(dbdataread[Dado]));
                }
                // 5 - no fim de tudo fecha-se a conexo com a base de dados
                conn_dados.Close(); // Fecha uma conexão com a base de dados
                return lista;        // Retorna ate ao emissor
            }
            catch (Exception ex)
            {
                // Caso lea um erro fecha-se a conexo com a base de dados
                conn_dados.Close(); // Fecha uma conexão com a base de dados
            }
            // 5 - no fim de tudo fecha-se a conexo com a base de dados
            conn_dados.Close(); // Fecha uma conexão com a base de dados
            return lista;
        }

        /// <summary>
        /// Creates a new DataTable on each call, keeps it in dtRetPadrao and fills it with the
        /// result of comandoSql. A connection failure returns the empty table; after an error the
        /// table holds whatever Fill loaded before it stopped.
        /// </summary>
        public DataTable retDadosTabela(string comandoSql)
		{
			try
			{
				
				dtRetPadrao = new DataTable();
				dtRetPadrao.Clear();
				if (conectar() ==false)
					return dtRetPadrao; // Retornar o datatable a null
				dataAdapter = new MySqlDataAdapter(comandoSql, conn_dados);
				// Fill runs on the connection that conectar already opened, and this method closes
				// it afterwards.
				dataAdapter.Fill(dtRetPadrao);
			}
			catch (Exception ex)
			{
				conn_dados.Close(); // Fecha uma conexo com a base de dados
			}
			conn_dados.Close(); // Fecha uma conexo com a base de dados
			return dtRetPadrao; // Retorna ate ao emissor
		} // mtodo para retornar informao de uma tabela
		#endregion

		#region - Insert / update / Delete

		/// <summary>
		/// Returns true once ExecuteNonQuery finishes; the affected-row count is ignored, so a
		/// command that changes no rows still gives true. A connection failure or any exception
		/// gives false.
		/// </summary>
		public bool executarComandoParamentro(string comandoSQL, MySqlParameter[] Parametro)    //metodo para executar na base de dados comandos int/string/.
        {
            try
            {
                if (conectar() ==false)
                    return false;
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.CommandText = comandoSQL;   //comando sql
                    cmd.CommandType = CommandType.Text; // tipo de comando
                    cmd.Connection = conn_dados;
                    // The caller's parameter objects are added to this command's collection, so
                    // their names must match placeholders in comandoSQL.
                    cmd.Parameters.AddRange(Parametro); // os parametros
                    cmd.ExecuteNonQuery();
                    conn_dados.Close(); // Fecha uma conexo com a base de dados
                    return true;
                }
            }
            catch (Exception ex)
            {

                conn_dados.Close(); // Fecha uma conexo com a base de dados
            }
            return false;
        }  // inserir com comandos
        /// <summary>
        /// Same as executarComandoParamentro but with no parameters: true when the command ran,
        /// false when the connection or the command failed.
        /// </summary>
        public bool executarComando(string comandoSQL)  //metodo para executar na base de dados comandos int/string/.
        {
            try
            {
                if (conectar() ==false)     // caso no consiga fazer a ligao a internet retorna false
                    return false;
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);    // comandos sql que vem a partir do formulario inserir parametros  no MySqlExecuteReader.
                cmd.ExecuteNonQuery();
                conn_dados.Close(); // Fecha uma conexão com a base de dados
                return true;
            }
            catch
            {
                conn_dados.Close(); // Fecha uma conexo com a base de dados
            }
            conn_dados.Close(); // Fecha uma conexão com a base de dados
            return false;
        } 
        #endregion

        #region - DATAS
        /// <summary>
        /// Reads a date through the oa.ob.Y() query, stores it in data_BD_Trabalhada and formats it
        /// with oa.ob.x(). If anything fails, the previously stored date is formatted, which is
        /// DateTime.MinValue before any successful read.
        /// </summary>
        public string data_BD()
        {
            try
            {
                if (conectar() == false)
                    return data_BD_Trabalhada.ToString(oa.ob.x());
                MySqlCommand cmd = new MySqlCommand(oa.ob.Y(), conn_dados);
                dbdataread = cmd.ExecuteReader();
                while (dbdataread.Read())
                {
                    // Convert.ToDateTime accepts a DateTime column value directly; a value it
                    // cannot convert throws and leads to the fallback return.
                    data_BD_Trabalhada = Convert.ToDateTime(dbdataread[oa.ob.y()]);
                    conn_dados.Close(); // Fecha uma conexo com a base de dados
                    return data_BD_Trabalhada.ToString(oa.ob.x());
                }
                conn_dados.Close(); // Fecha uma conexo com a base de dados
            }
            catch
            {

                conn_dados.Close(); // Fecha uma conexo com a base de dados
            }
            return data_BD_Trabalhada.ToString(oa.ob.x());
        }
        /// <summary>
        /// Same query and stored field as data_BD, formatted with oa.ob.ac() instead.
        /// </summary>
        public string data_BD_ANO()
        {
            try
            {
                if (conectar() ==false)
                    return data_BD_Trabalhada.ToString(oa.ob.ac());
                MySqlCommand cmd = new MySqlCommand(oa.ob.Y(), conn_dados);
                dbdataread = cmd.ExecuteReader();
                while (dbdataread.Read())
                {
                    data_BD_Trabalhada = Convert.ToDateTime(dbdataread[oa.ob.y()]);
                    conn_dados.Close(); // Fecha uma conexão com a base de dados
                    return data_BD_Trabalhada.ToString(oa.ob.ac());
                }
                conn_dados.Close(); // Fecha uma conexão com a base de dados
            }
            catch
            {

                conn_dados.Close(); // Fecha uma conexo com a base de dados
            }
            return data_BD_Trabalhada.ToString(oa.ob.ac());
        }
        /// <summary>
        /// Same query and stored field as data_BD, formatted with oa.ob.aD().
        /// </summary>
        public string data_BD_DAY()
        {
            try
            {
                if (conectar() == false)
                    return data_BD_Trabalhada.ToString(oa.ob.aD());
                MySqlCommand cmd = new MySqlCommand(oa.ob.Y(), conn_dados);
                dbdataread = cmd.ExecuteReader();
                while (dbdataread.Read())
                {
                    data_BD_Trabalhada = Convert.ToDateTime(dbdataread[oa.ob.y()]);
                    conn_dados.Close(); // Fecha uma conexo com a base de dados
                    return data_BD_Trabalhada.ToString(oa.ob.aD());
                }
                conn_dados.Close(); // Fecha uma conexão com a base de dados
            }
            catch
            {

                conn_dados.Close(); // Fecha uma conexão com a base de dados
            }
            return data_BD_Trabalhada.ToString(oa.ob.aD());
        }
        /// <summary>
        /// Same query and stored field as data_BD, formatted with oa.ob.ad(); a failure here reuses
        /// the date last read by any of the four date methods.
        /// </summary>
        public string data_BD_MES()
        {
            try
            {
                if (conectar() ==false)
                    return data_BD_Trabalhada.ToString(oa.ob.ad());
                MySqlCommand cmd = new MySqlCommand(oa.ob.Y(), conn_dados);
                dbdataread = cmd.ExecuteReader();
                while (dbdataread.Read())
                {
                    data_BD_Trabalhada = Convert.ToDateTime(dbdataread[oa.ob.y()]);
                    conn_dados.Close(); // Fecha uma conexão com a base de dados
                    return data_BD_Trabalhada.ToString(oa.ob.ad());
                }
                conn_dados.Close(); // Fecha uma conexão com a base de dados
            }
            catch
            {

                conn_dados.Close(); // Fecha uma conexão com a base de dados
            }
            return data_BD_Trabalhada.ToString(oa.ob.ad());
        } 
        #endregion

        #region . obter dados
		/// <summary>
		/// Inserts PC, Mother and hd into the command text exactly as given, between fixed oa.ob
		/// pieces, and returns the table from retDadosTabela. The local dt is returned only if
		/// building or running that command throws out of retDadosTabela.
		/// </summary>
		public DataTable GetDadosLicenca(string PC, string Mother, string hd)
		{
			DataTable dt = new DataTable();
			try
			{
				return retDadosTabela(oa.ob.aE() + PC + oa.ob.ae() + Mother
				   + oa.ob.aF() + hd
				   + oa.ob.E());

			}
			catch { }
			return dt;

		}
        /// <summary>
        /// Returns column Dado of the first row as a string. No connection, no rows or any
        /// exception all return oa.ob.V().
        /// </summary>
        public string Leitura(string comandoSQL, string Dado)   //mtodo para ler um dado da base de dados
        {
            try
            {
                // 1 - ligar a base de dados
                if (conectar() ==false)
                    return oa.ob.V();
                // 2 preenche o MySqlDataAdapter com o comando da base de dados para comparao
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
                dbdataread = cmd.ExecuteReader();
                //3 faz um ciclo para veer se a informação existe
                while (dbdataread.Read())
                {
                    Dado = Convert.ToString(dbdataread[Dado]);
                    conn_dados.Close(); // Fecha uma conexo com a base de dados
                    return Dado;	 // Retorna ate ao emissor				
                }
                conn_dados.Close(); // Fecha uma conexão com a base de dados
                return oa.ob.V(); // Retorna ate ao emissor
            }
            catch
            {
            }
            return oa.ob.V();
        }  
        /// <summary>
        /// Returns column Dado of the first row as an int, with 0 for no connection, no rows or an
        /// error.
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)   //mtodo para ler um dado int da base de dados
        {
            try
            {
                // 1 - ligar a base de dados

                if (conectar() ==false)
                    return 0;
                // 2 preenche o MySqlDataAdapter com o comando da base de dados para comparao
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
                dbdataread = cmd.ExecuteReader();
                //3 faz um ciclo para veer se a informação existe
                while (dbdataread.Read())
                {
                    Dado = Convert.ToString(dbdataread[Dado]);
                    // A value equal to oa.ob.V() is replaced by oa.ob.W() before conversion; if
                    // the result still isn't a valid int, Convert.ToInt32 throws and the method
                    // returns 0.
                    if (Dado == null || Dado == oa.ob.V())     // verificar se à vazio
                    {
                        Dado = oa.ob.W();//muda para 0  
                    }
                    conn_dados.Close(); // Fecha uma conexo com a base de dados
                    // "42" returns 42; "4.5" throws a FormatException and the catch makes the
                    // result 0.
                    return Convert.ToInt32(Dado);	 // Retorna ate ao emissor				
                }
                conn_dados.Close(); // Fecha uma conexo com a base de dados
                return 0; // Retorna ate ao emissor
            }
            catch
            {

            }
            return 0;
        }  
        public double LeituraDouble(string comandoSQL, string Dado)
        {
            try
            {
                // 1 - ligar a base de dados
                if (conectar() == false)
                    return 0.00;
                // 2 preenche o MySqlDataAdapter com o comando da base de dados para comparao
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
                dbdataread = cmd.ExecuteReader();
                //3 faz um ciclo para veer se a informação existe
                while (dbdataread.Read())
                {

                    Dado = Convert.ToString(dbdataread[Dado]);
                    conn_dados.Close(); // Fecha uma conexo com a base de dados
                    // Parsing uses the current culture, so the decimal separator expected in the
                    // text follows the machine's regional settings.
                    return Convert.ToDouble(Dado);	 // Retorna ate ao emissor				
                }
                conn_dados.Close(); // Fecha uma conexão com a base de dados
                return 0.00; // Retorna ate ao emissor
            }
            catch { }
            return 0.00;
        }  
        /// <summary>
        /// Works like LeituraInt but converts to decimal, using the same oa.ob.V() to oa.ob.W()
        /// substitution; any failure returns 0.
        /// </summary>
        public decimal Leituradecimal(string comandoSQL, string Dado)   //mtodo para ler um dado decimal da base de dados
        {
            try
            {
                // 1 - ligar a base de dados
                if (conectar() ==false) return 0;
                // 2 preenche o MySqlDataAdapter com o comando da base de dados para comparao
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conn_dados);
                dbdataread = cmd.ExecuteReader();
                //3 faz um ciclo para veer se a informação existe
                while (dbdataread.Read())
                {

                    Dado = Convert.ToString(dbdataread[Dado]);
                    if (Dado == null || Dado == oa.ob.V())     // verificar se à vazio
                    {
                        Dado = oa.ob.W();//muda para 0  
                    }
                    conn_dados.Close(); // Fecha uma conexo com a base de dados

                    // Like LeituraDouble, this parses with the current culture, so the separator
                    // in the text must match the regional settings.
                    return Convert.ToDecimal(Dado);	 // Retorna ate ao emissor				
                }
                conn_dados.Close(); // Fecha uma conexão com a base de dados
                return 0; // Retorna ate ao emissor
            }
            catch
            {
            }
            return 0;
        } // mtodo para ler um dado decimal da base de dados

        #endregion

    }
}
