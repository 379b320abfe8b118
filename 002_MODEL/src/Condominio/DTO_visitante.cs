/*
 * Holds eight string values for one record as read-write properties, each set per instance from
 * Bibliotecas.Enumeracao.GererarZero(). Getters return exactly the last value set.
 */
namespace MODEL.Condominio
{
  public  class DTO_visitante
    {
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        string nome= Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Matricula and Data are kept as assigned, with no format check or case change.
        /// </summary>
        string matricula= Bibliotecas.Enumeracao.GererarZero();
        string data= Bibliotecas.Enumeracao.GererarZero();
        string responsavel= Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Idcasa is stored separately from Responsavel, and the class does not check that the two
        /// belong together.
        /// </summary>
        string idcasa= Bibliotecas.Enumeracao.GererarZero();
        string telefone= Bibliotecas.Enumeracao.GererarZero();
        string obs = Bibliotecas.Enumeracao.GererarZero();
        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }
        public string Matricula
        {
            get { return matricula; }
            set { matricula = value; }
        }
        public string Data
        {
            get { return data; }
            set { data = value; }
        }
        public string Responsavel
        {
            get { return responsavel; }
            set { responsavel = value; }
        }
        public string Idcasa
        {
            get { return idcasa; }
            set { idcasa = value; }
        }
        public string Telefone
        {
            get { return telefone; }
            set { telefone = value; }
        }
        public string Obs
        {
            get { return obs; }
            set { obs = value; }
        }
    }
}
