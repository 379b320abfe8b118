/*
 * Holds ten string values for one record as read-write properties, each starting from
 * Bibliotecas.Enumeracao.GererarZero(). Setters store their input unchanged, so nothing here
 * checks the form of Telefone or Email or parses Hora and Data.
 */
namespace MODEL.Condominio
{
   public class DTO_empresaprestadora
    {
        /// <summary>
        /// Field initializers run for every new instance, so a fresh object calls GererarZero ten
        /// times before its constructor body.
        /// </summary>
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        string nome = Bibliotecas.Enumeracao.GererarZero();
        string responsavel = Bibliotecas.Enumeracao.GererarZero();
        string telefone = Bibliotecas.Enumeracao.GererarZero();
        string email = Bibliotecas.Enumeracao.GererarZero();
        string endereco = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Idcargo and Idfuncao are kept as text identifiers, and no link between them is checked.
        /// </summary>
        string idcargo = Bibliotecas.Enumeracao.GererarZero();
        string idfuncao = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Hora and Data are separate strings; nothing here combines them into one moment or checks
        /// their format.
        /// </summary>
        string hora = Bibliotecas.Enumeracao.GererarZero();
        string data = Bibliotecas.Enumeracao.GererarZero();
        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }
        public string Responsavel
        {
            get { return responsavel; }
            set { responsavel = value; }
        }
        public string Telefone
        {
            get { return telefone; }
            set { telefone = value; }
        }
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        public string Endereco
        {
            get { return endereco; }
            set { endereco = value; }
        }
        public string Idcargo
        {
            get { return idcargo; }
            set { idcargo = value; }
        }
        public string Idfuncao
        {
            get { return idfuncao; }
            set { idfuncao = value; }
        }
        public string Hora
        {
            get { return hora; }
            set { hora = value; }
        }
        public string Data
        {
            get { return data; }
            set { data = value; }
        }
    }
}
