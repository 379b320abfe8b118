/*
 * Holds one DTO_inventario line in independent settable properties. Stock, Stock_fisico, diferenca
 * and perca are stored separately, and nothing here derives diferenca from the two stock values,
 * so each one has to be assigned.
 */
namespace MODEL.Armazem
{
    public class DTO_inventario
    {
        public int Id_inventario { get; set; }

        public string codigo { get; set; }

        public int id_produto { get; set; }

        public string produto { get; set; }

        public int id_armazem { get; set; }

        public int id_utilizador { get; set; }

        public decimal Stock { get; set; }

        public decimal Stock_fisico { get; set; }

        public decimal diferenca { get; set; }

        public string info { get; set; }

        public decimal perca { get; set; }

        public string estado { get; set; }

        public string estado_inventario { get; set; }

        public DTO_inventario() { }
    }
}
