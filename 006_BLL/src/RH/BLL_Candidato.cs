/*
 * Manages candidates through the create_BD helper. Candidates are added and edited after a
 * duplicate check. They are listed joined with the profissao, ocupacao_habilitacao and cargos
 * tables, their stored photo can be loaded into a PictureBox, identity documents can be stored for
 * them, and they can be removed. Most writes build the helper's shared Parameters array and pass
 * it, with a command name, to executarComandoParamentro. Add and edit first pass the same array to
 * LeituraBoolParamentro, so the existence check sees exactly the values about to be written.
 * Ptb_imagem instead opens DAL_create_BD.conexao_static directly and closes it itself. Add, edit
 * and the two user-recorded removals turn exceptions into false. GetLastID and AddDocumento
 * rethrow, and the remaining queries let exceptions propagate.
 */
using BLL.Configuracao;
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Linq;

namespace BLL.RH
{
    public class BLL_Candidato
    {
        DAL_create_BD create_BD = new DAL_create_BD();
        DAL_suporte dal_suporte = new DAL_suporte();
        DAL_RSA RSA = new DAL_RSA();
        /// <summary>
        /// Builds 25 parameters and asks ExisteCanditado whether a matching candidate already
        /// exists. Only when it does not is AddCandidato run with the same array. When one exists,
        /// the result of msgErro for "Candidato ja existente" is returned and the insert is never
        /// attempted. Any exception, whether from filling a parameter, from the check or from the
        /// insert, yields false and is not passed on.
        /// </summary>
        public bool AddCandidato(DTO_Candidato dto)
        {
            try
            {
                // Every index from 0 to 24 must be filled, because an unassigned slot would leave
                // a null entry in the array handed to both helper calls.
                create_BD.Parameters = new MySqlParameter[25];
                create_BD.Parameters[0] = new MySqlParameter("@CANDIDATO", MySqlDbType.VarChar);
                create_BD.Parameters[0].Value = dto.CANDIDATO;
                create_BD.Parameters[1] = new MySqlParameter("@PAI", MySqlDbType.VarChar);
                create_BD.Parameters[1].Value = dto.PAI;
                create_BD.Parameters[2] = new MySqlParameter("@MAE", MySqlDbType.VarChar);
                create_BD.Parameters[2].Value = dto.MAE;
                create_BD.Parameters[3] = new MySqlParameter("@profissao", MySqlDbType.VarChar);
                create_BD.Parameters[3].Value = dto.PROFISSAO;
                create_BD.Parameters[4] = new MySqlParameter("@HABILITACAO", MySqlDbType.VarChar);
                create_BD.Parameters[4].Value = dto.HABILITACAO;
                create_BD.Parameters[5] = new MySqlParameter("@NACIONALIDADE", MySqlDbType.VarChar);
                create_BD.Parameters[5].Value = dto.NACIONALIDADE;
                // IMAGEM is sent as LongBlob, so the DTO carries the photo as bytes. Ptb_imagem
                // later casts the same column back to byte[].
                create_BD.Parameters[6] = new MySqlParameter("@IMAGEM", MySqlDbType.LongBlob);
                create_BD.Parameters[6].Value = dto.IMAGEM;
                create_BD.Parameters[7] = new MySqlParameter("@CARGO_PRETENDIDO", MySqlDbType.VarChar);
                create_BD.Parameters[7].Value = dto.CARGO_PRETENDIDO;
                create_BD.Parameters[8] = new MySqlParameter("@CONTRIBUINTE", MySqlDbType.VarChar);
                create_BD.Parameters[8].Value = dto.CONTRIBUINTE;
                create_BD.Parameters[9] = new MySqlParameter("@SEXO", MySqlDbType.VarChar);
                create_BD.Parameters[9].Value = dto.SEXO;
                create_BD.Parameters[10] = new MySqlParameter("@ESTADO_CIVIL", MySqlDbType.VarChar);
                create_BD.Parameters[10].Value = dto.ESTADO_CIVIL;
                create_BD.Parameters[11] = new MySqlParameter("@NUM_FILHOS", MySqlDbType.Int32);
                create_BD.Parameters[11].Value = dto.NUM_FILHOS;
                create_BD.Parameters[12] = new MySqlParameter("@SALARIO_PRETENDIDO", MySqlDbType.Decimal);
                create_BD.Parameters[12].Value = dto.SALARIO_PRETENDIDO;
                create_BD.Parameters[13] = new MySqlParameter("@FICHA_MEDICA", MySqlDbType.VarChar);
                create_BD.Parameters[13].Value = dto.FICHA_MEDICA;
                create_BD.Parameters[14] = new MySqlParameter("@COMPORTAMENTO", MySqlDbType.VarChar);
                create_BD.Parameters[14].Value = dto.COMPORTAMENTO;
                create_BD.Parameters[15] = new MySqlParameter("@ESTADO_CIVIL", MySqlDbType.VarChar);
                create_BD.Parameters[15].Value = dto.ESTADO_CIVIL;
                create_BD.Parameters[16] = new MySqlParameter("@TELEFONE", MySqlDbType.VarChar);
                create_BD.Parameters[16].Value = dto.TELEFONE;
                create_BD.Parameters[17] = new MySqlParameter("@EMAIL", MySqlDbType.VarChar);
                create_BD.Parameters[17].Value = dto.EMAIL;
                create_BD.Parameters[18] = new MySqlParameter("@EXPERIENCIA", MySqlDbType.VarChar);
                create_BD.Parameters[18].Value = dto.EXPERIENCIA;
                create_BD.Parameters[19] = new MySqlParameter("@IDIOMAS", MySqlDbType.VarChar);
                create_BD.Parameters[19].Value = dto.IDIOMAS;
                // The birth date is typed Date here, whereas BLL_Agregado sends its birth date as
                // preformatted text.
                create_BD.Parameters[20] = new MySqlParameter("@DATA_NASCIMENTO", MySqlDbType.Date);
                create_BD.Parameters[20].Value = dto.DATANASCIMENTO;
                create_BD.Parameters[21] = new MySqlParameter("@ENDERECO", MySqlDbType.VarChar);
                create_BD.Parameters[21].Value = dto.ENDERECO;
                // The three lookup ids are the columns lista_Candidatos uses for its inner joins.
                // A candidate whose id has no matching row in profissao, ocupacao_habilitacao or
                // cargos is left out of that list.
                create_BD.Parameters[22] = new MySqlParameter("@ID_PROFISSAO", MySqlDbType.VarChar);
                create_BD.Parameters[22].Value = dto.ID_PROFISSAO;
                create_BD.Parameters[23] = new MySqlParameter("@ID_HABILITACAO", MySqlDbType.VarChar);
                create_BD.Parameters[23].Value = dto.ID_HABILITACAO;
                create_BD.Parameters[24] = new MySqlParameter("@ID_CARGO", MySqlDbType.VarChar);
                create_BD.Parameters[24].Value = dto.ID_CARGO;

                // The check reuses the array just built. If the check throws, the catch returns
                // false before any insert runs.
                if (create_BD.LeituraBoolParamentro("ExisteCanditado", create_BD.Parameters))
                {
                    return create_BD.msgErro("Candidato ja existente");
                }
                return create_BD.executarComandoParamentro("AddCandidato", create_BD.Parameters);
            }
            catch (Exception erro)
            {
                return false;
            }
        }
        /// <summary>
        /// Follows the same flow as AddCandidato but with 26 parameters. ID_CANDIDATO takes slot
        /// 22, which moves the three lookup ids to slots 23 to 25, and the check is
        /// EditarExisteCanditado, which also receives the candidate's own id.
        /// </summary>
        public bool EditCandidato(DTO_Candidato dto)
        {
            try
            {
                create_BD.Parameters = new MySqlParameter[26];
                create_BD.Parameters[0] = new MySqlParameter("@CANDIDATO", MySqlDbType.VarChar);
                create_BD.Parameters[0].Value = dto.CANDIDATO;
                create_BD.Parameters[1] = new MySqlParameter("@PAI", MySqlDbType.VarChar);
                create_BD.Parameters[1].Value = dto.PAI;
                create_BD.Parameters[2] = new MySqlParameter("@MAE", MySqlDbType.VarChar);
                create_BD.Parameters[2].Value = dto.MAE;
                create_BD.Parameters[3] = new MySqlParameter("@profissao", MySqlDbType.VarChar);
                create_BD.Parameters[3].Value = dto.PROFISSAO;
                create_BD.Parameters[4] = new MySqlParameter("@HABILITACAO", MySqlDbType.VarChar);
                create_BD.Parameters[4].Value = dto.HABILITACAO;
                create_BD.Parameters[5] = new MySqlParameter("@NACIONALIDADE", MySqlDbType.VarChar);
                create_BD.Parameters[5].Value = dto.NACIONALIDADE;
                create_BD.Parameters[6] = new MySqlParameter("@IMAGEM", MySqlDbType.LongBlob);
                create_BD.Parameters[6].Value = dto.IMAGEM;
                create_BD.Parameters[7] = new MySqlParameter("@CARGO_PRETENDIDO", MySqlDbType.VarChar);
                create_BD.Parameters[7].Value = dto.CARGO_PRETENDIDO;
                create_BD.Parameters[8] = new MySqlParameter("@CONTRIBUINTE", MySqlDbType.VarChar);
                create_BD.Parameters[8].Value = dto.CONTRIBUINTE;
                create_BD.Parameters[9] = new MySqlParameter("@SEXO", MySqlDbType.VarChar);
                create_BD.Parameters[9].Value = dto.SEXO;
                create_BD.Parameters[10] = new MySqlParameter("@ESTADO_CIVIL", MySqlDbType.VarChar);
                create_BD.Parameters[10].Value = dto.ESTADO_CIVIL;
                create_BD.Parameters[11] = new MySqlParameter("@NUM_FILHOS", MySqlDbType.Int32);
                create_BD.Parameters[11].Value = dto.NUM_FILHOS;
                create_BD.Parameters[12] = new MySqlParameter("@SALARIO_PRETENDIDO", MySqlDbType.Decimal);
                create_BD.Parameters[12].Value = dto.SALARIO_PRETENDIDO;
                create_BD.Parameters[13] = new MySqlParameter("@FICHA_MEDICA", MySqlDbType.VarChar);
                create_BD.Parameters[13].Value = dto.FICHA_MEDICA;
                create_BD.Parameters[14] = new MySqlParameter("@COMPORTAMENTO", MySqlDbType.VarChar);
                create_BD.Parameters[14].Value = dto.COMPORTAMENTO;
                create_BD.Parameters[15] = new MySqlParameter("@ESTADO_CIVIL", MySqlDbType.VarChar);
                create_BD.Parameters[15].Value = dto.ESTADO_CIVIL;
                create_BD.Parameters[16] = new MySqlParameter("@TELEFONE", MySqlDbType.VarChar);
                create_BD.Parameters[16].Value = dto.TELEFONE;
                create_BD.Parameters[17] = new MySqlParameter("@EMAIL", MySqlDbType.VarChar);
                create_BD.Parameters[17].Value = dto.EMAIL;
                create_BD.Parameters[18] = new MySqlParameter("@EXPERIENCIA", MySqlDbType.VarChar);
                create_BD.Parameters[18].Value = dto.EXPERIENCIA;
                create_BD.Parameters[19] = new MySqlParameter("@IDIOMAS", MySqlDbType.VarChar);
                create_BD.Parameters[19].Value = dto.IDIOMAS;
                create_BD.Parameters[20] = new MySqlParameter("@DATA_NASCIMENTO", MySqlDbType.Date);
                create_BD.Parameters[20].Value = dto.DATANASCIMENTO;
                create_BD.Parameters[21] = new MySqlParameter("@ENDERECO", MySqlDbType.VarChar);
                create_BD.Parameters[21].Value = dto.ENDERECO;
                // ID_CANDIDATO is typed VarChar here, while RemoverCandidato and AprovarCandidato
                // send it as Int32.
                create_BD.Parameters[22] = new MySqlParameter("@ID_CANDIDATO", MySqlDbType.VarChar);
                create_BD.Parameters[22].Value = dto.ID_CANDIDATO;
                create_BD.Parameters[23] = new MySqlParameter("@ID_PROFISSAO", MySqlDbType.VarChar);
                create_BD.Parameters[23].Value = dto.ID_PROFISSAO;
                create_BD.Parameters[24] = new MySqlParameter("@ID_HABILITACAO", MySqlDbType.VarChar);
                create_BD.Parameters[24].Value = dto.ID_HABILITACAO;
                create_BD.Parameters[25] = new MySqlParameter("@ID_CARGO", MySqlDbType.VarChar);
                create_BD.Parameters[25].Value = dto.ID_CARGO;

                // On a match, msgErro's result is returned and EditCandidato is not run.
                if (create_BD.LeituraBoolParamentro("EditarExisteCanditado", create_BD.Parameters))
                {
                    return create_BD.msgErro("Candidato ja existente");
                }
                return create_BD.executarComandoParamentro("EditCandidato", create_BD.Parameters);
            }
            catch (Exception erro)
            {
                return false;
            }
        }
        /// <summary>
        /// The inner joins keep only candidates whose ID_PROFISSAO, ID_HABILITACAO and ID_CARGO all
        /// match a row. SELECT * returns every column of all four tables. The name cancelado is
        /// unqualified, so it must resolve to a single column among the joined tables, or MySQL
        /// rejects the query as ambiguous.
        /// </summary>
        public DataTable lista_Candidatos()
        {
            return create_BD.retDadosTabela("select* from candidato as c inner join profissao as p on p.ID_PROFISSAO=c.ID_PROFISSAO inner join ocupacao_habilitacao as o on o.ID_HABILITACAO=c.ID_HABILITACAO inner join cargos as ca on ca.ID_CARGO=c.ID_CARGO where cancelado=0");
        }
        /// <summary>
        /// Returns the largest ID_CANDIDATO. If it is used to find a candidate that was just added,
        /// an insert by another session in between makes it return that other row's id. Exceptions
        /// are rethrown.
        /// </summary>
        public int GetLastID()
        {
            try
            {
                return create_BD.LeituraInt("SELECT ID_CANDIDATO FROM candidato ORDER BY ID_CANDIDATO DESC LIMIT 1", "ID_CANDIDATO");
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        public DataTable documentoLista(string id_entidade)
        {
            // The id is escaped with MySqlHelper.EscapeString and then quoted, so a quote inside
            // the value, as in 12'3, is sent as 12\'3. A null id is replaced before escaping, so
            // EscapeString never receives null.
            return create_BD.retDadosTabela("SELECT* FROM documentos_entidade WHERE ID_ENTIDADE='" + MySqlHelper.EscapeString(id_entidade ?? "") + "'");
        }

        /// <summary>
        /// Unlike RemoverCandidato, this deletes the candidato row outright with a parameterised
        /// DELETE and records no user. It returns the helper's bool, and exceptions propagate.
        /// </summary>
        public bool DeleteCanditato(int ID_CANDIDATO)
        {
            return create_BD.executarComandoParamentro("DELETE FROM candidato WHERE ID_CANDIDATO=@ID_CANDIDATO", new MySqlParameter[] { new MySqlParameter("@ID_CANDIDATO", ID_CANDIDATO) });
        }
        public bool AddDocumento(MODEL.Comercial.DTO_Entidade dto, int IDCANDIDATO)
        {
            try
            {
                create_BD.Parameters = new MySqlParameter[5];
                create_BD.Parameters[0] = new MySqlParameter("@ID_ENTIDADE", MySqlDbType.Int32);
                create_BD.Parameters[0].Value = IDCANDIDATO;
                create_BD.Parameters[1] = new MySqlParameter("@tipo_documento", MySqlDbType.VarChar);
                create_BD.Parameters[1].Value = dto.tipo_documento;
                create_BD.Parameters[2] = new MySqlParameter("@DOCU_NUMERO", MySqlDbType.VarChar);
                create_BD.Parameters[2].Value = dto.numero;
                create_BD.Parameters[3] = new MySqlParameter("@Emissao", MySqlDbType.VarChar);
                create_BD.Parameters[3].Value = dto.Emissao;
                create_BD.Parameters[4] = new MySqlParameter("@Validade", MySqlDbType.VarChar);
                create_BD.Parameters[4].Value = dto.Validade;
                return create_BD.executarComandoParamentro("AddDocumento", create_BD.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Uses the same joins as lista_Candidatos, narrowed to one candidate. The id is an int, so
        /// only its decimal text is concatenated. An empty table means the id is unknown, the
        /// candidate is cancelled, or a lookup row is missing.
        /// </summary>
        public DataTable lista_Candidatos_edit(int id_candidato)
        {
            return create_BD.retDadosTabela("SELECT* from candidato AS c INNER JOIN profissao AS p ON p.ID_PROFISSAO=c.ID_PROFISSAO  INNER JOIN ocupacao_habilitacao AS o ON o.ID_HABILITACAO=c.ID_HABILITACAO INNER JOIN cargos AS ca ON ca.ID_CARGO=c.ID_CARGO where ID_CANDIDATO=" + id_candidato + " and cancelado=0");
        }
        /// <summary>
        /// Reads ID_NACIONALIDADE from the nacionalidade row whose NACIONALIDADE equals pais. The
        /// text is escaped and quoted the same way as in documentoLista.
        /// </summary>
        public int id_naci(string pais)
        {
            return create_BD.LeituraInt("SELECT ID_NACIONALIDADE FROM nacionalidade WHERE NACIONALIDADE='" + MySqlHelper.EscapeString(pais ?? "") + "'", "ID_NACIONALIDADE");
        }

        /// <summary>
        /// Fills ptb_imagem with the photo of the candidate whose ID_CANDIDATO equals idProduto,
        /// and returns that same PictureBox. It uses the static connection rather than create_BD,
        /// so it opens the connection itself. If the connection is already open, Open throws, the
        /// catch absorbs it, and the image is left unchanged. Other failures are absorbed the same
        /// way, such as a NULL IMAGEM that cannot be cast to byte[] or bytes that are not a
        /// readable image.
        /// </summary>
        public PictureBox Ptb_imagem(PictureBox ptb_imagem, int idProduto)
        {
            try
            {
                DAL_create_BD.conexao_static.Open();
                // ORDER BY with LIMIT 1 caps the result at one row, so qtd is 0 or 1 and Rows[qtd
                // - 1] is that single row.
                MySqlCommand comandoSQL = new MySqlCommand("SELECT *FROM candidato WHERE ID_CANDIDATO = " + idProduto.ToString() + " ORDER BY ID_CANDIDATO DESC LIMIT 1", DAL_create_BD.conexao_static);
                MySqlDataAdapter SQLAdapter = new MySqlDataAdapter(comandoSQL);
                DataSet dataset = new DataSet();
                SQLAdapter.Fill(dataset, "MyTabela");
                int qtd = dataset.Tables["MyTabela"].Rows.Count;
                if (qtd > 0)
                {
                    // The empty array is replaced on the next line. When there is no row, the if
                    // is skipped and the PictureBox keeps its current image.
                    byte[] MyByteArray = new byte[0];
                    MyByteArray = (Byte[])(dataset.Tables["MyTabela"].Rows[qtd - 1]["IMAGEM"]);
                    // The MemoryStream is not disposed, because Image.FromStream needs its stream
                    // to stay open for as long as the Image is in use.
                    MemoryStream stream = new MemoryStream(MyByteArray);
                    ptb_imagem.Image = System.Drawing.Image.FromStream(stream);
                }
            }
            catch
            {
                DAL_create_BD.conexao_static.Close();
            }
            // This runs after the try block on success and also after the catch, so the connection
            // is closed whichever way the block ends.
            DAL_create_BD.conexao_static.Close();
            return ptb_imagem;
        }
        /// <summary>
        /// Unlike DeleteCanditato, this goes through the RemoveCandidato command and passes along
        /// the user's name.
        /// </summary>
        public bool RemoverCandidato(int id_candidato)
        {
            try
            {
                // The current user's name goes with the id so the procedure can record who removed the
                // candidate. Exceptions are reported as false.
                create_BD.Parameters = new MySqlParameter[2];
                create_BD.Parameters[0] = new MySqlParameter("@ID_CANDIDATO", MySqlDbType.Int32);
                create_BD.Parameters[0].Value = id_candidato;
                create_BD.Parameters[1] = new MySqlParameter("@user", MySqlDbType.VarChar);
                create_BD.Parameters[1].Value = MODEL.Comercial.ClienteFacturaDTO.NOMEUSUARIOFACTURA;

                return create_BD.executarComandoParamentro("RemoveCandidato", create_BD.Parameters);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Sends exactly the same command and parameters as RemoverCandidato, so both methods have
        /// the same effect on a given id.
        /// </summary>
        public bool AprovarCandidato(int id_candidato)
        {
            try
            {
                // Sends the id together with the current user's name to the
                // RemoveCandidato procedure. Exceptions are reported as false.
                create_BD.Parameters = new MySqlParameter[2];
                create_BD.Parameters[0] = new MySqlParameter("@ID_CANDIDATO", MySqlDbType.Int32);
                create_BD.Parameters[0].Value = id_candidato;
                create_BD.Parameters[1] = new MySqlParameter("@user", MySqlDbType.VarChar);
                create_BD.Parameters[1].Value = MODEL.Comercial.ClienteFacturaDTO.NOMEUSUARIOFACTURA;

                return create_BD.executarComandoParamentro("RemoveCandidato", create_BD.Parameters);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
