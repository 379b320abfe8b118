/*
 * Holds one movement as read-write properties: eight strings starting from
 * Enumeracao.GererarZero() and two doubles, DEBITO and CREDITO, starting at zero.
 */
using Bibliotecas;

namespace MODEL.Contabilidade
{
   public class DTO_diarioMovimento
    {
        string codigo = Enumeracao.GererarZero();
        public string CODIGO
        {
            get { return codigo; }
            set { codigo = value; }
        }
        /// <summary>
        /// DEBITO and CREDITO are independent doubles. Nothing stops both being non-zero on one
        /// object, and sums of them follow binary floating-point rounding.
        /// </summary>
        double debito = 0;
        public double DEBITO
        {
         get { return debito; }
            set { debito = value; }
        }
        double credito = 0;
        public double CREDITO
        {
            get { return credito; }
            set { credito = value; }
        }
       string referencia = Enumeracao.GererarZero();
        public string REFERENCIA
        {
            get { return referencia; }
            set { referencia = value; }
        }
        string texto = Enumeracao.GererarZero();
        public string TEXTO
        {
            get { return texto; }
            set { texto = value; }
        }
        /// <summary>
        /// UTILIZADOR reads and writes the field utlizador.
        /// </summary>
        string utlizador = Enumeracao.GererarZero();
        public string UTILIZADOR
        {
            get { return utlizador; }
            set { utlizador = value; }
        }
        string diario = Enumeracao.GererarZero();
        public string DIARIO
        {
            get { return diario; }
            set { diario = value; }
        }
        string empresa = Enumeracao.GererarZero();
        public string EMPRESA
        {
            get { return empresa; }
            set { empresa = value; }
        }
        /// <summary>
        /// LANCAMENTO, DIARIO and DOCUMENTO are plain text references; the class does not check
        /// them against any journal or document.
        /// </summary>
        string lancamento = Enumeracao.GererarZero();
        public string LANCAMENTO
        {
            get { return lancamento; }
            set { lancamento = value; }
        }
        string documento= Enumeracao.GererarZero();
        public string DOCUMENTO
        {
            get { return documento; }
            set { documento = value; }
        }
    }
}
