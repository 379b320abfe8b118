/*
 * Holds a service category as code and description strings. Both fields are initialized from
 * GeneralCoreLib.Comum.Funcoes.ValorPorOmissao() rather than left null, so a new instance starts
 * with whatever that call returns. The properties then pass any assignment through unchecked,
 * including null.
 */
namespace MODEL.Servico
{
    public class DTO_categoriaServico
    {

        #region Entidades



        #endregion

        #region Atributos

        private string codigo = GeneralCoreLib.Comum.Funcoes.ValorPorOmissao();
        private string descricao = GeneralCoreLib.Comum.Funcoes.ValorPorOmissao();

        #endregion

        #region Construtores
        public DTO_categoriaServico()
        {
        }

        #endregion

        #region Propriedades

        public string Codigo
        {
            get
            {
                return codigo;
            }
            set
            {
                codigo = value;
            }
        }

        public string Descricao
        {
            get
            {
                return descricao;
            }
            set
            {
                descricao = value;
            }
        }
        #endregion

    }
}
