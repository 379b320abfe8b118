/*
 * Holds one product line for a restaurant report as five get/set properties. The backing fields
 * are hidden from the debugger. The strings start at null and Id_Produto starts at 0. No property
 * checks or converts its value.
 */
using System.Diagnostics;

namespace MODEL.Restaurante.Relatorio
{
    public class DTO_Produto
    {
        #region [PROPRIEDADES]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _Id_Produto;
            public int Id_Produto
            {
                get
                {
                    return this._Id_Produto; ;
                }
                set
                {
                    this._Id_Produto = value; ;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _Produto;
            public string Produto
            {
                get
                {
                    return this._Produto; ;
                }
                set
                {
                    this._Produto = value; ;
                }
            }

            /// <summary>
            /// Mesa is a string, so a table id is stored as text. It need not match any
            /// mesa_DTO.Codigo, since nothing here links the two.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _Mesa;
            public string Mesa
            {
                get
                {
                    return this._Mesa; ;
                }
                set
                {
                    this._Mesa = value; ;
                }
            }

            /// <summary>
            /// Quantidade is a string, not a number, so summing or sorting must parse it first.
            /// Non-numeric text is accepted as-is.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _Quantidade;
            public string Quantidade
            {
                get
                {
                    return this._Quantidade; ;
                }
                set
                {
                    this._Quantidade = value; ;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _Observacao;
            public string Observacao
            {
                get
                {
                    return this._Observacao; ;
                }
                set
                {
                    this._Observacao = value; ;
                }
            }
        #endregion
    }
}
