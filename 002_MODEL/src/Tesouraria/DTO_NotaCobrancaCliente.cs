/*
 * Links a collection note to an entity, with recipient, content, address, reference and status as
 * plain settable properties.
 */
namespace MODEL.Tesouraria
{
   public  class DTO_NotaCobrancaCliente
    {
        public int ID_NOTACOBRANCA { get; set; }
        public int ID_ENTIDADE { get; set; }
        public string DESTINATARIO{ get; set; }
        public string CONTEUDO { get; set; }
        public string ENDERECO { get; set; }
        public string REFERENCIA { get; set; }
        public string SITUACAO { get; set; }
    }
}
