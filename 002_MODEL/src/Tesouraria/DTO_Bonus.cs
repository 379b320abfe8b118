/*
 * Carries eleven read-write values with no behaviour or validation; numbers default to zero and
 * strings to null until a caller sets them.
 */
using System;

namespace MODEL.Tesouraria
{
    public class DTO_Bonus
    {
        public int ID_BONUS { get; set; }
        public decimal VALOR_PERCENTUAL { get; set; }
        public decimal VALOR_ATUAL { get; set; }
        public decimal VALOR_ANTERIOR { get; set; }
        public decimal VALOR_OPERACAO { get; set; }
        public Int32 ID_FUNCIONARIO  { get; set; }
        public string DESCRICAO { get; set; }
        public string ESTADO { get; set; }
        /// <summary>
        /// Kept as text, so no date format is enforced.
        /// </summary>
        public string DT_REGISTO { get; set; }
        public Int32 ID_USUARIO { get; set; }
        public Int32 ID_TECNICO { get; set; }

    }
}
