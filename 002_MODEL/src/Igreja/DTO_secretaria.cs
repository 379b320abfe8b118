/*
 * Holds one entry linking a member identifier and a secretariat identifier. All fields are strings
 * that start empty.
 */
namespace MODEL.Igreja
{
    public class DTO_secretaria
    {
        public string Codigo { get; set; } = "";
        public string Apresentacao { get; set; } = "";
        public string Momento { get; set; } = "";
        public string Corais { get; set; } = "";
        public string Nome { get; set; } = "";
        public string Idmembro { get; set; } = "";
        public string Idsecretaria { get; set; } = "";
        public string Responsavel { get; set; } = "";
    }
}
