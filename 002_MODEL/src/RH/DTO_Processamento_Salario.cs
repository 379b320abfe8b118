/*
 * Holds twenty-one values with no logic, so every total is just what the caller stores; ANO and
 * MES are separate ints, not derived from DATA, and nothing keeps them consistent with it.
 */
using System;

namespace MODEL.RH
{
    public class DTO_Processamento_Salario
    {
        public int ID_PROCESSAMENTO { get; set; }
        public int ID_CONTRATO { get; set; }
        public int ANO { get; set; }
        public int MES { get; set; }
        public DateTime DATA { get; set; }
        public string NOME_FUNCIONARIO { get; set; }
        public string OBS { get; set; }
        public string ESCALAO { get; set; }
        public int  HORA_SEMANA { get; set; }
        public int HORAS_TRABALHADAS { get; set; }
        public int ID_CARGO { get; set; }
        public int HORAS_NAO_TRABALHADAS { get; set; }
        public decimal IRT { get; set; }
        public decimal SS { get; set; }
        public int FALTAS { get; set; }
        /// <summary>
        /// Stored as given; this class does not sum it from IRT, SS or FALTAS.
        /// </summary>
        public decimal TOTAL_DESCONTO { get; set; }
        public decimal  SALARIO_BASE { get; set; }
        public decimal VALOR_HORA { get; set; }
        public decimal ABONO { get; set; }
        public decimal TOTAL_A_PAGAR { get; set; }
        public decimal TOTAL_LIQUIDO { get; set; }
        
    }
}
