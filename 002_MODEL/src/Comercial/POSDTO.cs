/*
 * Describes one point-of-sale line with no logic. It holds a product, its quantity, price, tax,
 * discount and retention, along with cart, customer, technician, lot and lodging fields.
 */
namespace MODEL.Comercial
{
    public class POSDTO
    {
        public string Data { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// PosCodigo is static, so the whole process holds one value shared by every POSDTO rather
        /// than one per line, and writing it anywhere changes it for all.
        /// </summary>
        public static string PosCodigo { get; set; }
        public string CODIGO { get; set; }
        public string CODIGOPRODUTO { get; set; }
        public string PRODUTO { get; set; }
        /// <summary>
        /// Quantities are decimal, so fractional amounts are allowed.
        /// </summary>
        public decimal QUANTIDADE { get; set; }
        public decimal TOTAL { get; set; }
        public decimal QUANTIDADESTOCK { get; set; }
        public decimal QUANTIDADETOTAL { get; set; }
        public string ABERTURA { get; set; }
        public decimal PRECO { get; set; }

        public decimal IVA { get; set; }
        public decimal DESCONTO { get; set; }
        public string TIPO { get; set; }
        public string ARTIGO { get; set; }
        public decimal DESCONTOCLIENTE { get; set; }
        public decimal ANULARQTD { get; set; }
        public string IDCARRINHO { get; set; }
        public string IDCLIENTE { get; set; }
        public string IDCARTAOCONSUMO1 { get; set; }
        public decimal DEBITO { get; set; }
        public decimal RETENCAO { get; set; }
        public string ID_TECNICO { get; set; }
        public int ID_COMPRA_FORNECEDOR { get; set; }
        public string LOTE { get; set; }
        public decimal RETENCAOVALOR { get; set; }
        public string Iddoc { get; set; }
        public string Quaro { get; set; }
        public string Tarifa { get; set; }
        public string Checkin { get; set; }
        public string Chekout { get; set; }
        public string CONTA { get; set; }
        public string TIPOLANCAMENTO { get; set; }
        public string IDUSARIO { get; set; }
        /// <summary>
        /// Imagem stays null until assigned, so readers must check it before using the bytes.
        /// </summary>
        public byte[] Imagem { get; set; }
        public string Garson { get; set; }
        public decimal IEC { get; set; }
    }
}
