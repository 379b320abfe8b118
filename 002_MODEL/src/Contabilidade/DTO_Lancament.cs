/*
 * Carries the three strings Codigo, Nlancamento and Descricao through plain get and set
 * properties, each backed by a private field that starts from ae.C().
 */
using System.Web;
using ad;

namespace MODEL.Contabilidade
{
    public class DTO_Lancament
    {
        public string Codigo
        {
            get => this.codigo;
            set => this.codigo = value;
        }
        public string Nlancamento
        {
            get => nLancamento;
            set => nLancamento = value;
        }
        public string Descricao
        {
            get => descricao;
            set => descricao = value;
        }

        private string codigo = ae.C();
        private string nLancamento = ae.C();
        private string descricao = ae.C();
    }
}
