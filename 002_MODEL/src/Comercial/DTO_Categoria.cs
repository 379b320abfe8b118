namespace MODEL.Comercial

  {
  #pragma warning disable
/// <summary>
/// Category record; INVENTARIO is free text and its meaning is set by the callers.
/// </summary>
public class DTO_Categoria
   {
    private int idCategoria = 0;
    private string descricao;
    private string inventario;
        #region "Properties"
       public int ID_CATEGORIA
        {
           get => idCategoria; 
           set => idCategoria=value;
        }
        public string DESCRICAO 
        {
          get => descricao;
           set => descricao = value;
        }
        public string INVENTARIO
        {
          get => inventario;
          set => inventario = value;
        }
        #endregion
    }
}
