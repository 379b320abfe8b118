// Stand-in for BLL.Escolar.BLL_Turma, the class groups (turmas) of the school module, which the
// enrolment and school-report screens (frmMatricula, frmListaRelatoriosEscolar) call (the
// fee-payment screen frmPagamentoEmolumentos only creates one) but which is not part of this
// source. Its queries cannot be read from the callers (they only show that a table with ID_TURMA
// and NOME_TURMA comes back, filtered by DTO_Turma's course and grade, or limited to groups with
// payments; the sibling BLL_Matricula holds its class-group queries in hidden form). Each member
// throws NotSupportedException, so a caller stops at that point (each caller runs it inside a
// try/catch).
using System;
using System.Data;
using MODEL.Escolar;

namespace BLL.Escolar
{
    public class BLL_Turma
    {
        private static NotSupportedException Ausente(string membro)
        {
            return new NotSupportedException("BLL_Turma." + membro + " is not part of this source.");
        }

        /// <summary>The class groups (ID_TURMA, NOME_TURMA) of the course and grade given.</summary>
        public DataTable BuscarTurmaPeloCurso(DTO_Turma dTO_Turma) { throw Ausente(nameof(BuscarTurmaPeloCurso)); }

        /// <summary>The class groups (ID_TURMA, NOME_TURMA) that the payment reports list.</summary>
        public DataTable BuscarTurmaPago() { throw Ausente(nameof(BuscarTurmaPago)); }
    }
}
