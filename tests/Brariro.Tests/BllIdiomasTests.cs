/*
 * Checks two writers of translation files, each test in its own temporary folder.
 * escrever_fileTodos appends a "key=" line only when no line already has that key.
 * escrever_fileQlq appends a whole line only when no equal line exists. Both ignore case.
 */
using System;
using System.IO;
using BLL.Configuracoes;
using Xunit;

namespace Brariro.Tests
{
    // The files of texts to translate: a key file ("Texto=" lines) and a plain list, each written
    // once per text whatever its case.
    public class BllIdiomasTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance gives each test its own folder, since xUnit builds a new
        /// instance for every test.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "bll-idiomas-" + Guid.NewGuid().ToString("N"));

        public BllIdiomasTests() { Directory.CreateDirectory(dir); }
        /// <summary>
        /// Cleanup errors are swallowed, so a locked or vanished folder cannot fail a test that
        /// passed.
        /// </summary>
        public void Dispose() { try { Directory.Delete(dir, true); } catch { } }

        [Fact]
        public void EscreverFileTodos_AddsEachKeyOnce_KeepingTheTranslatedLines()
        {
            string f = Path.Combine(dir, "idioma_ENG.txt");

            Bll_idiomas.escrever_fileTodos("Gravar", f);
            Assert.Equal(new[] { "Gravar=" }, File.ReadAllLines(f));

            // The key match ignores case and the spaces around the key: "GRAVAR" matches
            // "Gravar=Save" and "sair" matches " Sair =". A line with no "=" is kept as it is.
            File.WriteAllLines(f, new[] { "Gravar=Save", "titulo sem chave", " Sair =" });
            Bll_idiomas.escrever_fileTodos("GRAVAR", f);
            Bll_idiomas.escrever_fileTodos("sair", f);
            Assert.Equal(new[] { "Gravar=Save", "titulo sem chave", " Sair =" }, File.ReadAllLines(f));

            Bll_idiomas.escrever_fileTodos("Novo", f);
            // An empty text adds no line, so only "Novo=" is appended.
            Bll_idiomas.escrever_fileTodos("", f);
            Assert.Equal(new[] { "Gravar=Save", "titulo sem chave", " Sair =", "Novo=" }, File.ReadAllLines(f));
        }

        [Fact]
        public void EscreverFileTodos_EmptyTextStillCreatesAnEmptyFile()
        {
            string f = Path.Combine(dir, "vazio.txt");
            Bll_idiomas.escrever_fileTodos("", f);
            Assert.True(File.Exists(f));
            Assert.Equal("", File.ReadAllText(f));
        }

        [Fact]
        public void EscreverFileQlq_AddsWholeLinesOnce()
        {
            string f = Path.Combine(dir, "extra_menu.txt");

            Bll_idiomas.escrever_fileQlq("Vendas", f);
            Assert.Equal(new[] { "Vendas" }, File.ReadAllLines(f));

            // Whole lines are compared ignoring case, so "VENDAS" is a duplicate while "Compras"
            // differs from "Compras=Purchases".
            Bll_idiomas.escrever_fileQlq("VENDAS", f);
            Bll_idiomas.escrever_fileQlq("Compras=Purchases", f);
            Bll_idiomas.escrever_fileQlq("Compras", f);
            Assert.Equal(new[] { "Vendas", "Compras=Purchases", "Compras" }, File.ReadAllLines(f));
        }
    }
}
