/*
 * Describes one asset item with department, state and responsible identifiers. Custo and Prazo are
 * strings too, and every field defaults to empty.
 */
namespace MODEL.Igreja
{
    public class DTO_patrimonio
    {
        public string Codigo { get; set; } = "";
        public string Descricao { get; set; } = "";
        public string Nbem { get; set; } = "";
        public string Data { get; set; } = "";
        public string Prazo { get; set; } = "";
        public string Iddepartamento { get; set; } = "";
        public string Idestado { get; set; } = "";
        public string Idresponsavel { get; set; } = "";
        public string Custo { get; set; } = "";
    }
}
