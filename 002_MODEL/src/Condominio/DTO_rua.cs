/*
 * Holds seven string values for one record as read-write properties, each starting from
 * Bibliotecas.Enumeracao.GererarZero(). Values pass through the accessors unchanged.
 */
namespace MODEL.Condominio
{
    public class DTO_rua
    {
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        string descricao = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Idcondominio, Idresponsavel and Idbloco are stored as text identifiers. The class
        /// neither checks that they exist nor keeps any of them consistent with Tipo.
        /// </summary>
        string idcondominio = Bibliotecas.Enumeracao.GererarZero();
        string idresponsavel = Bibliotecas.Enumeracao.GererarZero();
        string obs = Bibliotecas.Enumeracao.GererarZero();
        string tipo = Bibliotecas.Enumeracao.GererarZero();
        string idbloco = Bibliotecas.Enumeracao.GererarZero();
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
        public string Idcondominio
        {
            get { return idcondominio; }
            set { idcondominio = value; }
        }
        public string Idresponsavel
        {
            get { return idresponsavel; }
            set { idresponsavel = value; }
        }
        public string Obs
        {
            get { return obs; }
            set { obs = value; }
        }
        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        public string Idbloco
        {
            get { return idbloco; }
            set { idbloco = value; }
        }
    }
}
