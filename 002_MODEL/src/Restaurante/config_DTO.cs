/*
 * Holds a mixed set of configuration values. Some have explicit starting values: ae.C() for
 * several strings, 0 for Valor and VALOR_META, 1 for Dia. Others start at the language default:
 * null for ESTADO, TELEFONE, SENHA, IDENTIFICADOR and IMAGEM, and 0 for ID_MODULO. No property
 * validates its input.
 */
using System.Diagnostics;
using ad;

namespace MODEL.Restaurante
{
    public class config_DTO
    {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte[] _IMAGEM;
        public byte[] IMAGEM
        {
            get { return _IMAGEM; }
            // The setter keeps the caller's array reference, so later changes to that array show
            // through IMAGEM, and the reverse.
            set { _IMAGEM = value;  }
        }
       
        private string codigo = ae.C(); public string Codigo { get { return this.codigo; } set { this.codigo = value; } }
        private string tipo = ae.C(); public string Tipo { get { return this.tipo; } set { this.tipo = value; } }
        private string descricao = ae.C(); public string Descricao { get { return this.descricao; } set { this.descricao = value; } }
        /// <summary>
        /// No initializer, so ESTADO reads null until set. The neighbouring ae.C()-initialized
        /// strings do not behave this way.
        /// </summary>
        private string _ESTADO;
        public string ESTADO
        {
            get { return _ESTADO; }
            set { _ESTADO = value; }
        }

        private int _ID_MODULO;
        public int ID_MODULO
        {
            get
            {
                return _ID_MODULO;
            }
            set
            {
                _ID_MODULO = value;
            }
        }
        /// <summary>
        /// The explicit 0 equals the int default, so an unset instance reads 0 here just as
        /// ID_MODULO does.
        /// </summary>
        private int _ID_NIVEL_ACESSO = 0;
        public int ID_NIVEL_ACESSO
        {
            get { return _ID_NIVEL_ACESSO; }
            set { _ID_NIVEL_ACESSO = value; }
        }
        private string entidade = ae.C(); public string Entidade { get { return this.entidade; } set { this.entidade = value; } }
        private decimal valor = 0; public decimal Valor { get { return this.valor; } set { this.valor = value; } }
        /// <summary>
        /// Dia starts at 1, not 0, so an unassigned object already points at a valid day number.
        /// Mes, the month, is a string and is not tied to Dia.
        /// </summary>
        private int dia = 1; public int Dia { get { return this.dia; } set { this.dia = value; } }
        private string mes = ae.C(); public string Mes { get { return this.mes; } set { this.mes = value; } }
        private decimal valor_meta = 0; public decimal VALOR_META { get { return this.valor_meta; } set { this.valor_meta = value; } }
        /// <summary>
        /// Start and end dates are strings, so nothing compares them or checks that DATATERMINO
        /// falls after DATAINICIO.
        /// </summary>
        private string datainicio = ae.C(); public string DATAINICIO { get { return this.datainicio; } set { this.datainicio = value; } }
        private string datatermino = ae.C(); public string DATATERMINO { get { return this.datatermino; } set { this.datatermino = value; } }
        private string _TELEFONE;
        public string TELEFONE
        {
            get
            {
                return _TELEFONE;
            }
            set
            {
                _TELEFONE = value;
            }
        }
        private string _SENHA;
        public string SENHA
        {
            get { return _SENHA; }
            set { _SENHA = value; }
        }
        private string _IDENTIFICADOR;
        public string IDENTIFICADOR
        {
            get { return _IDENTIFICADOR; }
            set { _IDENTIFICADOR = value; }
        }
    }
}
