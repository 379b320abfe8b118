/*
 * Holds one account row for import: its code, name, type and class fields, plus flags for validity
 * and database presence, with no logic of its own.
 */
namespace Brariro.Contabilidade
{
    public class ContaImportacaoItem
    {
        public string Cod_Conta { get; set; }
        public string Nome_Conta { get; set; }
        public string Tipo_Conta { get; set; } //Classificação da conta 
        public int id_classe { get; set; }
        public string Classe_Nome { get; set; }
        public int Conta_total { get; set; } //conta total 
        public int conta_agru { get; set; }   // conta agrupadora
        public string Status { get; set; }
        /// <summary>
        /// Both flags default to false; nothing here computes them, so the code filling the item
        /// must set them.
        /// </summary>
        public bool IsValido { get; set; }
        public bool ExisteNoBD { get; set; }
    }
}
