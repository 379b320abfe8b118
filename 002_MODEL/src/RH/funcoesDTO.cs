/*
 * Plain record: Codigo and Descricao start from ae.C(), Subsidio from zero, and each setter stores
 * values unchecked.
 */
using ad;

namespace MODEL.RH
{
    public class funcoesDTO
    {
        private string codigo = ae.C(); public string Codigo { get { return this.codigo; } set { this.codigo = value; } }
        private string descricao = ae.C(); public string Descricao { get { return this.descricao; } set { this.descricao = value; } }
        private decimal subsidio = 0; public decimal Subsidio { get { return this.subsidio; } set { this.subsidio = value; } }
    }
}
