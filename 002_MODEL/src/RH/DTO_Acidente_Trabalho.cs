namespace MODEL.RH
{
    /// <summary>
    /// Carries one work accident between layers. DATA and HORA are kept as text, so nothing here
    /// checks their format or that they form a valid moment; callers must agree on the layout.
    /// </summary>
    public class DTO_Acidente_Trabalho
    {

        /// <summary>
        /// Serve para Guardar o ID do Acidente de Trabalho
        /// </summary>
        public int ID_ACIDENTE_TRABALHO { get; set; }
        /// <summary>
        /// Serve para Guardar o ID do Tipo do Acidente
        /// </summary>
        public int ID_TIPO { get; set; }
        /// <summary>
        /// Serve para Guardar o ID do Local onde ocorreu o Acidente
        /// </summary>
        public int ID_lOCAL { get; set; }
        /// <summary>
        /// Serve para Guardar o ID do Funcionario que Sofreu o Acidente
        /// </summary>
        public int ID_FUNCIONARIO { get; set; }
        /// <summary>
        /// Serve para Guardar o local onde ocorreu o Acidente
        /// </summary>
        public string LOCALIDADE { get; set; }
        /// <summary>
        /// Serve para Guardar a Data do Acidente
        /// </summary>
        public string DATA { get; set; }
        /// <summary>
        /// Serve para Guardar a Hora do Acidente
        /// </summary>
        public string HORA { get; set; }

    }
}
