/*
 * Carries one evaluation-criteria record as settable properties and has no logic of its own. These
 * cover period, name, day, grade range, exam class and weight, the recourse setting and threshold,
 * approval rules, the exam (PROVA) and a FORMULA string. Text settings start null, and the numeric
 * thresholds default to zero.
 */
namespace MODEL.Escolar
{
    public class DTO_Criterios_Avaliacao
    {
        public int ID_CRITERIOS_AVALIACAO {get;set;}
        public string PERIODO {get;set;}
        public string NOME {get;set;}
        public int DIA {get;set;}
        public decimal NOTA_MINIMA {get;set;}
        public decimal NOTA_MAXIMA {get;set;}
        public string CLASSE_EXAME {get;set;}
        public decimal PESO_EXAME {get;set;}=0;
        public string SISTEMA_RECURSO{get;set;}
        public decimal NOTA_PARA_RECURSO {get;set;}=0;
        public string APROVACAO_NUM_NEGATIVAS{get;set;}
        public int NUM_NEGATIVAS {get;set;} =0;
        public string APROVACAO_MEDIA {get;set;}
        public decimal NOTA_APROVACAO {get;set;}=0;
        public string PROVA {get;set;}
        public int ID_PROVA {get;set;}
        public string FORMULA {get;set;}




 
        
    }
}
