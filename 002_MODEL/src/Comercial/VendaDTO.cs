/*
 * Holds one sale or product line as explicit backing fields exposed through pass-through
 * properties, with no validation or computation. It covers stock quantities, product descriptors,
 * prices, costs, taxes, several totals and document references. Many numeric-looking values, such
 * as Peso, Maximo, Minimo, Margem, Preco_bruto and Preco_unitario, are strings, so parsing and
 * formatting fall to the caller.
 */
namespace MODEL.Comercial
{
    public class VendaDTO
    {
        /// <summary>
        /// Backs Quantidade_atualizada; the field and property names are spelled differently, so
        /// search for both when tracing uses.
        /// </summary>
        decimal Quantidade_atulizada;
        decimal quantidade;
        int atualizada;
        string peso;
        string referencia;
        string nome;
        string origem;
        string marca;
        string sub_categoria;
        string descricao;
        string maximo;
        string minimo;
        string unidade;
        /// <summary>
        /// preco, custo and total are float while the other amounts are decimal. C# has no implicit
        /// conversion between the two, so mixing them needs an explicit cast and may lose
        /// precision.
        /// </summary>
        float preco;
        float custo;
        float total;
        string imposto;
        string fonecedor;
        string tansport;
        string codDocumento;
        string codigo;
        string conta_gl;
        /// <summary>
        /// Backs Valor_fonecedor, whose property name is spelled differently from the field.
        /// </summary>
        string valor_fornecedor;
        string margem;
        string preco_bruto;
        decimal multa;
        string dproducao;
        string dexpiracao;
        decimal preco_jujerido;
        decimal valor_imposto;
        decimal montante;
        /// <summary>
        /// The fields initialized to 0 here get the same value that decimal would default to
        /// anyway.
        /// </summary>
        decimal total_montante = 0;
        string moeda;
        string obs;
        string pos;
        string preco_unitario;
        decimal total1 = 0;
        decimal totalpos = 0;
        decimal quantidade_nova = 0;
        decimal totalfinal = 0;
        decimal motante = 0;
        decimal desconto = 0;

        /// <summary>
        /// Quantidade_atualizada, Quantidade and Quantidade_nova are three independent values, so
        /// setting one never updates another.
        /// </summary>
        public decimal Quantidade_atualizada
        {
            get { return Quantidade_atulizada; }
            set { Quantidade_atulizada = value; }
        }
        public int Atualizada
        {
            get { return atualizada; }
            set { atualizada = value; }
        }
        public decimal Quantidade { get => quantidade; set => quantidade = value; }
        public string Peso { get => peso; set => peso = value; }
        /// <summary>
        /// Referencia and Peso are backed by separate fields, so each holds its own value.
        /// </summary>
        public string Referencia { get => referencia; set => referencia = value; }
        public string Nome { get => nome; set => nome = value; }
        public string Origem { get => origem; set => origem = value; }
        public string Marca { get => marca; set => marca = value; }
        public string Sub_categoria { get => sub_categoria; set => sub_categoria = value; }
        public string Descricao { get => descricao; set => descricao = value; }
        public string Maximo { get => maximo; set => maximo = value; }
        public string Minimo { get => minimo; set => minimo = value; }
        public string Unidade { get => unidade; set => unidade = value; }
        public float Preco { get => preco; set => preco = value; }
        public float Custo { get => custo; set => custo = value; }
        /// <summary>
        /// Total (float), Total1, Totalpos, Totalfinal and Total_montante are separate stored
        /// numbers. None is derived from the others, so callers must fill each one they intend to
        /// read.
        /// </summary>
        public float Total { get => total; set => total = value; }
        public string Imposto { get => imposto; set => imposto = value; }
        public string Fonecedor { get => fonecedor; set => fonecedor = value; }
        public string Tansport { get => tansport; set => tansport = value; }
        public string CodDocumento { get => codDocumento; set => codDocumento = value; }
        public string Codigo { get => codigo; set => codigo = value; }
        public string Conta_gl { get => conta_gl; set => conta_gl = value; }
        public string Valor_fonecedor { get => valor_fornecedor; set => valor_fornecedor = value; }
        public string Margem { get => margem; set => margem = value; }
        public string Preco_bruto { get => preco_bruto; set => preco_bruto = value; }
        public decimal Multa { get => multa; set => multa = value; }
        public string Dproducao { get => dproducao; set => dproducao = value; }
        public string Dexpiracao { get => dexpiracao; set => dexpiracao = value; }
        public decimal Preco_jujerido { get => preco_jujerido; set => preco_jujerido = value; }
        public decimal Valor_imposto { get => valor_imposto; set => valor_imposto = value; }
        public decimal Montante { get => montante; set => montante = value; }
        public decimal Total_montante { get => total_montante; set => total_montante = value; }
        public string Moeda { get => moeda; set => moeda = value; }
        public string Obs { get => obs; set => obs = value; }
        public string Pos { get => pos; set => pos = value; }
        public string Preco_unitario { get => preco_unitario; set => preco_unitario = value; }
        public decimal Total1 { get => total1; set => total1 = value; }
        public decimal Totalpos { get => totalpos; set => totalpos = value; }
        public decimal Quantidade_nova { get => quantidade_nova; set => quantidade_nova = value; }
        public decimal Totalfinal { get => totalfinal; set => totalfinal = value; }
        /// <summary>
        /// Motante and Montante are distinct properties backed by different fields, despite their
        /// near-identical names.
        /// </summary>
        public decimal Motante { get => motante; set => motante = value; }
        public decimal Desconto { get => desconto; set => desconto = value; }

        /// <summary>
        /// ID_TECNICO is an auto-property, unlike the members above, so it has no named backing
        /// field to reach from inside the class.
        /// </summary>
        public string ID_TECNICO { get; set; }
    }
}
