/*
 * Carries one DTO_Imposto row as settable properties over private fields hidden from the debugger
 * by DebuggerBrowsable(Never). Numeric keys are int, TAXA is decimal, and the rest, including
 * ID_UTILIZADOR and ESTADO, are strings passed through unchecked.
 */
using System;
using System.Diagnostics;

namespace MODEL.Comercial
{
    public class DTO_Imposto
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID_IMPOSTO;
        public int ID_IMPOSTO
        {
            get { return _ID_IMPOSTO; }
            set { _ID_IMPOSTO = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _DESCRICAO;
        public String DESCRICAO
        {
            get { return _DESCRICAO; }
            set { _DESCRICAO = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _CONTA;
        public String CONTA
        {
            get { return _CONTA; }
            set { _CONTA = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _TIPOLANCAMENTO;
        public String TIPOLANCAMENTO
        {
            get { return _TIPOLANCAMENTO; }
            set { _TIPOLANCAMENTO = value; }
        }
        /// <summary>
        /// TAXA is decimal, so a value such as 0.14 is kept exactly, without binary rounding; no
        /// range or scale is enforced here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _TAXA;
        public decimal TAXA
        {
            get { return _TAXA; }
            set { _TAXA = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _TIPO_AGT;
        public String TIPO_AGT
        {
            get { return _TIPO_AGT; }
            set { _TIPO_AGT = value; }
        }
        /// <summary>
        /// ID_TIPO_IMPOSTO is an int, so an unset one reads as 0 and cannot be told apart from a
        /// stored 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID_TIPO_IMPOSTO;
        public int ID_TIPO_IMPOSTO
        {
            get { return _ID_TIPO_IMPOSTO; }
            set { _ID_TIPO_IMPOSTO = value; }
        }
        /// <summary>
        /// ID_UTILIZADOR is a String here, while DTO_ItemArmazem holds a field of the same name as
        /// int, so copying between the two needs a conversion.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _ID_UTILIZADOR;
        public String ID_UTILIZADOR
        {
            get { return _ID_UTILIZADOR; }
            set { _ID_UTILIZADOR = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _ESTADO;
        public String ESTADO
        {
            get { return _ESTADO; }
            set { _ESTADO = value; }
        }
    }
}
