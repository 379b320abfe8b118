/*
 * A plain mutable holder for an int entity id and two strings. The lower-case properties nome and
 * departamento read and write fields with different names, and Id_entidade starts at 0.
 */
namespace MODEL.Comercial

  {
  #pragma warning disable
public class dtoFuncionario
   {
    private int idEntidade;
    private string nomeFuncionario;
    private string departamentoFuncionario;

    public int Id_entidade
        {
          get => idEntidade;
          set => idEntidade = value;
        }

    public string nome
        {
          get => nomeFuncionario;
          set => nomeFuncionario = value;
        }

        public string departamento
        {
          get => departamentoFuncionario;
          set => departamentoFuncionario = value;
        }
       

   }
}
