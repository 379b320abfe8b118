/*
 * Data holders for service orders and technicians, with only auto-properties and no initializers,
 * so strings and the IMAGEM array start as null and numbers at zero. DTO_ORDEM_SERVICO keeps
 * several references both as an int key and as a text value, such as ID_EQUIPAMENTO beside
 * EQUIPAMENTO, and nothing here keeps the two in step.
 */
namespace MODEL.Servico
{
    public class DTO_ORDEM_SERVICO
    {
        public int ID_INFO { get; set; }
        public string SOLICITANTE { get; set; }
        public string TIPO_ENTIDADE { get; set; }
        public string CONTACTO { get; set; }
        public string DOCUMENTO { get; set; }
        public string CODIGO { get; set; }
        public string OCORRENCIA { get; set; }
        public string NR_SERIE { get; set; }
        /// <summary>
        /// DT_PREVISAO and DT_SAIDA are strings, not dates, so any format or ordering between them
        /// is left to whoever fills them.
        /// </summary>
        public string DT_PREVISAO { get; set; }
        public decimal PRECO { get; set; }
        public string DT_SAIDA { get; set; }
        /// <summary>
        /// ID_AREA is text, unlike the int ID_ fields further down.
        /// </summary>
        public string ID_AREA { get; set; }
        public string PRIORIDADE { get; set; }
        public string OBSFINAL { get; set; }
        public string OBSTECNICO { get; set; }
        public string NOMEEQUIPAMENTO { get; set; }
        public string AVALICAOTECNICO { get; set; }
        public string AVALIACAOCLIENTE { get; set; }
        public string CLIENTE { get; set; }
        public int ID_EQUIPAMENTO { get; set; }
        public string EQUIPAMENTO { get; set; }
        public string SOLUCAO { get; set; }
        public string DIAGNOSTICO { get; set; }
        public string DESCRICAO { get; set; }
        public string SERVICO_SOLICITADO { get; set; }
        public string FORMA_EXECUSSAO { get; set; }
        public string SITUACAO { get; set; }
        public int ID_UTILIZADOR { get; set; }
        public int ID_CLIENTE { get; set; }
        public int ID_TECNICO { get; set; }
        public byte[] IMAGEM { get; set; }
        public string ETIQUETA { get; set; }
        public string DETALHE { get; set; }
    }

    public class DTO_Tecnico
    {
        public int ID_TECNICO { get; set; }

        public string TECNICO { get; set; }

        public string ESTADO { get; set; }

        /// <summary>
        /// TOTAL_OBRA is a plain int with no link to any order list here, so it holds whatever
        /// count the caller sets.
        /// </summary>
        public int TOTAL_OBRA { get; set; }
    }
}
