/*
 * Carries one employee-training record as seven get/set properties with no validation. The backing
 * fields are hidden from the debugger, so only the properties show when an instance is inspected.
 * Nothing is initialized: the ints start at 0 and the strings at null.
 */
using System.Diagnostics;

namespace MODEL.RH
{
    public class DTO_Treinamento_Funcionario
    {              
        #region [PROPRIEDADES]
            /// <summary>
            /// Never-browsable hides this backing field in the debugger's variable view, so the
            /// value appears once, under ID_TREINAMENTO.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _ID_TREINAMENTO;
            public int ID_TREINAMENTO
            {
                get
                {
                    return this._ID_TREINAMENTO;
                }
                set
                {
                    this._ID_TREINAMENTO = value; ;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _DESCRICAO;
            public string DESCRICAO
            {
                get
                {
                    return this._DESCRICAO; 
                }
                set
                {
                    this._DESCRICAO = value; ;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _OBS;
            public string OBS
            {
                get
                {
                    return this._OBS; 
                }
                set
                {
                    this._OBS = value; ;
                }
            }

            /// <summary>
            /// The date is kept as plain text, so the setter neither parses nor checks the format;
            /// callers must convert it themselves.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _DATA_CONCLUSAO;
            public string DATA_CONCLUSAO
            {
                get
                {
                    return this._DATA_CONCLUSAO; 
                }
                set
                {
                    this._DATA_CONCLUSAO = value; ;
                }
            }

            /// <summary>
            /// Any int is accepted, including zero or negative values. An unset instance reads 0.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _CARGA_HORARIA;
            public int CARGA_HORARIA
            {
                get
                {
                    return this._CARGA_HORARIA;
                }
                set
                {
                    this._CARGA_HORARIA = value; ;
                }
            }

            /// <summary>
            /// The setter stores any string, or null; no set of allowed states is enforced.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _ESTADO;
            public string ESTADO
            {
                get
                {
                    return this._ESTADO;
                }
                set
                {
                    this._ESTADO = value; ;
                }
            }

            /// <summary>
            /// Starts at 0 when never assigned, so an unset record cannot be told apart from one
            /// whose ID_ENTIDADE really is 0.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _ID_ENTIDADE;
            public int ID_ENTIDADE
            {
                get
                {
                    return this._ID_ENTIDADE;
                }
                set
                {
                    this._ID_ENTIDADE = value; ;
                }
            }
        #endregion
    }
}
