/*
 * Holds three Int32 identifiers in one mutable object, each a property over a private field with
 * no checks, so an unset one reads as 0.
 */
using System;
using System.Diagnostics;

namespace MODEL.Comercial
{
    public class DTO_FORNECEDOR_PRODUTO
    {
        /// <summary>
        /// DebuggerBrowsable(Never) hides this and each other backing field from debugger views, so
        /// only the property is shown.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _ID_PRODUTO_FORNECEDOR;
        public Int32 ID_PRODUTO_FORNECEDOR
        {
            get { return _ID_PRODUTO_FORNECEDOR; }
            set { _ID_PRODUTO_FORNECEDOR = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _ID_PRODUTO;
        public Int32 ID_PRODUTO
        {
            get { return _ID_PRODUTO; }
            set { _ID_PRODUTO = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _ID_FORNECEDOR;
        public Int32 ID_FORNECEDOR
        {
            get { return _ID_FORNECEDOR; }
            set { _ID_FORNECEDOR = value; }
        }
    }
}
