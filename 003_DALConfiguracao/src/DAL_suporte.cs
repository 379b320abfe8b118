using MODEL.Armazem;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DAL.Configuracao
{
    /// <summary>
    /// This class holds shared state in instance fields (dt, rdr, valorfinal, NumCodigoAtual).
    /// Concurrent calls on the same instance can overwrite each other's results. Most methods also
    /// share the single static connection, DAL_create_BD.conexao_static.
    /// </summary>
    public partial class DAL_suporte
    {
        private const int baseConstante = 1000000000;
        private const int baseConstante_2 = 1000000;

        private DataTable dt;
        private MySqlDataAdapter da;
        private MySqlDataReader rdr;

        int ConvertBASE;
        int NumCodigoAtual;
        /// <summary>
        /// This field starts as the empty-value marker mx_i.V(). When a code builder's try block
        /// fails early, it returns whatever is left here, which may be the result of a previous
        /// call.
        /// </summary>
        string valorfinal = mx_i.V();
        string numcodigo;
        /// <summary>
        /// This lock only guards dtdata and dtdataHora, the last values read from the server clock.
        /// These are the fallback when a later read fails.
        /// </summary>
        private static readonly object _lockData = new object();
        DateTime dtdata;
        string dtdataHora;

        /// <summary>
        /// This method runs any query into a fresh DataTable. On error, a message box is shown and
        /// the table is returned as filled so far, possibly empty. The caller cannot tell a failure
        /// from an empty result.
        /// </summary>
        public DataTable retDadosTabela(string query)
        {
            try
            {
                // Closing first lets this run even if an earlier caller left the shared connection
                // open.
                DAL_create_BD.conexao_static.Close();
                DAL_create_BD.conexao_static.Open();
                // Clear anterior dessa classe e define a tabela
                dt = new DataTable();
                dt.Clear();
                da = new MySqlDataAdapter(query, DAL_create_BD.conexao_static);
                //definir o comando e a connexão
                da.Fill(dt);

                DAL_create_BD.conexao_static.Close();


            }
            catch (Exception a)
            {
                DAL_create_BD.conexao_static.Close();
                MessageBox.Show(mx_i.nM() + a.Message + mx_i.X(), mx_i.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
            return dt; // devolver a tabela com o resultado da consulta
        }

        //##   Receber o Dado da consulta conforme quer em string !exemplo:=>  retDadosTabela.Rows[i]["t.ID_TEST"].ToString();
        public string Leitura(string comandoSQL, string Dado)
        {
            try
            {
                DAL_create_BD.conexao_static.Close();    //Garantir que a conexão está fechada
                DAL_create_BD.conexao_static.Open();    //Enble da conexão 

                MySqlCommand cmd = new MySqlCommand(comandoSQL, DAL_create_BD.conexao_static); // comandoSQL - > Comando de Consulta e a DAL_create_BD.conexao_static -> Caminho de conxão  do Create_Tabela.cs

                rdr = cmd.ExecuteReader();// onde vai guarda a conexão 

                while (rdr.Read())// Executa o Comando sql
                {
                    Dado = Convert.ToString(rdr[Dado]); // devolve em Dado o conteúdo do campo com o nome indicado em Dado
                    DAL_create_BD.conexao_static.Close(); // fechar a conexão 
                    return Dado; //Devover o Dados
                }
                DAL_create_BD.conexao_static.Close(); // fechar a conexão 
                return mx_i.V();
            }
            catch (Exception a)
            {
                DAL_create_BD.conexao_static.Close();// fechar a conexão 

            }
          
            return mx_i.V();
        }

        /// <summary>
        /// The TIPO value is escaped before it is put into the query text. The year and series
        /// indicator also become part of the query.
        /// </summary>
        public string CODDP(string TIPO)
        {
            string CODEX = mx_i.nm() + MySqlHelper.EscapeString(TIPO) + mx_i.ND() + data_BD_ANO() + mx_i.ez() + IndicadorPais(DTO_Referencias.IDNIVEL, TIPO) + mx_i.nN();
            return CodigoFactura(CODEX,mx_i.nn(),false);
        }

        public string CodigoFactura(string query,string codigo, bool FE)
        {
            try
            {
                // The year is read from the server before the query runs. When FE is true, the
                // year is omitted from the code.
                string data = (FE == false) ? data_BD_ANO() : mx_i.V();
                DAL_create_BD DAL_create_BD = new DAL_create_BD();
                DAL_create_BD.conexao_static.Close();//Garantir que a conexão está fechada
                DAL_create_BD.conexao_static.Open();//Enble da conexão 
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static); // metodo da class para o executar opereções na BD por comando  |  comóo argumento a strig da query e a conexão

                rdr = comando.ExecuteReader(); // onde vai guarda a conexão
                valorfinal = mx_i.V();
                while (rdr.Read()) valorfinal = Convert.ToString(rdr[mx_i.En()]);// na minha logica o comando sql faz um select de um campo da table temido no argumento query.

                DAL_create_BD.conexao_static.Close(); // fechar a conexão

                // This call refreshes dtdata from the server clock. Its return value is not used
                // here, and this method builds the code from data, which was read earlier.
                data_BD(); // Pega a Data Vinda do MySql Para ganranti que caso alterarem a data do Win isso ñ seja  um problema 


                if (valorfinal != mx_i.V()) // Na minha lógica o valorfinal vai recuperar o ressultado do select caso no exita nenhum tabela igual ou algo do genero vai ser igual a vazio caso retorno do select for vazio vai colocar o valor "" em NumCodigoAtual por tanto nesse caso vai ser atribuido o valor 1 por que o minimo necessario é 1. caso o select retorne algunma valor vai incremantar na ultima coluna ex. E001-2020-1 -> E001-2020-2 
                {
                    numcodigo = valorfinal.ToString();

                    // The sequence number here is the larger of the number after the last
                    // separator in the value read above and the count of rows the query returns,
                    // plus one. The query is run a second time through retDadosTabela.
                    NumCodigoAtual = DAL_create_BD.retDadosTabela(query).Rows.Count;// contagem das linhas devolvidas pela consulta
                    int sep = numcodigo.LastIndexOf(mx_i.mN(), StringComparison.Ordinal);
                    int ultimoLido = 0;
                    if (sep >= 0) int.TryParse(numcodigo.Substring(sep + mx_i.mN().Length), out ultimoLido);
                    NumCodigoAtual = Math.Max(NumCodigoAtual, ultimoLido);
                    NumCodigoAtual = NumCodigoAtual + 1; // atibuição do valor 
                    numcodigo = NumCodigoAtual.ToString(); // converter a conexão tipo de dado int para tipo de dado string 
                    valorfinal = numcodigo;
                    valorfinal = codigo + IndicadorPais(DTO_Referencias.IDNIVEL, codigo) + data + mx_i.mN() + valorfinal;// escrita final do codigo ex. AC1200400011
                }
                else valorfinal = codigo + IndicadorPais(DTO_Referencias.IDNIVEL, codigo) + data + mx_i.nO(); // caso query não reportar nada criar a base com 1
            }
            catch { DAL_create_BD.conexao_static.Close(); throw; }
            return valorfinal; // devover
        }

        /// <summary>
        /// This variant opens its own connection instead of the shared one. It returns null on any
        /// error, where CodigoFactura throws.
        /// </summary>
        public string CodigoFactura2(string query, string codigo, bool FE)
        {
            try
            {
                using (MySqlConnection conn = DAL_create_BD.GetConnection())
                {
                    conn.Open();
                    MySqlCommand comando = new MySqlCommand(query, conn);
                    MySqlDataReader rdr = comando.ExecuteReader();
                    int ultimo = 0;
                    if (rdr.Read())
                    {
                        string valorfinal = rdr[mx_i.En()].ToString();
                        string[] parte = valorfinal.Split('/');
                        // The counter is the text after the last '/' in the value read. If that
                        // text does not parse, TryParse leaves ultimo at 0, so the result is 1. An
                        // empty result set also gives 1.
                        int.TryParse(parte.Last(), out ultimo);
                    }
                    ultimo++;
                    // Unlike CodigoFactura, this takes the year from the local clock, not from the
                    // database server. When FE is true, the year part is left out.
                    string data = (FE == false) ? DateTime.Now.Year.ToString() : mx_i.V();
                    string numcodigo = codigo + IndicadorPais(DTO_Referencias.IDNIVEL, codigo) + data + mx_i.mN() + ultimo.ToString();
                    return numcodigo;
                }
            }
            catch { return null; }
        }

        public string CodigoFacturaManual(string query, string codigo)
        {
            try
            {
                DAL_create_BD DAL_create_BD = new DAL_create_BD();
                DAL_create_BD.conexao_static.Close();//Garantir que a conexão está fechada
                DAL_create_BD.conexao_static.Open();//Enble da conexão 
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static); // metodo da class para o executar opereções na BD por comando  |  comóo argumento a strig da query e a conexão

                rdr = comando.ExecuteReader(); // onde vai guarda a conexão
                valorfinal = mx_i.V();
                while (rdr.Read()) valorfinal = Convert.ToString(rdr[mx_i.En()]);// na minha logica o comando sql faz um select de um campo da table temido no argumento query.

                DAL_create_BD.conexao_static.Close(); // fechar a conexão

                data_BD(); // Pega a Data Vinda do MySql Para ganranti que caso alterarem a data do Win isso ñ seja  um problema 


                if (valorfinal != mx_i.V()) // Na minha lógica o valorfinal vai recuperar o ressultado do select caso no exita nenhum tabela igual ou algo do genero vai ser igual a vazio caso retorno do select for vazio vai colocar o valor "" em NumCodigoAtual por tanto nesse caso vai ser atribuido o valor 1 por que o minimo necessario é 1. caso o select retorne algunma valor vai incremantar na ultima coluna ex. E001-2020-1 -> E001-2020-2 
                {
                    numcodigo = valorfinal.ToString();

                    NumCodigoAtual = DAL_create_BD.retDadosTabela(query).Rows.Count;// contagem das linhas devolvidas pela consulta
                    int sep = numcodigo.LastIndexOf(mx_i.mN(), StringComparison.Ordinal);
                    int ultimoLido = 0;
                    if (sep >= 0) int.TryParse(numcodigo.Substring(sep + mx_i.mN().Length), out ultimoLido);
                    NumCodigoAtual = Math.Max(NumCodigoAtual, ultimoLido);
                    NumCodigoAtual = NumCodigoAtual + 1; // atibuição do valor 
                    numcodigo = NumCodigoAtual.ToString(); // converter a conexão tipo de dado int para tipo de dado string 
                    valorfinal = numcodigo;
                    valorfinal = codigo + mx_i.no() + data_BD_ANO() + mx_i.mN() + valorfinal;// escrita final do codigo ex. AC1200400011
                }
                else valorfinal = codigo + mx_i.no() + data_BD_ANO() + mx_i.nO(); // caso query não reportar nada criar a base com 1
            }
            catch { DAL_create_BD.conexao_static.Close(); throw; }
            return valorfinal; // devover
           
        }

        /// <summary>
        /// The exceptions are rethrown with throw g, which resets the stack trace to this point.
        /// </summary>
        public string BUSCASERIE(int ID_NIVEL, string TIPO)
        {
            try {
                return Leitura(mx_i.nP() + ID_NIVEL.ToString() + mx_i.np() + MySqlHelper.EscapeString(TIPO) + mx_i.nQ(), mx_i.JT()); }
            catch (Exception g) { throw g; }
        }

        public string BUSCASERIEFE(int ID_NIVEL, string TIPO)
        {
            try {
                return Leitura(mx_i.nq() + ID_NIVEL.ToString() + mx_i.np() + MySqlHelper.EscapeString(TIPO) + mx_i.nR() + TipoEnviou() + mx_i.nr(), mx_i.JT()); }
            catch (Exception g) { throw g; }
        }

        public string BUSCASERIEFEADMIN(int ID_NIVEL, string TIPO)
        {
            try
            {
                // ID_NIVEL is ignored here. The lookup always uses level 1, as the fallback series
                // when the level has none of its own.
                return Leitura(mx_i.nq() + 1.ToString() + mx_i.np() + MySqlHelper.EscapeString(TIPO) + mx_i.nR() + TipoEnviou() + mx_i.nS(), mx_i.JT());
            }
            catch (Exception g) { throw g; }
        }

        /// <summary>
        /// This reads the billing type. Both this method and VerificarTipoFacturacao run the same
        /// query, mx_i.ns(), but read different columns.
        /// </summary>
        public string TipoEnviou() {
            try {
                return Leitura(mx_i.ns(), mx_i.JT());}
            catch { return mx_i.V(); }
        }

      
        public string VerificarTipoFacturacao()
        {
            try {
                return Leitura(mx_i.ns(), mx_i.nT()); }
            catch { return string.Empty; }
        }

        /// <summary>
        /// The level's own series is preferred, then the level-1 series. This sets and returns
        /// DTO_Referencias.SERIE, so it also changes shared state.
        /// </summary>
        public string ExisteSerie(int Nivel, string tipo)
        {
            if (BUSCASERIEFE(Nivel, tipo) == mx_i.V())
            {
                if (BUSCASERIEFEADMIN(Nivel, tipo) == mx_i.V())  {
                    DTO_Referencias.SERIE = mx_i.V();}
                else DTO_Referencias.SERIE = mx_i.eF() + BUSCASERIEFEADMIN(Nivel, tipo);
            }
            else DTO_Referencias.SERIE = mx_i.eF() + BUSCASERIEFE(Nivel, tipo);

            return DTO_Referencias.SERIE;
        }

        /// <summary>
        /// The order of precedence is: the level's series for the billing type, then the level-1
        /// series, then the general value from mx_i.nt(), and finally the constant mx_i.nu(). When
        /// no billing type is set, only the level's plain series and the general value are tried.
        /// This also writes DTO_Referencias.SERIE.
        /// </summary>
        public string IndicadorPais(int Nivel, string tipo)
        {
                // Each of these lookups opens its own round trip on the shared connection. The
                // same query runs twice when it succeeds: once to test it and once to use it.
                if(!string.IsNullOrEmpty(VerificarTipoFacturacao()))
                {
                    if (BUSCASERIEFE(Nivel, tipo) == mx_i.V())
                    {
                        if (BUSCASERIEFEADMIN(Nivel, tipo)== mx_i.V())
                        {
                            if ((Leitura(mx_i.nt(), mx_i.nU()) != mx_i.V())) DTO_Referencias.SERIE = mx_i.eF() + Leitura(mx_i.nt(), mx_i.nU());
                            else DTO_Referencias.SERIE= mx_i.nu();
                        }
                        else DTO_Referencias.SERIE= mx_i.eF() + BUSCASERIEFEADMIN(Nivel, tipo);
                    }
                    else DTO_Referencias.SERIE = mx_i.eF() + BUSCASERIEFE(Nivel, tipo);
                }
                else
                {
                    if (BUSCASERIE(Nivel, tipo) == mx_i.V())
                    {
                        if ((Leitura(mx_i.nt(), mx_i.nU()) != mx_i.V()))DTO_Referencias.SERIE = mx_i.eF() + Leitura(mx_i.nt(), mx_i.nU());
                        else DTO_Referencias.SERIE = mx_i.nu();
                    }
                    else DTO_Referencias.SERIE = mx_i.eF() + BUSCASERIE(Nivel, tipo);
                }

            return DTO_Referencias.SERIE;
        }

        public string CodigoFacturaInterna(string query, string codigo)
        {
            try
            {
                DAL_create_BD DAL_create_BD = new DAL_create_BD();
                DAL_create_BD.conexao_static.Close();//Garantir que a conexão está fechada
                DAL_create_BD.conexao_static.Open();//Enble da conexão 
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static); // metodo da class para o executar opereções na BD por comando  |  comóo argumento a strig da query e a conexão

                rdr = comando.ExecuteReader(); // onde vai guarda a conexão
                valorfinal = mx_i.V();
                while (rdr.Read()) valorfinal = Convert.ToString(rdr[mx_i.En()]);// na minha logica o comando sql faz um select de um campo da table temido no argumento query.

                DAL_create_BD.conexao_static.Close(); // fechar a conexão

                data_BD();


                if (valorfinal != mx_i.V()) // Na minha lógica o valorfinal vai recuperar o ressultado do select caso no exita nenhum tabela igual ou algo do genero vai ser igual a vazio caso retorno do select for vazio vai colocar o valor "" em NumCodigoAtual por tanto nesse caso vai ser atribuido o valor 1 por que o minimo necessario é 1. caso o select retorne algunma valor vai incremantar na ultima coluna ex. E001-2020-1 -> E001-2020-2 
                {
                    numcodigo = valorfinal.ToString();

                    NumCodigoAtual = DAL_create_BD.retDadosTabela(query).Rows.Count;// contagem das linhas devolvidas pela consulta
                    NumCodigoAtual = NumCodigoAtual + 1; // atibuição do valor 
                    numcodigo = NumCodigoAtual.ToString(); // converter a conexão tipo de dado int para tipo de dado string 
                    valorfinal = numcodigo;
                    valorfinal = mx_i.Fa() + codigo + IndicadorPais(DTO_Referencias.IDNIVEL, codigo) + data_BD_ANO() + mx_i.mN() + valorfinal;// escrita final do codigo ex. AC1200400011
                }
                else valorfinal = mx_i.Fa() + codigo + IndicadorPais(DTO_Referencias.IDNIVEL, codigo) + data_BD_ANO() + mx_i.nO(); // caso query não reportar nada criar a base com 1
            }
            catch { DAL_create_BD.conexao_static.Close(); }
            return valorfinal; // devover
        }

        /// <summary>
        /// This works like CodigoFactura2, but puts the mx_i.Fa() prefix first and always takes the
        /// year from the server. It returns null on error.
        /// </summary>
        public string CodigoFacturaInterna2(string query, string codigo)
        {
            try
            {
                using (MySqlConnection conn = DAL_create_BD.GetConnection())
                {
                    conn.Open();
                    MySqlCommand cmd = new MySqlCommand(query, conn);
                    MySqlDataReader rdr = cmd.ExecuteReader();
                    int ultimo = 0;
                    if (rdr.Read())
                    {
                        string valorFinal = rdr[mx_i.En()].ToString();
                        string[] partes = valorFinal.Split('/');
                        int.TryParse(partes.Last(), out ultimo);
                    }
                    ultimo++;
                    string numcodigo = mx_i.Fa() + codigo + IndicadorPais(DTO_Referencias.IDNIVEL, codigo) + data_BD_ANO() + mx_i.mN() + ultimo.ToString();
                    return numcodigo;
                }
            }
            catch { return null; }
        }

        /// <summary>
        /// This reads column mx_i.nV() instead of mx_i.En(), so its query must select that column.
        /// </summary>
        public string CodigoOrdenContrato(string query, string codigo)
        {
            try
            {
                DAL_create_BD DAL_create_BD = new DAL_create_BD();
                DAL_create_BD.conexao_static.Close();//Garantir que a conexão está fechada
                DAL_create_BD.conexao_static.Open();//Enble da conexão 
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static); // metodo da class para o executar opereções na BD por comando  |  comóo argumento a strig da query e a conexão

                rdr = comando.ExecuteReader(); // onde vai guarda a conexão
                valorfinal = mx_i.V();
                while (rdr.Read()) valorfinal = Convert.ToString(rdr[mx_i.nV()]);// na minha logica o comando sql faz um select de um campo da table temido no argumento query.

                DAL_create_BD.conexao_static.Close(); // fechar a conexão

                data_BD();


                if (valorfinal != mx_i.V()) // Na minha lógica o valorfinal vai recuperar o ressultado do select caso no exita nenhum tabela igual ou algo do genero vai ser igual a vazio caso retorno do select for vazio vai colocar o valor "" em NumCodigoAtual por tanto nesse caso vai ser atribuido o valor 1 por que o minimo necessario é 1. caso o select retorne algunma valor vai incremantar na ultima coluna ex. E001-2020-1 -> E001-2020-2 
                {
                    numcodigo = valorfinal.ToString();

                    NumCodigoAtual = DAL_create_BD.retDadosTabela(query).Rows.Count;// contagem das linhas devolvidas pela consulta
                    NumCodigoAtual = NumCodigoAtual + 1; // atibuição do valor 
                    numcodigo = NumCodigoAtual.ToString(); // converter a conexão tipo de dado int para tipo de dado string 
                    valorfinal = numcodigo;
                    valorfinal = codigo + mx_i.mb() + data_BD_ANO() + mx_i.mN() + valorfinal;// escrita final do codigo ex. AC1200400011
                }
                else valorfinal = codigo + mx_i.mb() + data_BD_ANO() + mx_i.nO(); // caso query não reportar nada criar a base com 1
            }
            catch { DAL_create_BD.conexao_static.Close(); }
            return valorfinal; // devover
        }

        public string CodigoReciboCompra(string query, string codigo)
        {
            try {
                DAL_create_BD DAL_create_BD = new DAL_create_BD();
                DAL_create_BD.conexao_static.Close();//Garantir que a conexão está fechada
                DAL_create_BD.conexao_static.Open();//Enble da conexão 
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static); // metodo da class para o executar opereções na BD por comando  |  comóo argumento a strig da query e a conexão

                rdr = comando.ExecuteReader(); // onde vai guarda a conexão
                valorfinal = mx_i.V();
                while (rdr.Read()) valorfinal = Convert.ToString(rdr[mx_i.En()]);// na minha logica o comando sql faz um select de um campo da table temido no argumento query.

                DAL_create_BD.conexao_static.Close(); // fechar a conexão

                data_BD();


                if (valorfinal != mx_i.V()) // Na minha lógica o valorfinal vai recuperar o ressultado do select caso no exita nenhum tabela igual ou algo do genero vai ser igual a vazio caso retorno do select for vazio vai colocar o valor "" em NumCodigoAtual por tanto nesse caso vai ser atribuido o valor 1 por que o minimo necessario é 1. caso o select retorne algunma valor vai incremantar na ultima coluna ex. E001-2020-1 -> E001-2020-2 
                {
                    numcodigo = valorfinal.ToString();

                    NumCodigoAtual = DAL_create_BD.retDadosTabela(query).Rows.Count;// contagem das linhas devolvidas pela consulta
                    NumCodigoAtual = NumCodigoAtual + 1; // atibuição do valor 
                    numcodigo = NumCodigoAtual.ToString(); // converter a conexão tipo de dado int para tipo de dado string 
                    valorfinal = numcodigo;
                    valorfinal = codigo + mx_i.nv() + data_BD_ANO() + mx_i.mN() + valorfinal;// escrita final do codigo ex. AC1200400011
                }
                else valorfinal = codigo + mx_i.nv() + data_BD_ANO() + mx_i.nO(); // caso query não reportar nada criar a base com 1
            }
            catch { DAL_create_BD.conexao_static.Close(); }
            return valorfinal; // devover
        }

        public string CodigoFacturaCompra(string query, string codigo)
        {
            try
            {
                DAL_create_BD DAL_create_BD = new DAL_create_BD();
                DAL_create_BD.conexao_static.Close();//Garantir que a conexão está fechada
                DAL_create_BD.conexao_static.Open();//Enble da conexão 
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static); // metodo da class para o executar opereções na BD por comando  |  comóo argumento a strig da query e a conexão

                rdr = comando.ExecuteReader(); // onde vai guarda a conexão
                valorfinal = mx_i.V();
                while (rdr.Read()) valorfinal = Convert.ToString(rdr[mx_i.En()]);// na minha logica o comando sql faz um select de um campo da table temido no argumento query.

                DAL_create_BD.conexao_static.Close(); // fechar a conexão

                data_BD();


                if (valorfinal != mx_i.V()) // Na minha lógica o valorfinal vai recuperar o ressultado do select caso no exita nenhum tabela igual ou algo do genero vai ser igual a vazio caso retorno do select for vazio vai colocar o valor "" em NumCodigoAtual por tanto nesse caso vai ser atribuido o valor 1 por que o minimo necessario é 1. caso o select retorne algunma valor vai incremantar na ultima coluna ex. E001-2020-1 -> E001-2020-2 
                {
                    numcodigo = valorfinal.ToString();

                    NumCodigoAtual = DAL_create_BD.retDadosTabela(query).Rows.Count;// contagem das linhas devolvidas pela consulta
                    NumCodigoAtual = NumCodigoAtual + 1; // atibuição do valor 
                    numcodigo = NumCodigoAtual.ToString(); // converter a conexão tipo de dado int para tipo de dado string 
                    valorfinal = numcodigo;
                    valorfinal = codigo + mx_i.nW() + data_BD_ANO() + mx_i.mN() + valorfinal;// escrita final do codigo ex. AC1200400011
                }
                else valorfinal = codigo + mx_i.nW() + data_BD_ANO() + mx_i.nO(); // caso query não reportar nada criar a base com 1
            }
            catch { DAL_create_BD.conexao_static.Close(); }
            return valorfinal; // devover
        }

        public string CodigoInventario(string query)
        {
            try
            {
                DAL_create_BD DAL_create_BD = new DAL_create_BD();
                DAL_create_BD.conexao_static.Close();//Garantir que a conexão está fechada
                DAL_create_BD.conexao_static.Open();//Enble da conexão 
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static); // metodo da class para o executar opereções na BD por comando  |  comóo argumento a strig da query e a conexão

                rdr = comando.ExecuteReader(); // onde vai guarda a conexão
                valorfinal = mx_i.V();
                while (rdr.Read()) valorfinal = Convert.ToString(rdr[mx_i.nw()]);// na minha logica o comando sql faz um select de um campo da table temido no argumento query.

                DAL_create_BD.conexao_static.Close(); // fechar a conexão

                // This refresh must run before the code is built, because the year in the code
                // comes from dtdata, which data_BD sets. If the server read fails, the last cached
                // date is used instead. A never-set dtdata gives year 1.
                data_BD();


                if (valorfinal != mx_i.V()) // Na minha lógica o valorfinal vai recuperar o ressultado do select caso no exita nenhum tabela igual ou algo do genero vai ser igual a vazio caso retorno do select for vazio vai colocar o valor "" em NumCodigoAtual por tanto nesse caso vai ser atribuido o valor 1 por que o minimo necessario é 1. caso o select retorne algunma valor vai incremantar na ultima coluna ex. E001-2020-1 -> E001-2020-2 
                {
                    numcodigo = valorfinal.ToString();

                    NumCodigoAtual = DAL_create_BD.retDadosTabela(query).Rows.Count;// contagem das linhas devolvidas pela consulta
                    NumCodigoAtual = NumCodigoAtual + 1; // atibuição do valor 
                    numcodigo = NumCodigoAtual.ToString(); // converter a conexão tipo de dado int para tipo de dado string 
                    valorfinal = numcodigo;
                    // The year comes from the cached dtdata, not from a fresh data_BD_ANO call
                    // like the other code builders use.
                    valorfinal = mx_i.nX() + dtdata.Year.ToString() + mx_i.nx() + valorfinal;// escrita final do codigo ex. AC1200400011
                }
                else valorfinal = mx_i.nX() + dtdata.Year.ToString() + mx_i.nO(); // caso query não reportar nada criar a base com 1
            }
            catch { DAL_create_BD.conexao_static.Close(); }
            return valorfinal; // devover
        }

        public string CodigoIVentario(string query, string codigo)
        {
            try
            {
                DAL_create_BD DAL_create_BD = new DAL_create_BD();
                DAL_create_BD.conexao_static.Close();//Garantir que a conexão está fechada
                DAL_create_BD.conexao_static.Open();//Enble da conexão 
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static); // metodo da class para o executar opereções na BD por comando  |  comóo argumento a strig da query e a conexão

                rdr = comando.ExecuteReader(); // onde vai guarda a conexão
                valorfinal = mx_i.V();
                while (rdr.Read()) valorfinal = Convert.ToString(rdr[mx_i.En()]);// na minha logica o comando sql faz um select de um campo da table temido no argumento query.

                DAL_create_BD.conexao_static.Close(); // fechar a conexão

                data_BD();


                if (valorfinal != mx_i.V()) // Na minha lógica o valorfinal vai recuperar o ressultado do select caso no exita nenhum tabela igual ou algo do genero vai ser igual a vazio caso retorno do select for vazio vai colocar o valor "" em NumCodigoAtual por tanto nesse caso vai ser atribuido o valor 1 por que o minimo necessario é 1. caso o select retorne algunma valor vai incremantar na ultima coluna ex. E001-2020-1 -> E001-2020-2 
                {
                    numcodigo = valorfinal.ToString();

                    NumCodigoAtual = DAL_create_BD.retDadosTabela(query).Rows.Count;// contagem das linhas devolvidas pela consulta
                    NumCodigoAtual = NumCodigoAtual + 1; // atibuição do valor 
                    numcodigo = NumCodigoAtual.ToString(); // converter a conexão tipo de dado int para tipo de dado string 
                    valorfinal = numcodigo;
                    valorfinal = mx_i.nY() + data_BD_ANO() + mx_i.mN() + valorfinal;// escrita final do codigo ex. AC1200400011
                }
                else valorfinal = mx_i.nY() + data_BD_ANO() + mx_i.nO(); // caso query não reportar nada criar a base com 1
            }
            catch { DAL_create_BD.conexao_static.Close(); }
            return valorfinal; // devover
        }

        /// <summary>
        /// This reads column mx_i.Kj() and expects it to hold a whole number. A non-numeric value
        /// makes Convert.ToInt32 throw, and the previous valorfinal is returned.
        /// </summary>
        public string CodigoProduto(string query)
        {
            try
            {
                DAL_create_BD.conexao_static.Close();//Garantir que a conexão está fechada
                DAL_create_BD.conexao_static.Open();//Enble da conexão 
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static); // metodo da class para o executar opereções na BD por comando  |  comóo argumento a strig da query e a conexão

                rdr = comando.ExecuteReader(); // onde vai guarda a conexão
                valorfinal = mx_i.V();
                while (rdr.Read()) valorfinal = Convert.ToString(rdr[mx_i.Kj()]);;// na minha logica o comando sql faz um select de um campo da table temido no argumento query.

                DAL_create_BD.conexao_static.Close(); // fechar a conexão


                if (valorfinal != mx_i.V()) // Na minha lógica o valorfinal vai recuperar o ressultado do select caso no exita nenhum tabela igual ou algo do genero vai ser igual a vazio caso retorno do select for vazio vai colocar o valor "" em NumCodigoAtual por tanto nesse caso vai ser atribuido o valor 1 por que o minimo necessario é 1. caso o select retorne algunma valor vai incremantar na ultima coluna ex. E001-2020-1 -> E001-2020-2 
                {
                    numcodigo = valorfinal.ToString();

                    NumCodigoAtual = baseConstante_2 + Convert.ToInt32(numcodigo);
                    NumCodigoAtual = NumCodigoAtual + 1; // atibuição do valor 
                    numcodigo = NumCodigoAtual.ToString(); // converter a conexão tipo de dado int para tipo de dado string
                    // baseConstante_2 is 1000000, so the result is a six-digit code. For example,
                    // a last code of 7 becomes 1000008, which is cut to 000008. This only holds
                    // while the stored code is below 999999. Beyond that, the leading digit is no
                    // longer the padding 1.
                    valorfinal = numcodigo.Substring(1, numcodigo.Length - 1);// variavel para forçar que o codigo sempre seja do mesmo tamanho ex. AC70000001 vai pegat a ultima parte do codigo que neste caso qqr caso é 3333 logo vai entrar uma terceira variavel que sera quatidade de zero que vai ser minimo = 9 logo vai resulta no codigo AC700000001
                }
                else valorfinal = mx_i.ny();// criar a base caso no exista nada retatorno do select ser vazio
            }
            catch { DAL_create_BD.conexao_static.Close(); }
            return valorfinal;// devover
        }

        public string CodigoPaciente(string query)
        {
            try
            {
                DAL_create_BD.conexao_static.Close();//Garantir que a conexão está fechada
                DAL_create_BD.conexao_static.Open();//Enble da conexão 
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static); // metodo da class para o executar opereções na BD por comando  |  comóo argumento a strig da query e a conexão

                rdr = comando.ExecuteReader(); // onde vai guarda a conexão
                valorfinal = mx_i.V();
                while (rdr.Read()) valorfinal = Convert.ToString(rdr[mx_i.En()]);// na minha logica o comando sql faz um select de um campo da table temido no argumento query.

                DAL_create_BD.conexao_static.Close(); // fechar a conexão


                if (valorfinal != mx_i.V()) // Na minha lógica o valorfinal vai recuperar o ressultado do select caso no exita nenhum tabela igual ou algo do genero vai ser igual a vazio caso retorno do select for vazio vai colocar o valor "" em NumCodigoAtual por tanto nesse caso vai ser atribuido o valor 1 por que o minimo necessario é 1. caso o select retorne algunma valor vai incremantar na ultima coluna ex. E001-2020-1 -> E001-2020-2 
                {
                    numcodigo = valorfinal.ToString();

                    NumCodigoAtual = baseConstante + Convert.ToInt32(numcodigo);
                    NumCodigoAtual = NumCodigoAtual + 1; // atibuição do valor 
                    numcodigo = NumCodigoAtual.ToString(); // converter a conexão tipo de dado int para tipo de dado string
                    // Adding 1000000000 and then dropping the first character gives a fixed
                    // nine-digit code with zero padding. For example, a last code of 41 becomes
                    // 1000000042, which is cut to 000000042. Past 999999999, the leading digit is
                    // no longer 1 and the cut gives a wrong code. A sum above int.MaxValue
                    // (2147483647) overflows, and the catch returns the last valorfinal.
                    valorfinal = numcodigo.Substring(1, numcodigo.Length - 1);// variavel para forçar que o codigo sempre seja do mesmo tamanho ex. AC70000001 vai pegat a ultima parte do codigo que neste caso qqr caso é 3333 logo vai entrar uma terceira variavel que sera quatidade de zero que vai ser minimo = 9 logo vai resulta no codigo AC700000001
                }
                else valorfinal = mx_i.ny();// criar a base caso no exista nada retatorno do select ser vazio
            }
            catch { DAL_create_BD.conexao_static.Close(); }
            return valorfinal;// devover
        }

        /// <summary>
        /// This appends each row's Campo value to the list passed in, and returns the same list.
        /// Rows added before an error stay in it.
        /// </summary>
        public List<string> LeituraListaSimple(List<string> lista, string comandoSQL, string Campo)
        {
            try
            {
                DAL_create_BD.conexao_static.Close();    //Garantir que a conexão está fechada
                DAL_create_BD.conexao_static.Open();    //Enble da conexão 

                MySqlCommand cmd = new MySqlCommand(comandoSQL, DAL_create_BD.conexao_static); // comandoSQL - > Comando de Consulta e a DAL_create_BD.conexao_static -> Caminho de conxão  do Create_Tabela.cs

                rdr = cmd.ExecuteReader();// onde vai guarda a conexão 

                while (rdr.Read())// Executa o Comando sql
                {
                    lista.Add(Convert.ToString(rdr[Campo])); // acrescenta à lista o conteúdo do campo indicado em Campo
                }
                DAL_create_BD.conexao_static.Close(); // fechar a conexão 
                return lista; //Devover o Dados
            }
            catch
            {
                DAL_create_BD.conexao_static.Close();// fechar a conexão 
            }
            return lista;
        }

        /// <summary>
        /// This writes one insert per item in listaDados. The first item gets the base code
        /// mx_i.ny(), and each later item gets the previous code plus one, padded to nine digits.
        /// The query parameter is not used. The method always returns valorfinal, which is set to
        /// mx_i.V() at the start. If a statement fails partway, the earlier inserts stay in place.
        /// </summary>
        public string gerarCodigoPaciente(string query, List<string> listaDados)
        {
            try
            {
                valorfinal = mx_i.V();
                string dado = mx_i.V();
                int Contador = 0;
                string ultimocodigo = mx_i.V();
                for (int coluna = 0; coluna < listaDados.Count; coluna++)
                {
                    Contador++;
                    dado = MySqlHelper.EscapeString(listaDados[coluna]);
                    if (Contador == 1)
                    {
                        ultimocodigo = mx_i.ny();
                        DAL_create_BD.conexao_static.Close();//Garantir que a conexão está fechada
                        DAL_create_BD.conexao_static.Open();//Enble da conexão 
                        MySqlCommand cmd2 = new MySqlCommand(mx_i.nZ() + ultimocodigo + mx_i.nz() + dado + mx_i.eF(), DAL_create_BD.conexao_static);
                        cmd2.ExecuteNonQuery();
                    }
                    else if (ultimocodigo != mx_i.V())
                    {
                        numcodigo = ultimocodigo.ToString();
                        // This uses the same padding as CodigoPaciente: base 1000000000 plus the
                        // last code plus one, then the first digit is dropped.
                        NumCodigoAtual = baseConstante + Convert.ToInt32(numcodigo);
                        NumCodigoAtual = NumCodigoAtual + 1;
                        numcodigo = NumCodigoAtual.ToString();
                        ultimocodigo = numcodigo.Substring(1, numcodigo.Length - 1);
                        DAL_create_BD.conexao_static.Close();//Garantir que a conexão está fechada
                        DAL_create_BD.conexao_static.Open();//Enble da conexão
                        MySqlCommand cmd2 = new MySqlCommand(mx_i.nZ() + ultimocodigo + mx_i.nz() + dado + mx_i.eF(), DAL_create_BD.conexao_static);
                        cmd2.ExecuteNonQuery();
                    }
                }
                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception)
            {
                DAL_create_BD.conexao_static.Close();// fechar a conexão 
            }
            return valorfinal;
        }

        public string Codigosuport(string query, string codigo)
        {
            try
            {
                DAL_create_BD.conexao_static.Close();//Garantir que a conexão está fechada
                DAL_create_BD.conexao_static.Open();//Enble da conexão 
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static); // metodo da class para o executar opereções na BD por comando  |  comóo argumento a strig da query e a conexão

                rdr = comando.ExecuteReader(); // onde vai guarda a conexão
                valorfinal = mx_i.V();
                while (rdr.Read()) valorfinal = Convert.ToString(rdr[mx_i.En()]);// na minha logica o comando sql faz um select de um campo da table temido no argumento query.

                DAL_create_BD.conexao_static.Close(); // fechar a conexão

                if (valorfinal != mx_i.V()) // Na minha lógica o valorfinal vai recuperar o ressultado do select caso no exita nenhum tabela igual ou algo do genero vai ser igual a vazio caso retorno do select for vazio vai colocar o valor "" em NumCodigoAtual por tanto nesse caso vai ser atribuido o valor 1 por que o minimo necessario é 1. caso o select retorne algunma valor vai incremantar na ultima coluna ex. E001-2020-1 -> E001-2020-2 
                {
                    numcodigo = valorfinal.ToString();
                    // This takes the last nine characters of the stored code as the counter, so
                    // the code must be at least nine characters long. A shorter value makes
                    // Substring throw, and the catch then returns the raw value that was read.
                    string subString = numcodigo.Substring(numcodigo.Length - 9, 9);
                    NumCodigoAtual = baseConstante + Convert.ToInt32(subString);
                    NumCodigoAtual = NumCodigoAtual + 1; // atibuição do valor 
                    numcodigo = NumCodigoAtual.ToString(); // converter a conexão tipo de dado int para tipo de dado string
                    valorfinal = numcodigo.Substring(1, numcodigo.Length - 1);// variavel para forçar que o codigo sempre seja do mesmo tamanho ex. AC70000001 vai pegat a ultima parte do codigo que neste caso qqr caso é 3333 logo vai entrar uma terceira variavel que sera quatidade de zero que vai ser minimo = 9 logo vai resulta no codigo AC700000001
                    valorfinal = codigo + valorfinal;
                }
                else valorfinal = codigo + mx_i.OA();// criar a base caso no exista nada retatorno do select ser vazio
            }
            catch { DAL_create_BD.conexao_static.Close(); }
            return valorfinal;// devover
        }

        /// <summary>
        /// Unlike the other readers, this opens the connection without closing it first. If the
        /// shared connection is already open, Open throws, and the list is returned unchanged.
        /// </summary>
        public List<string> busca_transacao(List<string> Lista, string query, string query1)
        {
            try
            {
                DAL_create_BD.conexao_static.Open();
                MySqlCommand comando = new MySqlCommand(query, DAL_create_BD.conexao_static);
                rdr = comando.ExecuteReader();
                while (rdr.Read()) { Lista.Add(Convert.ToString(rdr[query1]));}
                DAL_create_BD.conexao_static.Close();
            }
            catch (Exception)
            {
                DAL_create_BD.conexao_static.Close();
            }
            return Lista;
        }
        /// <summary>
        /// The date comes from the database server so it does not depend on the local clock. Each
        /// successful read caches it in dtdata. On failure, a message box is shown and the cached
        /// value is formatted instead. Before any successful read, that cached value is
        /// DateTime.MinValue.
        /// </summary>
        public string data_BD()
        {
            try
            {
                using (MySqlConnection conn = DAL_create_BD.GetConnection())
                {
                    conn.Open();
                    using (MySqlCommand comando = new MySqlCommand(mx_i.Y(), conn))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            DateTime data = Convert.ToDateTime(rdr[mx_i.Oa()]);
                            lock (_lockData)
                            {
                                dtdata = data;
                            }
                            return data.ToString(mx_i.x());
                        }
                    }
                }
            }
            catch (Exception a)
            {
                MessageBox.Show(mx_i.nM() + a.Message.ToString() + mx_i.X(), mx_i.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            lock (_lockData)
            {
                return dtdata.ToString(mx_i.x());
            }
        }
        public string data_E_hora_BD()
        {
            try
            {
                using (MySqlConnection conn = DAL_create_BD.GetConnection())
                {
                    conn.Open();
                    using (MySqlCommand comando = new MySqlCommand(mx_i.Y(), conn))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            DateTime data = Convert.ToDateTime(rdr[mx_i.Oa()]);
                            lock (_lockData)
                            {
                                dtdata = data;
                            }
                            return data.ToString(mx_i.OB());
                        }
                    }
                }
            }
            catch (Exception a)
            {
                MessageBox.Show(mx_i.nM() + a.Message.ToString() + mx_i.X(), mx_i.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            lock (_lockData)
            {
                return dtdata.ToString(mx_i.OB());
            }
        }
        /// <summary>
        /// This returns only the year, used as the year part of every document code. It has the
        /// same fallback to the cached dtdata.
        /// </summary>
        public string data_BD_ANO()
        {
            try
            {
                using (MySqlConnection conn = DAL_create_BD.GetConnection())
                {
                    conn.Open();
                    using (MySqlCommand comando = new MySqlCommand(mx_i.Y(), conn))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            DateTime data = Convert.ToDateTime(rdr[mx_i.Oa()]);
                            lock (_lockData) { dtdata = data; }
                            return data.Year.ToString();
                        }
                    }
                }
            }
            catch (Exception a)
            {
                MessageBox.Show(mx_i.nM() + a.Message.ToString() + mx_i.X(), mx_i.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            lock (_lockData) { return dtdata.Year.ToString(); }
        }
        public string data_BD_DAY()
        {
            try
            {
                using (MySqlConnection conn = DAL_create_BD.GetConnection())
                {
                    conn.Open();
                    using (MySqlCommand comando = new MySqlCommand(mx_i.Y(), conn))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            DateTime data = Convert.ToDateTime(rdr[mx_i.Oa()]);
                            lock (_lockData) { dtdata = data; }
                            return data.Day.ToString();
                        }
                    }
                }
            }
            catch (Exception a)
            {
                MessageBox.Show(mx_i.nM() + a.Message.ToString() + mx_i.X(), mx_i.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            lock (_lockData) { return dtdata.Day.ToString(); }
        }
        public string data_BD_MES()
        {
            try
            {
                using (MySqlConnection conn = DAL_create_BD.GetConnection())
                {
                    conn.Open();
                    using (MySqlCommand comando = new MySqlCommand(mx_i.Y(), conn))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            DateTime data = Convert.ToDateTime(rdr[mx_i.Oa()]);
                            lock (_lockData) { dtdata = data; }
                            return data.Month.ToString();
                        }
                    }
                }
            }
            catch (Exception a)
            {
                MessageBox.Show(mx_i.nM() + a.Message.ToString() + mx_i.X(), mx_i.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            lock (_lockData) { return dtdata.Month.ToString(); }
        }
        public string data_hora_BD()
        {
            try
            {
                using (MySqlConnection conn = DAL_create_BD.GetConnection())
                {
                    conn.Open();
                    using (MySqlCommand comando = new MySqlCommand(mx_i.Y(), conn))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            DateTime data = Convert.ToDateTime(rdr[mx_i.Oa()]);
                            lock (_lockData)
                            {
                                dtdata = data;
                            }
                            return data.ToString(mx_i.OB());
                        }
                    }
                }
            }
            catch (Exception a)
            {
                MessageBox.Show(mx_i.nM() + a.Message.ToString() + mx_i.X(), mx_i.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            lock (_lockData)
            {
                return dtdata.ToString(mx_i.OB());
            }
        }

        /// <summary>
        /// This caches the raw text of the time, not a DateTime, and parses it again on the
        /// fallback path. If no read has ever succeeded, dtdataHora is null.
        /// Convert.ToDateTime(null) returns DateTime.MinValue, so the result is its time, midnight.
        /// </summary>
        public string hora_BD()
        {
            string horaLida;
            try
            {
                using (MySqlConnection conn = DAL_create_BD.GetConnection())
                {
                    conn.Open();
                    using (MySqlCommand comando = new MySqlCommand(mx_i.Ob(), conn))
                    using (MySqlDataReader rdr = comando.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            horaLida = rdr[mx_i.OC()].ToString();
                            lock (_lockData)
                            {
                                dtdataHora = horaLida;
                            }
                            DateTime dt = Convert.ToDateTime(horaLida);
                            return dt.ToString(mx_i.Oc());
                        }
                    }
                }
            }
            catch (Exception a)
            {
                MessageBox.Show(mx_i.nM() + a.Message.ToString() + mx_i.X(), mx_i.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            lock (_lockData)
            {
                DateTime dt = Convert.ToDateTime(dtdataHora);
                return dt.ToString(mx_i.Oc());
            }
        }
    }
}
