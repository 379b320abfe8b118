/*
 * Holds plain data classes for configuration and session values that the rest of the program
 * shares. Most members are static, so each value exists once per process: whatever a setter or
 * field assignment stores is what every later reader sees, until something assigns it again. The
 * static fields initialised from ad.ae calls get their values once, when their class is first
 * touched, and keep them unless reassigned. DTOentrada and DTO_Market hold per-object values
 * instead.
 */
namespace MODEL.Configuracao
{
    /// <summary>
    /// Holds one record: a machine number, an IndRegID and two date fields kept as text. Nothing
    /// parses or checks the date strings, so producer and consumer must agree on their format.
    /// </summary>
    public class DTOentrada
    {
        public int MachineNumber { get; set; }
        public int IndRegID { get; set; }
        public string DateTimeRecord { get; set; }
        public string DateOnlyRecord { get; set; }
    }

    /// <summary>
    /// These are public static fields that are not readonly, so any code can overwrite them for the
    /// whole process. Each one is read from ad.ae once, when the type initialises. PORTA and ADMIN
    /// use the same ad.ae.D and ad.ae.F calls as DTO_idiomas, and NIF uses the same ad.ae.C call as
    /// DTO_idiomas.IDIOMA, so they start with the same values.
    /// </summary>
    public class DTO_CondomioOnline
    {

        public static string SERVIDOR = ad.ae.c();
        public static string PORTA = ad.ae.D();
        public static string USER = ad.ae.R();
        public static string SENHA = ad.ae.r();
        public static string BD = ad.ae.S();
        public static string ADMIN = ad.ae.F();
        public static string NIF = ad.ae.C();

    }


    public partial class DTO_configura
    {

        /// <summary>
        /// The constructor is empty. The members in this part of the class are all static, so
        /// creating an instance neither sets nor resets them.
        /// </summary>
        public DTO_configura()
        {

        }

        private static string _DATAAVANCADA;
        private static string _HORA;
        /// <summary>
        /// The explicit null matches the default that _DATAAVANCADA and _HORA also get, so all four
        /// string properties read null until something assigns them.
        /// </summary>
        private static string _FACTURAMANUAL = null;
        private static string _DATAmANUAL = null;
        /// <summary>
        /// These two are bare public static fields with no property wrapper, and both start false.
        /// </summary>
        public static bool Aplicar_IMG = false;
        public static bool SoProduto = false;

        private static int _IDMUDULO;

        /// <summary>
        /// Reads 0, the int default, until it is assigned.
        /// </summary>
        public static int IDMUDULO
        {
            get => _IDMUDULO;
            set => _IDMUDULO = value;
        }

        public static string DATAAVANCADA
        {
            get { return _DATAAVANCADA; }
            set { _DATAAVANCADA = value; }
        }

        public static string HORA
        {
            get { return _HORA; }
            set { _HORA = value; }
        }

        public static string FACTURAMANUAL
        {
            get { return _FACTURAMANUAL; }
            set { _FACTURAMANUAL = value; }
        }

        public static string DATAmANUAL
        {
            get => _DATAmANUAL;
            set => _DATAmANUAL = value;
        }

        /// <summary>
        /// Idioma Descrição
        /// </summary>
        private static string _IDIOMADESCRICAO = ad.ae.s();

        /// <summary>
        /// Idioma Descrição
        /// </summary>
        public static string IDIOMADESCRICAO
        {
            // Returns the value read once from ad.ae.s() at type initialisation, unless the setter
            // has replaced it.
            get => _IDIOMADESCRICAO;
            set => _IDIOMADESCRICAO = value;
        }

        /// <summary>
        /// Idioma Descrição Estragreiro 
        /// </summary>
        private static string _IDIOMADESCRICAOESTRAGEIRO = ad.ae.T();

        /// <summary>
        /// Idioma Descrição Estrangeiro
        /// </summary>
        public static string IDIOMADESCRICAOESTRAGEIRO
        {
            // Returns the value read once from ad.ae.T() at type initialisation, unless the setter
            // has replaced it.
            get => _IDIOMADESCRICAOESTRAGEIRO;
            set => _IDIOMADESCRICAOESTRAGEIRO = value;
        }

        /// <summary>
        /// Warehouse the point of sale works on, and the ERP database name put before the ERP
        /// queries (used by the BLL's POS and chart code; set by whoever opens the session).
        /// </summary>
        public static string Armazem { get; set; }

        /// <summary>
        /// Like Armazem, this starts null, so any code that uses it must run after it is assigned.
        /// </summary>
        public static string BDERP { get; set; }
    }

    /// <summary>
    /// Follows the same pattern as DTO_CondomioOnline. SERVIDOR and USER come from the same ad.ae.t
    /// and ad.ae.U calls as EntidadesIXBENOR's server and user fields. Each field is stored
    /// separately, so reassigning one does not change the others.
    /// </summary>
    public class DTO_idiomas
    {
        public DTO_idiomas()
        {

        }
        public static string SERVIDOR = ad.ae.t();
        public static string PORTA = ad.ae.D();
        public static string USER = ad.ae.U();
        public static string SENHA = ad.ae.p();
        public static string BD = ad.ae.u();
        public static string ADMIN = ad.ae.F();
        public static string SENHAOSMEEC = ad.ae.f();
        public static string IDIOMA = ad.ae.C();
    }

    /// <summary>
    /// Each object holds seven string properties over private fields. All of them are null on a new
    /// object and the setters do no checking.
    /// </summary>
    public class DTO_Market
    {
        string _IDLOJA1;

        public string IDLOJA1
        {
            get => _IDLOJA1;
            set => _IDLOJA1 = value;
        }

        string _LOJANAME1;

        public string LOJANAME1
        {
            get => _LOJANAME1;
            set => _LOJANAME1 = value;
        }


        string _LOJAEMAIL1;

        public string LOJAEMAIL1
        {
            get => _LOJAEMAIL1;
            set => _LOJAEMAIL1 = value;
        }


        string _LOJANAMEADDRESS1;

        public string LOJANAMEADDRESS1
        {
            get => _LOJANAMEADDRESS1;
            set => _LOJANAMEADDRESS1 = value;
        }


        string _LOJANAMECOUNTRY1;

        public string LOJANAMECOUNTRY1
        {
            get => _LOJANAMECOUNTRY1;
            set => _LOJANAMECOUNTRY1 = value;
        }


        string _LOJANAMEPHONE1;

        public string LOJANAMEPHONE1
        {
            get => _LOJANAMEPHONE1;
            set => _LOJANAMEPHONE1 = value;
        }

        string _LOJANAMECITY1;

        public string LOJANAMECITY1
        {
            get => _LOJANAMECITY1;
            set => _LOJANAMECITY1 = value;
        }
    }

    /// <summary>
    /// Private static fields are read from ad.ae at type initialisation and exposed through public
    /// get and set properties, so a set changes the value for every later reader. The 5 and 9 pairs
    /// of ports and passwords come from different ad.ae calls, except that _porta5 shares ad.ae.D
    /// with the PORTA fields above.
    /// </summary>
    public class EntidadesIXBENOR
    {
        private static string _servidor = ad.ae.t();
        private static string _porta5 = ad.ae.D();
        private static string _porta9 = ad.ae.V();
        private static string _usuario = ad.ae.U();
        private static string _senha5 = ad.ae.Q();
        private static string _senha9 = ad.ae.P();
        private static string _limpar = ad.ae.v();

        public static string Servidor
        {
            get => _servidor;
            set => _servidor = value;
        }

        public static string Porta5
        {
            get => _porta5;
            set => _porta5 = value;
        }

        public static string Porta9
        {
            get => _porta9;
            set => _porta9 = value;
        }

        public static string Usuario
        {
            get => _usuario;
            set => _usuario = value;
        }

        public static string Senha5
        {
            get => _senha5;
            set => _senha5 = value;
        }

        public static string Senha9
        {
            get => _senha9;
            set => _senha9 = value;
        }

        public static string Limpar
        {
            get => _limpar;
            set => _limpar = value;
        }
    }

}
