/*
 * Holds one DTO_Modelo record with its own key and text plus the same ID_MARCA and MARCA pair that
 * DTO_Marca carries, as settable properties over debugger-hidden fields.
 */
using System;
using System.Diagnostics;

namespace MODEL.Comercial
{
    public class DTO_Modelo
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _ID_MODELO;
        public Int32 ID_MODELO
        {
            get { return _ID_MODELO; }
            set { _ID_MODELO = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _MODELO;
        public String MODELO
        {
            get { return _MODELO; }
            set { _MODELO = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _ID_MARCA;
        public Int32 ID_MARCA
        {
            get { return _ID_MARCA; }
            set { _ID_MARCA = value; }
        }
        /// <summary>
        /// MARCA is stored beside ID_MARCA and is not looked up from it, so the two can disagree if
        /// only one is set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _MARCA;
        public String MARCA
        {
            get { return _MARCA; }
            set { _MARCA = value; }
        }
    }
}
