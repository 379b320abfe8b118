/*
 * Holds one Armazem record in settable properties with no validation or logic; each value keeps
 * its default until it is assigned.
 */
namespace MODEL.Armazem{
    public class DTO_Armazem {
        public int Id_Armazem { get; set; }

        public string Descricao { get; set; }

        public string Estado { get; set; }

        public string localizacao { get; set; }

        public int id_Modulo { get; set; }

        public DTO_Armazem() {

        }
    }
}
