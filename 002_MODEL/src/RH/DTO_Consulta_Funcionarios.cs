namespace MODEL.RH
{
    /// <summary>
    /// One medical consultation. Motive, form, establishment and supplier are plain int keys with
    /// no link to the employee shown here; CUSTO is decimal so money keeps exact cents, and DATA
    /// stays text.
    /// </summary>
    public class DTO_Consulta_Funcionarios
    {
        /// <summary>
        /// Armazena o Id da Consulta de um Funcionario
        /// </summary>
        public int ID_CONSULTA_FUNCIONARIOS { get; set; }
        /// <summary>
        ///  Armazena o Motivo de uma  Consulta de um Funcionario
        /// </summary>
        public int ID_MOTIVO { get; set; }
        /// <summary>
        ///  Armazena a Forma de uma  Consulta de um Funcionario
        /// </summary>
        public int ID_FORMA { get; set; }
        /// <summary>
        ///  Armazena o Estabelecimento de uma  Consulta de um Funcionario
        /// </summary>
        public int ID_ESTABELECIMENTO { get; set; }
        /// <summary>
        /// Armazena o Fornecedor de uma  Consulta de um Funcionario
        /// </summary>
        public int ID_FORNECEDOR { get; set; }
        /// <summary>
        /// Armazena o Custo de uma  Consulta de um Funcionario
        /// </summary>
        public decimal CUSTO { get; set; }
        /// <summary>
        /// Armazena a data de uma  Consulta de um Funcionario
        /// </summary>
        public string DATA { get; set; }
    }
}
