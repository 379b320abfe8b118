/*
 * Plain data holder for one product or item line on a service order. It carries integer ids for
 * the line, the order, the product, the request, the technician and ID_TERCIALIZADOR, plus
 * descriptive text and decimal quantity, price, discount and cost. Every property is a direct
 * get/set over a private field with no validation or computation, so no totals, discounts or state
 * rules are applied here. Integer and decimal fields default to 0 and string fields default to
 * null.
 */
namespace MODEL.Servico
{
    public class DTO_OrdemServicoProduto
    {

        #region Entidades



        #endregion

        #region Atributos

        /// <summary>
        /// All integer ids start at 0, so an instance that was never filled carries 0 in every id,
        /// and code reading them cannot tell an unset id from one explicitly set to 0.
        /// </summary>
        private int iD_ORDEMSERVICO_PRODUTO = 0;
        private int iD_ORDEMSERVICO = 0;
        private int iD_PRODUTO = 0;
        private int iD_PEDIDO = 0;
        private string cODIGO = null;
        private string dESCRICAO = null;
        private string rEF = null;
        private string tIPO = null;
        /// <summary>
        /// Quantity, price, discount and cost use decimal, which keeps base-10 values such as 0.1
        /// exact, unlike double. They start at 0, and the setters accept any value, including
        /// negatives.
        /// </summary>
        private decimal qTD = 0;
        private decimal pRECO = 0;
        private decimal dESCONTO = 0;
        /// <summary>
        /// Availability, document type, state and report are free text, and no set of allowed
        /// values is enforced.
        /// </summary>
        private string dISPONIVEL = null;
        private string tIPODOCUMENTO = null;
        private int iD_TECNICO = 0;
        /// <summary>
        /// The registration date is held as a string, so its format and any parsing are left to the
        /// code that fills and reads it.
        /// </summary>
        private string dT_REGISTO = null;
        private string eSTADO = null;
        private string rELATORIO = null;
        private int iD_TERCIALIZADOR = 0;
        private decimal cUSTO = 0;

        #endregion

        #region Construtores
        public DTO_OrdemServicoProduto()
        {
        }

        #endregion

        #region Propriedades

        public int ID_ORDEMSERVICO_PRODUTO
        {
            get
            {
                return iD_ORDEMSERVICO_PRODUTO;
            }
            set
            {
                iD_ORDEMSERVICO_PRODUTO = value;
            }
        }

        public int ID_ORDEMSERVICO
        {
            get
            {
                return iD_ORDEMSERVICO;
            }
            set
            {
                iD_ORDEMSERVICO = value;
            }
        }

        public int ID_PRODUTO
        {
            get
            {
                return iD_PRODUTO;
            }
            set
            {
                iD_PRODUTO = value;
            }
        }

        public int ID_PEDIDO
        {
            get
            {
                return iD_PEDIDO;
            }
            set
            {
                iD_PEDIDO = value;
            }
        }

        public string CODIGO
        {
            get
            {
                return cODIGO;
            }
            set
            {
                cODIGO = value;
            }
        }

        public string DESCRICAO
        {
            get
            {
                return dESCRICAO;
            }
            set
            {
                dESCRICAO = value;
            }
        }

        public string REF
        {
            get
            {
                return rEF;
            }
            set
            {
                rEF = value;
            }
        }

        public string TIPO
        {
            get
            {
                return tIPO;
            }
            set
            {
                tIPO = value;
            }
        }

        public decimal QTD
        {
            get
            {
                return qTD;
            }
            set
            {
                qTD = value;
            }
        }

        public decimal PRECO
        {
            get
            {
                return pRECO;
            }
            set
            {
                pRECO = value;
            }
        }

        /// <summary>
        /// No bound is applied, so the discount is not tied to price or quantity here; a value
        /// larger than PRECO is stored as given.
        /// </summary>
        public decimal DESCONTO
        {
            get
            {
                return dESCONTO;
            }
            set
            {
                dESCONTO = value;
            }
        }

        public string DISPONIVEL
        {
            get
            {
                return dISPONIVEL;
            }
            set
            {
                dISPONIVEL = value;
            }
        }

        public string TIPODOCUMENTO
        {
            get
            {
                return tIPODOCUMENTO;
            }
            set
            {
                tIPODOCUMENTO = value;
            }
        }

        public int ID_TECNICO
        {
            get
            {
                return iD_TECNICO;
            }
            set
            {
                iD_TECNICO = value;
            }
        }

        public string DT_REGISTO
        {
            get
            {
                return dT_REGISTO;
            }
            set
            {
                dT_REGISTO = value;
            }
        }

        public string ESTADO
        {
            get
            {
                return eSTADO;
            }
            set
            {
                eSTADO = value;
            }
        }

        public string RELATORIO
        {
            get
            {
                return rELATORIO;
            }
            set
            {
                rELATORIO = value;
            }
        }

        /// <summary>
        /// Another integer id, defaulting to 0 like the other ids.
        /// </summary>
        public int ID_TERCIALIZADOR
        {
            get
            {
                return iD_TERCIALIZADOR;
            }
            set
            {
                iD_TERCIALIZADOR = value;
            }
        }

        /// <summary>
        /// Stored separately from PRECO, so a line can carry both a price and a cost, and neither
        /// is derived from the other.
        /// </summary>
        public decimal CUSTO
        {
            get
            {
                return cUSTO;
            }
            set
            {
                cUSTO = value;
            }
        }
        #endregion

    }
}
