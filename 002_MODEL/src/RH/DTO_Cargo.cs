namespace MODEL.RH
{
    /// <summary>
    /// Classe que contem os parametros do Objeto Cargo
    /// </summary>
    public class DTO_Cargo
    {
        /// <summary>
        /// Serve para Guardar o ID do Cargo 
        /// </summary>
        public int ID_CARGO { get; set; }
        /// <summary>
        /// Serve para Guardar a Descrição do Cargo 
        /// </summary>
        public string DESCRICAO { get; set; }
        /// <summary>
        /// Serve para Guardar o Salario do Cargo 
        /// </summary>
        public decimal SALARIO { get; set; }
        /// <summary>
        /// Serve para Guardar o Liquido do Cargo 
        /// </summary>
        public decimal LIQUIDO { get; set; }
        /// <summary>
        /// Serve para Guardar o Abono do Cargo 
        /// </summary>
        public decimal ABONO { get; set; }
        /// <summary>
        /// Serve para Guardar o Desconto do Cargo 
        /// </summary>
        public decimal DESCONTO { get; set; }

        /// <summary>
        /// Serve para Guardar o ID do Salario do Cargo 
        /// </summary>
        public int ID_CARGO_SALARIO { get; set; }
        /// <summary>
        /// Serve para Guardar o ID do Movimento Salario do Cargo 
        /// </summary>
        public int ID_MOVIMENTO_SALARIO { get; set; }
    }

}
