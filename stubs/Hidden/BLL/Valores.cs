// Stand-in for `Valores`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Igreja/BLL_agendamentomembro.cs, Igreja/BLL_ajudaigreja.cs, Imobilizado/BLL_TaxaImobilizado.cs.
namespace BLL
{
    internal static class Valores
    {
        public static readonly string CODIGO = string.Empty;
        public static readonly string CONTA = string.Empty;
        public static readonly string DESCRICAO = string.Empty;
        public static readonly string FIELD_ID_ACTIVIDADEMEMBRO = string.Empty;
        public static readonly string FIELD_NOME = string.Empty;
        public static readonly string FIELD_TIPO = string.Empty;
        public static readonly string IDCATEGORIA = string.Empty;
        public static readonly string QR13019 = string.Empty;
        public static readonly string QR13081 = string.Empty;
        public static readonly string QR13084 = string.Empty;
        public static readonly string QR13085 = string.Empty;
        public static readonly string QR13086 = string.Empty;
        public static readonly string QR13087 = string.Empty;
        public static readonly string QR13088 = string.Empty;
        public static readonly string QR13089 = string.Empty;
        public static readonly string QR13090 = string.Empty;
        public static readonly string QR13091 = string.Empty;
        public static readonly string QR13092 = string.Empty;
        public static readonly string QR13093 = string.Empty;
        public static readonly string QR13094 = string.Empty;
        public static readonly string QR13095 = string.Empty;
        public static readonly string QR13096 = string.Empty;
        public static readonly string QR13097 = string.Empty;
        public static readonly string QR13098 = string.Empty;
        public static readonly string QR13099 = string.Empty;
        public static readonly string QR13100 = string.Empty;
        public static readonly string QR13101 = string.Empty;
        public static readonly string QR13102 = string.Empty;
        public static readonly string QR13103 = string.Empty;
        public static readonly string QR13104 = string.Empty;
        public static readonly string QR13105 = string.Empty;
        public static readonly string QR13106 = string.Empty;
        public static readonly string QR13107 = string.Empty;
        public static readonly string QR13108 = string.Empty;
        public static readonly string QR13109 = string.Empty;
        public static readonly string QR13110 = string.Empty;
        public static readonly string QR13111 = string.Empty;
        public static readonly string QR13112 = string.Empty;
        public static readonly string QR13113 = string.Empty;
        public static readonly string QR13114 = string.Empty;
        public static readonly string QR13115 = string.Empty;
        public static readonly string QR13116 = string.Empty;
        public static readonly string QR13117 = string.Empty;
        public static readonly string QR13118 = string.Empty;
        public static readonly string QR13119 = string.Empty;
        public static readonly string QR13120 = string.Empty;
        public static readonly string QR13121 = string.Empty;
        public static readonly string QR13122 = string.Empty;
        public static readonly string QR13123 = string.Empty;
        public static readonly string QR13124 = string.Empty;
        public static readonly string QR13126 = string.Empty;
        public static readonly string QR13127 = string.Empty;
        public static readonly string QR13128 = string.Empty;
        public static readonly string QR13129 = string.Empty;
        public static readonly string SECTOR_FAIL_DELETE = string.Empty;
        public static readonly string SECTOR_FAIL_INSERT = string.Empty;
        public static readonly string SECTOR_FAIL_UPDATE = string.Empty;
        public static readonly string SECTOR_QUERY_CODIGO_TAXAIMOBILIZADO = string.Empty;
        public static readonly string SECTOR_QUERY_DELETE_TAXAIMOBILIZADO = string.Empty;
        public static readonly string SECTOR_QUERY_INSERT_TAXAIMOBILIZADO = string.Empty;
        public static readonly string SECTOR_QUERY_LIST_TAXAIMOBILIZADO = string.Empty;
        public static readonly string SECTOR_QUERY_UPDATE_TAXAIMOBILIZADO = string.Empty;
        public static readonly string SECTOR_SUCESS_DELETE = string.Empty;
        public static readonly string SECTOR_SUCESS_INSERT = string.Empty;
        public static readonly string SECTOR_SUCESS_UPDATE = string.Empty;
        public static readonly string SINGLE_QUOTE = string.Empty;
        public static readonly string TAXA = string.Empty;
        public static readonly string UTILIZADOR = string.Empty;
        public static readonly string VAL11669 = string.Empty;
        public static readonly string VAL1805 = string.Empty;
        public static readonly string VAL4113 = string.Empty;
        public static readonly string VAL4114 = string.Empty;
        public static readonly string VAL4115 = string.Empty;
        public static readonly string VAL4116 = string.Empty;
        public static readonly string VAL4117 = string.Empty;
        public static readonly string VAL4118 = string.Empty;
        public static readonly string VAL4119 = string.Empty;
        public static readonly string VAL4120 = string.Empty;
        public static readonly string VAL4121 = string.Empty;
        public static readonly string VAL4343 = string.Empty;
        public static readonly string VAL4344 = string.Empty;
        public static readonly string VAL4347 = string.Empty;
        public static readonly string VAL4348 = string.Empty;
        public static readonly string VAL8333 = string.Empty;
        public static readonly string VAZIO = string.Empty;
        public static readonly string VIDAUTIL = string.Empty;
    }
}
