using ad;

namespace MODEL.Restaurante
{
    /// <summary>
    /// Minimal record: Codigo and Descricao, both starting from ae.C().
    /// </summary>
    public class garson_DTO
    {
        private string codigo = ae.C(); public string Codigo { get { return this.codigo; } set { this.codigo = value; } }
        private string descricao = ae.C(); public string Descricao { get { return this.descricao; } set { this.descricao = value; } }
    }
}
