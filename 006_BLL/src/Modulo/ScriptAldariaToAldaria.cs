/*
 * Copies data from a source database, read through _dalScript, into a target database, written
 * through _dalAldaria: products with their prices, barcodes, alerts and opening stock, room
 * categories, tariffs and rooms, restaurant areas, bank accounts, and entities with their module
 * links, addresses, contacts and countries. IniciarScript has to run first, because it opens both
 * connections and returns false for a target that already holds products outside category 1 or
 * more than three categories. Most copy methods read source rows, turn empty cells into zero,
 * rebuild the shared _dalAldaria.Parameters array and run a parameterized insert, then read
 * LAST_INSERT_ID to attach child rows to the new id. Source ids become target ids through small
 * switch tables and through lookups in tables filled earlier, so categories, areas and entities
 * must be copied before the rows that refer to them. The static DTO_configura.IDMUDULO is read to
 * choose module ids and is also overwritten by the entity import.
 */
using BLL.Comercial;
using BLL.Hoteleiro;
using BLL.Utilitarios;
using DAL.Configuracao;
using MODEL.Hoteleiro;
using System;
using System.Data;
using BLL.Classes;
using MODEL.Configuracao;
using MODEL.Restaurante;
using MODEL.Clientes;
using MODEL.Comercial;
using universal_DTO = MODEL.Hoteleiro.universal_DTO;


namespace BLL.Modulo
{
    /// <summary>
    /// Holds one open connection per database plus DTO fields that the copy methods overwrite row
    /// by row, so these fields keep the last row's values between calls and one instance drives one
    /// migration sequence at a time.
    /// </summary>
    public class ScriptAldariaToAldaria
    {
        //--------------------Produtos----------------------------
        BLL_Produto _Produto = new BLL_Produto();
        /// <summary>
        /// Reused by DadosMesaNovo for every table row; each call overwrites Descricao, Lugar, Area
        /// and Norden before the checks in AddaMesa run.
        /// </summary>
        mesa_DTO _Mesa = new mesa_DTO();
        /// <summary>
        /// Connection to the database being read. Every source query in this class goes through it,
        /// and IniciarScript is where it gets opened.
        /// </summary>
        DAL_ScriptAldaria5 _dalScript = new DAL_ScriptAldaria5();
        /// <summary>
        /// Connection to the database being written. Its Parameters array is shared: each method
        /// replaces it with a new array sized for its own statement just before running it, so no
        /// method may rely on parameters left behind by another.
        /// </summary>
        DAL_ScriptAldariaToAldaria _dalAldaria = new DAL_ScriptAldariaToAldaria();
        /// <summary>
        /// Purchase-entry DTO refilled for each stock row in IMPoetarCompra and handed to
        /// RegistarEntradaAldaria5; because the same object serves every row, IMPoetarCompra clears
        /// its batch dates before filling them again.
        /// </summary>
        DTO_Compra_fornecedor _Sub_fatura = new DTO_Compra_fornecedor();
        BLL_Suporte _Suporte = new BLL_Suporte();
        FaturaDTO _Fatura = new FaturaDTO();
        /// <summary>
        /// Used by AdddadosProdutoQuarto to register a room as a product, find the id it was given
        /// and link it to category 1.
        /// </summary>
        BLL_Produto _produto = new BLL_Produto();
        DTO_Produto _produtos = new DTO_Produto();
        /// <summary>
        /// Records each opening-stock entry that IMPoetarCompra builds from the source stock rows.
        /// </summary>
        BLL_Compra_Fornecedor _fornecedor = new BLL_Compra_Fornecedor();
        /// <summary>
        /// Carries TipoContacto and Contacto from Variodados into AddContacto, one contact at a
        /// time.
        /// </summary>
        DTO_Entidade _Entidades = new DTO_Entidade();
        Dal_importa _import = new Dal_importa();
        DTO_ContaBancaria _Conta = new DTO_ContaBancaria();

        /// <summary>
        /// Set only by AddEntidade(DataRow, int). While it is 0, both AddEntidade overloads
        /// overwrite the global DTO_configura.IDMUDULO with the id of each module table an entity
        /// appears in.
        /// </summary>
        public int idModulo = 0;

        BLL_Motivo_isencao _motivo = new BLL_Motivo_isencao();
        BLL_Empresa bllempresa = new BLL_Empresa();
        BLL_Imposto _bllimposto = new BLL_Imposto();

        //-------------------Garrolin Tarifari Quarto---------------------------------
        BLL.Hoteleiro.universal_BLL _Blluni = new BLL.Hoteleiro.universal_BLL();
        tarifa_BLL _Bll = new tarifa_BLL();
        /// <summary>
        /// Tariff DTO refilled for each qt_tarifa row in DadosQuartos before it is passed to
        /// Addtarifa.
        /// </summary>
        tarifa_DTO _Dto = new tarifa_DTO();
        /// <summary>
        /// Product DTO that AdddadosProdutoQuarto fills with fixed values and the current room
        /// description before registering it.
        /// </summary>
        DTO_Produto _Produtoquarto = new DTO_Produto();
        quarto_BLL _quartoBll = new quarto_BLL();
        /// <summary>
        /// Room DTO shared by DadosQuartos, AdddadosProdutoQuarto, which reads its Descricao, and
        /// AddQuarto, which validates and inserts it.
        /// </summary>
        quarto_DTO _quartoDto = new quarto_DTO();
        /// <summary>
        /// Single-field DTO whose Descricao is set per row for the room category, service area and
        /// restaurant area copies.
        /// </summary>
        universal_DTO _dto = new universal_DTO();

        /// <summary>
        /// Connects to the source first and then to the target, returning false as soon as either
        /// connection fails, so a false result alone does not say which side is unreachable.
        /// </summary>
        public bool IniciarScript()
        {     
            //---------------------conectar A base de dados a restaurar ------------
            if (!_dalScript.conectar())
                return false;

            if (!_dalAldaria.conectar())
                return false;

            // The target is accepted only while it is still close to empty: any product whose
            // id_categoria is not 1, or four or more rows in categoria_produto, makes the method
            // return false; true needs both checks to pass.
            if (_dalAldaria.retDadosTabela("SELECT * FROM `produto` WHERE `produto`.`id_categoria`<> 1").Rows.Count!=0 || _dalAldaria.retDadosTabela("SELECT * FROM `categoria_produto`").Rows.Count > 3)
                return false;

            return true;
        }

        public DataTable tbProdutosSimplesmente()
        {
            // No category join here, so every source product is returned, including those whose
            // id_categoria matches no category.
            return _dalScript.retDadosTabela("SELECT * FROM `produto`  ");
        }

        public DataTable tbProdutos()
        {
            // The inner join keeps only products whose id_categoria matches a category row, and
            // each returned row carries the product columns together with the category columns.
            return _dalScript.retDadosTabela("SELECT * FROM `produto` INNER JOIN `categoria_produto` ON `produto`.`id_categoria` = `categoria_produto`.`idcategoria` ");
        }

        public DataTable tbCategoriaSo()
        {
            // Source categories, fed one row at a time to tbCategoria.
            return _dalScript.retDadosTabela("SELECT * FROM `categoria_produto`");
        }

        /// <summary>
        /// For "Entidades" the import runs on top of what the target already holds; for any other
        /// name the target table is truncated first and the import runs only if TRUNCATE succeeds.
        /// The name is spliced between backticks, so it must be a real table name. The return value
        /// is false on every path.
        /// </summary>
        public bool ImportarAldaria(string nomeTabela)
        {

            if (nomeTabela == "Entidades")
                _import.ImportaDados(nomeTabela);
            else if (_dalAldaria.executarComando("TRUNCATE `" + nomeTabela + "`;"))
            {
                _import.ImportaDados(nomeTabela);
            }

            return false;
        }

        /// <summary>
        /// Copies one category into the target keeping its source id, with 1 as the third column.
        /// Any exception, such as a duplicate id, is swallowed, so a failed insert is silent and
        /// nothing is reported to the caller.
        /// </summary>
        public void tbCategoria(DataRow Produto)
        {
            try
            {
                _dalAldaria.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                _dalAldaria.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("id_categoria", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[0].Value = Produto["id_categoria"].ToString();
                _dalAldaria.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("nome_categoria", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[1].Value = Produto["nome_categoria"].ToString();

                _dalAldaria.executarComandoParamentro("INSERT INTO `categoria_produto` VALUES (@id_categoria, @nome_categoria, 1);", _dalAldaria.Parameters);
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Copies one source product row into the target `produto` table and then its child rows.
        /// Empty cells are replaced by 0 before conversion, because Convert.ToInt32 and
        /// Convert.ToDecimal throw on an empty string. Decimals are passed as text formatted with
        /// Valor.SQL_v. The new id comes from LAST_INSERT_ID right after the insert, and each child
        /// table is copied only when the target has no rows for that id yet. The return value is
        /// false on every path that returns.
        /// </summary>
        public bool DadosProdutosSimplesmente1(DataRow Produto)
        {

            _dalAldaria.Parameters = new MySql.Data.MySqlClient.MySqlParameter[30];

            _dalAldaria.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("barra", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[0].Value = Produto["barra"].ToString();

            _dalAldaria.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("codigoupcuen", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[1].Value = Produto["codigoupcuen"].ToString();

            _dalAldaria.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[2].Value = Produto["descricao"].ToString();

            _dalAldaria.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("id_modelo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // Pattern used throughout: an empty string yields the int 0, otherwise the raw cell is
            // converted; a non-numeric cell still throws and aborts the whole row before anything
            // is written.
            _dalAldaria.Parameters[3].Value = Convert.ToInt32(Produto["id_modelo"].ToString()==string.Empty?0: Produto["id_modelo"]);

            // Looks up the product's tax in the source to get its rate and description. If no
            // impostos row matches, Rows[0] throws and the product is not copied.
            DataTable tbIMpsoto = _dalScript.retDadosTabela("SELECT * FROM `impostos` WHERE `impostos`.`idimposto`=" + Produto["id_imposto"]?.ToString());
            _dalAldaria.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("id_imposto", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // IDImposto maps by rate: 14 gives target tax id 1, 0 gives 2, and any other rate
            // keeps the source id_imposto, e.g. rate 7 with id_imposto 9 stays 9.
            _dalAldaria.Parameters[4].Value = IDImposto(tbIMpsoto.Rows[0]["descricao"].ToString(), Convert.ToDecimal(tbIMpsoto.Rows[0]["taxa"].ToString() == string.Empty ? 0 : tbIMpsoto.Rows[0]["taxa"]), Produto["id_imposto"].ToString());

            _dalAldaria.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("custo", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[5].Value = Convert.ToDecimal(Produto["custo"].ToString()==string.Empty?0: Produto["custo"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("margem_lucro", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            // Unlike the other decimals, margem_lucro is passed as the raw cell, or the int 0,
            // without Valor.SQL_v formatting.
            _dalAldaria.Parameters[6].Value = Produto["margem_lucro"].ToString()==string.Empty?0: Produto["margem_lucro"];

            _dalAldaria.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("imposto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            // The tax amount is derived, not copied: custo × imposto ÷ 100, e.g. custo 250 with
            // imposto 14 gives 35. The imposto cell has no empty-string default, so an empty or
            // null value makes Convert.ToDecimal throw.
            _dalAldaria.Parameters[7].Value = (Convert.ToDecimal(Produto["custo"].ToString() == string.Empty ? 0 : Produto["custo"]) * Convert.ToDecimal(Produto["imposto"]) / 100).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("preco_base", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            // preco_base is filled from custo, not from a base-price column of the source.
            _dalAldaria.Parameters[8].Value = Convert.ToDecimal(Produto["custo"].ToString() == string.Empty ? 0 : Produto["custo"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("preco_venda", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[9].Value = Convert.ToDecimal(Produto["preco_venda"].ToString()==string.Empty?0: Produto["preco_venda"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("desconto_cartao", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[10].Value = Convert.ToDecimal(Produto["desconto_cartao"].ToString() == string.Empty ? 0 : Produto["desconto_cartao"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("preco_cartao", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[11].Value = Convert.ToDecimal(Produto["preco_cartao"].ToString() == string.Empty ? 0 : Produto["preco_cartao"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("preco_alternativo", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[12].Value = Convert.ToDecimal(Produto["preco_alternativo"].ToString() == string.Empty ? 0 : Produto["preco_alternativo"]).ToString(Valor.SQL_v);

            // descricao_alt is passed through unchanged as a LongBlob, including a DBNull cell.
            _dalAldaria.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("descricao_alt", MySql.Data.MySqlClient.MySqlDbType.LongBlob);
            _dalAldaria.Parameters[13].Value = Produto["descricao_alt"];

            _dalAldaria.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("pvc_alternativo", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[14].Value = Convert.ToDecimal(Produto["pvc_alternativo"].ToString() == string.Empty ? 0 : Produto["pvc_alternativo"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("lucro", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[15].Value = Convert.ToDecimal(Produto["lucro"].ToString()==string.Empty?0: Produto["lucro"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("stock_min", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[16].Value = Convert.ToInt32(Produto["stock_min"].ToString() == string.Empty ? 0 : Produto["stock_min"]);

            _dalAldaria.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("stock_max", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[17].Value = Convert.ToInt32(Produto["stock_max"].ToString() == string.Empty ? 0 : Produto["stock_max"]);

            _dalAldaria.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("id_utilizador", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[18].Value = Convert.ToInt32(Produto["id_utilizador"].ToString() == string.Empty ? 0 : Produto["id_utilizador"]);

            _dalAldaria.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("id_categoria", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[19].Value = Convert.ToInt32(Produto["id_categoria"].ToString() == string.Empty ? 0 : Produto["id_categoria"]);

            // The target column is literally named id_categoria$ and receives the source
            // id_subcategoria; the same value also goes, as text, into sub_categoria further down.
            _dalAldaria.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("id_categoria$", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[20].Value = Convert.ToInt32(Produto["id_subcategoria"].ToString() == string.Empty ? 0 : Produto["id_subcategoria"]);

            _dalAldaria.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter("id_fornecedor", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[21].Value = Convert.ToInt32(Produto["id_fornecedor"].ToString() == string.Empty ? 0 : Produto["id_fornecedor"]);

            _dalAldaria.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter("tipo", MySql.Data.MySqlClient.MySqlDbType.Enum);
            _dalAldaria.Parameters[22].Value = Produto["tipo"];
            // An empty tipo becomes the char '0'; any other value is passed through as the raw
            // cell.
            if (Produto["tipo"].ToString() == "")
                _dalAldaria.Parameters[22].Value = '0';

            _dalAldaria.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter("operador", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[23].Value = Convert.ToInt32(Produto["id_operador"].ToString() == string.Empty ? 0 : Produto["id_operador"]);

            _dalAldaria.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter("medida_m2", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[24].Value = Convert.ToInt32(Produto["medida_m2"].ToString() == string.Empty ? 0 : Produto["medida_m2"]);

            _dalAldaria.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter("medida_balanca", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[25].Value = Convert.ToInt32(Produto["medida_balanca"].ToString() == string.Empty ? 0 : Produto["medida_balanca"]);

            _dalAldaria.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter("sub_categoria", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[26].Value = Produto["id_subcategoria"].ToString();

            _dalAldaria.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter("conversao", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[27].Value = Convert.ToDecimal(Produto["conversao"].ToString() == string.Empty ? 0 : Produto["conversao"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter("fator_conversao", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[28].Value = Convert.ToDecimal(Produto["fator_conversao"].ToString() == string.Empty ? 0 : Produto["fator_conversao"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter("id_modulo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // id_modulo comes from the global DTO_configura.IDMUDULO, which AddEntidade may
            // already have changed earlier in the same run.
            _dalAldaria.Parameters[29].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

            // The old id is kept because the source child rows are keyed by the source product id,
            // not by the new one.
            int IDprodutoVelho=Convert.ToInt32(Produto["id_produto"].ToString());

            // Column order must match the VALUES list: after @operador the literals set
            // lucro_parcial, medida_m2, medida_balanca, lote, vender and confecionavel to '0',
            // tempo_confecional to '1' and numero_serie to '0'; servico_terceirizado and
            // retahar_produto are '0' as well.
            if (_dalAldaria.executarComandoParamentro("INSERT INTO `produto` (`barra`,  `codigoupcuen`, `descricao`, `id_modelo`, `id_imposto`, `custo`, `margem_lucro`, `imposto`, `preco_base`, `preco_venda`, `desconto_cartao`, `preco_cartao`, `preco_alternativo`,  `descricao_alt`, `pvc_alternativo`, `lucro`,`stock_min`, `stock_max`, `id_utilizador`,  `id_categoria`, `id_categoria$`, `id_fornecedor`, `tipo`, `operador`, `lucro_parcial`,`medida_m2`, `medida_balanca`, `lote`, `vender`, `confecionavel`, `tempo_confecional`, `numero_serie`, `id_modulo`,`sub_categoria`, `servico_terceirizado`, `retahar_produto`, `conversao`, `fator_conversao`) VALUES (@barra, @codigoupcuen, @descricao, @id_modelo, @id_imposto, @custo, @margem_lucro, @imposto, @preco_base, @preco_venda, @desconto_cartao, @preco_cartao, @preco_alternativo, @descricao_alt, @pvc_alternativo, @lucro, @stock_min, @stock_max, @id_utilizador,  @id_categoria,  @id_categoria$, @id_fornecedor, @tipo,@operador,'0','0','0','0','0','0','1','0',@id_modulo,  @sub_categoria, '0', '0',@conversao, @fator_conversao)",_dalAldaria.Parameters))
            {
                // LAST_INSERT_ID is read immediately, before any child insert on this connection
                // could replace it with another table's generated id.
                int IDNovo = _dalAldaria.LeituraInt("SELECT LAST_INSERT_ID() as id ", "id");

                // Each child table is guarded by a Rows.Count == 0 check on the new id, so a table
                // that already holds rows for that id is skipped entirely instead of being filled
                // twice.
                if (_dalAldaria.retDadosTabela("SELECT * FROM `preco_alternativo` WHERE `preco_alternativo`.id_produto=" + IDNovo.ToString()).Rows.Count == 0)
                    foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `precos_adicional` WHERE `precos_adicional`.`id_produto`=" + IDprodutoVelho.ToString()).Rows)
                    {
                        _dalAldaria.executarComando("INSERT INTO `preco_alternativo` (`id_produto`)VALUES ('" + IDNovo.ToString() + "') ");

                        if(NewRow["pvp"].ToString() != string.Empty)
                            _dalAldaria.executarComando("INSERT INTO `preco_alternativo` (`id_produto`)VALUES ('" + IDNovo.ToString() + "','" + EscaparTexto(NewRow["pvp"]) + "') ");
                        
                    }

                // Barcodes are read through the barra join so each row carries its idbarra, preco
                // and descricao; every value goes through EscaparTexto because it is spliced into
                // a single-quoted literal.
                if (_dalAldaria.retDadosTabela("SELECT * FROM productbarra WHERE `productbarra`.id_produto =" + IDNovo.ToString()).Rows.Count == 0)
                foreach (DataRow rowBarra in _dalScript.retDadosTabela("SELECT * FROM productbarra INNER JOIN barra ON productbarra.idbarra = barra.idbarra WHERE `productbarra`.id_produto=" + IDprodutoVelho.ToString()).Rows)
                {
                    _dalAldaria.executarComando("INSERT INTO `productbarra` (`idbarra`,  `id_produto`,`preco`,`descricao`)VALUES ('" + EscaparTexto(rowBarra["idbarra"]) + "','" + IDNovo.ToString() + "','" + EscaparTexto(rowBarra["preco"]) + "', '" + EscaparTexto(rowBarra["descricao"]) + "') ");

                }

                // Only site prices whose id_site matches a cl_destino_hospedagem row are copied,
                // and rows with an empty destino are dropped.
                if (_dalAldaria.retDadosTabela("SELECT * FROM `preco_por_site` WHERE preco_por_site.id_produto =" + IDNovo.ToString()).Rows.Count == 0)
                    foreach (DataRow rowSite in _dalScript.retDadosTabela("SELECT * FROM `preco_por_site` INNER JOIN `cl_destino_hospedagem` ON `preco_por_site`.id_site = `cl_destino_hospedagem`.id_destino WHERE `preco_por_site`.id_produto=" + IDprodutoVelho.ToString()).Rows)
                    {
                        if (rowSite["destino"].ToString() != "") _dalAldaria.executarComando("INSERT INTO `preco_por_site` (`id_produto`,`destino`)VALUES ('" + IDNovo.ToString() + "','" + EscaparTexto(rowSite["destino"]) + "') ");
                    }

                if (_dalAldaria.retDadosTabela("SELECT * FROM `alertas_notas` WHERE `alertas_notas`.id_produto=" + IDNovo.ToString()).Rows.Count == 0)
                    foreach (DataRow rowAlerta in _dalScript.retDadosTabela("SELECT * FROM `alertas_notas` INNER JOIN `cl_destino_hospedagem` ON `alertas_notas`.id_hotel = `cl_destino_hospedagem`.id_destino WHERE `alertas_notas`.id_produto=" + IDprodutoVelho.ToString()).Rows)
                    {
                        // An alert is copied only when descricao, id_hotel and modulo are all
                        // non-empty; commas in id_hotel and modulo are turned into dots before
                        // quoting, e.g. "1,5" becomes "1.5".
                        if (rowAlerta["descricao"].ToString() != "" && rowAlerta["id_hotel"].ToString() != "" && rowAlerta["modulo"].ToString() != "") _dalAldaria.executarComando("INSERT INTO `alertas_notas` (`descricao`, `id_hotel`, `id_produto`, `modulo`)VALUES ('" + EscaparTexto(rowAlerta["descricao"]) + "', '" + EscaparTexto(rowAlerta["id_hotel"].ToString().Replace(',', '.')) + "','" + IDNovo.ToString() + "','" + EscaparTexto(rowAlerta["modulo"].ToString().Replace(',', '.')) + "') ");
                    }

                if (_dalAldaria.retDadosTabela("SELECT * FROM produtos_garrolin WHERE produtos_garrolin.id_produto =" + IDNovo.ToString()).Rows.Count == 0)
                    foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `produtos_garrolin` WHERE `produtos_garrolin`.id_produto =" + IDprodutoVelho.ToString()).Rows)
                    {
                        // produtos_garrolin rows with an empty iva are skipped; the rest are
                        // relinked from the old product id to the new one.
                        if (NewRow["iva"].ToString() != "") _dalAldaria.executarComando("INSERT INTO `produtos_garrolin` (`iva`, `id_produto`) VALUES ('" + EscaparTexto(NewRow["iva"]) + "','" + IDNovo.ToString() + "') ");
                    }
            }

            return false;
        }

        /// <summary>
        /// Copies one source product into the target `produtos` table, whose columns do not line up
        /// with the source names: PrecoMinimo gets stock_min, PrecoDeCompra gets id_categoria,
        /// Desconto gets id_subcategoria, EmAlerta gets lucro and EmAlerta2 gets id_utilizador.
        /// After the insert it copies child rows into the cl_-prefixed tables and then the opening
        /// stock through IMPoetarCompra. The return value is false on every path that returns.
        /// </summary>
        public bool DadosProdutosNovo(DataRow Produto)
        {
            _dalAldaria.Parameters = new MySql.Data.MySqlClient.MySqlParameter[37];

            _dalAldaria.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("PLU", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[0].Value = Produto["barra"].ToString();

            _dalAldaria.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("Referencia", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[1].Value = Produto["codigoupcuen"].ToString();

            _dalAldaria.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[2].Value = Produto["descricao"].ToString();

            _dalAldaria.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("Id_Imodelo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[3].Value = Convert.ToInt32(Produto["id_modelo"].ToString() == string.Empty ? 0 : Produto["id_modelo"]);

            DataTable tbIMpsoto = _dalScript.retDadosTabela("SELECT * FROM `impostos` WHERE `impostos`.`idimposto`=" + Produto["id_imposto"]?.ToString());
            _dalAldaria.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("Id_Imposto", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // Same tax lookup and rate mapping as DadosProdutosSimplesmente1; a missing impostos
            // row throws here, before the insert.
            _dalAldaria.Parameters[4].Value = IDImposto(tbIMpsoto.Rows[0]["descricao"].ToString(), Convert.ToDecimal(tbIMpsoto.Rows[0]["taxa"].ToString() == string.Empty ? 0 : tbIMpsoto.Rows[0]["taxa"]), Produto["id_imposto"].ToString());

            _dalAldaria.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("Custo", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[5].Value = Convert.ToDecimal(Produto["custo"].ToString() == string.Empty ? 0 : Produto["custo"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("MargemLucro", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[6].Value = Produto["margem_lucro"].ToString() == string.Empty ? 0 : Produto["margem_lucro"];

            _dalAldaria.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("Imposto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            // Tax amount again is custo × imposto ÷ 100, e.g. custo 80 with imposto 14 gives 11.2.
            _dalAldaria.Parameters[7].Value = (Convert.ToDecimal(Produto["custo"].ToString() == string.Empty ? 0 : Produto["custo"]) * Convert.ToDecimal(Produto["imposto"]) / 100).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("PrecoBase", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[8].Value = Convert.ToDecimal(Produto["custo"].ToString() == string.Empty ? 0 : Produto["custo"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("PrecoVenda", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[9].Value = Convert.ToDecimal(Produto["preco_venda"].ToString() == string.Empty ? 0 : Produto["preco_venda"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("DescontoCartao", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[10].Value = Convert.ToDecimal(Produto["desconto_cartao"].ToString() == string.Empty ? 0 : Produto["desconto_cartao"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("StockAbaixodoStockMinimo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // StockAbaixodoStockMinimo, StockAcimadoStockMinimo, AlterarPreco and
            // StockInicialGeral are fixed at 0, 0, 1 and 0 rather than read from the source row.
            _dalAldaria.Parameters[11].Value = Convert.ToInt32(0);

            _dalAldaria.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("StockAcimadoStockMinimo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[12].Value = Convert.ToInt32(0);

            _dalAldaria.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("PrecoCartao", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[13].Value = Convert.ToDecimal(Produto["preco_cartao"].ToString() == string.Empty ? 0 : Produto["preco_cartao"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("PrecoAdicional", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[14].Value = Convert.ToDecimal(Produto["preco_alternativo"].ToString() == string.Empty ? 0 : Produto["preco_alternativo"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("AlterarPreco", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[15].Value = Convert.ToInt32(1);

            _dalAldaria.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("Imagem", MySql.Data.MySqlClient.MySqlDbType.LongBlob);
            // The row passed in must have a conteudo column; the DataRow indexer throws for an
            // unknown column name, which aborts the product.
            _dalAldaria.Parameters[16].Value = Produto["conteudo"];

            _dalAldaria.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("PrecoNova", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[17].Value = Convert.ToDecimal(Produto["pvc_alternativo"].ToString() == string.Empty ? 0 : Produto["pvc_alternativo"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("EmAlerta", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[18].Value = Convert.ToDecimal(Produto["lucro"].ToString() == string.Empty ? 0 : Produto["lucro"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("StockInicialGeral", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[19].Value = Convert.ToInt32(0);

            _dalAldaria.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("StockMinimo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[20].Value = Convert.ToInt32(Produto["stock_min"].ToString() == string.Empty ? 0 : Produto["stock_min"]);

            _dalAldaria.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter("StockMaximo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[21].Value = Convert.ToInt32(Produto["stock_max"].ToString() == string.Empty ? 0 : Produto["stock_max"]);

            _dalAldaria.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter("EmAlerta2", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[22].Value = Convert.ToInt32(Produto["id_utilizador"].ToString() == string.Empty ? 0 : Produto["id_utilizador"]);

            _dalAldaria.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter("PrecoMinimo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[23].Value = Convert.ToInt32(Produto["stock_min"].ToString() == string.Empty ? 0 : Produto["stock_min"]);

            _dalAldaria.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter("PrecoDeCompra", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[24].Value = Convert.ToInt32(Produto["id_categoria"].ToString() == string.Empty ? 0 : Produto["id_categoria"]);

            _dalAldaria.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter("Desconto", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[25].Value = Convert.ToInt32(Produto["id_subcategoria"].ToString() == string.Empty ? 0 : Produto["id_subcategoria"]);

            _dalAldaria.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter("IdFornecedor", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[26].Value = Convert.ToInt32(Produto["id_fornecedor"].ToString() == string.Empty ? 0 : Produto["id_fornecedor"]);

            _dalAldaria.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter("Tipo", MySql.Data.MySqlClient.MySqlDbType.Enum);
            _dalAldaria.Parameters[27].Value = Produto["tipo"];
            if (Produto["tipo"].ToString() == "")
                _dalAldaria.Parameters[27].Value = '0';

            _dalAldaria.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter("IdCat1", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // IdCat1, IdCatAvulsa and nserie receive id_operador, medida_m2 and medida_balanca
            // respectively, each defaulted to 0 when empty.
            _dalAldaria.Parameters[28].Value = Convert.ToInt32(Produto["id_operador"].ToString() == string.Empty ? 0 : Produto["id_operador"]);

            _dalAldaria.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter("IdCatAvulsa", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[29].Value = Convert.ToInt32(Produto["medida_m2"].ToString() == string.Empty ? 0 : Produto["medida_m2"]);

            _dalAldaria.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter("nserie", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[30].Value = Convert.ToInt32(Produto["medida_balanca"].ToString() == string.Empty ? 0 : Produto["medida_balanca"]);

            _dalAldaria.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter("StockInicial", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // StockInicial holds text: "SERVICO" when tipo is "0" and "PRODUTO" otherwise,
            // including when tipo is empty.
            _dalAldaria.Parameters[31].Value = Produto["tipo"].ToString() == "0" ? "SERVICO" : "PRODUTO";

            _dalAldaria.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter("PrecoPromocional", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[32].Value = Convert.ToDecimal(Produto["conversao"].ToString() == string.Empty ? 0 : Produto["conversao"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter("FatorConversao", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[33].Value = Convert.ToDecimal(Produto["fator_conversao"].ToString() == string.Empty ? 0 : Produto["fator_conversao"]).ToString(Valor.SQL_v);

            _dalAldaria.Parameters[34] = new MySql.Data.MySqlClient.MySqlParameter("id_operador", MySql.Data.MySqlClient.MySqlDbType.Int32);

            // id_operador takes the global module id when it is set; when it is 0 the source ativo
            // value is translated by IDADCMOULO, e.g. ativo 2 gives 1, and an empty ativo gives
            // IDADCMOULO(0) = 0.
            if (MODEL.Configuracao.DTO_configura.IDMUDULO == 0)
                _dalAldaria.Parameters[34].Value = IDADCMOULO(int.Parse((Produto["ativo"].ToString() == string.Empty ? 0 : Produto["ativo"]).ToString()));
            else
                _dalAldaria.Parameters[34].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

            // The untranslated ativo is what IMPoetarCompra compares with
            // stock_final_armazem.id_modulo, so it is kept separately from the mapped id.
            int IDADD = Convert.ToInt32(Produto["ativo"].ToString() == string.Empty ? "0" : Produto["ativo"].ToString());
            int IDprodutoVelho = Convert.ToInt32(Produto["id_produto"].ToString());

            _dalAldaria.Parameters[35] = new MySql.Data.MySqlClient.MySqlParameter("CatAvulsa", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // CatAvulsa reads qt_cat_avulsa.idcategoria for the row whose id_cat_avulso equals the
            // old product id.
            _dalAldaria.Parameters[35].Value = ListCategoria_produto(IDprodutoVelho);

            _dalAldaria.Parameters[36] = new MySql.Data.MySqlClient.MySqlParameter("DescrCom", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // DescrCom joins the description and the category name: "Water" with category "Drinks"
            // becomes "Water- - Drinks", because ListCategoria_produtoNome adds its own " - ";
            // with no name found it is "Water-".
            _dalAldaria.Parameters[36].Value = Produto["descricao"].ToString() +"-" + ListCategoria_produtoNome(ListCategoria_produto(IDprodutoVelho));

            // IVAincluido is fixed at '2' for every product inserted here.
            if (_dalAldaria.executarComandoParamentro("INSERT INTO `produtos` (`PLU`, `Referencia`,  `Descricao`, `Id_Modelo`,  `Id_Imposto`,  `Custo`, `MargemLucro`, `Imposto`, `PrecoBase`, `PrecoVenda`, `DescontoCartao`, `PrecoCartao`, `PrecoAdicional`, `PrecoNova`, `StockAbaixodoStockMinimo`,  `StockAcimadoStockMinimo` , `EmAlerta`, `EmAlerta2`, `StockInicialGeral` , `AlterarPreco` , `Imagem`,  `PrecoMinimo`, `PrecoDeCompra`, `Desconto`, `StockMinimo`, `StockMaximo`, `IdCat1` , `IdCatAvulsa` , `nserie`, `StockInicial` , `PrecoPromocional`, `FatorConversao` , `id_operador`,`CatAvulsa`,`DescrCom`, `IVAincluido`) VALUES (@PLU, @Referencia, @Descricao, @Id_Imodelo, @Id_Imposto, @Custo, @MargemLucro, @Imposto, @PrecoBase, @PrecoVenda, @DescontoCartao, @PrecoCartao, @PrecoAdicional, @PrecoNova, @StockAbaixodoStockMinimo, @StockAcimadoStockMinimo,  @EmAlerta,@EmAlerta2, @StockInicialGeral, @AlterarPreco, @Imagem, @PrecoMinimo, @PrecoDeCompra, @Desconto, @StockMinimo, @StockMaximo,@IdCat1,@IdCatAvulsa,@nserie, @StockInicial, @PrecoPromocional, @FatorConversao, @id_operador,@CatAvulsa,@DescrCom,'2')", _dalAldaria.Parameters))
            {
                int IDNovo = _dalAldaria.LeituraInt("SELECT LAST_INSERT_ID() as id ", "id");

                if (_dalAldaria.retDadosTabela("SELECT * FROM preco_alternativo WHERE preco_alternativo.id_produto =" + IDNovo.ToString()).Rows.Count == 0)
                    foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `precos_adicional` WHERE `precos_adicional`.`id_produto`=" + IDprodutoVelho.ToString()).Rows)
                    {
                        _dalAldaria.executarComando("INSERT INTO `preco_alternativo` (`id_produto`)VALUES ('" + IDNovo.ToString() + "') ");

                        if (NewRow["pvp"].ToString() != string.Empty)
                            _dalAldaria.executarComando("INSERT INTO `preco_alternativo` (`id_produto`)VALUES ('" + IDNovo.ToString() + "','" + EscaparTexto(NewRow["pvp"]) + "') ");

                    }

                // From here the child copies mirror DadosProdutosSimplesmente1 but write
                // cl_produto_barra and cl_alertas_notas instead of productbarra and alertas_notas.
                if (_dalAldaria.retDadosTabela("SELECT * FROM cl_produto_barra WHERE `cl_produto_barra`.id_produto =" + IDNovo.ToString()).Rows.Count == 0)
                    foreach (DataRow rowBarra in _dalScript.retDadosTabela("SELECT * FROM `cl_produto_barra` INNER JOIN `cl_barra` ON `cl_produto_barra`.idbarra = `cl_barra`.idbarra WHERE `cl_produto_barra`.`id_produto`=" + IDprodutoVelho.ToString()).Rows)
                    {
                        _dalAldaria.executarComando("INSERT INTO `cl_produto_barra` (`idbarra`,  `id_produto`,`preco`,`descricao`)VALUES ('" + EscaparTexto(rowBarra["idbarra"]) + "','" + IDNovo.ToString() + "','" + EscaparTexto(rowBarra["preco"]) + "', '" + EscaparTexto(rowBarra["descricao"]) + "') ");

                    }

                if (_dalAldaria.retDadosTabela("SELECT * FROM preco_por_site WHERE `preco_por_site`.id_produto =" + IDNovo.ToString()).Rows.Count == 0)
                    foreach (DataRow rowSite in _dalScript.retDadosTabela("SELECT * FROM `preco_por_site` INNER JOIN `cl_destino_hospedagem` ON `preco_por_site`.id_site = `cl_destino_hospedagem`.id_destino WHERE `preco_por_site`.id_produto=" + IDprodutoVelho.ToString()).Rows)
                    {
                        if (rowSite["destino"].ToString() != "") _dalAldaria.executarComando("INSERT INTO `preco_por_site` (`id_produto`,`destino`)VALUES ('" + IDNovo.ToString() + "','" + EscaparTexto(rowSite["destino"]) + "') ");
                    }

                if (_dalAldaria.retDadosTabela("SELECT * FROM `cl_alertas_notas` WHERE `cl_alertas_notas`.`id_produto`=" + IDNovo.ToString()).Rows.Count == 0)
                    foreach (DataRow rowAlerta in _dalScript.retDadosTabela("SELECT * FROM `cl_alertas_notas` INNER JOIN `cl_destino_hospedagem` ON `cl_alertas_notas`.id_hotel = `cl_destino_hospedagem`.id_destino WHERE `cl_alertas_notas`.id_produto=" + IDprodutoVelho.ToString()).Rows)
                    {
                        if (rowAlerta["descricao"].ToString() != "" && rowAlerta["id_hotel"].ToString() != "" && rowAlerta["modulo"].ToString() != "") _dalAldaria.executarComando("INSERT INTO `cl_alertas_notas` (`descricao`, `id_hotel`, `id_produto`, `modulo`)VALUES ('" + EscaparTexto(rowAlerta["descricao"]) + "', '" + EscaparTexto(rowAlerta["id_hotel"].ToString().Replace(',', '.')) + "','" + IDNovo.ToString() + "','" + EscaparTexto(rowAlerta["modulo"].ToString().Replace(',', '.')) + "') ");
                    }

                if (_dalAldaria.retDadosTabela("SELECT * FROM produtos_garrolin WHERE produtos_garrolin.id_produto =" + IDNovo.ToString()).Rows.Count == 0)
                    foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `produtos_garrolin` WHERE `produtos_garrolin`.id_produto =" + IDprodutoVelho.ToString()).Rows)
                    {
                        if (NewRow["iva"].ToString() != "") _dalAldaria.executarComando("INSERT INTO `produtos_garrolin` (`iva`, `id_produto`) VALUES ('" + EscaparTexto(NewRow["iva"]) + "','" + IDNovo.ToString() + "') ");
                    }

                // Opening stock is copied last, once the new product id exists, because each
                // purchase entry is registered against IDNovo.
                IMPoetarCompra(IDprodutoVelho, IDADD, IDNovo);
            }

            return false;
        }

        /// <summary>
        /// Batch form of DadosProdutosNovo over every source product that joins to a category. The
        /// differences are that id_operador is derived from ativo through IDADCMOULO without
        /// consulting the global module id, and preco_alternativo rows are written only for a
        /// non-empty pvp. There is no try block, so an exception in one product, such as a missing
        /// tax row, stops the loop and leaves the products already inserted in place.
        /// </summary>
        public bool DadosProdutos()
        {
            foreach (DataRow Produto in _dalScript.retDadosTabela("SELECT * FROM `produto` INNER JOIN `categoria_produto` ON `produto`.`id_categoria` = `categoria_produto`.`idcategoria` ").Rows)
            {
                // Parameters is rebuilt for every product so no value carries over from the
                // previous iteration.
                _dalAldaria.Parameters = new MySql.Data.MySqlClient.MySqlParameter[37];

                _dalAldaria.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("PLU", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[0].Value = Produto["barra"].ToString();

                _dalAldaria.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("Referencia", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[1].Value = Produto["codigoupcuen"].ToString();

                _dalAldaria.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[2].Value = Produto["descricao"].ToString();

                _dalAldaria.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("Id_Imodelo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[3].Value = Convert.ToInt32(Produto["id_modelo"].ToString() == string.Empty ? 0 : Produto["id_modelo"]);

                DataTable tbIMpsoto = _dalScript.retDadosTabela("SELECT * FROM `impostos` WHERE `impostos`.`idimposto`=" + Produto["id_imposto"]?.ToString());
                _dalAldaria.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("Id_Imposto", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[4].Value = IDImposto(tbIMpsoto.Rows[0]["descricao"].ToString(), Convert.ToDecimal(tbIMpsoto.Rows[0]["taxa"].ToString() == string.Empty ? 0 : tbIMpsoto.Rows[0]["taxa"]), Produto["id_imposto"].ToString());

                _dalAldaria.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("Custo", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _dalAldaria.Parameters[5].Value = Convert.ToDecimal(Produto["custo"].ToString() == string.Empty ? 0 : Produto["custo"]).ToString(Valor.SQL_v);

                _dalAldaria.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("MargemLucro", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _dalAldaria.Parameters[6].Value = Produto["margem_lucro"].ToString() == string.Empty ? 0 : Produto["margem_lucro"];

                _dalAldaria.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("Imposto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _dalAldaria.Parameters[7].Value = (Convert.ToDecimal(Produto["custo"].ToString() == string.Empty ? 0 : Produto["custo"]) * Convert.ToDecimal(Produto["imposto"]) / 100).ToString(Valor.SQL_v);

                _dalAldaria.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("PrecoBase", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _dalAldaria.Parameters[8].Value = Convert.ToDecimal(Produto["custo"].ToString() == string.Empty ? 0 : Produto["custo"]).ToString(Valor.SQL_v);

                _dalAldaria.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("PrecoVenda", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _dalAldaria.Parameters[9].Value = Convert.ToDecimal(Produto["preco_venda"].ToString() == string.Empty ? 0 : Produto["preco_venda"]).ToString(Valor.SQL_v);

                _dalAldaria.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("DescontoCartao", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _dalAldaria.Parameters[10].Value = Convert.ToDecimal(Produto["desconto_cartao"].ToString() == string.Empty ? 0 : Produto["desconto_cartao"]).ToString(Valor.SQL_v);

                _dalAldaria.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("StockAbaixodoStockMinimo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[11].Value = Convert.ToInt32(0);

                _dalAldaria.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("StockAcimadoStockMinimo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[12].Value = Convert.ToInt32(0);

                _dalAldaria.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("PrecoCartao", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _dalAldaria.Parameters[13].Value = Convert.ToDecimal(Produto["preco_cartao"].ToString() == string.Empty ? 0 : Produto["preco_cartao"]).ToString(Valor.SQL_v);

                _dalAldaria.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("PrecoAdicional", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _dalAldaria.Parameters[14].Value = Convert.ToDecimal(Produto["preco_alternativo"].ToString() == string.Empty ? 0 : Produto["preco_alternativo"]).ToString(Valor.SQL_v);

                _dalAldaria.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("AlterarPreco", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[15].Value = Convert.ToInt32(1);

                _dalAldaria.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("Imagem", MySql.Data.MySqlClient.MySqlDbType.LongBlob);
                _dalAldaria.Parameters[16].Value = Produto["conteudo"];

                _dalAldaria.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("PrecoNova", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _dalAldaria.Parameters[17].Value = Convert.ToDecimal(Produto["pvc_alternativo"].ToString() == string.Empty ? 0 : Produto["pvc_alternativo"]).ToString(Valor.SQL_v);

                _dalAldaria.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("EmAlerta", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _dalAldaria.Parameters[18].Value = Convert.ToDecimal(Produto["lucro"].ToString() == string.Empty ? 0 : Produto["lucro"]).ToString(Valor.SQL_v);

                _dalAldaria.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("StockInicialGeral", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _dalAldaria.Parameters[19].Value = Convert.ToInt32(0);

                _dalAldaria.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("StockMinimo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[20].Value = Convert.ToInt32(Produto["stock_min"].ToString() == string.Empty ? 0 : Produto["stock_min"]);

                _dalAldaria.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter("StockMaximo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[21].Value = Convert.ToInt32(Produto["stock_max"].ToString() == string.Empty ? 0 : Produto["stock_max"]);

                _dalAldaria.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter("EmAlerta2", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[22].Value = Convert.ToInt32(Produto["id_utilizador"].ToString() == string.Empty ? 0 : Produto["id_utilizador"]);

                _dalAldaria.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter("PrecoMinimo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[23].Value = Convert.ToInt32(Produto["stock_min"].ToString() == string.Empty ? 0 : Produto["stock_min"]);

                _dalAldaria.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter("PrecoDeCompra", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[24].Value = Convert.ToInt32(Produto["id_categoria"].ToString() == string.Empty ? 0 : Produto["id_categoria"]);

                _dalAldaria.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter("Desconto", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[25].Value = Convert.ToInt32(Produto["id_subcategoria"].ToString() == string.Empty ? 0 : Produto["id_subcategoria"]);

                _dalAldaria.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter("IdFornecedor", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[26].Value = Convert.ToInt32(Produto["id_fornecedor"].ToString() == string.Empty ? 0 : Produto["id_fornecedor"]);

                _dalAldaria.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter("Tipo", MySql.Data.MySqlClient.MySqlDbType.Enum);
                _dalAldaria.Parameters[27].Value = Produto["tipo"];
                if (Produto["tipo"].ToString() == "")
                    _dalAldaria.Parameters[27].Value = '0';

                _dalAldaria.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter("IdCat1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[28].Value = Convert.ToInt32(Produto["id_operador"].ToString() == string.Empty ? 0 : Produto["id_operador"]);

                _dalAldaria.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter("IdCatAvulsa", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[29].Value = Convert.ToInt32(Produto["medida_m2"].ToString() == string.Empty ? 0 : Produto["medida_m2"]);

                _dalAldaria.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter("nserie", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[30].Value = Convert.ToInt32(Produto["medida_balanca"].ToString() == string.Empty ? 0 : Produto["medida_balanca"]);

                _dalAldaria.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter("StockInicial", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[31].Value = Produto["tipo"].ToString() == "0" ? "SERVICO" : "PRODUTO";

                _dalAldaria.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter("PrecoPromocional", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _dalAldaria.Parameters[32].Value = Convert.ToDecimal(Produto["conversao"].ToString() == string.Empty ? 0 : Produto["conversao"]).ToString(Valor.SQL_v);

                _dalAldaria.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter("FatorConversao", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _dalAldaria.Parameters[33].Value = Convert.ToDecimal(Produto["fator_conversao"].ToString() == string.Empty ? 0 : Produto["fator_conversao"]).ToString(Valor.SQL_v);

                _dalAldaria.Parameters[34] = new MySql.Data.MySqlClient.MySqlParameter("id_operador", MySql.Data.MySqlClient.MySqlDbType.Int32);

                // Unlike DadosProdutosNovo, the global DTO_configura.IDMUDULO is not checked here;
                // an empty ativo yields 0.
                _dalAldaria.Parameters[34].Value = IDADCMOULO(int.Parse((Produto["ativo"].ToString() == string.Empty ? 0 : Produto["ativo"]).ToString()));

                // The untranslated ativo, used by IMPoetarCompra to pick the old product's stock
                // rows.
                int IDADD1 = Convert.ToInt32(Produto["ativo"].ToString() == string.Empty ? "0" : Produto["ativo"].ToString());

                int IDprodutoVelho = Convert.ToInt32(Produto["id_produto"].ToString());

                _dalAldaria.Parameters[35] = new MySql.Data.MySqlClient.MySqlParameter("CatAvulsa", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[35].Value = ListCategoria_produto(IDprodutoVelho);

                _dalAldaria.Parameters[36] = new MySql.Data.MySqlClient.MySqlParameter("DescrCom", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[36].Value = Produto["descricao"].ToString() + "-" + ListCategoria_produtoNome(ListCategoria_produto(IDprodutoVelho));

                if (_dalAldaria.executarComandoParamentro("INSERT INTO `produtos` (`PLU`, `Referencia`,  `Descricao`, `Id_Modelo`,  `Id_Imposto`,  `Custo`, `MargemLucro`, `Imposto`, `PrecoBase`, `PrecoVenda`, `DescontoCartao`, `PrecoCartao`, `PrecoAdicional`, `PrecoNova`, `StockAbaixodoStockMinimo`,  `StockAcimadoStockMinimo` , `EmAlerta`, `EmAlerta2`, `StockInicialGeral` , `AlterarPreco` , `Imagem`,  `PrecoMinimo`, `PrecoDeCompra`, `Desconto`, `StockMinimo`, `StockMaximo`, `IdCat1` , `IdCatAvulsa` , `nserie`, `StockInicial` , `PrecoPromocional`, `FatorConversao` , `id_operador`,`CatAvulsa`,`DescrCom`, `IVAincluido`) VALUES (@PLU, @Referencia, @Descricao, @Id_Imodelo, @Id_Imposto, @Custo, @MargemLucro, @Imposto, @PrecoBase, @PrecoVenda, @DescontoCartao, @PrecoCartao, @PrecoAdicional, @PrecoNova, @StockAbaixodoStockMinimo, @StockAcimadoStockMinimo,  @EmAlerta,@EmAlerta2, @StockInicialGeral, @AlterarPreco, @Imagem, @PrecoMinimo, @PrecoDeCompra, @Desconto, @StockMinimo, @StockMaximo,@IdCat1,@IdCatAvulsa,@nserie, @StockInicial, @PrecoPromocional, @FatorConversao, @id_operador,@CatAvulsa,@DescrCom,'2')", _dalAldaria.Parameters))
                {
                    int IDNovo = _dalAldaria.LeituraInt("SELECT LAST_INSERT_ID() as id ", "id");

                    if (_dalAldaria.retDadosTabela("SELECT * FROM `preco_alternativo` WHERE `preco_alternativo`.id_produto =" + IDNovo.ToString()).Rows.Count == 0)
                        foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `precos_adicional` WHERE `precos_adicional`.`id_produto`=" + IDprodutoVelho.ToString()).Rows)
                        {
                            if (NewRow["pvp"].ToString() != string.Empty)
                                _dalAldaria.executarComando("INSERT INTO `preco_alternativo` (`id_produto`)VALUES ('" + IDNovo.ToString() + "','" + EscaparTexto(NewRow["pvp"]) + "') ");

                        }

                    // Barcode, site price, alert and produtos_garrolin copies follow the same
                    // guards and filters as in DadosProdutosNovo.
                    if (_dalAldaria.retDadosTabela("SELECT * FROM `cl_produto_barra` WHERE `cl_produto_barra`.id_produto =" + IDNovo.ToString()).Rows.Count == 0)
                        foreach (DataRow rowBarra in _dalScript.retDadosTabela("SELECT * FROM `cl_produto_barra` INNER JOIN `cl_barra` ON `cl_produto_barra`.idbarra = `cl_barra`.idbarra WHERE `cl_produto_barra`.`id_produto`=" + IDprodutoVelho.ToString()).Rows)
                        {
                            _dalAldaria.executarComando("INSERT INTO `cl_produto_barra` (`idbarra`,  `id_produto`,`preco`,`descricao`)VALUES ('" + EscaparTexto(rowBarra["idbarra"]) + "','" + IDNovo.ToString() + "','" + EscaparTexto(rowBarra["preco"]) + "', '" + EscaparTexto(rowBarra["descricao"]) + "') ");

                        }

                    if (_dalAldaria.retDadosTabela("SELECT * FROM `preco_por_site` WHERE preco_por_site.id_produto =" + IDNovo.ToString()).Rows.Count == 0)
                        foreach (DataRow rowSite in _dalScript.retDadosTabela("SELECT * FROM `preco_por_site` INNER JOIN `cl_destino_hospedagem` ON `preco_por_site`.id_site = `cl_destino_hospedagem`.id_destino WHERE `preco_por_site`.id_produto=" + IDprodutoVelho.ToString()).Rows)
                        {
                            if (rowSite["destino"].ToString() != "") _dalAldaria.executarComando("INSERT INTO `preco_por_site` (`id_produto`,`destino`)VALUES ('" + IDNovo.ToString() + "','" + EscaparTexto(rowSite["destino"]) + "') ");
                        }

                    if (_dalAldaria.retDadosTabela("SELECT * FROM `cl_alertas_notas` WHERE `cl_alertas_notas`.id_produto=" + IDNovo.ToString()).Rows.Count == 0)
                        foreach (DataRow rowAlerta in _dalScript.retDadosTabela("SELECT * FROM `cl_alertas_notas` INNER JOIN `cl_destino_hospedagem` ON `cl_alertas_notas`.id_hotel = `cl_destino_hospedagem`.id_destino WHERE `cl_alertas_notas`.id_produto=" + IDprodutoVelho.ToString()).Rows)
                        {
                            if (rowAlerta["descricao"].ToString() != "" && rowAlerta["id_hotel"].ToString() != "" && rowAlerta["modulo"].ToString() != "") _dalAldaria.executarComando("INSERT INTO `cl_alertas_notas` (`descricao`, `id_hotel`, `id_produto`, `modulo`)VALUES ('" + EscaparTexto(rowAlerta["descricao"]) + "', '" + EscaparTexto(rowAlerta["id_hotel"].ToString().Replace(',', '.')) + "','" + IDNovo.ToString() + "','" + EscaparTexto(rowAlerta["modulo"].ToString().Replace(',', '.')) + "') ");
                        }

                    if (_dalAldaria.retDadosTabela("SELECT * FROM produtos_garrolin WHERE produtos_garrolin.id_produto =" + IDNovo.ToString()).Rows.Count == 0)
                        foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `produtos_garrolin` WHERE `produtos_garrolin`.id_produto =" + IDprodutoVelho.ToString()).Rows)
                        {
                            if (NewRow["iva"].ToString() != "") _dalAldaria.executarComando("INSERT INTO `produtos_garrolin` (`iva`, `id_produto`) VALUES ('" + EscaparTexto(NewRow["iva"]) + "','" + IDNovo.ToString() + "') ");
                        }

                    IMPoetarCompra(IDprodutoVelho, IDADD1, IDNovo);
                }
            }

            return false;
        }

        /// <summary>
        /// Turns the old product's stock in module ADD2 into purchase entries for the new product:
        /// one RegistarEntradaAldaria5 call per stock_final_armazem row, with supplier and user
        /// fixed at 1 and the date from BLL_Suporte.getData. An exception ends the loop silently,
        /// so rows before the failing one stay registered and rows after it are not. The return
        /// value is false on every path.
        /// </summary>
        private bool IMPoetarCompra(int IDVelho, int ADD2, int IDNovo)
        {
            try
            {
                // The join to produto supplies the price, description, tipo, lote and ativo
                // columns read below next to the stock row's quantidade_final.
                foreach (DataRow impor in _dalScript.retDadosTabela("SELECT * FROM `stock_final_armazem` inner join  `produto` ON `stock_final_armazem`.id_produto=`produto`.id_produto WHERE `produto`.`id_produto`=" + IDVelho.ToString() +" and stock_final_armazem.id_modulo= "+ ADD2.ToString()).Rows)
                {
                   
                        _Sub_fatura.ID_FORNECEDOR = 1;
                        _Sub_fatura.PRECO = double.Parse((impor["custo"].ToString() == string.Empty ? 0 : impor["custo"]).ToString());
                        _Sub_fatura.PRECO_VENDA = double.Parse((impor["preco_venda"].ToString() == string.Empty ? 0 : impor["preco_venda"]).ToString());
                        _Sub_fatura.PRECO_BASE = double.Parse((impor["preco_base"].ToString() == string.Empty ? 0 : impor["preco_base"]).ToString());
                        _Sub_fatura.ID_PRODUTO = IDNovo;
                        _Sub_fatura.DESCRICAO = impor["descricao"].ToString();
                        _Sub_fatura.QTD = Convert.ToDouble((impor["quantidade_final"].ToString() == string.Empty ? 0 : impor["quantidade_final"]).ToString());
                        // Total is base price times quantity, e.g. PRECO_BASE 2.5 with QTD 40
                        // gives 100; PRECO, taken from custo, is not part of it.
                        _Sub_fatura.TOTAL_COMPRA = _Sub_fatura.PRECO_BASE * _Sub_fatura.QTD;
                        _Sub_fatura.ID_UTILIZADOR = 1;
                        _Sub_fatura.TIPO = impor["tipo"].ToString()== "0"?"SERVICO":"PRODUTO";
                        _Sub_fatura.DATA_COMPRA = _Suporte.getData();
                        _Sub_fatura.LOTE = impor["lote"].ToString();
                        // Batch dates are cleared and USAR_ANTES_DE zeroed on every row because
                        // _Sub_fatura is a shared field and would otherwise keep the previous
                        // row's values.
                        _Sub_fatura.DATA_FABRICO = _Sub_fatura.DATA_VENCIMENTO = null; _Sub_fatura.USAR_ANTES_DE = 0;
                        // Batch dates are copied only when lote is not "0", taken from the
                        // matching stock_lote rows.
                        if (_Sub_fatura.LOTE != "0")
                            foreach (DataRow row in _dalScript.retDadosTabela("SELECT * FROM `stock_lote` WHERE id_produto =" + impor["id_produto"].ToString()+ "").Rows)
                            {
                                // If several stock_lote rows exist for the product, each
                                // overwrites the previous one, so the last row returned supplies
                                // fab, man and funciona. The query filters by product only, not by
                                // the lote value.
                                _Sub_fatura.DATA_FABRICO = row["fab"].ToString();
                                _Sub_fatura.DATA_VENCIMENTO = row["man"].ToString();
                                // An empty or non-numeric funciona makes int.Parse throw, which
                                // ends the whole loop through the catch below.
                                _Sub_fatura.USAR_ANTES_DE = int.Parse(row["funciona"].ToString());
                            }
                        // The warehouse is found in two steps: ativo becomes a module through
                        // IDADCMOULO and the module becomes a warehouse through IDADDArmazen, e.g.
                        // ativo 1 → module 5 → warehouse 1, and ativo 7 → 9 → 7 through the
                        // default branch.
                        _Sub_fatura.ID_ARMAZEM = IDADDArmazen(IDADCMOULO(int.Parse(impor["ativo"].ToString())));

                        // Module follows the same rule as id_operador in DadosProdutosNovo: the
                        // global id when it is set, otherwise the mapped ativo.
                        if (MODEL.Configuracao.DTO_configura.IDMUDULO == 0)
                            _Sub_fatura.ID_MODULO = IDADCMOULO(int.Parse(impor["ativo"].ToString()));
                        else
                            _Sub_fatura.ID_MODULO = MODEL.Configuracao.DTO_configura.IDMUDULO;


                        // Registration is delegated to BLL_Compra_Fornecedor; this class does not
                        // check its result.
                        _fornecedor.RegistarEntradaAldaria5(_Sub_fatura);
                   

                  
                }
            }
            catch (Exception)
            {


            }
           
            return false;
        }

        /// <summary>
        /// Fixed lookup from a module id to a warehouse id: 1→2, 2→4, 3→3, 4→6, 5→1, 6→5; any other
        /// value, including 0, gives 7. Changing a pair moves every imported stock entry for that
        /// module.
        /// </summary>
        private int IDADDArmazen(int MODULO)
        {
            switch (MODULO)
            {
                case 1:
                    return 2;
                case 2:
                    return 4;
                case 3:
                    return 3;
                case 4:
                    return 6;
                case 5:
                    return 1;
                case 6:
                    return 5;
                default:
                    return 7;
            }

        }

        /// <summary>
        /// Fixed lookup from a source ativo value to a target module id: 1→5, 2→1, 3→3, 4→2, 5→6,
        /// 6→4, 7→9; any other value gives 0.
        /// </summary>
        private int IDADCMOULO(int modulo)
        {
            switch (modulo)
            {
                case 1:
                    return 5;
                case 2:
                    return 1;
                case 3:
                    return 3;
                case 4:
                    return 2;
                case 5:
                    return 6;
                case 6:
                    return 4;
                case 7:
                    return 9;
                default:
                    return 0;
            }


        }

        /// <summary>
        /// Chooses the target tax id from the rate: 14 maps to 1 and 0 maps to 2 whatever idtaxa
        /// is; any other rate returns idtaxa, which must then be numeric or Convert.ToInt32 throws.
        /// Only taxa and idtaxa affect the result.
        /// </summary>
        private int IDImposto(string nome, decimal taxa, string idtaxa)
        {
            DTO_Imposto _DTO_Imposto = new DTO_Imposto();
            _DTO_Imposto.DESCRICAO = nome;
            _DTO_Imposto.TAXA = taxa;
            BLL_Imposto b = new BLL_Imposto();

            // The comparison is on decimal values, so 14.00 matches 14 while 14.5 falls through to
            // idtaxa.
            if (taxa == 14)

                  return 1;

            else if (taxa == 0)

                  return 2;

           else

                  return Convert.ToInt32(idtaxa);
        }

        //---------------------------------- Categoira Quarto --------------------------------

        private int ListCategoria_produto(int ID)
        {
            // Reads idcategoria from the qt_cat_avulsa row whose id_cat_avulso equals the id
            // passed in; the product copies pass a source product id.
            return _dalScript.LeituraInt("SELECT * FROM `qt_cat_avulsa` WHERE `qt_cat_avulsa`.`id_cat_avulso`=" + ID.ToString(), "idcategoria");
        }

        private string ListCategoria_produtoNome(int ID)
        {
            String D= _dalScript.Leitura("SELECT * FROM `qt_cat_avulsa` WHERE `qt_cat_avulsa`.`id_cat_avulso`=" + ID.ToString(), "descricao");
            // Prefixes the description with " - " so it can be appended to another text, or
            // returns an empty string when Leitura yields "".
            if (D != "")
                return " - " + D + "";
            else return "";
        }

        private int Retgeturante()
        {
            // Reads Id_Restaurante from the first cl_restaurante row; with LIMIT 1 and no ORDER BY
            // the server decides which row that is.
            return _dalAldaria.LeituraInt("SELECT * FROM `cl_restaurante` LIMIT 1", "Id_Restaurante");

        }

        /// <summary>
        /// Inserts one description into the target table named by Tabela, passing null for the id
        /// so the server assigns it. Only cl_cat_avulsa, cl_cat_singular and cl_area_servico are
        /// handled, and cl_cat_singular stores the text in Descricao_singular; any other name
        /// writes nothing.
        /// </summary>
        private void IniciarTransferencia(universal_DTO dto, string Tabela)
        {
            _dalAldaria.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
            _dalAldaria.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[0].Value = dto.Descricao;

            if (Tabela == "cl_cat_avulsa")
                _dalAldaria.executarComandoParamentro("INSERT INTO `cl_cat_avulsa` (`Id_Cat_Avulsa`,  `Descricao`) VALUES (null , @Descricao)", _dalAldaria.Parameters);
            else if (Tabela == "cl_cat_singular")
                _dalAldaria.executarComandoParamentro("INSERT INTO `cl_cat_singular` (`Id_Cat_Singular`,  `Descricao_singular`) VALUES (null , @Descricao)", _dalAldaria.Parameters);
            else if (Tabela == "cl_area_servico")
                _dalAldaria.executarComandoParamentro("INSERT INTO `cl_area_servico` (`Id_Area_Servico`,  `Descricao`) VALUES (null , @Descricao)", _dalAldaria.Parameters);



        }

        /// <summary>
        /// Inserts ESTADO into cl_qt_estado_quarto when the target's qt_estado_quarto table is
        /// empty and returns the insert result; when that table has rows it returns false without
        /// writing.
        /// </summary>
        public bool scriptestado(string ESTADO)
        {
            _dalAldaria.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
            _dalAldaria.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[0].Value = ESTADO;

            if (_dalAldaria.retDadosTabela("SELECT * From qt_estado_quarto;").Rows.Count == 0)
                return _dalAldaria.executarComandoParamentro("INSERT INTO `cl_qt_estado_quarto` (`Id_E_Quarto`, `Descricao`)   VALUES (null, @Descricao)", _dalAldaria.Parameters);

            return false;
        }

        //----------------------------Dados Quarto -------------------------------------
        public bool DadosQuartos()
        {
            //--------------------Cat_Avulsa--------------------
            foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `qt_cat_avulsa` ").Rows)
            {
                // The three lookup tables are copied before tariffs and rooms because the later
                // loops resolve their category and area ids through IDdados against these new
                // rows.
                _dto.Descricao = NewRow["descricao"].ToString();
                IniciarTransferencia(_dto, "cl_cat_avulsa");
            }

            //-------------------Cat_singular------------------------
            foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `qt_cat_singular`").Rows)
            {
                _dto.Descricao = NewRow["descricao"].ToString();
                IniciarTransferencia(_dto, "cl_cat_singular");
            }
            //-------------------qt_area_servico------------------------
            foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `qt_area_servico`").Rows)
            {
                _dto.Descricao = NewRow["descricao"].ToString();
                IniciarTransferencia(_dto, "cl_area_servico");
            }
            //------------------------Tarifa-------------------------------

            foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `qt_tarifa`").Rows)
            {
                // If a field fails to convert, the catch skips the row so Addtarifa does not run
                // with values left from the previous row.
                try
                {
                    _Dto.Descricao = NewRow["descricao"].ToString();
                    // Tipotarifa is copied as the raw source id, while bed and room types are
                    // resolved against the target with IDdados.
                    _Dto.Tipotarifa = NewRow["idCategoria_tarifa"].ToString();
                    _Dto.Tipocama = IDdados("cl_cat_avulsa", NewRow["id_cat_avulso"].ToString());
                    _Dto.Tipoquarto = IDdados("cl_cat_singular", NewRow["id_cat_singular"].ToString());
                    _Dto.Valor = Convert.ToDecimal(NewRow["valor"].ToString());
                    _Dto.Pvp = Convert.ToDecimal(NewRow["pvp"].ToString());
                    // idiva supplies both the rate tested against 14 and 0 and the fallback id,
                    // while taxa fills only the name argument. So idiva 0 gives tax id 2, and with
                    // Motivo set to "" below, Addtarifa rejects that tariff.
                    _Dto.Imposto = IDImposto(NewRow["taxa"].ToString(), Convert.ToDecimal(NewRow["idiva"].ToString()), NewRow["idiva"].ToString()).ToString();
                    // Tempo is read as a decimal here and bound later by Addtarifa as an Int32
                    // parameter.
                    _Dto.Tempo = Convert.ToDecimal(NewRow["tempo"].ToString());
                    _Dto.Motivo = "";
                }
                catch
                {
                    continue;
                }

                // The result of Addtarifa is not used; a rejected tariff only produces its msgErro
                // call and the loop moves on.
                if (Addtarifa(_Dto))
                {

                }

            }

            //-----------------------Produto_Quarto--------------------------------
            foreach (DataRow Newtb in _dalScript.retDadosTabela("SELECT * FROM `qt_quarto`").Rows)
            {
                try
                {
                    // Descricao is set before AdddadosProdutoQuarto runs because that method reads
                    // it from _quartoDto for the product's barcode and description.
                    _quartoDto.Descricao = Newtb["descricao"].ToString();
                    _quartoDto.Area = IDdados("cl_area_servico", Newtb["id_area"].ToString());
                    _quartoDto.Tipocama = IDdados("cl_cat_avulsa", Newtb["id_cat_avulso"].ToString());
                    _quartoDto.Tipoquarto = IDdados("cl_cat_singular", Newtb["id_cat_singular"].ToString());
                    _quartoDto.Manutencao = Newtb["manutencao"].ToString();
                    // Each room is also registered as a product in module 2 before the room row
                    // itself is written.
                    AdddadosProdutoQuarto(2);
                }
                catch
                {
                }
                // AddQuarto runs after the try even when it threw, using whatever values
                // _quartoDto holds at that point.
                AddQuarto(_quartoDto);
            }

            return false;
        }

        /// <summary>
        /// Looks up the target row whose id equals the given source id and returns that id column,
        /// so it works as an existence check that yields the same id back; it maps correctly only
        /// when target ids equal source ids. An unknown Tipo returns "".
        /// </summary>
        public string IDdados(string Tipo, string String)
        {
            if (Tipo == "cl_cat_avulsa")
                return _dalAldaria.Leitura("SELECT * FROM `cl_cat_avulsa` WHERE `cl_cat_avulsa`.`Id_Cat_Avulsa` ='" + EscaparTexto(String) + "';", "Id_Cat_Avulsa");
            else if (Tipo == "cl_cat_singular")
                return _dalAldaria.Leitura("SELECT * FROM `cl_cat_singular` WHERE `cl_cat_singular`.`Id_Cat_Singular` ='" + EscaparTexto(String) + "';", "Id_Cat_Singular");
            else if (Tipo == "cl_area_servico")
                return _dalAldaria.Leitura("SELECT * FROM `cl_area_servico` WHERE `cl_area_servico`.`Id_Area_Servico` ='" + EscaparTexto(String) + "';", "Id_Area_Servico");
            else
                return "";
        }

        /// <summary>
        /// Registers the current room as a product with fixed values (barcode and description from
        /// the room, margin 100, tax 14, no prices or stock) in module c, then links it to category
        /// 1. The new id is found by ListarUltimoProduto after RegistarProdutoQuarto, so no other
        /// product insert may happen in between. Returns the result of the category link.
        /// </summary>
        private bool AdddadosProdutoQuarto(int c)
        {
            _Produtoquarto.BARRA = _quartoDto.Descricao;
            _Produtoquarto.CODIGOUPCUEN = "0";
            _Produtoquarto.DESCRICAO = _quartoDto.Descricao;
            _Produtoquarto.ID_MODELO = Convert.ToInt32(1);
            _Produtoquarto.ID_IMPOSTO = Convert.ToInt32(1);
            _Produtoquarto.CUSTO = Convert.ToDouble(0);
            _Produtoquarto.MARGEM_LUCRO = Convert.ToDouble(100);
            _Produtoquarto.IMPOSTO = Convert.ToDouble(14);
            _Produtoquarto.PRECO_BASE = Convert.ToDouble(0);
            _Produtoquarto.DESCONTO_CARTAO = Convert.ToDouble(0);
            _Produtoquarto.PRECO_CARTAO = Convert.ToDouble(0);
            _Produtoquarto.STOCK_MIN = Convert.ToInt32(0);
            _Produtoquarto.STOCK_MAX = Convert.ToInt32(0);
            _Produtoquarto.PRECO_ALTERNATIVO = Convert.ToDouble(0);
            _Produtoquarto.PVC_ALTERNATIVO = Convert.ToDouble(0);
            _Produtoquarto.ID_UTILIZADOR = Convert.ToInt32(1);
            _Produtoquarto.LUCRO = Convert.ToDouble(0);
            _Produtoquarto.PRECO_VENDA = Convert.ToDouble(0);
            _Produtoquarto.TIPO = "PRODUTO";
            _Produtoquarto.LUCRO_PARCIAL = 0;
            _Produtoquarto.MEDIDA_M2 = 0;
            _Produtoquarto.MEDIDA_BALANCA = 0;
            _Produtoquarto.LOTE = 0;
            _Produtoquarto.VENDER = 0;
            _Produtoquarto.CONFECIONAVEL = 0;
            _Produtoquarto.TEMPO_CONFECIONAL = Convert.ToInt32(0);
            _Produtoquarto.NUMERO_SERIE = 0;
            _Produtoquarto.ID_MODULO = c;
            _Produtoquarto.SERVICO_TERCEIRIZADO = 0;
            _Produtoquarto.RETAHAR_PRODUTO = 0;
            _Produtoquarto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO = 0;
            _Produtoquarto.INTEGRACAO = true;



            _produto.RegistarProdutoQuarto(_Produtoquarto, false);
            _Produtoquarto.ID_UTILIZADOR = 1;
            _Produtoquarto.ID_PRODUTO = _produto.ListarUltimoProduto(_Produtoquarto);
            _Produtoquarto.ID_CATEGORIA = 1;


            return _produto.RegistarProduto_Categoria(_Produtoquarto);

        }
        /// <summary>
        /// Empties the target table and then bulk-loads the given DataTable into it. The TRUNCATE
        /// result is not checked, so the load runs even if truncation failed. nomeTabela is spliced
        /// between backticks and must be an existing table name.
        /// </summary>
        public bool Importar(DataTable tabela, string nomeTabela)
        {

            _dalAldaria.executarComando("TRUNCATE `" + nomeTabela + "`;");
            return _dalAldaria.AdicionarDadosNaNovaTabela(tabela, nomeTabela);
        }

        /// <summary>
        /// Checks fields in a fixed order and stops at the first failure, returning what msgErro
        /// returns. An Imposto of "2" needs a non-empty Motivo, and Convert.ToInt32(Imposto) throws
        /// for non-numeric text since only the empty case is tested before it. When all checks pass
        /// it inserts into cl_qt_tarifa with a null id and returns true only if the insert
        /// succeeds.
        /// </summary>
        public bool Addtarifa(tarifa_DTO tarifa_DTO)
        {
            if (tarifa_DTO.Descricao == "")
                return _dalAldaria.msgErro("Descricao nao pode ser nulo!");
            else if (tarifa_DTO.Tipocama == "")
                return _dalAldaria.msgErro("Escolhe tipo cama ou mais opcao!");
            else if (tarifa_DTO.Tipotarifa == "")
                return _dalAldaria.msgErro("Escolhe tipo cama ou mais opcao!");
            else if (tarifa_DTO.Imposto == "")
                return _dalAldaria.msgErro("O imposto vazio!");
            else if (tarifa_DTO.Tipocama == "")
                return _dalAldaria.msgErro("A Tarifa vazio!");
            else if (tarifa_DTO.Valor < 0)
                return _dalAldaria.msgErro("O valor Produto esta errado!Tenta de novo para adicionar");
            else if (Convert.ToInt32(tarifa_DTO.Imposto) == 2 && tarifa_DTO.Motivo == "")
                return _dalAldaria.msgErro("O motivo vazio!");

            _dalAldaria.Parameters = new MySql.Data.MySqlClient.MySqlParameter[9];
            _dalAldaria.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[0].Value = tarifa_DTO.Descricao;
            _dalAldaria.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("Idtipotarifa", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[1].Value = tarifa_DTO.Tipotarifa;
            _dalAldaria.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("Id_Cat_Avulsa", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[2].Value = tarifa_DTO.Tipocama;
            _dalAldaria.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("Pvp", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[3].Value = tarifa_DTO.Pvp;
            _dalAldaria.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("Imposto", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[4].Value = tarifa_DTO.Imposto;
            _dalAldaria.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("Motivo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[5].Value = tarifa_DTO.Motivo;
            _dalAldaria.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("Tempo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[6].Value = tarifa_DTO.Tempo;
            _dalAldaria.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("Valor", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            _dalAldaria.Parameters[7].Value = tarifa_DTO.Valor;
            _dalAldaria.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("Id_Cat_Singular", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[8].Value = tarifa_DTO.Tipoquarto;

            if (_dalAldaria.executarComandoParamentro("INSERT INTO `cl_qt_tarifa` (`Id_Tarifa`,  `Descricao`, `IdCategoria_tarifa`, `Id_Cat_Avulsa`, `Pvp`,  `Imposto`, `Motivo`, `Tempo`,`Valor`, `Id_Cat_Singular`) VALUES (null, @Descricao, @Idtipotarifa, @Id_Cat_Avulsa, @Pvp, @Imposto, @Motivo, @Tempo, @Valor,@Id_Cat_Singular)", _dalAldaria.Parameters))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Applies the same kind of checks to a room and refuses one whose Manutencao equals
        /// Valor.caixa_marcada; otherwise inserts into cl_qt_quarto with a null id. Area and
        /// category ids are bound as text, and Manutencao, a string, as Int32.
        /// </summary>
        public bool AddQuarto(quarto_DTO quarto_DTO)
        {

            if (quarto_DTO.Descricao == "")
                return _dalAldaria.msgErro("Descricao nao pode ser nulo!");
            else if (quarto_DTO.Area == "")
                return _dalAldaria.msgErro("Area nao pode ser nulo!");
            else if (quarto_DTO.Tipoquarto == "")
                return _dalAldaria.msgErro("Escolhe tipo cama ou mais opcao!");
            else if (quarto_DTO.Tipocama == "")
                return _dalAldaria.msgErro("Tipo Cama nao pode ser nulo!");
            else if (quarto_DTO.Manutencao == Valor.caixa_marcada)
                return _dalAldaria.msgErro("Marcar caixa de manutencao tipo!");

            _dalAldaria.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
            _dalAldaria.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[0].Value = quarto_DTO.Descricao;
            _dalAldaria.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("Id_Area_Servico", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[1].Value = quarto_DTO.Area;
            _dalAldaria.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("Id_Cat_Avulsa", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[2].Value = quarto_DTO.Tipocama;
            _dalAldaria.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("Id_Cat_Singular", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[3].Value = quarto_DTO.Tipoquarto;
            _dalAldaria.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("Manutencao", MySql.Data.MySqlClient.MySqlDbType.Int32);
            _dalAldaria.Parameters[4].Value = quarto_DTO.Manutencao;


            if (_dalAldaria.executarComandoParamentro("INSERT INTO `cl_qt_quarto` (`Id_Quarto`,  `Descricao`, `Id_Area_Servico`, `Id_Cat_Avulsa`,`Id_Cat_Singular`,`Manutencao`) VALUES (null, @Descricao ,@Id_Area_Servico,@Id_Cat_Avulsa, @Id_Cat_Singular, @Manutencao)", _dalAldaria.Parameters))
            {
                return true;
            }

            return false;
        }

        //---------------Restaurante ---------------------------------------
        public DataTable tbMesas()
        {
            // Source tables, passed one row at a time to DadosMesaNovo.
            return _dalScript.retDadosTabela("SELECT * FROM `restaurante_mesa`");
        }

        public void DadosMesaAreas()
        {
            // Copies every source restaurant area into cl_restaurante_area through the shared
            // _dto; this must run before DadosMesaNovo, whose IDdadosMesa lookup needs the areas
            // to exist.
            foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `restaurante_area` ").Rows)
            {
                _dto.Descricao = NewRow["descricao"].ToString();
                addAreaMesa(_dto);
            }
        }

        public void DadosMesaNovo(DataRow mesa)
        {
            // Fills the shared _Mesa from one source row, resolving id_area through IDdadosMesa,
            // with Norden fixed at 1234 so the Norden check in AddaMesa passes.
            _Mesa.Descricao = mesa["descricao"].ToString();
            _Mesa.Lugar = mesa["lugares"].ToString();
            _Mesa.Area = IDdadosMesa(mesa["id_area"].ToString());
            _Mesa.Norden = Convert.ToInt32(1234);
            AddaMesa(_Mesa);
        }

        public DataTable tbBanco()
        {
            // Source banks, whose descriptions idBanco uses to find the matching target bank.
            return _dalScript.retDadosTabela("SELECT * FROM `banco`");
        }

        public DataTable tbContaBanco()
        {
            // Source accounts; their ID_BANCO values are source ids that AddContaBancaria
            // converts.
            return _dalScript.retDadosTabela("SELECT * FROM `comercial_conta_bancaria`");
        }

        // Busca o novo ID do banco novo.
        public int idBanco(int id)
        {
            // Two-step lookup: the source bank description for id is read first, then matched
            // against cl_banco with the quoted name on the left of LIKE and the Descricao column
            // as the pattern, so any % or _ stored in Descricao acts as a wildcard. Id_Banco of
            // the first match is returned.
            return _dalAldaria.LeituraInt("SELECT * FROM `cl_banco` WHERE '" + EscaparTexto(_dalScript.Leitura("SELECT * FROM `banco` WHERE `id_banco`=" + id.ToString() + "", "descricao")) + "' LIKE `Descricao`;", "Id_Banco");
        }

        public bool AddBanco(string banco)
        {
            try
            {

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Inserts one bank account into the target, replacing the source bank id with the target
        /// one through idBanco. When the global module id is 0 the account is assigned to module 1.
        /// Exceptions are passed on to the caller.
        /// </summary>
        public bool AddContaBancaria(DTO_ContaBancaria dtoConta)
        {
            try
            {
                _dalAldaria.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                _dalAldaria.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("nr_conta", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[0].Value = dtoConta.NR_CONTA;
                _dalAldaria.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("IBAN", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[1].Value = dtoConta.IBAN;
                _dalAldaria.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("natureza", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[2].Value = dtoConta.NATUREZA;
                _dalAldaria.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("sequencia", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[3].Value = dtoConta.SEQUENCIA;
                _dalAldaria.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("SWIFT", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[4].Value = dtoConta.SWIFT;
                _dalAldaria.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("id_banco", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[5].Value = idBanco(dtoConta.ID_BANCO);
                _dalAldaria.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("saldo", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _dalAldaria.Parameters[6].Value = dtoConta.SALDO;
                _dalAldaria.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("id_modulo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                if (MODEL.Configuracao.DTO_configura.IDMUDULO == 0)
                    _dalAldaria.Parameters[7].Value = 1;
                else
                    _dalAldaria.Parameters[7].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

                return _dalAldaria.executarComandoParamentro("INSERT INTO `comercial_conta_bancaria` (`nr_conta`, `IBAN`, `natureza`,`sequencia`,`SWIFT`,`id_banco`,`saldo`,`id_modulo`) VALUES (@nr_conta, @IBAN, @natureza,@sequencia,@SWIFT,@id_banco,@saldo,@id_modulo)", _dalAldaria.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string IDdadosMesa(string String)
        {
            // Same existence-check pattern as IDdados: returns the target area id equal to the
            // given source id, so the mapping holds only when the area ids match.
            return _dalAldaria.Leitura("SELECT * FROM `cl_restaurante_area` WHERE `cl_restaurante_area`.`Id_Area`='" + EscaparTexto(String) + "';", "id_Area");
        }

        public void addAreaMesa(universal_DTO universal_DTO)
        {
            _dalAldaria.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
            _dalAldaria.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            _dalAldaria.Parameters[0].Value = universal_DTO.Descricao;

            // The area is inserted with a null Id_Area so the server assigns it; no duplicate
            // check is made.
            _dalAldaria.executarComandoParamentro("INSERT INTO `cl_restaurante_area` (`Id_Area`,  `Descricao`) VALUES (null , @Descricao)", _dalAldaria.Parameters);
        }

        public bool AddaMesa(mesa_DTO mesa_DTO)
        {
            // Returns msgErro's result on the first failing check and false when all three pass.
            if (mesa_DTO.Descricao == "")
                return _dalAldaria.msgErro("Descricao nao pode ser nulo!");
            else if (mesa_DTO.Area == "")
                return _dalAldaria.msgErro("Area nao pode ser nulo!");
            else if (mesa_DTO.Norden == 0)
                return _dalAldaria.msgErro("Norden nao pode ser nulo!");

            return false;
        }

        //-------------------- Entidades todos------------------------------
        public DataTable tbEntidadeTodos()
        {
            // All source entities, the set the parameterless AddEntidade walks through.
            return _dalScript.retDadosTabela("SELECT * FROM `entidades`");
        }

        //-------------------- Entidades--------------------------
        public DataTable tbEntidade()
        {
            // Rows of the source `entidade` table, read without any join.
            return _dalScript.retDadosTabela("SELECT * FROM `entidade`");
        }

        public DataTable tipoentidade()
        {
            // Source entity types.
            return _dalScript.retDadosTabela("SELECT * FROM `entidades_tipo`");
        }

        //-----------------Valores de Entidades--------------------

        public void AddEntidade(DataRow entidades, int idM)
        {
            // Stores idM in idModulo, where it stays for later calls of the parameterless
            // AddEntidade. The entity is created through the física call when tipo_entidade is
            // exactly "Cliente" and through the colectiva call otherwise, and AddCliente then runs
            // once more for every module table row it appears in.
            idModulo = idM;
            BLL_Entidade _Bllentidade = new BLL_Entidade();
            DTO_Entidade _Dtoentidade = new DTO_Entidade();
            _Dtoentidade.NOME = entidades["nome"].ToString();
            _Dtoentidade.CONTRIBUINTE = entidades["Contibuente"].ToString();
            _Dtoentidade.TIPO_ENTIDADE = entidades["tipo_entidade"].ToString();
            _Dtoentidade.TIPO_IDENTITICACAO = 0;
            // The country is resolved, and created in cl_pais if absent, before the entity is
            // saved.
            _Dtoentidade.ID_NACIONALIDADE = IDPAIS(entidades["pais"].ToString());

            // If several contact rows carry a birth date, the last one wins; dates are reformatted
            // with Valor.SQL, and an unparsable date throws.
            foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `entidades_contactos` WHERE `id`=" + entidades["entidade_id"].ToString()).Rows)
            {
                if (NewRow["data_nascimento"].ToString() != "" && NewRow["data_nascimento"].ToString() != null)
                    _Dtoentidade.DT_NASC = Convert.ToDateTime(NewRow["data_nascimento"].ToString()).ToString(Valor.SQL);
            }
            _Dtoentidade.DiasVencimentoFactura = Convert.ToInt32(0);
            _Dtoentidade.CODIGO_CARTAO = entidades["numero_cliente"].ToString();

            // Identification is a copy of the taxpayer number.
            _Dtoentidade.IDENTIFICACAO = _Dtoentidade.CONTRIBUINTE;

            if (_Dtoentidade.TIPO_ENTIDADE == "Cliente")
                _Bllentidade.AddClienteFisicaAldaria5(_Dtoentidade);
            else
                _Bllentidade.AddClienteColectivaAldaria5(_Dtoentidade);


            //------------Hotel------------
            foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT *,`hospedagem_entidades`.entidade_id AS idenentidade,`hospedagem_entidades`.limite_credito AS limitecredito FROM `hospedagem_entidades` WHERE `entidade_id`=" + entidades["entidade_id"].ToString()).Rows)
            {

                // When idModulo is 0 the global DTO_configura.IDMUDULO is overwritten per module
                // table (hotel 1, clinic 2, restaurant 3, parking 6, managers 5) just before
                // AddCliente, and it keeps the last value afterwards, which later imports such as
                // DadosProdutosNovo and AddContaBancaria read.
                if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 1;
                // A limit of "0" leaves DebitarContaCorrente as it was, so a zero limit in a later
                // module row keeps the value set by an earlier row of the same entity.
                if (NewRow["limitecredito"].ToString() != "0")
                    _Dtoentidade.DebitarContaCorrente = Convert.ToDecimal(NewRow["limitecredito"].ToString());
                _Bllentidade.AddCliente(_Dtoentidade);
            }

            //------------Clinica------------
            foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT *,`clinica_entidades`.entidade_id AS idenentidade,`clinica_entidades`.limite_credito AS limitecredito FROM `clinica_entidades` WHERE `entidade_id`=" + entidades["entidade_id"].ToString()).Rows)
            {

                if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 2;
                if (NewRow["limitecredito"].ToString() != "0")
                    _Dtoentidade.DebitarContaCorrente = Convert.ToDecimal(NewRow["limitecredito"].ToString());
                _Bllentidade.AddCliente(_Dtoentidade);
            }

            //----------Restaurante------------
            foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT *,`restaurante_entidades`.entidade_id AS idenentidade,`restaurante_entidades`.limite_credito AS limitecredito FROM `restaurante_entidades` WHERE `entidade_id`=" + entidades["entidade_id"].ToString()).Rows)
            {
                if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 3;
                if (NewRow["limitecredito"].ToString() != "0")
                    _Dtoentidade.DebitarContaCorrente = Convert.ToDecimal(NewRow["limitecredito"].ToString());
                _Bllentidade.AddCliente(_Dtoentidade);
            }

            //-------------Estacionamento---------------
            foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT *,`stac_entidades`.entidade_id AS idenentidade,`stac_entidades`.limite_credito AS limitecredito FROM `stac_entidades` WHERE `entidade_id`=" + entidades["entidade_id"].ToString()).Rows)
            {
                if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 6;
                if (NewRow["limitecredito"].ToString() != "0")
                    _Dtoentidade.DebitarContaCorrente = Convert.ToDecimal(NewRow["limitecredito"].ToString());
                _Bllentidade.AddCliente(_Dtoentidade);
            }

            //------------Gestores------------
            foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT *,`gestores_entidades`.entidade_id AS idenentidade,`gestores_entidades`.limite_credito AS limitecredito FROM `gestores_entidades` WHERE `entidade_id`=" + entidades["entidade_id"].ToString()).Rows)
            {
                if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 5;
                if (NewRow["limitecredito"].ToString() != "0")
                    _Dtoentidade.DebitarContaCorrente = Convert.ToDecimal(NewRow["limitecredito"].ToString());
                _Bllentidade.AddCliente(_Dtoentidade);
            }

            // Addresses and contacts are attached last, after every entity insert, because
            // Variodados takes the entity id from LAST_INSERT_ID.
            Variodados(entidades["entidade_id"].ToString());
        }

        //-------------Buscar Todos Valores de Entidades------------------------------

        public void AddEntidade()
        {
            // Runs the same steps as AddEntidade(DataRow, int) for every source entity, with a
            // fresh BLL and DTO per entity so credit limits do not carry from one entity to the
            // next. It does not set idModulo, so whether the global module id is overwritten
            // depends on the value left by an earlier AddEntidade(DataRow, int) call, or 0 on a
            // new instance.
            foreach (DataRow entidades in _dalScript.retDadosTabela("SELECT * FROM `entidades`").Rows)
            {
                BLL_Entidade _Bllentidade = new BLL_Entidade();
                DTO_Entidade _Dtoentidade = new DTO_Entidade();

                _Dtoentidade.NOME = entidades["nome"].ToString();
                _Dtoentidade.CONTRIBUINTE = entidades["Contibuente"].ToString();
                _Dtoentidade.TIPO_ENTIDADE = entidades["tipo_entidade"].ToString();
                _Dtoentidade.TIPO_IDENTITICACAO = 0;


                _Dtoentidade.ID_NACIONALIDADE = IDPAIS(entidades["pais"].ToString());

                foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `entidades_contactos` WHERE `id`=" + entidades["entidade_id"].ToString()).Rows)
                {
                    if (NewRow["data_nascimento"].ToString() != "" && NewRow["data_nascimento"].ToString() != null)
                        _Dtoentidade.DT_NASC = Convert.ToDateTime(NewRow["data_nascimento"].ToString()).ToString(Valor.SQL);
                }

                _Dtoentidade.DiasVencimentoFactura = Convert.ToInt32(0);
                _Dtoentidade.CODIGO_CARTAO = entidades["numero_cliente"].ToString();

                _Dtoentidade.IDENTIFICACAO = _Dtoentidade.CONTRIBUINTE;

                if (_Dtoentidade.TIPO_ENTIDADE == "Cliente")
                    _Bllentidade.AddClienteFisicaAldaria5(_Dtoentidade);
                else
                    _Bllentidade.AddClienteColectivaAldaria5(_Dtoentidade);

                //------------Hotel------------
                foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT *,`hospedagem_entidades`.entidade_id AS idenentidade,`hospedagem_entidades`.limite_credito AS limitecredito FROM `hospedagem_entidades` WHERE `entidade_id`=" + entidades["entidade_id"].ToString()).Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 1;
                    if (NewRow["limitecredito"].ToString() != "0")
                        _Dtoentidade.DebitarContaCorrente = Convert.ToDecimal(NewRow["limitecredito"].ToString());
                    _Bllentidade.AddCliente(_Dtoentidade);
                }

                //------------Clinica------------
                foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT *,`clinica_entidades`.entidade_id AS idenentidade,`clinica_entidades`.limite_credito AS limitecredito FROM `clinica_entidades` WHERE `entidade_id`=" + entidades["entidade_id"].ToString()).Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 2;
                    if (NewRow["limitecredito"].ToString() != "0")
                        _Dtoentidade.DebitarContaCorrente = Convert.ToDecimal(NewRow["limitecredito"].ToString());
                    _Bllentidade.AddCliente(_Dtoentidade);
                }

                //----------Restaurante------------
                foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT *,`restaurante_entidades`.entidade_id AS idenentidade,`restaurante_entidades`.limite_credito AS limitecredito FROM `restaurante_entidades` WHERE `entidade_id`=" + entidades["entidade_id"].ToString()).Rows)
                {
                    // As in the hotel and clinic loops, these module assignments apply only when
                    // idModulo is 0.
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 3;
                    if (NewRow["limitecredito"].ToString() != "0")
                        _Dtoentidade.DebitarContaCorrente = Convert.ToDecimal(NewRow["limitecredito"].ToString());
                    _Bllentidade.AddCliente(_Dtoentidade);
                }

                //-------------Estacionamento---------------
                foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT *,`stac_entidades`.entidade_id AS idenentidade,`stac_entidades`.limite_credito AS limitecredito FROM `stac_entidades` WHERE `entidade_id`=" + entidades["entidade_id"].ToString()).Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 6;
                    if (NewRow["limitecredito"].ToString() != "0")
                        _Dtoentidade.DebitarContaCorrente = Convert.ToDecimal(NewRow["limitecredito"].ToString());
                    _Bllentidade.AddCliente(_Dtoentidade);
                }

                //------------Gestores------------
                foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT *,`gestores_entidades`.entidade_id AS idenentidade,`gestores_entidades`.limite_credito AS limitecredito FROM `gestores_entidades` WHERE `entidade_id`=" + entidades["entidade_id"].ToString()).Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 5;
                    if (NewRow["limitecredito"].ToString() != "0")
                        _Dtoentidade.DebitarContaCorrente = Convert.ToDecimal(NewRow["limitecredito"].ToString());
                    _Bllentidade.AddCliente(_Dtoentidade);
                }

                Variodados(entidades["entidade_id"].ToString());
            }
        }

        private void Variodados(string String)
        {
            // The entity id must be captured before the loops, since AddMorada and AddContacto
            // each insert a row and also call GetLastID to get their id_entidade.
            int idEntidade = GetLastID();
            foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `entidades_moradas` WHERE id= " + String).Rows)
            {
                DTO_Morada DTO_Morada = new DTO_Morada();
                DTO_Morada.CIDADE = NewRow["cidade"].ToString();
                DTO_Morada.RUA = NewRow["rua"].ToString();
                DTO_Morada.EDIFICIO = NewRow["edificio"].ToString();
                // The postal code is set to Valor.texto_nulo for every address.
                DTO_Morada.CODIGO_POSTAL = Valor.texto_nulo;
                // The entity id is read once before the loops, and LAST_INSERT_ID is set back to
                // it after each insert so the next address or contact keeps the entity's id.
                DTO_Morada.ID_ENTIDADE = idEntidade;
                AddMorada(DTO_Morada);
                _dalAldaria.executarComandoParamentro("SELECT LAST_INSERT_ID(@id)", new[] { new MySql.Data.MySqlClient.MySqlParameter("id", idEntidade) });
            }
            foreach (DataRow NewRow in _dalScript.retDadosTabela("SELECT * FROM `entidades_contactos` WHERE id= " + String).Rows)
            {
                // Contacts reuse the shared _Entidades field; only TipoContacto and Contacto
                // change per row.
                _Entidades.TipoContacto = NewRow["tipo"].ToString();
                _Entidades.Contacto = NewRow["valor"].ToString();
                AddContacto(_Entidades);
                _dalAldaria.executarComandoParamentro("SELECT LAST_INSERT_ID(@id)", new[] { new MySql.Data.MySqlClient.MySqlParameter("id", idEntidade) });
            }

        }

        //-------------------Add dados no banco de dados Entidade pegar ultimo ID--------------
        public int GetLastID()
        {
            try
            {
                // Returns LAST_INSERT_ID from the target connection. MySQL keeps this value per
                // connection, so it reflects the latest insert made there or the value set by
                // SELECT LAST_INSERT_ID(@id) in Variodados.
                return _dalAldaria.LeituraInt("SELECT LAST_INSERT_ID() as id", "id");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int IDPAIS(string codigo)
        {
            try
            {
                // Maps a source country code to a target cl_pais id by name: the code is looked up
                // in the source country table, and when LeituraInt gives 0 for that name a cl_pais
                // row is inserted and its new id returned, so a second call with the same code
                // finds the row instead of adding another. A name missing from the source becomes
                // "", so the search is for an empty Descricao.
                if (_dalAldaria.LeituraInt("SELECT * FROM `cl_pais` WHERE `cl_pais`.`Descricao` ='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(PaisAldaria5(codigo) ?? "") + "';", "id_pais") == 0)
                {
                    _dalAldaria.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                    _dalAldaria.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    _dalAldaria.Parameters[0].Value = PaisAldaria5(codigo);

                    if (_dalAldaria.executarComandoParamentro("INSERT INTO `cl_pais` (`Id_Pais`,  `Descricao`) VALUES  (NULL, @Descricao);", _dalAldaria.Parameters))
                        return _dalAldaria.LeituraInt("SELECT LAST_INSERT_ID() as id", "id");
                }

                // When the name already exists, or the insert fails, the name is read again from
                // the source and searched once more, giving the existing id.
                return _dalAldaria.LeituraInt("SELECT * FROM `cl_pais` WHERE `cl_pais`.`Descricao`  ='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(_dalScript.Leitura("SELECT * FROM `country` WHERE `Id`='" + EscaparTexto(codigo) + "'", "Name") ?? "") + "';", "id_pais");
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        public string PaisAldaria5(string codigo)
        {
            // Reads the Name of the source country whose Id equals the escaped code.
            return _dalScript.Leitura("SELECT * FROM `country` WHERE `Id`='" + EscaparTexto(codigo) + "'", "Name");
        }

        private static string EscaparTexto(object valor)
        {
            // Turns any cell into text, with null and DBNull becoming "", and escapes it with
            // MySqlHelper.EscapeString for use inside a single-quoted SQL literal; the quotes
            // themselves are added by the caller.
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        /// <summary>
        /// Writes one contact for the entity given by GetLastID rather than by any id in dto, so
        /// the caller has to make sure LAST_INSERT_ID still holds the entity id when this runs.
        /// </summary>
        public bool AddContacto(DTO_Entidade dto)
        {
            try
            {
                _dalAldaria.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                _dalAldaria.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("id_entidade", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[0].Value = GetLastID();
                _dalAldaria.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("tipo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[1].Value = dto.TipoContacto;
                _dalAldaria.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[2].Value = dto.Contacto;

                return _dalAldaria.executarComandoParamentro("INSERT INTO `entidades_contactos` (`id_entidade`, `tipo`, `Descricao`) VALUES (@id_entidade, @tipo, @Descricao)", _dalAldaria.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same id rule as AddContacto: id_entidade comes from GetLastID, not from
        /// dto.ID_ENTIDADE. The morada column is built as dto.MORADA followed by ", 1" and
        /// Valor.texto_nulo.
        /// </summary>
        public bool AddMorada(DTO_Morada dto)
        {
            try
            {
                _dalAldaria.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                _dalAldaria.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("id_entidade", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _dalAldaria.Parameters[0].Value = GetLastID();
                _dalAldaria.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("morada", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[1].Value = dto.MORADA + ", 1" + Valor.texto_nulo;
                _dalAldaria.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("edificio", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[2].Value = dto.EDIFICIO;
                _dalAldaria.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("rua", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[3].Value = dto.RUA;
                _dalAldaria.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("cidade", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[4].Value = dto.CIDADE;
                _dalAldaria.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("codigo_postal", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _dalAldaria.Parameters[5].Value = dto.CODIGO_POSTAL;

                return _dalAldaria.executarComandoParamentro("INSERT INTO `entidades_moradas` (`id_entidade`, `morada`,  `edificio`, `rua`, `cidade`, `codigo_postal`) VALUES (@id_entidade, @morada, @edificio, @rua, @cidade, @codigo_postal)", _dalAldaria.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
    }
}
