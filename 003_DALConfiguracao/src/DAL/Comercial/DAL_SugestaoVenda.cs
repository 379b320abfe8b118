/*
 * Reads and writes rows of tbl_Produto_Sugestao, which pairs a base product with a suggested
 * product and a discount, through a DAL_create_BD_Paralelo instance. Estado is stored as the text
 * 'True' or 'False'. Saving always inserts 'True', and removal only sets 'False', so rows are
 * never deleted. The two read methods filter on Estado = 'True', while the admin listing returns
 * rows in either state. Text values and numbers are spliced into the SQL strings, not passed as
 * parameters.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using DAL.Configuracao;

namespace DAL.Comercial
{
    public class DAL_SugestaoVenda
    {
        /// <summary>
        /// A single instance serves every method of this object, so queries and commands here all
        /// go through the same helper.
        /// </summary>
        private DAL_create_BD_Paralelo conn = new DAL_create_BD_Paralelo();

        // ============================================================
        // Listar todas as sugestões ativas com descrições dos produtos
        // ============================================================
        public DataTable ListarSugestoes()
        {
            // LEFT JOIN keeps a suggestion even when its base or suggested product row is missing,
            // with the name returned as NULL. In MySQL, ascending order puts NULL names first.
            string sql = @"
                SELECT    s.Id,
                          s.ID_produto_base,
                          b.DESCRICAO AS nome_base,
                          s.ID_produto_sugerido,
                          sp.DESCRICAO AS nome_sugerido,
                          s.desconto,
                          s.Estado
                FROM      tbl_Produto_Sugestao s
                LEFT JOIN tbl_Produtos b  ON b.ID = s.ID_produto_base
                LEFT JOIN tbl_Produtos sp ON sp.ID = s.ID_produto_sugerido
                WHERE     s.Estado = 'True'
                ORDER BY  b.DESCRICAO ASC";
            return conn.retDadosTabela(sql);
        }

        // ============================================================
        // Listar todas (incluindo desactiv) – para o formulário admin
        // ============================================================
        public DataTable ListarTodasSugestoes()
        {
            // The same joins as ListarSugestoes, plus the sale margin of both products, and no
            // filter on Estado.
            string sql = @"
                SELECT    s.Id,
                          s.ID_produto_base,
                          b.DESCRICAO  AS nome_base,
                          b.margem_venda AS margem_base,
                          s.ID_produto_sugerido,
                          sp.DESCRICAO  AS nome_sugerido,
                          sp.margem_venda AS margem_sugerido,
                          s.desconto,
                          s.Estado
                FROM      tbl_Produto_Sugestao s
                LEFT JOIN tbl_Produtos b  ON b.ID = s.ID_produto_base
                LEFT JOIN tbl_Produtos sp ON sp.ID = s.ID_produto_sugerido
                ORDER BY  b.DESCRICAO ASC";
            return conn.retDadosTabela(sql);
        }

        // ============================================================
        // Buscar sugestões activas para um produto específico
        // ============================================================
        public DataTable BuscarSugestaoPorProduto(int idProdutoBase)
        {
            // The final condition s.ID_produto_sugerido = sp.ID drops any suggestion whose
            // suggested product is missing, which makes the sp join act like an inner join. The
            // joins to supplier, group, subgroup and brand stay optional. For example,
            // idProdutoBase 12 becomes the SQL text "s.ID_produto_base = 12".
            string sql = @"
                SELECT    s.ID_produto_sugerido,
                          sp.Codigo,
                          sp.DESCRICAO AS nome_sugerido,
                          s.desconto,
                          sp.preco_venda,
                          sp.margem_venda,
                          s.Estado,
                          f.FAMILIA,
                          g.GRUPO,
                          sg.SUBGRUPO,
                          m.MARCA
                FROM      tbl_Produto_Sugestao s
                LEFT JOIN tbl_Produtos sp   ON sp.ID = s.ID_produto_sugerido
                LEFT JOIN tbl_Fornecedor f  ON f.ID_FORNECEDOR = sp.ID_FORNECEDOR
                LEFT JOIN tbl_GRUPOS g      ON g.ID = sp.ID_GRUPO
                LEFT JOIN tbl_SUBGRUPOS sg  ON sg.ID = sp.ID_SUBGRUPO
                LEFT JOIN tbl_MARCAS m      ON m.ID = sp.ID_MARCA
                WHERE     s.Estado = 'True'
                          AND s.ID_produto_base = " + idProdutoBase + @"
                          AND s.ID_produto_sugerido = sp.ID";
            return conn.retDadosTabela(sql);
        }

        // ============================================================
        // Guardar sugestão (INSERT)
        // ============================================================
        public bool Salvar(int idProdutoBase, int idProdutoSugerido,
                           decimal desconto, string mensagem)
        {
            // The decimal is written with the current culture and any comma is then turned into a
            // dot, so MySQL reads it as a number. For example, 2,5 in a Portuguese culture becomes
            // 2.5. Each new row starts with Estado 'True'.
            string sql = string.Format(@"
                INSERT INTO tbl_Produto_Sugestao
                    (ID_produto_base, ID_produto_sugerido, desconto, Estado)
                VALUES ({0}, {1}, {2}, 'True')",
                idProdutoBase, idProdutoSugerido,
                desconto.ToString().Replace(",", "."),
                mensagem.Replace("'", "''"));
            return conn.executarComando(sql);
        }

        // ============================================================
        // Eliminar (dar baixa) sugestão
        // ============================================================
        public bool Excluir(int id)
        {
            // A soft delete: once Estado is 'False', the row disappears from ListarSugestoes and
            // BuscarSugestaoPorProduto but still shows in ListarTodasSugestoes.
            string sql = "UPDATE tbl_Produto_Sugestao SET Estado = 'False' WHERE Id = " + id;
            return conn.executarComando(sql);
        }

        // ============================================================
        // Actualizar o estado da sugestão
        // ============================================================
        public bool AtualizarEstado(int id, string estado)
        {
            // A null estado becomes an empty string. Backslashes are doubled, because MySQL treats
            // a backslash as an escape inside string literals by default, and single quotes are
            // doubled, so O'K is stored as O''K in the SQL. Only the exact text True makes the row
            // visible to the filtered lists.
            string sql = string.Format("UPDATE tbl_Produto_Sugestao SET Estado = '{0}' WHERE Id = {1}", (estado ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''"), id);
            return conn.executarComando(sql);
        }
    }
}
