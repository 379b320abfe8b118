/*
 * Holds one DTO_Motivo_isencao record, an int key and two unchecked strings, as settable
 * properties over debugger-hidden fields.
 */
using System;
using System.Diagnostics;

namespace MODEL.Comercial
{
    public class DTO_Motivo_isencao
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _CODIGO;
        public String CODIGO
        {
            get { return _CODIGO; }
            set { _CODIGO = value; }
        }
        /// <summary>
        /// NORMA_APLICAVEL is free text: null until set, with no length or format limit here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _NORMA_APLICAVEL;
	    public String NORMA_APLICAVEL     
        {
            get { return _NORMA_APLICAVEL;}
            set { _NORMA_APLICAVEL = value;}
        }    
    }
}
