/*
 * Represents one row of a month grid: a name, a month and one string column for each day from 1 to
 * 31.
 */
namespace MODEL.Comercial.Relatorios
{
    public class DTO_Mapa_Ferias
    {
        public string NOME { get; set; }
        public string MES { get; set; }
        /// <summary>
        /// Day columns are separate fixed properties rather than a collection, so code that fills
        /// or reads them has to address each one by name.
        /// </summary>
        public string dia_1ª { get; set; }
        public string dia_2ª { get; set; }
        public string dia_3ª { get; set; }
        public string dia_4ª { get; set; }
        public string dia_5ª { get; set; }
        public string dia_6ª { get; set; }
        public string dia_7ª { get; set; }
        public string dia_8ª { get; set; }
        public string dia_9ª { get; set; }
        public string dia_10ª { get; set; }
        public string dia_11ª { get; set; }
        public string dia_12ª { get; set; }
        public string dia_13ª { get; set; }
        public string dia_14ª { get; set; }
        public string dia_15ª { get; set; }
        public string dia_16ª { get; set; }
        public string dia_17ª { get; set; }
        public string dia_18ª { get; set; }
        public string dia_19ª { get; set; }
        public string dia_20ª { get; set; }
        public string dia_21ª { get; set; }
        public string dia_22ª { get; set; }
        public string dia_23ª { get; set; }
        public string dia_24ª { get; set; }
        public string dia_25ª { get; set; }
        public string dia_26ª { get; set; }
        public string dia_27ª { get; set; }
        public string dia_28ª { get; set; }
        /// <summary>
        /// Days 29 to 31 exist on every row, and for shorter months they stay null unless code sets
        /// them.
        /// </summary>
        public string dia_29ª { get; set; }
        public string dia_30ª { get; set; }
        public string dia_31ª { get; set; }


    }
}
