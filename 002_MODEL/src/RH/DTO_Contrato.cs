namespace MODEL.RH
{
    /// <summary>
    /// One employment contract of the employee in ID_ENTIDADE. CARGO and DEPARTAMENTO hold text
    /// rather than the int keys used by DTO_Cargo and DTO_Departamento, and both dates are strings.
    /// </summary>
    public class DTO_Contrato
    {
        /// <summary>
        /// Guarda o Id do Contrato
        /// </summary>
        public int ID_CONTRATO { get; set; }
        /// <summary>
        /// Guarda o Id do Motivo do Contrato
        /// </summary>
        public int ID_MOTIVO { get; set; }
        /// <summary>
        /// Guarda a Data de Processamento do Contrato
        /// </summary>
        public string DT_PROCESSAMENTO { get; set; }
        /// <summary>
        /// Guarda os dados do Cargo de Contrato
        /// </summary>
        public string CARGO { get; set; }
        /// <summary>
        /// Guarda os dados do Departamento do Contrato
        /// </summary>
        public string DEPARTAMENTO { get; set; }
        /// <summary>
        /// Guarda a Data de Término do Contrato
        /// </summary>
        public string DT_TERMINO { get; set; }
        /// <summary>
        /// Guarda a Antiguidade do Contrato
        /// </summary>
        public decimal ANTIGUIDADE { get; set; }
        /// <summary>
        /// Guarda o Valor a Receber do Contrato
        /// </summary>
        public decimal VALORRECEBER { get; set; }
        /// <summary>
        /// Guarda o Salario Base do Contrato
        /// </summary>
        public decimal SALARIOBASE { get; set; }
        /// <summary>
        /// Guarda o Id do Funcionario do Contrato
        /// </summary>
        public int ID_ENTIDADE { get; set; }
        /// <summary>
        /// Raw image bytes of the contract; null when no image is attached, and the array is shared
        /// by reference with whoever set it.
        /// </summary>
        public byte[] IMAGEM { get; set; }
    }

}
