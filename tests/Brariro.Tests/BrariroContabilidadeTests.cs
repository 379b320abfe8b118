/*
 * Checks the accounting screens by calling their private handlers and reading their private
 * fields, with no database behind them. The import tests write a small spreadsheet to the temp
 * folder, run the screen's Excel processing on it, then read the parsed rows, the status label and
 * the save button, and delete the file in a finally block. Jobs that need the database are
 * expected to throw, and BaseDeDados tells that expected stop apart from any other failure. Tests
 * that replace shared static lists put the old ones back afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BLL.Configuracoes;
using Brariro.Contabilidade;
using Xunit;
using static Brariro.Tests.Tela;

namespace Brariro.Tests
{
    // Jobs of the accounting screens that run without a database (chart-of-accounts import, the
    // notes of the accounts and their report, the counterpart lines, the declaration models'
    // reports). No database here: a job that needs one stops there, as expected.
    public class BrariroContabilidadeTests
    {
        /// <summary>
        /// Each inner array is one sheet row and each string one cell, written from A1. A null
        /// leaves its cell empty, so a row of nulls becomes a blank row. The caller owns the
        /// returned file and must delete it.
        /// </summary>
        static string Planilha(params string[][] linhas)
        {
            // A new GUID in each name keeps repeated or parallel runs from sharing a file.
            string caminho = Path.Combine(Path.GetTempPath(), "plano_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var pck = new OfficeOpenXml.ExcelPackage())
            {
                var ws = pck.Workbook.Worksheets.Add("Plano");
                for (int r = 0; r < linhas.Length; r++)
                    for (int c = 0; c < linhas[r].Length; c++)
                        if (linhas[r][c] != null) ws.Cells[r + 1, c + 1].Value = linhas[r][c];
                pck.SaveAs(new FileInfo(caminho));
            }
            return caminho;
        }

        // The database stop: the server refuses (MySql), or the connection the login opens
        // (DAL_create_BD.conexao_static) was never opened, so the data layer finds none.
        static bool BaseDeDados(Exception e, string leitor)
        {
            // The whole inner-exception chain is searched, because the screen or the business
            // layer may wrap the database error.
            for (; e != null; e = e.InnerException)
            {
                if (e.GetType().FullName.StartsWith("MySql.", StringComparison.Ordinal)) return true;
                // Stack traces start with indentation, hence TrimStart. Only a null reference
                // thrown in the first frame of a method under the given prefix counts, so one
                // raised anywhere else still fails the test.
                if (e is NullReferenceException && e.StackTrace != null
                    && e.StackTrace.TrimStart().StartsWith("at " + leitor, StringComparison.Ordinal)) return true;
            }
            return false;
        }

        // ---- Importar plano de contas (frmImportarPlanoContas) ----

        [Fact]
        public void ImportarPlanoContas_RowsAreCheckedAndClassifiedBeforeTheDatabase()
        {
            // The header " conta " / "Nome" has spaces and lower case, yet six rows come back, so
            // it is accepted. The rows, in order, are: no code, a letter in the code, no name, a
            // blank row, then well-formed codes of one, three and four digits.
            string ficheiro = Planilha(
                new[] { " conta ", "Nome" },
                new string[] { null, "Sem código" },
                new[] { "1A", "Letra no código" },
                new string[] { "11", null },
                new string[] { null, null },
                new[] { "111", "Terrenos" },
                new[] { "7", "Proveitos" },
                new[] { "4512", "Depósitos" });
            try
            {
                NaTela(dialogos =>
                {
                    var tela = new frmImportarPlanoContas();
                    Mostrar(tela);
                    // No database: no class of accounts is known, so every row stops at its class.
                    Chamar(tela, "ProcessarExcel", ficheiro);
                    // Rows keep the sheet's order, so indexes 0 to 5 are the data rows above
                    // without the blank one.
                    var lista = (List<ContaImportacaoItem>)Campo(tela, "listaContas");

                    Assert.Equal(6, lista.Count); // the blank row is skipped
                    Assert.Equal("Erro: Código da conta vazio", lista[0].Status);
                    Assert.Equal("Erro: Código deve ser numérico", lista[1].Status);
                    Assert.Equal("Erro: Nome da conta vazio", lista[2].Status);
                    Assert.All(lista, i => Assert.False(i.IsValido));

                    ContaImportacaoItem terrenos = lista[3], proveitos = lista[4], depositos = lista[5];
                    Assert.Equal("Erro: Classe '1' não cadastrada", terrenos.Status);
                    // The grouping fields come from the code's leading digits. For "4512" they are
                    // class 4, Conta_total 45 and conta_agru 451. A short code is padded with
                    // zeros, so "7" gives 7, 70 and 700. The type letter follows the digit count:
                    // three digits give A, one gives T and four give M.
                    Assert.Equal(new object[] { "A", 1, 11, 111 }, new object[] { terrenos.Tipo_Conta, terrenos.id_classe, terrenos.Conta_total, terrenos.conta_agru });
                    Assert.Equal(new object[] { "T", 7, 70, 700 }, new object[] { proveitos.Tipo_Conta, proveitos.id_classe, proveitos.Conta_total, proveitos.conta_agru });
                    Assert.Equal(new object[] { "M", 4, 45, 451 }, new object[] { depositos.Tipo_Conta, depositos.id_classe, depositos.Conta_total, depositos.conta_agru });

                    // Nothing valid: saving stays off.
                    Assert.False(((Control)Campo(tela, "btnGravar")).Enabled);
                    tela.Close();
                });
            }
            finally { File.Delete(ficheiro); }
        }

        [Fact]
        public void ImportarPlanoContas_AFileOutsideTheModelIsRejected()
        {
            // These are the same two headings in swapped order. Column order counts, so the whole
            // file is refused and no row is read.
            string ficheiro = Planilha(new[] { "NOME", "CONTA" }, new[] { "Caixa", "45" });
            try
            {
                var dialogos = NaTela(d =>
                {
                    var tela = new frmImportarPlanoContas();
                    Mostrar(tela);
                    Chamar(tela, "ProcessarExcel", ficheiro);
                    Assert.Empty((List<ContaImportacaoItem>)Campo(tela, "listaContas"));
                    Assert.Equal("O ficheiro carregado não segue o modelo padrão.", ((Control)Campo(tela, "lblStatus")).Text);
                    Assert.False(((Control)Campo(tela, "btnGravar")).Enabled);
                    tela.Close();
                });
                // Besides the label, the refusal raises a dialog, which appears among the names
                // NaTela returns.
                Assert.Contains("Modelo Rejeitado", dialogos);
            }
            finally { File.Delete(ficheiro); }
        }

        [Fact]
        public void ImportarPlanoContas_AValidRowIsLookedUpAndCanBeSaved()
        {
            // Class 1 is seeded as known below and class 2 is not, so one row passes and one
            // fails.
            string ficheiro = Planilha(new[] { "CONTA", "NOME" }, new[] { "111", "Terrenos" }, new[] { "2", "Existências" });
            try
            {
                NaTela(d =>
                {
                    var tela = new frmImportarPlanoContas();
                    Mostrar(tela);
                    ((Dictionary<int, string>)Campo(tela, "classesValidas"))[1] = "Meios fixos";
                    // The class is added to the screen's dictionary after the screen is shown and
                    // before the file is read. That way the class check during processing finds it
                    // without a database.
                    Chamar(tela, "ProcessarExcel", ficheiro);
                    var lista = (List<ContaImportacaoItem>)Campo(tela, "listaContas");
                    Assert.Equal(2, lista.Count);
                    // The known class passes; the look-up finds no such account (no database here:
                    // the data layer answers "not there"), so it is a new one.
                    Assert.True(lista[0].IsValido);
                    Assert.Equal("Meios fixos", lista[0].Classe_Nome);
                    Assert.False(lista[0].ExisteNoBD);
                    Assert.Equal("Nova Conta (Será Adicionada)", lista[0].Status);
                    Assert.False(lista[1].IsValido);
                    Assert.Equal("Erro: Classe '2' não cadastrada", lista[1].Status);
                    // The summary gives all rows read, then the valid ones split into new and
                    // to-update, then the errors: 2 rows, 1 new, 0 to update, 1 error. Unlike the
                    // first test, one valid row turns saving on.
                    Assert.Equal("Total: 2 | Válidas: 1 (Novas: 1, Atualizar: 0) | Erros: 1", ((Control)Campo(tela, "lblStatus")).Text);
                    Assert.True(((Control)Campo(tela, "btnGravar")).Enabled);
                    tela.Close();
                });
            }
            finally { File.Delete(ficheiro); }
        }

        // ---- Notas às contas (frmNotas) ----

        [Fact]
        public void Notas_OpenAndRunTheNotes_StopsOnTheDatabase()
        {
            // A throw is expected. It is caught on the screen's thread so the queries built before
            // it can still be read.
            Exception paragem = null;
            NaTela(dialogos =>
            {
                var tela = new frmNotas();
                Mostrar(tela);
                var botao = (DevExpress.XtraBars.BarButtonItem)Campo(tela, "btnNotas");
                try { botao.PerformClick(); }
                catch (Exception e) { paragem = e; }
                // The year filters were set before the notes read the accounts.
                Assert.Contains("ANOTRANSACCAO", (string)Campo(tela, "Query"));
                // Both queries are read after the stop, which shows their year and month filters
                // were set before any account was read.
                Assert.Contains("MESTRANSACCAO = '0'", (string)Campo(tela, "QueryAnterio"));
                tela.Close();
            });
            Assert.NotNull(paragem);
            // The prefix names the business class in whose first frame a missing connection shows
            // up as a null reference.
            Assert.True(BaseDeDados(paragem, "BLL.Contabilidade.BLL_Notas."), "expected the database stop, got " + paragem);
        }

        // ---- Contrapartidas (frmContrapartidas) ----

        [Fact]
        public void Contrapartidas_ThePrintPanelDoesNotCoverTheGrid()
        {
            NaTela(() =>
            {
                var tela = new frmContrapartidas("111", "", "2024", "");
                Mostrar(tela);
                var grelha = (Control)Campo(tela, "gridControl1");
                // Single() also requires the form to have exactly one PanelControl among its
                // direct children.
                var painel = tela.Controls.OfType<DevExpress.XtraEditors.PanelControl>().Single();
                // Equal edges mean the panel ends exactly where the grid begins, with no overlap.
                Assert.Equal(painel.Bottom, grelha.Top);
                tela.Close();
            });
        }

        // ---- Modelos (frm_modelos) ----

        [Fact]
        public void Modelos_TheSecondReportIsGivenItsData()
        {
            object dados = null, fonte = null;
            NaTela(() =>
            {
                var tela = new Brariro.Contabilidade.Modelos.frm_modelos("A", "rdoDeclaracao1", "2024", "2024");
                Mostrar(tela);
                var relatorio = (Microsoft.Reporting.WinForms.ReportViewer)Campo(tela, "reportViewer2");
                // SingleOrDefault gives null when the viewer has no data source and throws when it
                // has more than one.
                dados = relatorio.LocalReport.DataSources.Select(d => d.Value).SingleOrDefault();
                fonte = Campo(tela, "Cl_D_resultadosBindingSource");
                tela.Close();
            });
            // This is checked first so that two nulls cannot pass the Same check below.
            Assert.NotNull(fonte);
            Assert.Same(fonte, dados);
        }

        // ---- Relatório das notas (frmRLNotas) ----

        [Fact]
        public void RLNotas_Note53ShowsItsOwnList()
        {
            var nota53 = new List<MODEL.Contabilidade.Entidade_Notas.Cl_53_nota_balanco>();
            var nota15_3 = new List<MODEL.Contabilidade.Entidade_Notas.Cl_15_3_nota_balanco>();
            // The business layer's static lists are saved here so the finally block can restore
            // them for other tests.
            var antes53 = BLL.Contabilidade.BLL_Notas.lista_nota_balancete53;
            var antes15_3 = BLL.Contabilidade.BLL_Notas.lista_nota_balancete15_3;
            // Each note gets its own new empty list, so the Same check below can tell note 53's
            // list from note 15.3's.
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete53 = nota53;
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete15_3 = nota15_3;
            try
            {
                NaTela(() =>
                {
                    var tela = new Brariro.Contabilidade.Relatorio.frmRLNotas();
                    Mostrar(tela);
                    tela.listaNota("2024", "2023");
                    Assert.Same(nota53, ((BindingSource)Campo(tela, "Cl_53_nota_balancoBindingSource")).DataSource);
                    tela.Close();
                });
            }
            finally
            {
                BLL.Contabilidade.BLL_Notas.lista_nota_balancete53 = antes53;
                BLL.Contabilidade.BLL_Notas.lista_nota_balancete15_3 = antes15_3;
            }
        }
    }
}
