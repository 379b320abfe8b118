/*
 * Business logic for accountant records, consultancy requests and company registration. It checks
 * input, builds MySqlParameter arrays and passes command text made from Base constants to the
 * DAL_Contabilidade, DAL_create_BD and DAL_suporte helpers, then reports the outcome through the
 * DAL message methods. List methods return DataTables straight from retDadosTabela, while the two
 * Consulta methods fill a DTO one column at a time through repeated Leitura calls. Each
 * parameterized write first stores its array in the shared dalContabilidade.Parameters property,
 * so calls on one instance are not independent. Several methods depend on IDContabilista, which
 * looks up the current accountant from DTO_Referencias.CODIGO_DE_CONFIRMA on every call.
 */
using DAL.Configuracao;
using MODEL.Armazem;
using MODEL.Contabilidade;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace BLL.Contabilidade
{
    /// <summary>
    /// Holds state: one instance of each DAL helper, a BindingSource and the last-built DTOs
    /// (fields declared further down). Calls on the same instance therefore share the parameter
    /// array and the consultation list.
    /// </summary>
    public class BLL_contabilista
    {
        #region Listas Cadastro  
        /// <summary>
        /// Command text is three pieces: a fixed prefix, the current
        /// DTO_Referencias.CODIGO_DE_CONFIRMA and the shared Utilidade.SHOW_100_PESGUISAR suffix.
        /// The result therefore changes with whatever confirmation code is set at the moment of the
        /// call.
        /// </summary>
        public DataTable Listacadastro_de_contabilistas()
        {
            try
            {
                return dalContabilidade.retDadosTabela (Base.COMANDO_BD_CONTABILIDADE_CADASTRO + DTO_Referencias.CODIGO_DE_CONFIRMA + Utilidade.SHOW_100_PESGUISAR);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// Runs a fixed command with no filter value appended, so it does not depend on any
        /// reference or ID state.
        /// </summary>
        public DataTable Lista_contabilistas()
        {
            try
            {
                return dalContabilidade.retDadosTabela (Base.COMANDO_BD_CONTABILIDADE_);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Filters on DTO_Referencias.REFERENCIA_ENCOMENDA, which sits between two fixed fragments
        /// rather than at the end of the text.
        /// </summary>
        public DataTable ListaEmpresa()
        {
            try
            {
                return dalContabilidade.retDadosTabela (Base.COMANDO_BD_CONTABILIDADE_EMPRESA + DTO_Referencias.REFERENCIA_ENCOMENDA + Base.COMANDO_BD_CONTABILIDADE_BD_);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The ID is appended as-is as the last piece of the command text. RegistarEmpresaLocal
        /// reads its rows from this result.
        /// </summary>
        public DataTable ListaEmpresaMinerar(string ID)
        {
            try
            {
                return dalContabilidade.retDadosTabela (Base.COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE + ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Filters on REFERENCIA_ENCOMENDA. Lista_solicitacoesExiste calls this only to see whether
        /// any row comes back.
        /// </summary>
        public DataTable Lista_solicitacoes()
        {
            try
            {
                return dalContabilidade.retDadosTabela (Base.COMANDO_BD_CONTABILIDADE_BD_COMANDO_BD_CONTABILIDADE + DTO_Referencias.REFERENCIA_ENCOMENDA + Utilidade.SHOW_100_PESGUISAR);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs in two stages with a fallback. If Lista_solicitacoes has rows, the existence query
        /// runs. If that returns nothing, or the first stage was skipped, the second query runs.
        /// Example: 3 requests but 0 matching rows → the second query's table is returned. 0
        /// requests → goes straight to the second query.
        /// </summary>
        public DataTable Lista_solicitacoesExiste()
        {
            // Starting with an empty table, not null, lets the Rows.Count test below work when the
            // first query is skipped, and means the method never returns null.
            DataTable d=new DataTable() ;
            try
            {
                if (Lista_solicitacoes().Rows.Count != 0)
                    d = dalContabilidade.retDadosTabela (Base.COMANDO_BD_CONTABILIDADE_COMANDO_BD_COMANDO_BD + DTO_Referencias.REFERENCIA_ENCOMENDA + Base.COMANDO_BD_CONTABILIDADE_SOLICITACAO_EXISTE);
                // Reached both when the first query returned zero rows and when it never ran,
                // because d is still the empty table from above in that case.
                if (d.Rows.Count == 0)
                    d = dalContabilidade.retDadosTabela (Base.COMANDO_BD_CONTABILIDADE_COMANDO_BD_COMANDO_BD_ + DTO_Referencias.REFERENCIA_ENCOMENDA + Utilidade.SHOW_100_PESGUISAR);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return d;
        }
        /// <summary>
        /// Estado is placed twice in the command text, on either side of the accountant ID.
        /// IDContabilista is called twice here: once for the check and once in the query, which is
        /// two separate reads.
        /// </summary>
        public DataTable Lista_solicitacoesEstado(string Estado)
        {
            try
            {
                // Utilidade.VAZIO from IDContabilista means no accountant matched the current
                // confirmation code. The method then skips the query and falls through to return
                // null.
                if (IDContabilista() != Utilidade.VAZIO)
                    return dalContabilidade.retDadosTabela (Base.COMANDO_BD_CONTABILIDADE__BD_ + Estado + Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE + IDContabilista () + Base.COMANDO_BD_CONTABILIDADE__BD_BD + Estado + Utilidade.SHOW_100_PESGUISAR);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Callers must handle null here, unlike the methods that always return a DataTable.
            return null;


        }
        /// <summary>
        /// Includes the value from dalSuporte.data_BD(), read on each call, along with
        /// CODIGO_DE_CONFIRMA. Both are concatenated into the command text.
        /// </summary>
        public DataTable Lista_solicitacoesDrarorix()
        {
            try
            {
                return dalContabilidade.retDadosTabela (Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_ + dalSuporte.data_BD() + Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD + DTO_Referencias.CODIGO_DE_CONFIRMA + Utilidade.SHOW_100_PESGUISAR);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same guard as Lista_solicitacoesEstado: the query runs only when an accountant ID is
        /// found, and null is returned otherwise.
        /// </summary>
        public DataTable Lista_solicitacoesTodos()
        {
            try
            {
                if (IDContabilista() != Utilidade.VAZIO)
                    return dalContabilidade.retDadosTabela (Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_BD + IDContabilista() + Utilidade.SHOW_100_PESGUISAR);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return null;


        }
        /// <summary>
        /// Produces the bytes saved as a Logotipo blob: the image is first scaled to 200x200 by
        /// reduzir_Image_Size and then encoded as PNG.
        /// </summary>
        public byte[] ConvertImageToBytes(Image img)
        {
            Bitmap bmp = new Bitmap(img);
            Image img2 = reduzir_Image_Size(img);
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                // PNG encoding is set explicitly, so the stored bytes do not depend on the source
                // image's format. ToArray copies the buffer, so the returned array stays valid
                // after the using block disposes the stream.
                img2.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png);
                return memoryStream.ToArray();
            }
        }
        /// <summary>
        /// Always returns a 200x200 bitmap whatever the input size, and the aspect ratio is not
        /// kept. For example, an 800x400 logo is stretched to 200x200.
        /// </summary>
        public Image reduzir_Image_Size(Image img)
        {

            Bitmap bmp = new Bitmap(img);
            return resizeImage(bmp, new Size(200, 200));
        }
        /// <summary>
        /// The Bitmap(Image, Size) constructor draws the source scaled to exactly the given size
        /// and returns a new image; the input is left unchanged.
        /// </summary>
        public static Image resizeImage(Image imgToResize, Size size)
        {
            return new Bitmap(imgToResize, size);
        }

        #region Cadastro  
        /// <summary>
        /// Fields are checked in a fixed order and only the first failure is reported: NIF, company
        /// name, accountant name, order number, country, city, then phone. Each failure returns
        /// whatever msgErro returns, and nothing is written.
        /// </summary>
        public bool Addcadastro_de_contabilistas(DTO_contabilista DTO_contabilista)

        {
            if (DTO_contabilista.NIF_da_Empresa == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE);
            else if (DTO_contabilista.Nome_da_Empresa == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_);
            else if (DTO_contabilista.Nome_do_Contabilista == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_BD_);
            else if (DTO_contabilista.Numero_da_Ordem == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_COMANDO_BD);
            else if (DTO_contabilista.Pais == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_CONTABILIDADE);
            else if (DTO_contabilista.Cidade == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_BD);
            else if (DTO_contabilista.Telefone.Length < 9) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_COMANDO_BD);
            else
            {


                // Refuses duplicates by NIF: if LeituraBool finds a match, control goes to the
                // else branch with an error. The NIF is passed through MySqlHelper.EscapeString
                // because it is put into the command text, not bound as a parameter.
                if (!dalContabilidade.LeituraBool(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_BD_BD + MySqlHelper.EscapeString(DTO_contabilista.NIF_da_Empresa) + Utilidade.SHOW_100_PESGUISAR))
                {
                    // Builds nine parameters in a fixed order, ending with Logotipo as a Blob and
                    // the confirmation code. The same array is sent to both commands below.
                    dalContabilidade.Parameters = new MySqlParameter[9];
                    dalContabilidade.Parameters[0] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_BD_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[0].Value = DTO_contabilista.NIF_da_Empresa;

                    dalContabilidade.Parameters[1] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_BD_BD_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[1].Value = DTO_contabilista.Nome_da_Empresa;

                    dalContabilidade.Parameters[2] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[2].Value = DTO_contabilista.Nome_do_Contabilista;

                    dalContabilidade.Parameters[3] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_COMANDO_BD_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[3].Value = DTO_contabilista.Pais;

                    dalContabilidade.Parameters[4] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_COMANDO_BD_COMANDO_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[4].Value = DTO_contabilista.Cidade;

                    dalContabilidade.Parameters[5] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE_, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[5].Value = DTO_contabilista.Numero_da_Ordem;

                    dalContabilidade.Parameters[6] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__BD_CONTABILIDADE_, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[6].Value = DTO_contabilista.Telefone;

                    dalContabilidade.Parameters[7] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__BD_BD_CONTABILIDADE_, MySqlDbType.Blob);
                    dalContabilidade.Parameters[7].Value = DTO_contabilista.Logotipo;

                    dalContabilidade.Parameters[8] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[8].Value = DTO_contabilista.Codigo_de_confirmacao;

                    // The first insert runs through dalCreateBD. The second command, on
                    // dalContabilidade with the same parameters, runs only if the first returns
                    // true. The success message appears only when both succeed. If the second
                    // fails, the method returns false after the first has already run.
                    if (dalCreateBD.executarComandoParamentro(Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_COMANDO_BD_, dalContabilidade.Parameters))
                    {
                        if (dalContabilidade.executarComandoParamentro(Base.COMANDO_BD_CONTABILIDADE__BD_BD_, dalContabilidade.Parameters))
                        {
                            return dalContabilidade.msgInformacao(Base.COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_BD);
                        }
                    }
                }
                else return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_BD_);

                // Reached when either execution returns false. Only the duplicate branch and the
                // validation branches report a message to the user.
                return false;
            }
        }
        /// <summary>
        /// Uses the same validation sequence as Addcadastro_de_contabilistas. The differences are
        /// the duplicate query, the parameter layout (CODIGO added, no confirmation code) and both
        /// commands running on dalContabilidade.
        /// </summary>
        public bool updcadastro_de_contabilistas(DTO_contabilista DTO_contabilista)

        {
            if (DTO_contabilista.NIF_da_Empresa == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE);
            else if (DTO_contabilista.Nome_da_Empresa == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_);
            else if (DTO_contabilista.Nome_do_Contabilista == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_BD_);
            else if (DTO_contabilista.Numero_da_Ordem == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_COMANDO_BD);
            else if (DTO_contabilista.Pais == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_CONTABILIDADE);
            else if (DTO_contabilista.Cidade == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_BD);
            else if (DTO_contabilista.Telefone.Length < 9) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_COMANDO_BD);
            else
            {


                // Unlike the insert check, this query also appends the record's CODIGO, unescaped,
                // after a further fragment. The NIF test is therefore made in terms of the record
                // being edited, not only the NIF.
                if (!dalContabilidade.LeituraBool(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_BD_BD + MySqlHelper.EscapeString(DTO_contabilista.NIF_da_Empresa) + Base.COMANDO_BD_CONTABILIDADE__BD_BD_COMANDO_BD_CONTABILIDADE + DTO_contabilista.CODIGO + Utilidade.SHOW_100_PESGUISAR))
                {
                    // CODIGO takes slot 6 here, so Telefone and Logotipo shift to slots 7 and 8
                    // compared with the insert. Any command text used with this array must match
                    // that layout.
                    dalContabilidade.Parameters = new MySqlParameter[9];
                    dalContabilidade.Parameters[0] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_BD_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[0].Value = DTO_contabilista.NIF_da_Empresa;

                    dalContabilidade.Parameters[1] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_BD_BD_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[1].Value = DTO_contabilista.Nome_da_Empresa;

                    dalContabilidade.Parameters[2] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[2].Value = DTO_contabilista.Nome_do_Contabilista;

                    dalContabilidade.Parameters[3] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_COMANDO_BD_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[3].Value = DTO_contabilista.Pais;

                    dalContabilidade.Parameters[4] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_COMANDO_BD_COMANDO_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[4].Value = DTO_contabilista.Cidade;

                    dalContabilidade.Parameters[5] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE_, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[5].Value = DTO_contabilista.Numero_da_Ordem;

                    dalContabilidade.Parameters[6] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[6].Value = DTO_contabilista.CODIGO;

                    dalContabilidade.Parameters[7] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__BD_CONTABILIDADE_, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[7].Value = DTO_contabilista.Telefone;

                    dalContabilidade.Parameters[8] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__BD_BD_CONTABILIDADE_, MySqlDbType.Blob);
                    dalContabilidade.Parameters[8].Value = DTO_contabilista.Logotipo;

                    // The two update commands run one after the other on the same parameters. The
                    // second runs only after the first reports success, and the message appears
                    // only when both succeed.
                    if (dalContabilidade.executarComandoParamentro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_BD_COMANDO_BD, dalContabilidade.Parameters))
                    {
                        if (dalContabilidade.executarComandoParamentro(Base.COMANDO_BD_CONTABILIDADE__ACTUALIZAR_SEGUNDO, dalContabilidade.Parameters))
                        {
                            return dalContabilidade.msgInformacao(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_COMANDO_BD_);
                        }
                    }
                }
                else return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_BD_);

                return false;
            }
        }
        #endregion

        #region Consulta  

        /// <summary>
        /// Replaced with a new instance by every Consultacadastro_de_contabilistas call, so it
        /// always holds the last record read.
        /// </summary>
        private DTO_contabilista objetoDTO_contabilista = new DTO_contabilista();
        /// <summary>
        /// Shared by both Consulta methods. Each call clears the list currently bound and binds a
        /// new one, so a list returned earlier is emptied by the next Consulta call on this
        /// instance. Copy it if it must outlive that call.
        /// </summary>
        private BindingSource DS = new BindingSource();
        private List<string> Lista = new List<string>();
        /// <summary>
        /// Single DAL instance used by almost every method. Its Parameters property is overwritten
        /// by each write, so the array must be built and executed within the same method call.
        /// </summary>
        private DAL_Contabilidade dalContabilidade=new DAL_Contabilidade();
        /// <summary>
        /// Used by the first insert in Addcadastro_de_contabilistas, to read the company list in
        /// RegistarEmpresa and to write in RegistarEmpresaLocal.
        /// </summary>
        private DAL_create_BD dalCreateBD=new DAL_create_BD();
        private List<string> ListaAuxiliar = new List<string>();
        /// <summary>
        /// Used only to supply the data_BD() value in Lista_solicitacoesDrarorix.
        /// </summary>
        private DAL_suporte dalSuporte = new DAL_suporte();

        /// <summary>
        /// Loads one accountant by running the same query text seven times, once per column name,
        /// so one record costs seven round trips. Returns a list holding at most that single DTO.
        /// </summary>
        public List<DTO_contabilista> Consultacadastro_de_contabilistas(String ID)
        {
            try
            {
                // Clearing first empties the list bound before, whichever Consulta method built
                // it, and then a fresh typed list becomes the DataSource that DS.Add appends to.
                DS.Clear();
                DS.DataSource = new List<DTO_contabilista>();

                objetoDTO_contabilista = new DTO_contabilista();
                // CODIGO comes from the argument, not the database. Logotipo and
                // Codigo_de_confirmacao are not read here and keep their DTO defaults.
                objetoDTO_contabilista.CODIGO = ID;

                objetoDTO_contabilista.Nome_da_Empresa = dalContabilidade.Leitura(Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__ID + ID + Utilidade.SHOW_100_PESGUISAR, Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_BD_BD_BD);
                objetoDTO_contabilista.NIF_da_Empresa = dalContabilidade.Leitura(Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__ID + ID + Utilidade.SHOW_100_PESGUISAR, Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_BD_BD);
                objetoDTO_contabilista.Nome_do_Contabilista = dalContabilidade.Leitura(Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__ID + ID + Utilidade.SHOW_100_PESGUISAR, Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_BD);
                objetoDTO_contabilista.Numero_da_Ordem = dalContabilidade.Leitura(Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__ID + ID + Utilidade.SHOW_100_PESGUISAR, Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE_);
                objetoDTO_contabilista.Pais = dalContabilidade.Leitura(Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__ID + ID + Utilidade.SHOW_100_PESGUISAR, Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_COMANDO_BD_BD);
                objetoDTO_contabilista.Cidade = dalContabilidade.Leitura(Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__ID + ID + Utilidade.SHOW_100_PESGUISAR, Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_COMANDO_BD_COMANDO_BD);
                objetoDTO_contabilista.Telefone = dalContabilidade.Leitura(Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__ID + ID + Utilidade.SHOW_100_PESGUISAR, Base.COMANDO_BD_CONTABILIDADE__BD_CONTABILIDADE_);

                DS.Add(objetoDTO_contabilista);
            }
            catch { }
            // Because of the empty catch, a failure during the reads gives an empty list (Count
            // 0), not an exception, once the new DataSource has been set.
            return DS.DataSource as List<DTO_contabilista>;
        }
        #endregion
        #region mienador
        /// <summary>
        /// Returns true when the escaped code is found by LeituraBool. The code is escaped because
        /// it is put into the command text directly.
        /// </summary>
        public bool verficarCodigo(string Codigo_de_Mineracao)
        {
            return dalContabilidade.LeituraBool(Base.COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE__O + MySqlHelper.EscapeString(Codigo_de_Mineracao) + Utilidade.SHOW_100_PESGUISAR);
        }
        
        /// <summary>
        /// Despite the name, this only runs LeituraBool with ID_EMPRESA appended and returns its
        /// boolean. No parameter array is set.
        /// </summary>
        public bool updateEmpresa(string ID_EMPRESA)
        {
            return dalContabilidade.LeituraBool(Base.COMANDO_BD_CONTABILIDADE__BD_BD_BD_COMANDO_BD_CONTABILIDADE + ID_EMPRESA);
        }
        /// <summary>
        /// Copies company data read through dalCreateBD into a write on dalContabilidade. Both
        /// branches of the loop body return, so only the first row is ever processed. With no rows
        /// the result is false.
        /// </summary>
        public bool RegistarEmpresa(string Codigo_de_Mineracao)
        {
            foreach (DataRow dr in dalCreateBD.retDadosTabela(Base.COMANDO_BD_CONTABILIDADE_LISTA_EMPRESA).Rows)
            {

                // Builds 24 parameters. The first 23 copy row columns of the same names, and the
                // last carries Codigo_de_Mineracao. Each row column must exist under its Utilidade
                // name, or the indexer throws.
                dalContabilidade.Parameters = new MySqlParameter[24];

                dalContabilidade.Parameters[0] = new MySqlParameter(Utilidade.ID, MySqlDbType.VarChar);

                dalContabilidade.Parameters[0].Value = dr[Utilidade.ID];

                dalContabilidade.Parameters[1] = new MySqlParameter(Utilidade.Nome_Projecto, MySqlDbType.VarChar);

                dalContabilidade.Parameters[1].Value = dr[Utilidade.Nome_Projecto];

                dalContabilidade.Parameters[2] = new MySqlParameter(Utilidade.Localizacao_Projecto, MySqlDbType.VarChar);

                dalContabilidade.Parameters[2].Value = dr[Utilidade.Localizacao_Projecto];



                dalContabilidade.Parameters[3] = new MySqlParameter(Utilidade.Logotipo, MySqlDbType.Blob);

                dalContabilidade.Parameters[3].Value = dr[Utilidade.Logotipo];

                dalContabilidade.Parameters[4] = new MySqlParameter(Utilidade.EMPRESA_Nif, MySqlDbType.VarChar);

                dalContabilidade.Parameters[4].Value = dr[Utilidade.EMPRESA_Nif];

                dalContabilidade.Parameters[5] = new MySqlParameter(Utilidade.EMPRESA_Alvara, MySqlDbType.VarChar);

                dalContabilidade.Parameters[5].Value = dr[Utilidade.EMPRESA_Alvara];

                dalContabilidade.Parameters[6] = new MySqlParameter(Utilidade.NOME_descricao, MySqlDbType.VarChar);

                dalContabilidade.Parameters[6].Value = dr[Utilidade.NOME_descricao];

                dalContabilidade.Parameters[7] = new MySqlParameter(Utilidade.EMAIL_descricao, MySqlDbType.VarChar);

                dalContabilidade.Parameters[7].Value = dr[Utilidade.EMAIL_descricao];

                dalContabilidade.Parameters[8] = new MySqlParameter(Utilidade.MOEDA, MySqlDbType.VarChar);

                dalContabilidade.Parameters[8].Value = dr[Utilidade.MOEDA];

                dalContabilidade.Parameters[9] = new MySqlParameter(Utilidade.VERSAO, MySqlDbType.VarChar);

                dalContabilidade.Parameters[9].Value = dr[Utilidade.VERSAO];

                dalContabilidade.Parameters[10] = new MySqlParameter(Utilidade.CAM_slide_banner_referencia, MySqlDbType.VarChar);

                dalContabilidade.Parameters[10].Value = dr[Utilidade.CAM_slide_banner_referencia];

                dalContabilidade.Parameters[11] = new MySqlParameter(Utilidade.EMPRESA_Campo_Adicional, MySqlDbType.VarChar);

                dalContabilidade.Parameters[11].Value = dr[Utilidade.EMPRESA_Campo_Adicional];

                // Notificacao_descricao is the only parameter typed Int32. All others are VarChar,
                // except the Logotipo blob.
                dalContabilidade.Parameters[12] = new MySqlParameter(Utilidade.Notificacao_descricao, MySqlDbType.Int32);

                dalContabilidade.Parameters[12].Value = dr[Utilidade.Notificacao_descricao];

                dalContabilidade.Parameters[13] = new MySqlParameter(Utilidade.NOME_DA_IP, MySqlDbType.VarChar);

                dalContabilidade.Parameters[13].Value = dr[Utilidade.NOME_DA_IP];

                dalContabilidade.Parameters[14] = new MySqlParameter(Utilidade.IP_SEGUNDARIO, MySqlDbType.VarChar);

                dalContabilidade.Parameters[14].Value = dr[Utilidade.IP_SEGUNDARIO];

                dalContabilidade.Parameters[15] = new MySqlParameter(Utilidade.NOME_DA_PORTA, MySqlDbType.VarChar);

                dalContabilidade.Parameters[15].Value = dr[Utilidade.NOME_DA_PORTA];

                dalContabilidade.Parameters[16] = new MySqlParameter(Utilidade.PORTA_SEGUNDARIO, MySqlDbType.VarChar);

                dalContabilidade.Parameters[16].Value = dr[Utilidade.PORTA_SEGUNDARIO];

                dalContabilidade.Parameters[17] = new MySqlParameter(Utilidade.IP_Facebook, MySqlDbType.VarChar);

                dalContabilidade.Parameters[17].Value = dr[Utilidade.IP_Facebook];

                dalContabilidade.Parameters[18] = new MySqlParameter(Utilidade.IP_INSTAGRAM, MySqlDbType.VarChar);

                dalContabilidade.Parameters[18].Value = dr[Utilidade.IP_INSTAGRAM];

                dalContabilidade.Parameters[19] = new MySqlParameter(Utilidade.IP_youtube, MySqlDbType.VarChar);

                dalContabilidade.Parameters[19].Value = dr[Utilidade.IP_youtube];

                dalContabilidade.Parameters[20] = new MySqlParameter(Utilidade.IP_web, MySqlDbType.VarChar);

                dalContabilidade.Parameters[20].Value = dr[Utilidade.IP_web];

                dalContabilidade.Parameters[21] = new MySqlParameter(Utilidade.IP_m, MySqlDbType.VarChar);

                dalContabilidade.Parameters[21].Value = dr[Utilidade.IP_m];
                dalContabilidade.Parameters[22] = new MySqlParameter(Utilidade.IP_outro, MySqlDbType.VarChar);
                dalContabilidade.Parameters[22].Value = dr[Utilidade.IP_outro];
                // This last slot is the only value not taken from the row: it binds the caller's
                // Codigo_de_Mineracao under CODIGO_SERVIDOR_ONLIME.
                dalContabilidade.Parameters[23] = new MySqlParameter(Utilidade.CODIGO_SERVIDOR_ONLIME, MySqlDbType.VarChar);

                dalContabilidade.Parameters[23].Value = Codigo_de_Mineracao;
                if (dalContabilidade.executarComandoParamentro(Base.COMANDO_BD_CONTABILIDADE__REGISTAR_EMPRESA, dalContabilidade.Parameters))
                {
                    return true;
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Works in the opposite direction from RegistarEmpresa: it reads rows from
        /// ListaEmpresaMinerar(ID) on dalContabilidade and writes through dalCreateBD. Only the
        /// first row is used, and no rows gives false.
        /// </summary>
        public bool RegistarEmpresaLocal(string ID)
        {
            foreach (DataRow dr in ListaEmpresaMinerar(ID).Rows)
            {

                // Builds 23 parameters: the same layout as RegistarEmpresa without the mining-code
                // slot. The array still lives on dalContabilidade.Parameters even though
                // dalCreateBD executes it.
                dalContabilidade.Parameters = new MySqlParameter[23];

                dalContabilidade.Parameters[0] = new MySqlParameter(Utilidade.ID, MySqlDbType.VarChar);

                dalContabilidade.Parameters[0].Value = dr[Utilidade.ID];

                dalContabilidade.Parameters[1] = new MySqlParameter(Utilidade.Nome_Projecto, MySqlDbType.VarChar);

                dalContabilidade.Parameters[1].Value = dr[Utilidade.Nome_Projecto];

                dalContabilidade.Parameters[2] = new MySqlParameter(Utilidade.Localizacao_Projecto, MySqlDbType.VarChar);

                dalContabilidade.Parameters[2].Value = dr[Utilidade.Localizacao_Projecto];

                dalContabilidade.Parameters[3] = new MySqlParameter(Utilidade.Logotipo, MySqlDbType.Blob);

                dalContabilidade.Parameters[3].Value = dr[Utilidade.Logotipo];

                dalContabilidade.Parameters[4] = new MySqlParameter(Utilidade.EMPRESA_Nif, MySqlDbType.VarChar);

                dalContabilidade.Parameters[4].Value = dr[Utilidade.EMPRESA_Nif];

                dalContabilidade.Parameters[5] = new MySqlParameter(Utilidade.EMPRESA_Alvara, MySqlDbType.VarChar);

                dalContabilidade.Parameters[5].Value = dr[Utilidade.EMPRESA_Alvara];

                dalContabilidade.Parameters[6] = new MySqlParameter(Utilidade.NOME_descricao, MySqlDbType.VarChar);

                dalContabilidade.Parameters[6].Value = dr[Utilidade.NOME_descricao];

                dalContabilidade.Parameters[7] = new MySqlParameter(Utilidade.EMAIL_descricao, MySqlDbType.VarChar);

                dalContabilidade.Parameters[7].Value = dr[Utilidade.EMAIL_descricao];

                dalContabilidade.Parameters[8] = new MySqlParameter(Utilidade.MOEDA, MySqlDbType.VarChar);

                dalContabilidade.Parameters[8].Value = dr[Utilidade.MOEDA];

                dalContabilidade.Parameters[9] = new MySqlParameter(Utilidade.VERSAO, MySqlDbType.VarChar);

                dalContabilidade.Parameters[9].Value = dr[Utilidade.VERSAO];

                dalContabilidade.Parameters[10] = new MySqlParameter(Utilidade.CAM_slide_banner_referencia, MySqlDbType.VarChar);

                dalContabilidade.Parameters[10].Value = dr[Utilidade.CAM_slide_banner_referencia];

                dalContabilidade.Parameters[11] = new MySqlParameter(Utilidade.EMPRESA_Campo_Adicional, MySqlDbType.VarChar);

                dalContabilidade.Parameters[11].Value = dr[Utilidade.EMPRESA_Campo_Adicional];

                dalContabilidade.Parameters[12] = new MySqlParameter(Utilidade.Notificacao_descricao, MySqlDbType.Int32);

                dalContabilidade.Parameters[12].Value = dr[Utilidade.Notificacao_descricao];

                dalContabilidade.Parameters[13] = new MySqlParameter(Utilidade.NOME_DA_IP, MySqlDbType.VarChar);

                dalContabilidade.Parameters[13].Value = dr[Utilidade.NOME_DA_IP];

                dalContabilidade.Parameters[14] = new MySqlParameter(Utilidade.IP_SEGUNDARIO, MySqlDbType.VarChar);

                dalContabilidade.Parameters[14].Value = dr[Utilidade.IP_SEGUNDARIO];

                dalContabilidade.Parameters[15] = new MySqlParameter(Utilidade.NOME_DA_PORTA, MySqlDbType.VarChar);

                dalContabilidade.Parameters[15].Value = dr[Utilidade.NOME_DA_PORTA];

                dalContabilidade.Parameters[16] = new MySqlParameter(Utilidade.PORTA_SEGUNDARIO, MySqlDbType.VarChar);

                dalContabilidade.Parameters[16].Value = dr[Utilidade.PORTA_SEGUNDARIO];

                dalContabilidade.Parameters[17] = new MySqlParameter(Utilidade.IP_Facebook, MySqlDbType.VarChar);

                dalContabilidade.Parameters[17].Value = dr[Utilidade.IP_Facebook];

                dalContabilidade.Parameters[18] = new MySqlParameter(Utilidade.IP_INSTAGRAM, MySqlDbType.VarChar);

                dalContabilidade.Parameters[18].Value = dr[Utilidade.IP_INSTAGRAM];

                dalContabilidade.Parameters[19] = new MySqlParameter(Utilidade.IP_youtube, MySqlDbType.VarChar);

                dalContabilidade.Parameters[19].Value = dr[Utilidade.IP_youtube];

                dalContabilidade.Parameters[20] = new MySqlParameter(Utilidade.IP_web, MySqlDbType.VarChar);

                dalContabilidade.Parameters[20].Value = dr[Utilidade.IP_web];

                dalContabilidade.Parameters[21] = new MySqlParameter(Utilidade.IP_m, MySqlDbType.VarChar);

                dalContabilidade.Parameters[21].Value = dr[Utilidade.IP_m];
                dalContabilidade.Parameters[22] = new MySqlParameter(Utilidade.IP_outro, MySqlDbType.VarChar);
                dalContabilidade.Parameters[22].Value = dr[Utilidade.IP_outro];
                // The write goes through dalCreateBD with the array stored on dalContabilidade, so
                // the two helpers share the parameter set for this call.
                if (dalCreateBD.executarComandoParamentro(Base.COMANDO_BD_CONTABILIDADE__BD_BD_BD_BD_BD_COMANDO_BD_CONTABILIDADE, dalContabilidade.Parameters))
                {
                    return true;
                }
                return false;
            }
            return false;
        }
        #endregion

        #region Imagem
        /// <summary>
        /// Loads a logo blob for the given id and shows it in the PictureBox it was given, which is
        /// then returned. Any exception leaves the picture unchanged.
        /// </summary>
        public PictureBox Ptb_imagem(PictureBox ptb_imagem, int idProduto)
        {
            try
            {

                // Uses the connection shared statically by DAL_Contabilidade, opening it by hand.
                // Any exception from Open onward goes to the catch, which closes it again.
                DAL_Contabilidade.conexao_static.Open();

                MySqlCommand comando = new MySqlCommand(Base.COMANDO_BD_CONTABILIDADE__LOGOTIPO + idProduto, DAL_Contabilidade.conexao_static);

                MySqlDataAdapter da = new MySqlDataAdapter(comando);

                DataSet ds = new DataSet();

                // The rows go into a DataSet table named by a Base constant, and the same name is
                // used below to read the count and the row.
                da.Fill(ds, Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__BD);

                int total = ds.Tables[Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__BD].Rows.Count;

                if (total > 0)
                {

                    byte[] bytes = new byte[0];

                    // When several rows match, the last one is used: with 3 rows, total - 1 picks
                    // index 2. A value that is not a byte array fails the cast and ends up in the
                    // catch.
                    bytes = (byte[])ds.Tables[Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__BD].Rows[total - 1][Base.COMANDO_BD_CONTABILIDADE__BD_BD_CONTABILIDADE_];
                    // The stream is deliberately not disposed: Image.FromStream requires its
                    // stream to stay open for the lifetime of the image.
                    MemoryStream ms = new MemoryStream(bytes);
                    ptb_imagem.Image = System.Drawing.Image.FromStream(ms); // exibe a imagem em questão;
                }
            }
            catch
            {
                // Closes only on failure. The close after the try runs in both cases, and closing
                // an already closed ADO.NET connection does nothing, so the second call is
                // harmless.
                DAL_Contabilidade.conexao_static.Close();

            }
            DAL_Contabilidade.conexao_static.Close();

            return ptb_imagem;
        }
        #endregion
        #region Cadastro  
        /// <summary>
        /// Only the client name, validity date and phone are checked, in that order.
        /// Id_do_Contabilista is not checked here but is used in the duplicate query.
        /// </summary>
        public bool Addcadastro_de_Consultoria(DTO_consultoariaContabil DTO_consultoariaContabil)
        {
            if (DTO_consultoariaContabil.Nome_do_Cliente == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__COMANDO_BD);
            else if (DTO_consultoariaContabil.Data_de_Validade_da_Consultoria == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__DATA_VALIDADE);
            else if (DTO_consultoariaContabil.Telefone.Length < 9) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__TELEFONE_CLIENTE);
            else
            {


                // A request counts as a duplicate when LeituraBool finds a match for the current
                // REFERENCIA_ENCOMENDA together with Id_do_Contabilista. Both are appended to the
                // command text unescaped.
                if (!dalContabilidade.LeituraBool(Base.COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_COMANDO_BD_ + DTO_Referencias.REFERENCIA_ENCOMENDA + Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_COMANDO_BD + DTO_consultoariaContabil.Id_do_Contabilista + Utilidade.SHOW_100_PESGUISAR))
                {
                    // Builds four parameters; the accountant ID is not among them. The order
                    // reference bound here is the current DTO_Referencias value, not a DTO field.
                    dalContabilidade.Parameters = new MySqlParameter[4];
                    dalContabilidade.Parameters[0] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_BD_BD_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[0].Value = DTO_consultoariaContabil.Nome_do_Cliente;

                    dalContabilidade.Parameters[1] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__BD_BD_BD, MySqlDbType.VarChar);
                    // Convert.ToDateTime parses with the current culture and ToString re-formats
                    // with Utilidade.FORMATO_DATA. A date that does not parse throws
                    // FormatException, which is not caught in this method.
                    dalContabilidade.Parameters[1].Value = Convert.ToDateTime(DTO_consultoariaContabil.Data_de_Validade_da_Consultoria).ToString(Utilidade.FORMATO_DATA);

                    dalContabilidade.Parameters[2] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__BD_BD_COMANDO_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[2].Value = DTO_Referencias.REFERENCIA_ENCOMENDA;

                    dalContabilidade.Parameters[3] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__BD_CONTABILIDADE_, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[3].Value = DTO_consultoariaContabil.Telefone;

                    if (dalContabilidade.executarComandoParamentro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_CONTABILIDADE_COMANDO_BD_, dalContabilidade.Parameters))
                    {
                        return dalContabilidade.msgInformacao(Base.COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE__BD_BD_BD);
                    }
                }
                else return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__CCOMANDO_BD_CONTABILIDADE__BD_CONTABILIDADE_BD_COMANDO_BD_BD_BD);

                // Reached when the insert returns false; no message is shown by this method in
                // that case.
                return false;
            }
        }
        /// <summary>
        /// Adds a non-empty Id_do_Contabilista check after the client name. Both the duplicate
        /// query and the parameters also include the request's Codigo.
        /// </summary>
        public bool updcadastro_de_Consultoria(DTO_consultoariaContabil DTO_consultoariaContabil)
        {
            if (DTO_consultoariaContabil.Nome_do_Cliente == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__COMANDO_BD);
            else if (DTO_consultoariaContabil.Id_do_Contabilista == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_BD_);
            else if (DTO_consultoariaContabil.Data_de_Validade_da_Consultoria == Utilidade.VAZIO) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__DATA_VALIDADE);
            else if (DTO_consultoariaContabil.Telefone.Length < 9) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__TELEFONE_CLIENTE);
            else
            {


                // Same duplicate check as the insert with the request's Codigo appended after a
                // further fragment, so the test is made in terms of the record being edited.
                if (!dalContabilidade.LeituraBool(Base.COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_COMANDO_BD_ + DTO_Referencias.REFERENCIA_ENCOMENDA + Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_COMANDO_BD + DTO_consultoariaContabil.Id_do_Contabilista + Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_ + DTO_consultoariaContabil.Codigo + Utilidade.SHOW_100_PESGUISAR))
                {
                    dalContabilidade.Parameters = new MySqlParameter[6];
                    dalContabilidade.Parameters[0] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_BD_BD_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[0].Value = DTO_consultoariaContabil.Nome_do_Cliente;

                    dalContabilidade.Parameters[1] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__ID_CONTABILISTA, MySqlDbType.VarChar);
                    // The accountant-ID parameter is bound to null here, not to the DTO's
                    // Id_do_Contabilista, even though that field was required above.
                    dalContabilidade.Parameters[1].Value = null;

                    dalContabilidade.Parameters[2] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__BD_BD_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[2].Value = Convert.ToDateTime(DTO_consultoariaContabil.Data_de_Validade_da_Consultoria).ToString(Utilidade.FORMATO_DATA);

                    // Codigo is declared Int32 while the DTO field is passed as its value. The
                    // date parameter follows the same parse-and-format rule as in the insert.
                    dalContabilidade.Parameters[3] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__STRING, MySqlDbType.Int32);
                    dalContabilidade.Parameters[3].Value = DTO_consultoariaContabil.Codigo;

                    dalContabilidade.Parameters[4] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__BD_BD_COMANDO_BD, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[4].Value = DTO_Referencias.REFERENCIA_ENCOMENDA;

                    dalContabilidade.Parameters[5] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__BD_CONTABILIDADE_, MySqlDbType.VarChar);
                    dalContabilidade.Parameters[5].Value = DTO_consultoariaContabil.Telefone;

                    if (dalContabilidade.executarComandoParamentro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE__BD_, dalContabilidade.Parameters))
                    {
                        return dalContabilidade.msgInformacao(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__BD_);
                    }
                }
                else return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__CCOMANDO_BD_CONTABILIDADE__BD_CONTABILIDADE_BD_COMANDO_BD_BD_BD);

                return false;
            }
        }
        #endregion

        #region Consulta  

        /// <summary>
        /// Replaced by every Consulta_Consultoria call and then added to the shared DS list.
        /// </summary>
        private DTO_consultoariaContabil objetoDTO_consultoariaContabil = new DTO_consultoariaContabil();

        /// <summary>
        /// Same pattern as Consultacadastro_de_contabilistas: four Leitura calls on one query text,
        /// one per column, returning a list of at most one DTO. It shares DS with that method, so
        /// calling it empties any list that method returned earlier.
        /// </summary>
        public List<DTO_consultoariaContabil> Consulta_Consultoria(String ID)
        {
            try
            {
                DS.Clear();
                DS.DataSource = new List<DTO_consultoariaContabil>();

                objetoDTO_consultoariaContabil = new DTO_consultoariaContabil();
                objetoDTO_consultoariaContabil.Codigo = ID;

                objetoDTO_consultoariaContabil.Nome_do_Cliente = dalContabilidade.Leitura(Base.COMANDO_BD_CONTABILIDADE__BD_BD_BD_COMANDO_BD_CONTABILIDADE__ID + ID + Utilidade.SHOW_100_PESGUISAR, Base.COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_BD_BD_BD);
                objetoDTO_consultoariaContabil.Id_do_Contabilista = dalContabilidade.Leitura(Base.COMANDO_BD_CONTABILIDADE__BD_BD_BD_COMANDO_BD_CONTABILIDADE__ID + ID + Utilidade.SHOW_100_PESGUISAR, Base.COMANDO_BD_CONTABILIDADE__ID_CONTABILISTA);
                objetoDTO_consultoariaContabil.Data_de_Validade_da_Consultoria = dalContabilidade.Leitura(Base.COMANDO_BD_CONTABILIDADE__BD_BD_BD_COMANDO_BD_CONTABILIDADE__ID + ID + Utilidade.SHOW_100_PESGUISAR, Base.COMANDO_BD_CONTABILIDADE__BD_BD_BD);
                objetoDTO_consultoariaContabil.Telefone = dalContabilidade.Leitura(Base.COMANDO_BD_CONTABILIDADE__BD_BD_BD_COMANDO_BD_CONTABILIDADE__ID + ID + Utilidade.SHOW_100_PESGUISAR, Base.COMANDO_BD_CONTABILIDADE__BD_CONTABILIDADE_);

                DS.Add(objetoDTO_consultoariaContabil);
            }
            catch { }
            // The empty catch means a read failure gives an empty list, not an exception.
            return DS.DataSource as List<DTO_consultoariaContabil>;
        }
        #endregion

        #region funcao
        /// <summary>
        /// Reads the same column name used for Nome_do_Contabilista in
        /// Consultacadastro_de_contabilistas, with ID appended to the command text.
        /// </summary>
        public string NomeContabilista(string ID)
        {
            return dalContabilidade.Leitura(Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_BD_COMANDO_BD_CONTABILIDADE + ID, Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_BD);
        }
        /// <summary>
        /// AtualizarEstado uses this to block an update when LeituraBool reports a match for the
        /// request code.
        /// </summary>
        public bool AceiteExiste(string ID)
        {
            return dalContabilidade.LeituraBool(Base.COMANDO_BD_CONTABILIDADE__BD_BD_COMANDO_BD_CONTABILIDADE__COMANDO_BD + ID);
        }
        /// <summary>
        /// Looks up, on each call, the column whose name matches the CODIGO parameter used
        /// elsewhere, filtered by the current CODIGO_DE_CONFIRMA. Callers compare the result with
        /// Utilidade.VAZIO to detect no match.
        /// </summary>
        public string IDContabilista()
        {
            return dalContabilidade.Leitura(Base.COMANDO_BD_CONTABILIDADE__BD_BD_COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD + DTO_Referencias.CODIGO_DE_CONFIRMA + Base.COMANDO_BD_CONTABILIDADE__BD_CONTABILIDADE__BD_COMANDO_BD, Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_);


        }
        /// <summary>
        /// The estado string is only a label for the confirmation and result messages. The value
        /// written is always the DTO's Estado, and the label is chosen from it.
        /// </summary>
        public bool AtualizarEstado(DTO_consultoariaContabil DTO_consultoariaContabil)
        {
            string estado = Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_;
            // Estado equal to ACEITE shows one fixed label, and CANCELADO shows itself. Any other
            // Estado keeps the initial default label.
            if (DTO_consultoariaContabil.Estado == Utilidade.ACEITE) estado = Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_BD;
            else if (DTO_consultoariaContabil.Estado == Utilidade.CANCELADO) estado = Utilidade.CANCELADO;
            // If the user declines the confirmation, nothing is written and the method returns
            // false.
            if (dalContabilidade.msgConfirmacao(Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_BD_ + estado + Utilidade.SHOW_911_EMERGENCIA))
            {
                // The AceiteExiste check runs only while the label still equals its initial
                // default, which holds at least when Estado matched neither branch above. When it
                // finds a match, msgErro's result is returned and nothing is written.
                if (estado == Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_)
                {
                    if (AceiteExiste(DTO_consultoariaContabil.Codigo)) return dalContabilidade.msgErro(Base.COMANDO_BD_CONTABILIDADE__ACEITE_EXISTE);
                }
                dalContabilidade.Parameters = new MySqlParameter[3];

                dalContabilidade.Parameters[0] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__BD, MySqlDbType.VarChar);

                dalContabilidade.Parameters[0].Value = DTO_consultoariaContabil.Estado;

                // The request code is bound as Int32 and the new state as VarChar; the command
                // text must use these same parameter names.
                dalContabilidade.Parameters[1] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__STRING, MySqlDbType.Int32);

                dalContabilidade.Parameters[1].Value = DTO_consultoariaContabil.Codigo;

                dalContabilidade.Parameters[2] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__ID_CONTABILISTA, MySqlDbType.VarChar);

                // The accountant ID is read again at write time through IDContabilista, so it
                // reflects the confirmation code current at this moment.
                dalContabilidade.Parameters[2].Value = IDContabilista();
                if (dalContabilidade.executarComandoParamentro(Base.COMANDO_BD_CONTABILIDADE__ACTUALIZAR_ESTADO, dalContabilidade.Parameters))
                {
                    return dalContabilidade.msgInformacao(Base.COMANDO_BD_CONTABILIDADE__ESTADO_INICIO + estado + Base.COMANDO_BD_CONTABILIDADE__ESTADO_FIM);
                }
            }
            return false;
        }
        /// <summary>
        /// A shorter path than AtualizarEstado: the label is always CANCELADO, there is no
        /// AceiteExiste check and no accountant ID, and a different command runs.
        /// </summary>
        public bool AtualizarEstadoBloquaer(DTO_consultoariaContabil DTO_consultoariaContabil)
        {
            string estado = Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_;
            

            // This overwrites the default before any use, so the confirmation and result messages
            // always show CANCELADO.
            estado = Utilidade.CANCELADO;
            if (dalContabilidade.msgConfirmacao(Base.COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_BD_ + estado + Utilidade.SHOW_911_EMERGENCIA))
            {
                dalContabilidade.Parameters = new MySqlParameter[2];

                dalContabilidade.Parameters[0] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__BD, MySqlDbType.VarChar);

                // As in AtualizarEstado, the stored value is the DTO's Estado, not the CANCELADO
                // label used in the messages.
                dalContabilidade.Parameters[0].Value = DTO_consultoariaContabil.Estado;

                dalContabilidade.Parameters[1] = new MySqlParameter(Base.COMANDO_BD_CONTABILIDADE__STRING, MySqlDbType.Int32);

                dalContabilidade.Parameters[1].Value = DTO_consultoariaContabil.Codigo;
              
                // Only two parameters are bound here, so the command text must reference only the
                // state and code names.
                if (dalContabilidade.executarComandoParamentro(Base.COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__BD_BD_BD, dalContabilidade.Parameters))
                {
                    return dalContabilidade.msgInformacao(Base.COMANDO_BD_CONTABILIDADE__ESTADO_INICIO + estado + Base.COMANDO_BD_CONTABILIDADE__ESTADO_FIM);
                }
            }
            return false;
        }
        #endregion

    }
}
