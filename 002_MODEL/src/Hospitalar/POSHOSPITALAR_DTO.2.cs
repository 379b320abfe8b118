/*
 * Carries Codigo, Descricao and Idtarifa per instance. IDFARIFA, IDCAMA and Idsala are static, so
 * all instances share one value of each.
 */
namespace MODEL.Hospitalar
{
    public class POSHOSPITALAR_DTO
    {

        public static string IDFARIFA { get; set; } = "";
        public static string IDCAMA { get; set; } = "";
        
        public string Codigo {get;set;} = "";
        public string Descricao { get; set; } = "";
        public string Idtarifa { get; set; } = "";
        public static string Idsala { get; set; } = "";

    }
}
