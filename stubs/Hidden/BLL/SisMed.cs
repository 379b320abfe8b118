// Stand-in for `SisMed`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Armazem/bllGeral.cs, Armazem/bllModelos.cs, Comercial/Realtorios/Form1.Designer.cs, Comercial/Realtorios/frm_documentos_comerciais.Designer.cs.
namespace BLL
{
    internal static class SisMed
    {
        public static class Resource1
        {
            public static readonly string CATURAS_0 = string.Empty;
            public static readonly string CATURAS_1 = string.Empty;
            public static readonly string CATURAS_10 = string.Empty;
            public static readonly string CATURAS_11 = string.Empty;
            public static readonly string CATURAS_12 = string.Empty;
            public static readonly string CATURAS_13 = string.Empty;
            public static readonly string CATURAS_14 = string.Empty;
            public static readonly string CATURAS_15 = string.Empty;
            public static readonly string CATURAS_16 = string.Empty;
            public static readonly string CATURAS_17 = string.Empty;
            public static readonly string CATURAS_18 = string.Empty;
            public static readonly string CATURAS_19 = string.Empty;
            public static readonly string CATURAS_2 = string.Empty;
            public static readonly string CATURAS_20 = string.Empty;
            public static readonly string CATURAS_21 = string.Empty;
            public static readonly string CATURAS_22 = string.Empty;
            public static readonly string CATURAS_23 = string.Empty;
            public static readonly string CATURAS_24 = string.Empty;
            public static readonly string CATURAS_25 = string.Empty;
            public static readonly string CATURAS_26 = string.Empty;
            public static readonly string CATURAS_27 = string.Empty;
            public static readonly string CATURAS_28 = string.Empty;
            public static readonly string CATURAS_29 = string.Empty;
            public static readonly string CATURAS_3 = string.Empty;
            public static readonly string CATURAS_30 = string.Empty;
            public static readonly string CATURAS_31 = string.Empty;
            public static readonly string CATURAS_32 = string.Empty;
            public static readonly string CATURAS_33 = string.Empty;
            public static readonly string CATURAS_34 = string.Empty;
            public static readonly string CATURAS_35 = string.Empty;
            public static readonly string CATURAS_36 = string.Empty;
            public static readonly string CATURAS_37 = string.Empty;
            public static readonly string CATURAS_38 = string.Empty;
            public static readonly string CATURAS_39 = string.Empty;
            public static readonly string CATURAS_4 = string.Empty;
            public static readonly string CATURAS_40 = string.Empty;
            public static readonly string CATURAS_41 = string.Empty;
            public static readonly string CATURAS_42 = string.Empty;
            public static readonly string CATURAS_43 = string.Empty;
            public static readonly string CATURAS_44 = string.Empty;
            public static readonly string CATURAS_45 = string.Empty;
            public static readonly string CATURAS_46 = string.Empty;
            public static readonly string CATURAS_47 = string.Empty;
            public static readonly string CATURAS_48 = string.Empty;
            public static readonly string CATURAS_49 = string.Empty;
            public static readonly string CATURAS_5 = string.Empty;
            public static readonly string CATURAS_50 = string.Empty;
            public static readonly string CATURAS_51 = string.Empty;
            public static readonly string CATURAS_52 = string.Empty;
            public static readonly string CATURAS_53 = string.Empty;
            public static readonly string CATURAS_54 = string.Empty;
            public static readonly string CATURAS_55 = string.Empty;
            public static readonly string CATURAS_56 = string.Empty;
            public static readonly string CATURAS_57 = string.Empty;
            public static readonly string CATURAS_58 = string.Empty;
            public static readonly string CATURAS_59 = string.Empty;
            public static readonly string CATURAS_6 = string.Empty;
            public static readonly string CATURAS_60 = string.Empty;
            public static readonly string CATURAS_61 = string.Empty;
            public static readonly string CATURAS_62 = string.Empty;
            public static readonly string CATURAS_63 = string.Empty;
            public static readonly string CATURAS_64 = string.Empty;
            public static readonly string CATURAS_65 = string.Empty;
            public static readonly string CATURAS_7 = string.Empty;
            public static readonly string CATURAS_8 = string.Empty;
            public static readonly string CATURAS_9 = string.Empty;
        }
    }
}
