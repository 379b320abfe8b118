/*
 * Links an SMS recipient to a category by numeric ids, with the category name and the recipient's
 * phone and name copied alongside. Both ids read as 0 when unset, and nothing checks that the
 * copied texts match the ids.
 */
namespace MODEL.Sollazo
{
    public class DTO_Categoria_SMS
    {
        public int ID_DESTINATARIO
        {
            get;
            set;
        }

        public int ID_CATEGORIA
        {
            get;
            set;
        }

        public string CATEGORIA {
            get;
            set;
        }

        public string TELEFONE {
            get;
            set;
        }

        public string NOME {
            get;
            set;
        }

    }
}
