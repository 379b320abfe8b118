/*
 * Every property is static, so the whole process shares a single copy of these values and no
 * instance is needed.
 */
namespace MODEL.Armazem
{
    public class DTO_Referencias
    {
        public static string REFERENCIA_EMPRESA { get; set; }

        public static string REFERENCIA_CENTRAL { get; set; }

        /// <summary>
        /// Only REFERENCIA_ENCOMENDA and NOME_EMPRESA start as empty strings; every other property
        /// starts at its type default (null, false or 0) until it is assigned.
        /// </summary>
        public static string REFERENCIA_ENCOMENDA { get; set; } = "";

        public static string NIF_CLIENTE { get; set; }

        public static string DATACONTABILIDADE { get; set; }

        public static string CODIGO_DE_CONFIRMA { get; set; }

        public static string NOME_EMPRESA { get; set; } = "";

        public static string TELEFONE { get; set; }

        public static string ARMAZEM { get; set; }

        public static string SERIE { get; set; }

        public static bool SERIEFE { get; set; }

        public static int IDNIVEL { get; set; }
    }
}
