/*
 * Holds nine string values for one record as read-write properties, each starting from
 * Bibliotecas.Enumeracao.GererarZero(). Setters store any value unchanged; nothing links
 * Idestadoservico to Data or computes Custo.
 */
namespace MODEL.Condominio
{
   public class DTO_servicointerno
    {
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        string responsavel = Bibliotecas.Enumeracao.GererarZero();
        string idtiposervico = Bibliotecas.Enumeracao.GererarZero();
        string descricao = Bibliotecas.Enumeracao.GererarZero();
        string data = Bibliotecas.Enumeracao.GererarZero();
        string nota = Bibliotecas.Enumeracao.GererarZero();
        string idcasa = Bibliotecas.Enumeracao.GererarZero();
        string idestadoservico = Bibliotecas.Enumeracao.GererarZero();
        public string Responsavel
        {
            get { return responsavel; }
            set { responsavel = value; }
        }
        public string Idtiposervico
        {
            get { return idtiposervico; }
            set { idtiposervico = value; }
        }
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
        public string Data
        {
            get { return data; }
            set { data = value; }
        }
        public string Nota
        {
            get { return nota; }
            set { nota = value; }
        }
        public string Idcasa
        {
            get { return idcasa; }
            set { idcasa = value; }
        }
        public string Idestadoservico
        {
            get { return idestadoservico; }
            set { idestadoservico = value; }
        }
        /// <summary>
        /// Custo is declared after the properties, but as an instance field initializer it is still
        /// set before any constructor body runs. It is text, so a caller must parse it to use it as
        /// an amount.
        /// </summary>
        string custo = Bibliotecas.Enumeracao.GererarZero();

        public string Custo
        {
            get { return custo; }
            set { custo = value; }
        }
    }
}
