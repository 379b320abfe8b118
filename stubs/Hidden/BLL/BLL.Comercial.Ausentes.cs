// Stand-in for the members of POSBLL, bll_POSServico and BLL_Entidade that pieces of these classes
// call but that no piece of this source declares, and whose work cannot be read from their callers
// (stock still free, reserved and returned quantities, cost and tax amounts of a sale line, the
// accounting and paid-reference entries of an invoice, the price history, the clinical data of a
// professional). They are not part of this source: each throws NotSupportedException, so a caller
// stops at that point (most callers turn the exception into a failed result).
// Also here: the column lists that the queries of these pieces read. Their entries are column names
// held in hidden form (see stubs/Hidden); the texts are not in this source and the lists are empty.
using System;
using System.Collections.Generic;
using MODEL.Comercial;
using MODEL.Hospitalar;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        private static NotSupportedException Ausente(string membro)
        {
            return new NotSupportedException("POSBLL." + membro + " is not part of this source.");
        }

        // column lists
        private List<string> b() { return new List<string>(); }
        private List<string> B() { return new List<string>(); }
        private List<string> c() { return new List<string>(); }
        private List<string> E() { return new List<string>(); }
        private List<string> SQLMETODO() { return new List<string>(); }
        private List<string> BuscarNomeFuncao() { return new List<string>(); }
        private List<string> ConsultaPOSProdutoTabela() { return new List<string>(); }
        private List<string> ActualizarGT_POST() { return new List<string>(); }

        // parts of a message
        private string ope() { return string.Empty; }
        private string fimTransmissao() { return string.Empty; }

        // quantities of a product
        private decimal a(string codigo) { throw Ausente(nameof(a)); }
        private decimal B(string codigo) { throw Ausente(nameof(B)); }
        private decimal quantidadereservada(string codigo) { throw Ausente(nameof(quantidadereservada)); }
        private decimal retornodevolucao(string codigo) { throw Ausente(nameof(retornodevolucao)); }

        // amounts of a sale line (product code, tax, unit price, quantity)
        private decimal A(string codigo, decimal imposto, decimal preco, decimal quantidade) { throw Ausente(nameof(A)); }
        private decimal totalEmExtrangeiro(string codigo, decimal imposto, decimal preco, decimal quantidade) { throw Ausente(nameof(totalEmExtrangeiro)); }
        private decimal CustoProduto(string codigo, decimal imposto, decimal preco, decimal quantidade) { throw Ausente(nameof(CustoProduto)); }
        private decimal ImpostoOrganicoTotal(string codigo, decimal imposto, decimal preco, decimal quantidade) { throw Ausente(nameof(ImpostoOrganicoTotal)); }
        private decimal CalculoRC(string codigo, decimal imposto, decimal preco, decimal quantidade) { throw Ausente(nameof(CalculoRC)); }
        private decimal CalculoCustoMedio(string codigo, decimal imposto, decimal preco, decimal quantidade) { throw Ausente(nameof(CalculoCustoMedio)); }

        // entries made after an invoice is saved
        private void InserirReferPaga(FaturaDTO EntFactura) { throw Ausente(nameof(InserirReferPaga)); }
        private void ProcessarFactura(FaturaDTO EntFactura) { throw Ausente(nameof(ProcessarFactura)); }
        private void Contabilizar(FaturaDTO EntFactura) { throw Ausente(nameof(Contabilizar)); }
        private void AddDocumentoFornecedorProdutoStok(FaturaDTO EntFactura) { throw Ausente(nameof(AddDocumentoFornecedorProdutoStok)); }
        private void NovoHistoricoRegisto(string data, string hora, string preco, string nome, string codigo) { throw Ausente(nameof(NovoHistoricoRegisto)); }
        private int VerificaSeExisteLancamentoDeMesEAno0(int idCliente) { throw Ausente(nameof(VerificaSeExisteLancamentoDeMesEAno0)); }
        private void VerificaSeExisteLancamentoDeMesEAno1(int idLancamento, int mes, int ano) { throw Ausente(nameof(VerificaSeExisteLancamentoDeMesEAno1)); }
    }

    public partial class bll_POSServico
    {
        private static NotSupportedException Ausente(string membro)
        {
            return new NotSupportedException("bll_POSServico." + membro + " is not part of this source.");
        }

        // column lists
        private List<string> preenPOS() { return new List<string>(); }
        private List<string> Obter_carrinho() { return new List<string>(); }
        private List<string> Obter_carrinhoanular() { return new List<string>(); }
        private List<string> ObterIdSub() { return new List<string>(); }

        // quantities of a product compared with its stock
        private decimal A(string codigo) { throw Ausente(nameof(A)); }
        private decimal A(string codigo, decimal quantidade) { throw Ausente(nameof(A)); }
        private decimal QuantidadeStock(string codigo) { throw Ausente(nameof(QuantidadeStock)); }
        private decimal Tra(string codigo) { throw Ausente(nameof(Tra)); }
        private decimal QUANTIDADEPRODUTOATENDIMENTO(string codigo) { throw Ausente(nameof(QUANTIDADEPRODUTOATENDIMENTO)); }
        private decimal VerTempoEntregaPickupOrderIdAsync(string codigo, decimal quantidade) { throw Ausente(nameof(VerTempoEntregaPickupOrderIdAsync)); }
    }

    public partial class BLL_Entidade
    {
        private static NotSupportedException Ausente(string membro)
        {
            return new NotSupportedException("BLL_Entidade." + membro + " is not part of this source.");
        }

        private bool AtualizarProfissional(profissional_DTO profissional, MODEL.Comercial.DTO_Entidade dto) { throw Ausente(nameof(AtualizarProfissional)); }
        private bool EditarClinico(MODEL.Comercial.DTO_Entidade dto) { throw Ausente(nameof(EditarClinico)); }
    }

    // The settings class has no TipoCliente (the client type whose lines get no discount), and the
    // support DAL no criptografia (the value POSBLL.AnulacaoFornecedor.cs saves as MULTICAIXAMOVEL).
    internal static class Ausentes
    {
        public static string TipoCliente(this BLL.Configuracao.config_BLL cfg)
        {
            throw new NotSupportedException("config_BLL.TipoCliente is not part of this source.");
        }

        public static string criptografia(this DAL.Configuracao.DAL_suporte suporte)
        {
            throw new NotSupportedException("DAL_suporte.criptografia is not part of this source.");
        }
    }

    // The settings reader POSBLL keeps in its field configuracao: the settings class, and the id of
    // the shop (Idloja), which is not part of this source.
    internal class config_BLLLoja : BLL.Configuracao.config_BLL
    {
        public string Idloja
        {
            get { throw new NotSupportedException("configuracao.Idloja is not part of this source."); }
        }
    }
}
