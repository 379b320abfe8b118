/*
 * Holds seven string values as read-write properties with upper-case names over lower-case fields.
 * Each starts from Enumeracao.GererarZero() in Bibliotecas, and each setter stores its argument
 * unchanged.
 */
using Bibliotecas;

namespace MODEL.Contabilidade
{
   public class DTO_DocLAncamento
    {
        string codigo = Enumeracao.GererarZero();
        public string CODIGO
        {
            get { return codigo; }
            set { codigo = value; }
        }
        string documento = Enumeracao.GererarZero();
        public string DOCUMENTO
        {
            get { return documento; }
            set { documento = value; }
        }
        string utilizador = Enumeracao.GererarZero();
        public string UTILIZADOR
        {
            get { return utilizador; }
            set { utilizador = value; }
        }
        /// <summary>
        /// CODIGO_DOCUMENT reads and writes the field codigodocument and is separate from both
        /// CODIGO and DOCUMENTO.
        /// </summary>
        string codigodocument = Enumeracao.GererarZero();
        public string CODIGO_DOCUMENT
        {
            get { return codigodocument; }
            set { codigodocument = value; }
        }
        string contagl = Enumeracao.GererarZero();
        public string CONTAGL
        {
            get { return contagl; }
            set { contagl = value; }
        }
        /// <summary>
        /// ID_DIARIO_LANCAMENTO1 and DIARIO_LANCAMENTO1 are two independent fields, so setting the
        /// identifier leaves the text unchanged.
        /// </summary>
        string iddiariolancamento1 = Enumeracao.GererarZero();
        public string ID_DIARIO_LANCAMENTO1
        {
            get { return iddiariolancamento1; }
            set { iddiariolancamento1 = value; }
        }
        string diariolancamento1 = Enumeracao.GererarZero();
        public string DIARIO_LANCAMENTO1
        {
           get { return diariolancamento1; }
            set { diariolancamento1 = value; }
        }
    }
}
