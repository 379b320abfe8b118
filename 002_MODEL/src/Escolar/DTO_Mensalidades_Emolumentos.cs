/*
 * Plain data carrier for a priced item, where TOTAL is stored as given because nothing here
 * computes it from VALOR and IVA.
 */
using System;

namespace MODEL.Escolar
{
    public class DTO_Mensalidades_Emolumentos
    {
        public int ID_EMOLUMENTOS_MENSALIDADE { get; set; }
        public String DESCRICAO { get; set; }
        public decimal VALOR { get; set; }
        public Boolean MULTA { get; set; }
        public decimal IVA { get; set; }
        public decimal TOTAL { get; set; }
    }
}
