/*
 * Codigo, Descricao and Idtarifa belong to each instance. IDFARIFA, IDCAMA and Idsala are static,
 * so one value is shared by every instance.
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
