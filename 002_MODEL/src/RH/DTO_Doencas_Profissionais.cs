namespace MODEL.RH
{
    /// <summary>
    /// One occupational illness of an employee. AUSENCIA is a decimal so part days can be kept,
    /// while DATA is text with no format enforced by this class.
    /// </summary>
    public class DTO_Doencas_Profissionais
    {
        /// <summary>
        /// Serve para Guardar o ID de uma Doenca Profissional 
        /// </summary>
        public int ID_DOENCAS_PROFISSIONAIS { get; set; }
        /// <summary>
        /// Serve para Guardar o ID do Profissional que Contraiu a Doenca 
        /// </summary>
        public int ID_PROFISSIONAL { get; set; }
        /// <summary>
        /// Serve para Guardar o ID do Doenca Contraida 
        /// </summary>
        public int ID_DOENCA { get; set; }
        /// <summary>
        /// Serve para Guardar o Tempo de Ausencia do Funcionário  
        /// </summary>
        public decimal AUSENCIA { get; set; }
        /// <summary>
        /// Serve para Guardar a Data de quando contraiu a Doenca 
        /// </summary>
        public string DATA { get; set; }
        /// <summary>
        /// Serve para Guardar a Descrição da Doenca 
        /// </summary>
        public string DESCRICAO { get; set; }
    }

}
