using ad;

namespace MODEL.Restaurante
{
    public class cozinha_DTO
    {
        /// <summary>
        /// The Codigo property is backed by the field id_cozinha, so a rename has to change both.
        /// All five strings start from ae.C() for each instance.
        /// </summary>
        private string id_cozinha = ae.C();public string Codigo { get { return this.id_cozinha; } set { this.id_cozinha = value; } }
        private string mesa = ae.C(); public string Mesa { get { return this.mesa; } set { this.mesa = value; } }
        private string garson = ae.C(); public string Garson { get { return this.garson; } set { this.garson = value; } }
        private string obs = ae.C(); public string Obs { get { return this.obs; } set { this.obs = value; } }
        private string descricao = ae.C(); public string Descricao { get { return this.descricao; } set { this.descricao = value; } }
    }
}
