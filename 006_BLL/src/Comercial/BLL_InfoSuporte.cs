/*
 * Reads support data for display: employee login times, the license and partner contact of company
 * 1, a count of documents of types 2, 4 and 5, and the newest SAF-T period. Each method passes a
 * fixed SQL string to the DAL_create_BD field and returns what it reads. Errors are swallowed, so
 * callers get null for a table or 0 for the count and must check for those.
 */
using System.Data;


namespace BLL.Comercial
{
	public class BLL_InfoSuporte
	{

        // classe de acesso a dados
        DAL.Configuracao.DAL_create_BD DAL_InfoSuporte = new DAL.Configuracao.DAL_create_BD();


        public DataTable UltimoLogins()
        {
            
            try
            {
                return DAL_InfoSuporte.retDadosTabela("SELECT NR_FUNCIONARIO,NOME,STATUS,ULTIMO_LOGIN,H_ENTRADA,H_SAIDA from tb_funcionario -- BLL_InfoSuporte.cs;;22");
            }
            catch
            {
                return null;
            }

        }

        public DataTable TodosFuncionariosLogins()
        {

            try
            {
                // Same rows as UltimoLogins with SEXO, ESTADO_CIVIL, DATA_NASCIMENTO and IDADE
                // added; neither query filters on STATUS, so every employee row comes back.
                return DAL_InfoSuporte.retDadosTabela("SELECT NR_FUNCIONARIO,NOME, SEXO, ESTADO_CIVIL,DATA_NASCIMENTO,IDADE,STATUS,ULTIMO_LOGIN,H_ENTRADA,H_SAIDA from tb_funcionario -- BLL_InfoSuporte.cs;;34");
            }
            catch
            {
                return null;
            }

        }

        public DataTable Listar_Licencas()
        {

            try
            {
            // Company 1 is matched to its partner by tax number (NIF = NUM_CONTRIB) and then to
            // that partner's phones, so there is one row per phone number, and no row when the NIF
            // matches no partner or the partner has no phone.
            return DAL_InfoSuporte.retDadosTabela("SELECT tb_empresa.LIC_DATA_LIMITE, tb_empresa.FIM_PERIODO_TESTE, tb_empresa.DATA_PAGAMENTO, tb_empresa.NIF, tb_parceiro.PARCEIRO, tb_parceiro.EMAIL, tb_parceiro.NUM_CONTRIB, tb_parceiro_telefones.NUMERO, tb_parceiro.NOME_FANTASIA FROM tb_empresa JOIN tb_parceiro ON tb_empresa.NIF = tb_parceiro.NUM_CONTRIB JOIN tb_parceiro_telefones ON tb_parceiro.ID_PARCEIRO = tb_parceiro_telefones.FK_ID_PARCEIRO where tb_empresa.ID_EMPRESA = '1' -- BLL_InfoSuporte.cs;;45");
                
            }
            catch 
            {
                return null;
            }
        }

        public decimal TotalDocumentos()
        {
            try
            {
                // A failed read returns 0, the same value as an empty table.
                return DAL_InfoSuporte.Leituradecimal("Select count(*) from tb_documento where tb_documento.ID_TIPO = 5 OR tb_documento.ID_TIPO = 4 OR tb_documento.ID_TIPO = 2 -- BLL_InfoSuporte.cs;;68", "ID_DOCUMENTO");
                
            }
            catch
            {
                return 0;
            }
        }

        public DataTable UltimoSaft()
        {
            try
            {
                // Highest ID_SAFT first with limit 1, so only the newest period row is read.
                return DAL_InfoSuporte.retDadosTabela("SELECT tb_saft.ID_SAFT, tb_saft.DT_INICIO_FATURACAO,tb_saft.DT_FIM_FATURACAO FROM tb_saft ORDER BY tb_saft.ID_SAFT DESC limit 1 -- BLL_InfoSuporte.cs;;78");
            }
            catch
            {
                return null;
            }

        }


    }
}
