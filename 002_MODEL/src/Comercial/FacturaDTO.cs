/*
 * Carries one invoice summary row: its code, name, type, date as text, login, amount and customer
 * id.
 */
namespace MODEL.Comercial
{
    public class FacturaDTO
    {
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public string Tipo { get; set; }
        public string Data_ { get; set; }
        public string Login { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// Debito and Credito start at 0, which is the same as decimal's default.
        /// </summary>
        public decimal Debito
        {
            get; set; 
        } = 0;
        public decimal Credito { get; set; } = 0;
        public int id_cliente { get; set; }

    }
}
