/*
 * A plain data carrier with no behaviour. Every member is a public read-write auto-property with
 * no validation, so callers fill only the fields a given operation needs and the rest keep their
 * defaults: 0 for numbers, and null for strings and the byte array. Nothing links related
 * properties to each other, so the code that fills the object must keep them consistent.
 */
namespace MODEL.Comercial
{
    /// <summary>
    /// No constructor is declared, so the implicit parameterless one leaves every property at its
    /// default until a setter or object initializer assigns it.
    /// </summary>
    public class DTO_Entidade
    {
        // Get/Set por DEFEITO das variaveis da Classe
        #region A PROPRIEDADES AUTOMATICAS
        public int ID_ENTIDADE { get; set; }
        public string NOME { get; set; }
        public int TIPO_IDENTITICACAO { get; set; }
        public string TIPO { get; set; }
        public int ESTADO_CIVIL { get; set; }
        public int Id_CANDIDATO { get; set; }
        /// <summary>
        /// Stored apart from the int ESTADO_CIVIL; setting one never updates the other.
        /// </summary>
        public string ESTADO_CIVILL { get; set; }
        public int ID_PAIS { get; set; }
        public int ID_ENCARREGADO { get; set; }
        public string TIPO_ENTIDADE { get; set; }
        public string IDENTIFICACAO { get; set; }
        public string CONTRIBUINTE { get; set; }
        public string IDENTIFICADOR { get; set; }
        /// <summary>
        /// Held as a string, so no format is checked or parsed here; the same holds for Emissao,
        /// Validade and the DATA_ properties.
        /// </summary>
        public string DT_NASC { get; set; }
        public string GENERO { get; set; }
        public string CONTA { get; set; }
        public string TIPOLANCAMENTO { get; set; }
        public int ID_HABILITACAO { get; set; }
        public int ID_IMPOSTO { get; set; }
        public int ID_PROFISSAO { get; set; }
        public int ID_NACIONALIDADE { get; set; }
        /// <summary>
        /// Unlike most ID properties, this one is a string.
        /// </summary>
        public string ID_AREA { get; set; }
        /// <summary>
        /// The setter stores the array reference, so later changes the caller makes to that array
        /// show through this property.
        /// </summary>
        public byte[] IMAGEM { get; set; }
        /// <summary>
        /// ContaCorrente, DebitarContaCorrente and DescontoGlobal are decimal while DescG below is
        /// a double. Converting between them can lose precision, and nothing keeps them in step.
        /// </summary>
        public decimal ContaCorrente { get; set; }
        public decimal DebitarContaCorrente { get; set; }
        public decimal DescontoGlobal { get; set; }
        public double DescG { get; set; }
        public string MUNICIPIO { get; set; }
        public int ID_CONTA { get; set; }
        public int ID_CAIXA { get; set; }
        public int ID_TURNO { get; set; }
        public string DESCRICAO { get; set; }
        public string PAIS { get; set; }
        public string ENDERECO { get; set; }
        public int ID_UTILIZADOR { get; set; }
        public string CODIGO { get; set; }
        public string BORDERO { get; set; }
        public int ID_FORMAPAGAMENTO { get; set; }
        public string REFERENCIA { get; set; }
        public string TIPO_FACTURA { get; set; }
        public string TIPO_DEPOSITO { get; set; }
        public string FORMA_PAGAMENTO { get; set; }
        public string Operacao { get; set; }
        public string DEPARTAMENTO { get; set; }
        public int ID_CARTAO { get; set; }
        public int ID_MORADA { get; set; }
        public string MORADA { get; set; }
        public string CIDADE { get; set; }
        public string RUA { get; set; }
        public string EDIFICIO { get; set; }
        public string CODIGO_POSTAL { get; set; }
        public string CODIGO_CARTAO { get; set; }
        public decimal debito { get; set; }
        public int DiasVencimentoFactura { get; set; }
        public int Id_Contacto { get; set; }
        public string TipoContacto { get; set; }
        public string Contacto { get; set; }
        public int id_documento_entidade { get; set; }
        public string tipo_documento { get; set; }
        public string numero { get; set; }
        public string Emissao { get; set; }
        public string Validade { get; set; }
        /// <summary>
        /// An int, so a fractional value such as 12.5 cannot be stored.
        /// </summary>
        public int PERCENTAGEM { get; set; }
        public string SEGURADORA { get; set; }
        public string PROCESSO { get; set; }
        public string NSEGURADORA { get; set; }
        public string GRUPOSANGUINEO { get; set; }
        public string SEGURANCA_SOCIAL { get; set; }
        public int ID_DEPARTAMENTO { get; set; }
        public int ID_CARGO { get; set; }
        public string PERIODO_EXPRIMENTAL { get; set; }
        public string TIPO_CONTRATO { get; set; }
        public string DATA_INICIO { get; set; }
        public string DATA_TERMINO { get; set; }
        public string DATA_AVISO { get; set; }
        public string DURACAO { get; set; }
        public string ESTADO { get; set; }
        public string TURNO { get; set; }
        public string nomePai { get; set; }
        public string nomeMae { get; set; }
        public int ID_CURSO { get; set; }
        public int ID_CLASSE { get; set; }
        public int ID_REGIME { get; set; }
        public int ID_FUNCAO { get; set; }
        public string BATISMO { get; set; }
        public string COMUNHAO { get; set; }
        public string IGREJA { get; set; }
        /// <summary>
        /// A string, kept separate from ESTADO and ESTADO_APROVACAO.
        /// </summary>
        public string ID_ESTADO { get; set; }
        public string DATA { get; set; }
        public string ESTADO_APROVACAO { get; set; }
        /// <summary>
        /// A string rather than a decimal, so any arithmetic on it needs parsing by the caller.
        /// </summary>
        public string SALDOCONTA { get; set; }
        #endregion
    }
}
