/*
 * Groups the values of one GuiaRemessa record as settable properties over private fields, with no
 * validation or conversion between them. Most values are strings, including Horaentrega and
 * Horadescarga, so their format is whatever the caller stores; only Data and Datadescarga are
 * DateTime. Unlike the other classes in this namespace, its fields carry no DebuggerBrowsable
 * attribute, so the debugger shows each field next to its property.
 */
using System;

namespace MODEL.Comercial
{
     public class DTO_GuiaRemessa
    {
        /// <summary>
        /// Codigo is held as a String, so it stays null until set.
        /// </summary>
        private String codigo;
        public String Codigo
        {
            get { return codigo; }
            set {codigo = value; }
        }
        private String idfactura;
        public String Idfactura
        {
            get { return idfactura; }
            set { idfactura = value; }
        }
        private String idveiculo;
        public String Idveiculo
        {
            get { return idveiculo; }
            set { idveiculo = value; }
        }
        private String veiculo;
        public String Veiculo
        {
            get { return veiculo; }
            set { veiculo = value; }
        }
        private String matricula;
        public String Matricula
        {
            get { return matricula; }
            set { matricula = value; }
        }
        private String logarentrega;
        public String Logarentrega
        {
            get { return logarentrega; }
            set { logarentrega = value; }
        }
        /// <summary>
        /// DateTime is a value type: if never set, Data reads as DateTime.MinValue rather than
        /// null, and the same holds for Datadescarga.
        /// </summary>
        private DateTime data;
        public DateTime Data
        {
            get { return data; }
            set { data = value; }
        }
        /// <summary>
        /// Horaentrega is free text kept apart from Data; nothing here ties the two together or
        /// checks that they agree.
        /// </summary>
        private String horaentrega;
        public String Horaentrega
        {
            get { return horaentrega; }
            set { horaentrega = value; }
        }
        private DateTime datadescarga;
        public DateTime Datadescarga
        {
            get { return datadescarga; }
            set { datadescarga = value; }
        }
        private String logardescarga;
        public String Logardescarga
        {
            get { return logardescarga; }
            set { logardescarga = value; }
        }
        private String horadescarga;
        public String Horadescarga
        {
            get { return horadescarga; }
            set { horadescarga = value; }
        }
        private String motorista;
        public String Motorista
        {
            get { return motorista; }
            set { motorista = value; }
        }
    }
}
