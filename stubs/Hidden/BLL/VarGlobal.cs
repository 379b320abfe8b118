// Stand-in for `VarGlobal`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Condominio/BLL_actividade.cs, Condominio/BLL_agendamento.cs.
namespace BLL.Condominio
{
    internal static class VarGlobal
    {
        public static readonly string _s = string.Empty;
        public static readonly string CC = string.Empty;
        public static readonly string CH = string.Empty;
        public static readonly string CP = string.Empty;
        public static readonly string CPdata = string.Empty;
        public static readonly string CPping = string.Empty;
        public static readonly string CU = string.Empty;
        public static readonly string DATAACTIDADE = string.Empty;
        public static readonly string DURACAO3 = string.Empty;
        public static readonly string ID_ACTIVIDADEMEM = string.Empty;
        public static readonly string Id_cliente = string.Empty;
        public static readonly string Id_cliente1 = string.Empty;
        public static readonly string ID_MEMBRO = string.Empty;
        public static readonly string IDMUDULO = string.Empty;
        public static readonly string MGA = string.Empty;
        public static readonly string MSAGENd = string.Empty;
        public static readonly string MSAGENupd = string.Empty;
        public static readonly string MSAPPPP = string.Empty;
        public static readonly string MSG31 = string.Empty;
        public static readonly string MSG45 = string.Empty;
        public static readonly string MSG46 = string.Empty;
        public static readonly string MSG47 = string.Empty;
        public static readonly string MSG48 = string.Empty;
        public static readonly string MSG49 = string.Empty;
        public static readonly string MSG50 = string.Empty;
        public static readonly string MSGACTUALIZADO = string.Empty;
        public static readonly string MSGCODIGO = string.Empty;
        public static readonly string MSGCONVIDADOS = string.Empty;
        public static readonly string MSGLOCAL = string.Empty;
        public static readonly string MSGNULL = string.Empty;
        public static readonly string PPact = string.Empty;
        public static readonly string PPcodigo = string.Empty;
        public static readonly string PPHorA = string.Empty;
        public static readonly string PPOS = string.Empty;
        public static readonly string PPOS1 = string.Empty;
        public static readonly string PPPHorafim = string.Empty;
        public static readonly string PPPP = string.Empty;
        public static readonly string PPT = string.Empty;
        public static readonly string PPTelefone = string.Empty;
        public static readonly string PPtelemovei = string.Empty;
        public static readonly string PPtipevento = string.Empty;
        public static readonly string Sqla = string.Empty;
        public static readonly string SqlAct = string.Empty;
        public static readonly string Sqlactividade = string.Empty;
        public static readonly string Sqlagemupd = string.Empty;
        public static readonly string Sqlagendel = string.Empty;
        public static readonly string Sqlagendid = string.Empty;
        public static readonly string Sqlagenmem = string.Empty;
        public static readonly string Sqlagenmem1 = string.Empty;
        public static readonly string Sqlagenmemb = string.Empty;
        public static readonly string Sqlagenmembro = string.Empty;
        public static readonly string Sqlate = string.Empty;
        public static readonly string Sqlc = string.Empty;
        public static readonly string Sqlca = string.Empty;
        public static readonly string Sqlcon = string.Empty;
        public static readonly string Sqlconv = string.Empty;
        public static readonly string Sqlconvidade = string.Empty;
        public static readonly string Sqlconvidados = string.Empty;
        public static readonly string Sqlconvidados1 = string.Empty;
        public static readonly string Sqlctc = string.Empty;
        public static readonly string Sqlmem = string.Empty;
        public static readonly string Sqlmemeb = string.Empty;
        public static readonly string SqlMensPropriedades = string.Empty;
        public static readonly string sqlORGANIZADOREVENTO = string.Empty;
        public static readonly string SqlPorcentagem = string.Empty;
        public static readonly string SQLPRES = string.Empty;
        public static readonly string Sqlpro = string.Empty;
        public static readonly string Sqlproc = string.Empty;
        public static readonly string Sqlpromosao = string.Empty;
        public static readonly string Sqlpromosaoproduto = string.Empty;
        public static readonly string Sqlult = string.Empty;
        public static readonly string Sqlupda = string.Empty;
        public static readonly string Sqlvalor = string.Empty;
    }
}
