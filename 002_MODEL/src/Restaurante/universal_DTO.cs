/*
 * Holds generic code/description/balance data per instance. Seven instance strings start from
 * ae.C() and Saldo starts at 0.
 */
using ad;

namespace MODEL.Restaurante
{
    public class universal_DTO
    {
        private string codigo = ae.C(); public string Codigo { get { return this.codigo; } set { this.codigo = value; } }
        private string descricao = ae.C(); public string Descricao { get { return this.descricao; } set { this.descricao = value; } }
        private string referencia = ae.C();public string Referencia { get { return this.referencia; } set { this.referencia = value; } }
        private decimal saldo = 0; public decimal Saldo { get { return this.saldo; } set { this.saldo = value; } }
        /// <summary>
        /// CartaoConsumo is static and has no initializer, so it reads null until assigned. Every
        /// instance and caller sees the same value.
        /// </summary>
        private static string cartao_consumo; public static string CartaoConsumo { get { return cartao_consumo; } set { cartao_consumo = value; } }
        private string impresora = ae.C(); public string Impresora { get { return this.impresora; } set { this.impresora = value; } }
        private string id_area = ae.C(); public string Id_area { get { return this.id_area; } set { this.id_area = value; } }
        private string id_categoria = ae.C(); public string Id_categoria { get { return this.id_categoria; } set { this.id_categoria = value; } }
    }
}
