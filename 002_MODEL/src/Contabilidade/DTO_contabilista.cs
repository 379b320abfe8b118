/*
 * Holds nine string values, each starting from Enumeracao.GererarZero(), and one byte array,
 * Logotipo, as read-write properties. Setters store what they are given without checks.
 */
using Bibliotecas;

namespace MODEL.Contabilidade
{
    public class DTO_contabilista
    {
        string codigo = Enumeracao.GererarZero();
        public string CODIGO
        {
            get { return codigo; }
            set { codigo = value; }
        }
        string nome_do_Contabilista = Enumeracao.GererarZero();
        string nome_da_Empresa = Enumeracao.GererarZero();
        string nIF_da_Empresa = Enumeracao.GererarZero();
        string telefone = Enumeracao.GererarZero();
        string pais = Enumeracao.GererarZero();
        string cidade = Enumeracao.GererarZero();
        string numero_da_Ordem = Enumeracao.GererarZero();
        /// <summary>
        /// Logotipo has no initializer, so it reads null until set. The setter keeps the caller's
        /// array reference, not a copy, so later writes to that array show through this property.
        /// </summary>
        byte[] logotipo;
        /// <summary>
        /// Codigo_de_confirmacao is only a stored string; the class does not generate or compare
        /// it.
        /// </summary>
        string codigo_de_confirmacao = Enumeracao.GererarZero();
        public string Nome_do_Contabilista
        {
            get { return nome_do_Contabilista; }
            set { nome_do_Contabilista = value; }
        }
        public string Nome_da_Empresa
        {
            get { return nome_da_Empresa; }
            set { nome_da_Empresa = value; }
        }
        public string NIF_da_Empresa
        {
            get { return nIF_da_Empresa; }
            set { nIF_da_Empresa = value; }
        }
        public string Telefone
        {
            get { return telefone; }
            set { telefone = value; }
        }
        public string Pais
        {
            get { return pais; }
            set { pais = value; }
        }
        public string Cidade
        {
            get { return cidade; }
            set { cidade = value; }
        }
        public string Numero_da_Ordem
        {
            get { return numero_da_Ordem; }
            set { numero_da_Ordem = value; }
        }
        public byte[] Logotipo
        {
            get { return logotipo; }
            set { logotipo = value; }
        }
        public string Codigo_de_confirmacao
        {
            get { return codigo_de_confirmacao; }
            set { codigo_de_confirmacao = value; }
        }
    }
}
