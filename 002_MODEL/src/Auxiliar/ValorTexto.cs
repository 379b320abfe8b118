/*
 * Holds a single string value, visible only inside its own assembly.
 */
namespace MODEL.Auxiliar
{
    internal class ValorTexto
    {
        public string Valor { get; set; }
    }
}
