/*
 * Holds eight string identifiers for a profissional entry, Codigo through Ncarteiramedica. Each
 * starts as an empty string, not null, so comparisons and concatenation need no null checks.
 */
namespace MODEL.Hospitalar
{
    public class profissional_DTO
    {
        public string Codigo { get; set; } = "";
        public string Idconsulta { get; set; } = "";
        public string Idconsultamedica { get; set; } = "";
        public string Idprofissinaol { get; set; } = "";
        public string Idarea { get; set; } = "";
        public string Idescala { get; set; } = "";
        public string Idespecialidade { get; set; } = "";
        public string Ncarteiramedica { get; set; } = "";
    }
}
