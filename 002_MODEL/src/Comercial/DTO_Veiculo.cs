/*
 * Holds one vehicle's details as plain settable properties with no logic; MODELO is an int while
 * ANO and the other descriptors are text.
 */
namespace MODEL.Comercial
{
    public class DTO_Veiculo
    {
        public int ID_VEICULO { get; set; }
        public string DESCRICAO { get; set; }
        public string MARCA { get; set; }
        public decimal CAPACIDADE { get; set; }
        public decimal KM { get; set; }
        public string MATRICULA { get; set; }
        public string COMBUSTIVEL { get; set; }
        public int MODELO { get; set; }
        public string ANO { get; set; }
        public string COR { get; set; }
    }
}
