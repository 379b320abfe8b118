/*
 * Plain data carrier with no logic, whose identifier and amount fields are each set separately,
 * with nothing checking or linking them.
 */
using System;

namespace MODEL.Escolar
{
    public class DTO_Geral
    {
        public int ID_CARRINHO_CURSO { get; set; }
        public String DESCRICAO { get; set; }
        public int EXAME { get; set; }
        public int ELIMINATORIA { get; set; }
        public int RECURSO { get; set; }
        public int ID_DISCIPLINA { get; set; }
        public int ID_CLASSE { get; set; }
        public int ID_UTILIZADOR { get; set; }
        public decimal VALOR { get; set; }
        /// <summary>
        /// MULTA is a string here, unlike the Boolean of the same name in
        /// DTO_Mensalidades_Emolumentos.
        /// </summary>
        public string MULTA { get; set; }
        public decimal IVA { get; set; }
        public decimal TOTAL { get; set; }
        public int ID_CURSO { get; set; }
    }
}
