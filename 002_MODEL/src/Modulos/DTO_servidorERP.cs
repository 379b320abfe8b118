/*
 * Holds one process-wide set of server, port, user, password and database strings in static
 * fields, exposed through plain static properties. Because the state is static, every reader sees
 * the last value that any code assigned. All the values start as null until set, and nothing
 * validates them or guards against concurrent writes.
 */
namespace MODEL.Modulos
{
    public class DTO_servidorERP
    {

        #region    

        /// <summary>
        /// These are backing fields for the properties below, and each reads as null until its
        /// property has been assigned.
        /// </summary>
        static string servidor;
        static string porta;
        static string utilizador;
        static string senha;
        static string bd;

        #endregion    



        #region    
        //---------------------------------------
        public static string Servidor
        {
            get
            {
                // Returns null if Servidor has never been set, so callers must assign it before
                // use.
                return servidor;
            }

            set
            {
                servidor = value;
            }
        }
        //---------------------------------------
        public static string Porta
        {
            get
            {
                return porta;
            }

            set
            {
                // The port is kept as text, so a non-numeric value is stored without complaint.
                porta = value;
            }
        }
        //---------------------------------------
        public static string Utilizador
        {
            get
            {
                return utilizador;
            }

            set
            {
                utilizador = value;
            }
        }
        //---------------------------------------
        public static string Senha
        {
            get
            {
                return senha;
            }

            set
            {
                senha = value;
            }
        }
        //---------------------------------------
        public static string Bd
        {
            get
            {
                return bd;
            }

            set
            {
                bd = value;
            }
        }
        //---------------------------------------
        #endregion
    }
}
