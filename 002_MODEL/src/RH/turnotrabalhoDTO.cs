/*
 * Describes one work-shift row as independent instance properties with no checks between them. Its
 * seven string fields each call ae.C() when an object is created, so every new instance makes
 * seven such calls.
 */
using ad;

namespace MODEL.RH
{
    public class turnotrabalhoDTO
    {
        private string codigo = ae.C(); public string Codigo { get { return this.codigo; } set { this.codigo = value; } }
        private string codigodia = ae.C(); public string Codigodia { get { return this.codigodia; } set { this.codigodia = value; } }
        private string descricao = ae.C(); public string Descricao { get { return this.descricao; } set { this.descricao = value; } }
        private string descricaodia = ae.C(); public string Descricaodia { get { return this.descricaodia; } set { this.descricaodia = value; } }
        /// <summary>
        /// Entrada and Saida are kept as text, so nothing here parses them as times or checks that
        /// Saida falls after Entrada.
        /// </summary>
        private string entrada = ae.C(); public string Entrada { get { return this.entrada; } set { this.entrada = value; } }
        private string saida = ae.C(); public string Saida { get { return this.saida; } set { this.saida = value; } }
        private string situacao = ae.C(); public string Situacao { get { return this.situacao; } set { this.situacao = value; } }
        /// <summary>
        /// Horasemanal is a decimal and the fields after it are ints. All start at 0 and accept any
        /// value, negatives included.
        /// </summary>
        private decimal horasemanal = 0; public decimal Horasemanal { get { return this.horasemanal; } set { this.horasemanal = value; } }
        private int controle = 0; public int Controle { get { return this.controle; } set { this.controle = value; } }
        private int diatrabalho = 0; public int Diatrabalho { get { return this.diatrabalho; } set { this.diatrabalho = value; } }
        private int diarepouso = 0; public int Diarepouso { get { return this.diarepouso; } set { this.diarepouso = value; } }
        private int regime = 0; public int Regime { get { return this.regime; } set { this.regime = value; } }
        private int atraso = 0; public int Atraso { get { return this.atraso; } set { this.atraso = value; } }
        private int tempo = 0; public int Tempo { get { return this.tempo; } set { this.tempo = value; } }
        private int tempofalta = 0; public int TempoFalta { get { return this.tempofalta; } set { this.tempofalta = value; } }

    }
}
