/*
 * Holds one bank-account record as plain data: each public property reads and writes its own
 * private backing field with no validation, conversion or side effect, so any value set is
 * returned unchanged.
 */
namespace MODEL.Comercial
{
    /// <summary>
    /// Until set, every int is 0, every string null and SALDO 0m, so a new instance looks the same
    /// as one explicitly given those values.
    /// </summary>
    public class DTO_ContaBancaria
    {
        private int _ID_CONTABANCARIA;
        private int _ID_BANCO;
        private int _ID_UTILIZADOR;
        private int _ID_CONTA_BANCARIA;
        private int _ID_MODULO;
        private string _BANCO;
        private string _NR_CONTA;
        private string _IBAN;
        private string _SWIFT;
        private string _NATUREZA;
        private string _SEQUENCIA;
        private decimal _SALDO;
        private int _ID_ENTIDADE;

        public int ID_CONTABANCARIA
        {
            get { return _ID_CONTABANCARIA; }
            set { _ID_CONTABANCARIA = value; }
        }

        public int ID_BANCO
        {
            get { return _ID_BANCO; }
            set { _ID_BANCO = value; }
        }
        public int ID_UTILIZADOR
        {
            get { return _ID_UTILIZADOR; }
            set { _ID_UTILIZADOR = value; }
        }
        /// <summary>
        /// Separate from ID_CONTABANCARIA: each has its own backing field, so setting one never
        /// changes the other.
        /// </summary>
        public int ID_CONTA_BANCARIA
        {
            get { return _ID_CONTA_BANCARIA; }
            set { _ID_CONTA_BANCARIA = value; }
        }

        public int ID_MODULO
        {
            get { return _ID_MODULO; }
            set { _ID_MODULO = value; }
        }

        public string BANCO
        {
            get { return _BANCO; }
            set { _BANCO = value; }
        }
        public string NR_CONTA
        {
            get { return _NR_CONTA; }
            set { _NR_CONTA = value; }
        }
        /// <summary>
        /// IBAN and SWIFT formats are not checked, so any string, including null or empty, is
        /// accepted.
        /// </summary>
        public string IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }
        public string SWIFT
        {
            get { return _SWIFT; }
            set { _SWIFT = value; }
        }
        public string NATUREZA
        {
            get { return _NATUREZA; }
            set { _NATUREZA = value; }
        }
        public string SEQUENCIA
        {
            get { return _SEQUENCIA; }
            set { _SEQUENCIA = value; }
        }
        /// <summary>
        /// As a decimal, a value such as 10.10 keeps its exact digits.
        /// </summary>
        public decimal SALDO
        {
            get { return _SALDO; }
            set { _SALDO = value; }
        }
        public int ID_ENTIDADE
        {
            get { return _ID_ENTIDADE; }
            set { _ID_ENTIDADE = value; }
        }

    }
}
