/*
 * Holds six string values for one record, Codigo, Hora, three date fields and Id_entidade, as
 * read-write properties. Each starts from Bibliotecas.Enumeracao.GererarZero().
 */
namespace MODEL.Condominio
{
    public class DTO_funcionario
    {
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        string hora = Bibliotecas.Enumeracao.GererarZero();
        string datapn = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Dataadmisao and Dataexpiracao are plain text. The class does not check that one comes
        /// before the other or that either parses as a date.
        /// </summary>
        string dataadmisao = Bibliotecas.Enumeracao.GererarZero();
        string dataexpiracao = Bibliotecas.Enumeracao.GererarZero();
        string id_entidade = Bibliotecas.Enumeracao.GererarZero();
        public string Hora
        {
            get { return hora; }
            set { hora = value; }
        }
        public string Datapn
        {
            get { return datapn; }
            set { datapn = value; }
        }
        public string Dataadmisao
        {
            get { return dataadmisao; }
            set { dataadmisao = value; }
        }
        public string Dataexpiracao
        {
            get { return dataexpiracao; }
            set { dataexpiracao = value; }
        }
        public string Id_entidade
        {
            get { return id_entidade; }
            set { id_entidade = value; }
        }
    }
}
