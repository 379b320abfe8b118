/*
 * Holds a card record as a mutable object with five string properties that pass straight to
 * private fields. Instance initializers run on every construction, so each new object calls ae.C()
 * once per field for its starting values.
 */
using ae = ad.ae;

namespace MODEL.Comercial

  {
  #pragma warning disable
public class DTO_cartaocliente
   {
    private string codigo = ae.C();
    private string descricao = ae.C();
    private string referencia=ae.C();
    private string idEntidade = ae.C();
    /// <summary>
    /// The PIN is stored and returned exactly as given, and this class does not transform it.
    /// </summary>
    private string pin = ae.C();

        #region "Properties"
       public string Codigo
        {
          get => codigo;
          set => codigo = value;
        }
        public string Referencia
        {
          get => referencia;
          set => referencia = value;
        }
        public string IDentidade
        {
           get => idEntidade;
           set => idEntidade = value; 
        }
        public string PIN
        {
           get=>pin;
           set=>pin=value;
        }
        public string Descricao
        {
           get => descricao;
           set=> descricao = value;
        }
        #endregion
    }
}
