/*
 * Holds three strings, Codigo, Ndiario and Descricao, as read-write properties, each starting from
 * Enumeracao.GererarZero() when an instance is created.
 */
using Bibliotecas;

namespace MODEL.Contabilidade
{
  public  class DTO_diario
    {
        string codigo = Enumeracao.GererarZero();
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        string ndiario = Enumeracao.GererarZero();
        public string Ndiario
        {
            get { return ndiario; }
            set { ndiario = value; }
        }
        string descricao = Enumeracao.GererarZero();
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
    }
}
