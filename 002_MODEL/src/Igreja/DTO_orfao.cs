/*
 * Records one case tied to a member identifier, with Responsavel and Situacao. All fields default
 * to empty strings.
 */
namespace MODEL.Igreja
{
    public class DTO_orfao
    {
        public string Codigo { get; set; } = "";
        public string Idmembro { get; set; } = "";
        public string Idtipoorfao { get; set; } = "";
        public string Data { get; set; } = "";
        public string Responsavel { get; set; } = "";
        public string Situacao { get; set; } = "";
        public string Descricao { get; set; } = "";
    }
}
