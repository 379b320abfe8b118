// Stand-in for `Segundo.Contas`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Tesouraria/bllSaft.Auxiliares.cs.
namespace BLL.Tesouraria
{
    internal static class Segundo
    {
        public static class Contas
        {
            public static class E
            {
                public static string R() => string.Empty;
            }
            public static readonly string H = string.Empty;
            public static readonly string I = string.Empty;
            public static class Instant
            {
                public static class Terceiro
                {
                    public static class Javascript
                    {
                        public static readonly string ID = string.Empty;
                    }
                }
            }
            public static readonly string JA = string.Empty;
            public static readonly string Johnson = string.Empty;
            public static readonly string JOsSjvoEwufZ = string.Empty;
            public static class Jsons
            {
                public static class Chave
                {
                    public static class Penultimate
                    {
                        public static string BA() => string.Empty;
                    }
                }
            }
            public static class Primeiro
            {
                public static readonly string ID = string.Empty;
            }
            public static readonly string Regiao = string.Empty;
            public static class T
            {
                public static string J() => string.Empty;
            }
        }
    }
}
