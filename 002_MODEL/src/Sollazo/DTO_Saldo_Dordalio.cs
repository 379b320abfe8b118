/*
 * Response with status, erro, the saldo_sollazo string, and the user's name and phone.
 */
namespace MODEL.Sollazo
{
    public class DTO_Saldo_Dordalio
    {
        public string status { get; set; }
        public string erro { get; set; }
        public string saldo_sollazo { get; set; }
        public string name_user { get; set; }
        public string number_phone { get; set; }
    }
}
