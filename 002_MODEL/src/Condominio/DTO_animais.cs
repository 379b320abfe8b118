/*
 * Holds five string values, Codigo, Descricao, Obs, Tipo and Idcasa, as plain read-write
 * properties. Each field starts from Bibliotecas.Enumeracao.GererarZero() when the object is
 * built, and the setters store any value, null included, unchanged.
 */
namespace MODEL.Condominio
{
   public class DTO_animais
    {
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        string descricao = Bibliotecas.Enumeracao.GererarZero();
        string obs = Bibliotecas.Enumeracao.GererarZero();
        string tipo = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Idcasa is the only field naming another record, and the class does not check that it
        /// refers to anything.
        /// </summary>
        string idcasa = Bibliotecas.Enumeracao.GererarZero();
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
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
        public string Idcasa
        {
            get { return idcasa; }
            set { idcasa = value; }
        }
    }
}
