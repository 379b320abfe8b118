/*
 * Settable properties with no logic; DATA_REGISTO is a string, so no date format is enforced.
 */
namespace MODEL.Utilitarios
{
    public class DTO_Utilizador
    {
        public int ID_UTILIZADOR { get; set; }
        public int ID_MODULO { get; set; }
        public int ID_CAIXA { get; set; }
        public int ID_CONTA_BANCARIA { get; set; }
        public int ID_ARMAZEM { get; set; }
        public string DATA_REGISTO { get; set; }
        public string LOGIN { get; set; }
        public string BDUSER { get; set; }
        public string SENHA { get; set; }
        public int ID_PESSOA { get; set; }
        public int ID_NIVEL_ACESSO { get; set; }
        public int ID_EMPRESA { get; set; }
        public int CODIGO_RECUPERACAO { get; set; }
        public string novaSenha { get; set; }

        /// <summary>
        /// Static, like SENHANOVA: one value shared process-wide, not per object, so any write is
        /// seen by every reader.
        /// </summary>
        public static string LOGINNOVO { get; set; }
        public static string SENHANOVA { get; set; }
    }
}
