/*
 * Holds six string values as read-write properties, each starting from
 * Bibliotecas.Enumeracao.GererarZero(), and declares an explicit parameterless constructor.
 */
namespace MODEL.Contabilidade
{
    public class DTO_consultoariaContabil
    {
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        /// <summary>
        /// The empty constructor body runs after every field initializer in the class, including
        /// those declared below it, so all six fields are already set when it runs.
        /// </summary>
        public DTO_consultoariaContabil() { }
        string nome_do_Cliente= Bibliotecas.Enumeracao.GererarZero();
        string id_do_Contabilista= Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// The validity date is plain text; nothing here compares it with the current date or
        /// changes Estado.
        /// </summary>
        string data_de_Validade_da_Consultoria= Bibliotecas.Enumeracao.GererarZero();


        public string Nome_do_Cliente
        {
            get { return nome_do_Cliente; }
            set { nome_do_Cliente = value; }
        }
        public string Id_do_Contabilista
        {
            get { return id_do_Contabilista; }
            set { id_do_Contabilista = value; }
        }
        public string Data_de_Validade_da_Consultoria
        {
            get { return data_de_Validade_da_Consultoria; }
            set { data_de_Validade_da_Consultoria = value; }
        }
        string estado= Bibliotecas.Enumeracao.GererarZero();
        string telefone= Bibliotecas.Enumeracao.GererarZero();
        public string Estado
        {
            get { return estado; }
            set { estado = value; }
        }
        public string Telefone
        {
            get { return telefone; }
            set { telefone = value; }
        }
    }
}
