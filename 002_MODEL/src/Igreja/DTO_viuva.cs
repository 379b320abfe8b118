/*
 * Records one case for a member, with situation, Nfilhos as a string and a type identifier, all
 * empty by default.
 */
namespace MODEL.Igreja
{
    public class DTO_viuva
    {
        public string Codigo { get; set; } = "";
        public string Descricao { get; set; } = "";
        public string Idmembro { get; set; } = "";
        public string Data { get; set; } = "";
        public string Responsavel { get; set; } = "";
        public string Situacao { get; set; } = "";
        public string Nfilhos { get; set; } = "";
        public string Idtipoviuva { get; set; } = "";
    }
}
