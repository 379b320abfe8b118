/*
 * Holds fifteen string values for one record as read-write properties, each starting from
 * Bibliotecas.Enumeracao.GererarZero(). Several come in pairs of an identifier and a text, such as
 * Id_rua with Rua and Id_proprietario with Proprietario. The class keeps each pair as two
 * independent fields, so setting one never updates the other.
 */
namespace MODEL.Condominio
{
  public  class DTO_casa
    {
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        string descricao = Bibliotecas.Enumeracao.GererarZero();
        
        /// <summary>
        /// Id_rua and Rua are filled separately, so a caller that changes Id_rua must also set Rua
        /// if the two are to agree; the same holds for Id_proprietario and Proprietario.
        /// </summary>
        string id_rua = Bibliotecas.Enumeracao.GererarZero();
        string rua = Bibliotecas.Enumeracao.GererarZero();
        string id_proprietario = Bibliotecas.Enumeracao.GererarZero();
        string proprietario = Bibliotecas.Enumeracao.GererarZero();
        string id_condominio = Bibliotecas.Enumeracao.GererarZero();
        string estado = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Taxa, Numero and Data_inicio are text and nothing here parses them, so a non-numeric
        /// Taxa or a malformed date is stored and returned exactly as given.
        /// </summary>
        string taxa = Bibliotecas.Enumeracao.GererarZero();
        string numero = Bibliotecas.Enumeracao.GererarZero();
        string tipocasa = Bibliotecas.Enumeracao.GererarZero();
        string andarcasa = Bibliotecas.Enumeracao.GererarZero();
        string tipologiacasa = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Id_edificio is stored beside Id_condominio and Id_rua with no rule tying the three
        /// together.
        /// </summary>
        string id_edificio = Bibliotecas.Enumeracao.GererarZero();
        string data_inicio = Bibliotecas.Enumeracao.GererarZero();
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
        public string Id_rua
        {
            get { return id_rua; }
            set { id_rua = value; }
        }
        public string Rua
        {
            get { return rua; }
            set { rua = value; }
        }
        public string Id_proprietario
        {
            get { return id_proprietario; }
            set { id_proprietario = value; }
        }
        public string Proprietario
        {
            get { return proprietario; }
            set { proprietario = value; }
        }
        public string Id_condominio
        {
            get { return id_condominio; }
            set { id_condominio = value; }
        }
        public string Estado
        {
            get { return estado; }
            set { estado = value; }
        }
        public string Taxa
        {
            get { return taxa; }
            set { taxa = value; }
        }
        public string Numero
        {
            get { return numero; }
            set { numero = value; }
        }
        public string Tipocasa
        {
            get { return tipocasa; }
            set { tipocasa = value; }
        }
        public string Andarcasa
        {
            get { return andarcasa; }
            set { andarcasa = value; }
        }
        public string Tipologiacasa
        {
            get { return tipologiacasa; }
            set { tipologiacasa = value; }
        }
        public string Id_edificio
        {
            get { return id_edificio; }
            set { id_edificio = value; }
        }
        public string Data_inicio
        {
            get { return data_inicio; }
            set { data_inicio = value; }
        }
    }
}
