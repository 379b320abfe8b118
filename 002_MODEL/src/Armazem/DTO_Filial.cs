/*
 * Gathers the data of one DTO_Filial record into settable properties with no behaviour of their
 * own. String properties start as null and the three integer ids start at zero until the caller
 * assigns them.
 */
namespace MODEL.Armazem {
    public class DTO_Filial {
        public int ID_FILIAL { get; set; }

        public int ID_EMPRESA { get; set; }

        public string DESCRICAO { get; set; }

        public string NIF { get; set; }

        public string TELEFONE { get; set; }

        /// <summary>
        /// LOGO keeps the array reference it is given, so later changes to that array by the caller
        /// show up through this property.
        /// </summary>
        public byte[] LOGO { get; set; }

        public string REGIME_IVA { get; set; }

        public string POSTO_VENDA { get; set; }

        public string IDLICENCA { get; set; }

        public string OBJECTO_SOCIAL { get; set; }

        public string CODIGO_ACTIVACAO { get; set; }

        public string EMAIL { get; set; }

        public string INDICATIVO_DO_PAIS { get; set; }

        public string INDICATIVO_DA_FACTURA { get; set; }

        public string SITE { get; set; }

        public string NUM_REGISTO_COMERCIAL { get; set; }

        public int ID_MODULO { get; set; }

        public string PROVINCIA { get; set; }

        public string CIDADE { get; set; }

        public string RUA { get; set; }

        public string TIPO { get; set; }

        public string RAZAO_SOCIAL { get; set; }

        /// <summary>
        /// Fax is the only property here in mixed case, so any lookup by property name has to use
        /// this exact spelling.
        /// </summary>
        public string Fax { get; set; }

        public string ESTADO { get; set; }

        public string EDIFICIO { get; set; }

        public string CODIGO_POSTAL { get; set; }

        public string REFERENCIA { get; set; }

        public DTO_Filial() {

        }
    }
}
