/*
 * Carries a DTO_Candidato record as plain get/set properties with no initializers or checks. A new
 * instance therefore has null strings, a null IMAGEM array and zero numbers until a caller fills
 * them.
 */
namespace MODEL.RH
{
    public class DTO_Candidato
    {
        public string ID_PROFISSAO { get; set; }

        public string ID_HABILITACAO { get; set; }

        public string ID_CARGO { get; set; }

        public string ENDERECO { get; set; }

        /// <summary>
        /// DATANASCIMENTO is a string rather than a date type, so no parsing or format check
        /// happens here.
        /// </summary>
        public string DATANASCIMENTO { get; set; }

        public string IDIOMAS { get; set; }

        public string CANDIDATO { get; set; }

        /// <summary>
        /// The candidate key is an int, while the other ID_ fields above are strings.
        /// </summary>
        public int ID_CANDIDATO { get; set; }

        public string PAI { get; set; }

        public string MAE { get; set; }

        public string PROFISSAO { get; set; }

        public string HABILITACAO { get; set; }

        public string NACIONALIDADE { get; set; }

        public string CARGO_PRETENDIDO { get; set; }

        public string CONTRIBUINTE { get; set; }

        public string SEXO { get; set; }

        public string ESTADO_CIVIL { get; set; }

        public int NUM_FILHOS { get; set; }

        public decimal SALARIO_PRETENDIDO { get; set; }

        public string FICHA_MEDICA { get; set; }

        public string COMPORTAMENTO { get; set; }

        public string OUTROS { get; set; }

        public string TELEFONE { get; set; }

        public string EXPERIENCIA { get; set; }

        public string EMAIL { get; set; }

        public byte[] IMAGEM { get; set; }
    }
}
