/*
 * Plain data carrier in which TIPO_CALCO and MODALIDADE_CALCULO are free strings with no allowed
 * values enforced.
 */
using System;

namespace MODEL.Escolar
{
    public class DTO_Modalidade_Multas
    {
        public int ID_MULTAS { get; set; }
        public String DESCRICAO { get; set; }
        public String TIPO_CALCO { get; set; }
        public String MODALIDADE_CALCULO { get; set; }
        public decimal VALOR { get; set; }
    }
}
