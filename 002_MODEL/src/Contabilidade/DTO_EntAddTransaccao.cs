/*
 * Holds the values of one entry as read-write properties: fifteen strings starting from
 * Enumeracao.GererarZero(), three doubles starting at zero, and a List<string> created empty per
 * instance. The class computes nothing. VALOR is not derived from DEBITO or CREDITO, and no
 * balance or sign rule is enforced, so one object can carry both a DEBITO and a CREDITO.
 */
using Bibliotecas;
using System.Collections.Generic;

namespace MODEL.Contabilidade
{
  public  class DTO_EntAddTransaccao
    {
        string codigo = Enumeracao.GererarZero();
        public string CODIGO
        {
            get { return codigo; }
            set { codigo = value; }
        }
        string conta = Enumeracao.GererarZero();
        public string CONTA
        {
            get { return conta; }
            set { conta = value; }
        }
        string nomeconta= Enumeracao.GererarZero();
        public string NOMECONTA
        {
            get { return nomeconta; }
            set { nomeconta = value; }
        }
        /// <summary>
        /// Amounts are double, so sums of them are binary floating point. For example, 0.1 + 0.2
        /// gives 0.30000000000000004, so totals that look equal can differ in the last digits.
        /// </summary>
        double debito = 0;
        public double DEBITO
        {
            get { return debito; }
            set { debito = value; }
        }
        double credito = 0;
        public double CREDITO
        {
            get { return credito; }
            set { credito = value; }
        }
        string referencia= Enumeracao.GererarZero();
        public string REFERENCIA
        {
            get { return referencia; }
            set { referencia = value; }
        }
        string descricao= Enumeracao.GererarZero();
        public string DESCRICAO
        {
            get { return descricao; }
            set { descricao = value; }
        }
        string utilizador= Enumeracao.GererarZero();
        public string UTILIZADOR
        {
            get { return utilizador; }
            set { utilizador = value; }
        }
        double valor = 0;
        public double VALOR
        {
            get { return valor; }
            set { valor = value; }
        }
        string fluxo= Enumeracao.GererarZero();
        public string FLUXO
        {
            get { return fluxo; }
            set { fluxo = value; }
        }
        string perido= Enumeracao.GererarZero();
        public string PERIDO
        {
            get { return perido; }
            set { perido = value; }
        }
        string data= Enumeracao.GererarZero();
        public string DATA
        {
            get { return data; }
            set { data = value; }
        }
        string diario= Enumeracao.GererarZero();
        public string DIARIO
        {
            get { return diario; }
            set { diario = value; }
        }
        /// <summary>
        /// The property is named ID, but its field is idx.
        /// </summary>
        string idx= Enumeracao.GererarZero();
        public string ID
        {
            get { return idx; }
            set { idx = value; }
        }
        string datatual= Enumeracao.GererarZero();
        public string DATATUAL
        {
            get { return datatual; }
            set { datatual = value; }
        }
        /// <summary>
        /// The getter hands out the list itself, not a copy, so a caller's Add or Clear changes
        /// this object's contents. The setter swaps in the caller's list, and after a null
        /// assignment Lista returns null.
        /// </summary>
        List<string> lista = new List<string>();
        public List<string> Lista
        {
            get { return lista; }
            set { lista = value; }
        }
        string docintegrado= Enumeracao.GererarZero();
        public string DOCINTEGRADO
        {
            get { return docintegrado; }
            set { docintegrado = value; }
        }
        string centro= Enumeracao.GererarZero();
        public string CENTRO
        {
            get { return centro; }
            set { centro = value; }
        }

        /// <summary>
        /// IVA reads and writes the field viva.
        /// </summary>
        string viva= Enumeracao.GererarZero();
        public string IVA
        {
            get { return viva; }
            set { viva = value; }
        }
    }
}
