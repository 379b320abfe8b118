/*
 * Synchronises catalogue, licence, tax and diagnostic data between the data source reached through
 * objectDB_produto_online and the one reached through criar_conexao, with a third DAL object used
 * only for one diagnostic insert. Most public methods read rows through one DAL object, check
 * whether each row already exists on the other side, and insert or update only the rows that are
 * missing or differ. Every SQL text and every column or parameter name comes from an accessor on
 * MODEL.Configuracoes.configuracao, with row values either bound as MySqlParameters or
 * concatenated between fixed fragments. Writes go through the Parameters array of the DAL object
 * that runs them, and each writing method replaces that array just before its command, so nested
 * helper calls never depend on an array built earlier. The class also empties a folder under the
 * application start-up path and refills it with numbered images downloaded from URLs read from a
 * list query.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace BLL.Modulo
{
    /// <summary>
    /// Inherits from DAL_criptografia, which supplies the encriptacao method used to build the
    /// company key in actualiZarProdutosOnline.
    /// </summary>
    public class BLL_produtoonline : DAL.Configuracao.DAL_criptografia
    {
        #region Variaveis

        /// <summary>
        /// Used only by AddHistoricoNeg, which sends its 41-value diagnostic record through this
        /// object rather than through either of the other two.
        /// </summary>
        private DAL.Configuracao.DAL_licenca objetoDAL_licenca = new DAL.Configuracao.DAL_licenca();
        /// <summary>
        /// Source of the module, catalogue, tax, regime and image-URL lists, and target of product
        /// uploads, category links and EditarHistoricoNeg; several methods write through its
        /// Parameters array, so each one rebuilds that array right before executing.
        /// </summary>
        private DAL.Configuracao.DAL_produtoOnlineDrarorix objectDB_produto_online = new DAL.Configuracao.DAL_produtoOnlineDrarorix();
        /// <summary>
        /// Target of local product, category, licence, tax and regime writes, and also read for
        /// existence checks, the company row and the local product list; its Parameters array is
        /// overwritten by every method that writes through it, so a command must run before another
        /// method builds its own parameters.
        /// </summary>
        private DAL.Configuracao.DAL_create_BD_Paralelo criar_conexao = new DAL.Configuracao.DAL_create_BD_Paralelo();
        /// <summary>
        /// Filled by salvar from a list query and iterated to download one image per entry; salvar
        /// clears it before each fill so URLs from an earlier run on the same instance are not
        /// repeated.
        /// </summary>
        private List<string> listaUrlImagensSlider = new List<string>();
        /// <summary>
        /// Input to DownloadImageFromUrl, which takes no argument; salvar sets it to the current
        /// URL just before each download.
        /// </summary>
        private string urlImgString;
        private Bitmap webImage;
        /// <summary>
        /// Numeric base name of the next image file salvar writes; reset to 1 at the start of each
        /// salvar run, so files are named 1, 2, 3 and so on in list order.
        /// </summary>
        private int counterimgName = 1;
        #endregion

        #region Métodos Get

        /// <summary>
        /// Returns the module rows read through objectDB_produto_online; RegistarMinhasLicencas
        /// iterates them and reads the yd, bB, yG and yg columns of each.
        /// </summary>
        public DataTable GetModulos()
        {
            try
            {
                return objectDB_produto_online.retDadosTabela(MODEL.Configuracoes.configuracao.Yf());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the table of the YG query run through objectDB_produto_online, with no
        /// parameters or filtering applied here.
        /// </summary>
        public DataTable actividadeEmpresaOnline()
        {
            try
            {
                return objectDB_produto_online.retDadosTabela(MODEL.Configuracoes.configuracao.YG());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Full list read through objectDB_produto_online; actualiZarCategoria walks it and takes
        /// the YR column of each row as the description to mirror on the criar_conexao side.
        /// </summary>
        public DataTable buscarTodosObjectosSocialOnline()
        {
            return objectDB_produto_online.retDadosTabela(MODEL.Configuracoes.configuracao.Yh());
        }

        /// <summary>
        /// The prefixo text is placed between the YI and CU fragments as it stands, so what is
        /// matched depends entirely on those fragments; registarProdutos passes its idCategoria
        /// argument here.
        /// </summary>
        public DataTable buscarTodosObjectosSocialOnlinePorCategoria(string prefixo)
        {
            return objectDB_produto_online.retDadosTabela(MODEL.Configuracoes.configuracao.YI() + prefixo + MODEL.Configuracoes.configuracao.CU());
        }

        /// <summary>
        /// The integer id is converted with ToString and placed between the Yi and YJ fragments
        /// before the query runs through objectDB_produto_online.
        /// </summary>
        public DataTable buscarProdutosPorEmpreesa(int Id_da_Categoria)
        {
            return objectDB_produto_online.retDadosTabela(MODEL.Configuracoes.configuracao.Yi() + Id_da_Categoria.ToString() + MODEL.Configuracoes.configuracao.YJ());
        }

        /// <summary>
        /// Existence check through criar_conexao: the description goes through
        /// MySqlHelper.EscapeString before being placed between the Yj and K fragments, and an
        /// empty result table is what actualiZarCategoria reads as "not stored yet".
        /// </summary>
        public DataTable verificarSejaFoiRegistadaOobjectoSocialLocalmente(string descricao)
        {
            return criar_conexao.retDadosTabela(MODEL.Configuracoes.configuracao.Yj() + MySqlHelper.EscapeString(descricao) + MODEL.Configuracoes.configuracao.K());
        }

        /// <summary>
        /// Same pattern for products: registarProdutos treats zero returned rows as "not
        /// registered" and only then inserts; the description is escaped with
        /// MySqlHelper.EscapeString first.
        /// </summary>
        public DataTable verificarSejaFoiRegistadaOProduto(string descricao)
        {
            return criar_conexao.retDadosTabela(MODEL.Configuracoes.configuracao.YK() + MySqlHelper.EscapeString(descricao) + MODEL.Configuracoes.configuracao.K());
        }

        /// <summary>
        /// Copies each product row returned for idCategoria whose description has no match on the
        /// criar_conexao side, then links the new product to its categories. Rows already present
        /// are skipped, so a second run over the same data inserts nothing new. For each copied row
        /// the steps run in a fixed order: the Yp insert, then getLastId, then createCategoria(int,
        /// int) with that id. There is no exception handling here, so a failed query or conversion
        /// stops the remaining rows and reaches the caller.
        /// </summary>
        public void registarProdutos(string idCategoria, int idModulo, int idUtilizador)
        {
            DataTable produtoOnline = buscarTodosObjectosSocialOnlinePorCategoria(idCategoria);

            for (int i = 0; i < produtoOnline.Rows.Count; i++)
            {
                // The YP column value is both the existence key and, below, the value of
                // parameters 0 and 3.
                if (verificarSejaFoiRegistadaOProduto(produtoOnline.Rows[i][MODEL.Configuracoes.configuracao.YP()].ToString()).Rows.Count == 0)
                {
                    // A fresh seven-slot array replaces whatever the previous iteration or the
                    // nested createCategoria call left in criar_conexao.Parameters.
                    criar_conexao.Parameters = new MySqlParameter[7];
                    criar_conexao.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.Q(), MySqlDbType.VarChar);
                    criar_conexao.Parameters[0].Value = produtoOnline.Rows[i][MODEL.Configuracoes.configuracao.YP()].ToString();

                    criar_conexao.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.aU(), MySqlDbType.VarChar);
                    // Fixed values: slot 1 is always 2, declared VarChar, and slot 4 below is
                    // always 1; only the description, module id, xT column and user id vary per
                    // row.
                    criar_conexao.Parameters[1].Value = 2;

                    criar_conexao.Parameters[2] = new MySqlParameter(MODEL.Configuracoes.configuracao.Bj(), MySqlDbType.Int32);
                    criar_conexao.Parameters[2].Value = idModulo;

                    criar_conexao.Parameters[3] = new MySqlParameter(MODEL.Configuracoes.configuracao.BC(), MySqlDbType.VarChar);
                    criar_conexao.Parameters[3].Value = produtoOnline.Rows[i][MODEL.Configuracoes.configuracao.YP()].ToString();
                    criar_conexao.Parameters[4] = new MySqlParameter(MODEL.Configuracoes.configuracao.BK(), MySqlDbType.Int32);
                    criar_conexao.Parameters[4].Value = 1;

                    criar_conexao.Parameters[5] = new MySqlParameter(MODEL.Configuracoes.configuracao.BS(), MySqlDbType.VarChar);
                    // The source row's xT column is stored under the BS parameter name;
                    // actualiZarProdutosOnline does the reverse mapping, sending the local BS
                    // column as the xT parameter.
                    criar_conexao.Parameters[5].Value = produtoOnline.Rows[i][MODEL.Configuracoes.configuracao.xT()].ToString();
                    criar_conexao.Parameters[6] = new MySqlParameter(MODEL.Configuracoes.configuracao.U(), MySqlDbType.Int32);
                    criar_conexao.Parameters[6].Value = idUtilizador;

                    // Only a successful insert leads to category linking; the row's YQ column is
                    // parsed with Convert.ToInt32 and passed as the category-module id, so an
                    // empty or non-numeric value throws a FormatException out of registarProdutos.
                    if (criar_conexao.executarComandoParamentro(MODEL.Configuracoes.configuracao.Yp(), criar_conexao.Parameters))
                        createCategoria(getLastId(), Convert.ToInt32(produtoOnline.Rows[i][MODEL.Configuracoes.configuracao.YQ()].ToString()));
                }
            }
        }

        /// <summary>
        /// Reads one integer through criar_conexao using the Yq query and the BV column;
        /// registarProdutos calls it right after its insert succeeds and uses the result as the new
        /// product's id.
        /// </summary>
        public int getLastId()
        {
            return criar_conexao.LeituraInt(MODEL.Configuracoes.configuracao.Yq(), MODEL.Configuracoes.configuracao.BV());
        }

        /// <summary>
        /// Mirrors each description from buscarTodosObjectosSocialOnline to the criar_conexao side
        /// when it is absent there. Returns true when every needed insert succeeded or none was
        /// needed, which includes an empty source list; the first failed insert returns false at
        /// once, leaving rows inserted earlier in place and later rows unprocessed.
        /// </summary>
        public bool actualiZarCategoria()
        {
            DataTable produtoOnline = buscarTodosObjectosSocialOnline();

            for (int i = 0; i < produtoOnline.Rows.Count; i++)
            {
                if (verificarSejaFoiRegistadaOobjectoSocialLocalmente(produtoOnline.Rows[i][MODEL.Configuracoes.configuracao.YR()].ToString()).Rows.Count == 0)
                {
                    // One-slot array holding only the description, bound under the Q() name and
                    // rebuilt for each missing row.
                    criar_conexao.Parameters = new MySqlParameter[1];
                    criar_conexao.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.Q(), MySqlDbType.VarChar);
                    criar_conexao.Parameters[0].Value = produtoOnline.Rows[i][MODEL.Configuracoes.configuracao.YR()].ToString();

                    if (!criar_conexao.executarComandoParamentro(MODEL.Configuracoes.configuracao.Yr(), criar_conexao.Parameters))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Local product rows; actualiZarProdutosOnline reads the Q, BV and BS columns of each.
        /// </summary>
        public DataTable buscarProdutos()
        {
            return criar_conexao.retDadosTabela(MODEL.Configuracoes.configuracao.YS());
        }

        /// <summary>
        /// Runs the Ys query through criar_conexao and returns its table unchanged.
        /// </summary>
        public DataTable buscarProdutoOnline()
        {
            return criar_conexao.retDadosTabela(MODEL.Configuracoes.configuracao.Ys());
        }

        /// <summary>
        /// actualiZarProdutosOnline passes a local product id and the encrypted company value here
        /// and treats zero rows as "not yet uploaded"; both strings are placed between the YT, Yt
        /// and CU fragments as they stand.
        /// </summary>
        public DataTable VerificarrProdutosOnline(string idProduto, string preFixoEmpresa)
        {
            return objectDB_produto_online.retDadosTabela(MODEL.Configuracoes.configuracao.YT() + idProduto + MODEL.Configuracoes.configuracao.Yt() + preFixoEmpresa + MODEL.Configuracoes.configuracao.CU());
        }

        /// <summary>
        /// Zero rows here is what makes createCategoria(string) insert the description; descricao
        /// is placed between the YU and CU fragments.
        /// </summary>
        public DataTable VerificarrCategoriaOnline(string descricao)
        {
            return objectDB_produto_online.retDadosTabela(MODEL.Configuracoes.configuracao.YU() + descricao + MODEL.Configuracoes.configuracao.CU());
        }

        /// <summary>
        /// Company data read through criar_conexao; callers in this class use only row 0.
        /// </summary>
        public DataTable buscarDadosEmpresa()
        {
            return criar_conexao.retDadosTabela(MODEL.Configuracoes.configuracao.Yu());
        }

        /// <summary>
        /// Takes the CI column of the first company row and forwards it, with the three arguments
        /// unchanged, to BLL_Licenca.getDataSebaixaProdutos, whose table is returned as is; a new
        /// BLL_Licenca is created on every call.
        /// </summary>
        public DataTable getSePodeBaixarProduto(string Id_Platina, string Id_Produto, string HD)
        {
            BLL_Licenca objeto_licenca = new BLL_Licenca();
            DataTable dados = buscarDadosEmpresa();
            // With no company row, Rows[0] throws IndexOutOfRangeException before BLL_Licenca is
            // consulted.
            return objeto_licenca.getDataSebaixaProdutos(dados.Rows[0][MODEL.Configuracoes.configuracao.CI()].ToString(), Id_Platina, Id_Produto, HD);
        }

        /// <summary>
        /// Category links of one local product; createCategoria(int) copies each returned row to
        /// the objectDB_produto_online side.
        /// </summary>
        public DataTable buscarCategoriaProduto(int idProduto)
        {
            return criar_conexao.retDadosTabela(MODEL.Configuracoes.configuracao.YV() + idProduto.ToString());
        }

        /// <summary>
        /// Same query shape through objectDB_produto_online with the Yv fragment;
        /// createCategoria(int, int) passes a category-module id here, not a product id, despite
        /// the parameter name.
        /// </summary>
        public DataTable buscarCategoriaProdutoOnline(int idProduto)
        {
            return objectDB_produto_online.retDadosTabela(MODEL.Configuracoes.configuracao.Yv() + idProduto.ToString());
        }
        #endregion

        #region Métodos Insert

        /// <summary>
        /// Uploads local products that are not yet recorded on the objectDB_produto_online side for
        /// this company. The company value is encriptacao applied to the CI column joined with the
        /// cH column of company row 0; for example CI "12" and cH "X" are joined to "12X" before
        /// encryption. After each successful upload, createCategoria(int) copies that product's
        /// local category links and any missing category descriptions. Without exception handling,
        /// any failing query or conversion stops the remaining rows and reaches the caller; an
        /// empty company table throws on Rows[0] as soon as there is a product row to check.
        /// </summary>
        public void actualiZarProdutosOnline()
        {
            DataTable dadosProduto = buscarProdutos();
            DataTable dadosEmpresa = buscarDadosEmpresa();

            for (int i = 0; i < dadosProduto.Rows.Count; i++)
            {
                // Zero rows means this local product id is not recorded under this company's
                // encrypted value, so only those products are sent.
                if (VerificarrProdutosOnline(dadosProduto.Rows[i][MODEL.Configuracoes.configuracao.Q()].ToString(), encriptacao(dadosEmpresa.Rows[0][MODEL.Configuracoes.configuracao.CI()].ToString() + dadosEmpresa.Rows[0][MODEL.Configuracoes.configuracao.cH()].ToString())).Rows.Count == 0)
                {
                    // Nine slots: the product's Q column sent as YP, five company-row columns (CI,
                    // YX, CJ, Cy, cH), the product's BV and BS columns, and the encrypted company
                    // value.
                    objectDB_produto_online.Parameters = new MySqlParameter[9];
                    objectDB_produto_online.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.YP(), MySqlDbType.VarChar);
                    objectDB_produto_online.Parameters[0].Value = dadosProduto.Rows[i][MODEL.Configuracoes.configuracao.Q()].ToString();

                    objectDB_produto_online.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.YW(), MySqlDbType.VarChar);
                    objectDB_produto_online.Parameters[1].Value = dadosEmpresa.Rows[0][MODEL.Configuracoes.configuracao.CI()].ToString();

                    objectDB_produto_online.Parameters[2] = new MySqlParameter(MODEL.Configuracoes.configuracao.Yw(), MySqlDbType.VarChar);
                    objectDB_produto_online.Parameters[2].Value = dadosEmpresa.Rows[0][MODEL.Configuracoes.configuracao.YX()].ToString();

                    objectDB_produto_online.Parameters[3] = new MySqlParameter(MODEL.Configuracoes.configuracao.Yx(), MySqlDbType.VarChar);
                    objectDB_produto_online.Parameters[3].Value = dadosEmpresa.Rows[0][MODEL.Configuracoes.configuracao.CJ()].ToString();

                    objectDB_produto_online.Parameters[4] = new MySqlParameter(MODEL.Configuracoes.configuracao.YQ(), MySqlDbType.VarChar);
                    objectDB_produto_online.Parameters[4].Value = dadosProduto.Rows[i][MODEL.Configuracoes.configuracao.BV()].ToString();

                    objectDB_produto_online.Parameters[5] = new MySqlParameter(MODEL.Configuracoes.configuracao.xT(), MySqlDbType.VarChar);
                    objectDB_produto_online.Parameters[5].Value = dadosProduto.Rows[i][MODEL.Configuracoes.configuracao.BS()].ToString();

                    objectDB_produto_online.Parameters[6] = new MySqlParameter(MODEL.Configuracoes.configuracao.YY(), MySqlDbType.VarChar);
                    // Recomputed from the same two company columns as the check above, so the
                    // stored value equals the one that was looked up.
                    objectDB_produto_online.Parameters[6].Value = encriptacao(dadosEmpresa.Rows[0][MODEL.Configuracoes.configuracao.CI()].ToString() + dadosEmpresa.Rows[0][MODEL.Configuracoes.configuracao.cH()].ToString());

                    objectDB_produto_online.Parameters[7] = new MySqlParameter(MODEL.Configuracoes.configuracao.Yy(), MySqlDbType.VarChar);
                    objectDB_produto_online.Parameters[7].Value = dadosEmpresa.Rows[0][MODEL.Configuracoes.configuracao.Cy()].ToString();

                    objectDB_produto_online.Parameters[8] = new MySqlParameter(MODEL.Configuracoes.configuracao.YZ(), MySqlDbType.VarChar);
                    objectDB_produto_online.Parameters[8].Value = dadosEmpresa.Rows[0][MODEL.Configuracoes.configuracao.cH()].ToString();

                    // BV of the local row is the id used to read its category links;
                    // Convert.ToInt32 throws on an empty or non-numeric value, and that exception
                    // leaves this method.
                    if (objectDB_produto_online.executarComandoParamentro(MODEL.Configuracoes.configuracao.Yz(), objectDB_produto_online.Parameters))
                        createCategoria(Convert.ToInt32(dadosProduto.Rows[i][MODEL.Configuracoes.configuracao.BV()].ToString()));
                }
            }
        }

        /// <summary>
        /// Copies each local category link of idProduto to objectDB_produto_online, and after each
        /// successful link insert makes sure the link row's Q description exists there too.
        /// idProduto is bound to a parameter declared VarChar. The Parameters array is rebuilt on
        /// every iteration because createCategoria(string) replaces it with its own one-slot array.
        /// </summary>
        private void createCategoria(int idProduto)
        {
            DataTable listaCategoriaProduto = buscarCategoriaProduto(idProduto);

            for (int i = 0; i < listaCategoriaProduto.Rows.Count; i++)
            {
                objectDB_produto_online.Parameters = new MySqlParameter[2];
                objectDB_produto_online.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.BV(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[0].Value = idProduto;

                objectDB_produto_online.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.bS(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[1].Value = listaCategoriaProduto.Rows[i][MODEL.Configuracoes.configuracao.bS()].ToString();

                // Only a successful link insert leads to the description check and insert for that
                // row.
                if (objectDB_produto_online.executarComandoParamentro(MODEL.Configuracoes.configuracao.yA(), objectDB_produto_online.Parameters))
                    createCategoria(listaCategoriaProduto.Rows[i][MODEL.Configuracoes.configuracao.Q()].ToString());
            }
        }

        /// <summary>
        /// Inserts descricao through objectDB_produto_online only when VerificarrCategoriaOnline
        /// returns no row for it, so a description already found is not inserted again; the
        /// insert's result is not checked.
        /// </summary>
        private void createCategoria(string descricao)
        {
            if (VerificarrCategoriaOnline(descricao).Rows.Count == 0)
            {
                objectDB_produto_online.Parameters = new MySqlParameter[1];
                objectDB_produto_online.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.ya(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[0].Value = descricao;

                objectDB_produto_online.executarComandoParamentro(MODEL.Configuracoes.configuracao.yB(), objectDB_produto_online.Parameters);
            }
        }

        /// <summary>
        /// Copies each category row read for idCategoriaModulo to idProduto on the criar_conexao
        /// side, skipping pairs for which the aeM/bR query already returns true. Every exception is
        /// swallowed, so a failed read, check or insert ends this loop silently and
        /// registarProdutos moves on to its next product.
        /// </summary>
        private void createCategoria(int idProduto, int idCategoriaModulo)
        {
            try
            {
                DataTable dadosCategoriaOnline = buscarCategoriaProdutoOnline(idCategoriaModulo);

                for (int i = 0; i < dadosCategoriaOnline.Rows.Count; i++)
                {
                    // The existence test is built from idProduto and the bS column of the category
                    // row, the same bS value that is inserted below when the test returns false.
                    if (!criar_conexao.LeituraBool(MODEL.Configuracoes.configuracao.aeM() + idProduto.ToString() + MODEL.Configuracoes.configuracao.bR() + dadosCategoriaOnline.Rows[i][MODEL.Configuracoes.configuracao.bS()].ToString()))
                    {
                        criar_conexao.Parameters = new MySqlParameter[2];
                        criar_conexao.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.BV(), MySqlDbType.VarChar);
                        criar_conexao.Parameters[0].Value = idProduto;
                        criar_conexao.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.bS(), MySqlDbType.VarChar);
                        criar_conexao.Parameters[1].Value = dadosCategoriaOnline.Rows[i][MODEL.Configuracoes.configuracao.bS()].ToString();

                        criar_conexao.executarComandoParamentro(MODEL.Configuracoes.configuracao.bs(), criar_conexao.Parameters);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the yC query with the module id placed before the closing O fragment;
        /// RegistarMinhasLicencas treats zero rows as "no local licence for this module".
        /// </summary>
        public DataTable ValidarLicencas(int ID_MODULOS)
        {
            try
            {
                return criar_conexao.retDadosTabela(MODEL.Configuracoes.configuracao.yC() + ID_MODULOS.ToString() + MODEL.Configuracoes.configuracao.O());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Local licence rows read through criar_conexao; atualizarDiasLicencas reads the yd and yD
        /// columns of each.
        /// </summary>
        public DataTable ListarMinhasLicensas()
        {
            try
            {
                return criar_conexao.retDadosTabela(MODEL.Configuracoes.configuracao.yc());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the ye command for each local licence whose yD value is above zero; rows with zero
        /// or negative values are skipped. Command results are discarded, so a failed update is not
        /// reported. A DBNull in yD makes Convert.ToInt32 throw InvalidCastException, which leaves
        /// the method and stops later rows.
        /// </summary>
        public void atualizarDiasLicencas()
        {
            DataTable dt = ListarMinhasLicensas();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Convert.ToInt32(dt.Rows[i][MODEL.Configuracoes.configuracao.yD()]) > 0)
                {
                    // Slot 0 is the licence id from the yd column; slot 1 carries the yD value
                    // under the yE name, passed in its string form.
                    criar_conexao.Parameters = new MySqlParameter[2];
                    criar_conexao.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.yd(), MySqlDbType.Int32);
                    criar_conexao.Parameters[0].Value = Convert.ToInt32(dt.Rows[i][MODEL.Configuracoes.configuracao.yd()]);
                    criar_conexao.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.yE(), MySqlDbType.Int32);
                    criar_conexao.Parameters[1].Value = dt.Rows[i][MODEL.Configuracoes.configuracao.yD()].ToString();

                    criar_conexao.executarComandoParamentro(MODEL.Configuracoes.configuracao.ye(), criar_conexao.Parameters);
                }
            }
        }

        /// <summary>
        /// Creates a local licence row for each module from GetModulos that ValidarLicencas does
        /// not find, so module entries read through objectDB_produto_online are added on the
        /// criar_conexao side. Modules that already have a row are left untouched. Returns true if
        /// at least one insert succeeded; it returns false both when every module already had a row
        /// and when all inserts failed, so callers cannot tell those cases apart.
        /// </summary>
        public bool RegistarMinhasLicencas()
        {
            DataTable dt = GetModulos();

            DataTable validacao;
            bool pass = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The yd column is converted to int for the lookup; a null or non-numeric value
                // throws out of the method, which has no catch.
                validacao = ValidarLicencas(Convert.ToInt32(dt.Rows[i][MODEL.Configuracoes.configuracao.yd()]));

                if (validacao.Rows.Count == 0)
                {
                    criar_conexao.Parameters = new MySqlParameter[4];
                    criar_conexao.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.bB(), MySqlDbType.VarChar);
                    criar_conexao.Parameters[0].Value = dt.Rows[i][MODEL.Configuracoes.configuracao.bB()].ToString();
                    criar_conexao.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.yE(), MySqlDbType.Int32);
                    // New licences start at 0 in the yE slot, the same name atualizarDiasLicencas
                    // later fills from the yD column.
                    criar_conexao.Parameters[1].Value = 0;
                    criar_conexao.Parameters[2] = new MySqlParameter(MODEL.Configuracoes.configuracao.yG(), MySqlDbType.VarChar);
                    criar_conexao.Parameters[2].Value = dt.Rows[i][MODEL.Configuracoes.configuracao.yG()].ToString();
                    // Slot 3 is declared as MySqlDbType.Enum and receives the module row's yg
                    // text.
                    criar_conexao.Parameters[3] = new MySqlParameter(MODEL.Configuracoes.configuracao.yg(), MySqlDbType.Enum);
                    criar_conexao.Parameters[3].Value = dt.Rows[i][MODEL.Configuracoes.configuracao.yg()].ToString();

                    if (criar_conexao.executarComandoParamentro(MODEL.Configuracoes.configuracao.yH(), criar_conexao.Parameters))
                    {
                        // pass is never set back to false, so one success among several failures
                        // still yields true.
                        pass = true;
                    }
                }
            }
            return pass;
        }

        /// <summary>
        /// Downloads the image at urlImgString with a 30-second timeout and returns a Bitmap copy,
        /// or null when creating the request, getting the response or decoding throws. The copy is
        /// made because an image from Image.FromStream needs its stream to stay open for its whole
        /// lifetime; the Bitmap does not, and the temporary image is disposed by the using block
        /// right after copying.
        /// </summary>
        public Image DownloadImageFromUrl()
        {
            Image image = null;

            try
            {
                // urlImgString must be set before the call; salvar assigns it for each URL.
                // HttpWebRequest.Create needs an absolute URI, so a relative or malformed entry
                // throws here and the method returns null.
                HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(urlImgString);
                webRequest.AllowWriteStreamBuffering = true;
                // Timeout is in milliseconds: 30000 ms gives GetResponse 30 seconds.
                webRequest.Timeout = 30000;

                WebResponse webResponse = webRequest.GetResponse();

                Stream stream = webResponse.GetResponseStream();

                // new Bitmap copies the decoded pixels, so the returned image stays usable after
                // imagemTemporaria is disposed and the response is closed below.
                using (Image imagemTemporaria = Image.FromStream(stream))
                    image = new Bitmap(imagemTemporaria);

                webResponse.Close();
            }
            catch (Exception)
            {
                return null;
            }
            return image;
        }

        /// <summary>
        /// Replaces the contents of an image folder under Application.StartupPath with freshly
        /// downloaded images. It first deletes each file in that folder; if listing or deleting
        /// throws, for example DirectoryNotFoundException when the folder is absent, it returns
        /// before downloading anything. It then fills listaUrlImagensSlider through LeituraLista
        /// and saves each download under the running counter plus the Xz suffix. Any exception in
        /// the download loop reaches the outer catch, which ends the run while keeping files
        /// already saved.
        /// </summary>
        public void salvar()
        {
            try
            {
                #region Limpeza da pasta

                try
                {
                    // Folder path is StartupPath joined to the yh fragment by plain concatenation,
                    // not Path.Combine, so any separator between them comes from what yh returns.
                    string[] files =
                Directory.GetFiles(System.Windows.Forms.Application.StartupPath + MODEL.Configuracoes.configuracao.yh());

                    // Only files are deleted; Directory.GetFiles lists files alone, so subfolders
                    // and their contents stay.
                    foreach (string file in files)
                        File.Delete(file);
                }
                catch
                {
                    return;
                }

                #endregion Limpeza da pasta

                // Reset at the start of each run so this instance names its files from 1 whatever
                // earlier runs wrote.
                counterimgName = 1;
                //Inserir na lista as urls das imagens dos Sliders
                listaUrlImagensSlider.Clear();
                // LeituraLista receives the emptied list together with the yI query and the yi
                // column; the Clear above keeps URLs from an earlier run out of this one.
                objectDB_produto_online.LeituraLista(listaUrlImagensSlider, MODEL.Configuracoes.configuracao.yI(), MODEL.Configuracoes.configuracao.yi());

                foreach (string url in listaUrlImagensSlider)
                {
                    // The URL is handed to DownloadImageFromUrl through the urlImgString field,
                    // since that method takes no argument.
                    urlImgString = url;
                    Image image = DownloadImageFromUrl();

                    string folder = Application.StartupPath + MODEL.Configuracoes.configuracao.yh();
                    // Path.Combine inserts the separator between folder and name; with the counter
                    // at 3 the file is named 3 followed by the Xz suffix.
                    string fileName = Path.Combine(folder, counterimgName.ToString() + MODEL.Configuracoes.configuracao.Xz());

                    image.Save(fileName);
                    // Reached only when Save returns, so the counter advances only after a file is
                    // written.
                    counterimgName++;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the exemption list from the yJ query through objectDB_produto_online and passes
        /// each row's dd, aZ, yj and Q columns to VerificarATualizacaoIsencaoCompraVenda; when that
        /// returns false, CriarMotivoIsencaosVendaCompra runs the yl command with the same four
        /// values. Any exception stops the remaining rows and is swallowed, so the caller gets no
        /// signal.
        /// </summary>
        public void AtualizarMotivoIsencao()
        {
            try
            {
                DataTable ListaIsencaoAtualizado = objectDB_produto_online.retDadosTabela(MODEL.Configuracoes.configuracao.yJ());

                // The Rows.Count test only skips the loop for an empty list; a foreach over zero
                // rows would do the same.
                if (ListaIsencaoAtualizado.Rows.Count != 0)
                {
                    foreach (DataRow Isencao in ListaIsencaoAtualizado.Rows)
                    {
                        if (!VerificarATualizacaoIsencaoCompraVenda(Isencao[MODEL.Configuracoes.configuracao.dd()].ToString(),
                                                         Isencao[MODEL.Configuracoes.configuracao.aZ()].ToString(),
                                                         Isencao[MODEL.Configuracoes.configuracao.yj()].ToString(),
                                                         Isencao[MODEL.Configuracoes.configuracao.Q()].ToString()))
                            CriarMotivoIsencaosVendaCompra(Isencao[MODEL.Configuracoes.configuracao.dd()].ToString(),
                                                         Isencao[MODEL.Configuracoes.configuracao.aZ()].ToString(),
                                                         Isencao[MODEL.Configuracoes.configuracao.yj()].ToString(),
                                                         Isencao[MODEL.Configuracoes.configuracao.Q()].ToString());
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ensures a local row exists for Codigo and that its Q column equals estado. A missing row
        /// is inserted through yk; the stored Q is then read back, and if it differs from estado
        /// the yl command runs. The return value comes from a final check that a row with this code
        /// and this estado exists, and any exception returns false, which makes the caller run the
        /// yl command once more.
        /// </summary>
        private bool VerificarATualizacaoIsencaoCompraVenda(string Codigo, string Descricao, string motivo, string estado)
        {
            try
            {
                DataTable dataTable = criar_conexao.retDadosTabela(MODEL.Configuracoes.configuracao.yK() + MySqlHelper.EscapeString(Codigo) + MODEL.Configuracoes.configuracao.CU());

                if (dataTable.Rows.Count == 0)
                {
                    criar_conexao.Parameters = new MySqlParameter[4];
                    criar_conexao.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.dd(), MySqlDbType.VarChar);
                    criar_conexao.Parameters[0].Value = Codigo;
                    criar_conexao.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.aZ(), MySqlDbType.VarChar);
                    criar_conexao.Parameters[1].Value = Descricao;
                    criar_conexao.Parameters[2] = new MySqlParameter(MODEL.Configuracoes.configuracao.yj(), MySqlDbType.VarChar);
                    criar_conexao.Parameters[2].Value = motivo;
                    criar_conexao.Parameters[3] = new MySqlParameter(MODEL.Configuracoes.configuracao.Q(), MySqlDbType.VarChar);
                    criar_conexao.Parameters[3].Value = estado;

                    criar_conexao.executarComandoParamentro(MODEL.Configuracoes.configuracao.yk(), criar_conexao.Parameters);
                }

                // Compares the stored Q for this code with the incoming estado; for example stored
                // "A" against incoming "B" differ, so the yl command runs with all four incoming
                // values, while equal values skip it.
                if (criar_conexao.Leitura(MODEL.Configuracoes.configuracao.yL() + MySqlHelper.EscapeString(Codigo) + MODEL.Configuracoes.configuracao.CU(), MODEL.Configuracoes.configuracao.Q()) != estado)
                {
                    CriarMotivoIsencaosVendaCompra(Codigo, Descricao, motivo, estado);
                }
                // True only when a row with this code and this estado is found after the insert or
                // update above; false makes AtualizarMotivoIsencao call
                // CriarMotivoIsencaosVendaCompra again.
                return criar_conexao.LeituraBool(MODEL.Configuracoes.configuracao.yK() + MySqlHelper.EscapeString(Codigo) + MODEL.Configuracoes.configuracao.NE() + MySqlHelper.EscapeString(estado) + MODEL.Configuracoes.configuracao.CU());
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Runs the yl command with the four values under the dd, aZ, yj and Q names and returns
        /// its success flag; both callers in this class ignore that flag.
        /// </summary>
        private bool CriarMotivoIsencaosVendaCompra(string Codigo, string Descricao, string motivo, string estado)
        {
            criar_conexao.Parameters = new MySqlParameter[4];
            criar_conexao.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.dd(), MySqlDbType.VarChar);
            criar_conexao.Parameters[0].Value = Codigo;
            criar_conexao.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.aZ(), MySqlDbType.VarChar);
            criar_conexao.Parameters[1].Value = Descricao;
            criar_conexao.Parameters[2] = new MySqlParameter(MODEL.Configuracoes.configuracao.yj(), MySqlDbType.VarChar);
            criar_conexao.Parameters[2].Value = motivo;
            criar_conexao.Parameters[3] = new MySqlParameter(MODEL.Configuracoes.configuracao.Q(), MySqlDbType.VarChar);
            criar_conexao.Parameters[3].Value = estado;

            return criar_conexao.executarComandoParamentro(MODEL.Configuracoes.configuracao.yl(), criar_conexao.Parameters);
        }

        /// <summary>
        /// Same flow as AtualizarMotivoIsencao for tax types: rows from the yM query supply the bA,
        /// Q, ym and BZ columns to VerificarATualizacaoTipoImposto, and a false result leads to
        /// CriarMotivoTipimposto. A non-numeric bA value makes Convert.ToInt32 throw in both
        /// helpers; the throw inside CriarMotivoTipimposto reaches this method's catch and ends the
        /// loop.
        /// </summary>
        public void AtualizarTipoImposto()
        {
            try
            {
                DataTable ListaDemotivoImpostoAfectaActualizado = objectDB_produto_online.retDadosTabela(MODEL.Configuracoes.configuracao.yM());

                if (ListaDemotivoImpostoAfectaActualizado.Rows.Count != 0)
                {
                    foreach (DataRow Isencao in ListaDemotivoImpostoAfectaActualizado.Rows)
                    {
                        if (!VerificarATualizacaoTipoImposto(Isencao[MODEL.Configuracoes.configuracao.bA()].ToString(),
                                                         Isencao[MODEL.Configuracoes.configuracao.Q()].ToString(),
                                                         Isencao[MODEL.Configuracoes.configuracao.ym()].ToString(),
                                                         Isencao[MODEL.Configuracoes.configuracao.BZ()].ToString()))
                            CriarMotivoTipimposto(Isencao[MODEL.Configuracoes.configuracao.bA()].ToString(),
                                                         Isencao[MODEL.Configuracoes.configuracao.Q()].ToString(),
                                                         Isencao[MODEL.Configuracoes.configuracao.ym()].ToString(),
                                                         Isencao[MODEL.Configuracoes.configuracao.BZ()].ToString());
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Matches local rows by description and abbreviation rather than by code. A missing pair
        /// is inserted through yO with description, abbreviation and estado only; then the stored Q
        /// for this description and numeric code is compared with Descricao, and a mismatch runs
        /// CriarMotivoTipimposto. Returns whether the description and abbreviation pair is found
        /// afterwards, and false on any exception.
        /// </summary>
        private bool VerificarATualizacaoTipoImposto(string Codigo, string Descricao, string abreviatura, string estado)
        {
            try
            {
                DataTable dataTable = criar_conexao.retDadosTabela(MODEL.Configuracoes.configuracao.yN() + MySqlHelper.EscapeString(Descricao) + MODEL.Configuracoes.configuracao.yn() + MySqlHelper.EscapeString(abreviatura) + MODEL.Configuracoes.configuracao.CU());

                if (dataTable.Rows.Count == 0)
                {
                    criar_conexao.Parameters = new MySqlParameter[3];
                    criar_conexao.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.Q(), MySqlDbType.VarChar);
                    criar_conexao.Parameters[0].Value = Descricao;
                    criar_conexao.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.ym(), MySqlDbType.VarChar);
                    criar_conexao.Parameters[1].Value = abreviatura;
                    criar_conexao.Parameters[2] = new MySqlParameter(MODEL.Configuracoes.configuracao.BZ(), MySqlDbType.VarChar);
                    criar_conexao.Parameters[2].Value = estado;

                    criar_conexao.executarComandoParamentro(MODEL.Configuracoes.configuracao.yO(), criar_conexao.Parameters);
                }

                // The code is converted with Convert.ToInt32 before going into the query, so "007"
                // is sent as 7; a non-numeric code throws here, after the insert above has already
                // run, and lands in the catch.
                if (criar_conexao.Leitura(MODEL.Configuracoes.configuracao.yo() + MySqlHelper.EscapeString(Descricao) + MODEL.Configuracoes.configuracao.yP() + Convert.ToInt32(Codigo).ToString() + MODEL.Configuracoes.configuracao.O(), MODEL.Configuracoes.configuracao.Q()).ToString() != Descricao)
                {
                    CriarMotivoTipimposto(Codigo, Descricao, abreviatura, estado);
                }
                // Same lookup as the first query: true when the description and abbreviation pair
                // is present, whatever its code or estado.
                return criar_conexao.LeituraBool(MODEL.Configuracoes.configuracao.yN() + MySqlHelper.EscapeString(Descricao) + MODEL.Configuracoes.configuracao.yn() + MySqlHelper.EscapeString(abreviatura) + MODEL.Configuracoes.configuracao.CU());
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Runs the yp command with the code as Int32 and estado as MySqlDbType.Enum, whereas the
        /// yO insert in VerificarATualizacaoTipoImposto sends estado as VarChar and leaves the code
        /// out.
        /// </summary>
        private bool CriarMotivoTipimposto(string Codigo, string Descricao, string abreviatura, string estado)
        {
            criar_conexao.Parameters = new MySqlParameter[4];
            criar_conexao.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.bA(), MySqlDbType.Int32);
            criar_conexao.Parameters[0].Value = Convert.ToInt32(Codigo);
            criar_conexao.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.Q(), MySqlDbType.VarChar);
            criar_conexao.Parameters[1].Value = Descricao;
            criar_conexao.Parameters[2] = new MySqlParameter(MODEL.Configuracoes.configuracao.ym(), MySqlDbType.VarChar);
            criar_conexao.Parameters[2].Value = abreviatura;
            criar_conexao.Parameters[3] = new MySqlParameter(MODEL.Configuracoes.configuracao.BZ(), MySqlDbType.Enum);
            criar_conexao.Parameters[3].Value = estado;

            return criar_conexao.executarComandoParamentro(MODEL.Configuracoes.configuracao.yp(), criar_conexao.Parameters);
        }

        /// <summary>
        /// Same pattern for company regimes, using the Q and bP columns of the yQ query; a false
        /// result from VerificarATualizacaoRegimeEmpresa leads to CriarMotivoRegimeEmpresa, and any
        /// exception ends the loop silently.
        /// </summary>
        public void AtualizarRegimeEmpresa()
        {
            try
            {
                DataTable ListaRegimeEmpresaImpostoActualizado = objectDB_produto_online.retDadosTabela(MODEL.Configuracoes.configuracao.yQ());

                if (ListaRegimeEmpresaImpostoActualizado.Rows.Count != 0)
                {
                    foreach (DataRow RegimeEmpresa in ListaRegimeEmpresaImpostoActualizado.Rows)
                    {
                        if (!VerificarATualizacaoRegimeEmpresa(RegimeEmpresa[MODEL.Configuracoes.configuracao.Q()].ToString(),
                                                         RegimeEmpresa[MODEL.Configuracoes.configuracao.bP()].ToString()))
                            CriarMotivoRegimeEmpresa(RegimeEmpresa[MODEL.Configuracoes.configuracao.Q()].ToString(),
                                                         RegimeEmpresa[MODEL.Configuracoes.configuracao.bP()].ToString());
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up a local row by description and the numeric bP value, inserts it through yr if
        /// absent, then compares the stored Q for that pair with Descricao and runs
        /// CriarMotivoRegimeEmpresa on a mismatch. Returns whether the pair is found afterwards. A
        /// non-numeric abreviatura makes Convert.ToInt32 throw before any insert, so the method
        /// returns false and the caller's own conversion then ends the loop.
        /// </summary>
        private bool VerificarATualizacaoRegimeEmpresa(string Descricao, string abreviatura)
        {
            try
            {
                // Descricao goes into the query text as given and abreviatura in its integer form,
                // so "05" becomes 5.
                DataTable dataTable = criar_conexao.retDadosTabela(MODEL.Configuracoes.configuracao.yq() + Descricao + MODEL.Configuracoes.configuracao.yR() + Convert.ToInt32(abreviatura).ToString());

                if (dataTable.Rows.Count == 0)
                {
                    criar_conexao.Parameters = new MySqlParameter[2];
                    criar_conexao.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.Q(), MySqlDbType.VarChar);
                    criar_conexao.Parameters[0].Value = Descricao;
                    criar_conexao.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.bP(), MySqlDbType.VarChar);
                    criar_conexao.Parameters[1].Value = abreviatura;

                    criar_conexao.executarComandoParamentro(MODEL.Configuracoes.configuracao.yr(), criar_conexao.Parameters);
                }

                if (criar_conexao.Leitura(MODEL.Configuracoes.configuracao.yS() + Descricao + MODEL.Configuracoes.configuracao.yR() + Convert.ToInt32(abreviatura).ToString(), MODEL.Configuracoes.configuracao.Q()).ToString() != Descricao)
                {
                    CriarMotivoRegimeEmpresa(Descricao, abreviatura);
                }

                return criar_conexao.LeituraBool(MODEL.Configuracoes.configuracao.yq() + Descricao + MODEL.Configuracoes.configuracao.yR() + Convert.ToInt32(abreviatura).ToString());
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Runs the ys command with the abbreviation as Int32 under bP and the description under Q;
        /// the yr insert above sends the abbreviation as VarChar instead.
        /// </summary>
        private bool CriarMotivoRegimeEmpresa(string Descricao, string Abreviatura)
        {
            criar_conexao.Parameters = new MySqlParameter[2];
            criar_conexao.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.bP(), MySqlDbType.Int32);
            criar_conexao.Parameters[0].Value = Convert.ToInt32(Abreviatura);
            criar_conexao.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.Q(), MySqlDbType.VarChar);
            criar_conexao.Parameters[1].Value = Descricao;
            return criar_conexao.executarComandoParamentro(MODEL.Configuracoes.configuracao.ys(), criar_conexao.Parameters);
        }

        /// <summary>
        /// Builds 41 diagnostic values from dto and runs the ZN command through objetoDAL_licenca,
        /// returning its success flag; any exception, including a failed conversion of a day-count
        /// entry, returns false. Unlike AddHistoricoNegLocalServer, slot 15 is not dto.licencas but
        /// a value taken from the static BLL_licencaNot.ListaDiaModulo.
        /// </summary>
        public bool AddHistoricoNeg(MODEL.Tesouraria.DTO_Cliente_Diagnostico_Parceiro dto)
        {
            try
            {
                objetoDAL_licenca.Parameters = new MySqlParameter[41];
                objetoDAL_licenca.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.yT(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[0].Value = dto.nome_empresa;

                objetoDAL_licenca.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.yt(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[1].Value = dto.nif;

                objetoDAL_licenca.Parameters[2] = new MySqlParameter(MODEL.Configuracoes.configuracao.yU(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[2].Value = dto.endereco;

                objetoDAL_licenca.Parameters[3] = new MySqlParameter(MODEL.Configuracoes.configuracao.yu(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[3].Value = dto.telefone_parceiro;

                objetoDAL_licenca.Parameters[4] = new MySqlParameter(MODEL.Configuracoes.configuracao.yV(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[4].Value = dto.telefone;

                objetoDAL_licenca.Parameters[5] = new MySqlParameter(MODEL.Configuracoes.configuracao.yv(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[5].Value = dto.regime;

                objetoDAL_licenca.Parameters[6] = new MySqlParameter(MODEL.Configuracoes.configuracao.yW(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[6].Value = dto.pais;

                objetoDAL_licenca.Parameters[7] = new MySqlParameter(MODEL.Configuracoes.configuracao.Yx(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[7].Value = dto.provincia;

                objetoDAL_licenca.Parameters[8] = new MySqlParameter(MODEL.Configuracoes.configuracao.yw(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[8].Value = dto.data_instalacao;

                objetoDAL_licenca.Parameters[9] = new MySqlParameter(MODEL.Configuracoes.configuracao.yX(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[9].Value = dto.data_ultima_actualizacao;

                objetoDAL_licenca.Parameters[10] = new MySqlParameter(MODEL.Configuracoes.configuracao.yx(), MySqlDbType.Int32);
                objetoDAL_licenca.Parameters[10].Value = dto.total_documentos;

                objetoDAL_licenca.Parameters[11] = new MySqlParameter(MODEL.Configuracoes.configuracao.yY(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[11].Value = dto.nome_funcionario_formado;

                objetoDAL_licenca.Parameters[12] = new MySqlParameter(MODEL.Configuracoes.configuracao.yy(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[12].Value = dto.hd;

                objetoDAL_licenca.Parameters[13] = new MySqlParameter(MODEL.Configuracoes.configuracao.yZ(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[13].Value = dto.procesador;

                objetoDAL_licenca.Parameters[14] = new MySqlParameter(MODEL.Configuracoes.configuracao.yz(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[14].Value = dto.placamae;

                // The loop overwrites diasRestantes on each pass, so only the last entry counts: a
                // list of 30, 12 and 5 sends "5", and an empty list sends "0".
                int diasRestantes = 0;
                for (int i = 0; i < BLL.Modulo.BLL_licencaNot.ListaDiaModulo.Count; i++)
                {
                    diasRestantes = Convert.ToInt32(BLL.Modulo.BLL_licencaNot.ListaDiaModulo[i]);
                }
                // Sent as the string form of the integer under the ZA name, the slot
                // AddHistoricoNegLocalServer and EditarHistoricoNeg fill from dto.licencas.
                objetoDAL_licenca.Parameters[15] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZA(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[15].Value = diasRestantes.ToString();

                objetoDAL_licenca.Parameters[16] = new MySqlParameter(MODEL.Configuracoes.configuracao.Za(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[16].Value = dto.versao_soft;

                objetoDAL_licenca.Parameters[17] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZB(), MySqlDbType.Int32);
                objetoDAL_licenca.Parameters[17].Value = dto.id_parceiro;

                objetoDAL_licenca.Parameters[18] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zb(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[18].Value = dto.nome_parceiro;

                objetoDAL_licenca.Parameters[19] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZC(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[19].Value = dto.data_ultimo_saft;

                objetoDAL_licenca.Parameters[20] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zc(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[20].Value = dto.host;

                objetoDAL_licenca.Parameters[21] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZD(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[21].Value = dto.data_ultmo_login_admin;

                objetoDAL_licenca.Parameters[22] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zd(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[22].Value = dto.Bios;

                objetoDAL_licenca.Parameters[23] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZE(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[23].Value = dto.MAC;

                objetoDAL_licenca.Parameters[24] = new MySqlParameter(MODEL.Configuracoes.configuracao.Ze(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[24].Value = dto.Espaco_Unidade_C;

                objetoDAL_licenca.Parameters[25] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZF(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[25].Value = dto.Local_do_Backup;

                objetoDAL_licenca.Parameters[26] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zf(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[26].Value = dto.Versao_do_Sistema_Operativo;

                objetoDAL_licenca.Parameters[27] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZG(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[27].Value = dto.Tem_Excel_Instalado;

                objetoDAL_licenca.Parameters[28] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zg(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[28].Value = dto.Licenca_Facturacao_Comercial;

                objetoDAL_licenca.Parameters[29] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZH(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[29].Value = dto.Licenca_Servicos;

                objetoDAL_licenca.Parameters[30] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zh(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[30].Value = dto.Licencas_Hoteleira;

                objetoDAL_licenca.Parameters[31] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZI(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[31].Value = dto.Licencas_Restaurantes;

                objetoDAL_licenca.Parameters[32] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zi(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[32].Value = dto.Licencas_Escolar;

                objetoDAL_licenca.Parameters[33] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZJ(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[33].Value = dto.Licencas_Armazens;

                objetoDAL_licenca.Parameters[34] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zj(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[34].Value = dto.Licencas_Contratos;

                objetoDAL_licenca.Parameters[35] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZK(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[35].Value = dto.Licencas_Hospitalar;

                objetoDAL_licenca.Parameters[36] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zk(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[36].Value = dto.Licencas_Recursos_Humanos;

                objetoDAL_licenca.Parameters[37] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZL(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[37].Value = dto.Licencas_Condominios;

                objetoDAL_licenca.Parameters[38] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zl(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[38].Value = dto.Licencas_Igrejas;
                // Slot 39 is the active-module count and slot 40 the client server date, bound as
                // MySqlDbType.DateTime; EditarHistoricoNeg sends neither.
                objetoDAL_licenca.Parameters[39] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZM(), MySqlDbType.VarChar);
                objetoDAL_licenca.Parameters[39].Value = dto.numero_de_modulos_activos;

                objetoDAL_licenca.Parameters[40] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zm(), MySqlDbType.DateTime);
                objetoDAL_licenca.Parameters[40].Value = dto.Data_do_Servidor_do_Cliente;

                // Returns the flag from executarComandoParamentro; an exception thrown while
                // building the parameters or running the command falls to the empty catch and the
                // method returns false.
                return objetoDAL_licenca.executarComandoParamentro(MODEL.Configuracoes.configuracao.ZN(), objetoDAL_licenca.Parameters);
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Same 41 values as AddHistoricoNeg, written through criar_conexao with the Zn command,
        /// except that slot 15 takes dto.licencas directly; any exception returns false.
        /// </summary>
        public bool AddHistoricoNegLocalServer(MODEL.Tesouraria.DTO_Cliente_Diagnostico_Parceiro dto)
        {
            try
            {
                criar_conexao.Parameters = new MySqlParameter[41];
                criar_conexao.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.yT(), MySqlDbType.VarChar);
                criar_conexao.Parameters[0].Value = dto.nome_empresa;

                criar_conexao.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.yt(), MySqlDbType.VarChar);
                criar_conexao.Parameters[1].Value = dto.nif;

                criar_conexao.Parameters[2] = new MySqlParameter(MODEL.Configuracoes.configuracao.yU(), MySqlDbType.VarChar);
                criar_conexao.Parameters[2].Value = dto.endereco;

                criar_conexao.Parameters[3] = new MySqlParameter(MODEL.Configuracoes.configuracao.yu(), MySqlDbType.VarChar);
                criar_conexao.Parameters[3].Value = dto.telefone_parceiro;

                criar_conexao.Parameters[4] = new MySqlParameter(MODEL.Configuracoes.configuracao.yV(), MySqlDbType.VarChar);
                criar_conexao.Parameters[4].Value = dto.telefone;

                criar_conexao.Parameters[5] = new MySqlParameter(MODEL.Configuracoes.configuracao.yv(), MySqlDbType.VarChar);
                criar_conexao.Parameters[5].Value = dto.regime;

                criar_conexao.Parameters[6] = new MySqlParameter(MODEL.Configuracoes.configuracao.yW(), MySqlDbType.VarChar);
                criar_conexao.Parameters[6].Value = dto.pais;

                criar_conexao.Parameters[7] = new MySqlParameter(MODEL.Configuracoes.configuracao.Yx(), MySqlDbType.VarChar);
                criar_conexao.Parameters[7].Value = dto.provincia;

                criar_conexao.Parameters[8] = new MySqlParameter(MODEL.Configuracoes.configuracao.yw(), MySqlDbType.VarChar);
                criar_conexao.Parameters[8].Value = dto.data_instalacao;

                criar_conexao.Parameters[9] = new MySqlParameter(MODEL.Configuracoes.configuracao.yX(), MySqlDbType.VarChar);
                criar_conexao.Parameters[9].Value = dto.data_ultima_actualizacao;

                criar_conexao.Parameters[10] = new MySqlParameter(MODEL.Configuracoes.configuracao.yx(), MySqlDbType.Int32);
                criar_conexao.Parameters[10].Value = dto.total_documentos;

                criar_conexao.Parameters[11] = new MySqlParameter(MODEL.Configuracoes.configuracao.yY(), MySqlDbType.VarChar);
                criar_conexao.Parameters[11].Value = dto.nome_funcionario_formado;

                criar_conexao.Parameters[12] = new MySqlParameter(MODEL.Configuracoes.configuracao.yy(), MySqlDbType.VarChar);
                criar_conexao.Parameters[12].Value = dto.hd;

                criar_conexao.Parameters[13] = new MySqlParameter(MODEL.Configuracoes.configuracao.yZ(), MySqlDbType.VarChar);
                criar_conexao.Parameters[13].Value = dto.procesador;

                criar_conexao.Parameters[14] = new MySqlParameter(MODEL.Configuracoes.configuracao.yz(), MySqlDbType.VarChar);
                criar_conexao.Parameters[14].Value = dto.placamae;

                // dto.licencas here, where AddHistoricoNeg derives the value from ListaDiaModulo
                // instead.
                criar_conexao.Parameters[15] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZA(), MySqlDbType.VarChar);
                criar_conexao.Parameters[15].Value = dto.licencas;

                criar_conexao.Parameters[16] = new MySqlParameter(MODEL.Configuracoes.configuracao.Za(), MySqlDbType.VarChar);
                criar_conexao.Parameters[16].Value = dto.versao_soft;

                criar_conexao.Parameters[17] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZB(), MySqlDbType.Int32);
                criar_conexao.Parameters[17].Value = dto.id_parceiro;

                criar_conexao.Parameters[18] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zb(), MySqlDbType.VarChar);
                criar_conexao.Parameters[18].Value = dto.nome_parceiro;

                criar_conexao.Parameters[19] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZC(), MySqlDbType.VarChar);
                criar_conexao.Parameters[19].Value = dto.data_ultimo_saft;

                criar_conexao.Parameters[20] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zc(), MySqlDbType.VarChar);
                criar_conexao.Parameters[20].Value = dto.host;

                criar_conexao.Parameters[21] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZD(), MySqlDbType.VarChar);
                criar_conexao.Parameters[21].Value = dto.data_ultmo_login_admin;

                criar_conexao.Parameters[22] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zd(), MySqlDbType.VarChar);
                criar_conexao.Parameters[22].Value = dto.Bios;

                criar_conexao.Parameters[23] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZE(), MySqlDbType.VarChar);
                criar_conexao.Parameters[23].Value = dto.MAC;

                criar_conexao.Parameters[24] = new MySqlParameter(MODEL.Configuracoes.configuracao.Ze(), MySqlDbType.VarChar);
                criar_conexao.Parameters[24].Value = dto.Espaco_Unidade_C;

                criar_conexao.Parameters[25] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZF(), MySqlDbType.VarChar);
                criar_conexao.Parameters[25].Value = dto.Local_do_Backup;

                criar_conexao.Parameters[26] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zf(), MySqlDbType.VarChar);
                criar_conexao.Parameters[26].Value = dto.Versao_do_Sistema_Operativo;

                criar_conexao.Parameters[27] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZG(), MySqlDbType.VarChar);
                criar_conexao.Parameters[27].Value = dto.Tem_Excel_Instalado;

                criar_conexao.Parameters[28] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zg(), MySqlDbType.VarChar);
                criar_conexao.Parameters[28].Value = dto.Licenca_Facturacao_Comercial;

                criar_conexao.Parameters[29] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZH(), MySqlDbType.VarChar);
                criar_conexao.Parameters[29].Value = dto.Licenca_Servicos;

                criar_conexao.Parameters[30] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zh(), MySqlDbType.VarChar);
                criar_conexao.Parameters[30].Value = dto.Licencas_Hoteleira;

                criar_conexao.Parameters[31] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZI(), MySqlDbType.VarChar);
                criar_conexao.Parameters[31].Value = dto.Licencas_Restaurantes;

                criar_conexao.Parameters[32] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zi(), MySqlDbType.VarChar);
                criar_conexao.Parameters[32].Value = dto.Licencas_Escolar;

                criar_conexao.Parameters[33] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZJ(), MySqlDbType.VarChar);
                criar_conexao.Parameters[33].Value = dto.Licencas_Armazens;

                criar_conexao.Parameters[34] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zj(), MySqlDbType.VarChar);
                criar_conexao.Parameters[34].Value = dto.Licencas_Contratos;

                criar_conexao.Parameters[35] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZK(), MySqlDbType.VarChar);
                criar_conexao.Parameters[35].Value = dto.Licencas_Hospitalar;

                criar_conexao.Parameters[36] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zk(), MySqlDbType.VarChar);
                criar_conexao.Parameters[36].Value = dto.Licencas_Recursos_Humanos;

                criar_conexao.Parameters[37] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZL(), MySqlDbType.VarChar);
                criar_conexao.Parameters[37].Value = dto.Licencas_Condominios;

                criar_conexao.Parameters[38] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zl(), MySqlDbType.VarChar);
                criar_conexao.Parameters[38].Value = dto.Licencas_Igrejas;
                criar_conexao.Parameters[39] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZM(), MySqlDbType.VarChar);
                criar_conexao.Parameters[39].Value = dto.numero_de_modulos_activos;

                criar_conexao.Parameters[40] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zm(), MySqlDbType.DateTime);
                criar_conexao.Parameters[40].Value = dto.Data_do_Servidor_do_Cliente;

                return criar_conexao.executarComandoParamentro(MODEL.Configuracoes.configuracao.Zn(), criar_conexao.Parameters);
            }
            catch
            {
            }
            return false;
        }

        public DataTable BuscarInformacoesNaoSincronizadas()
        {
            // Runs the ZO query through criar_conexao and returns its table unchanged.
            return criar_conexao.retDadosTabela(MODEL.Configuracoes.configuracao.ZO());
        }

        public bool mudarEstadoDaInformacao(int idInformcao)
        {
            // The integer id is concatenated between the Zo and O fragments and run with
            // executarComando, with no bound parameters; the returned flag is that method's
            // result.
            return criar_conexao.executarComando(MODEL.Configuracoes.configuracao.Zo() + idInformcao.ToString() + MODEL.Configuracoes.configuracao.O());
        }

        /// <summary>
        /// Sends 40 values through objectDB_produto_online with the Zp command. Compared with
        /// AddHistoricoNeg it adds dto.modulos under ZP at slot 17, which moves each later name one
        /// slot further, binds total_documentos as Decimal rather than Int32, and leaves out the
        /// active-module count and the client server date. Any exception returns false.
        /// </summary>
        public bool EditarHistoricoNeg(MODEL.Tesouraria.DTO_Cliente_Diagnostico_Parceiro dto)
        {
            try
            {
                objectDB_produto_online.Parameters = new MySqlParameter[40];
                objectDB_produto_online.Parameters[0] = new MySqlParameter(MODEL.Configuracoes.configuracao.yT(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[0].Value = dto.nome_empresa;

                objectDB_produto_online.Parameters[1] = new MySqlParameter(MODEL.Configuracoes.configuracao.yt(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[1].Value = dto.nif;

                objectDB_produto_online.Parameters[2] = new MySqlParameter(MODEL.Configuracoes.configuracao.yU(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[2].Value = dto.endereco;

                objectDB_produto_online.Parameters[3] = new MySqlParameter(MODEL.Configuracoes.configuracao.yu(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[3].Value = dto.telefone_parceiro;

                objectDB_produto_online.Parameters[4] = new MySqlParameter(MODEL.Configuracoes.configuracao.yV(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[4].Value = dto.telefone;

                objectDB_produto_online.Parameters[5] = new MySqlParameter(MODEL.Configuracoes.configuracao.yv(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[5].Value = dto.regime;

                objectDB_produto_online.Parameters[6] = new MySqlParameter(MODEL.Configuracoes.configuracao.yW(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[6].Value = dto.pais;

                objectDB_produto_online.Parameters[7] = new MySqlParameter(MODEL.Configuracoes.configuracao.Yx(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[7].Value = dto.provincia;

                objectDB_produto_online.Parameters[8] = new MySqlParameter(MODEL.Configuracoes.configuracao.yw(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[8].Value = dto.data_instalacao;

                objectDB_produto_online.Parameters[9] = new MySqlParameter(MODEL.Configuracoes.configuracao.yX(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[9].Value = dto.data_ultima_actualizacao;

                // Decimal here, Int32 in both insert methods, for the same dto.total_documentos
                // value.
                objectDB_produto_online.Parameters[10] = new MySqlParameter(MODEL.Configuracoes.configuracao.yx(), MySqlDbType.Decimal);
                objectDB_produto_online.Parameters[10].Value = dto.total_documentos;

                objectDB_produto_online.Parameters[11] = new MySqlParameter(MODEL.Configuracoes.configuracao.yY(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[11].Value = dto.nome_funcionario_formado;

                objectDB_produto_online.Parameters[12] = new MySqlParameter(MODEL.Configuracoes.configuracao.yy(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[12].Value = dto.hd;

                objectDB_produto_online.Parameters[13] = new MySqlParameter(MODEL.Configuracoes.configuracao.yZ(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[13].Value = dto.procesador;

                objectDB_produto_online.Parameters[14] = new MySqlParameter(MODEL.Configuracoes.configuracao.yz(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[14].Value = dto.placamae;

                objectDB_produto_online.Parameters[15] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZA(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[15].Value = dto.licencas;

                objectDB_produto_online.Parameters[16] = new MySqlParameter(MODEL.Configuracoes.configuracao.Za(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[16].Value = dto.versao_soft;

                objectDB_produto_online.Parameters[17] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZP(), MySqlDbType.VarChar);
                // dto.modulos is the one value neither insert method sends.
                objectDB_produto_online.Parameters[17].Value = dto.modulos;

                objectDB_produto_online.Parameters[18] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZB(), MySqlDbType.Int32);
                objectDB_produto_online.Parameters[18].Value = dto.id_parceiro;

                objectDB_produto_online.Parameters[19] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zb(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[19].Value = dto.nome_parceiro;

                objectDB_produto_online.Parameters[20] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZC(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[20].Value = dto.data_ultimo_saft;

                objectDB_produto_online.Parameters[21] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zc(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[21].Value = dto.host;

                objectDB_produto_online.Parameters[22] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZD(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[22].Value = dto.data_ultmo_login_admin;

                objectDB_produto_online.Parameters[23] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zd(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[23].Value = dto.Bios;

                objectDB_produto_online.Parameters[24] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZE(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[24].Value = dto.MAC;

                objectDB_produto_online.Parameters[25] = new MySqlParameter(MODEL.Configuracoes.configuracao.Ze(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[25].Value = dto.Espaco_Unidade_C;

                objectDB_produto_online.Parameters[26] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZF(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[26].Value = dto.Local_do_Backup;

                objectDB_produto_online.Parameters[27] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zf(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[27].Value = dto.Versao_do_Sistema_Operativo;

                objectDB_produto_online.Parameters[28] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZG(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[28].Value = dto.Tem_Excel_Instalado;

                objectDB_produto_online.Parameters[29] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zg(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[29].Value = dto.Licenca_Facturacao_Comercial;

                objectDB_produto_online.Parameters[30] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZH(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[30].Value = dto.Licenca_Servicos;

                objectDB_produto_online.Parameters[31] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zh(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[31].Value = dto.Licencas_Hoteleira;

                objectDB_produto_online.Parameters[32] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZI(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[32].Value = dto.Licencas_Restaurantes;

                objectDB_produto_online.Parameters[33] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zi(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[33].Value = dto.Licencas_Escolar;

                objectDB_produto_online.Parameters[34] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZJ(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[34].Value = dto.Licencas_Armazens;

                objectDB_produto_online.Parameters[35] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zj(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[35].Value = dto.Licencas_Contratos;

                objectDB_produto_online.Parameters[36] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZK(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[36].Value = dto.Licencas_Hospitalar;

                objectDB_produto_online.Parameters[37] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zk(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[37].Value = dto.Licencas_Recursos_Humanos;

                objectDB_produto_online.Parameters[38] = new MySqlParameter(MODEL.Configuracoes.configuracao.ZL(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[38].Value = dto.Licencas_Condominios;

                objectDB_produto_online.Parameters[39] = new MySqlParameter(MODEL.Configuracoes.configuracao.Zl(), MySqlDbType.VarChar);
                objectDB_produto_online.Parameters[39].Value = dto.Licencas_Igrejas;

                return objectDB_produto_online.executarComandoParamentro(MODEL.Configuracoes.configuracao.Zp(), objectDB_produto_online.Parameters);
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Returns LeituraBool's answer through objectDB_produto_online for a query built from
        /// dto.nif, dto.procesador, dto.placamae and dto.hd, each placed between fixed fragments;
        /// any exception yields false, the same result as a negative answer.
        /// </summary>
        public bool Verificacao(MODEL.Tesouraria.DTO_Cliente_Diagnostico_Parceiro dto)
        {
            try
            {
                return objectDB_produto_online.LeituraBool(MODEL.Configuracoes.configuracao.ZQ() + dto.nif + MODEL.Configuracoes.configuracao.Zq() + dto.procesador + MODEL.Configuracoes.configuracao.ZR() + dto.placamae + MODEL.Configuracoes.configuracao.Zr() + dto.hd + MODEL.Configuracoes.configuracao.K());
            }
            catch
            {
            }
            return false;
        }

        #endregion
    }
}
