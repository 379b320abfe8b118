/*
 * Defines two unvalidated data holders linked only by the int ID_MARCACAO_FERIAS, which each
 * period row repeats from its parent record; no collection or navigation property joins them.
 */
using System;

namespace MODEL.RH
{
   public class DTO_Marcacao_Ferias
    {
        public int ID_MARCACAO_FERIAS { get; set; }
        public int ID_FUNCIONARIO { get; set; }
        public int ANO { get; set; }
        public int TOTAL_DIAS { get; set; }
        public int DIAS_MARCADOS { get; set; }
        public int DIAS_GOZADOS { get; set; }
        /// <summary>
        /// Stored independently; nothing here keeps it in step with the other day counts.
        /// </summary>
        public int DIAS_PENDENTES { get; set; }
        public decimal TOTAL_RECEBER { get; set; }
        public string PROCESSADO { get; set; }
        public string ESTADO { get; set; }
        public string OBSERVACAO { get; set; }
    }
   public  class DTO_Marcacao_Ferias_Periodo
    {
        public int ID_PERIODO { get; set; }
        public int ID_MARCACAO_FERIAS { get; set; }
        /// <summary>
        /// When unset, these DateTime fields hold DateTime.MinValue.
        /// </summary>
        public DateTime DATA_INICIO { get; set; }
        public DateTime DATA_FIM { get; set; }
        public int  TOTAL_DIAS { get; set; }
        public string GOZADO { get; set; }
        public string PROCESSADO { get; set; }
        public string ESTADO { get; set; }
        public string OBSERVACAO { get; set; }
    }
}
