// Stand-in for `Configuracao.ConfiguracaoSistema`.
// The class that holds these texts (the column names a query reads) in hidden form is not in this
// source. The texts are not in this source and are not restored: the list is empty.

// Called from: Comercial/POSBLL.ConsultasCarrinho.cs.
using System.Collections.Generic;

namespace BLL.Configuracao
{
    internal static class ConfiguracaoSistema
    {
        public static readonly List<string> nomeBase = new List<string>();
    }
}
