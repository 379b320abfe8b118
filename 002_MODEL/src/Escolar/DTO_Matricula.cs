/*
 * Plain property bag of identifiers, free-text fields and integer flags with no logic, so callers
 * fill and check every value themselves.
 */
namespace MODEL.Escolar
{
    public class DTO_Matricula
    {
        public int ID_MATRICULA { get; set; }
        public int ID_CANDIDATO { get; set; }
        public int ID_CURSO { get; set; }
        public int ID_ROTA { get; set; }
        /// <summary>
        /// ANO is a string while ANO_ below is an int, and the two are set separately.
        /// </summary>
        public string ANO { get; set; }
        /// <summary>
        /// DATA and DATAINICIO are plain strings, so no date format is parsed or enforced.
        /// </summary>
        public string DATA { get; set; }
        public string DATAINICIO { get; set; }
        public string BOLSEIRO { get; set; }
        public string ESTADO_MATRICULA { get; set; }
        public int ID_UTILIZADOR { get; set; }


        public int ID_TURMA { get; set; }
        public int ID_CLASSE { get; set; }
        public int ID_VEICULO { get; set; }
        /// <summary>
        /// An int rather than a bool, so it accepts any integer.
        /// </summary>
        public int APLICAR_DESCONTO { get; set; }
        public string OBS { get; set; }
        public string TURMA { get; set; }
        public int TRIMESTRE { get; set; }
        public int ID_DISCIPLINA { get; set; }
        public string DISCIPLINA { get; set; }
        public int ID_ESCOLA_DESTINO { get; set; }
        public int ID_TURNO { get; set; }
        public int ANO_ { get; set; }
        public string NOME_ALUNO { get; set; }
    }
}
