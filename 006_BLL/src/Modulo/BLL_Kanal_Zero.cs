/*
 * Keeps a local MySQL database and the data source behind dal in step for modules, licences,
 * products and categories, tax and exemption lists, company regimes, client diagnostic history and
 * notices, and also downloads logo images to disk. Reference lists flow one way: rows are read
 * through dal, each is looked up through dal_L by its text or code, and missing ones are written
 * locally. Products, their category links and company records flow the other way, read through
 * dal_L and inserted through dal when absent. Each DAL object carries one shared Parameters array,
 * so every write builds that array and executes it before any nested call rebuilds it for the next
 * statement. The reason, tax, regime, logo and notice routines swallow every exception and stop,
 * while the other loops and the plain reads let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

using DAL.Configuracao;
using BLL.Configuracoes;
using BLL.Tesouraria;
using Helper;
using DAL.Facturacao.Guia;
using MODEL.Tesouraria;
using MODEL.Comercial;
using MODEL.Modulos;
using BLL.Armazem;
using System.Security.Cryptography;
using MODEL.Contabilidade;
using MODEL.Administrativo;
using MODEL.Geral;
using MODEL.Estudio_Externo;
using Programa;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using DAL.Facturacao;
using BLL.Facturacao.Guia;

namespace BLL.Modulo
{
    /// <summary>
    /// From its base class this code calls encriptacao, which actualiZarProdutosOnline uses to
    /// derive the company prefix from the NIF and company code; everything else here goes through
    /// the DAL fields below.
    /// </summary>
    public class BLL_Kanal_Zero : DAL.Configuracao.DAL_criptografia
    {
        /// <summary>
        /// Used only by DataDeskline, whose query is filtered by the NIF this object returns.
        /// </summary>
        BLL_Filial bl_licenca = new BLL_Filial();
        DAL_create_BD_Paralelo dal_bd = new DAL_create_BD_Paralelo();
        /// <summary>
        /// Supplies the internet-connection check that VerificarPacote and DataDeskline run before
        /// they query dal; without a connection both return false at once and send no query.
        /// </summary>
        BLL_Dados bLL_Dados = new BLL_Dados();
        /// <summary>
        /// Source of the current date string data_BD(); that text is spliced into the modal queries
        /// and the download query, compared with the package validity date, and stored as the
        /// notice registration date.
        /// </summary>
        DAL_suporte dtoSuporte = new DAL_suporte();
        /// <summary>
        /// Used only by AddHistoricoNeg, for its 41-parameter history insert.
        /// </summary>
        DAL_licenca dal_Lic = new DAL_licenca();
        /// <summary>
        /// The connection behind the Online-named reads, the package, history and transition
        /// writes, and the pushes of products, category links and companies. VerificarPacote and
        /// DataDeskline touch it only after an internet check. Its single Parameters array is
        /// overwritten by each write, so a method must build it immediately before executing.
        /// </summary>
        DAL_KanalZero dal = new DAL_KanalZero();
        /// <summary>
        /// The connection for the local copies: the lookups that decide whether a row is missing,
        /// and the inserts of reference data, licences, history and notices. Like dal, it holds one
        /// Parameters array that every write replaces.
        /// </summary>
        DAL_create_BD dal_L = new DAL_create_BD();

        /// <summary>
        /// Input of DownloadImageFromUrl; salvar assigns each logo address here just before calling
        /// it, so a download always uses the last value written.
        /// </summary>
        String url;
        Bitmap imagem;
        /// <summary>
        /// Buffer of logo addresses that salvar clears and refills through dal.LeituraLista on each
        /// run; without the Clear, addresses from an earlier run would be downloaded again.
        /// </summary>
        List<String> Lista = new List<String>();
        /// <summary>
        /// File-name counter for salvar, reset to 1 at the start of each run so logos are saved as
        /// 1, 2, 3 and so on plus the image extension. The for loops in other methods declare their
        /// own local i, which hides this field.
        /// </summary>
        int i = 1;

        /// <summary>
        /// Returns every module row read through dal with the SqlModulos text.
        /// RegistarMinhasLicencas walks this table and expects IdModulos, Pacote, ModuloArea and
        /// ModuloActivo columns in each row.
        /// </summary>
        public DataTable GetModulos()
        {
            try
            {

                return dal.retDadosTabela(DKZero.SqlModulos);

            }
            catch (Exception sql)
            {
                // Rethrows, so a failed read reaches the caller instead of yielding an empty
                // table; RegistarMinhasLicencas then stops before inserting anything.
                throw sql;
            }
        }

        /// <summary>
        /// Reads the company activity list through dal; like GetModulos it has no fallback, and any
        /// error goes to the caller.
        /// </summary>
        public DataTable actividadeEmpresaOnline()
        {
            try
            {

                return dal.retDadosTabela(DKZero.SqlActividadeEmpresa);

            }
            catch (Exception sql)
            {
                throw sql;
            }
        }

        /// <summary>
        /// True when the modal query for this area and today's date finds a row. The text is built
        /// as SqlModalInicio, then Area, then SqlModalData, then the date, then FimTexto. Area goes
        /// in as raw text with no escaping.
        /// </summary>
        public bool ExisteModal(string Area)
        {
            return dal_L.LeituraBool(DKZero.SqlModalInicio + Area + DKZero.SqlModalData + dtoSuporte.data_BD() + DKZero.FimTexto);
        }

        /// <summary>
        /// Loads the rows of the same query ExisteModal tests, so a caller can check with
        /// ExisteModal and then read the content here. The date is taken again at each call, so
        /// both calls see the same rows only when made on the same day.
        /// </summary>
        public DataTable RetDadoModal(string Area)
        {

            return dal_L.retDadosTabela(DKZero.SqlModalInicio + Area + DKZero.SqlModalData + dtoSuporte.data_BD() + DKZero.FimTexto);


        }


        /// <summary>
        /// Full category list from dal; actualiZarCategoria copies each row's ObjectoSocial value
        /// into the local table when no local row matches it.
        /// </summary>
        public DataTable buscarTodosObjectosSocialOnline()
        {
            return dal.retDadosTabela(DKZero.SqlObjectosSociais);
        }


        /// <summary>
        /// Filters the dal listing by the given text placed between two fragments. registarProdutos
        /// passes its idCategoria argument here, and its loop needs Descricao, PrefixoCategoria and
        /// IdCategoria columns in each returned row.
        /// </summary>
        public DataTable buscarTodosObjectosSocialOnlinePorCategoria(string prefixo)
        {
            return dal.retDadosTabela(DKZero.SqlObjectosSociaisPorCategoria + prefixo+DKZero.FimTexto);
        }

        /// <summary>
        /// The integer id becomes text between two fixed fragments; a value of 12 is spliced in as
        /// "12".
        /// </summary>
        public DataTable buscarProdutosPorEmpreesa( int Id_da_Categoria)
        {
            return dal.retDadosTabela(DKZero.SqlProdutosPorCategoria + Id_da_Categoria.ToString()+DKZero.SqlProdutosPorCategoriaFim);
        }

       /// <summary>
       /// An empty result means the text has no local row yet. actualiZarCategoria inserts only in
       /// that case, so running it twice adds nothing the second time. The description is
       /// concatenated as given.
       /// </summary>
       public DataTable verificarSejaFoiRegistadaOobjectoSocialLocalmente(string  descricao)
        {
            return dal_L.retDadosTabela(DKZero.SqlObjectoSocialLocal + descricao + DKZero.FimCondicao);
           
        }

        /// <summary>
        /// The description is passed through MySqlHelper.EscapeString before splicing, so quotes
        /// and backslashes inside a product name are escaped rather than ending the string literal.
        /// An empty table means no local product has this name, which is the condition
        /// registarProdutos inserts on.
        /// </summary>
        public DataTable verificarSejaFoiRegistadaOProduto(string descricao)
        {
            return dal_L.retDadosTabela(DKZero.SqlProdutoLocal + MySql.Data.MySqlClient.MySqlHelper.EscapeString(descricao) + DKZero.FimCondicao);
        }

        /// <summary>
        /// True only when three things hold: internet is reachable, the dal query for the order
        /// reference returns a validity date, and that date is strictly later than today.
        /// </summary>
        public bool VerificarPacote()
        {
            if (bLL_Dados.verificarConnexaoInternet())
            {
                // Reads the DataValidade column for the query keyed by
                // DTO_Referencias.REFERENCIA_ENCOMENDA; DKZero.Vazio coming back from Leitura is
                // treated as no package.
                String dt = dal.Leitura(DKZero.SqlValidadePacote + MODEL.Armazem.DTO_Referencias.REFERENCIA_ENCOMENDA + DKZero.SqlValidadePacoteFim, DKZero.DataValidade);
                if (dt != DKZero.Vazio)
                {
                    // The comparison is strict, so a validity date equal to today returns false.
                    // Both strings go through Convert.ToDateTime with the current culture, and
                    // there is no catch, so an unparseable value throws to the caller.
                    if (Convert.ToDateTime(dt) > Convert.ToDateTime(dtoSuporte.data_BD()))
                        return true;


                }

            }
            return false;
        }



        /// <summary>
        /// Inserts one package row through dal with seven parameters and returns whether the
        /// command succeeded. The package type is always the fixed ValorTipoPacote; every other
        /// value comes from licenca.
        /// </summary>
        public bool PacoteDesckline(DTO_Licenca licenca)
        {

            dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
            dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ParamNomeEmpresa, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal.Parameters[0].Value = licenca.Nome_da_Empresa;
            dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Nif, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal.Parameters[1].Value = licenca.NIF_da_Empresa;
            dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ParamDataSolicitacao, MySql.Data.MySqlClient.MySqlDbType.Date);
            // The request date is parsed and rewritten with DKZero.FormatoData before being bound,
            // while the validity date on the next parameter is bound from licenca.Data as given. A
            // request date that Convert.ToDateTime cannot parse throws out of this method.
            dal.Parameters[2].Value = Convert.ToDateTime(licenca.Data_de_Solicitacao).ToString(DKZero.FormatoData);
            dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.DataValidade, MySql.Data.MySqlClient.MySqlDbType.Date);
            dal.Parameters[3].Value = licenca.Data;
            dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ParamTipoPacote,MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal.Parameters[4].Value = DKZero.ValorTipoPacote;
            dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ParamCodigoParceiro, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal.Parameters[5].Value = licenca.Codigo_do_Parceiro;
            dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.EstadoLicenca, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal.Parameters[6].Value = licenca.Estado_da_Licenca;

            // Returns exactly the result of executarComandoParamentro.
            if (dal.executarComandoParamentro(DKZero.SqlInserirPacote, dal.Parameters))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Copies into the local product table every online row for the given category that has no
        /// local product with the same description, then links each new product to its categories.
        /// The lookup runs per row before each insert, so a description repeated in the online
        /// result is inserted once and skipped afterwards. There is no catch: an exception from any
        /// read or insert stops the loop and leaves earlier rows in place.
        /// </summary>
        public void registarProdutos(String idCategoria,int idModulo, int idUtilizador)
        {
            DataTable tblProdutos = buscarTodosObjectosSocialOnlinePorCategoria(idCategoria);

            for(int i=0; i < tblProdutos.Rows.Count; i++)
            {

                // Uses the escaped lookup on the row's Descricao; Rows.Count == 0 means the
                // product is new.
                if (verificarSejaFoiRegistadaOProduto(tblProdutos.Rows[i][DKZero.Descricao].ToString()).Rows.Count==0)
                {

                    dal_L.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                    dal_L.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Designacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_L.Parameters[0].Value = tblProdutos.Rows[i][DKZero.Descricao].ToString();
                    dal_L.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.TipoProduto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // Every imported product gets fixed values: tipo 2 here and estado 1 below.
                    // The description is also used as the reference.
                    dal_L.Parameters[1].Value = 2;
                    dal_L.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.CodigoModulo, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dal_L.Parameters[2].Value = idModulo;
                    dal_L.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Referencia, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_L.Parameters[3].Value = tblProdutos.Rows[i][DKZero.Descricao].ToString();
                    dal_L.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Estado, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dal_L.Parameters[4].Value = 1;
                    dal_L.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.PrefixoProduto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // The product prefix is copied from the online row's PrefixoCategoria column.
                    dal_L.Parameters[5].Value = tblProdutos.Rows[i][DKZero.PrefixoCategoria].ToString();
                    dal_L.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Utilizador, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dal_L.Parameters[6].Value = idUtilizador;

                    // Only when the insert succeeds does getLastId fetch the id to link. This
                    // relies on SqlUltimoProduto returning the row just inserted, so no other
                    // product insert may come between the two calls. CriarCategoriaSeNaoExistir
                    // then overwrites dal_L.Parameters, which is fine because this insert has
                    // already run.
                    if (dal_L.executarComandoParamentro(DKZero.SqlInserirProduto, dal_L.Parameters))
                        CriarCategoriaSeNaoExistir(getLastId(),Convert.ToInt32(tblProdutos.Rows[i][DKZero.IdCategoria].ToString()));
                }

            }


        }
        /// <summary>
        /// Reads the IdProduto column of the SqlUltimoProduto query as an int through dal_L.
        /// </summary>
        public int getLastId()
        {
            return dal_L.LeituraInt(DKZero.SqlUltimoProduto, DKZero.IdProduto);

        }
        /// <summary>
        /// Adds to the local table each category from the dal list whose ObjectoSocial text has no
        /// local row. Existing rows are left unchanged. The insert result is ignored, so a failed
        /// insert is simply attempted again on the next run. Exceptions are not caught.
        /// </summary>
        public void actualiZarCategoria()
        {

            DataTable tblCategorias = buscarTodosObjectosSocialOnline();

            for (int i = 0; i < tblCategorias.Rows.Count; i++)
            {
                if (verificarSejaFoiRegistadaOobjectoSocialLocalmente(tblCategorias.Rows[i][DKZero.ObjectoSocial].ToString()).Rows.Count==0)
                {
                    // A one-element array, because the insert takes only the designation.
                    dal_L.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                    dal_L.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Designacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_L.Parameters[0].Value = tblCategorias.Rows[i][DKZero.ObjectoSocial].ToString();

                    dal_L.executarComandoParamentro(DKZero.SqlInserirObjectoSocial, dal_L.Parameters);
                }
            }


        }
        /// <summary>
        /// All local products; actualiZarProdutosOnline reads Designacao, IdProduto and
        /// PrefixoProduto from each row.
        /// </summary>
        public DataTable buscarProdutos()
        {
            return dal_L.retDadosTabela(DKZero.SqlProdutosLocais);
        }

        /// <summary>
        /// Another local product listing, read through dal_L with its own query text.
        /// </summary>
        public DataTable buscarProdutoOnline()
        {
            return dal_L.retDadosTabela(DKZero.SqlProdutosOnlineLocais);
        }



        /// <summary>
        /// Looks up a product on dal by a text and the company prefix. actualiZarProdutosOnline
        /// passes the designation here as idProduto, and an empty table there triggers the upload.
        /// </summary>
        public DataTable VerificarrProdutosOnline(string idProduto, string preFixoEmpresa)
        {
            return dal.retDadosTabela(DKZero.SqlProdutoOnline + idProduto+ DKZero.SqlProdutoOnlineEmpresa + preFixoEmpresa + DKZero.FimTexto);
        }

        /// <summary>
        /// Looks up a category on dal by its text; getPreFIXoProdutoInseridos inserts only when the
        /// result is empty.
        /// </summary>
        public DataTable VerificarrCategoriaOnline(string descricao)
        {
            return dal.retDadosTabela(DKZero.SqlCategoriaOnline + descricao + DKZero.FimTexto);
        }

        /// <summary>
        /// Local company data. Every caller reads Rows[0] only, so with several rows the first one
        /// wins, and with none the indexer throws IndexOutOfRangeException.
        /// </summary>
        public DataTable buscarDadosEmpresa()
        {


            return dal_L.retDadosTabela(DKZero.SqlDadosEmpresa);
        }

        /// <summary>
        /// Asks BLL_Licenca.getDataSebaixaProdutos, passing the first company row's NIF and the
        /// three given values; the decision is made in that method. An empty company table throws
        /// before it is called.
        /// </summary>
        public DataTable getSePodeBaixarProduto(string Id_Platina,string Id_Produto,string HD)
        {
            BLL_Licenca bLL_Licenca = new BLL_Licenca();
            DataTable dtb = buscarDadosEmpresa();
            return bLL_Licenca.getDataSebaixaProdutos(dtb.Rows[0][DKZero.Nif].ToString(), Id_Platina, Id_Produto,HD);
        }

        /// <summary>
        /// Local category links for one product id. The id is spliced as text after the query
        /// fragment, with nothing appended after it.
        /// </summary>
        public DataTable buscarCategoriaProduto(int idProduto)
        {
            return dal_L.retDadosTabela(DKZero.SqlCategoriasProduto+ idProduto.ToString());

        }
        /// <summary>
        /// Same shape, run against dal. CriarCategoriaSeNaoExistir passes a category id here rather
        /// than a product id, and reads IdCategoriaProduto from each row.
        /// </summary>
        public DataTable buscarCategoriaProdutoOnline(int idProduto)
        {
            return dal.retDadosTabela(DKZero.SqlCategoriasProdutoOnline + idProduto.ToString());

        }


        /// <summary>
        /// Pushes each local product to dal unless dal already holds a row with the same
        /// designation and company prefix, then pushes its category links. The prefix is
        /// encriptacao applied to the NIF followed directly by the company code, with no separator:
        /// NIF "5000" and code "01" give encriptacao("500001"). Company data comes from the first
        /// local company row. Exceptions are not caught.
        /// </summary>
        public void actualiZarProdutosOnline()
        {
            DataTable tblProduto = buscarProdutos();
            DataTable DtbEmpresa = buscarDadosEmpresa();

            for (int i = 0; i < tblProduto.Rows.Count; i++)
            {
                // The prefix is computed here for the check and again for parameter 6. The two
                // agree as long as encriptacao returns the same output for the same input; if they
                // did not, every product would look missing.
                if (VerificarrProdutosOnline(tblProduto.Rows[i][DKZero.Designacao].ToString(), base.encriptacao(DtbEmpresa.Rows[0][DKZero.Nif].ToString() + DtbEmpresa.Rows[0][DKZero.CodigoEmpresa].ToString())).Rows.Count == 0)
                {
                    dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[9];
                    dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Descricao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[0].Value = tblProduto.Rows[i][DKZero.Designacao].ToString();
                    dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ParamNifEmpresa, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[1].Value = DtbEmpresa.Rows[0][DKZero.Nif].ToString();
                    dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ParamNomeEmpresaProduto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[2].Value = DtbEmpresa.Rows[0][DKZero.NomeEmpresa].ToString();
                    dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Provincia, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[3].Value = DtbEmpresa.Rows[0][DKZero.ProvinciaEmpresa].ToString();
                    dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.IdCategoria, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // The local product id goes in the IdCategoria slot and the product prefix in
                    // PrefixoCategoria, so the online row carries local ids.
                    dal.Parameters[4].Value = tblProduto.Rows[i][DKZero.IdProduto].ToString();
                    dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.PrefixoCategoria, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[5].Value = tblProduto.Rows[i][DKZero.PrefixoProduto].ToString();
                    dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ParamPrefixoEmpresa, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[6].Value = base.encriptacao(DtbEmpresa.Rows[0][DKZero.Nif].ToString() + DtbEmpresa.Rows[0][DKZero.CodigoEmpresa].ToString());
                    dal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ParamEndereco, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[7].Value = DtbEmpresa.Rows[0][DKZero.EnderecoEmpresa].ToString();
                    dal.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ParamCodigoEmpresa, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[8].Value =  DtbEmpresa.Rows[0][DKZero.CodigoEmpresa].ToString();

                    // Links are copied only after a successful insert, using the same local
                    // product id that was just stored.
                    if (dal.executarComandoParamentro(DKZero.SqlInserirProdutoOnline, dal.Parameters))
                        CriarCategoriaSeNaoExistirOnline(Convert.ToInt32(tblProduto.Rows[i][DKZero.IdProduto].ToString()));

                }
            }
        }

        /// <summary>
        /// For each local category link of the product, inserts the pair (product id, link id)
        /// through dal without first checking for an existing online pair. After each successful
        /// insert it makes sure the link row's Designacao exists as an online category. Exceptions
        /// are not caught and reach actualiZarProdutosOnline.
        /// </summary>
        private void CriarCategoriaSeNaoExistirOnline(int idProduto)
        {


            DataTable tblProduto = buscarCategoriaProduto(idProduto);



            for (int i = 0; i < tblProduto.Rows.Count; i++)
            {

                this.dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                this.dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.IdProduto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.dal.Parameters[0].Value = idProduto;
                this.dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.IdCategoriaProduto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.dal.Parameters[1].Value = tblProduto.Rows[i][DKZero.IdCategoriaProduto].ToString();

                // The Designacao of this link row is the text that getPreFIXoProdutoInseridos
                // looks up and, if absent, inserts online.
                if (dal.executarComandoParamentro(DKZero.SqlInserirCategoriaProdutoOnline, dal.Parameters))
                    getPreFIXoProdutoInseridos(tblProduto.Rows[i][DKZero.Designacao].ToString());


            }
        }

        /// <summary>
        /// Inserts the given text as an online category only if VerificarrCategoriaOnline finds
        /// nothing, and discards the insert result. Calling it twice with the same text inserts
        /// once.
        /// </summary>
        private void getPreFIXoProdutoInseridos(string PreFixo)
        {


            if (VerificarrCategoriaOnline(PreFixo).Rows.Count == 0)
            {
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ParamPrefixo, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[0].Value = PreFixo;

                dal.executarComandoParamentro(DKZero.SqlInserirCategoriaOnline, dal.Parameters);

            }
        }

  

        /// <summary>
        /// Links a newly inserted local product to each row that the dal listing returns for
        /// idCategoria, skipping pairs the local table already holds. Every exception is swallowed,
        /// so a failing read or insert leaves the product with fewer links and registarProdutos
        /// moves on to the next row.
        /// </summary>
        private void CriarCategoriaSeNaoExistir(int idProduto, int idCategoria)
        {
            try
            {

                DataTable tblProduto = buscarCategoriaProdutoOnline(idCategoria);

                for (int i = 0; i < tblProduto.Rows.Count; i++)
                {



                    // The existence check joins the product id and the link id from the online row
                    // into one query. True means the pair is already present locally, and nothing
                    // is written.
                    if (!dal_L.LeituraBool(DKZero.SqlCategoriaProdutoExiste + idProduto.ToString() + DKZero.SqlCategoriaProdutoExisteFim + tblProduto.Rows[i][DKZero.IdCategoriaProduto].ToString()))
                    {

                        dal_L.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                        dal_L.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.IdProduto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal_L.Parameters[0].Value = idProduto;
                        dal_L.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.IdCategoriaProduto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal_L.Parameters[1].Value = tblProduto.Rows[i][DKZero.IdCategoriaProduto].ToString();

                        dal_L.executarComandoParamentro(DKZero.SqlInserirCategoriaProduto, dal_L.Parameters);
                    }

                }
            }
            catch
            {

            }
        }

   



        /// <summary>
        /// Local licence rows for one module id, with the id spliced between two fragments.
        /// RegistarMinhasLicencas treats an empty table as a licence to create.
        /// </summary>
        public DataTable ValidarLicencas(int ID_MODULOS)
        {

            try
            {
                return dal_L.retDadosTabela(DKZero.SqlLicencaModulo + ID_MODULOS.ToString() + DKZero.Fecho);

            }
            catch (Exception sql)
            {
                throw sql;
            }
        }


        //LISTAR MINHAS LICENSAS
        public DataTable ListarMinhasLicensas()
        {
            // Loads all local licence rows; atualizarDiasLicencas needs NumeroDias and IdModulos
            // columns in them. Errors are rethrown to the caller.
            try
            {
                return dal_L.retDadosTabela(DKZero.SqlMinhasLicencas);

            }
            catch (Exception sql)
            {
                throw sql;
            }
        }

        /// <summary>
        /// For each licence with a positive NumeroDias, writes that day count to its module through
        /// SqlActualizarDiasModulo; rows with zero or a negative count are skipped. A DBNull
        /// NumeroDias makes Convert.ToInt32 throw InvalidCastException, and with no catch the
        /// remaining rows are not processed.
        /// </summary>
        public void atualizarDiasLicencas()
        {
            DataTable dtbLicensas = ListarMinhasLicensas();

            for (int i = 0; i < dtbLicensas.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtbLicensas.Rows[i][DKZero.NumeroDias]) > 0)
                {
                    dal_L.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                    dal_L.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.IdModulos, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dal_L.Parameters[0].Value = Convert.ToInt32(dtbLicensas.Rows[i][DKZero.IdModulos]);

                    dal_L.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.DiaModulo, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dal_L.Parameters[1].Value = dtbLicensas.Rows[i][DKZero.NumeroDias].ToString();

                    dal_L.executarComandoParamentro(DKZero.SqlActualizarDiasModulo, dal_L.Parameters);
                }
            }

        }

        /// <summary>
        /// True only if internet is reachable and the dal query built around bl_licenca.NIF()
        /// reports a row. Otherwise it returns false, and no query is sent when offline.
        /// </summary>
        public bool DataDeskline()
        {
            if (bLL_Dados.verificarConnexaoInternet())
            {
                if (dal.LeituraBool(DKZero.SqlDataDeskline + bl_licenca.NIF() + DKZero.SqlDataDesklineFim))
                {
                    return true;

                }
            }

            return false;
        }

        /// <summary>
        /// Creates a local licence for each module from GetModulos that has none yet, starting it
        /// at zero days with the module's package, area and active flag. Returns true if at least
        /// one insert succeeded. With three modules, one already licensed and two successful
        /// inserts, the result is true; with all three already present it is false. Errors are not
        /// caught.
        /// </summary>
        public bool RegistarMinhasLicencas()
        {
            DataTable dtbModulo = GetModulos();
            DataTable DTb_Busca;
            bool Ret = false;
            for (int i = 0; i < dtbModulo.Rows.Count; i++)
            {
                DTb_Busca = ValidarLicencas(Convert.ToInt32(dtbModulo.Rows[i][DKZero.IdModulos]));

                if (DTb_Busca.Rows.Count == 0)
                {

                    dal_L.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                    dal_L.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Pacote, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_L.Parameters[0].Value = dtbModulo.Rows[i][DKZero.Pacote].ToString();
                    dal_L.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.DiaModulo, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dal_L.Parameters[1].Value = 0;
                    dal_L.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ModuloArea, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_L.Parameters[2].Value = dtbModulo.Rows[i][DKZero.ModuloArea].ToString();

                    // The active flag is bound as MySqlDbType.Enum with the module row's text, so
                    // it must be one of the values that column accepts.
                    dal_L.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ModuloActivo, MySql.Data.MySqlClient.MySqlDbType.Enum);
                    dal_L.Parameters[3].Value = dtbModulo.Rows[i][DKZero.ModuloActivo].ToString();


                    if (dal_L.executarComandoParamentro(DKZero.SqlInserirModulo, dal_L.Parameters))
                    {
                        Ret = true;

                    }
                }
            }

            return Ret;
        }


        /// <summary>
        /// Downloads the image at the url field and returns it. It returns null on any exception,
        /// including timeouts, HTTP error responses that GetResponse raises as WebException, and
        /// data that Image.FromStream cannot decode.
        /// </summary>
        public Image DownloadImageFromUrl()
        {
            Image image = null;

            try
            {

                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);

                webRequest.AllowWriteStreamBuffering = true;

                // Timeout is in milliseconds: 30000 gives the request 30 seconds before a
                // WebException is thrown and caught below.
                webRequest.Timeout = 30000;

                WebResponse webResponse = webRequest.GetResponse();

                Stream stream = webResponse.GetResponseStream();

                image = Image.FromStream(stream);

                webResponse.Close();

            }
            catch (Exception )
            {
                return null;
            }
            return image;
        }


        //Função para salvar
        public void salvar()
        {
            // Empties the logo folder under Application.StartupPath, then downloads every URL from
            // dal's SqlLogotipos query into that folder as numbered files. If the folder cannot be
            // listed or any file cannot be deleted, the method returns before downloading
            // anything.
            try
            {

                try
                {
                    // Directory.GetFiles with only a path lists the files directly in this folder,
                    // so files in subfolders are not deleted.
                    String[] files = Directory.GetFiles(Application.StartupPath + DKZero.PastaLogotipos);
                    foreach (var file in files)
                    {
                        File.Delete(file);
                    }
                }
                catch 
                {
                    return;
                }



                // The counter and the list are fields, so both are reset here; without the reset a
                // second run would number files from where the previous run ended.
                i = 1;
                Lista.Clear();
                // Fills Lista with the UrlLogotipo column of every row returned.
                dal.LeituraLista(Lista, DKZero.SqlLogotipos, DKZero.UrlLogotipo);

                foreach (string str in Lista)
                {

                    // DownloadImageFromUrl reads this field, so it has to be set before the call.
                    url = str;

                    Image mIcon = DownloadImageFromUrl();
                    string path = Application.StartupPath + DKZero.PastaLogotipos;
                    string fullPath = Path.Combine(path, i.ToString() + DKZero.ExtensaoImagem);
                    // If the download returned null, this Save throws NullReferenceException, the
                    // outer catch ends the method, and later URLs are not fetched; files saved
                    // before that stay on disk. The counter advances only after a successful save,
                    // so file names stay consecutive.
                    mIcon.Save(fullPath);
                    i++;
                }


            }
            catch
            {
               
            }


        }


        public void AtualizarMotivoIsencao()
        {
            // Reads the exemption reasons through dal and calls MotivoIsencaoExistemNoLocal for
            // each one. That method may itself insert or rewrite the local row, and the reason is
            // created once more if it still reports no match. Any exception stops the loop
            // silently and leaves later reasons unprocessed.
            try
            {
                DataTable dtbListaMotivo;

                dtbListaMotivo = dal.retDadosTabela(DKZero.SqlMotivosIsencao);

                if (dtbListaMotivo.Rows.Count != 0)
                {

                    //RECORRER A TABELA EMINZAR ATUALIZAR
                    foreach (DataRow row in dtbListaMotivo.Rows)
                    {
                        // The fourth argument is the row's Designacao column, which becomes the
                        // Codigato_Utilizador parameter of both helpers.
                        if (!MotivoIsencaoExistemNoLocal(row[DKZero.CodigoMotivo].ToString(), row[DKZero.DesignacaoMotivo].ToString(), row[DKZero.Seccao].ToString(), row[DKZero.Designacao].ToString()))
                            MotivoIsencaoCriarNoLocal(row[DKZero.CodigoMotivo].ToString(), row[DKZero.DesignacaoMotivo].ToString(), row[DKZero.Seccao].ToString(), row[DKZero.Designacao].ToString());
                    }


                }
            }
            catch
            {

            }


        }

        /// <summary>
        /// Returns a bool but also writes. If no local row has this code, it inserts one; if the
        /// Designacao stored for the code differs from Codigato_Utilizador, it calls
        /// MotivoIsencaoCriarNoLocal. It then returns whether a row with both the code and that
        /// designation exists. Any exception returns false, which makes the caller run
        /// MotivoIsencaoCriarNoLocal as well.
        /// </summary>
        private bool MotivoIsencaoExistemNoLocal(String CodigoMotivo, String DesignacaoMotivo, String Seccao, string Codigato_Utilizador)
        {
            //Verifica se existe
            DataTable dtbMotivoIsencao;
            bool Ret;

            try
            {

                // The lookup is by code only; the designation is checked separately below.
                dtbMotivoIsencao = dal_L.retDadosTabela(DKZero.SqlMotivoIsencaoLocal + CodigoMotivo + DKZero.FimTexto);
                //CASO NÃO TENHA na OU erro ; chama a função para criar
                if (dtbMotivoIsencao.Rows.Count == 0)
                {

                    dal_L.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                    dal_L.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.CodigoMotivo, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_L.Parameters[0].Value = CodigoMotivo;
                    dal_L.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.DesignacaoMotivo, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_L.Parameters[1].Value = DesignacaoMotivo;
                    dal_L.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Seccao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_L.Parameters[2].Value = Seccao;
                    dal_L.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Designacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_L.Parameters[3].Value = Codigato_Utilizador;

                    dal_L.executarComandoParamentro(DKZero.SqlInserirMotivoIsencao, dal_L.Parameters);
                }
                //Verificar o que esta na Bl_dados
                if (dal_L.Leitura(DKZero.SqlUtilizadorMotivoIsencao + CodigoMotivo + DKZero.FimTexto, DKZero.Designacao) != Codigato_Utilizador)
                {
                    // Runs whenever the designation read for this code differs from the incoming
                    // one; a code whose row already holds that designation writes nothing here.
                    MotivoIsencaoCriarNoLocal(CodigoMotivo, DesignacaoMotivo, Seccao, Codigato_Utilizador);

                }

                // The final answer comes from a query that matches code and designation together,
                // so it reflects the state after both writes above.
                Ret = dal_L.LeituraBool(DKZero.SqlMotivoIsencaoLocal + CodigoMotivo + DKZero.SqlMotivoIsencaoUtilizador + Codigato_Utilizador + DKZero.FimTexto);
            }
            catch 
            {
                return false;
            }

            return Ret;
        }

        /// <summary>
        /// Writes the four reason fields through SqlCriarMotivoIsencao, a different text from the
        /// plain insert used in MotivoIsencaoExistemNoLocal, and returns whether the command
        /// succeeded.
        /// </summary>
        private bool MotivoIsencaoCriarNoLocal(String CodigoMotivo, String DesignacaoMotivo, String Seccao, string Codigato_Utilizador)
        {
            dal_L.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
            dal_L.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.CodigoMotivo, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_L.Parameters[0].Value = CodigoMotivo;
            dal_L.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.DesignacaoMotivo, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_L.Parameters[1].Value = DesignacaoMotivo;
            dal_L.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Seccao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_L.Parameters[2].Value = Seccao;
            dal_L.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Designacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_L.Parameters[3].Value = Codigato_Utilizador;


            return dal_L.executarComandoParamentro(DKZero.SqlCriarMotivoIsencao, dal_L.Parameters);
        }




        //
        //TIPO DE IMPOSTO
        //




        public void AtualizarTipoImposto()
        {
            // Same sync pattern as AtualizarMotivoIsencao, applied to tax types with four columns
            // per row: type code, Designacao, tax designation and CodigoIst. Any exception ends
            // the loop silently.
            try
            {
                DataTable dtbListaTipoImposto;

                dtbListaTipoImposto = dal.retDadosTabela(DKZero.SqlTiposImposto);

                if (dtbListaTipoImposto.Rows.Count != 0)
                {


                    //RECORRER A TABELA EMINZAR ATUALIZAR
                    foreach (DataRow row in dtbListaTipoImposto.Rows)
                    {
                        // Argument order matches the helpers: code, Designacao (received as
                        // Codigato_Utilizador), tax designation, CodigoIst.
                        if (!TipoImpostoExistemNoLocal(row[DKZero.CodigoTipoImposto].ToString(), row[DKZero.Designacao].ToString(), row[DKZero.DesignacaoImposto].ToString(), row[DKZero.CodigoIst].ToString()))
                            TipoImpostoCriarNoLocal(row[DKZero.CodigoTipoImposto].ToString(), row[DKZero.Designacao].ToString(), row[DKZero.DesignacaoImposto].ToString(), row[DKZero.CodigoIst].ToString());
                    }

                }
            }
            catch
            {

            }


        }

        /// <summary>
        /// Checks and repairs a local tax type. The first lookup and the final result match on
        /// Designacao plus tax designation, not on the code. The middle step reads the stored
        /// Designacao for Designacao plus numeric code and recreates the row when it differs. A
        /// missing row is inserted with three fields and no code. Any exception returns false.
        /// </summary>
        private bool TipoImpostoExistemNoLocal(String CodigoTipoImposto, string Codigato_Utilizador, String DesignacaoImposto, String CodigoISt)
        {
            //Verifica se existe
            DataTable dtbDadosTipoImposto;
            bool Ret;

            try
            {

                dtbDadosTipoImposto = dal_L.retDadosTabela(DKZero.SqlTipoImpostoLocal + Codigato_Utilizador + DKZero.SqlTipoImpostoLocalDesignacao + DesignacaoImposto + DKZero.FimTexto);
                //CASO NÃO TENHA na OU erro ; chama a função para criar
                if (dtbDadosTipoImposto.Rows.Count == 0)
                {

                    dal_L.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                    dal_L.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Designacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_L.Parameters[0].Value = Codigato_Utilizador;
                    dal_L.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.DesignacaoImposto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_L.Parameters[1].Value = DesignacaoImposto;
                    dal_L.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.CodigoIst, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_L.Parameters[2].Value = CodigoISt;

                    dal_L.executarComandoParamentro(DKZero.SqlInserirTipoImposto, dal_L.Parameters);
                }
                //Verificar o que esta na Bl_dados
                if (dal_L.Leitura(DKZero.SqlUtilizadorTipoImposto + Codigato_Utilizador + DKZero.SqlUtilizadorTipoImpostoCodigo + Convert.ToInt32(CodigoTipoImposto).ToString() + DKZero.Fecho, DKZero.Designacao).ToString() != Codigato_Utilizador)
                {
                    // Reached when the read for this designation and code does not return the same
                    // designation. The code was spliced as Convert.ToInt32(code).ToString(), so
                    // "07" is queried as 7; a code such as "7a" throws FormatException and the
                    // method returns false.
                    TipoImpostoCriarNoLocal(CodigoTipoImposto, Codigato_Utilizador, DesignacaoImposto, CodigoISt);

                }

                // The return value uses the same designation pair as the first lookup, evaluated
                // after the writes above.
                Ret = dal_L.LeituraBool(DKZero.SqlTipoImpostoLocal + Codigato_Utilizador + DKZero.SqlTipoImpostoLocalDesignacao + DesignacaoImposto + DKZero.FimTexto);
            }
            catch
            {
                return false;
            }

            return Ret;
        }


        /// <summary>
        /// Writes the code as Int32, so "07" is stored as 7, along with the designation, the tax
        /// designation and CodigoIst bound as MySqlDbType.Enum. A non-numeric code throws
        /// FormatException out of this method, and AtualizarTipoImposto's catch then stops its
        /// loop.
        /// </summary>
        private bool TipoImpostoCriarNoLocal(String CodigoTipoImposto, string Codigato_Utilizador, String DesignacaoImposto, String CodigoISt)
        {
            dal_L.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
            dal_L.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.CodigoTipoImposto, MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal_L.Parameters[0].Value = Convert.ToInt32(CodigoTipoImposto);
            dal_L.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Designacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_L.Parameters[1].Value = Codigato_Utilizador;
            dal_L.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.DesignacaoImposto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_L.Parameters[2].Value = DesignacaoImposto;
            dal_L.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.CodigoIst, MySql.Data.MySqlClient.MySqlDbType.Enum);
            dal_L.Parameters[3].Value = CodigoISt;



            return dal_L.executarComandoParamentro(DKZero.SqlCriarTipoImposto, dal_L.Parameters);
        }



        //
        //REGIME DA EMPRESA
        //





        public void AtualizarRegimeEmpresa()
        {
            // Same pattern for company regimes, with only Designacao and CodigoRegime per row;
            // exceptions stop the loop silently.
            try
            {
                DataTable dtbListaRegimeEmpresa;

                dtbListaRegimeEmpresa = dal.retDadosTabela(DKZero.SqlRegimesEmpresa);

                if (dtbListaRegimeEmpresa.Rows.Count != 0)
                {

                    //RECORRER A TABELA EMINZAR ATUALIZAR
                    foreach (DataRow row in dtbListaRegimeEmpresa.Rows)
                    {
                        if (!RegimeEmpresaExistemNoLocal(row[DKZero.Designacao].ToString(), row[DKZero.CodigoRegime].ToString()))
                            RegimeEmpresaCriarNoLocal(row[DKZero.Designacao].ToString(), row[DKZero.CodigoRegime].ToString());
                    }

                }
            }
            catch
            {

            }


        }

        /// <summary>
        /// The lookup, the designation read and the final check all match on Designacao plus the
        /// integer regime code. A missing pair is inserted with the code bound as VarChar text, and
        /// a differing stored designation triggers RegimeEmpresaCriarNoLocal, which binds the code
        /// as Int32. A non-numeric code throws FormatException before any write, and the method
        /// returns false.
        /// </summary>
        private bool RegimeEmpresaExistemNoLocal(String Codigato_Utilizador, String CodigoRegimeEmpresa)
        {
            //Verifica se existe
            DataTable dtbRegimeEmpresa;
            bool Ret;

            try
            {

                dtbRegimeEmpresa = dal_L.retDadosTabela(DKZero.SqlRegimeEmpresaLocal + Codigato_Utilizador + DKZero.SqlRegimeEmpresaCodigo + Convert.ToInt32(CodigoRegimeEmpresa).ToString());
                //CASO NÃO TENHA na OU erro ; chama a função para criar
                if (dtbRegimeEmpresa.Rows.Count == 0)
                {

                    dal_L.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                    dal_L.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Designacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_L.Parameters[0].Value = Codigato_Utilizador;
                    dal_L.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.CodigoRegime, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal_L.Parameters[1].Value = CodigoRegimeEmpresa;

                    dal_L.executarComandoParamentro(DKZero.SqlInserirRegimeEmpresa, dal_L.Parameters);
                }
                //Verificar o que esta na Bl_dados
                if (dal_L.Leitura(DKZero.SqlUtilizadorRegimeEmpresa + Codigato_Utilizador + DKZero.SqlRegimeEmpresaCodigo + Convert.ToInt32(CodigoRegimeEmpresa).ToString(), DKZero.Designacao) != Codigato_Utilizador)
                {
                    // Runs when the read for this pair does not return the same designation.
                    RegimeEmpresaCriarNoLocal(Codigato_Utilizador, CodigoRegimeEmpresa);

                }

                // Result after the writes above; false here makes AtualizarRegimeEmpresa call the
                // create method again.
                Ret = dal_L.LeituraBool(DKZero.SqlRegimeEmpresaLocal + Codigato_Utilizador + DKZero.SqlRegimeEmpresaCodigo + Convert.ToInt32(CodigoRegimeEmpresa).ToString());
            }
            catch
            {
                return false;
            }

            return Ret;
        }

        /// <summary>
        /// Binds the regime code as Int32 and then the designation, and returns whether
        /// SqlCriarRegimeEmpresa ran; the caller passes the designation as the first argument.
        /// </summary>
        private bool RegimeEmpresaCriarNoLocal(string Codigato_Utilizador, String CodigoRegimeEmpresa)
        {
            dal_L.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            dal_L.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.CodigoRegime, MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal_L.Parameters[0].Value = Convert.ToInt32(CodigoRegimeEmpresa);
            dal_L.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Designacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal_L.Parameters[1].Value = Codigato_Utilizador;


            return dal_L.executarComandoParamentro(DKZero.SqlCriarRegimeEmpresa, dal_L.Parameters);
        }




        //
        //ADD HISTORICO EMPRESAS
        //





        public bool AddHistoricoNeg(DTO_Cliente_Diagnostico_Parceiro dto)
        {
            // Builds 41 parameters on dal_Lic from the diagnostic DTO and runs
            // SqlInserirHistorico. Any exception, whether from the DTO, the licence list
            // conversion or the command, returns false. The layout matches
            // AddHistoricoNegLocalServer except for slot 15.
            try
            {
                dal_Lic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[41];
                dal_Lic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistNomeEmpresa, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[0].Value = dto.nome_empresa;
                dal_Lic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistNif, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[1].Value = dto.nif;
                dal_Lic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistEndereco, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[2].Value = dto.endereco;
                dal_Lic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistTelefoneParceiro, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[3].Value = dto.telefone_parceiro;
                dal_Lic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistTelefone, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[4].Value = dto.telefone;
                dal_Lic.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistRegime, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[5].Value = dto.regime;
                dal_Lic.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistPais, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[6].Value = dto.pais;
                dal_Lic.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Provincia, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[7].Value = dto.provincia;
                dal_Lic.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistDataInstalacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[8].Value = dto.data_instalacao;
                dal_Lic.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistDataUltimaActualizacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[9].Value = dto.data_ultima_actualizacao;
                dal_Lic.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistTotalDocumentos, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal_Lic.Parameters[10].Value = dto.total_documentos;
                dal_Lic.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistFuncionarioFormado, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[11].Value = dto.nome_funcionario_formado;
                dal_Lic.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistHd, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[12].Value = dto.hd;
                dal_Lic.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistProcessador, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[13].Value = dto.procesador;
                dal_Lic.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistPlacaMae, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[14].Value = dto.placamae;

                int Contador = 0;
                // Slot 15 is not taken from dto.licencas. The loop assigns Contador on every pass,
                // so it ends as the last element of BLL_licencaNot.ListaDiaModulo, or 0 if the
                // list is empty. With entries 30, 0 and 15 the stored text is "15". A non-numeric
                // entry throws and the method returns false.
                for (int i = 0; i < BLL_licencaNot.ListaDiaModulo.Count; i++)
                {
                    Contador = Convert.ToInt32(BLL_licencaNot.ListaDiaModulo[i]);
                }

                dal_Lic.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencas, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[15].Value = Contador.ToString();
                dal_Lic.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistVersaoSoft, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[16].Value = dto.versao_soft;
                dal_Lic.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistIdParceiro, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal_Lic.Parameters[17].Value = dto.id_parceiro;
                dal_Lic.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistNomeParceiro, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[18].Value = dto.nome_parceiro;
                dal_Lic.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistDataUltimoSaft, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[19].Value = dto.data_ultimo_saft;
                dal_Lic.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistHost, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[20].Value = dto.host;
                dal_Lic.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistDataUltimoLoginAdmin, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[21].Value = dto.data_ultmo_login_admin;
                dal_Lic.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistBios, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[22].Value = dto.Bios;
                dal_Lic.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistMac, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[23].Value = dto.MAC;
                dal_Lic.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistEspacoUnidadeC, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[24].Value = dto.Espaco_Unidade_C;
                dal_Lic.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLocalBackup, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[25].Value = dto.Local_do_Backup;
                dal_Lic.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistVersaoSistemaOperativo, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[26].Value = dto.Versao_do_Sistema_Operativo;
                dal_Lic.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistTemExcel, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[27].Value = dto.Tem_Excel_Instalado;
                dal_Lic.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencaFacturacaoComercial, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[28].Value = dto.Licenca_Facturacao_Comercial;
                dal_Lic.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencaServicos, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[29].Value = dto.Licenca_Servicos;
                dal_Lic.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasHoteleira, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[30].Value = dto.Licencas_Hoteleira;
                dal_Lic.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasRestaurantes, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[31].Value = dto.Licencas_Restaurantes;
                dal_Lic.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasEscolar, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[32].Value = dto.Licencas_Escolar;
                dal_Lic.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasArmazens, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[33].Value = dto.Licencas_Armazens;
                dal_Lic.Parameters[34] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasContratos, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[34].Value = dto.Licencas_Contratos;
                dal_Lic.Parameters[35] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasHospitalar, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[35].Value = dto.Licencas_Hospitalar;
                dal_Lic.Parameters[36] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasRecursosHumanos, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[36].Value = dto.Licencas_Recursos_Humanos;
                dal_Lic.Parameters[37] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasCondominios, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[37].Value = dto.Licencas_Condominios;
                dal_Lic.Parameters[38] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasIgrejas, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[38].Value = dto.Licencas_Igrejas;
                dal_Lic.Parameters[39] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistNumeroModulosActivos, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_Lic.Parameters[39].Value = dto.numero_de_modulos_activos;
                // The client server date is the only DateTime-typed parameter; the other date
                // fields are bound as VarChar text.
                dal_Lic.Parameters[40] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistDataServidorCliente, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                dal_Lic.Parameters[40].Value = dto.Data_do_Servidor_do_Cliente;
                return this.dal_Lic.executarComandoParamentro(DKZero.SqlInserirHistorico, this.dal_Lic.Parameters);
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Writes the same 41-field diagnostic record through dal_L with SqlInserirHistoricoLocal,
        /// taking licencas straight from the DTO. Any exception returns false.
        /// </summary>
        public bool AddHistoricoNegLocalServer(DTO_Cliente_Diagnostico_Parceiro dto)
        {
            try
            {
                dal_L.Parameters = new MySql.Data.MySqlClient.MySqlParameter[41];
                dal_L.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistNomeEmpresa, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[0].Value = dto.nome_empresa;
                dal_L.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistNif, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[1].Value = dto.nif;
                dal_L.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistEndereco, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[2].Value = dto.endereco;
                dal_L.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistTelefoneParceiro, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[3].Value = dto.telefone_parceiro;
                dal_L.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistTelefone, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[4].Value = dto.telefone;
                dal_L.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistRegime, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[5].Value = dto.regime;
                dal_L.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistPais, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[6].Value = dto.pais;
                dal_L.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Provincia, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[7].Value = dto.provincia;
                dal_L.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistDataInstalacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[8].Value = dto.data_instalacao;
                dal_L.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistDataUltimaActualizacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[9].Value = dto.data_ultima_actualizacao;
                dal_L.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistTotalDocumentos, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal_L.Parameters[10].Value = dto.total_documentos;
                dal_L.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistFuncionarioFormado, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[11].Value = dto.nome_funcionario_formado;
                dal_L.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistHd, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[12].Value = dto.hd;
                dal_L.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistProcessador, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[13].Value = dto.procesador;
                dal_L.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistPlacaMae, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[14].Value = dto.placamae;
                dal_L.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencas, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[15].Value = dto.licencas;
                dal_L.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistVersaoSoft, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[16].Value = dto.versao_soft;
                dal_L.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistIdParceiro, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal_L.Parameters[17].Value = dto.id_parceiro;
                dal_L.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistNomeParceiro, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[18].Value = dto.nome_parceiro;
              
                dal_L.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistDataUltimoSaft, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[19].Value = dto.data_ultimo_saft;
                dal_L.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistHost, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[20].Value = dto.host;
                dal_L.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistDataUltimoLoginAdmin, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[21].Value = dto.data_ultmo_login_admin;
                dal_L.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistBios, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[22].Value = dto.Bios;
                dal_L.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistMac, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[23].Value = dto.MAC;
                dal_L.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistEspacoUnidadeC, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[24].Value = dto.Espaco_Unidade_C;
                dal_L.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLocalBackup, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[25].Value = dto.Local_do_Backup;
                dal_L.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistVersaoSistemaOperativo, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[26].Value = dto.Versao_do_Sistema_Operativo;
                dal_L.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistTemExcel, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[27].Value = dto.Tem_Excel_Instalado;
                dal_L.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencaFacturacaoComercial, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[28].Value = dto.Licenca_Facturacao_Comercial;
                dal_L.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencaServicos, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[29].Value = dto.Licenca_Servicos;
                dal_L.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasHoteleira, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[30].Value = dto.Licencas_Hoteleira;
                dal_L.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasRestaurantes, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[31].Value = dto.Licencas_Restaurantes;
                dal_L.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasEscolar, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[32].Value = dto.Licencas_Escolar;
                dal_L.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasArmazens, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[33].Value = dto.Licencas_Armazens;
                dal_L.Parameters[34] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasContratos, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[34].Value = dto.Licencas_Contratos;
                dal_L.Parameters[35] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasHospitalar, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[35].Value = dto.Licencas_Hospitalar;
                dal_L.Parameters[36] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasRecursosHumanos, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[36].Value = dto.Licencas_Recursos_Humanos;
                dal_L.Parameters[37] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasCondominios, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[37].Value = dto.Licencas_Condominios;
                dal_L.Parameters[38] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasIgrejas, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[38].Value = dto.Licencas_Igrejas;
                dal_L.Parameters[39] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistNumeroModulosActivos, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[39].Value = dto.numero_de_modulos_activos;
                dal_L.Parameters[40] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistDataServidorCliente, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                dal_L.Parameters[40].Value = dto.Data_do_Servidor_do_Cliente;
                return dal_L.executarComandoParamentro(DKZero.SqlInserirHistoricoLocal, dal_L.Parameters);
            }
            catch
            {
                return false;
            }
        }



        /// <summary>
        /// Reads the local history rows selected by SqlHistoricoNaoSincronizado. Together with
        /// mudarEstadoDaInformacao, a caller can flag each row by its id once it has been handled.
        /// </summary>
        public DataTable BuscarInformacoesNaoSincronizadas()
        {
            return dal_L.retDadosTabela(DKZero.SqlHistoricoNaoSincronizado);

        }
        /// <summary>
        /// Runs SqlMarcarHistoricoSincronizado with the id appended as text and the Fecho fragment
        /// after it, and returns the command result.
        /// </summary>
        public bool mudarEstadoDaInformacao(int idInformcao)
        {
            return dal_L.executarComando(DKZero.SqlMarcarHistoricoSincronizado + idInformcao.ToString()+DKZero.Fecho);


        }



        //
        //
        ////EDITAR NEGOCIO
        //


        public bool EditarHistoricoNeg(DTO_Cliente_Diagnostico_Parceiro dto)
        {
            // Updates a diagnostic record through dal with 40 parameters. Unlike the inserts, it
            // binds dto.modulos at slot 17, which shifts the partner fields one place, and it
            // binds total_documentos as Decimal. It leaves out the active-module count and the
            // client server date. Any exception returns false.
            try
            {
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[40];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistNomeEmpresa, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[0].Value = dto.nome_empresa;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistNif, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[1].Value = dto.nif;
                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistEndereco, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[2].Value = dto.endereco;
                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistTelefoneParceiro, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[3].Value = dto.telefone_parceiro;
                dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistTelefone, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[4].Value = dto.telefone;
                dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistRegime, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[5].Value = dto.regime;
                dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistPais, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[6].Value = dto.pais;
                dal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Provincia, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[7].Value = dto.provincia;
                dal.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistDataInstalacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[8].Value = dto.data_instalacao;
                dal.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistDataUltimaActualizacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[9].Value = dto.data_ultima_actualizacao;
                dal.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistTotalDocumentos, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[10].Value = dto.total_documentos;
                dal.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistFuncionarioFormado, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[11].Value = dto.nome_funcionario_formado;
                dal.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistHd, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[12].Value = dto.hd;
                dal.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistProcessador, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[13].Value = dto.procesador;
                dal.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistPlacaMae, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[14].Value = dto.placamae;
                dal.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencas, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[15].Value = dto.licencas;
                dal.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistVersaoSoft, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[16].Value = dto.versao_soft;
                dal.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistModulos, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[17].Value = dto.modulos;
                dal.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistIdParceiro, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[18].Value = dto.id_parceiro;
                dal.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistNomeParceiro, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[19].Value = dto.nome_parceiro;
                dal.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistDataUltimoSaft, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[20].Value = dto.data_ultimo_saft;
                dal.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistHost, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[21].Value = dto.host;
                dal.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistDataUltimoLoginAdmin, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[22].Value = dto.data_ultmo_login_admin;
                dal.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistBios, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[23].Value = dto.Bios;
                dal.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistMac, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[24].Value = dto.MAC;
                dal.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistEspacoUnidadeC, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[25].Value = dto.Espaco_Unidade_C;
                dal.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLocalBackup, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[26].Value = dto.Local_do_Backup;
                dal.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistVersaoSistemaOperativo, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[27].Value = dto.Versao_do_Sistema_Operativo;
                dal.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistTemExcel, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[28].Value = dto.Tem_Excel_Instalado;
                dal.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencaFacturacaoComercial, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[29].Value = dto.Licenca_Facturacao_Comercial;
                dal.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencaServicos, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[30].Value = dto.Licenca_Servicos;
                dal.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasHoteleira, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[31].Value = dto.Licencas_Hoteleira;
                dal.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasRestaurantes, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[32].Value = dto.Licencas_Restaurantes;
                dal.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasEscolar, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[33].Value = dto.Licencas_Escolar;
                dal.Parameters[34] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasArmazens, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[34].Value = dto.Licencas_Armazens;
                dal.Parameters[35] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasContratos, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[35].Value = dto.Licencas_Contratos;
                dal.Parameters[36] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasHospitalar, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[36].Value = dto.Licencas_Hospitalar;
                dal.Parameters[37] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasRecursosHumanos, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[37].Value = dto.Licencas_Recursos_Humanos;
                dal.Parameters[38] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasCondominios, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[38].Value = dto.Licencas_Condominios;
                dal.Parameters[39] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.HistLicencasIgrejas, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[39].Value = dto.Licencas_Igrejas;

                return dal.executarComandoParamentro(DKZero.SqlEditarHistorico, dal.Parameters);
            }
            catch
            {
                return false;
            }
        }


        //
        //
        //VERIFICACAO
        //



        public bool Verificacao(DTO_Cliente_Diagnostico_Parceiro dto)
        {

            // True when dal finds a record matching NIF, processor, motherboard and disk together;
            // all four values are spliced in as text. False covers both no match and any
            // exception, so a caller cannot tell the two apart.
            try
            {
                return dal.LeituraBool(DKZero.SqlVerificacaoNif + dto.nif + DKZero.SqlVerificacaoProcessador+ dto.procesador+DKZero.SqlVerificacaoPlacaMae + dto.placamae+ DKZero.SqlVerificacaoHd+dto.hd+DKZero.FimCondicao);
            }
            catch
            {

                return false;
            }



        }

        /// <summary>
        /// Returns the DadoTransicao column for the licence id through dal; the initial Vazio is
        /// always replaced by whatever Leitura returns.
        /// </summary>
        public string RetornarDadoTransicao(string idLicenca)
        {
            string retorno=DKZero.Vazio;
            retorno = dal.Leitura(DKZero.SqlDadoTransicao+idLicenca+DKZero.SqlDadoTransicaoFim,DKZero.DadoTransicao );
            return retorno;
        }
        /// <summary>
        /// Same column and start of query as RetornarDadoTransicao, but closed with
        /// SqlDadoTransicaoApenas1Fim, so the row selection differs only by that ending.
        /// </summary>
        public string RetornarDadoTransicaoApenas1(string idLicenca)
        {
            string retorno = DKZero.Vazio;
            retorno = dal.Leitura(DKZero.SqlDadoTransicao + idLicenca + DKZero.SqlDadoTransicaoApenas1Fim, DKZero.DadoTransicao);
            return retorno;
        }

        /// <summary>
        /// Sets a caller-chosen column to the given value on every dal row for the NIF. coluna is
        /// spliced in as a column name, so it must be a real column of that table.
        /// </summary>
        public bool AlterarDadoTransicaoEmTodasLicencas(string dado,string nif, string coluna)
        {
            
            return dal.executarComando(DKZero.SqlAlterarDadoTransicao + coluna + DKZero.SqlAlterarDadoTransicaoValor + dado + DKZero.SqlAlterarDadoTransicaoNif + nif + DKZero.FimCondicao); 
        }

        /// <summary>
        /// Same update as AlterarDadoTransicaoEmTodasLicencas with an extra id condition, so at
        /// most the rows with that id under the NIF change.
        /// </summary>
        public bool AlterarDadoTransicaoEmApenas1(string dado,string nif, string coluna, string id)
        {

            return dal.executarComando(DKZero.SqlAlterarDadoTransicao + coluna + DKZero.SqlAlterarDadoTransicaoValor + dado + DKZero.SqlAlterarDadoTransicaoNif + nif + DKZero.SqlAlterarDadoTransicaoId + id + DKZero.SqlAlterarDadoTransicaoFim);
        }

        /// <summary>
        /// Copies every local company row to dal, field by field under the same column names. It
        /// returns false at the first failed insert, leaving earlier rows written and later ones
        /// untried: with three rows and the second failing, one row is copied. After a full pass it
        /// returns true only if there was at least one row, so an empty table gives false.
        /// </summary>
        public bool RegistarMulti_Empresa()
        {
            DataTable dtbEmpresa = this.dal_L.retDadosTabela(DKZero.SqlEmpresas);
            foreach (DataRow row in dtbEmpresa.Rows)
            {
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[23];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Designacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[0].Value = row[DKZero.Designacao];
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Nif, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[1].Value = row[DKZero.Nif];
                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa2, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[2].Value = row[DKZero.ColunaEmpresa2];
                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa3, MySql.Data.MySqlClient.MySqlDbType.LongBlob);
                // Column 3 is bound as LongBlob and copied as the raw object from the row.
                dal.Parameters[3].Value = row[DKZero.ColunaEmpresa3];
                dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa4, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[4].Value = row[DKZero.ColunaEmpresa4];
                dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa5, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[5].Value = row[DKZero.ColunaEmpresa5];
                dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa6, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[6].Value = row[DKZero.ColunaEmpresa6];
                dal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa7, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[7].Value = row[DKZero.ColunaEmpresa7];
                dal.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa8, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[8].Value = row[DKZero.ColunaEmpresa8];
                dal.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.CodigoEmpresa, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[9].Value = row[DKZero.CodigoEmpresa];
                dal.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa10, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[10].Value = row[DKZero.ColunaEmpresa10];
                dal.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa11, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[11].Value = row[DKZero.ColunaEmpresa11];
                dal.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.CodigoModulo, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[12].Value = row[DKZero.CodigoModulo];
                dal.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ProvinciaEmpresa, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[13].Value = row[DKZero.ProvinciaEmpresa];
                dal.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa14, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[14].Value = row[DKZero.ColunaEmpresa14];
                dal.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa15, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[15].Value = row[DKZero.ColunaEmpresa15];
                dal.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.PrefixoProduto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[16].Value = row[DKZero.PrefixoProduto];
                dal.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa17, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[17].Value = row[DKZero.ColunaEmpresa17];
                dal.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa18, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[18].Value = row[DKZero.ColunaEmpresa18];
                dal.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.EstadoLicenca, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[19].Value = row[DKZero.EstadoLicenca];
                dal.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa20, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[20].Value = row[DKZero.ColunaEmpresa20];
                dal.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa21, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[21].Value = row[DKZero.ColunaEmpresa21];
                dal.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ColunaEmpresa22, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[22].Value = row[DKZero.ColunaEmpresa22];
                // continue skips the return false below, so the loop goes on only while inserts
                // succeed.
                if (this.dal.executarComandoParamentro(DKZero.SqlInserirMultiEmpresa, this.dal.Parameters))
                {
                    continue;
                }
                return false;
            }
            return dtbEmpresa.Rows.Count > 0;
        }


        /// <summary>
        /// Reads the local NIF through dal_L; any exception gives DKZero.Vazio instead, so callers
        /// get a string either way.
        /// </summary>
        public string NIF()
        {
            string nif;
            try
            {
                nif =dal_L.Leitura(DKZero.SqlNifEmpresa, DKZero.Nif);
            }
            catch
            {
                nif = DKZero.Vazio;
            }
            return nif;
        }



        /// <summary>
        /// Computes a day count from the latest download validity date and writes a notice through
        /// dal_L. It updates the existing notice if SqlAvisoExiste reports one and inserts a new
        /// one otherwise. If the dal query returns no row, Rows[0] throws, and the catch ends the
        /// method with nothing written.
        /// </summary>
        public void SincronizarAViso()
        {
            //INSERIR NO SERVIDOR A INFORMAÇÃO DE QUE FOI DECORRIDO OS DIAS
            try
            {
                // Filters by today's date and the local NIF from NIF(); only the first row's
                // DataValidade and UtilizadorDescarga are used.
                DataTable _dtbDadosUltimaDescarga = this.dal.retDadosTabela(DKZero.SqlUltimaDescarga + dtoSuporte.data_BD() + DKZero.SqlUltimaDescargaNif + NIF() + DKZero.SqlUltimaDescargaFim);

                string ultimaDataDeActualizacao = _dtbDadosUltimaDescarga.Rows[0][DKZero.DataValidade].ToString();

                //DATA ACTUAL

                string hoje = dtoSuporte.data_BD();

                //DIAS QUE JA DECORRERAM

                TimeSpan diasDecorridos = default(TimeSpan);

                try
                {
                    // Validity minus today, so the count is positive while the validity date is
                    // still ahead: ten days ahead gives 10, ten days past gives -10. If either
                    // date fails to parse, the TimeSpan stays zero and 0 is written.
                    diasDecorridos = Convert.ToDateTime(ultimaDataDeActualizacao) - Convert.ToDateTime(hoje);
                }
                catch
                {

                }

                // TotalDays is a double; it is bound to the Int32 DiasDecorridos parameter below.
                double dias = diasDecorridos.TotalDays;





                //INSERIR REGISTO NO SERVIDOR

                dal_L.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                dal_L.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.DiasDecorridos, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal_L.Parameters[0].Value = dias;
                dal_L.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.Designacao, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[1].Value = _dtbDadosUltimaDescarga.Rows[0][DKZero.UtilizadorDescarga].ToString();
                dal_L.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ParamNotificado, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The notified flag is always 1 and the message is always MensagemDiasDecorridos;
                // only the day count, the user and the date vary.
                dal_L.Parameters[2].Value = 1;
                dal_L.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ParamDataRegisto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[3].Value = dtoSuporte.data_BD();
                dal_L.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(DKZero.ParamMensagem, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal_L.Parameters[4].Value = DKZero.MensagemDiasDecorridos;

                // Both branches bind the same five parameters, so SqlActualizarAviso and
                // SqlInserirAviso must use the same parameter names.
                if (dal_L.LeituraBool(DKZero.SqlAvisoExiste))
                    dal_L.executarComandoParamentro(DKZero.SqlActualizarAviso, dal_L.Parameters);
                else
                    dal_L.executarComandoParamentro(DKZero.SqlInserirAviso, dal_L.Parameters);

            }
            catch
            {

            }
        }

    }
}
