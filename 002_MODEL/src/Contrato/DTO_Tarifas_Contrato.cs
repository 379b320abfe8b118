/*
 * Plain record of a contract tariff, with decimal VALOR_MODALIDADE, VALOR and PVP and integer
 * links to tax, exemption reason, fine modality and user. ID_MODALIDADE is held as a string, while
 * the other ids here are int.
 */
namespace MODEL.Contrato
{
    public class DTO_Tarifas_Contrato
    {
        public int ID_TARIFA_CONTRATO { get; set; }

        public string DESCRICAO { get; set; }

        public decimal VALOR_MODALIDADE { get; set; }

        public decimal VALOR { get; set; }

        public string ID_MODALIDADE { get; set; }

        public int ID_IMPOSTO { get; set; }

        public int ID_MOTIVO_ISENCAO { get; set; }

        public decimal PVP { get; set; }

        public int ID_MODALIDADE_MULTA { get; set; }

        public int RETENCAO { get; set; }

        public int ID_UTILIZADOR { get; set; }

       
    }
}
