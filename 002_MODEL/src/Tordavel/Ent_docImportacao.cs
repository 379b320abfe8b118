/*
 * Holds one imported document row as five strings with no initializers, so each reads null until
 * set. Debito and Credito are stored as text, so arithmetic requires parsing them first.
 */
namespace MODEL.Tordavel
{
    public class Ent_docImportacao
    {
        private string documento;
        public string Documento { get { return this.documento; } set { this.documento = value; } }
        private string tipo; public string Tipo { get { return this.tipo; } set { this.tipo = value; } }
        private string descricao; public string Descricao { get { return this.descricao; } set { this.descricao = value; } }
        private string debito; public string Debito { get { return this.debito; } set { this.debito = value; } }
        private string credito; public string Credito { get { return this.credito; } set { this.credito = value; } }
    }
}
