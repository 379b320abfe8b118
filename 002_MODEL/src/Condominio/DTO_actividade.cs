/*
 * Holds one record as read-write properties: sixteen strings that start from
 * Bibliotecas.Enumeracao.GererarZero(), two decimals and one int that start at zero. Getters and
 * setters pass values straight through, with no validation and no rule across fields. For
 * instance, Horainicio and Horafim are never compared, and Valor is never derived from
 * Percentagem.
 */
namespace MODEL.Condominio
{
   public class DTO_actividade
    {
        /// <summary>
        /// Every instance field initializer runs per object before any constructor body, so each
        /// new instance calls GererarZero sixteen times.
        /// </summary>
        string codigo = Bibliotecas.Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        string responsavel = Bibliotecas.Enumeracao.GererarZero();
        string idcasa = Bibliotecas.Enumeracao.GererarZero();
        string data = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Times are kept as text, so string order matches clock order only when both values use
        /// the same zero-padded form. For example, "09:00" sorts before "10:00", but "9:00" sorts
        /// after "10:00" because '9' is greater than '1'.
        /// </summary>
        string horainicio = Bibliotecas.Enumeracao.GererarZero();
        string horafim = Bibliotecas.Enumeracao.GererarZero();
        string tipoevento = Bibliotecas.Enumeracao.GererarZero();
        string telefone = Bibliotecas.Enumeracao.GererarZero();
        string nome= Bibliotecas.Enumeracao.GererarZero();
        string contacto= Bibliotecas.Enumeracao.GererarZero();
        string matricula= Bibliotecas.Enumeracao.GererarZero();
        string idconvidade= Bibliotecas.Enumeracao.GererarZero();
        string telemovel= Bibliotecas.Enumeracao.GererarZero();
        string titulo = Bibliotecas.Enumeracao.GererarZero();
        string idproduto = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Percentagem and Valor are decimal, so base-10 amounts such as 0.1 are stored exactly,
        /// unlike the double amounts in the accounting DTOs.
        /// </summary>
        decimal percentagem= 0;
        decimal valor = 0;
        string identificador = Bibliotecas.Enumeracao.GererarZero();
        /// <summary>
        /// Idcliente is an int starting at 0, while the other identifiers here are strings;
        /// converting between the two forms is up to callers.
        /// </summary>
        int idcliente = 0;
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
        public string Data
        {
            get { return data; }
            set { data = value; }
        }
        public string Horainicio
        {
            get { return horainicio; }
            set { horainicio = value; }
        }
        public string Horafim
        {
            get { return horafim; }
            set { horafim = value; }
        }
        public string Tipoevento
        {
            get { return tipoevento; }
            set { tipoevento = value; }
        }
        public string Telefone
        {
            get { return telefone; }
            set { telefone = value; }
        }
        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }
        public string Contacto
        {
            get { return contacto; }
            set { contacto = value; }
        }
        public string Matricula
        {
            get { return matricula; }
            set { matricula = value; }
        }
        public string Idconvidade
        {
            get { return idconvidade; }
            set { idconvidade = value; }
        }
        public string Telemovel
        {
            get { return telemovel; }
            set { telemovel = value; }
        }
        public string Titulo
        {
            get { return titulo; }
            set { titulo = value; }
        }
        public string Idproduto
        {
            get { return idproduto; }
            set { idproduto = value; }
        }
        public decimal Percentagem
        {
            get { return percentagem; }
            set { percentagem = value; }
        }
        public decimal Valor
        {
            get { return valor; }
            set { valor = value; }
        }
        public string Identificador
        {
            get { return identificador; }
            set { identificador = value; }
        }
        public int Idcliente
        {
            get { return idcliente; }
            set { idcliente = value; }
        }
    }
}
