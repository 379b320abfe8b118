/*
 * Business layer for teacher records in MySQL. It registers and edits a teacher, attaches
 * documents, disciplines and contacts to a teacher id, lists or deletes those child rows, and
 * stores and shows the teacher's photo. Most calls go through the single dL data-access object,
 * and each write method replaces dL.Parameters just before running its command, so one call's
 * values never carry into the next. Each Registar method first runs its matching validar query and
 * inserts only when that query returns no rows. The photo travels as PNG bytes from
 * ConvertImageToBytes into the IMAGEM blob, and Ptb_imagem turns it back into a PictureBox image
 * through its own static connection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Windows;
using MODEL.Escolar;
using DAL.Configuracao;
using BIBLIOTECA;
using MODEL;
using MODEL.Comercial;
using MODEL.Comuns.Configuracoes;
using System.Data.SqlClient;
using System.IO.Ports;

namespace BLL.Escolar
{
    /// <summary>
    /// Holds no teacher of its own: every method takes the ids and values it needs from its
    /// arguments, and its only state is the shared dL object.
    /// </summary>
    public class BLL_Professor
    {
        /// <summary>
        /// Shared by every method; its Parameters property is filled by each write right before
        /// that write's command runs.
        /// </summary>
        DAL_create_BD dL = new DAL_create_BD();

        /// <summary>
        /// Inserts one professor row and returns true only when the DAL reports the insert
        /// succeeded.
        /// </summary>
        public bool RegistarProfessor(DTO_Professor dTO_Professor)
        {
            // Registration goes ahead only when no existing professor matches; the check is an
            // exact match on a non-empty NIF or on name.
            if (validarProfessor(dTO_Professor).Rows.Count == 0)
            {
                // Twelve slots, one per column in the INSERT; MySql.Data binds each value by
                // parameter name to its @ placeholder, so the slot index does not decide where a
                // value lands.
                dL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12];
                dL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("NOME", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dL.Parameters[0].Value = dTO_Professor.NOME;
                dL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("PAI", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dL.Parameters[1].Value = dTO_Professor.PAI;
                dL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("MAE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dL.Parameters[2].Value = dTO_Professor.MAE;
                dL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("ID_HABILITACOES", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dL.Parameters[3].Value = dTO_Professor.ID_HABILITACOES;
                dL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("ID_PROFISSAO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dL.Parameters[4].Value = dTO_Professor.ID_PROFISSAO;
                dL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("ID_NACIONALIDADE", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dL.Parameters[5].Value = dTO_Professor.ID_NACIONALIDADE;
                dL.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("NIF", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dL.Parameters[6].Value = dTO_Professor.NIF;
                dL.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("ID_SEXO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dL.Parameters[7].Value = dTO_Professor.ID_SEXO;
                // DATA_NASCIMENTO is sent as VarChar, so the stored date text keeps whatever form
                // the DTO holds.
                dL.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("DATA_NASCIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dL.Parameters[8].Value = dTO_Professor.DATA_NASCIMENTO;
                dL.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("ESTADO_CIVIL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dL.Parameters[9].Value = dTO_Professor.ESTADO_CIVIL;
                dL.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dL.Parameters[10].Value = dTO_Professor.ID_UTILIZADOR;
                dL.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dL.Parameters[10].Value = dTO_Professor.ID_UTILIZADOR;
                // IMAGEM goes as a blob; ConvertImageToBytes can produce these PNG bytes, and
                // Ptb_imagem reads them back into an image.
                dL.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("IMAGEM", MySql.Data.MySqlClient.MySqlDbType.Blob);
                dL.Parameters[11].Value = dTO_Professor.IMAGEM;
                if (dL.executarComandoParamentro("INSERT INTO professor (NOME,PAI,MAE,ID_HABILITACOES,ID_PROFISSAO,ID_NACIONALIDADE,NIF,ID_SEXO,DATA_NASCIMENTO,ESTADO_CIVIL,ID_UTILIZADOR,IMAGEM)" +
                    "VALUES(@NOME,@PAI,@MAE,@ID_HABILITACOES,@ID_PROFISSAO,@ID_NACIONALIDADE,@NIF,@ID_SEXO,@DATA_NASCIMENTO,@ESTADO_CIVIL,@ID_UTILIZADOR,@IMAGEM)", dL.Parameters))
                {
                    return true;
                }
            }
            else
                dL.msgInformacao("O Nome do PROF. e o NIF já Existe!");
            // Reached both on a duplicate, after the information message, and on an insert that
            // returns false.
            return false;
        }
        /// <summary>
        /// Passes the question text to the DAL confirmation prompt and returns its bool answer
        /// unchanged.
        /// </summary>
        public bool Confirmar(string sms)
        {
            return dL.msgConfirmacao(sms);
        }
        /// <summary>
        /// Updates every listed column except ID_UTILIZADOR for the row with ID_PROFESSOR and
        /// returns the DAL command result. Unlike RegistarProfessor, it runs no duplicate check, so
        /// an edit can give one teacher the name or NIF of another.
        /// </summary>
        public bool EditarProfessor(DTO_Professor dTO_Professor)
        {
            dL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[12];
            dL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("NOME", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dL.Parameters[0].Value = dTO_Professor.NOME;
            dL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("PAI", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dL.Parameters[1].Value = dTO_Professor.PAI;
            dL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("MAE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dL.Parameters[2].Value = dTO_Professor.MAE;
            dL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("ID_HABILITACOES", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dL.Parameters[3].Value = dTO_Professor.ID_HABILITACOES;
            dL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("ID_PROFISSAO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dL.Parameters[4].Value = dTO_Professor.ID_PROFISSAO;
            dL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("ID_NACIONALIDADE", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dL.Parameters[5].Value = dTO_Professor.ID_NACIONALIDADE;
            dL.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("NIF", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dL.Parameters[6].Value = dTO_Professor.NIF;
            dL.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("ID_SEXO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dL.Parameters[7].Value = dTO_Professor.ID_SEXO;
            dL.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("DATA_NASCIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dL.Parameters[8].Value = dTO_Professor.DATA_NASCIMENTO;
            dL.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("ESTADO_CIVIL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dL.Parameters[9].Value = dTO_Professor.ESTADO_CIVIL;
            dL.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("IMAGEM", MySql.Data.MySqlClient.MySqlDbType.Blob);
            dL.Parameters[10].Value = dTO_Professor.IMAGEM;
            // The id is the last slot and feeds only the WHERE clause, so an id with no row
            // changes nothing.
            dL.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("ID_PROFESSOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dL.Parameters[11].Value = dTO_Professor.ID_PROFESSOR;
            if (dL.executarComandoParamentro("UPDATE professor set NOME = @NOME, PAI = @PAI, MAE = @MAE, " +
                                         "ID_HABILITACOES = @ID_HABILITACOES, ID_PROFISSAO = @ID_PROFISSAO, ID_NACIONALIDADE = @ID_NACIONALIDADE, " +
                                         "NIF = @NIF, ID_SEXO = @ID_SEXO, DATA_NASCIMENTO = @DATA_NASCIMENTO, " +
                                         "ESTADO_CIVIL = @ESTADO_CIVIL, IMAGEM = @IMAGEM WHERE ID_PROFESSOR=@ID_PROFESSOR", dL.Parameters))
                return true; else return false;
        }

        /// <summary>
        /// Adds one professor_documentos row linked by ID_PROFESSOR; unlike RegistarProfessor, a
        /// duplicate or a failed insert both return false with no message.
        /// </summary>
        public bool RegistarProfessorDocumentos(DTO_Professor dTO_Professor)
        {
            if (validarDocumentos(dTO_Professor).Rows.Count == 0)
            {
                dL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                dL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("TIPO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dL.Parameters[0].Value = dTO_Professor.TIPO;
                dL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("NUMERO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dL.Parameters[1].Value = dTO_Professor.NUMERO;
                dL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("EMISSAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dL.Parameters[2].Value = dTO_Professor.EMISSAO;
                dL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("VALIDADE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dL.Parameters[3].Value = dTO_Professor.VALIDADE;
                dL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("ID_PROFESSOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dL.Parameters[4].Value = dTO_Professor.ID_PROFESSOR;
                if (dL.executarComandoParamentro("INSERT INTO professor_documentos (TIPO,NUMERO,EMISSAO,VALIDADE,ID_PROFESSOR)" +
                    "VALUES(@TIPO,@NUMERO,@EMISSAO,@VALIDADE,@ID_PROFESSOR)", dL.Parameters))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Deletes by the document row's own key, concatenated into the SQL as an int, and returns
        /// executarComando's result.
        /// </summary>
        public bool EliminarProfessorDocumentos(int ID_DOCUMENTOS_PROFESSOR)
        {
            return dL.executarComando("delete from professor_documentos where ID_DOCUMENTOS_PROFESSOR = " + ID_DOCUMENTOS_PROFESSOR + "");
        }
        /// <summary>
        /// Links a discipline to a teacher, storing DESCRICAO_DISCIPLINA as given next to
        /// ID_DISCIPLINA; a duplicate pair or a failed insert returns false silently.
        /// </summary>
        public bool RegistarProfessorDisciplinas(DTO_Professor dTO_Professor)
        {
            if (validarDisciplinas(dTO_Professor).Rows.Count == 0)
            {
                dL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                dL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO_DISCIPLINA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dL.Parameters[0].Value = dTO_Professor.DESCRICAO_DISCIPLINA;
                dL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ID_PROFESSOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dL.Parameters[1].Value = dTO_Professor.ID_PROFESSOR;
                dL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("ID_DISCIPLINA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dL.Parameters[2].Value = dTO_Professor.ID_DISCIPLINA;
                if (dL.executarComandoParamentro("INSERT INTO professor_disciplina (DESCRICAO_DISCIPLINA,ID_PROFESSOR,ID_DISCIPLINA)" +
                    "VALUES(@DESCRICAO_DISCIPLINA,@ID_PROFESSOR,@ID_DISCIPLINA)", dL.Parameters))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns every professor_disciplina row, for all teachers, with raw columns; the overload
        /// that takes a DTO filters by teacher and joins disciplina.
        /// </summary>
        public DataTable ListarProfessorDisciplina()
        {
            try
            {
                return dL.retDadosTabela(@"SELECT * FROM professor_disciplina");
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// The key is ID_PROFESSOR_DISCIPLINA, which ListarProfessorDisciplina(DTO_Professor)
        /// returns in its ID column.
        /// </summary>
        public bool EliminarProfessorDisciplinas(int ID_PROFESSOR_DISCIPLINA)
        {
            return dL.executarComando("delete from professor_disciplina where ID_PROFESSOR_DISCIPLINA = " + ID_PROFESSOR_DISCIPLINA + "");
        }
        /// <summary>
        /// Adds one professor_contatos row linked by ID_PROFESSOR; a duplicate or a failed insert
        /// returns false without a message.
        /// </summary>
        public bool RegistarProfessorContactos(DTO_Professor dTO_Professor)
        {
            if (validarContactos(dTO_Professor).Rows.Count == 0)
            {
                dL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                dL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("TIPO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dL.Parameters[0].Value = dTO_Professor.TIPO;
                dL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dL.Parameters[1].Value = dTO_Professor.DESCRICAO;
                dL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("ID_PROFESSOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dL.Parameters[2].Value = dTO_Professor.ID_PROFESSOR;
                if (dL.executarComandoParamentro("INSERT INTO professor_contatos (TIPO,DESCRICAO,ID_PROFESSOR)" +
                    "VALUES(@TIPO,@DESCRICAO,@ID_PROFESSOR)", dL.Parameters))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// ListarProfessorContactos exposes this same key as its ID column.
        /// </summary>
        public bool EliminarProfessorContactos(int ID_PROFESSOR_CONTACTOS)
        {
            return dL.executarComando("delete from professor_contatos where ID_PROFESSOR_CONTACTOS = " + ID_PROFESSOR_CONTACTOS + "");
        }
        /// <summary>
        /// Reads ID_PROFESSOR from the newest row whose ID_UTILIZADOR equals the static
        /// ClienteFacturaDTO.IDUSUARIOFACTURA, choosing by highest id rather than by time. For
        /// example, if that user inserted rows 7 and 12 and another user later inserted 13, it
        /// returns 12.
        /// </summary>
        public int ListarUltimoProfessor()
        {
            try
            {
                return dL.LeituraInt(@"SELECT * FROM professor WHERE ID_UTILIZADOR = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " ORDER BY ID_PROFESSOR DESC LIMIT 1", "ID_PROFESSOR");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Ignores the user and returns the highest ID_PROFESSOR in the whole table; in the example
        /// above it returns 13 rather than 12.
        /// </summary>
        public int UltimoIDprofesso()
        {
            return dL.LeituraInt(@"SELECT ID_PROFESSOR from professor ORDER BY ID_PROFESSOR desc limit 1", "ID_PROFESSOR");
        }
        /// <summary>
        /// Encodes the image as PNG whatever its source format, so a JPEG is stored as PNG bytes.
        /// ToArray copies the bytes out before the using block disposes the stream.
        /// </summary>
        public byte[] ConvertImageToBytes(Image img)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Returns the full professor row, IMAGEM blob included, for the DTO's ID_PROFESSOR, which
        /// is concatenated into the SQL as a number.
        /// </summary>
        public DataTable ListarProfessorPorID(DTO_Professor dTO_Professor)
        {
            try
            {
                return dL.retDadosTabela(@"SELECT * FROM professor where ID_PROFESSOR = " + dTO_Professor.ID_PROFESSOR);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Compares NIF and name for exact equality; an empty NIF is not compared.
        /// </summary>
        public DataTable validarProfessor(DTO_Professor dTO_Professor)
        {
            try
            {
                // The parentheses tie the NIF <> '' guard to the NIF test alone. With NIF '' and
                // NOME 'Ana', only the name can match; with any other NIF, a match on either field
                // returns the row. RegistarProfessor uses only the row count.
                return dL.retDadosTabela(@"SELECT* from professor WHERE (NIF = '" + Escapar(dTO_Professor.NIF) + "' AND NIF <> '') OR NOME = '" + Escapar(dTO_Professor.NOME) + "'");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public DataTable validarDocumentos(DTO_Professor dTO_Professor)
        {
            try
            {
                // Not filtered by ID_PROFESSOR, so a TIPO and NUMERO pair already held by any
                // teacher blocks the insert for every other teacher too.
                return dL.retDadosTabela(@"SELECT * FROM professor_documentos where TIPO = '" + Escapar(dTO_Professor.TIPO) + "' and NUMERO = '" + Escapar(dTO_Professor.NUMERO) + "'");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public DataTable validarDisciplinas(DTO_Professor dTO_Professor)
        {
            try
            {
                // The duplicate rule is the teacher and discipline pair: the same discipline can
                // go to many teachers, but only once to each.
                return dL.retDadosTabela(@"SELECT * FROM professor_disciplina where ID_PROFESSOR = " + dTO_Professor.ID_PROFESSOR + " and ID_DISCIPLINA =" + dTO_Professor.ID_DISCIPLINA);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public DataTable validarContactos(DTO_Professor dTO_Professor)
        {
            try
            {
                // Like validarDocumentos, this spans all teachers: the same TIPO and DESCRICAO
                // under another teacher counts as a duplicate.
                return dL.retDadosTabela(@"SELECT * FROM professor_contatos where TIPO = '" + Escapar(dTO_Professor.TIPO) + "' and DESCRICAO = '" + Escapar(dTO_Professor.DESCRICAO) + "'");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public DataTable ListarProfessor()
        {
            try
            {
                // Left joins keep teachers whose habilitacoes, profissao, nacionalidade or sexo id
                // has no match, showing null in that column. Rows come sorted by name in
                // descending order, Z to A.
                return dL.retDadosTabela(@"SELECT professor.ID_PROFESSOR AS ID, professor.NOME, habilitacoes.DESCRICAO as HABILITACOES, profissao.DESCRICAO as PROFISSAO, sexo.DESCRICAO as SEXO
                                            , professor.DATA_NASCIMENTO AS DT_NASCIMENTO, professor.ESTADO_CIVIL, nif as NIF, nacionalidade.NACIONALIDADE
                                            FROM professor left join habilitacoes on habilitacoes.ID_HABILITACOES = professor.ID_HABILITACOES
                                            left join profissao on profissao.ID_PROFISSAO = professor.ID_PROFISSAO
                                            left join nacionalidade on nacionalidade.ID_NACIONALIDADE = professor.ID_NACIONALIDADE
                                            left join sexo on sexo.ID_SEXO = professor.ID_SEXO order by professor.NOME desc");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public DataTable ListarProfessorDocumentos(DTO_Professor dTO_Professor)
        {
            try
            {
                // TIPO in professor_documentos holds a documentos id, so DOCUMENTO shows that
                // type's description. The ID column is documentos.ID_DOCUMENTOS, the type id, not
                // the professor_documentos row key.
                return dL.retDadosTabela(@"SELECT documentos.ID_DOCUMENTOS AS ID, documentos.DESCRICAO AS DOCUMENTO, professor_documentos.NUMERO AS NUM_DOCUMENTO, professor_documentos.EMISSAO AS EMISSAO, professor_documentos.VALIDADE AS VALIDADE from professor_documentos
                                           left join documentos on documentos.ID_DOCUMENTOS = professor_documentos.TIPO where ID_PROFESSOR = " + dTO_Professor.ID_PROFESSOR);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public DataTable ListarProfessorDisciplina(DTO_Professor dTO_Professor)
        {
            try
            {
                // ID is the professor_disciplina row key; DISCIPLINA is the text stored at
                // registration, and DESCRICAO is the current disciplina description, null when the
                // id has no match.
                return dL.retDadosTabela(@"SELECT professor_disciplina.ID_PROFESSOR_DISCIPLINA as ID,professor_disciplina.DESCRICAO_DISCIPLINA as DISCIPLINA, disciplina.DESCRICAO FROM professor_disciplina
                                            left join disciplina on disciplina.ID_DISCIPLINA = professor_disciplina.ID_DISCIPLINA where ID_PROFESSOR = " + dTO_Professor.ID_PROFESSOR);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public DataTable ListarProfessorContactos(DTO_Professor dTO_Professor)
        {
            try
            {
                // The inner join drops any contact whose TIPO has no tipo_contacto row, so such a
                // contact is stored but not listed.
                return dL.retDadosTabela(@"SELECT professor_contatos.ID_PROFESSOR_CONTACTOS AS ID, tipo_contacto.DESCRICAO AS TIPO, professor_contatos.DESCRICAO AS CONTACTO FROM professor_contatos 
                                            inner join tipo_contacto on tipo_contacto.ID_TIPO_CONTACTOS = professor_contatos.TIPO where ID_PROFESSOR = " + dTO_Professor.ID_PROFESSOR);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Loads the IMAGEM blob for the teacher id into the given PictureBox and returns that same
        /// box. Any failure, such as a null IMAGEM that cannot be cast to byte[] or bytes that do
        /// not form an image, is caught, and the box keeps its previous image.
        /// </summary>
        public PictureBox Ptb_imagem(PictureBox ptb_imagem, int ID_PROFESSOR)
        {
            try
            {
                // Uses the static connection directly instead of dL's query helpers; it is closed
                // after the try on both success and failure.
                DAL_create_BD.conexao_static.Open();
                MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT * FROM professor WHERE professor.ID_PROFESSOR = " + ID_PROFESSOR + ";", DAL_create_BD.conexao_static);
                MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                DataSet dta = new DataSet();
                da.Fill(dta, "professor");
                int num = dta.Tables["professor"].Rows.Count;
                // With no matching row, the box is returned untouched.
                if (num > 0)
                {
                    byte[] imagem = new byte[0];
                    // Takes the last row; since the query filters on ID_PROFESSOR, with one row
                    // per id this is the only row.
                    imagem = ((byte[])dta.Tables["professor"].Rows[num - 1]["IMAGEM"]);
                    // The stream is left open because an Image created with FromStream needs its
                    // stream for as long as the image is used.
                    MemoryStream ms = new MemoryStream(imagem);
                    ptb_imagem.Image = System.Drawing.Image.FromStream(ms);
                }
            }
            catch
            {
                DAL_create_BD.conexao_static.Close();
            }
            DAL_create_BD.conexao_static.Close();
            return ptb_imagem;
        }
        /// <summary>
        /// Null becomes an empty string before escaping, so a null field compares as an empty
        /// string.
        /// </summary>
        private string Escapar(string valor)
        {
            // EscapeString escapes quotes and backslashes, so a value containing a single quote
            // stays inside the quoted literal that the validar queries build.
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor ?? "");
        }
    }
}
