/*
 * Links a product to a supplier in the fornecedor_produto table, adding the pair only when
 * seExiste finds no row for it. RegistarfornecedorProduto checks first, then fills the shared
 * DAL.Parameters array with two Int32 values and runs a parameterized INSERT.
 */
using DAL.Configuracao;
using MODEL.Comercial;
using MySql.Data.MySqlClient;
using System;

namespace BLL.Comercial
{
    public class BLL_PRODUTO_FORNECEDOR
    {
        private DAL_create_BD DAL = new DAL_create_BD();

        public bool RegistarfornecedorProduto(DTO_FORNECEDOR_PRODUTO dto_fornecedor_produto)
        {
            // False comes back both for a pair that is already linked and for a failed insert, so
            // the result alone cannot tell the two apart.
            if (!seExiste(dto_fornecedor_produto.ID_PRODUTO,dto_fornecedor_produto.ID_FORNECEDOR))
            {

                DAL.Parameters = new MySqlParameter[2];
                DAL.Parameters[0] = new MySqlParameter("ID_PRODUTO", MySqlDbType.Int32);
                DAL.Parameters[0].Value = dto_fornecedor_produto.ID_PRODUTO;
                DAL.Parameters[1] = new MySqlParameter("ID_FORNECEDOR", MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto_fornecedor_produto.ID_FORNECEDOR;
                if (DAL.executarComandoParamentro(@"INSERT INTO fornecedor_produto(ID_PRODUTO,ID_FORNECEDOR) 
			                                    VALUES(?ID_PRODUTO,?ID_FORNECEDOR)",DAL.Parameters))
                {
                  return true;
                }
                else
                  return false;
            }else
                return false;

               
        }
        public bool seExiste(int idProduto,int idFornecedor)
        {
            return DAL.LeituraBool("SELECT * FROM fornecedor_produto WHERE ID_PRODUTO =" + idProduto + " AND ID_FORNECEDOR =" + idFornecedor);
        }
    }
}
