// Stand-in for `MODEL.Condominio.BLL`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Condominio/BLL_animais.cs, Condominio/BLL_casa.cs.
namespace MODEL.Condominio
{
    /// <summary>
    /// Callers reach each text through three levels of nesting, as
    /// MODEL.Condominio.BLL.Constantes.BLL.C2177(). The inner BLL is nested in Constantes, not in
    /// the outer BLL, so the repeated name is legal. In this stub every such method returns an
    /// empty string rather than the real class's stored text.
    /// </summary>
    internal static class BLL
    {
        public static class Constantes
        {
            public static class BLL
            {
                public static string C1() => string.Empty;
                public static string C1888() => string.Empty;
                public static string C2() => string.Empty;
                public static string C2177() => string.Empty;
                public static string C2178() => string.Empty;
                public static string C2179() => string.Empty;
                public static string C2180() => string.Empty;
                public static string C2181() => string.Empty;
                public static string C2182() => string.Empty;
                public static string C2183() => string.Empty;
                public static string C2184() => string.Empty;
                public static string C2185() => string.Empty;
                public static string C2186() => string.Empty;
                public static string C2187() => string.Empty;
                public static string C2188() => string.Empty;
                public static string C2189() => string.Empty;
                public static string C2190() => string.Empty;
                public static string C2191() => string.Empty;
                public static string C2192() => string.Empty;
                public static string C2193() => string.Empty;
                public static string C2194() => string.Empty;
                public static string C2195() => string.Empty;
                public static string C2196() => string.Empty;
                public static string C2197() => string.Empty;
                public static string C2198() => string.Empty;
                public static string C2199() => string.Empty;
                public static string C2200() => string.Empty;
                public static string C2201() => string.Empty;
                public static string C2202() => string.Empty;
                public static string C2203() => string.Empty;
                public static string C2204() => string.Empty;
                public static string C2205() => string.Empty;
                public static string C2206() => string.Empty;
                public static string C2207() => string.Empty;
                public static string C2208() => string.Empty;
                public static string C2209() => string.Empty;
                public static string C2210() => string.Empty;
                public static string C2211() => string.Empty;
                public static string C2212() => string.Empty;
                public static string C2213() => string.Empty;
                public static string C2214() => string.Empty;
                public static string C2215() => string.Empty;
                public static string C2216() => string.Empty;
                public static string C2217() => string.Empty;
                public static string C2218() => string.Empty;
                public static string C2219() => string.Empty;
                public static string C2220() => string.Empty;
                public static string C2221() => string.Empty;
                public static string C2222() => string.Empty;
                public static string C2223() => string.Empty;
                public static string C2224() => string.Empty;
                public static string C2225() => string.Empty;
                public static string C2226() => string.Empty;
                public static string C2227() => string.Empty;
                public static string C2228() => string.Empty;
                public static string C2229() => string.Empty;
                public static string C2230() => string.Empty;
                public static string C2231() => string.Empty;
                public static string C2232() => string.Empty;
                public static string C2233() => string.Empty;
                public static string C2234() => string.Empty;
                public static string C237() => string.Empty;
                public static string C2902() => string.Empty;
                public static string C3() => string.Empty;
                public static string C3899() => string.Empty;
                public static string C3900() => string.Empty;
            }
        }
    }
}
