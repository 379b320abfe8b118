/*
 * Support helpers for the commercial layer: next product and patient codes from DAL_suporte, a
 * check that a product sits only in the imobilizado category, database date and time strings, and
 * an internet reachability probe. Code lookups fall back to "R" on any error, while the date and
 * time getters pass errors on. gerarCodPaciente reuses the itens field as scratch space.
 */
using DAL.Configuracao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;

namespace BLL.Comercial
{
    public class BLL_Suporte
    {
        DAL_suporte DAL = new DAL_suporte();
        DAL_create_BD dalBD = new DAL_create_BD();
        List<string> itens = new List<string>();
     
        

        public string codProduto()
        {
            try
            {
                return DAL.CodigoProduto("ID");
            }
            catch
            {
                return "R";
            }

        }

        public bool CategoriaProduto(string IdProduto)
        {
            try
            {
                // cont counts the product's categories other than IMOBILIZADO, matched without
                // regard to case through ToUpper, and Verificar records whether IMOBILIZADO is
                // among them.
                int cont = 0;
                bool Verificar = false;
                // A non-numeric IdProduto throws here, and the catch below then returns false.
                int idProduto = int.Parse(IdProduto);
                DataTable dt = dalBD.retDadosTabela("SELECT * FROM categoria_produto WHERE ID_PRODUTO=" + idProduto + " ORDER BY DESCRICAO ASC");
                foreach(DataRow row in dt.Rows)
                {
                    if(row["DESCRICAO"].ToString().ToUpper()=="IMOBILIZADO")
                        Verificar=true;
                    else cont++;

                }

                if(Verificar==false)
                return dalBD.msgErro("Categoria de Produto inválida, selecion a categoria de imobilizado!");
                // Only two or more other categories fail here. IMOBILIZADO plus one other gives
                // cont 1 and passes, while IMOBILIZADO plus two others gives cont 2 and returns
                // whatever msgErro returns.
                if (cont > 1)
                    return dalBD.msgErro("Este produto esta inserido em varias categorias!, quando for imobilizado insira apenas a categoria de Imobilizado do produto");

            }
            catch (Exception)
            {
                return false;

               
            }
            // Reached only when the category checks pass.
            return true;
        }
        public string codPaciente()
        {
            try
            {
                return DAL.CodigoPaciente("ID");
            }
            catch
            {
                
                return "R";
            }

        }

        public void gerarCodPaciente()
        {
            try
            {
                // Clearing first keeps ids from an earlier call out of the list handed to
                // gerarCodigoPaciente. Any failure in either step is swallowed.
                itens.Clear();
                DAL.LeituraListaSimple(itens,"SELECT ID FROM  paciente"," ID");
                DAL.gerarCodigoPaciente("ID",itens);
            }
            catch
            {
               
            }

        }
        public string getData()
        {
            try
            {
                return DAL.data_BD();
            }
            catch(Exception ex)
            {
                throw ex;;
            }

        }
        public string getHora()
        {
            try
            {
                return DAL.hora_BD();
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }
        public bool verificarConnexaoInternet()
        {
            try
            {
                using (var client = new WebClient())
                {
                    // Opening the response stream is enough. Any exception, such as no network, a
                    // failed name lookup or an HTTP error status, lands in the catch and gives
                    // false.
                    using (client.OpenRead("http://clients3.google.com/generate_204"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }

        }
        public string getDataHora()
        {
            try
            {
                return DAL.data_E_hora_BD();
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }
        public string getDay()
        {
            try
            {
                return DAL.data_BD_DAY();
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }

    }
}
