/*
 * Holds one DTO_Marca record as settable properties over private fields hidden from the debugger
 * by DebuggerBrowsable(Never), with no validation.
 */
using System;
using System.Diagnostics;

namespace MODEL.Comercial
{
    public class DTO_Marca
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _ID_MARCA;
        public Int32 ID_MARCA
        {
            get { return _ID_MARCA; }
            set { _ID_MARCA = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _MARCA;
        public String MARCA
        {
            get { return _MARCA; }
            set { _MARCA = value; }
        }
        /// <summary>
        /// UTILIZADOR is an Int32 here, unlike ID_UTILIZADOR in DTO_Imposto, which is a String.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _UTILIZADOR;
        public Int32 UTILIZADOR
        {
            get { return _UTILIZADOR; }
            set { _UTILIZADOR = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _TIPO;
        public String TIPO
        {
            get { return _TIPO; }
            set { _TIPO = value; }
        }
        /// <summary>
        /// ESTADO is a free String; no set of allowed values is enforced, and it stays null until
        /// assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _ESTADO;
        public String ESTADO
        {
            get { return _ESTADO; }
            set { _ESTADO = value; }
        }
    }
}
