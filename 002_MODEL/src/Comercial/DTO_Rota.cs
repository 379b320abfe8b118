/*
 * Holds one route record. Four properties each read and write one private field hidden from the
 * debugger, with no checks. A new instance has its ids and VALOR at 0 and DESCRICAO null.
 */
using System.Diagnostics;

namespace MODEL.Comercial
{
    public class DTO_Rota
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id_Rota;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _descricao;

        /// <summary>
        /// _valor is decimal, so combining it with a double needs an explicit cast.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _valor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _iD_Veiculo;

        public int ID_ROTA { get => this._id_Rota; set => this._id_Rota = value; }
        public string DESCRICAO { get => this._descricao; set => this._descricao = value; }
        public decimal VALOR { get => this._valor; set => this._valor = value; }
        public int ID_VEICULO { get => this._iD_Veiculo; set => this._iD_Veiculo = value; }
    }
}
