/*
 * Carries one record of two descriptive strings, three decimal values, a note, an int id and a
 * date string as a plain mutable object. Each property passes straight through to its private
 * field, with no checks.
 */
namespace MODEL.Comercial

  {
  #pragma warning disable
public class DTO_BonusTecnico
   {

    private string descricao;
    private string situacao;
     /// <summary>
     /// Fields with no access modifier are private by default in C#. The three decimals start at
     /// 0m, and nothing here derives Valor_atual from Valor_anterior and Valor_percentual.
     /// </summary>
     decimal valorPercentual = 0m;
    decimal valorAtual = 0m;
    decimal valorAnterior = 0m;
    string obs;
    private int idFuncionario = 0;

    /// <summary>
    /// Data is kept as a string, so no date parsing or format check happens here.
    /// </summary>
    string data;


        #region "Properties"


       public string Descricao
        {
          get => descricao;
          set => descricao = value;
        }

       public string Situacao  
        {
          get => situacao;
          set =>situacao = value;
        }
        public decimal Valor_percentual 
        {
          get => valorPercentual;
         set => valorPercentual = value;
        }

      public decimal Valor_atual
        {
          get => valorAtual;
               set => valorAtual = value;
        }

      public decimal Valor_anterior 
        {
          get => valorAnterior;
          set => valorAnterior = value;
        }

       public string Obs 
        {
           get => obs;
           set => obs = value;
        }

    public int Id_funcionario
        {
          get => idFuncionario;
          set => idFuncionario = value;
        }

    public string Data
      {
        get => data;
              set => data = value;
      }
      #endregion
    }
}
