/*
 * Exposes Codigo and Descricao over private fields whose start values come from ad.ae.C() before
 * the empty constructor body runs.
 */
namespace MODEL.Armazem{
    public class DTOmotorista {
        public string Codigo {
            get => this.codigo;
            set => this.codigo = value;
        }

        public string Descricao {
            get => descricao;
            set => descricao = value;
        }

        private string codigo = ad.ae.C();

        private string descricao = ad.ae.C();

        public DTOmotorista() {

        }
    }
}
