/*
 * Holds twelve string values as upper-case read-write properties. No field has an initializer, so
 * every property reads null until set, unlike the DTOs that start from GererarZero.
 */
using Bibliotecas;

namespace MODEL.Contabilidade
{
   public class DTO_conta
    {
        string codigo;
        public string CODIGO
        {
            get { return codigo; }
            set { codigo = value; }
        }

        string conta;
        public string CONTA
        {
            get { return conta; }
            set { conta = value; }
        }

        string nome;
        public string NOME
        {
            get { return nome; }
            set { nome = value; }
        }

        string tipoconta;
        public string TIPOCONTA
        {
            get { return tipoconta; }
            set { tipoconta = value; }
        }

        string utilizador;
        public string UTILIZADOR
        {
            get { return utilizador; }
            set { utilizador = value; }
        }

        /// <summary>
        /// CLASS reads and writes the field clase.
        /// </summary>
        string clase;
        public string CLASS
        {
            get { return clase; }
            set { clase = value; }
        }

        /// <summary>
        /// CONTATOTALIZADORA and CONTAAGRUPADORA are independent strings; the class does not check
        /// that either names an existing CONTA.
        /// </summary>
        string contatotalizadora;
        public string CONTATOTALIZADORA
        {
            get { return contatotalizadora; }
            set { contatotalizadora = value; }
        }

        string contaagrupadora;
        public string CONTAAGRUPADORA
        {
            get { return contaagrupadora; }
            set { contaagrupadora = value; }
        }

        string iva;
        public string IVA
        {
            get { return iva; }
            set { iva = value; }
        }

        string identidade;
        public string ID_ENTIDADE
        {
            get { return identidade; }
            set { identidade = value; }
        }

        /// <summary>
        /// CONTAANTERIO reads and writes the field antiga, and ID_ENTIDADE reads and writes the
        /// field identidade.
        /// </summary>
        string antiga;
        public string CONTAANTERIO
        {
            get { return antiga; }
            set { antiga = value; }
        }

        string sistema;
        public string SISTEMA
        {
            get { return sistema; }
            set { sistema = value; }
        }
    }
}
