namespace MODEL.RH
{
    /// <summary>
    /// One dependant of an employee, linked through ID_ENTIDADE. ESTUDANTE and DEFICIENTE are flags
    /// held as strings, so the accepted values are whatever the storage layer writes, not a bool.
    /// </summary>
    public class DTO_Agregado
    {
        /// <summary>
        /// Serve para Guardar o ID do Agregado
        /// </summary>
        public int ID_AGREGADO { get; set; }
        /// <summary>
        /// Serve para Guardar o Nome do Agregado
        /// </summary>
        public string NOME { get; set; }
        /// <summary>
        /// Serve para Guardar se o Agregado é Estudante
        /// </summary>
        public string ESTUDANTE { get; set; }
        /// <summary>
        /// Serve para Guardar se o Agregado é Deficiente
        /// </summary>
        public string DEFICIENTE { get; set; }
        /// <summary>
        /// Serve para Guardar a Relação do Agregado com o Funcionario
        /// </summary>
        public string AFINIDADE { get; set; }
        /// <summary>
        /// Serve para Guardar a Data de Nascimentoo do Agregado
        /// </summary>
        public string DATA_NASCIMENTO { get; set; }
        /// <summary>
        /// Serve para Guardar o Estado Civil do Agregado
        /// </summary>
        public string ESTADO { get; set; }
        /// <summary>
        /// Serve para Guardar o ID do Funcionario do Agregado
        /// </summary>
        public int ID_ENTIDADE { get; set; }
    }
}
