/*
 * Plain data holder for a service-order summary: an integer order id plus client id, name,
 * document, contact, equipment and problem as text. Each property is a direct get/set over its
 * private field with no checks or conversions, so the object carries exactly what the caller
 * assigns.
 */
namespace MODEL.Servico
{
    public class DTO_MinhaOBra
    {

        #region Entidades



        #endregion

        #region Atributos

        /// <summary>
        /// The order id starts at 0 and every string field starts null, so a new instance reads as
        /// empty until its setters are called.
        /// </summary>
        private int iD_ORDEMSERVICO = 0;
        private string iD_CLIENTE_ = null;
        private string nOME = null;
        private string dOCUMENTO = null;
        private string cONTACTO = null;
        private string eQUIPAMENTO = null;
        private string pROBLEMA = null;

        #endregion

        #region Construtores
        public DTO_MinhaOBra()
        {
        }

        #endregion

        #region Propriedades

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

        /// <summary>
        /// The client id is typed as a string, unlike the integer order id, so its content is not
        /// limited to digits here.
        /// </summary>
        public string ID_CLIENTE
        {
            get
            {
                return iD_CLIENTE_;
            }
            set
            {
                iD_CLIENTE_ = value;
            }
        }

        public string NOME
        {
            get
            {
                return nOME;
            }
            set
            {
                nOME = value;
            }
        }

        public string DOCUMENTO
        {
            get
            {
                return dOCUMENTO;
            }
            set
            {
                dOCUMENTO = value;
            }
        }

        public string CONTACTO
        {
            get
            {
                return cONTACTO;
            }
            set
            {
                cONTACTO = value;
            }
        }

        public string EQUIPAMENTO
        {
            get
            {
                return eQUIPAMENTO;
            }
            set
            {
                eQUIPAMENTO = value;
            }
        }

        /// <summary>
        /// Returned exactly as assigned; null, empty or very long text all pass through unchanged.
        /// </summary>
        public string PROBLEMA
        {
            get
            {
                return pROBLEMA;
            }
            set
            {
                pROBLEMA = value;
            }
        }
        #endregion

    }
}
