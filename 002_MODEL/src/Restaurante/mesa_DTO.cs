using ad;

namespace MODEL.Restaurante
{
    public class mesa_DTO
    {
        /// <summary>
        /// ID_MESA is static, so it is shared by every mesa_DTO and the whole process. Setting it
        /// through any code path changes it for all readers, unlike the instance properties below.
        /// </summary>
        private static string id_mesa = ae.C(); public static string ID_MESA { get { return mesa_DTO.id_mesa; } set { mesa_DTO.id_mesa = value; } }
        private string codigo = ae.C(); public string Codigo { get { return this.codigo; } set { this.codigo = value; } }
        private string descricao = ae.C(); public string Descricao { get { return this.descricao; } set { this.descricao = value; } }
        private string estado = ae.C(); public string Estado { get { return this.estado; } set { this.estado = value; } }
        private string area = ae.C(); public string Area { get { return this.area; } set { this.area = value; } }
        private string lugar = ae.C(); public string Lugar { get { return this.lugar; } set { this.lugar = value; } }
        /// <summary>
        /// Tempo is a decimal and Norden an int. Both start at 0 and take any value without checks.
        /// </summary>
        private decimal tempo = 0; public decimal Tempo { get { return this.tempo; } set { this.tempo = value; } }
        private int norden = 0; public int Norden { get { return this.norden; } set { this.norden = value; } }

        /// <summary>
        /// Also static, like ID_MESA. The two static values are independent of each other and of
        /// any particular mesa instance.
        /// </summary>
        private static string id_partilha_mesa = ae.C(); public static string ID_PARTILHAMESA { get { return mesa_DTO.id_partilha_mesa; } set { mesa_DTO.id_partilha_mesa = value; } }
    }
}
