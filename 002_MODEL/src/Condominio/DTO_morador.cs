/*
 * Holds nine string values for one record as read-write properties, each set per instance from
 * Bibliotecas.Enumeracao.GererarZero(). Getters return exactly what was last set, with no trimming
 * or validation.
 */
namespace MODEL.Condominio
{
    public class DTO_morador
    {
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }


        string descricao = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Telefone and Telemovel are two separate fields, and filling one does not fill the other.
        /// </summary>
        string telefone = Bibliotecas.Enumeracao.GererarZero();
        string telemovel = Bibliotecas.Enumeracao.GererarZero();
        string idcasa = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Situacao and Pagamento are free text here, not a fixed set of values, so any string is
        /// accepted.
        /// </summary>
        string situacao = Bibliotecas.Enumeracao.GererarZero();
        string pagamento = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Nif and CodEntidade are stored as strings, so leading zeros are kept exactly as
        /// assigned.
        /// </summary>
        string nif = Bibliotecas.Enumeracao.GererarZero();
        string codEntidade = Bibliotecas.Enumeracao.GererarZero();


        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
        public string Telefone
        {
            get { return telefone; }
            set { telefone = value; }
        }
        public string Telemovel
        {
            get { return telemovel; }
            set { telemovel = value; }
        }
        public string Idcasa
        {
            get { return idcasa; }
            set { idcasa = value; }
        }
        public string Situacao
        {
            get { return situacao; }
            set { situacao = value; }
        }
        public string Pagamento
        {
            get { return pagamento; }
            set { pagamento = value; }
        }
        public string Nif
        {
            get { return nif; }
            set { nif = value; }
        }
        public string CodEntidade
        {
            get { return codEntidade; }
            set { codEntidade = value; }
        }
    }
}
