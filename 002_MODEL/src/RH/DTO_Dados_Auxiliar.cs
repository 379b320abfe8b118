namespace MODEL.RH
{
    /// <summary>
    /// A generic lookup row. TIPO says which list the row belongs to, and FLUXO marks whether the
    /// value counts as positive or negative.
    /// </summary>
    public class DTO_Dados_Auxiliar
    {
        /// <summary>
        /// Serve para Guardar o ID do Tipo
        /// </summary>
        public int ID_TIPO { get; set; }
        /// <summary>
        /// Serve para Guardar a Descrição do Tipo 
        /// </summary>
        public string DESCRICAO { get; set; }
        /// <summary>
        /// Serve para Identificar o Tipo de Dado da parte auxiliar 
        /// </summary>
        public string TIPO { get; set; }
        /// <summary>
        ///  Serve para Guardar o Fluxo do Tipo de Dado da parte auxiliar (Positivo ou Negativo )
        /// </summary>
        public string FLUXO { get; set; }
    }

}
