/*
 * Copies plain strings and a logo table into the report's parameters, which the designer's labels
 * read through BeforePrint expression bindings. Most fields, including the observation text,
 * appear twice in the detail band, as two copies of the slip on one A5 page. BuscarDados must run
 * before the report is previewed or printed.
 */
namespace Brariro.Comercial.Relatorios
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;


    public partial class ReportFichaMatricula : DevExpress.XtraReports.UI.XtraReport
    {
        public ReportFichaMatricula()
        {
            // Creates the parameter objects, so it must run before BuscarDados assigns their
            // values.
            InitializeComponent();
        }
        public void BuscarDados(string hasDocumento, string nomeEmpresa, string NiEmpresa, string enderecoEmpresa, string TipoDocume, string datahoraCompleta, string nunMatricula, string nomEstudante, string bi, string turrmaAluno, string turnoAluno, string cursoAluno, string classeAluno, string tell, string BIestudante, DataTable Imagem, string Obs)
        {
            NomeEmpresa.Value = nomeEmpresa;
            NifEmpresa.Value = NiEmpresa;
            EnderecoEmpresa.Value = enderecoEmpresa;
            TipoDocumento.Value = TipoDocume;
            // Printed centred under the date at the foot of the detail band.
            has.Value = hasDocumento;
            //data e hora
            dataHora.Value = (datahoraCompleta);
            NumeroMatricula.Value = nunMatricula;
            NomeEstudade.Value = nomEstudante;
            Turma.Value = turrmaAluno;
            Periodo.Value = turnoAluno;
            Curso.Value = cursoAluno;
            Classe.Value = classeAluno;
            Telefone.Value = tell;
            //BI 
            BI.Value = BIestudante;

            // Only the first row's LOGO column is read, so the table needs at least one row; the
            // header picture box binds its ImageSource to this value.
            logoEmpresa.Value = Imagem.Rows[0]["LOGO"];
            obs.Value = Obs;

        }
        /// <summary>
        /// Converter o bitmap para um vector de bytes
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        private byte[] BitmapToBytes(Bitmap img)
        {
            // Encodes as PNG, and ToArray copies the written bytes before the stream is disposed.
            using (MemoryStream stream = new MemoryStream())
            {
                img.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
