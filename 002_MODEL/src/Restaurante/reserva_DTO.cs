/*
 * Holds one reservation as nine string properties, each calling ae.C() when the object is created.
 * Times, state and the Anular value all stay as text, with no parsing.
 */
using ad;

namespace MODEL.Restaurante
{
    public class reserva_DTO
    {
        
        /// <summary>
        /// The Id property is backed by the field idreserva, while Codigo has its own separate
        /// field, so the two can hold different values.
        /// </summary>
        private string idreserva = ae.C(); public string Id { get { return this.idreserva; } set { this.idreserva = value; } }
        private string hora = ae.C(); public string Hora { get { return this.hora; } set { this.hora = value; } }
        private string entrada = ae.C(); public string Entrada { get { return this.entrada; } set { this.entrada = value; } }
        private string saida = ae.C(); public string Saida { get { return this.saida; } set { this.saida = value; } }
        private string estado = ae.C(); public string Estado { get { return this.estado; } set { this.estado = value; } }
        private string idmesa = ae.C(); public string Idmesa { get { return this.idmesa; } set { this.idmesa = value; } }
        private string idcliente = ae.C(); public string Idcliente { get { return this.idcliente; } set { this.idcliente = value; } }
        private string anular = ae.C(); public string Anular { get { return this.anular; } set { this.anular = value; } }
        private string codigo = ae.C(); public string Codigo { get { return this.codigo; } set { this.codigo = value; } }
    }
}
