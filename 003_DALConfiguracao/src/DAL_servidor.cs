/*
 * Stores seven shared static strings, named for a server connection, that any code can read or
 * replace through plain get/set properties. Nothing is validated or converted, and all values stay
 * null until assigned except SENHAANTIGA and URL.
 */
using System.Data.Common;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace DAL.Configuracao
{
    public partial class DAL_servidor
    {
        private static string _servidor;
        private static string _porta;
        private static string _utilizador;
        private static string _senha;
        /// <summary>
        /// Starts from obfuscador.ocultar2 instead of null, so SENHAANTIGA has a value before any
        /// setter runs.
        /// </summary>
        private static string _senhaantiga = obfuscador.ocultar2;
        private static string _bd;
        /// <summary>
        /// Like _senhaantiga, this default is set once when the class is first used and lasts until
        /// URL is assigned.
        /// </summary>
        private static string _url = obfuscador.ocultar;

        public static string SERVIDOR 
        { 
            get { return _servidor; }
            set { _servidor = value; }
        }
        /// <summary>
        /// Stored as text, with no check that it is a number.
        /// </summary>
        public static string PORTA
        {
            get { return _porta; }
            set { _porta = value; }
        }
        public static string UTILIZADOR
        {
            get { return _utilizador; }
            set { _utilizador = value; }
        }
        public static string SENHA
        {
            get { return _senha; }
            set { _senha = value; }
        }
        public static string SENHAANTIGA
        {
            get { return _senhaantiga; }
            set { _senhaantiga = value; }
        }
        public static string BD
        {
            get { return _bd; }
            set { _bd = value; }
        }
        public static string URL
        {
            get { return _url; }
            set { _url = value; }
        }
    }
}
