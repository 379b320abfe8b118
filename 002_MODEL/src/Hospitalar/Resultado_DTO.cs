/*
 * Carries one exam result together with its final result and note. The string properties start
 * null, and the two integer identifiers start at zero.
 */
namespace MODEL.Hospitalar
{
     public class Resultado_DTO
    {
        public string Tipoexame { get; set; }
        public string Resultado { get; set; }
        public string Observacao { get; set; }
        public string Outras { get; set; }
        public int Id_consulta { get; set; }
        public int Id_categservico { get; set; }
        public string Exame { get; set; }
        public string Obsfinal { get; set; }
        public string Resultadofinal { get; set; }
        public string Unidade { get; set; }
    }
}
