/*
 * Holds one record as read-write properties: five strings that start from
 * Bibliotecas.Enumeracao.GererarZero() and two decimals, Ncasa and Nrua, that start at zero.
 */
namespace MODEL.Condominio
{
   public class DTO_condominio
    {
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        string descricao = Bibliotecas.Enumeracao.GererarZero();
        string nif = Bibliotecas.Enumeracao.GererarZero();
        string endereco = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Ncasa and Nrua are stored decimals, not counts kept in step with any collection. They
        /// change only when set, and fractional or negative values are accepted.
        /// </summary>
        decimal ncasa = 0;
        decimal nrua = 0;
        string responsavel = Bibliotecas.Enumeracao.GererarZero();
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
        public string Nif
        {
            get { return nif; }
            set { nif = value; }
        }
        public string Endereco
        {
            get { return endereco; }
            set { endereco = value; }
        }
        public decimal Ncasa
        {
            get { return ncasa; }
            set { ncasa = value; }
        }
        public decimal Nrua
        {
            get { return nrua; }
            set { nrua = value; }
        }
        public string Responsavel
        {
            get { return responsavel; }
            set { responsavel = value; }
        }
    }
}
