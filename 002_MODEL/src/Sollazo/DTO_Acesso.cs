/*
 * A mutable account record holding contact details, credentials, balance, SMS counts, status,
 * token and sender. Every field is a string.
 */
namespace MODEL.Sollazo
{
    public class DTO_Acesso
    {
        public string telefone {
            get;
            set;
        }

        public string name {
            get;
            set;
        }

        public string password {
            get;
            set;
        }

        public string dordalio {
            get;
            set;
        }

        /// <summary>
        /// saldo_ganhos, qtd_sms_cliente and sms_consumido are all text, so any arithmetic on them
        /// needs parsing first.
        /// </summary>
        public string saldo_ganhos {
            get;
            set;
        }

        public string qtd_sms_cliente {
            get;
            set;
        }

        public string sms_consumido {
            get;
            set;
        }

        public string status {
            get;
            set;
        }

        /// <summary>
        /// This is a per-object token, separate from the static DTO_Acesso_Sollazo.TOKEN, and
        /// nothing here copies one into the other.
        /// </summary>
        public string token {
            get;
            set;
        }

        public string sender {
            get;
            set;
        }

    }
}
