/*
 * Extends ClassEntNotas with one int property, Id22_2, whose field starts at 0.
 */
namespace MODEL.Contabilidade.Entidade_Notas
{
    public class Cl_22_2_nota_balanco:ClassEntNotas
    {
        public int Id22_2
        {
            get => this.numero;
            set => this.numero = value;
        }

        private int numero = 0;
    }
}
