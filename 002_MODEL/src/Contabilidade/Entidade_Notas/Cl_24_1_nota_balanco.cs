/*
 * Extends ClassEntNotas with one int property, N24_1, whose field starts at 0.
 */
namespace MODEL.Contabilidade.Entidade_Notas
{
   public class Cl_24_1_nota_balanco:ClassEntNotas
    {
        public int N24_1
        {
            get => this.numero;
            set => this.numero = value;
        }

        private int numero = 0;
    }
}
