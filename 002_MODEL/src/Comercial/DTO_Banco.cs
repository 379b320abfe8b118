/*
 * Carries one bank record as a plain mutable object. ID_BANCO, NOME and ABREV read and write their
 * private fields directly, so ID_BANCO is 0 and both strings are null until set.
 */
namespace MODEL.Comercial

  {
  #pragma warning disable
    public class DTO_Banco
        {
            private int idBanco;
            private string nome;
            private string abrev;

            public int ID_BANCO
            {
                get =>idBanco; 
                set =>idBanco=value;
            }
            
            public string NOME
            {
                get =>nome;
                set =>nome = value;
            }
            public string ABREV  
            {
                get => abrev;
                set => abrev=value;
            }

    
        }
}
