namespace MODEL.RH
{
    /// <summary>
    /// A legal entity with its description and address, both free text with no length or format
    /// rule here.
    /// </summary>
    public class DTO_Entidade_Juridica
    {
        /// <summary>
        /// Serve para Guardar o ID da Entidade Juridica
        /// </summary>
        public int ID_ENTIDADE_JURIDICA { get; set; }
        /// <summary>
        /// Serve para Guardar a Descrição da Entidade Juridica
        /// </summary>
        public string DESCRICAO { get; set; }
        /// <summary>
        /// Serve para Guardar o Endereco da Entidade Juridica
        /// </summary>
        public string ENDERECO { get; set; }
    }

}
