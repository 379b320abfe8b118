/*
 * Holds six string values for one record as read-write properties, each starting from
 * Bibliotecas.Enumeracao.GererarZero(). Setters store their argument unchanged.
 */
namespace MODEL.Condominio
{
   public class DTO_ocorrencia
    {
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        string descricao = Bibliotecas.Enumeracao.GererarZero();
        string idtipoocorrencia = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Data and Dataadmin are separate texts with no ordering rule between them. Descricao and
        /// Descricaoocorrencia are likewise independent fields.
        /// </summary>
        string data = Bibliotecas.Enumeracao.GererarZero();
        string dataadmin = Bibliotecas.Enumeracao.GererarZero();
        string descricaoocorrencia = Bibliotecas.Enumeracao.GererarZero();
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
        public string Idtipoocorrencia
        {
            get { return idtipoocorrencia; }
            set { idtipoocorrencia = value; }
        }
        public string Data
        {
            get { return data; }
            set { data = value; }
        }
        public string Dataadmin
        {
            get { return dataadmin; }
            set { dataadmin = value; }
        }
        public string Descricaoocorrencia
        {
            get { return descricaoocorrencia; }
            set { descricaoocorrencia = value; }
        }
    }
}
