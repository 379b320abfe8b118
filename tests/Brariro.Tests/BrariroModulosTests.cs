using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Brariro.Tests.Tela;

namespace Brariro.Tests
{
    // Jobs of the module screens (SMS, Hospitalar) that run without a database: the SMS template's
    // areas per module, the dark layer under a dialog, the consulting room opened as the main window
    // opens it, and the triage priority colours its lists use. No database here: a job that needs
    // one stops there, as expected.
    // Screens share Application.OpenForms: the classes that open them run one at a time.
    [Collection("Telas")]
    public class BrariroModulosTests
    {
        // ---- Parametrização SMS (frm_AddParametrizacao, "Parametrização SMS") ----

        [Theory]
        [InlineData(9, "HOSPITALAR", 4)]
        [InlineData(10, "CONDOMÍNIO", 10)]
        [InlineData(6, "ORDEM DE SERVIÇO", 3)]
        [InlineData(1, null, 0)]
        public void ParametrizacaoSMS_AreasAreTheFixedOnesPlusTheModulesOwn(int modulo, string area, int idArea)
        {
            int antes = MODEL.Configuracao.DTO_configura.IDMUDULO;
            try
            {
                MODEL.Configuracao.DTO_configura.IDMUDULO = modulo;
                DataTable areas = null;
                NaTela(() =>
                {
                    var tela = new Brariro.SMS.frm_AddParametrizacao();
                    Chamar(tela, "CarrergaArea");
                    var cbx = (DevExpress.XtraEditors.LookUpEdit)Campo(tela, "cbxAssunto");
                    areas = (DataTable)cbx.Properties.DataSource;
                    tela.Dispose();
                });
                var linhas = areas.Rows.Cast<DataRow>().Select(r => Tuple.Create((int)r["ID_AREA"], (string)r["DESCRICAO"])).ToList();
                // The placeholder heads the list, then the areas every module has.
                Assert.Equal(Tuple.Create(0, "-Selecionar -"), linhas[0]);
                Assert.Equal(new[] { 1, 2, 9 }, linhas.Skip(1).Take(3).Select(l => l.Item1));
                if (area == null) Assert.Equal(4, linhas.Count);
                else
                {
                    Assert.Equal(5, linhas.Count);
                    Assert.Equal(Tuple.Create(idArea, area), linhas[4]);
                }
            }
            finally { MODEL.Configuracao.DTO_configura.IDMUDULO = antes; }
        }

        // ---- The dark layer under a dialog (frmVermodal) ----

        [Fact]
        public void Vermodal_ShowsOneHalfDarkLayerUnderOneDialog()
        {
            var dialogos = new List<string>();
            var camadas = new List<double>();
            NaTela(() =>
            {
                var tela = new Brariro.SMS.frmVermodal();
                Mostrar(tela);
                tela.Dispose();
            }, dialogo =>
            {
                dialogos.Add(dialogo.GetType().Name);
                camadas.AddRange(Application.OpenForms.OfType<Brariro.SMS.frmVermodal>().Select(f => f.Opacity));
            });
            // One dialog over one layer: the layer does not open a layer and a dialog of its own.
            Assert.Equal(new[] { "frmModal" }, dialogos);
            Assert.Equal(2, camadas.Count);
            Assert.Contains(0.5, camadas);
        }

        // ---- Consultório (Atendimento): frmconsultorio as the main window opens it ----

        [Fact]
        public void Consultorio_OtherOperationsWithoutAPatientOnlyAsksForOne()
        {
            // Opening it asks the database for the lists (each failure shows a message here); only
            // what the button shows is counted.
            var dialogos = new List<string>();
            bool abriuExame = false, clicado = false;
            NaTela(() =>
            {
                var tela = new Brariro.Hospitalar.frmconsultorio(1);
                Mostrar(tela);
                var botao = (Button)Campo(tela, "btnoutrosoperacoes");
                clicado = true;
                // The button sits on a tab page that is not shown: its Click is raised as a click does.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(botao, new object[] { EventArgs.Empty });
                for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(10); }
                tela.Dispose();
            }, dialogo =>
            {
                if (!clicado) return;
                dialogos.Add(dialogo.GetType().Name);
                if (dialogo is Brariro.Hospitalar.frmPOSExame) abriuExame = true;
            });
            Assert.False(abriuExame);
            Assert.Single(dialogos);
        }

        // ---- Triage priority colours (HelperPrioridade, the consulting room's and reports' lists) ----

        static Color CorDaLinha(string prioridade, string coluna)
        {
            var tabela = new DataTable();
            tabela.Columns.Add("PERIORIDADE", typeof(string));
            tabela.Columns.Add("Nome", typeof(string));
            tabela.Rows.Add(prioridade, "Paciente");
            var grelha = new DevExpress.XtraGrid.GridControl();
            var vista = new DevExpress.XtraGrid.Views.Grid.GridView();
            grelha.MainView = vista;
            vista.GridControl = grelha;
            var colPrioridade = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "PERIORIDADE", Visible = true };
            var colNome = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Nome", Visible = true };
            vista.Columns.Add(colPrioridade);
            vista.Columns.Add(colNome);
            grelha.DataSource = tabela;
            var aparencia = new DevExpress.Utils.AppearanceObject();
            var e = new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs(0, coluna == "Nome" ? colNome : colPrioridade, aparencia);
            Brariro.Hospitalar.HelperPrioridade.ApplyRowCellStyle(vista, e, "PERIORIDADE");
            return aparencia.BackColor;
        }

        [Theory]
        [InlineData("Emergência", "Red")]
        [InlineData("Muito urgente", "Orange")]
        [InlineData("Urgente", "Yellow")]
        [InlineData("Pouco urgente", "LimeGreen")]
        [InlineData("Não urgente", "DodgerBlue")]
        public void Prioridade_EachTriagePriorityHasItsColour(string prioridade, string cor)
        {
            Assert.Equal(Color.FromName(cor).ToArgb(), CorDaLinha(prioridade, "PERIORIDADE").ToArgb());
        }

        [Fact]
        public void Prioridade_OtherCellsAndOtherTextsKeepTheirColour()
        {
            Assert.True(CorDaLinha("Emergência", "Nome").IsEmpty);
            Assert.True(CorDaLinha("Sem prioridade", "PERIORIDADE").IsEmpty);
        }

        // ---- Exams (frmAddDetalheexame, module 9) ----

        // Novo after a category was chosen (by an earlier Editar or Buscar) starts the new exam
        // without one: saving then asks for every field and does not go on to the exam dialog
        // that saves it.
        [Fact]
        public void Exames_NovoStartsWithoutTheEarlierCategory()
        {
            int antes = frmPrincipal.ID_MODULO;
            var abertos = new List<string>();
            try
            {
                frmPrincipal.ID_MODULO = 9;
                NaTela(() =>
                {
                    var tela = new Brariro.Servico.frmAddDetalheexame();
                    Mostrar(tela);
                    ((MODEL.Servico.DTO_detalheartigo)Campo(tela, "DTO_Detalheartigo")).Id_categoriaservico = "3";
                    Chamar(tela, "btnadd_Click", tela, EventArgs.Empty);
                    ((TextBox)Campo(tela, "txtTexto")).Text = "Glicemia";
                    ((ListBox)Campo(tela, "listdetalhe")).Items.Add("Glicose;70-99;mg/dL");
                    lock (abertos) abertos.Clear();
                    Chamar(tela, "btngravar_Click", tela, EventArgs.Empty);
                    tela.Dispose();
                }, f => { lock (abertos) abertos.Add(f.GetType().Name); });
            }
            finally { frmPrincipal.ID_MODULO = antes; }
            Assert.NotEmpty(abertos);
            Assert.DoesNotContain("frmExames", abertos);
        }
    }
}
