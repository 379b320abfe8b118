/*
 * Plain data carrier that ties a set of decimal values to several identifiers, with no
 * calculation, so no value here is derived from the others.
 */
namespace MODEL.Escolar
{
    public class DTO_Mini_Pautas
    {
        public int ID_MINI_PAUTAS { get; set; }
        public int ID_PAUTAS { get; set; }
        public int ID_ANO { get; set; }
        public int ID_CURSO { get; set; }
        public int ID_CLASSE_NIVEL { get; set; }
        public int ID_TURNO { get; set; }
        public int ID_TRIMESTRE { get; set; }
        public int ID_MATRICULA { get; set; }
        public int ID_UTILIZADOR { get; set; }
        public int ID_DISCIPLINA { get; set; }
        public string NOME { get; set; }
        /// <summary>
        /// DATA is a plain string with no format enforced.
        /// </summary>
        public string DATA { get; set; }
        /// <summary>
        /// Unset decimals stay 0, so a missing value cannot be told apart from a real zero.
        /// </summary>
        public decimal PP1 { get; set; }
        public decimal PP2 { get; set; }
        public decimal M1 { get; set; }
        public decimal M2 { get; set; }
        public decimal M3 { get; set; }
        public decimal NE { get; set; }
        public decimal MF { get; set; }
        public decimal MDF { get; set; }
        public decimal MAC { get; set; }
        public decimal NPP { get; set; }
        public decimal NPT { get; set; }
    }
}
