/*
 * Carries one record of eleven string values, Codigo through Numero, as read-write properties.
 * Each backing field starts from Bibliotecas.Enumeracao.GererarZero(). Each setter stores its
 * input unchanged and does no checks, so null or any text is accepted and read back as given.
 */
namespace MODEL.Condominio
{
   public class DTO_Responsavel
    {
        /// <summary>
        /// Field initializers run for each new instance before any constructor body, so a fresh
        /// object calls GererarZero once for each of its eleven fields.
        /// </summary>
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        string descricao = Bibliotecas.Enumeracao.GererarZero();
        string obs = Bibliotecas.Enumeracao.GererarZero();
        string idmembro = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Salario, Valor and Data are held as text. The class parses and formats nothing, so any
        /// numeric or date rule must be applied by whoever fills or reads these values.
        /// </summary>
        string salario = Bibliotecas.Enumeracao.GererarZero();
        string arracadar = Bibliotecas.Enumeracao.GererarZero();
        string data = Bibliotecas.Enumeracao.GererarZero();
        string valor = Bibliotecas.Enumeracao.GererarZero();
        string idforma = Bibliotecas.Enumeracao.GererarZero();
        string iddizimo = Bibliotecas.Enumeracao.GererarZero();
        string numero = Bibliotecas.Enumeracao.GererarZero();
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
        public string Idmembro
        {
            get { return idmembro; }
            set { idmembro = value; }
        }
        public string Salario
        {
            get { return salario; }
            set { salario = value; }
        }
        public string Arracadar
        {
            get { return arracadar; }
            set { arracadar = value; }
        }
        public string Data
        {
            get { return data; }
            set { data = value; }
        }
        public string Valor
        {
            get { return valor; }
            set { valor = value; }
        }
        public string Idforma
        {
            get { return idforma; }
            set { idforma = value; }
        }
        public string Iddizimo
        {
            get { return iddizimo; }
            set { iddizimo = value; }
        }
        public string Numero
        {
            get { return numero; }
            set { numero = value; }
        }

    }
}
