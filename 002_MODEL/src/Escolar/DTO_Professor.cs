namespace MODEL.Escolar
{
    /// <summary>
    /// Teacher record (tables professor, professor_disciplina, professor_contatos, professor_documentos)
    /// and the candidate's document and contact lines that BLL_Candidato passes in the same object.
    /// Written from its callers (BLL_Professor, BLL_Candidato, ScriptAldaria5, frm_Cad_Aluno).
    /// </summary>
    public class DTO_Professor
    {
        public int ID_PROFESSOR { get; set; }
        public string NOME { get; set; }
        public string PAI { get; set; }
        public string MAE { get; set; }
        public int ID_HABILITACOES { get; set; }
        public int ID_PROFISSAO { get; set; }
        public int ID_NACIONALIDADE { get; set; }
        public string NIF { get; set; }
        public string ID_SEXO { get; set; }
        public string DATA_NASCIMENTO { get; set; }
        public string ESTADO_CIVIL { get; set; }
        public int ID_UTILIZADOR { get; set; }
        public byte[] IMAGEM { get; set; }

        // Subject taught
        public int ID_DISCIPLINA { get; set; }
        public string DESCRICAO_DISCIPLINA { get; set; }

        // Document or contact line: TIPO with NUMERO, EMISSAO and VALIDADE (documents) or DESCRICAO (contacts)
        public string TIPO { get; set; }
        public string NUMERO { get; set; }
        public string EMISSAO { get; set; }
        public string VALIDADE { get; set; }
        public string DESCRICAO { get; set; }
    }
}
