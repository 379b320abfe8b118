/*
 * Carries an int key and a string, which stays null until assigned.
 */
namespace MODEL.RH
{
    public class DTO_Habilitacao
    {
        public int ID_HABILITACAO { get; set; }
        public string HABILITACAO { get; set; }
    }


}
