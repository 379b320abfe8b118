/*
 * Holds one DTO_Morada record as settable properties over private fields hidden from the debugger,
 * with two int keys and the remaining parts as unchecked strings.
 */
using System;
using System.Diagnostics;

namespace MODEL.Comercial
{
    public class DTO_Morada
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID_MORADA;
        public int ID_MORADA
        {
            get { return _ID_MORADA; }
            set { _ID_MORADA = value; }
        }
        /// <summary>
        /// MORADA is stored alongside RUA, EDIFICIO and CIDADE; it is not built from them, so a
        /// caller must set each one it needs.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _MORADA;
        public String MORADA
        {
            get { return _MORADA; }
            set { _MORADA = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _CIDADE;
        public String CIDADE
        {
            get { return _CIDADE; }
            set { _CIDADE = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _RUA;
        public String RUA
        {
            get { return _RUA; }
            set { _RUA = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _EDIFICIO;
        public String EDIFICIO
        {
            get { return _EDIFICIO; }
            set { _EDIFICIO = value; }
        }
        /// <summary>
        /// CODIGO_POSTAL is a String, so leading zeros and separators are kept exactly as given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _CODIGO_POSTAL;
        public String CODIGO_POSTAL
        {
            get { return _CODIGO_POSTAL; }
            set { _CODIGO_POSTAL = value; }
        }
        /// <summary>
        /// ID_ENTIDADE is an int that reads as 0 when unset.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID_ENTIDADE;
        public int ID_ENTIDADE
        {
            get { return _ID_ENTIDADE; }
            set { _ID_ENTIDADE = value; }
        }
    }
}
