/*
 * Plain record of a contract charge, linking client, contract and tariff ids to a total, a text
 * date range and instalment fields. It has no checks or computed members, so any link between
 * TOTAL, NUMERO_PARCELA and VALOR_PARCELA is kept by the caller.
 */
namespace MODEL.Contrato
{
    public class DTO_Contrato_Cobranca
    {
        public int ID_CONTRATO_COBRANCA { get; set; }

        public decimal TOTAL { get; set; }

        public int ID_CLIENTE { get; set; }

        public int ID_CONTRATO { get; set; }

        public int ID_TARIFA { get; set; }

        public string TIPO { get; set; }

        public string REFERENCIA { get; set; }

        public string CASA_N { get; set; }

        public string DATA_INICIO { get; set; }

        public string DATA_FIM { get; set; }

        public string OBS { get; set; }

        public string DATA { get; set; }

        public int ID_UTILIZADOR { get; set; }

        public string NUMERO_ORDEN { get; set; }

        public int NUMERO_PARCELA { get; set; }

        public decimal VALOR_PARCELA { get; set; }


    }
}
