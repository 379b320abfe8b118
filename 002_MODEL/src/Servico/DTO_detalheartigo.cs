/*
 * Holds an article detail record made of code, description, detail text, category id and
 * reference, all as strings. Each field starts from GeneralCoreLib.Comum.Funcoes.ValorPorOmissao()
 * instead of null. The properties are plain get/set accessors with no checks.
 */
namespace MODEL.Servico
{
    public class DTO_detalheartigo
    {

        #region Entidades



        #endregion

        #region Atributos

        /// <summary>
        /// These initializers run once per field at construction, so ValorPorOmissao is called five
        /// times for every new instance.
        /// </summary>
        private string codigo = GeneralCoreLib.Comum.Funcoes.ValorPorOmissao();
        private string descricao = GeneralCoreLib.Comum.Funcoes.ValorPorOmissao();
        private string detalhe = GeneralCoreLib.Comum.Funcoes.ValorPorOmissao();
        /// <summary>
        /// The category id is a string, the same type as DTO_categoriaServico.Codigo. It is not
        /// checked against any category here, so it holds whatever the caller assigns.
        /// </summary>
        private string id_categoriaservico = GeneralCoreLib.Comum.Funcoes.ValorPorOmissao();
        private string referencia = GeneralCoreLib.Comum.Funcoes.ValorPorOmissao();

        #endregion

        #region Construtores
        public DTO_detalheartigo()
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

        public string Detalhe
        {
            get
            {
                return detalhe;
            }
            set
            {
                detalhe = value;
            }
        }

        public string Id_categoriaservico
        {
            get
            {
                return id_categoriaservico;
            }
            set
            {
                id_categoriaservico = value;
            }
        }

        public string Referencia
        {
            get
            {
                return referencia;
            }
            set
            {
                referencia = value;
            }
        }
        #endregion

    }
}
