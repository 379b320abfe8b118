/*
 * Plain data holders for the Hoteleiro module: camareira_DTO, the point-of-sale line types,
 * quarto_DTO, tarifa_DTO and universal_DTO, all with only properties and no behavior. Most string
 * properties take their starting value from StringTable.C(), the alias declared on this line. That
 * call runs again for each new instance, while numeric properties start at zero. The only shared
 * state is the static members of POSHOTELEIRO_DTO and tarifa_DTO, which belong to the type rather
 * than to any single object.
 */
using StringTable = ad.ae;

namespace MODEL.Hoteleiro
{
    public class camareira_DTO
    {
        public string Codigo { get; set; } = StringTable.C();

        public string Descricao { get; set; } = StringTable.C();

        public int Id_entidade { get; set; } = 0;
    }

    public class POSHETELEIRODTO
    {
        public string CODIGO { get; set; } = StringTable.C();
        public string DESCRICAO { get; set; } = StringTable.C();
        public string CHECKIN { get; set; } = StringTable.C();
        public string CHECKOUT { get; set; } = StringTable.C();
        public decimal IVA { get; set; } = 0;
        public decimal PRECO { get; set; } = 0;
        public decimal TOTAL { get; set; } = 0;
        public decimal DESCONTO { get; set; } = 0;
        public string ID_QUARTO { get; set; } = StringTable.C();
        public string TIPO { get; set; } = StringTable.C();
        public string OBS { get; set; } = StringTable.C();

        /// <summary>
        /// From here down the properties have no initializer, so a fresh instance has 0 in the
        /// decimals. IDCARRINHO, IDCLIENTE and IDCARTAOCONSUMO1 start as null, unlike the
        /// initialized strings above, so code reading a new instance must allow for null there.
        /// </summary>
        public decimal DESCONTOCLIENTE { get; set; }

        public decimal ANULARQTD { get; set; }

        public string IDCARRINHO { get; set; }

        public string IDCLIENTE { get; set; }

        public string IDCARTAOCONSUMO1 { get; set; }

        public decimal RETENCAO { get; set; }

        public decimal QUANTIDADE { get; set; }

        public decimal QUANTIDADESTOCK { get; set; }
    }

    public class POSHOTELEIRO_DTO
    {
        /// <summary>
        /// These four properties are static, so there is one value per process shared by every
        /// instance and every caller. Setting IDFARIFA through any code path changes it for all
        /// users. They carry no per-object data, unlike Codigo, Descricao and Idtarifa below.
        /// </summary>
        public static string IDFARIFA { get; set; } = StringTable.C();
        public static string IDQUARTO { get; set; } = StringTable.C();
        public static string TIPOQUARTO { get; set; } = StringTable.C();
        public static string HORA { get; set; } = StringTable.C();

        public string Codigo { get; set; } = StringTable.C();

        public string Descricao { get; set; } = StringTable.C();

        public string Idtarifa { get; set; } = StringTable.C();
    }

    public class quarto_DTO
    {
        public string Codigo { get; set; } = StringTable.C();

        public string Manutencao { get; set; } = StringTable.C();

        public string Tipocama { get; set; } = StringTable.C();

        public string Tipoquarto { get; set; } = StringTable.C();

        public string Area { get; set; } = StringTable.C();

        public string Descricao { get; set; } = StringTable.C();
    }

    public class tarifa_DTO
    {
        public string Codigo { get; set; } = StringTable.C();

        public string Descricao { get; set; } = StringTable.C();

        public decimal Pvp { get; set; } = 0;

        public decimal Valor { get; set; } = 0;

        public decimal Tempo { get; set; } = 0;

        public string Tipocama { get; set; } = StringTable.C();

        public string Tipoquarto { get; set; } = StringTable.C();

        public string Tipotarifa { get; set; } = StringTable.C();

        public string Imposto { get; set; } = StringTable.C();

        public string Motivo { get; set; } = StringTable.C();

        /// <summary>
        /// Name of the setting that holds the check-out hour (read with config_BLL.String by
        /// POSHOTELEIRO_BLL). A hidden text like the other defaults of this file: not in this source.
        /// </summary>
        public static readonly string HORA_CHECK_OUT = StringTable.C();
    }

    public class universal_DTO
    {
        public string Codigo { get; set; } = StringTable.C();

        public string Descricao { get; set; } = StringTable.C();

        public string Referencia { get; set; } = StringTable.C();

        public decimal Saldo { get; set; } = 0;

        public string Nif { get; set; } = StringTable.C();
    }
}
