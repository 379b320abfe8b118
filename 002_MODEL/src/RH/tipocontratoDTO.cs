/*
 * Plain record: Codigo and Descricao start from ae.C(), Mese is a decimal starting at zero, and no
 * setter validates anything.
 */
using ad;

namespace MODEL.RH
{
    public class tipocontratoDTO
    {
        private string codigo = ae.C(); public string Codigo { get { return this.codigo; } set { this.codigo = value; } }
        private string descricao = ae.C(); public string Descricao { get { return this.descricao; } set { this.descricao = value; } }
        private decimal mese = 0; public decimal Mese { get { return this.mese; } set { this.mese = value; } }
    }
}
