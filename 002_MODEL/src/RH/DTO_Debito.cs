using System;

namespace MODEL.RH
{
    /// <summary>
    /// A debt repaid in instalments against an employee and contract. VALOR_MENSAL and VALOR_TOTAL
    /// are stored separately and not kept in step here, so 1200 over 12 prestações giving 100 must
    /// be set by the caller.
    /// </summary>
    public class DTO_Debito
    {
        /// <summary>
        /// Serve para Guardar o ID do Débito 
        /// </summary>
        public int ID_DEBITOS_RH { get; set; }
        /// <summary>
        /// Serve para Guardar o ID do Funcionário 
        /// </summary>
        public int ID_FUNCIONARIO { get; set; }
        /// <summary>
        /// Serve para Guardar o ID do Contrato 
        /// </summary>
        public int ID_CONTRATO { get; set; }
        /// <summary>
        /// Serve para Guardar o Numero de Prestações  
        /// </summary>
        public int NUM_PRESTACOES { get; set; }

        /// <summary>
        /// Serve para Guardar o Valor Mensal 
        /// </summary>
        public decimal VALOR_MENSAL { get; set; }
        /// <summary>
        /// Serve para Guardar o Valor Total
        /// </summary>
        public decimal VALOR_TOTAL { get; set; }
        /// <summary>
        /// Serve para Guardar Alguma Observação
        /// </summary>
        public string OBS { get; set; }
        /// <summary>
        /// Serve para Guardar a Data Incial
        /// </summary>
        public DateTime DATA_INICIO { get; set; }
        /// <summary>
        /// Serve para Guardar a Data do Registo
        /// </summary>
        public DateTime DATA_REGISTO { get; set; }
    }
}
