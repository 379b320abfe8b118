// Stand-in for `BBLL`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: RH/turnotrabalhoBLL.cs, Restaurante/garson_BLL.cs.
namespace BLL
{
    /// <summary>
    /// The nested static classes form a path that a caller names in full, such as
    /// BBLL.composite.RH.turnotrabalhoBLL.c.getCr(), and the last class on that path holds one
    /// method, getCr. Each getCr is an expression-bodied static method with no parameters and no
    /// state, so every call gives the same result. In this stub that result is always string.Empty,
    /// for every path, including the deeper ones such as letter_g.a and dataBook.sobrecarga.a.
    /// </summary>
    internal static class BBLL
    {
        public static class composite
        {
            public static class account
            {
                public static class a
                {
                    public static string getCr() => string.Empty;
                }
                public static class d
                {
                    public static string getCr() => string.Empty;
                }
                public static class u
                {
                    public static string getCr() => string.Empty;
                }
            }
            public static class career_report
            {
                public static class a
                {
                    public static string getCr() => string.Empty;
                }
                public static class b
                {
                    public static string getCr() => string.Empty;
                }
                public static class c
                {
                    public static string getCr() => string.Empty;
                }
                public static class d
                {
                    public static string getCr() => string.Empty;
                }
                public static class e
                {
                    public static string getCr() => string.Empty;
                }
                public static class f
                {
                    public static string getCr() => string.Empty;
                }
                public static class g
                {
                    public static string getCr() => string.Empty;
                }
            }
            public static class customer
            {
                public static class aaaa
                {
                    public static string getCr() => string.Empty;
                }
            }
            public static class dataBook
            {
                public static class sobrecarga
                {
                    public static class a
                    {
                        public static string getCr() => string.Empty;
                    }
                }
            }
            public static class errors
            {
                public static class b
                {
                    public static string getCr() => string.Empty;
                }
            }
            public static class lines
            {
                public static class a
                {
                    public static string getCr() => string.Empty;
                }
                public static class b
                {
                    public static string getCr() => string.Empty;
                }
                public static class d
                {
                    public static string getCr() => string.Empty;
                }
            }
            public static class member
            {
                public static class br
                {
                    public static string getCr() => string.Empty;
                }
            }
            public static class os
            {
                public static class a
                {
                    public static string getCr() => string.Empty;
                }
                public static class b
                {
                    public static string getCr() => string.Empty;
                }
            }
            public static class people_kx
            {
                public static class a
                {
                    public static string getCr() => string.Empty;
                }
            }
            public static class Restaurante
            {
                public static class garson_BLL_report
                {
                    public static class a
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class b
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class c
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class d
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class e
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class f
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class g
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class h
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class i
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class j
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class k
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class l
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class m
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class n
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class o
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class p
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class q
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class r
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class s
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class t
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class u
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class v
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class write
                    {
                        public static string getCr() => string.Empty;
                    }
                }
            }
            public static class RH
            {
                public static class turnotrabalhoBLL
                {
                    public static class a
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class b
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class c
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class d
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class e
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class f
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class g
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class h
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class i
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class j
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class k
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class l
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class letter_g
                    {
                        public static class a
                        {
                            public static string getCr() => string.Empty;
                        }
                    }
                }
                public static class turnotrabalhoBLL_report
                {
                    public static class a
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class b
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class c
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class d
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class e
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class f
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class g
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class h
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class i
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class j
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class k
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class l
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class m
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class n
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class o
                    {
                        public static string getCr() => string.Empty;
                    }
                    public static class p
                    {
                        public static string getCr() => string.Empty;
                    }
                }
            }
            public static class salesBook_composite
            {
                public static class zx
                {
                    public static string getCr() => string.Empty;
                }
            }
            public static class turnotrabalho_composite
            {
                public static class a
                {
                    public static string getCr() => string.Empty;
                }
                public static class b
                {
                    public static string getCr() => string.Empty;
                }
            }
        }
    }
}
