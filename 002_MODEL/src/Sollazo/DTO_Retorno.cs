/*
 * Response shape with erro, status, token_de_confirmacao, passo_seguinte and cambio_dordalio, all
 * strings that start null.
 */
namespace MODEL.Sollazo
{
    public class DTO_Retorno
    {
        public string erro { get; set; }
        public string status { get; set; }
        public string token_de_confirmacao { get; set; }
        public string passo_seguinte { get; set; }
        
        public string cambio_dordalio { get; set; }

    }
}
