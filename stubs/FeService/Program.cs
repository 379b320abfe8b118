// Stand-in for the tax authority's electronic-invoice and NIF services: runs the local replacement
// on 127.0.0.1 for a manual run of the program (tests start Servico themselves).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Newtonsoft.Json;

namespace FeService
{
    public static class Program
    {
        /// <summary>
        /// FeService --porta 5080 --chave publica.pem [--utilizador U --senha S] [--contribuintes tabela.json]
        /// The table is a JSON list of Contribuinte. Point the program at it with
        /// BRARIRO_FE_SERVIDOR=http://127.0.0.1:5080.
        /// </summary>
        public static int Main(string[] args)
        {
            var opcoes = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
                opcoes[args[i].TrimStart('-')] = args[i + 1];
            if (!opcoes.ContainsKey("porta") || !opcoes.ContainsKey("chave"))
            {
                Console.Error.WriteLine("FeService --porta N --chave publica.pem [--utilizador U --senha S] [--contribuintes tabela.json]");
                return 2;
            }
            var tabela = opcoes.TryGetValue("contribuintes", out var f)
                ? JsonConvert.DeserializeObject<List<Contribuinte>>(File.ReadAllText(f))
                : new List<Contribuinte>();
            opcoes.TryGetValue("utilizador", out var utilizador);
            opcoes.TryGetValue("senha", out var senha);
            using (var servico = new Servico(int.Parse(opcoes["porta"]), utilizador ?? "", senha ?? "",
                                             File.ReadAllText(opcoes["chave"]), tabela))
            {
                servico.Iniciar();
                Console.WriteLine("FeService em " + servico.Endereco + " (Ctrl+C termina)");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
