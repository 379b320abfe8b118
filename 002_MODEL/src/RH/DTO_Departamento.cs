namespace MODEL.RH
{
    /// <summary>
    /// One department. ANO is held as a string, so it is compared and sorted as text rather than as
    /// a number.
    /// </summary>
    public class DTO_Departamento
    {
        /// <summary>
        /// Serve para Guardar o ID do Departamento
        /// </summary>
        public int ID_DEPARTAMENTO { get; set; }
        /// <summary>
        /// Serve para Guardar a Descrição do Departamento 
        /// </summary>
        public string DESCRICAO { get; set; }
        /// <summary>
        /// Serve para Guardar o Ano do Departamento 
        /// </summary>
        public string ANO { get; set; }
    }

}
