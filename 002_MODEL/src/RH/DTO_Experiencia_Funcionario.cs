namespace MODEL.RH
{
    /// <summary>
    /// A past job of an employee, linked through ID_ENTIDADE. Start and end dates are strings, so
    /// nothing here ensures the end comes after the start.
    /// </summary>
    public class DTO_Experiencia_Funcionario
    {
        /// <summary>
        /// Serve para Guardar o ID da Experiencia do Funcionario
        /// </summary>
        public int ID_EXPERIENCIA { get; set; }
        /// <summary>
        /// Serve para Guardar a Função que Desempenhou
        /// </summary>
        public string FUNCAO { get; set; }
        /// <summary>
        /// Serve para Guardar a Empresa/Entidade onde Trabalhou
        /// </summary>
        public string ENTIDADE { get; set; }
        /// <summary>
        /// Serve para Guardar os Detalhes da Experiencia do Funcionario
        /// </summary>
        public string DETALHES { get; set; }
        /// <summary>
        /// Serve para Guardar a Data de Inicio da Experiencia do Funcionario
        /// </summary>
        public string DATA_INICIO { get; set; }
        /// <summary>
        /// Serve para Guardar a Data de Termino da Experiencia do Funcionario
        /// </summary>
        public string DATA_TERMINO { get; set; }
        /// <summary>
        /// Serve para Guardar o ID do Funcionario
        /// </summary>
        public int ID_ENTIDADE { get; set; }
    }

}
