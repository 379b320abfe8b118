/*
 * Holds a document type as two string properties over private fields. Unlike most ids in these
 * DTOs, id_tipodocumento is a string, so it starts null rather than 0.
 */
namespace MODEL.Comercial

  {
  #pragma warning disable
 public class dtoTipoDocumentos
   {
    private string idTipoDocumento;
    private string descricaoDocumento;


    public string id_tipodocumento
        {
          get => idTipoDocumento;
          set => idTipoDocumento = value;
        }

    public string descricao
        {
          get => descricaoDocumento;
          set => descricaoDocumento = value;
        }
       

   }
}
