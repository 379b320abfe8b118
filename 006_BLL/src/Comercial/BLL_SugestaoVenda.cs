/*
 * Serves sales suggestions and sales prospecting. Listing, saving, deleting and changing the state
 * of suggestions are passed straight to DAL_SugestaoVenda. The two prospecting queries build their
 * SQL here and run it through a separate DAL_create_BD_Paralelo instance. They return DataTables
 * of inactive clients and of products with no recent sales.
 */
using System.Data;
using DAL.Configuracao;
using DAL.Comercial;

namespace BLL.Comercial
{
    public class BLL_SugestaoVenda
    {
        private DAL_SugestaoVenda DAL = new DAL_SugestaoVenda();
        private DAL_create_BD_Paralelo dalParalelo = new DAL_create_BD_Paralelo();

        public DataTable ListarSugestoes() => DAL.ListarSugestoes();
        public DataTable ListarTodasSugestoes() => DAL.ListarTodasSugestoes();
        public DataTable BuscarSugestaoPorProduto(int idProdutoBase) => DAL.BuscarSugestaoPorProduto(idProdutoBase);
        public bool Salvar(int idProdutoBase, int idProdutoSugerido, decimal desconto, string mensagem)
            => DAL.Salvar(idProdutoBase, idProdutoSugerido, desconto, mensagem);
        public bool Excluir(int id) => DAL.Excluir(id);
        public bool AtualizarEstado(int id, string estado) => DAL.AtualizarEstado(id, estado);

        // ── PROSPEÇÃO DE VENDAS ─────────────────────────────────────────────

        /// <summary>
        /// Devolve clientes que não compram há mais de <paramref name="dias"/> dias.
        /// </summary>
        public DataTable ListarClientesInativos(int dias = 45)
        {
            // The inner JOIN on vendas drops clients who never bought, and HAVING filters on the
            // days since the latest sale. With dias 45, a client whose last sale was 60 days ago
            // appears with dias_inativo 60, while one at exactly 45 days does not.
            string sql = @"SELECT c.id,
                                  c.nome,
                                  c.telemovel,
                                  c.email,
                                  MAX(v.data_registo)                AS ultima_compra,
                                  DATEDIFF(NOW(), MAX(v.data_registo)) AS dias_inativo
                           FROM   clientes c
                           JOIN   vendas   v ON v.id_cliente = c.id
                           WHERE  c.estado = 'ATIVO'
                           GROUP  BY c.id, c.nome, c.telemovel, c.email
                           HAVING dias_inativo > " + dias;
            return dalParalelo.retDadosTabela(sql);
        }

        /// <summary>
        /// Devolve produtos que não venderam há mais de <paramref name="dias"/> dias.
        /// </summary>
        public DataTable ListarProdutosSemGiro(int dias = 45)
        {
            // Mirrors ListarClientesInativos over vendas_items: the JOIN leaves out products that
            // were never sold, and dias_parado must be strictly greater than dias.
            string sql = @"SELECT p.id,
                                  p.descricao,
                                  p.preco_venda,
                                  MAX(vi.data_registo)            AS ultimo_giro,
                                  DATEDIFF(NOW(), MAX(vi.data_registo)) AS dias_parado
                           FROM   produtos      p
                           JOIN   vendas_items  vi ON vi.id_produto = p.id
                           WHERE  p.estado = 'ATIVO'
                           GROUP  BY p.id, p.descricao, p.preco_venda
                           HAVING dias_parado > " + dias;
            return dalParalelo.retDadosTabela(sql);
        }
    }
}
